/*
 * Holds a list of Mode objects whose name lookups trim and upper-case both sides, so " usb " finds
 * "USB". AddMode keeps names unique under that normalisation, but the list's own Add does not.
 * GetByModeName returns a clone, so changes to the result leave the stored entry alone. The
 * emission-type helpers classify a name, or test whether any stored mode has a given type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.BE
{
    [Serializable()]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class Modes : List<Mode>, ICloneable
    {
        public Modes()
        { }
        /// <summary>
        /// Each string is normalised before it is wrapped. A null list or null item throws, and the
        /// exception is swallowed, keeping the items added so far.
        /// </summary>
        public Modes(List<string> modeList)
        {
            try
            {
                foreach (string item in modeList)
                {
                    this.Add(new Mode(item.Trim().ToUpper()));
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Hides List.Contains with a name comparison. A null or empty-named probe never matches.
        /// </summary>
        public bool Contains(Mode mode)
        {
            if (mode == null || !mode.IsValid)
            { return false; }

            return this.Any(dxe => dxe.RadioModeName.Trim().ToUpper() == mode.RadioModeName?.Trim().ToUpper());
        }
        /// <summary>
        /// A null argument throws once the list has at least one item.
        /// </summary>
        public bool Contains(string mode)
        {
            return this.Any(dxe => dxe.RadioModeName.Trim().ToUpper() == mode.Trim().ToUpper());
        }
        /// <summary>
        /// Returns distinct names in first-seen order. Names are compared exactly here, so "usb"
        /// and "USB" would both appear. On an exception, the error is logged and an empty list
        /// returned.
        /// </summary>
        public List<string> ToList()
        {
            List<string> modeList = new List<string>();
            try
            {
                foreach (Mode mode in this)
                {
                    if (!modeList.Contains(mode.RadioModeName))
                    {
                        modeList.Add(mode.RadioModeName);
                    }
                }
                return modeList;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Emis.Modes, Emis.METHOD_EQUALS);
                return new List<string>();
            }
        }
        /// <summary>
        /// Returns false without adding when the normalised name is already present. Otherwise it
        /// stores the normalised form and returns true.
        /// </summary>
        public bool AddMode(string mode)
        {
            foreach (Mode item in this)
            {
                if (item.RadioModeName.Trim().ToUpper() == mode.Trim().ToUpper())
                {
                    return false;
                }
            }
            this.Add(new Mode(mode.Trim().ToUpper()));
            return true;
        }
        /// <summary>
        /// Returns a clone of the first match, or null when no name matches.
        /// </summary>
        public Mode GetByModeName(string radioModeName)
        {
            foreach (Mode item in this)
            {
                if (item.RadioModeName.Trim().ToUpper() == radioModeName.Trim().ToUpper())
                {
                    return (Mode)item.Clone();
                }
            }
            return null;
        }
        /// <summary>
        /// Uses the same match as GetByModeName but only reports whether the name is present.
        /// </summary>
        public bool ValidMode(string radioModeName)
        {
            foreach (Mode item in this)
            {
                if (item.RadioModeName.Trim().ToUpper() == radioModeName.Trim().ToUpper())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Classifies a name without looking at the list: CW first, then the five phone names, and
        /// anything else, including an empty string, counts as digital. Mode.EmissionType instead
        /// gives Unknown for an empty name.
        /// </summary>
        public EmissionTypeEnum GetModeTypeByName(string radioModeName)
        {
            if (radioModeName.Trim().ToUpper() == Common.Emis.CW)
            {
                return EmissionTypeEnum.CW;
            }

            if (radioModeName.Trim().ToUpper() == Common.Emis.SSB ||
                radioModeName.Trim().ToUpper() == Common.Emis.LSB ||
                radioModeName.Trim().ToUpper() == Common.Emis.USB ||
                radioModeName.Trim().ToUpper() == Common.Emis.AM ||
                radioModeName.Trim().ToUpper() == Common.Emis.FM)
            {
                // Not a CW and is Phone, is Phone
                return EmissionTypeEnum.Phone;
            }
            else
            {
                // Not a CW and not Phone, is Digital
                return EmissionTypeEnum.Digital;
            }
        }
        /// <summary>
        /// True when at least one stored mode's derived EmissionType equals the argument. An empty
        /// list gives false.
        /// </summary>
        public bool EmissionTypeWorked(EmissionTypeEnum emissionTypeEnum)
        {
            foreach (Mode mode in this)
            {
                if (mode.EmissionType == emissionTypeEnum)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Copies each Mode through its own Clone, so adding to or removing from either list leaves
        /// the other unchanged.
        /// </summary>
        public object Clone()
        {
            Modes modeCloned = new Modes();
            foreach (Mode item in this)
            {
                modeCloned.Add((Mode)item.Clone());
            }
            return modeCloned;
        }
    }
}
