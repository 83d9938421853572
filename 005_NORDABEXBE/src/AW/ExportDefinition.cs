/*
 * Holds export options for a report: the chosen field names, whether award references are
 * included, a reference scope and a sheet name. Clone copies these values into a new instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable()]
    public sealed class ExportDefinition : ICloneable
    {
        [DataMember]
        public List<string> SelectedFields { get; set; } = new List<string>();

        [DataMember]
        public bool IncludeAwardReferences { get; set; } = true;

        [DataMember]
        public ReferenceScope ExportReferenceScope { get; set; }

        [DataMember]
        public string SheetName { get; set; } = string.Empty;

        public ExportDefinition() { }

        public object Clone()
        {
            // SelectedFields is copied into a new list, so changing one list leaves the other
            // untouched, and a null list becomes an empty one. The strings themselves are
            // immutable and shared.
            return new ExportDefinition
            {
                SelectedFields         = this.SelectedFields != null
                                            ? new List<string>(this.SelectedFields)
                                            : new List<string>(),
                IncludeAwardReferences = this.IncludeAwardReferences,
                ExportReferenceScope   = this.ExportReferenceScope,
                SheetName              = this.SheetName
            };
        }
    }
}
