/*
 * Keeps antenna settings keyed by antenna name, compared after trimming and upper-casing. The
 * string indexer looks an entry up and, on a miss, creates one through Add. Add replaces an entry
 * with the same name, keeps a single new default, drops band defaults other available antennas
 * already claim, and stores a clone. Clone rebuilds the list through Add, so these rules run again
 * for every copied item. Add hides List.Add with new, so calls made through a
 * List<AntennaConfiguration> reference bypass all of it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Logger;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// Antenna configurations
    /// </summary>
    [CollectionDataContract(Namespace="http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class AntennaConfigurations : List<AntennaConfiguration>, ICloneable
    {
        /// <summary>
        /// Class consructor
        /// </summary>
        public AntennaConfigurations() :base()
        {

        }

        /// <summary>
        /// Get the antenna configuration
        /// </summary>
        /// <param name="antenna">Antenna</param>
        /// <returns></returns>
        public AntennaConfiguration this[string antenna]
        {
            get
            {
                // A match returns the stored instance itself, not a copy, so the caller's edits
                // change the collection.
                foreach (AntennaConfiguration ac in this)
                {
                    if (ac.Antenna.Trim().ToUpper() == antenna.Trim().ToUpper())
                    {
                        return ac;
                    }
                }
                // On a miss a record with the trimmed name goes through Add, which stores a clone
                // of it. A blank name makes Add return without storing anything.
                AntennaConfiguration record= new AntennaConfiguration();
                record.Antenna = antenna.Trim();
                this.Add(record);
                return  record;
            }
        }

        /// <summary>
        /// Add an antenna
        /// </summary>
        /// <param name="item"></param>
        new public void Add(AntennaConfiguration item)
        {
            try
            {
                if (item == null || string.IsNullOrWhiteSpace(item.Antenna))
                {
                    return;
                }
                // Scanning from the end, only the last matching entry is removed, so a replaced
                // antenna moves to the end of the list.
                for(int i=this.Count-1; i>=0;i--)
                {
                    if (this[i].Antenna.Trim().ToUpper() == item.Antenna.Trim().ToUpper())
                    {
                        RemoveAt(i);
                        break;
                    }
                }
                //verify if this is the default
                if (item.IsDefault)
                {
                    //remove the last default
                    for (int i = this.Count - 1; i >= 0; i--)
                    {
                        // Only the last default found is cleared, so the new item becomes the sole
                        // default when at most one existed before.
                        if (this[i].IsDefault)
                        {
                            this[i].IsDefault = false;
                            break;
                        }
                    }
                }
                else
                {
                    //if no other is default, this become default
                    bool hasDefault = false;
                    for (int i = this.Count - 1; i >= 0; i--)
                    {
                        if (this[i].IsDefault)
                        {
                            hasDefault = true;
                            break;
                        }
                    }
                    // This also changes the caller's item: the first antenna added to a list with
                    // no default becomes the default.
                    if (!hasDefault)
                    {
                        item.IsDefault = true;
                    }

                }

                //verify band definitions that could be already defined

                foreach (AntennaConfiguration m in this)
                {                    
                    if( !m.Available)
                    {
                        continue;
                    }
                    // Walks backwards so RemoveAt does not shift the indexes still to visit.
                    // Example: if available antenna A already defaults for 20m and B lists 20m and
                    // 40m, B keeps only 40m.
                    for (int i = item.DefaultForBands.Count-1; i >= 0; i--)
                    {
                        if (m.Antenna.Trim().ToUpper() != item.Antenna.Trim().ToUpper() && m.DefaultForBands.Contains(item.DefaultForBands[i]))
                        {
                            item.DefaultForBands.RemoveAt(i);
                        }
                    }
                }

                // Each band the item defaults for is made available, e.g. 40m is appended to
                // AvailableBands if missing.
                foreach (string b in item.DefaultForBands)
                {
                    if (!item.AvailableBands.Contains(b))
                    {
                        item.AvailableBands.Add(b);
                    }
                }

                // The stored element is the result of item.Clone(), not the caller's object.
                base.Add((AntennaConfiguration)item.Clone());
            }
            catch (Exception ex)
            {
                // On any exception the error is logged to file and the item is not added.
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, MethodInfo.GetCurrentClass(), 298);
            }
        }
        #region ICloneable Membri di

        /// <summary>
        /// Clone the current instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            try
            {
                AntennaConfigurations ret = new AntennaConfigurations();
                foreach (AntennaConfiguration item in this)
                {
                    ret.Add((AntennaConfiguration)item.Clone());
                }
                return ret;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, MethodInfo.GetCurrentClass(), 321);
                return new AntennaConfigurations();
            }
        }

        #endregion
    }
}
