/*
 * Abstract base for report blocks, holding a title and a block kind, serializable as a data
 * contract.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using NORDABEX.Common;

namespace NORDABEX.BE.AW
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [KnownType(typeof(KpiBlock))]
    [KnownType(typeof(TableBlock))]
    [KnownType(typeof(ListBlock))]
    public abstract class ReportBlock
    {
        [DataMember]
        public string Title
        {
            get; set;
        } = string.Empty;

        protected ReportBlock(ReportBlockKind kind) { Kind = kind; }

        /// <summary>
        /// This constructor leaves Kind at its enum default until it is set.
        /// </summary>
        protected ReportBlock() { }

        [DataMember]
        public ReportBlockKind Kind
        {
            get; set;
        }
    }
}
