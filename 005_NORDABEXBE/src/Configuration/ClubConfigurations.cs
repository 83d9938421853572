/*
 * Holds club configurations keyed by ClubCode, compared trimmed and upper-cased. Add replaces the
 * entry with the same code and stores a clone. The string indexer returns a clone or null, and
 * Remove(string) deletes by code. Clone rebuilds the list item by item through Add.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Logger;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// Collezione di Configurazioni per le Clublog
    /// </summary>
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class ClubConfigurations : List<ClubConfiguration>, ICloneable
    {
        /// <summary>
        /// Creat un istanza della classe
        /// </summary>
        public ClubConfigurations() :base()
        {

        }
        /// <summary>
        /// Return the current instance if found
        /// </summary>
        /// <param name="clubName"></param>
        /// <returns></returns>
        public ClubConfiguration this[string clubName]
        {
            get
            {
                foreach (ClubConfiguration item in this)
                {
                    // The key is compared with ClubCode, not ClubName. A null key throws as soon
                    // as the list holds an item.
                    if (item.ClubCode.Trim().ToUpper() == clubName.Trim().ToUpper())
                    {
                        // A MemberwiseClone copy is returned, so edits are only kept after passing
                        // it back to Add.
                        return (ClubConfiguration)item.Clone();
                    }
                }
                // Unlike the antenna and CAT lookups, a miss yields null and nothing is created.
                return null;
            }
        }
        /// <summary>
        /// Aggiunge un elemento alla collezione
        /// </summary>
        /// <param name="item"></param>
        new public void Add(ClubConfiguration item)
        {
            try
            {
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    // Only the last entry with the same code is removed, and the new one is
                    // appended, so an updated club moves to the end of the list.
                    if (this[i].ClubCode.Trim().ToUpper() == item.ClubCode.Trim().ToUpper())
                    {
                        this.RemoveAt(i);
                        break;
                    }
                }
                base.Add((ClubConfiguration)item.Clone());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, MethodInfo.GetCurrentClass(), 51);
            }
        }

       /// <summary>
       /// Remove a configuration
       /// </summary>
       /// <param name="name"></param>
        public void Remove(string name)
        {
            try
            {
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    // The match ignores case and surrounding spaces, e.g. " abc " removes the
                    // entry whose code is "ABC". Only one entry is removed.
                    if (this[i].ClubCode.Trim().ToUpper() == name.Trim().ToUpper())
                    {
                        this.RemoveAt(i);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null name or null entry code throws inside the loop. The error is logged and
                // nothing is removed.
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, MethodInfo.GetCurrentClass(), 74);

            }
        }
        #region ICloneable Membri di

        /// <summary>
        /// Clone the instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            ClubConfigurations ret = new ClubConfigurations();
            foreach (ClubConfiguration item in this)
            {
                // Each item is cloned here and again by Add, so the copy holds no
                // ClubConfiguration instance shared with the original.
                ret.Add((ClubConfiguration)item.Clone());
            }
            return ret;

        }

        #endregion
    }
}
