/*
 * Holds the full list of states and answers lookups on it. The indexer filters by DXCC entity and
 * returns cloned entries, so callers cannot change the stored ones. Valid and Contains compare
 * codes trimmed and upper-cased, and both log and return false when an exception occurs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORDABEX.Logger;

namespace NORDABEX.BE
{
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class States : List<State>
    {
        public States()
        {
        }

        /// <summary>
        /// Builds a new list on every read. With pvalidOnly true, entries whose Valid is false are
        /// left out; with false, every entry with that DXCC is returned.
        /// </summary>
        public States this[int pDxcc, bool pvalidOnly = true]
        {
            get
            {
                var returnedList = new States();
                foreach (var item in this)
                    if (item.Dxcc == pDxcc)
                        if ((pvalidOnly && item.Valid) || (!pvalidOnly))
                            returnedList.Add((State) item.Clone());
                return returnedList;
            }
        }

        public bool Valid(string pCode, int pDxcc)
        {
            try
            {
                // A code only counts when it belongs to the same DXCC entity, so a code repeated
                // across entities matches just the one asked for.
                return this.Any(item => pCode.Trim().ToUpper() == item.Code.Trim().ToUpper() && pDxcc == item.Dxcc);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                return false;
            }
        }

        /// <summary>
        /// An item matches when pCode equals its code, or when pCode contains its description (for
        /// example "new york city" contains "New York"). The first match in list order wins, and
        /// pStateCode stays empty when nothing matches.
        /// </summary>
        public bool Contains(string pCode, out string pStateCode)
        {
            pStateCode = string.Empty;
            try
            {
                foreach (var item in this)
                {
                    if (pCode.Trim().ToUpper() != item.Code.Trim().ToUpper() &&
                        !pCode.Trim().ToUpper().Contains(item.Description.Trim().ToUpper())) continue;
                    {
                        pStateCode = item.Code;
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                return false;
            }
        }
    }
}
