/*
 * Resolves amateur radio callsigns against a list of CTItem entries, each carrying zone, DXCC,
 * continent and grid data plus a set of prefixes. GetCallsigns gathers the prefixes marked as
 * exact matches. GetCQZoneRecord splits the callsign with FwHam.ExtractCallsign and narrows the
 * entries to the requested DXCC. It then runs an exact-callsign pass and, only if that finds
 * nothing, a prefix pass. Prefix-level values override an entry's own values only when they are
 * set. Exceptions are logged to a file through LogWriter instead of being thrown.
 */
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace NORDABEX.BE.External
{
    /// <summary>
    /// The collection data contract makes data contract serializers treat this class as a plain
    /// list of CTItem elements under the given namespace.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/External")]
    public class CTItems : List<CTItem>, ICloneable
    {
        #region Constructor
        public CTItems() { }
        #endregion

        #region Public Clone
        /// <summary>
        /// Returns a MemberwiseClone of this collection, or a new empty CTItems if the cast gives
        /// null.
        /// </summary>
        public object Clone()
        {
            return (this.MemberwiseClone() as CTItems) ?? new CTItems();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Walks every entry and adds each ExactMatch prefix callsign, upper-cased and trimmed,
        /// through AddUnique. For example, " k1abc" and "K1ABC" yield the single value "K1ABC".
        /// </summary>
        public List<string> GetCallsigns()
        {
            List<string> liCallsigns = new List<string>();
            try
            {
                foreach (CTItem item in this)
                {
                    // Obtener los prefijos exactos y agregarlos a la lista liCallsigns
                    // Si el prefijo ya existe en la lista no se agrega
                    Parallel.ForEach(item.Prefixes.Where(p => p.ExactMatch == true), (ctItemPrefix, loopState) =>
                    {
                        liCallsigns.AddUnique(ctItemPrefix.Callsign.ToUpper().Trim());
                    });
                }
            }
            catch (Exception ex)
            {
                // On any exception the error is logged, and the callsigns gathered up to that
                // point are still returned.
                LogWriter.Write(ex, LogWriter.LogTarget.File, "GetCallsigns", "CTItems", 44);
            }
            return liCallsigns;
        }

        /// <summary>
        /// All out values start at -1 or an empty string. The method returns false when the
        /// callsign cannot be split or an exception is caught.
        /// </summary>
        public bool GetCQZoneRecord(string pCallsign, int pDXCC, bool pNG, out int pCQZone, out int pITUZone, out int pDXCCNumber, out string pContinent, out string pGridSquare)
        {
            pCQZone = -1;
            pITUZone = -1;
            pDXCCNumber = -1;
            pContinent = string.Empty;
            pGridSquare = string.Empty;
            try
            {
                string strPrefixFound;
                string strBaseCallsign;
                string strCallsignPart;
                string strPrefix;
                string strSuffix;
                // ExtractCallsign splits pCallsign into base callsign, callsign part, prefix and
                // suffix. If it fails, the method returns false and the out values keep their
                // defaults.
                if (!FwHam.ExtractCallsign(pCallsign, out strBaseCallsign, out strCallsignPart, out strPrefix, out strSuffix, false))
                {
                    return false;
                }
                // Determine the list to search in
                // First, try filtering by DXCC
                List<CTItem> ctItemSearch = FindAll(ctItem => ctItem.Dxcc == pDXCC);
                if (ctItemSearch.Count == 0)
                {
                    // Fallback: search in the entire collection if no entries match the given DXCC
                    ctItemSearch = this;
                }
                var cQZone = -1;
                var ITUZone = -1;
                var DXCC = -1;
                var strContinent = string.Empty;
                var strGridSquare = string.Empty;
                var blnMatch = false;
                // When ExtractCallsign gives no prefix, the base callsign stands in as the text to
                // match.
                if (string.IsNullOrEmpty(strPrefix))
                {
                    strPrefixFound = strBaseCallsign;
                }
                else
                {
                    strPrefixFound = strPrefix;
                }
                // Search for an exact callsign match
                foreach (CTItem ctItem in ctItemSearch)
                {
                    // Each entry starts from its own values. When pNG is true, the entry's grid
                    // square is not taken.
                    cQZone = ctItem.CQZone;
                    ITUZone = ctItem.ITUZone;
                    DXCC = ctItem.Dxcc;
                    strContinent = ctItem.Continent;
                    if (!pNG)
                    {
                        strGridSquare = ctItem.GridSquare;
                    }
                    // Check the exact matches only
                    Parallel.ForEach(ctItem.Prefixes.Where(p => p.ExactMatch == true), (p, loopState) =>
                    {
                        // Both sides are upper-cased and trimmed, so " g4abc" equals "G4ABC". Zone
                        // values replace the entry's only when greater than zero, and text values
                        // only when not empty.
                        if (pCallsign.ToUpper().Trim() == p.Callsign.ToUpper().Trim())
                        {
                            cQZone = p.CQZone > 0 ? p.CQZone : cQZone;
                            ITUZone = p.ITUZone > 0 ? p.ITUZone : ITUZone;
                            strGridSquare = !string.IsNullOrEmpty(p.GridSquare) ? p.GridSquare : strGridSquare;
                            DXCC = ctItem.Dxcc > 0 ? ctItem.Dxcc : DXCC;
                            strContinent = !string.IsNullOrWhiteSpace(p.Continent) ? p.Continent : strContinent;
                            blnMatch = true;
                            loopState.Break();
                        }
                    });
                    // The first entry whose prefixes produce a match copies the working values to
                    // the out parameters and ends the lookup.
                    if (blnMatch)
                    {
                        pCQZone = cQZone;
                        pITUZone = ITUZone;
                        pDXCCNumber = DXCC;
                        pContinent = strContinent;
                        pGridSquare = strGridSquare;
                        return true;
                    }
                }
                // Search for the longest prefix match
                foreach (CTItem ctItem in ctItemSearch)
                {
                    cQZone = ctItem.CQZone;
                    ITUZone = ctItem.ITUZone;
                    DXCC = ctItem.Dxcc;
                    strContinent = ctItem.Continent;
                    if (!pNG)
                    {
                        strGridSquare = ctItem.GridSquare;
                    }
                    // Get the highest length callsigns then sorted by length
                    Parallel.ForEach(ctItem.Prefixes.OrderByDescending(p => p.Callsign.Length), (p, loopState) =>
                    {
                        // The callsign part is used when present, otherwise the prefix found. For
                        // example, "EA8ABC" starts with both "EA8" and "EA", and the prefixes are
                        // handed over longest first.
                        string strCompare = string.IsNullOrEmpty(strCallsignPart) ? strPrefixFound : strCallsignPart;
                        // Check if the callsign starts with the prefix
                        if (strCompare.StartsWith(p.Callsign))
                        {
                            cQZone = p.CQZone > 0 ? p.CQZone : cQZone;
                            ITUZone = p.ITUZone > 0 ? p.ITUZone : ITUZone;
                            DXCC = ctItem.Dxcc > 0 ? ctItem.Dxcc : DXCC;
                            strContinent = !string.IsNullOrWhiteSpace(p.Continent) ? p.Continent : strContinent;
                            // In this pass the prefix's grid square is applied only when pNG is
                            // false.
                            if (!pNG)
                            {
                                strGridSquare = !string.IsNullOrWhiteSpace(p.GridSquare) ? p.GridSquare : strGridSquare;
                            }
                            blnMatch = true;
                            loopState.Break();
                        }
                    });
                    if (blnMatch)
                    {
                        pCQZone = cQZone;
                        pITUZone = ITUZone;
                        pDXCCNumber = DXCC;
                        pContinent = strContinent;
                        pGridSquare = strGridSquare;
                        return true;
                    }
                }
                // When neither pass matches, the method returns true and the out values stay at -1
                // or empty.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is logged to file and false is returned. The out values keep
                // whatever they held before the failure.
                LogWriter.Write(ex, LogWriter.LogTarget.File, "GetCQZoneRecord", "CTItems", 176);
                return false;
            }
        }
        #endregion
    }
}
