/*
 * Holds band name strings as a list, with helpers that add only missing names, copy the list, look
 * a name up, and test whether a name is one of four fixed low-band names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Logger;

namespace NORDABEX.BE
{
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    [Serializable]
    public class Bands : List<string>, ICloneable
    {

        public Bands()
        {
        }

        /// <summary>
        /// Trims and lower-cases the input before each of the four comparisons. A null band throws,
        /// because nothing here catches the error.
        /// </summary>
        public bool IsLowBand(string band)
        {
            if (band.Trim().ToLower() == dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499433) || band.Trim().ToLower() == dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499474) || band.Trim().ToLower() == dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499492) || band.Trim().ToLower() == dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499502))
                return true;

            return false;
        }

        /// <summary>
        /// Appends names in input order and skips any that are already present. Contains is
        /// case-sensitive, so names that differ only in case are both kept. A null list is logged
        /// and leaves this list unchanged.
        /// </summary>
        public void FromList(List<string> bands_)
        {
            try
            {
                foreach (var band in bands_)
                {
                    if (!Contains(band))
                        this.Add(band);
                }
            }
            catch (Exception e_)
            {
                LogWriter.Write(e_, LogWriter.LogTarget.File);
            }
        }

        public List<string> ToList()
        {
            var result = new List<string>();
            try
            {
                foreach (var band in this)
                {
                    result.Add(band);
                }
                return result;
            }
            catch (Exception e_)
            {
                LogWriter.Write(e_, LogWriter.LogTarget.File);
                return result;
            }
        }

        /// <summary>
        /// Returns the argument only on an exact, case-sensitive match, and an empty string
        /// otherwise.
        /// </summary>
        public string GetBand(string band_)
        {
            if (!Contains(band_))
                return string.Empty;
            else
                return band_;
        }

        /// <summary>
        /// The copy has its own list, so adding to or removing from it leaves this one unchanged.
        /// </summary>
        public object Clone()
        {
            var bandList = new Bands();
            foreach (var band in this)
            {
                bandList.Add(band);
            }

            return bandList;
        }
    }
}
