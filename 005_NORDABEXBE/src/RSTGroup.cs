/*
 * Serializable list of RST settings, from which GetItem picks the entry that fits a given mode.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable()]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class RSTGroup : List<RSTItem>
    {
        #region PROPERTIES
        #endregion  //PROPERTIES

        #region METODI
        /// <summary>
        /// The first pass returns the first item with the same EmissionType whose Modes list holds
        /// the mode name, compared trimmed and case-insensitively, so "usb" matches " USB".
        /// </summary>
        public RSTItem GetItem(Mode mode)
        {
            try
            {
                foreach (RSTItem rstItem in this)
                {
                    if (mode.EmissionType == rstItem.ModeType)
                    {
                        foreach (string s in rstItem.Modes)
                        {
                            if (s.Trim().ToUpper() == mode.RadioModeName.Trim().ToUpper())
                            {
                                return rstItem;
                            }
                        }
                    }
                }

                // The second pass falls back to the first item of that emission type that is
                // flagged DefaultForModeType.
                foreach (RSTItem rstItem in this)
                {
                    if (mode.EmissionType == rstItem.ModeType)
                    {
                        if (rstItem.DefaultForModeType)
                        {
                            return rstItem;
                        }
                    }
                }

                // An empty RSTItem is returned when nothing matches and also on any exception, so
                // callers never get null.
                return new RSTItem();
            }
            catch
            {
                return new RSTItem();
            }
        }
        #endregion  //METODI
    }
}
