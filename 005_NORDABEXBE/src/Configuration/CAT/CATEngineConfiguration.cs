using System;
using System.Drawing;
using System.Linq;
using NORDABEX.Common;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration.CAT
{
    /// <summary>
    /// configuration of the CAT engine
    /// </summary>
    [Serializable]
    [DataContract(Namespace ="http://NORDABEX/BE/CONFIGURATION/CAT")]
    public class CATEngineConfiguration : ICloneable
    {

        /// <summary>
        /// default digital mode to consider in te bandmap

        /// </summary>
        [DataMember]
        public Mode DefaultDigitalMode { get; set; } = new Mode("RTTY");

        /// <summary>
        /// Rig offsets values
        /// </summary>
        [DataMember]
        public CatOffsets Offsets { get; set; } = new CatOffsets();

        /// <summary>
        /// Color of the integer digits
        /// </summary>
        [DataMember]
        public Color ColorIntegers { get; set; } = Color.Orange;
        /// <summary>
        /// Color of the decimal digits
        /// </summary>
        [DataMember]
        public Color ColorDecimal { get; set; } = Color.LightGray;
        /// <summary>
        /// Class constructor
        /// </summary>
        public CATEngineConfiguration()
        {

        }

        /// <summary>
        /// CAT engine
        /// </summary>
        [DataMember]
        public CATSoftwareEnum CatEngine { get; set; } 

        /// <summary>
        /// VERIFY WHETER TO AUTOSTART WITH PROGRAM
        /// </summary>
        [DataMember]
        public bool CatAutostart { get; set; } 

        /// <summary>
        /// delay before starting communication
        /// </summary>
        [DataMember]
        public int CatDelay { get; set; } 

        /// <summary>
        /// CAT for CW mode, invert side of bandmap
        /// </summary>
        [DataMember]
        public bool CatInvertSSBSideCW { get; set; } 

        /// <summary>
        /// CAT for SSB mode, invert side of bandmap
        /// </summary>
        [DataMember]
        public bool CatInvertSSBSidePHONE { get; set; } 
        /// <summary>
        /// CAT for FT8 mode, invert side of bandmap
        /// </summary>
        [DataMember]
        public bool CatInvertSSBSideDIGITAL { get; set; }
        /// <summary>
        /// Invert frequency mode
        /// </summary>
        [DataMember]
        public bool CatInvertFreqMode { get; set; } 

        /// <summary>
        /// CAT enabled for digital modes
        /// </summary>
        [DataMember]
        public bool CatDIGITALEnabled { get; set; } 

        /// <summary>
        /// SElected rig 
        /// </summary>
        [DataMember]
        public int SelectedRig { get; set; } 

        /// <summary>
        /// Should I apply the offset to the spot frequency
        /// </summary>
        [DataMember]
        public bool ApplyOffsetToSpot { get; set; } 
        #region ICloneable Members

        /// <summary>
        /// Clona l'istanza
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Offsets and CATDrivers are deep-copied. DefaultDigitalMode stays shared between the
            // copy and the original.
            CATEngineConfiguration ret= this.MemberwiseClone() as CATEngineConfiguration;
            ret.Offsets=( CatOffsets)this.Offsets.Clone();
            ret.CATDrivers = (CATDriverConfigurations)this.CATDrivers.Clone();
            return ret;

        }

        #endregion
        /// <summary>
        /// class instance for driver 
        /// </summary>
        [DataMember]
        public CATDriverConfigurations CATDrivers = new CATDriverConfigurations();

    }

    /// <summary>
    /// This class is the items of the collection containing the various offsets
    /// </summary>
    public class CatOffset : ICloneable
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public CatOffset()
        {
        }
        #region Public Constructors

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="vfo"></param>
        /// <param name="offset"></param>
        /// <param name="enabled"></param>
        public CatOffset(VFOEnum vfo, decimal offset, bool enabled)
        {
            this.Vfo = vfo;
            this.Offset = offset;
            this.Enabled = enabled;
        }

        #endregion Public Constructors
        /// <summary>
        /// CatOffset carries no DataContract attribute, so its DataMember marks may not take effect
        /// in contract serialization.
        /// </summary>
        private decimal _offset;
        private bool _enabled;
        private VFOEnum _vfo = VFOEnum.RIG_VFO_A;
        /// <summary>
        /// Current applied set - relative to the bandmap offset, but not applied
        /// </summary>
        [DataMember]
        public decimal Value
        {
            get
            {
                // A disabled offset reads as 0. For example, an offset of 1.5 with Enabled false
                // gives Value 0.
                if (Offset != 0 && this.Enabled)
                {
                    return this.Offset;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Work VFO for this offset
        /// </summary>
        [DataMember]
        public VFOEnum Vfo
        {
            get
            {
                return _vfo;
            }
            set
            {
                _vfo = value;
            }
        }

        /// <summary>
        /// The cat offset value
        /// </summary>
        [DataMember]
        public decimal Offset
        {
            get
            {
                return _offset;
            }
            set
            {
                _offset = value;
            }
        }
        /// <summary>
        /// Offset enables
        /// </summary>
        [DataMember]
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
            }
        }
        /// <summary>
        /// Clone the instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
    /// <summary>
    /// This collection contains all of the various offsets for wach vfo
    /// </summary>
    public class CatOffsets : System.Collections.Generic.List<CatOffset>, ICloneable
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public CatOffsets()
            : base()
        {

        }
        /// <summary>
        /// The current item of the collection
        /// </summary>
        /// <value>The vfo.</value>
        public decimal this[VFOEnum vfoId]
        {
            get
            {
                // A VFO with no entry gives the Value of a new CatOffset, which is 0. When several
                // entries share a VFO, the first one wins.
                return this.Where(x => x.Vfo == vfoId).DefaultIfEmpty(new CatOffset()).FirstOrDefault().Value;
            }
        }
        /// <summary>
        /// Clone the instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            CatOffsets ret = new CatOffsets();
            foreach (CatOffset item in this)
            {
                // Null entries are kept as null, so positions match the original list.
                ret.Add(item == null ? null : (CatOffset)item.Clone());
            }
            return ret;
        }
    }
    /// <summary>
    /// Structure for default TCI Audio stream
    /// </summary>
    public class TCIAudioStream
    {
        private int _receiver;
        private int _samplerate;
        /// <summary>
        /// Format defaults to 2, while receiver and sample_rate default to 0.
        /// </summary>
        private int _format=2;
        /// <summary>
        /// Receiver connected
        /// </summary>
        public int receiver
        {
            get
            {
                return _receiver;
            }
            set
            {
                _receiver = value;
            }
        }
        /// <summary>
        /// Samplerate
        /// </summary>
        public int sample_rate
        {
            get
            {
                return _samplerate;
            }
            set
            {
                _samplerate = value;
            }
        }
        /// <summary>
        /// The format of the data
        /// </summary>
        public int format
        {
            get
            {
                return _format;
            }
            set
            {
                _format = value;
            }
        }

    }
}
