/*
 * Keeps a list of weather stations in which each station id appears once, matched after trimming
 * and upper-casing. Add replaces any entry with the same id by a clone of the given station.
 * SetNearest marks the station with the lowest Distance as Default, and GetNearest then returns a
 * copy of that station. Errors in Add and in the string indexer are logged and swallowed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.BE.METAR
{
    public class WeatherStations : List<WeatherStation>
    {
        #region Member Variables
        private NORDABEX.Common.LatLong squareCoord1 = new LatLong();
        private LatLong squareCoord2 = new LatLong();
        #endregion

        #region Constructor
        public WeatherStations()
            : base()
        {
        }

        [DataMember]
        public LatLong SquareCoord1
        {
            get { return this.squareCoord1; }
            set { this.squareCoord1 = value; }
        }
        [DataMember]
        public LatLong SquareCoord2
        {
            get { return this.squareCoord2; }
            set { this.squareCoord2 = value; }
        }
        #endregion

        #region Member Functions
        /// <summary>
        /// Scans from the end and removes at most one match, then appends a clone, so the caller's
        /// object is not the one stored. If StationId is null, the exception is logged and nothing
        /// is added.
        /// </summary>
        public new void Add(WeatherStation station)
        {
            // Je potrebo voziti Remove/Set, ker se FSX zrusi v primeru ko vozilo
            // na isti lokaciji kot vremenska postaja (pri spreminjanju vremenske postaje
            // na mapi fsx zaspi).
            try
            {
                for (Int32 i = this.Count - 1; i >= 0; i--)
                {
                    // Ids such as " ljlj " and "LJLJ" count as the same station.
                    if (this[i].StationId.Trim().ToUpper() == station.StationId.Trim().ToUpper())
                    {
                        this.RemoveAt(i);
                        break;
                    }
                }

                base.Add((WeatherStation)station.Clone());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, default(LogWriter.LogTarget),
                    dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543527545),
                    dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543521960), 67);
            }
        }

        /// <summary>
        /// Returns null when no id matches, or when stationId is null, since that throws inside the
        /// try and is only logged.
        /// </summary>
        public WeatherStation this[String stationId]
        {
            get
            {
                try
                {
                    for (Int32 i = this.Count - 1; i >= 0; i--)
                    {
                        if (this[i].StationId.Trim().ToUpper() == stationId.Trim().ToUpper())
                        {
                            return this[i];
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, default(LogWriter.LogTarget),
                                dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543527458),
                                dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543521960), 95);
                }
                return null;
            }
        }

        public void SetNearest()
        {
            // Only distances below 10000 can win, and strict < keeps the first of equal minimums:
            // for 12.5, 8.0, 8.0 the second station is chosen.
            Double minDistance = 10000.0;
            String nearestId = String.Empty;

            foreach (WeatherStation station in this)
            {
                if (station.Distance < minDistance)
                {
                    // For Default setting
                    nearestId = station.StationId;
                    minDistance = station.Distance;
                }
            }

            foreach (WeatherStation item in this)
            {
                // Uses exact string equality, not the trimmed upper-case match that Add uses, and
                // clears Default on every other station.
                item.Default = (item.StationId == nearestId);
            }
        }

        public WeatherStation GetNearest()
        {
            foreach (WeatherStation item in this)
            {
                if (item.Default)
                {
                    // Return copy
                    return (WeatherStation)item.Clone();
                }
            }

            // With no Default station, falls back to a copy of the first entry, or to a new
            // station when the list is empty.
            if (this.Count == 0)
            {
                return new WeatherStation();
            }
            else
            {
                // Return copy
                return (WeatherStation)this[0].Clone();
            }
        }
        #endregion
    }
}
