/*
 * Refreshes three space-weather datasets: daily geomagnetic indices, daily solar activity, and
 * monthly predicted sunspot and radio-flux values. Each dataset is read from a cached file, which
 * is downloaded again when a refresh is requested or the file is missing. ExecuteSolarProcessAsync
 * registers a running-process entry in ProgramStorage, calls the three loaders in a fixed order
 * and stores each non-null result there. It then signals the update and sends a notification, and
 * removes the process entry in its finally block. Each loader follows the same pattern: compose
 * the cache path, force a download if the file is absent, download only while connected, then
 * parse either fixed-column text or a JSON array. Each loader logs and returns null when the file
 * is missing or parsing throws, so ProgramStorage keeps its previous value for that dataset.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.DAL.EXTDATA;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Newtonsoft.Json.Linq;
using static NORDABEX.Common.Constants;

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// Holds no state of its own; every method works only with its parameters, the cache files and
    /// the shared ProgramStorage, logging and connectivity members.
    /// </summary>
    public class SolarDataManagement
    {
        #region Constructors
        public SolarDataManagement()
        {
        }
        #endregion

        #region Publics
        /// <summary>
        /// Returns true once all three loaders have been attempted, even if some or all of them
        /// returned null. Returns false when the process is already registered, when shutdown is
        /// requested, or when an exception escapes the steps.
        /// </summary>
        public async Task<bool> ExecuteSolarProcessAsync(bool pForceDownload)
        {
            // The process entry keyed by ClassInfo.Comp1 acts as a re-entry guard. A second call
            // made while one is registered logs and leaves without touching storage or the entry.
            if (ProgramStorage.IsProcessRunning(ClassInfo.Comp1, string.Empty) ||
                ShutdownTokenSource.IsCancellationRequested)
            { 
                LogWriter.Write(MethodBase.Comp1, LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 29);
                return false;
            }

            // When offline, the forced refresh is turned off, so the loaders parse their cached
            // files and the notification reads as offline-processed.
            if (!InternetConnected)
            {
                LogWriter.Write(MethodBase.Comp2, LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 35);
                // A loader can still set its own copy to true when its cache file is missing, but
                // it will then skip the download because it is offline.
                pForceDownload = false;
            }

            // The finally block removes the process entry on every exit from here, including the
            // cancellation returns and caught exceptions, so the guard above does not stay set.
            try
            {
                //Create a Process Entry ----------------------------
                ProgramStorage.AddProcess(ClassInfo.Comp1, RunningProcessType.Download, false, string.Empty);
                //---------------------------------------------------
                var myDGD = await LoadDGDSolarDataAsync(pForceDownload);
                // A null result keeps the previously stored geomagnetic series instead of clearing
                // it.
                if (myDGD != null)
                {
                     ProgramStorage.TheGeomagData = myDGD;
                }

                // Cancellation is checked between loaders. A series stored before the check stays
                // in ProgramStorage, but GeomagneticDataUpdated and the notification are skipped.
                if (ShutdownTokenSource.IsCancellationRequested) return false;
                var myDSD = await LoadDSDSolarDataAsync(pForceDownload);
                if (myDSD != null)
                {
                    ProgramStorage.TheDailySolarData = myDSD;
                }

                if (ShutdownTokenSource.IsCancellationRequested) return false;
                var myPST = await LoadPredictedSolarDataAsync(pForceDownload);
                if (myPST != null)
                {
                    ProgramStorage.ThePredictedSunspots = myPST;
                }

                if (ShutdownTokenSource.IsCancellationRequested) return false;
                // Runs only after all three loaders have been attempted, whether or not each one
                // produced data.
                ProgramStorage.GeomagneticDataUpdated();

                // The wording depends on pForceDownload after the offline override, not on whether
                // any download actually succeeded.
                ProgramStorage.SendNotification($"{GeomagneticDataSource.Name} Updated {(pForceDownload ? "with Actual Data" : "OFFLINE Processed")}");
                return true;
            }
            catch (Exception e)
            {
                LogWriter.Write(e, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 76);
                return false;
            }
            finally
            {
                //Removes the Process Entry ---------------------------
                ProgramStorage.RemoveProcess(ClassInfo.Comp1, string.Empty);
                //-----------------------------------------------------  
            }
        }
        /// <summary>
        /// Parses the fixed-column daily geomagnetic report into one record per day, each with
        /// eight three-hour details. A non-empty pGeomagneticUrl replaces the "GeomagneticURL"
        /// config value.
        /// </summary>
        public async Task<GeomagneticDataSeries> LoadDGDSolarDataAsync(bool pForceDownload, String pGeomagneticUrl = "")
        {
            // Despite its name, this holds the record line being parsed, so the catch log can show
            // which line failed.
            var myFetchURL = string.Empty;
            try
            {
                LogWriter.Write("Retrieiving Geomagnetic Data Report From DisK", false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 97);
                var myFullPath = FwFile.ComposeFilename(Constants.CacheReference.Downloads, ActionEnum.Internal, false, string.Empty, string.Empty);

                // With no cache file, the method forces a download regardless of the caller's
                // flag.
                if (!File.Exists(myFullPath))
                {
                    LogWriter.Write("Cache for SolarDGData does not exists, setting it to Extract.", false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 102);
                    pForceDownload = true;
                }

                if (pForceDownload)
                {
                    // Offline with no cache file, the method falls through to the existence check
                    // below and returns null.
                    if (!InternetConnected)
                    {
                        LogWriter.Write("Using Cached, Skipping Geomagnetic Download", false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 124);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(pGeomagneticUrl))
                        {
                            pGeomagneticUrl = Functions.GetConfigKey(ClassInfo.Comp1, "GeomagneticURL");
                        }

                        LogWriter.Write($"Using URL {pGeomagneticUrl}", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 115);
                        // A failed download is only logged. Parsing then continues with whatever
                        // file already exists at the path.
                        if (!(await FWWeb.DownloadFileFromUrlAsync(pGeomagneticUrl, myFullPath, true)))
                        {
                            LogWriter.Write("Unable to access " + GeomagneticDataSource.Name, LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 119);
                        }
                    }
                }

                // Reached by both the cached and the downloaded path, so null here means neither
                // produced a file.
                if (!File.Exists(myFullPath))
                {
                    LogWriter.Write("File " + GeomagneticDataSource.Name + " not found, or restricted connection", false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 130);
                    return null;
                }

                //Here begins the Real Stuff ....now read the file, "rb"

                var myFileRecords = new List<string>();
                string myLine;
                using (var file = new StreamReader(myFullPath))
                {
                    while ((myLine = file.ReadLine()) != null)
                    {
                        // Lines starting with '@' or '=' are skipped as header lines; every other
                        // line is trimmed and kept. A blank line is kept too, and makes Substring
                        // throw, so the whole load returns null.
                        if (!myLine.StartsWith("@") && !myLine.StartsWith("="))
                        {
                            myFileRecords.Add(myLine.Trim());
                        }
                    }
                }
                
                var myStatistics = new GeomagneticDataSeries();                
                foreach (var myItem in myFileRecords)
                {
                    myFetchURL = myItem;
                    // Column positions are counted on the trimmed line: year at 0-3, month at 5-6,
                    // day at 8-9. The three A indices take three characters each, starting at 13,
                    // 36 and 59. int.Parse accepts leading spaces in these fields.
                    var myYYYY = int.Parse(myItem.Substring(0, 4));
                    var myMM = int.Parse(myItem.Substring(5, 2));
                    var myDD = int.Parse(myItem.Substring(8, 2));
                    var myAIdx = int.Parse(myItem.Substring(13, 3));
                    var myAIdxHigh = int.Parse(myItem.Substring(36, 3));
                    var myAIdxPlanetary = int.Parse(myItem.Substring(59, 3));

                    // Both the record and its details are stamped with the day at midnight; the
                    // detail hour comes from its slot.
                    var myRecord = new GeomagneticData();
                    myRecord.InformationData = new DateTime(myYYYY, myMM, myDD);
                    myRecord.AIndexMiddleLatitude = myAIdx;
                    myRecord.AIndexHighLatitude = myAIdxHigh;
                    myRecord.AIndexPlanetary = myAIdxPlanetary;
                    
                    // Eight slots cover hours 0, 3, …, 21. For slot n, middle-latitude K starts at
                    // 17+2n, high-latitude K at 40+2n (two characters each), and planetary K at
                    // 64+6n (five characters). For example, hour 9 is n=3, giving columns 23, 46
                    // and 82, as used below.
                    var myDetail = new GeomagneticDataDetail();
                    myDetail.InformationData = new DateTime(myYYYY, myMM, myDD, 0, 0, 0);
                    myDetail.KIndexMiddleLatitude = int.Parse(myItem.Substring(17, 2));
                    myDetail.KIndexHighLatitude = int.Parse(myItem.Substring(40, 2));
                    // The planetary K value is parsed as a double with StringToDouble, passing -1,
                    // unlike the integer K fields.
                    myDetail.KIndexPlanetary = myItem.Substring(64, 5).StringToDouble(-1);
                    myRecord.HourlyDetail.Add(myDetail);

                    myDetail = new GeomagneticDataDetail();                    
                    myDetail.InformationData = new DateTime(myYYYY, myMM, myDD, 3, 0, 0);
                    myDetail.KIndexMiddleLatitude = int.Parse(myItem.Substring(19, 2));
                    myDetail.KIndexHighLatitude = int.Parse(myItem.Substring(42, 2));
                    myDetail.KIndexPlanetary = myItem.Substring(70, 5).StringToDouble(-1);
                    myRecord.HourlyDetail.Add(myDetail);

                    myDetail = new GeomagneticDataDetail();                    
                    myDetail.InformationData = new DateTime(myYYYY, myMM, myDD, 6, 0, 0);
                    myDetail.KIndexMiddleLatitude = int.Parse(myItem.Substring(21, 2));
                    myDetail.KIndexHighLatitude = int.Parse(myItem.Substring(44, 2));
                    myDetail.KIndexPlanetary = myItem.Substring(76, 5).StringToDouble(-1);
                    myRecord.HourlyDetail.Add(myDetail);

                    myDetail = new GeomagneticDataDetail();                    
                    myDetail.InformationData = new DateTime(myYYYY, myMM, myDD, 9, 0, 0);
                    myDetail.KIndexMiddleLatitude = int.Parse(myItem.Substring(23, 2));
                    myDetail.KIndexHighLatitude = int.Parse(myItem.Substring(46, 2));
                    myDetail.KIndexPlanetary = myItem.Substring(82, 5).StringToDouble(-1);
                    myRecord.HourlyDetail.Add(myDetail);

                    myDetail = new GeomagneticDataDetail();                    
                    myDetail.InformationData = new DateTime(myYYYY, myMM, myDD, 12, 0, 0);
                    myDetail.KIndexMiddleLatitude = int.Parse(myItem.Substring(25, 2));
                    myDetail.KIndexHighLatitude = int.Parse(myItem.Substring(48, 2));
                    myDetail.KIndexPlanetary = myItem.Substring(88, 5).StringToDouble(-1);
                    myRecord.HourlyDetail.Add(myDetail);

                    myDetail = new GeomagneticDataDetail();                    
                    myDetail.InformationData = new DateTime(myYYYY, myMM, myDD, 15, 0, 0);
                    myDetail.KIndexMiddleLatitude = int.Parse(myItem.Substring(27, 2));
                    myDetail.KIndexHighLatitude = int.Parse(myItem.Substring(50, 2));
                    myDetail.KIndexPlanetary = myItem.Substring(94, 5).StringToDouble(-1);
                    myRecord.HourlyDetail.Add(myDetail);

                    myDetail = new GeomagneticDataDetail();                    
                    myDetail.InformationData = new DateTime(myYYYY, myMM, myDD, 18, 0, 0);
                    myDetail.KIndexMiddleLatitude = int.Parse(myItem.Substring(29, 2));
                    myDetail.KIndexHighLatitude = int.Parse(myItem.Substring(52, 2));
                    myDetail.KIndexPlanetary = myItem.Substring(100, 5).StringToDouble(-1);
                    myRecord.HourlyDetail.Add(myDetail);

                    myDetail = new GeomagneticDataDetail();                    
                    myDetail.InformationData = new DateTime(myYYYY, myMM, myDD, 21, 0, 0);
                    myDetail.KIndexMiddleLatitude = int.Parse(myItem.Substring(31, 2));
                    myDetail.KIndexHighLatitude = int.Parse(myItem.Substring(54, 2));
                    myDetail.KIndexPlanetary = myItem.Substring(106, 5).StringToDouble(-1);
                    myRecord.HourlyDetail.Add(myDetail);

                    // Records are added in file order, one per kept line.
                    myStatistics.Add(myRecord);
                }

                // Called only after every record has been added, then the series is stamped with
                // the UTC refresh time.
                myStatistics.SetActual();
                myStatistics.UpdateTime = DateTime.UtcNow;
                LogWriter.Write("DGDfile Updated from " + GeomagneticDataSource.Name, LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 246);
                return myStatistics;
            }
            catch (Exception e)
            {
                // Any IO or parse failure discards the whole series rather than returning the
                // records parsed so far.
                LogWriter.Write("Problem reading DGD file " + myFetchURL, e, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 251);
                return null;
            }
        }
        /// <summary>
        /// Parses the fixed-column daily solar report, taking its URL from the "SScURL" config key
        /// unless pGeomagneticUrl is given. Its download and cache handling match
        /// LoadDGDSolarDataAsync, including continuing with the existing file after a failed
        /// download.
        /// </summary>
        public async Task<DailySolarDataSeries> LoadDSDSolarDataAsync(bool pForceDownload, String pGeomagneticUrl="")
        {
            // Holds the current record line for the error log.
            var myFetchURL = string.Empty;
            try
            {
                LogWriter.Write("Retrieiving Daily Solar Data Report From DisK", false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2,268);
                var myFullPath = FwFile.ComposeFilename(Constants.CacheReference.SolarDSData, ActionEnum.Internal, false, string.Empty, string.Empty);

                // A missing SolarDSData cache forces a download regardless of the caller's flag.
                if (!File.Exists(myFullPath))
                {
                    LogWriter.Write("Cache for SolarDSData does not exists, setting it to Extract.", LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2,273);
                    pForceDownload = true;
                }
                if (pForceDownload)
                {
                    if (!InternetConnected)
                    {
                        LogWriter.Write("Using Cached, Skipping Geomagnetic Download", false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 295);
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(pGeomagneticUrl))
                        {
                            pGeomagneticUrl = Functions.GetConfigKey(ClassInfo.Comp1, "SScURL");
                        }
                        LogWriter.Write($"Using URL {pGeomagneticUrl}", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 285);
                        if (!(await FWWeb.DownloadFileFromUrlAsync(pGeomagneticUrl, myFullPath, true)))
                        {
                            LogWriter.Write("Unable to access " + GeomagneticDataSource.Name, LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 290);
                        }
                    }
                }

                // Null here means neither the cache nor the download produced a file.
                if (!File.Exists(myFullPath))
                {
                    LogWriter.Write("File " + GeomagneticDataSource.Name + " not found, or restricted connection", LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 301);
                    return null;
                }

                //Here begins the Real Stuff ....now read the file
                var myFileRecords = new List<string>();
                string myLine;
                using (var file = new StreamReader(myFullPath))
                {
                    while ((myLine = file.ReadLine()) != null)
                    {
                        // Header lines starting with '@' or '=' are skipped, and columns are
                        // counted on the trimmed line.
                        if (!myLine.StartsWith("@") && !myLine.StartsWith("="))
                        {
                            myFileRecords.Add(myLine.Trim());
                        }
                    }
                }

                var myStatistics = new DailySolarDataSeries();
                // Declared outside the loop so that, after it, it still refers to the last parsed
                // record.
                DailySolarData myRecord = null;
                foreach (var myItem in myFileRecords)
                {
                    myFetchURL = myItem;
                    // The date occupies columns 0-3, 5-6 and 8-9, the same layout as the
                    // geomagnetic report.
                    var myYYYY = int.Parse(myItem.Substring(0, 4));
                    var myMM = int.Parse(myItem.Substring(5, 2));
                    var myDD = int.Parse(myItem.Substring(8, 2));                    

                    myRecord = new DailySolarData();
                    myRecord.InformationDate = new DateTime(myYYYY, myMM, myDD);
                    // Radio flux uses columns 12-14, sunspot number 19-21, sunspot area 27-30 and
                    // new regions 34-37.
                    myRecord.RadioFlux = int.Parse(myItem.Substring(12, 3));
                    myRecord.SescSunspotNumber = int.Parse(myItem.Substring(19, 3));
                    myRecord.SunspotArea = int.Parse(myItem.Substring(27, 4));
                    myRecord.NewRegions = int.Parse(myItem.Substring(34, 4).Trim());
                    // The X-ray background at columns 49-52 is kept as trimmed text, not parsed as
                    // a number.
                    myRecord.XRayBackgroundFlux = myItem.Substring(49, 4).Trim();
                    // The seven two-character counts start every three columns: 55, 58, 61 and 64
                    // for the X-ray classes, then 67, 70 and 73 for the optical ones.
                    myRecord.XRayFlareClassC = int.Parse(myItem.Substring(55, 2).Trim());
                    myRecord.XRayFlareClassM = int.Parse(myItem.Substring(58, 2).Trim());
                    myRecord.XRayFlareClassX = int.Parse(myItem.Substring(61, 2).Trim());
                    myRecord.XRayFlareClassS = int.Parse(myItem.Substring(64, 2).Trim());
                    myRecord.OpticalFlare1 = int.Parse(myItem.Substring(67, 2).Trim());
                    myRecord.OpticalFlare2 = int.Parse(myItem.Substring(70, 2).Trim());
                    myRecord.OpticalFlare3 = int.Parse(myItem.Substring(73, 2).Trim());

                    myStatistics.Add(myRecord);
                }

                // The last line of the file becomes ActualSolarData, as a clone of that record. If
                // no record lines were kept, myRecord is still null, so this throws and the method
                // returns null.
                myStatistics.ActualSolarData = (DailySolarData)myRecord.Clone();
                myStatistics.UpdateTime = DateTime.UtcNow;
                LogWriter.Write("SSCfile Updated from " + GeomagneticDataSource.Name, LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 370);
                return myStatistics;
            }
            catch (Exception e)
            {
                // The logged line is the last one attempted, which is the failing line when
                // parsing threw.
                LogWriter.Write("Problem reading SSC file " + myFetchURL, e, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2,375);
                return null;
            }
        }
        /// <summary>
        /// Parses the predicted-values JSON array into monthly entries, taking its URL from the
        /// "SolarPredictedURL" config key unless pGeomagneticUrl is given.
        /// </summary>
        public async Task<PredictedSunspotSeries> LoadPredictedSolarDataAsync(bool pForceDownload, String pGeomagneticUrl="")
        {
            var myFetchURL = string.Empty;
            try
            {
                LogWriter.Write("Retrieiving Predicted Solar Data From DisK", false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2,393);
                var myFullPath = FwFile.ComposeFilename(Constants.CacheReference.SolarData, ActionEnum.Internal, false, string.Empty, string.Empty);

                // A missing SolarData cache forces a download regardless of the caller's flag.
                if (!File.Exists(myFullPath))
                {
                    LogWriter.Write("Cache for Solar Predicted Data does not exists, setting it to Extract.", LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2,398);
                    pForceDownload = true;
                }
                if (pForceDownload)
                {
                    if (!InternetConnected)
                    {
                        LogWriter.Write("Using Cached, Skipping Geomagnetic Download", false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 423);
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(pGeomagneticUrl))
                        {
                            pGeomagneticUrl = Functions.GetConfigKey(ClassInfo.Comp1, "SolarPredictedURL");
                        }
                        LogWriter.Write($"Using URL {pGeomagneticUrl}", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 412);
                        // Unlike the other two loaders, a failed download here returns null at
                        // once instead of falling back to the cached file.
                        if (!(await FWWeb.DownloadFileFromUrlAsync(pGeomagneticUrl, myFullPath, true)))
                        {
                            LogWriter.Write("Unable to access " + GeomagneticDataSource.Name, LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 417);
                            return null;
                        }
                    }
                }

                // Reached offline, or after a successful download; null means no file is at the
                // path.
                if (!File.Exists(myFullPath))
                {
                    LogWriter.Write("File " + GeomagneticDataSource.Name + " not found, or restricted connection", LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 429);
                    return null;
                }

                //Here begins the Real Stuff
                var myList = JArray.Parse(myFullPath.LoadFile(string.Empty));

                var myStatistics = new PredictedSunspotSeries();
                // Only object elements are visited; any other kind of element in the array is
                // ignored.
                foreach (var myResult in myList.Children<JObject>())
                {
                    // Holds the JSON text of the current object so the catch log shows which entry
                    // failed.
                    myFetchURL = myResult.ToString();
                    // "time-tag" must start with a four-digit year, a separator and a two-digit
                    // month, as in "YYYY-MM". Each entry is dated the first day of that month.
                    var myYear = int.Parse(myResult["time-tag"].ToString().Substring(0, 4));
                    var myMonth = int.Parse(myResult["time-tag"].ToString().Substring(5, 2));

                    var myRecord = new PredictedSunspot();
                    myRecord.InformationData = new DateTime(myYear, myMonth, 1);
                    // A missing key makes the indexer return null, so ToString throws and the
                    // whole series is discarded.
                    myRecord.SunspotPredicted = myResult["predicted_ssn"].ToString().StringToDouble();
                    myRecord.SunspotHigh = myResult["high_ssn"].ToString().StringToDouble();
                    myRecord.SunspotLow = myResult["low_ssn"].ToString().StringToDouble();
                    myRecord.RadioFluxPredicted = myResult["predicted_f10.7"].ToString().StringToDouble();
                    myRecord.RadioFluxHigh = myResult["high_f10.7"].ToString().StringToDouble();
                    myRecord.RadioFluxLow = myResult["low_f10.7"].ToString().StringToDouble();
                    myStatistics.Add(myRecord);
                }

                // This series gets only the refresh time, without the actual-value step the other
                // two loaders apply.
                myStatistics.UpdateTime = DateTime.UtcNow;
                LogWriter.Write("PSTfile Updated from " + GeomagneticDataSource.Name, LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 457);
                return myStatistics;
            }
            catch (Exception e)
            {
                // Any failure discards the whole series and logs the JSON of the entry being read.
                LogWriter.Write("Problem reading PST file " + myFetchURL, e, LogWriter.LogTarget.SOFTWARE, MethodBase.Comp4, ClassInfo.Comp2, 462);
                return null;
            }
        }
        #endregion

    }
}
