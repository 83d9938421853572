using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    /// <summary>
    /// This class contains a monthly prediction of solar indices: sunspot number and 10.7cm radio flux
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class PredictedSunspot : ICloneable
    {
        /// <summary>
        /// First day of prediction
        /// </summary>
        [DataMember()]
        public DateTime InformationData { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public PredictedSunspot()
        {
        }

        /// <summary>
        /// Smoothed sunspot Number prediction
        /// </summary>
        [DataMember()]
        public double SunspotPredicted { get; set; }

        /// <summary>
        /// Maximum sunspot Number prediction
        /// </summary>
        [DataMember()]
        public double SunspotHigh { get; set; }

        /// <summary>
        /// Minimum sunspot Number prediction
        /// </summary>
        [DataMember()]
        public double SunspotLow { get; set; }

        /// <summary>
        /// Expected Radio Flux at 2800 Mhz (10.7cm)
        /// </summary>
        [DataMember()]
        public double RadioFluxPredicted { get; set; }

        /// <summary>
        /// Maximum Radio Flux at 2800 Mhz (10.7cm)
        /// </summary>
        [DataMember()]
        public double RadioFluxHigh { get; set; }

        /// <summary>
        /// Minimum Radio Flux at 2800 Mhz (10.7cm)
        /// </summary>
        [DataMember()]
        public double RadioFluxLow { get; set; }

        /// <summary>
        /// Returns a shallow copy of this instance
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // MemberwiseClone copies every field. All fields here are DateTime or double value
            // types, so the copy shares no state with the original.
            return this.MemberwiseClone() as PredictedSunspot;
        }
    }
}
