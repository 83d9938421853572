using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration
{
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    public class UserConfigurations : List<UserConfiguration>, ICloneable
    {
        #region Constructor
        public UserConfigurations()
        {
        }
        #endregion

        #region Memberfunctions
        /// <summary>
        /// The configurations, for callers that read the set as Values.
        /// </summary>
        public IEnumerable<UserConfiguration> Values => this;

        /// <summary>
        /// Replaces any entry with the same ConfigurationId, so IDs stay unique and the new item
        /// goes to the end. A null item is ignored. This method hides List.Add rather than
        /// overriding it, so calls through a List&lt;UserConfiguration&gt; reference skip the
        /// de-duplication.
        /// </summary>
        public new  void Add (UserConfiguration item)              // Overload met exlude existing item
        {
            if (item != null)
            {
                RemoveAll(delegate(UserConfiguration i)
                {
                    return i.ConfigurationId == item.ConfigurationId;
                });
                base.Add(item);
            }
        }

        public void Remove(UserConfiguration item)          // Overload met user defined remove uit base List<T>
        {
            RemoveAll(delegate(UserConfiguration i)
            {
                return i.ConfigurationId == item.ConfigurationId;
            });
        }

        public void Remove(Guid configurationID)            // Verwijder een item o.b.v. de  configuration ID
        {
            RemoveAll(delegate(UserConfiguration i)
            {
                return i.ConfigurationId == configurationID;
            });
        }

        public UserConfiguration Get(Guid configurationID)  // Tartet het gezochte item
        {
            // SingleOrDefault throws if two entries share the ID. This relies on Add keeping IDs
            // unique.
            return this.SingleOrDefault(ch => ch.ConfigurationId == configurationID);
        }

        public object Clone()                               // Maak voor elk lid een kopie
        {
            UserConfigurations clone = new UserConfigurations();
            foreach (UserConfiguration item in this)
            {
                // Goes through the de-duplicating Add, so if the source holds duplicate IDs, only
                // the last copy survives in the clone.
                clone.Add((UserConfiguration)item.Clone());
            }

            return clone;
        }
        #endregion
    }
}
