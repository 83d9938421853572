/*
 * Represents one award reference as a display row: its code, description, group, country, scores,
 * validity window and allowed DXCC held as one string, plus the AwardItem it came from. It also
 * carries per-column dynamic values and cell colours. Attributes mark which properties a grid
 * shows, which one is the row key and which dictionary spreads into several columns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

#pragma warning disable CS1591

namespace NORDABEX.BE.AW
{
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/AW")]
    public class AwardView: ICloneable 
    {
        [DataMember]
        [Log4OMVisibleField(Visible = true, UniqueKey = true)]
        public string ReferenceCode { get; set; }=string.Empty;
        
        [DataMember]
        public string ReferenceDescription { get; set; }=string.Empty;
        
        [DataMember]
        public string ReferenceGroup { get; set; }=string.Empty;

        [DataMember]
        public string Country { get; set; } = string.Empty;

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public string ReferenceSubGroup { get; set; }=string.Empty;

        [DataMember]
        [Log4OMVisibleField(Visible = false, MultiColumn = true)]
        public Dictionary<string,object>DynamicValues { get; set; } = new();

        [DataMember]
        public string AllowedDxcc { get; set; }=string.Empty;

        [DataMember]
        public string GridSquare { get; set; } = string.Empty;

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool Valid { get; set; }

        [DataMember]
        public decimal ReferenceScore { get; set; } 
        
        [DataMember]
        public decimal ReferenceBonusScore { get; set; } 

        [DataMember]
        public DateTime ValidFrom { get; set; } = DateTime.MinValue;

        [DataMember]
        public DateTime ValidTo { get; set; } = DateTime.MaxValue;

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public AwardItem Item { get; set; } 
        
        /// <summary>
        /// Kept out of the data contract, so cell colours are never written with the view.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public DataGridCellColors GridCellColors { get; set; } = new();

        public object Clone()
        {
            // The clone gets its own dictionary and colours object, so changing keys or colours on
            // the clone leaves the source alone. The dictionary values and the Item reference are
            // still shared with the source.
            var rc = MemberwiseClone() as AwardView;

            rc.DynamicValues =new Dictionary<string, object>();
            foreach (var item in DynamicValues)
            {
                rc.DynamicValues.Add(item.Key,item.Value);
            }

            rc.GridCellColors =(DataGridCellColors)GridCellColors.Clone();

            return rc;
        }


    }
}
