/*
 * Keeps a list of station setups matched by radio name after trimming and upper-casing. Add
 * replaces any entry with the same name, hands the default flag to an incoming default entry and
 * stores a clone. The name indexer also returns clones, so stored entries change only through the
 * list itself. Fix repairs default flags inside the stations and across the list, and Clone
 * rebuilds the list through Add.
 */
using System;
using System.Collections.Generic;

using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// An Collection that store 'StationConfiguration' object
    /// </summary>
    [Serializable]
    [CollectionDataContractAttribute(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    public class StationConfigurations : List<StationConfiguration>, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Construct the object
        /// </summary>
        public StationConfigurations() { }

        #endregion

        #region Properties

        /// <summary>
        /// Get a copy of the station configuration by radio name
        /// </summary>
        /// <param name="radioName">The radio name.</param>
        /// <returns>The station configuration.</returns>
        public StationConfiguration this[string radioName]
        {
            get
            {
                // Searches from the end and returns a clone, so changes made by the caller don't
                // alter the stored entry; returns null when no name matches, and radioName must
                // not be null.
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    if (this[i].RadioName.Trim().ToUpper() == radioName.Trim().ToUpper())
                        return (StationConfiguration)this[i].Clone();
                }
                return null;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Add a 'StationConfiguration' object to Collection
        /// </summary>
        /// <param name="stationConfig">Station Configuration</param>
        public new void Add(StationConfiguration stationConfig)
        {
            // Because this hides List.Add with new rather than overriding it, calls made through a
            // List<StationConfiguration> reference skip these rules. First an entry with the same
            // name is removed, e.g. adding "HF1" when "hf1 " exists replaces it.
            try
            {
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    if (this[i].RadioName.Trim().ToUpper() == stationConfig.RadioName.Trim().ToUpper())
                    {
                        this.RemoveAt(i);
                        break;
                    }
                }
                // An incoming default clears the flag on the existing default entry nearest the
                // end.
                if (stationConfig.IsDefault)
                {
                    for (int i = this.Count - 1; i >= 0; i--)
                    {
                        if (this[i].IsDefault)
                        {
                            this[i].IsDefault = false;
                            break;
                        }
                    }
                }
                else
                {
                    bool foundDefault = false;
                    for (int i = this.Count - 1; i >= 0; i--)
                    {
                        if (this[i].IsDefault)
                        {
                            foundDefault = true;
                            break;
                        }
                    }
                    // If no entry is default, the incoming item becomes default; this sets the
                    // flag on the caller's own object, before it is cloned.
                    if (!foundDefault)
                        stationConfig.IsDefault = true;
                }
                // A clone is stored, so the caller's later edits to stationConfig do not reach the
                // list.
                base.Add((StationConfiguration)stationConfig.Clone());
            }
            catch (Exception ex)
            {
                // Nothing is rethrown; if the failure comes after the removal step, the old entry
                // is gone and the new one is not added.
                LogWriter.Write(ex, LogWriter.LogTarget.File, "Configuration.Station", Constants.CLASS_NAME_STATIONCONFIGURATION_CS, 85);
            }
        }


        /// <summary>
        /// Fix Data
        /// </summary>
        public void Fix()
        {
            try
            {
                // Walks from the end, calling each station's Fix and stopping at the first default
                // it meets; with no default anywhere, every station is fixed and the first is then
                // made default.
                bool foundDefault = false;
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    this[i].Fix();
                    if (this[i].IsDefault)
                    {
                        foundDefault = true;
                        break;
                    }
                }
                if (!foundDefault && this.Count > 0)
                {
                    this[0].IsDefault = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.MODULE_CONFIGURATION, Constants.CLASS_NAME_STATIONCONFIGURATION_CS, 112);
            }
        }

        /// <summary>
        /// Clone the object
        /// </summary>
        /// <returns>Object</returns>
        public object Clone()
        {
            // Each item is cloned and then passed through Add, which clones again and applies its
            // name and default rules, so the copy is a separate list whose entries share no
            // objects with this one.
            StationConfigurations stationConfigs = new StationConfigurations();
            foreach (StationConfiguration stationConfig in this)
                stationConfigs.Add((StationConfiguration)stationConfig.Clone());
            return stationConfigs;
        }

        #endregion
    }
}
