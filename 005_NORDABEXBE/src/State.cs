/*
 * Holds one state or province entry: its code, its description, the DXCC entity it belongs to and
 * a validity flag. ToString returns the description, and Clone gives a shallow copy, which here
 * shares nothing mutable.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class State : ICloneable
    {
        public State()
        {

        }

        public override string ToString()
        {
            return Description;
        }

        [DataMember]
        public string Code { get; set; } = string.Empty;

        [DataMember]
        public string Description { get; set; } = string.Empty;

        [DataMember]
        public int Dxcc { get; set; }

        /// <summary>
        /// New entries count as valid unless this is set to false.
        /// </summary>
        [DataMember]
        public bool Valid { get; set; } = true;

        public object Clone()
        {
            return MemberwiseClone() as State;
        }
    }
}
