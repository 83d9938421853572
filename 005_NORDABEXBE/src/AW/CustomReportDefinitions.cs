/*
 * Keeps a list of report definitions in which each trimmed, case-insensitive Id appears once. Add
 * replaces any entry with the same Id and stores a clone of the item it is given. Clone is built
 * from that same Add.
 */
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable()]
    public class CustomReportDefinitions : List<CustomReportDefinition>, ICloneable
    {
        public CustomReportDefinitions() { }

        /// <summary>
        /// Scans from the end and removes only the first match it meets, then appends the clone, so
        /// a replaced definition moves to the end. A null item or Id throws inside the try, and the
        /// error is logged with nothing added.
        /// </summary>
        public new void Add(CustomReportDefinition item)
        {
            try
            {
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    if (this[i].Id.Trim().ToUpper() == item.Id.Trim().ToUpper())
                    {
                        this.RemoveAt(i);
                        break;
                    }
                }
                base.Add((CustomReportDefinition)item.Clone());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        public object Clone()
        {
            CustomReportDefinitions tmp = new CustomReportDefinitions();

            // Each item goes through Add, so it is cloned twice, and any duplicate Ids in the
            // source collapse to the later one.
            foreach (CustomReportDefinition item in this)
                tmp.Add((CustomReportDefinition)item.Clone());

            return tmp;
        }
    }
}
