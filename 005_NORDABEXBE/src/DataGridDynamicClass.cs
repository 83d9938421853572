/*
 * Represents one grid row whose column values sit in a string-keyed dictionary, with cell colors
 * kept alongside.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class DataGridDynamicClass
    {
        [DataMember]
        [Log4OMVisibleField(Visible = false, MultiColumn = true)]
        public Dictionary<string, object> DynamicValues { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// Not serialized, so colors are lost on a round trip.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public DataGridCellColors GridCellColors { get; set; } = new DataGridCellColors();
    }
}
