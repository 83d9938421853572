/*
 * A report block fixed to the List kind through its base constructor, carrying a plain list of
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable()]
    public sealed class ListBlock : ReportBlock
    {
        [DataMember]
        public List<string> Items { get; set; } = new List<string>();

        public ListBlock() : base(ReportBlockKind.List) { }
    }
}
