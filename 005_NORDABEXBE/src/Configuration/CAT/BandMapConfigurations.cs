/*
 * Keeps bandmap configurations unique by BandMapId, compared trimmed and upper-cased, and hands
 * out copies rather than stored instances. The string indexer never adds anything: a miss returns
 * a fresh configuration flagged Valid false, which tells a new bandmap from a saved one. Add
 * replaces every entry with the same id and stores a clone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Logger;
namespace NORDABEX.BE.Configuration.CAT
{
    /// <summary>
    /// collection of bandmap configurations
    /// </summary>
    [CollectionDataContract(Namespace ="http://NORDABEX/BE/CONFIGURATION/CAT")]
    [Serializable]
    public class BandMapConfigurations : List<BandMapConfiguration>, ICloneable
    {
        #region Public Constructors

        /// <summary>
        /// Class constructor
        /// </summary>
        public BandMapConfigurations()
        {
        }

        #endregion Public Constructors
        [DataMember]
        public List<string> VisibleBandMap { get; set; } = new List<string>();
        /// <summary>
        /// The current item into the collection
        /// </summary>
        /// <param name="bandMap"></param>
        /// <returns></returns>
        public BandMapConfiguration this[string bandMap]
        {
            get
            {
                try
                {
                    for (int i = this.Count - 1; i >= 0; i--)
                    {
                        // Searches from the end, so the last matching entry would win if
                        // duplicates were present.
                        if (this[i].BandMapId.Trim().ToUpper() == bandMap.Trim().ToUpper())
                        {
                            // The copy comes from MemberwiseClone, so its ConfirmationType and
                            // Emissiontype lists are shared with the stored entry. Valid is
                            // ignored by serialization, so it is set explicitly here.
                            BandMapConfiguration ret = (BandMapConfiguration)this[i].Clone();
                            ret.Valid = true;
                            return ret;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A null key or a null stored id ends up here. The error is logged and the
                    // getter falls through to the Valid false result.
                    LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, MethodInfo.GetCurrentClass(), 58);

                }
                return new BandMapConfiguration(bandMap) { Valid=false};
            }
        }
        /// <summary>
        /// Aggiunge una configurazione ad una esistente
        /// </summary>
        /// <param name="item"></param>
        new public void Add(BandMapConfiguration item)
        {
            try
            {
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    // With no break, every entry with the same id is removed before the clone is
                    // appended.
                    if (this[i].BandMapId.Trim().ToUpper() == item.BandMapId.Trim().ToUpper())
                    {
                        this.RemoveAt(i);
                    }
                }
                base.Add((BandMapConfiguration)item.Clone());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, MethodInfo.GetCurrentClass(), 85);
            }

        }

        /// <summary>
        /// Clone the collection
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            BandMapConfigurations col = new BandMapConfigurations();
            // Assigns the same list instance, so changes to VisibleBandMap in the copy also show
            // in the original.
            col.VisibleBandMap = VisibleBandMap;
            foreach(BandMapConfiguration item in this)
            {
                col.Add((BandMapConfiguration)item.Clone());
            }
            return col;
        }
    }
}
