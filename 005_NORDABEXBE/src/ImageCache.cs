using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    /// <summary>
    /// Image cache data
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class ImageCache
    {
        /// <summary>
        /// Locator and Band together form the lookup key in ImageCaches; the match is exact and
        /// case-sensitive.
        /// </summary>
        [DataMember()]
        public string Locator { get; set; } = string.Empty;
        [DataMember()]
        public string Band { get; set; } = string.Empty;
        public ImageCache()
        {

        }
        [DataMember()]
        public Image ClusterImage { get; set; }
        [DataMember()]
        public DateTime LastUpdate { get; set; }
    }

    /// <summary>
    /// List of image cach
    /// </summary>
    [Serializable()]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class ImageCaches : List<ImageCache>
    {
        public ImageCaches()
        {
        }

        /// <summary>
        /// Id exist element in memory at Get element by Grid loacator and band
        /// </summary>
        /// <param name="band"></param>
        /// <param name="locator"></param>
        /// <returns></returns>
        public ImageCache GetImageFromCache(string band, string locator)
        {
            // Returns the first exact match on band and locator, or null when there is none, so
            // callers must check for null.
            try
            {
                foreach (var m in this)
                {
                    if ((band == m.Band) && (locator == m.Locator))
                    {
                        return m;
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }
        }



    }
}
