/*
 * Holds one club membership record of club code, callsign and member ID, each starting as an empty
 * string rather than null, with its members marked for data contract serialization.
 */
using System;
using System.Windows;
using System.Runtime.Serialization;


namespace NORDABEX.BE.Contact
{
    [Serializable]
    [CollectionDataContract(Namespace = "http//Log4OMNG/BE/CONTACT")]

    public class ClubMember: ICloneable
    {
        #region  Constructor
        public ClubMember()
        {
           
        }
        #endregion

        #region Properties

        [DataMember]
        public string ClubCode { get; set; } = string.Empty;

        [DataMember]
        public string Callsign { get; set; } = string.Empty;

        [DataMember]
        public string MemberId { get; set; } = string.Empty;


        #endregion

        #region Public memberfunctions
        public object Clone()
        {
            // A memberwise copy is enough here, since all three members are immutable strings, so
            // the copy can be edited without touching the original.
            return MemberwiseClone() as ClubMember;
        }
        #endregion
    }
}
