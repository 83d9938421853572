/*
 * Describes one column by id, header text, format string and ColumnType. It has no behaviour of
 * its own, and all four properties are data-contract members.
 */
using System;
using System.Runtime.Serialization;
using NORDABEX.Common;
using NORDABEX.Logger;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace NORDABEX.BE.AW
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    public sealed class ColumnDef
    {
        [DataMember]
        public string Id { get; set; } = string.Empty;
        
        [DataMember]
        public string Header { get; set; } = string.Empty;

        [DataMember]
        public string Format { get; set; } = string.Empty;

        [DataMember]
        public ColumnType Type { get; set; }
    }
}
