/*
 * Extends QsoReference with an Exclude flag marked IgnoreDataMember, so the flag is left out of
 * data-contract serialization. The constructors only forward their arguments to the base, and
 * Clone copies the flag onto the base copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    /// <summary>
    /// A QsoReference with a user-toggleable Exclude flag.
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable]
    public class SearchQsoReference : QsoReference, ICloneable
    {
        public SearchQsoReference() { }

        public SearchQsoReference(string QsoNumber) : base(QsoNumber) { }

        public SearchQsoReference(
            string QsoNumber,
            string QsoDateTime,
            string referenceGroup = "",
            string referenceSubGroup = "",
            List<string> submitted = null,
            List<string> granted = null)
            : base(QsoNumber, QsoDateTime, referenceGroup, referenceSubGroup, submitted, granted) { }

        /// <summary>Whether the QSO is marked as excluded.</summary>
        [IgnoreDataMember]
        public bool Exclude { get; set; }

        public override object Clone()
        {
            // The cast throws InvalidCastException unless the base Clone returns a
            // SearchQsoReference instance.
            var clone = (SearchQsoReference)base.Clone();
            clone.Exclude = Exclude;
            return clone;
        }
    }
}
