/*
 * Holds webpage export settings and copies them item by item: the list and its items are new
 * objects, but each item is a memberwise copy, so its ExportFields list stays shared with the
 * original.
 */
using System;
using System.Collections.Generic;

namespace NORDABEX.BE.Configuration
{
    public class WebpageConfigurations : List<WebpageConfiguration>, ICloneable
    {
        #region Constructor
        public WebpageConfigurations()
        {
        } 
        #endregion

        #region Member Functions

        public object Clone()                               // Maak voor elk lid een kopie
        {
            WebpageConfigurations clone = new WebpageConfigurations();
            // An empty list yields an empty copy.
            foreach (WebpageConfiguration item in this)
            {
                clone.Add((WebpageConfiguration)item.Clone());
            }

            return clone;
        } 
        #endregion
    }
}
