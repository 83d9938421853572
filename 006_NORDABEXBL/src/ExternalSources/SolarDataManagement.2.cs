/*
 * Refreshes three solar and geomagnetic data sets and publishes each one into ProgramStorage.
 * ExecuteSolarProcessAsync is the entry point. It registers a running process, then calls the
 * three loaders in a fixed order, checking for shutdown between them, and finally signals the
 * update and sends a notification. Each loader first makes sure a local copy of its source file
 * exists, downloading it when the file is missing or a download is forced and the machine is
 * online. The two text loaders read fixed-column records and the third parses a JSON array. Every
 * loader returns null on any failure, and the caller then keeps the previously stored value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Newtonsoft.Json.Linq;

namespace NORDABEX.BL.ExternalSources;

/// <summary>
/// Business Layer Class provides wrapper for Solar Data retreival
/// </summary>
public class SolarDataManagement
{
    /// <summary>
    /// Executes logic required to refresh the information
    /// </summary>
    public async Task<bool> ExecuteSolarProcessAsync(bool forceDownload)
    {
        // This guard runs before the try block, so returning here skips the finally. A run that is
        // already registered under this process name therefore keeps its entry and is not removed
        // by this call.
        if (ProgramStorage.IsProcessRunning(Constants.PROCESS_NOAA_SOLAR, string.Empty) ||
            Constants.ShutdownTokenSource.IsCancellationRequested)
        {
            LogWriter.Write(Constants.OBSERVATIONS, LogWriter.Level.Attention);

            return false;
        }

        // Offline, the caller's download request is dropped. The loaders can still set
        // forceDownload back to true when their file is missing, but their own internet check then
        // only logs.
        if (!Constants.InternetConnected)
        {
            LogWriter.Write(Constants.ERROR_NO_INET_CONN, LogWriter.Level.Attention);

            forceDownload = false;
        }

        try
        {
            // Registration is paired with RemoveProcess in the finally block. Every exit after
            // this point, including the cancellation returns and exceptions, unregisters the
            // process.
            ProgramStorage.AddProcess(Constants.PROCESS_NOAA_SOLAR, RunningProcessType.Auxiliary, false, string.Empty);

            // A null result leaves the earlier ProgramStorage value in place, so one failed source
            // does not wipe what is already displayed.
            var theGeomagneticData = await LoadDGDSolarDataAsync(forceDownload);

            if (theGeomagneticData != null)
            {
                ProgramStorage.TheGeomagData = theGeomagneticData;
            }

            // Cancelling between steps keeps the sets already assigned but skips
            // GeomagneticDataUpdated and the notification.
            if (Constants.ShutdownTokenSource.IsCancellationRequested)
            {
                return false;
            }

            var theDailySolarData = await LoadDSDSolarDataAsync(forceDownload);

            if (theDailySolarData != null)
            {
                ProgramStorage.TheDailySolarData = theDailySolarData;
            }

            if (Constants.ShutdownTokenSource.IsCancellationRequested)
            {
                return false;
            }

            var thePredictedSunspots = await LoadPredictedSolarDataAsync(forceDownload);

            if (thePredictedSunspots != null)
            {
                ProgramStorage.ThePredictedSunspots = thePredictedSunspots;
            }

            if (Constants.ShutdownTokenSource.IsCancellationRequested)
            {
                return false;
            }

            // This is reached even when all three loaders returned null.
            ProgramStorage.GeomagneticDataUpdated();

            // The suffix depends only on forceDownload, not on what the loaders returned. For
            // example, a caller that passes true while offline had the flag cleared earlier and
            // gets FAILED, and a caller that passes false also gets FAILED.
            ProgramStorage.SendNotification(Constants.NOAA_SOLAR_REFRESHED +
                                            (forceDownload ? Constants.SUCCESS : Constants.FAILED),
                MessageSeverityEnum.Standard);

            // True means the sequence ran to the end, not that each loader produced data.
            return true;
        }
        catch (Exception ex)
        {
            // The loaders catch their own exceptions, so what lands here comes from the storage
            // and notification calls in this block.
            LogWriter.Write(ex);

            return false;
        }
        finally
        {
            ProgramStorage.RemoveProcess(Constants.PROCESS_NOAA_SOLAR, string.Empty);
        }
    }

    /// <summary>
    /// Loads Geomagnetic data from file on local if exists, otherwise from online repository
    /// </summary>
    /// <param name="sourceUrl">Web Source for the file</param>
    public async Task<GeomagneticDataSeries> LoadDGDSolarDataAsync(bool forceDownload,
        string sourceUrl = "")
    {
        // Holds the raw record being parsed so that the exception log names the offending line. It
        // stays empty when the failure happens before parsing starts.
        var currentLine = string.Empty;
        
        try
        {
            LogWriter.Write(Constants.DOWNLOADING_GEOMAG, false);

            var localFile = FwFile.ComposeFilename(Constants.NOAA_SOLAR_LOCAL_FILE,
                ActionEnum.ReadPath,
                false, string.Empty,
                string.Empty);

            // A missing local file forces a download no matter what the caller asked for.
            if (File.Exists(localFile) == false)
            {
                LogWriter.Write(Constants.FILE_NOT_FOUND, false);

                forceDownload = true;
            }

            if (forceDownload)
            {
                // When offline, nothing is downloaded and execution falls through to whatever
                // local file already exists.
                if (Constants.InternetConnected == false)
                {
                    LogWriter.Write(Constants.INTERNET_IS_DOWN, false);
                }
                else
                {
                    if (string.IsNullOrEmpty(sourceUrl))
                    {
                        // The default source comes from configuration, keyed by the process name
                        // and the same constant used for the local file name.
                        sourceUrl =
                            Functions.GetConfigKey(Constants.PROCESS_NOAA_SOLAR, Constants.NOAA_SOLAR_LOCAL_FILE);
                    }

                    LogWriter.Write($"{Constants.DOWNLOADING_FROM} {sourceUrl}", LogWriter.Level.Informative,
                        false);

                    // A failed download is only logged. Parsing continues with any copy already on
                    // disk.
                    if (await FWWeb.DownloadFileFromUrlAsync(sourceUrl, localFile, true) ==
                        false)
                    {
                        LogWriter.Write(Constants.DOWNLOAD_UNSUCCESSFULL, LogWriter.Level.Attention);
                    }
                }
            }

            // Checked again after the download attempt: the file is missing only if it was neither
            // present nor fetched.
            if (File.Exists(localFile) == false)
            {
                LogWriter.Write(Constants.DGD_LOAD_FAILED, false);
                return null;
            }

            var lines = new List<string>();

            using (var reader = new StreamReader(localFile))
            {
                string line;

                while ((line = reader.ReadLine()) != null)
                {
                    // Comment lines and the product header are dropped, and every other line is
                    // trimmed and kept. An empty line is also kept, and Substring(0, 4) then
                    // throws, so the whole load returns null.
                    if (line.StartsWith("#") == false &&
                        line.StartsWith(":Product") == false)
                    {
                        lines.Add(line.Trim());
                    }
                }
            }

            var series = new GeomagneticDataSeries();

            foreach (var dataLine in lines)
            {
                currentLine = dataLine;

                // The date sits in fixed columns: year in characters 0–3, month in 5–6 and day in
                // 8–9. The separators at 4 and 7 are skipped.
                var year = int.Parse(dataLine.Substring(0, 4));
                var month = int.Parse(dataLine.Substring(5, 2));
                var day = int.Parse(dataLine.Substring(8, 2));

                // The A indices are read from three-character fields at columns 13, 36 and 59.
                // int.Parse accepts the surrounding spaces of right-aligned numbers.
                var aIndexMiddleLatitude = int.Parse(dataLine.Substring(13, 3));
                var aIndexHighLatitude = int.Parse(dataLine.Substring(36, 3));
                var aIndexPlanetary = int.Parse(dataLine.Substring(59, 3));
                var geomagneticData =
                    new GeomagneticData {InformationData = new DateTime(year, month, day)};

                geomagneticData.AIndexMiddleLatitude = aIndexMiddleLatitude;
                geomagneticData.AIndexHighLatitude = aIndexHighLatitude;
                geomagneticData.AIndexPlanetary = aIndexPlanetary;

                // Each day holds eight three-hour slots, at hours 0, 3 and so on up to 21. For
                // slot i, middle latitude K is read at 17+2i and high latitude K at 40+2i, both
                // two characters wide. Planetary K is read at 64+6i, five characters wide, through
                // FwStrings.StringToDouble with -1 as its second argument.
                GeomagneticDataDetail detail =
                    new()
                    {
                        InformationData = new DateTime(year, month,
                            day, 0, 0, 0),
                        KIndexMiddleLatitude = int.Parse(dataLine.Substring(17, 2)),
                        KIndexHighLatitude = int.Parse(dataLine.Substring(40, 2)),
                        KIndexPlanetary = FwStrings.StringToDouble(dataLine.Substring(64, 5), -1)
                    };

                geomagneticData.HourlyDetail.Add(detail);

                // Second slot (i=1): the columns shift to 19, 42 and 70, following the 2, 2 and 6
                // strides.
                detail =
                    new()
                    {
                        InformationData = new DateTime(year, month,
                            day, 3, 0, 0),
                        KIndexMiddleLatitude = int.Parse(dataLine.Substring(19, 2)),
                        KIndexHighLatitude = int.Parse(dataLine.Substring(42, 2)),
                        KIndexPlanetary = FwStrings.StringToDouble(dataLine.Substring(70, 5), -1)
                    };

                geomagneticData.HourlyDetail.Add(detail);

                detail =
                    new()
                    {
                        InformationData = new DateTime(year, month,
                            day, 6, 0, 0),
                        KIndexMiddleLatitude = int.Parse(dataLine.Substring(21, 2)),
                        KIndexHighLatitude = int.Parse(dataLine.Substring(44, 2)),
                        KIndexPlanetary = FwStrings.StringToDouble(dataLine.Substring(76, 5), -1)
                    };

                geomagneticData.HourlyDetail.Add(detail);

                // Hour-9 slot (i=3): 17+6=23, 40+6=46 and 64+18=82.
                detail =
                    new()
                    {
                        InformationData = new DateTime(year, month,
                            day, 9, 0, 0),
                        KIndexMiddleLatitude = int.Parse(dataLine.Substring(23, 2)),
                        KIndexHighLatitude = int.Parse(dataLine.Substring(46, 2)),
                        KIndexPlanetary = FwStrings.StringToDouble(dataLine.Substring(82, 5), -1)
                    };

                geomagneticData.HourlyDetail.Add(detail);

                detail =
                    new()
                    {
                        InformationData = new DateTime(year, month,
                            day, 12, 0, 0),
                        KIndexMiddleLatitude = int.Parse(dataLine.Substring(25, 2)),
                        KIndexHighLatitude = int.Parse(dataLine.Substring(48, 2)),
                        KIndexPlanetary = FwStrings.StringToDouble(dataLine.Substring(88, 5), -1)
                    };

                geomagneticData.HourlyDetail.Add(detail);

                detail =
                    new()
                    {
                        InformationData = new DateTime(year, month,
                            day, 15, 0, 0),
                        KIndexMiddleLatitude = int.Parse(dataLine.Substring(27, 2)),
                        KIndexHighLatitude = int.Parse(dataLine.Substring(50, 2)),
                        KIndexPlanetary = FwStrings.StringToDouble(dataLine.Substring(94, 5), -1)
                    };

                geomagneticData.HourlyDetail.Add(detail);

                detail =
                    new()
                    {
                        InformationData = new DateTime(year, month,
                            day, 18, 0, 0),
                        KIndexMiddleLatitude = int.Parse(dataLine.Substring(29, 2)),
                        KIndexHighLatitude = int.Parse(dataLine.Substring(52, 2)),
                        KIndexPlanetary = FwStrings.StringToDouble(dataLine.Substring(100, 5), -1)
                    };

                geomagneticData.HourlyDetail.Add(detail);

                // The last planetary field ends at character 110, so any kept line shorter than
                // 111 characters throws and fails the whole file.
                detail =
                    new()
                    {
                        InformationData = new DateTime(year, month,
                            day, 21, 0, 0),
                        KIndexMiddleLatitude = int.Parse(dataLine.Substring(31, 2)),
                        KIndexHighLatitude = int.Parse(dataLine.Substring(54, 2)),
                        KIndexPlanetary = FwStrings.StringToDouble(dataLine.Substring(106, 5), -1)
                    };

                geomagneticData.HourlyDetail.Add(detail);

                series.Add(geomagneticData);
            }

            // This runs after every day has been added, even when the file produced no data lines.
            series.SetActual();

            // The timestamp records when parsing happened, in UTC. It is set even when the local
            // file was an old copy that was not downloaded again.
            series.UpdateTime = DateTime.UtcNow;

            LogWriter.Write(Constants.DGD_SUCCESS, LogWriter.Level.Informative, false);

            return series;
        }
        catch (Exception e)
        {
            // A single malformed record discards the whole series, and the log entry appends that
            // record.
            LogWriter.Write(
                Constants.EXCEPTION_UPON_OBTAINING_DGD_SOLAR_DATA + currentLine, e);

            return null;
        }
    }

    /// <summary>
    /// Loads DSD from file on local if exists, otherwise from online repository
    /// </summary>
    /// <param name="sourceUrl">Web Source for the file</param>
    public async Task<DailySolarDataSeries> LoadDSDSolarDataAsync(bool forceDownload,
        string sourceUrl = "")
    {
        var currentLine = string.Empty;
        
        try
        {
            LogWriter.Write(Constants.DOWNLOADING_DSD, false);

            var localFile = FwFile.ComposeFilename(Constants.NOAA_DAILY_FILE,
                ActionEnum.ReadPath,
                false, string.Empty,
                string.Empty);

            if (File.Exists(localFile) == false)
            {
                // This mirrors the geomagnetic loader, except the missing file is logged at
                // Attention level.
                LogWriter.Write(Constants.FILE_NOT_FOUND, LogWriter.Level.Attention);

                forceDownload = true;
            }

            if (forceDownload)
            {
                if (Constants.InternetConnected == false)
                {
                    LogWriter.Write(Constants.INTERNET_IS_DOWN, false);
                }
                else
                {
                    if (string.IsNullOrEmpty(sourceUrl))
                    {
                        sourceUrl =
                            Functions.GetConfigKey(Constants.PROCESS_NOAA_SOLAR, Constants.NOAA_DAILY_FILE);
                    }

                    LogWriter.Write($"{Constants.DOWNLOADING_FROM} {sourceUrl}", LogWriter.Level.Informative,
                        false);

                    if (await FWWeb.DownloadFileFromUrlAsync(sourceUrl, localFile, true) ==
                        false)
                    {
                        LogWriter.Write(Constants.DOWNLOAD_UNSUCCESSFULL, LogWriter.Level.Attention);
                    }
                }
            }

            if (File.Exists(localFile) == false)
            {
                LogWriter.Write(Constants.DSD_LOAD_FAILED, LogWriter.Level.Attention);
                return null;
            }

            var lines = new List<string>();

            using (var reader = new StreamReader(localFile))
            {
                string line;

                while ((line = reader.ReadLine()) != null)
                {
                    if (line.StartsWith("#") == false &&
                        line.StartsWith(":Product") == false)
                    {
                        lines.Add(line.Trim());
                    }
                }
            }

            var series = new DailySolarDataSeries();

            // Declared outside the loop so that, after the loop, it holds the last parsed record.
            DailySolarData dailyData = null;
            
            foreach (var dataLine in lines)
            {
                currentLine = dataLine;

                var year = int.Parse(dataLine.Substring(0, 4));
                var month = int.Parse(dataLine.Substring(5, 2));
                var day = int.Parse(dataLine.Substring(8, 2));

                dailyData = new DailySolarData
                {
                    InformationDate = new DateTime(year,
                        month, day)
                };

                // The fixed columns are radio flux at 12–14, sunspot number at 19–21, sunspot area
                // at 27–30 and new regions at 34–37.
                dailyData.RadioFlux =
                    int.Parse(dataLine.Substring(12, 3));
                dailyData.SescSunspotNumber =
                    int.Parse(dataLine.Substring(19, 3));
                dailyData.SunspotArea =
                    int.Parse(dataLine.Substring(27, 4));
                dailyData.NewRegions =
                    int.Parse(dataLine.Substring(34, 4).Trim());

                // This value is kept as trimmed text without parsing, so any four characters at
                // column 49 are accepted.
                dailyData.XRayBackgroundFlux =
                    dataLine.Substring(49, 4).Trim();
                // The C, M, X and S flare counts are two-character fields at 55, 58, 61 and 64,
                // each trimmed before parsing.
                dailyData.XRayFlareClassC =
                    int.Parse(dataLine.Substring(55, 2).Trim());
                dailyData.XRayFlareClassM =
                    int.Parse(dataLine.Substring(58, 2).Trim());
                dailyData.XRayFlareClassX =
                    int.Parse(dataLine.Substring(61, 2).Trim());
                dailyData.XRayFlareClassS =
                    int.Parse(dataLine.Substring(64, 2).Trim());

                // The optical counts are at 67, 70 and 73, so kept lines need at least 75
                // characters.
                dailyData.OpticalFlare1 =
                    int.Parse(dataLine.Substring(67, 2).Trim());
                dailyData.OpticalFlare2 =
                    int.Parse(dataLine.Substring(70, 2).Trim());
                dailyData.OpticalFlare3 =
                    int.Parse(dataLine.Substring(73, 2).Trim());

                series.Add(dailyData);
            }

            // The actual value is a clone of the last line in file order, separate from the object
            // held in the list. If the file had no data lines, dailyData is null and this throws,
            // which the catch turns into a null result.
            series.ActualSolarData = (DailySolarData) dailyData.Clone();

            // As with the geomagnetic data, this is the parse time in UTC, not the age of the
            // file.
            series.UpdateTime = DateTime.UtcNow;

            LogWriter.Write(Constants.DSD_SUCCESS, LogWriter.Level.Informative, false);

            return series;
        }
        catch (Exception e)
        {
            LogWriter.Write(
                Constants.EXCEPTION_UPON_OBTAINING_DSD_SOLAR_DATA + currentLine, e);

            return null;
        }
    }

    /// <summary>
    /// Loads PSD from file on local if exists, otherwise from online repository
    /// </summary>
    /// <param name="sourceUrl">Web Source for the file</param>
    public async Task<PredictedSunspotSeries> LoadPredictedSolarDataAsync(bool forceDownload,
        string sourceUrl = "")
    {
        var currentLine = string.Empty;
        
        try
        {
            LogWriter.Write(Constants.DOWNLOADING_PSD, false);
            var localFile = FwFile.ComposeFilename(Constants.NOAA_PREDICTED_FILE,
                ActionEnum.ReadPath,
                false, string.Empty,
                string.Empty);
            // The missing-file check and the internet check follow the same pattern as the other
            // two loaders.
            if (File.Exists(localFile) == false)
            {
                LogWriter.Write(Constants.FILE_NOT_FOUND, LogWriter.Level.Attention);

                forceDownload = true;
            }

            if (forceDownload)
            {
                if (Constants.InternetConnected == false)
                {
                    LogWriter.Write(Constants.INTERNET_IS_DOWN, false);
                }
                else
                {
                    if (string.IsNullOrEmpty(sourceUrl))
                    {
                        sourceUrl =
                            Functions.GetConfigKey(Constants.PROCESS_NOAA_SOLAR, Constants.NOAA_PREDICTED_FILE);
                    }

                    LogWriter.Write($"{Constants.DOWNLOADING_FROM} {sourceUrl}", LogWriter.Level.Informative,
                        false);

                    // Unlike the other loaders, a failed download returns null straight away, even
                    // when an older local copy exists.
                    if (await FWWeb.DownloadFileFromUrlAsync(sourceUrl, localFile, true) ==
                        false)
                    {
                        LogWriter.Write(Constants.DOWNLOAD_UNSUCCESSFULL, LogWriter.Level.Attention);

                        return null;
                    }
                }
            }

            if (File.Exists(localFile) == false)
            {
                LogWriter.Write(Constants.PSD_LOAD_FAILED, LogWriter.Level.Attention);
                return null;
            }

            // The whole file must be a single JSON array. Children<JObject> skips any element that
            // is not an object.
            var items =
                JArray.Parse(FwFile.LoadFile(localFile, string.Empty));

            var series = new PredictedSunspotSeries();

            foreach (var item in items.Children<JObject>())
            {
                currentLine = item.ToString();

                // The year is read from characters 0–3 of time-tag and the month from 5–6, and the
                // day is fixed to 1. A record without time-tag makes the indexer return null,
                // ToString then throws, and the whole load fails.
                var year =
                    int.Parse(item["time-tag"].ToString().Substring(0, 4));
                var month =
                    int.Parse(item["time-tag"].ToString().Substring(5, 2));

                var predictedSunspot =
                    new PredictedSunspot { InformationData = new DateTime(year, month, 1) };

                // Each of the six values goes through FwStrings.StringToDouble with 0 as its
                // second argument. A key that is missing throws in the same way as a missing
                // time-tag.
                predictedSunspot.SunspotPredicted =
                    FwStrings.StringToDouble(item["predicted_ssn"].ToString(), 0);
                predictedSunspot.SunspotHigh =
                    FwStrings.StringToDouble(item["high_ssn"].ToString(), 0);
                predictedSunspot.SunspotLow =
                    FwStrings.StringToDouble(item["low_ssn"].ToString(), 0);
                predictedSunspot.RadioFluxPredicted =
                    FwStrings.StringToDouble(item["predicted_f10.7"].ToString(), 0);
                predictedSunspot.RadioFluxHigh =
                    FwStrings.StringToDouble(item["high_f10.7"].ToString(), 0);
                predictedSunspot.RadioFluxLow =
                    FwStrings.StringToDouble(item["low_f10.7"].ToString(), 0);

                series.Add(predictedSunspot);
            }

            // This series has no step that sets a current value. Only the list and its timestamp
            // are filled.
            series.UpdateTime = DateTime.UtcNow;

            LogWriter.Write(Constants.PSD_SUCCESS, LogWriter.Level.Informative, false);

            return series;
        }
        catch (Exception e)
        {
            // The log appends the JSON text of the element being parsed when the failure occurred.
            LogWriter.Write(
                Constants.EXCEPTION_UPON_OBTAINING_PSD_SOLAR_DATA + currentLine, e);

            return null;
        }
    }
}
