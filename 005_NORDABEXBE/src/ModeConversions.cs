/*
 * Uses a list of ModeConversion rows as a lookup table that translates mode names between the
 * internal form, a V2 name and a V3 mode/sub-mode pair. Each lookup walks the rows in list order,
 * and the first match wins, so row order decides the result when several rows share a key. A
 * failed lookup or an exception falls back to the input, or to a Mode built from it. The out flag
 * distinct reports when no conversion was found. Row fields are compared exactly, so rows only
 * match upper-case, trimmed input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable()]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class ModeConversions : List<ModeConversion>
    {
        public ModeConversions()
        { }
        /// <summary>
        /// The input is trimmed and upper-cased before it is compared with each row's Mode. On no
        /// match, the original unnormalised string is returned. For example, " usb " matches a row
        /// whose Mode is "USB".
        /// </summary>
        public string InternalToV2(string radioModeName)
        {
            try
            {
                foreach (ModeConversion conversionItem in this)
                {
                    if (radioModeName.Trim().ToUpper() == conversionItem.Mode)
                    {
                        return conversionItem.ModeV2;
                    }
                }
                return radioModeName;
            }
            catch
            {
                return radioModeName;
            }
        }
        /// <summary>
        /// Compares the internal name exactly, without trimming. A match returns a new Mode holding
        /// the row's V3 name and sub-mode, assigned as they are without normalisation. Otherwise
        /// the same Mode instance passed in is returned, not a copy.
        /// </summary>
        public Mode InternalToV3(Mode mode)
        {
            Mode modeReturn = new Mode();
            try
            {
                foreach (ModeConversion conversionItem in this)
                {
                    if (conversionItem.Mode == mode.RadioModeName)
                    {
                        modeReturn.RadioModeName = conversionItem.ModeV3;
                        modeReturn.SubMode = conversionItem.SubModeV3;
                        return modeReturn;
                    }
                }
                return mode;
            }
            catch
            {
                return mode;
            }
        }
        /// <summary>
        /// Looks the input name up first among V2 names and then among V3 sub-modes. It collects
        /// distinct internal names in row order while it searches.
        /// </summary>
        public Mode V2ToInternal(Mode radioModeName, out bool distinct)
        {
            try
            {
                distinct = false;
                List<string> modeList = new List<string>();
                // First try: if a conversion do exist return it.
                foreach (ModeConversion conversionItem in this)
                {
                    if (conversionItem.ModeV2 == radioModeName.RadioModeName)
                    {
                        if (!modeList.Contains(conversionItem.Mode))
                        { modeList.Add(conversionItem.Mode); }
                    }
                }

                // Any V2 match wins, and the first collected name is used even if several rows map
                // to different internal names.
                if (modeList.Count >= 1) { return new Mode(modeList[0]); }

                foreach (ModeConversion conversionItem in this)
                {
                    if (conversionItem.SubModeV3 == radioModeName.RadioModeName)
                    {
                        if (!modeList.Contains(conversionItem.Mode))
                        { modeList.Add(conversionItem.Mode); }
                    }
                }

                // A sub-mode match is used only when it gives exactly one internal name. For
                // example, two rows with SubModeV3 "FT4" mapping to "FT4" and "DATA" give no
                // conversion, and the input comes back with distinct true.
                if (modeList.Count == 1) { return new Mode(modeList[0]); }

                // There is no conversion.
                distinct= true;
                return radioModeName;

            }
            catch
            {
                distinct = true;
                return radioModeName;
            }
        }

        /// <summary>
        /// Makes three passes, each returning the first row in list order. The first pass needs
        /// both mode and sub-mode to match. The second takes the mode when the sub-mode is empty.
        /// The third matches the mode alone, ignoring the sub-mode. For example, mode "data" with
        /// an unknown sub-mode still maps, through the third pass, to the first row whose ModeV3 is
        /// "DATA". If subMode is null, the first pass throws as soon as a row's ModeV3 matches, so
        /// control goes to the catch block.
        /// </summary>
        public Mode V3ToInternal(string mode, string subMode, out bool distinct)
        {
            try
            {
                distinct = false;
                // First try: if a conversion do exist return it.
                foreach (ModeConversion conversionItem in this)
                {
                    if (conversionItem.ModeV3 == mode.Trim().ToUpper() && subMode.Trim().ToUpper() == conversionItem.SubModeV3)
                    {
                        return new Mode(conversionItem.Mode);
                    }
                }
                // String.Empty? Let's try that case to really evaluate the situation.
                foreach (ModeConversion conversionItem in this)
                {
                    // With an empty sub-mode, this is reached only when no row pairs this mode
                    // with an empty SubModeV3. It then takes the first row with that mode whatever
                    // its sub-mode.
                    if (conversionItem.ModeV3 == mode.Trim().ToUpper() && String.IsNullOrEmpty(subMode))
                    {
                        return new Mode(conversionItem.Mode);
                    }
                }
                // Not having information about WSJT modes but only Mode = DATA or Mode = CW and nothing else but an Mode object in the V2 spectrum is necessary.
                foreach (ModeConversion conversionItem in this)
                {
                    if (conversionItem.ModeV3 == mode.Trim().ToUpper())
                    {
                        return new Mode(conversionItem.Mode);
                    }
                }
                // There is no conversion, return a mode built from the original name.
                distinct = true;
                // new Mode trims and upper-cases the original name.
                return new Mode(mode);

            }
            catch
            {
                distinct = true;
                return new Mode(mode);
            }
        }
        /// <summary>
        /// Returns every distinct internal name mapped from the exact V3 mode, in row order. The
        /// input is not trimmed or upper-cased, and no match gives an empty list.
        /// </summary>
        public List<String> V3ToInternalList(string mode)
        {
            try
            {
                List<string> modeList = new List<string>();
                foreach (ModeConversion conversionItem in this)
                {
                    if (conversionItem.ModeV3 == mode)
                    {
                        if (!modeList.Contains(conversionItem.Mode))
                        { modeList.Add(conversionItem.Mode); }
                    }
                }
                return modeList;
            }
            catch
            {
                return new List<string>();
            }
        }
    }
}
