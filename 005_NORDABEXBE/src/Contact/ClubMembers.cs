/*
 * Holds a list of club member records and copies it so that each member is cloned on its own,
 * letting edits to a copied member leave the original untouched.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Contact
{
    [Serializable]
    [CollectionDataContract(Namespace = "http//Log4OMNG/BE/CONTACT")]

    public class ClubMembers : List<ClubMember>, ICloneable
    {
        #region Constructor
        public ClubMembers()
        {
        }
        #endregion

        #region Public Memberfunctions

        public object Clone()                             // Maak voor elk lid van de List<> een eigen kopie
        {
            ClubMembers clone = new ClubMembers();
            foreach (ClubMember item in this)
            {
                // Duplicate entries are copied as they stand, and a null entry would throw here
                // when its Clone is called.
                clone.Add((ClubMember)item.Clone());
            }

            return clone;
        }
        #endregion
    }
}
