using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    /// <summary>
    /// Collection of monthly solar indices prediction forecast
    /// </summary>

    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class PredictedSunspotSeries : List<PredictedSunspot>
    {
        /// <summary>
        /// Series UTD
        /// </summary>
        [DataMember()]
        public  DateTime UpdateTime { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Default constructor
        /// </summary>
        public PredictedSunspotSeries()
        {
        }
    }
}
