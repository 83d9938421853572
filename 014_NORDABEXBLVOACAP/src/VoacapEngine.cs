using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using NORDABEX.BE.VOACAP;
using NORDABEX.Common;
using NORDABEX.Framework;
using Voacap4OM.Engine.Interface;

namespace NORDABEX.BL.VOACAP
{
    /// <summary>
    /// Turns VoacapParameters into the engine's JSON request (a VoacapRequest) and hands it to the
    /// native engine through EngineBridge. A circuit goes to its one receiver; hourly and map runs
    /// go to every 2-character grid field of the world, whose list is built once and kept.
    /// </summary>
    public static class VoacapEngine
    {
        /// <summary>The HF bands that are predicted when the parameters name no band.</summary>
        private static readonly string[] HfBands = { "160M", "80M", "60M", "40M", "30M", "20M", "17M", "15M", "12M", "10M" };

        private static readonly object locatorLock = new object();
        private static List<RxLocation> locatorList;

        public static void ClearLocatorList()
        {
            lock (locatorLock) locatorList = null;
        }

        /// <summary>Point to point: from the station locator to the receiver locator.</summary>
        public static Task<string> CalculatePropagationAsync(VoacapParameters p)
        {
            var request = BuildRequest(p, new List<RxLocation> { ToRx(p.ReceiverLocator) }, p.Hour);
            return SendAsync(request, p.VoacapFormat);
        }

        /// <summary>From the station to every grid field, for the hour in the parameters.</summary>
        public static Task<string> CalculateHourlyPropagationAsync(VoacapParameters p, string mode)
        {
            var request = BuildRequest(p, LocatorList(), p.Hour);
            request.Tag = mode;
            return SendAsync(request, p.VoacapFormat);
        }

        public static Task<string> CalculatePropagationMapAsync(VoacapParameters parameters)
        {
            var request = BuildRequest(parameters, LocatorList(), parameters.Hour);
            request.Tag = parameters.VoacapView.ToString();
            return SendAsync(request, parameters.VoacapFormat);
        }

        public static VoacapRequest BuildRequest(VoacapParameters p, List<RxLocation> receivers, int hour)
        {
            LatLong tx = GridSquare.LocatorToLatLong(p.StationLocator);
            var bands = string.IsNullOrEmpty(p.Band) ? HfBands : new[] { p.Band };
            return new VoacapRequest
            {
                Year = p.Year > 0 ? p.Year : DateTime.UtcNow.Year,
                Month = p.Month > 0 ? p.Month : DateTime.UtcNow.Month,
                Day = p.Day > 0 ? p.Day : DateTime.UtcNow.Day,
                Hour = hour.ToString("D2", CultureInfo.InvariantCulture),
                Tx = new GeoPoint(tx.Latitude, tx.Longitude),
                Receivers = receivers,
                Frequencies_MHz = bands.Select(b => (float)FwHam.GetFrequencyFromBand(b)).Where(f => f > 0).ToList(),
                Ssn = p.SunSpots,
                KpIndex = (float)p.KpIndex,
                ApIndex = (float)p.ApIndex,
                TxPower_W = (double)p.TxPower,
                TxAntennaId = p.TxAntennaId,
                RxAntennaId = p.RxAntennaId,
                NoiseEnv = p.NoiseEnvironment,
                Bandwidth_Hz = (float)p.BandwidthHz,
                NoiseFigure_dB = (float)p.NoiseFiguredB,
                TxSysLoss_dB = (float)p.TxSystemLosses,
                RxSysLoss_dB = (float)p.RxSystemLosses,
                RequiredSNR_dB = (double)p.RequiredSnr,
            };
        }

        private static Task<string> SendAsync(VoacapRequest request, VoacapFormatEnum format)
        {
            var settings = new JsonSerializerSettings { Culture = CultureInfo.InvariantCulture, NullValueHandling = NullValueHandling.Ignore };
            settings.Converters.Add(new StringEnumConverter());
            string json = JsonConvert.SerializeObject(request, settings);
            return format == VoacapFormatEnum.Voa
                ? EngineBridge.CalculatePropagationVoaAsync(json)
                : EngineBridge.CalculatePropagationAsync(json);
        }

        private static RxLocation ToRx(string locator)
        {
            LatLong rx = GridSquare.LocatorToLatLong(locator);
            return new RxLocation { LatDeg = rx.Latitude, LonDeg = rx.Longitude, Label = locator.Substring(0, Math.Min(4, locator.Length)).ToUpperInvariant() };
        }

        /// <summary>The 324 fields AA..RR, each at its centre.</summary>
        private static List<RxLocation> LocatorList()
        {
            lock (locatorLock)
            {
                if (locatorList == null)
                {
                    locatorList = new List<RxLocation>();
                    for (char lon = 'A'; lon <= 'R'; lon++)
                        for (char lat = 'A'; lat <= 'R'; lat++)
                            locatorList.Add(new RxLocation { Label = lon.ToString() + lat, LonDeg = (lon - 'A') * 20 - 170, LatDeg = (lat - 'A') * 10 - 85 });
                }
                return locatorList.Select(l => (RxLocation)l.Clone()).ToList();
            }
        }
    }
}
