/*
 * Holds one VFO's state (id, band, frequency, offset and TX/RX flags) and derives a display
 * frequency and a validity flag from them.
 */
using NORDABEX.Common;
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    public class VFO : ICloneable
    {
        [DataMember]
        public string Band { get; set; } = string.Empty;

        public VFO()
        {
        }

        public override string ToString()
        {
            return VfoId.ToString() + ", VFO f=" + Frequency.ToString() + ", TX=" + TX.ToString() + ", RX=" + RX.ToString() + " Valid=" + Valid.ToString();
        }


        [DataMember]
        public VFOEnum VfoId { get; set; }

        [DataMember]
        public decimal Frequency { get; set; }

        /// <summary>
        /// Frequency plus Offset, but only for a positive frequency: 14074000 with offset 500 gives
        /// 14074500, while 0 gives 0 whatever the offset.
        /// </summary>
        [DataMember]
        public decimal DisplayFrequency
        {
            get
            {
                if (Frequency > 0)
                    return Frequency + Offset;
                return 0;
            }
        }

        [DataMember]
        public decimal Offset { get; set; }

        [DataMember]
        public bool TX { get; set; }

        [DataMember]
        public bool RX { get; set; }

        /// <summary>
        /// A VFO counts as valid when it has any nonzero frequency or is flagged for TX or RX.
        /// </summary>
        [DataMember]
        public bool Valid
        {
            get
            {
                if (Frequency != 0 || TX || RX)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Makes a shallow copy; every member is a value type or a string.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone() as VFO;
        }
    }
}
