/*
 * Holds one CAT driver configuration per CATSoftware value. Add replaces the entry for the same
 * software and stores a clone. The enum indexer returns a clone of the stored entry or, on a miss,
 * a new configuration whose constructor fills engine-specific default ports, without adding it to
 * the list. Clone copies the list item by item through Add.
 */
using System;
using System.Runtime.Serialization;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.BE.Configuration.CAT
{
    /// <summary>
    /// Collection of cat driver configuration
    /// </summary>
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION/CAT")]
    [Serializable]
    public class CATDriverConfigurations : System.Collections.Generic.List<CATDriverConfiguration>, ICloneable
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public CATDriverConfigurations()
            : base()
        {

        }

        /// <summary>
        /// Add a rig config to the list replacing the existing one having the same name
        /// </summary>
        /// <param name="item"></param>
        new public void Add(CATDriverConfiguration item)
        {
            try
            {
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    // Matches on the enum only. The last matching entry is removed and the loop
                    // stops.
                    if (this[i].CATSoftware == item.CATSoftware)
                    {
                        this.RemoveAt(i);
                        break;
                    }
                }
                // A MemberwiseClone is stored, so later changes to the caller's object do not
                // reach the list.
                base.Add((CATDriverConfiguration)item.Clone());
            }
            catch (Exception ex)
            {
                // On exception the error is logged to file and the item is not added.
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, MethodInfo.GetCurrentClass(), 37);

            }

        }
        #region ICloneable Membri di

        /// <summary>
        /// Clone the instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            try
            {
                CATDriverConfigurations ret = new CATDriverConfigurations();
                foreach (CATDriverConfiguration item in this)
                {
                    ret.Add((CATDriverConfiguration)item.Clone());
                }
                return ret;

            }
            catch (Exception ex)
            {

                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, MethodInfo.GetCurrentClass(), 58);
                // Returns an empty collection rather than a partial copy.
                return new CATDriverConfigurations();
            }
        }

        #endregion

        /// <summary>
        /// The current item
        /// </summary>
        /// <param name="catSoftware"></param>
        /// <returns></returns>
        public CATDriverConfiguration this[CATSoftwareEnum catSoftware]
        {
            get
            {
                foreach (CATDriverConfiguration r in this)
                {
                    if (r.CATSoftware == catSoftware)
                    {
                        // Callers get a copy, so changes are only kept after passing it back
                        // through Add.
                        return (CATDriverConfiguration)r.Clone();
                    }
                }
                // The result is not stored. Example: a missing Flrig entry yields RadioNetworkPort
                // 40001 and HamlibWindows yields 7820. TcpPort stays 4532 in both cases.
                return new CATDriverConfiguration(catSoftware);
            }
        }

    }
}
