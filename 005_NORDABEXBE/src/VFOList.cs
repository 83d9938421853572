/*
 * A list of VFOs looked up by id and created on demand, with RX and TX properties that report or
 * choose which VFO receives and which transmits.
 */
using NORDABEX.Common;
using System.Collections.Generic;

namespace NORDABEX.BE
{
    [System.Serializable]
    public class VFOList : List<VFO>
    {
        public VFOList()
        {
        }

        public bool UndefinedRX { get; set; }

        public bool UndefinedTX { get; set; }

        /// <summary>
        /// Returns the first VFO with this id and appends a new one when none exists; HasVFO checks
        /// the same thing without adding.
        /// </summary>
        public VFO this[VFOEnum _vfoId]
        {
            get
            {
                foreach (VFO vfo in this)
                    if (vfo.VfoId == _vfoId)
                        return vfo;

                VFO result = new VFO() { VfoId = _vfoId };
                Add(result);

                return result;
            }
        }

        public bool HasVFO(VFOEnum _vfoId)
        {
            try
            {
                foreach (VFO vfo in this)
                {
                    if (vfo.VfoId == _vfoId)
                        return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The getter returns the first VFO flagged RX and falls back to VFOA when none is, setting
        /// UndefinedRX so callers can tell the fallback from a real VFOA. The setter flags only
        /// VFOs whose id equals the value and clears all others; it adds no VFO, so a missing id
        /// leaves every VFO unflagged.
        /// </summary>
        public VFOEnum RX
        {
            get
            {
                foreach (VFO v in this)
                    if (v.RX)
                    {
                        UndefinedRX = false;
                        return v.VfoId;
                    }

                UndefinedRX = true;
                return VFOEnum.VFOA;
            }
            set
            {
                foreach (VFO v in this)
                    v.RX = v.VfoId == value;
            }
        }

        /// <summary>
        /// Works like RX, using the TX flags and UndefinedTX.
        /// </summary>
        public VFOEnum TX
        {
            get
            {
                foreach (VFO v in this)
                    if (v.TX)
                    {
                        UndefinedTX = false;
                        return v.VfoId;
                    }

                UndefinedTX = true;
                return VFOEnum.VFOA;
            }
            set
            {
                foreach (VFO v in this)
                    v.TX = v.VfoId == value;
            }
        }

        /// <summary>
        /// These getters read the first VFO flagged RX or TX and return 0 or an empty string when
        /// none is flagged.
        /// </summary>
        public decimal GetRxFreq()
        {
            foreach (VFO v in this)
            {
                if (v.RX) { return v.DisplayFrequency; }
            }

            return 0M;
        }

        public string GetRxBand()
        {
            foreach (VFO v in this)
            {
                if (v.RX) { return v.Band; }
            }

            return string.Empty;
        }

        public decimal GetTxFreq()
        {
            foreach (VFO v in this)
            {
                if (v.TX) { return v.DisplayFrequency; }
            }

            return 0M;
        }

        public string GetTxBand()
        {
            foreach (VFO v in this)
            {
                if (v.TX) { return v.Band; }
            }

            return string.Empty;
        }
    }
}
