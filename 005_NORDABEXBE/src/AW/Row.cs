/*
 * One table row whose Cells map column ids to values; the key comparer ignores case, so "Call" and
 * "CALL" name the same cell.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable]
    public sealed class Row
    {
        // Maps column ID -> cell value.
        [DataMember]
        public Dictionary<string, object> Cells { get; set; }
            = new Dictionary<string, object>(System.StringComparer.OrdinalIgnoreCase);

        public Row()
        {
        }
    }
}
