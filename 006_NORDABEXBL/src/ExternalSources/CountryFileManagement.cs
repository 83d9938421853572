/*
 * Keeps the program's country prefix data (a CTItems collection) in ProgramStorage.CTYData. It
 * reads the data from a JSON file under the program folder, or downloads and parses a text source
 * when that file is absent, unreadable or a download is forced. Parsing turns the downloaded lines
 * into CTItem entries, each with its own prefixes, then writes them back to that same JSON file so
 * the next load can read it directly. A manual update does not download anything here: it only
 * queues the LoadCTYData schedule. It is refused while the download's process key is registered in
 * ProgramStorage, or when the last run was under 12 hours ago.
 */
using NORDABEX.BE.External;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// Holds no state of its own; every result is stored in ProgramStorage or on disk.
    /// </summary>
    public class CountryFileManagement
    {
        public CountryFileManagement()
        {

        }

        /// <summary>
        /// Returns true only when a LoadCTYData run was queued; false means it was skipped or
        /// failed, and the reason is logged or notified.
        /// </summary>
        public bool CTYManualUpdate(bool forceUpdate)
        {
            // Uses the same process key that DownloadCountryData registers, so no update is queued
            // while a download is still in progress.
            if (ProgramStorage.IsProcessRunning(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568559))) { return false; }

            try
            {
                // Throttles updates to one per 12 hours unless forced. For example, a last run at
                // 08:00 UTC blocks requests until 20:00 UTC. A schedule that has never run
                // (LastRun null) is always allowed.
                if (ProgramStorage.ProgramScheduler[ScheduleActivityEnum.LoadCTYData].LastRun != null && ProgramStorage.ProgramScheduler[ScheduleActivityEnum.LoadCTYData].LastRun?.AddHours(12) > DateTime.UtcNow && !forceUpdate)
                {
                    ProgramStorage.SendNotification(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276567126), MessageSeverityEnum.Information);
                    return false;
                }

                // The schedule is only queued here; the load runs whenever the scheduler takes it
                // from ForcedSchedules.
                ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.LoadCTYData);

                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>
        /// Prefers the cached JSON file and downloads only when that file is missing, forceDownload
        /// is set, or the file deserializes to null. Any exception is logged and gives false.
        /// </summary>
        public async Task<bool> LoadCtyFile(bool forceDownload = false)
        {
            try
            {
                string ctyFilePath = Path.Combine(Constants.Log4OM2Folder, dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568943));
                if (!File.Exists(ctyFilePath) || forceDownload)
                {
                    // Without a connection, the existing in-memory data is left untouched.
                    if (!Constants.InternetConnected)
                    {
                        LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276569012), false);
                        return false;
                    }

                    CTItems downloadedData = await DownloadCountryData();
                    if (downloadedData != null)
                    {
                        ProgramStorage.CTYData = downloadedData;
                        return true;
                    }
                    LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276569075), LogWriter.Level.Critical, false);
                    return false;

                }

                LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276567100) + ctyFilePath, false);
                // Builds the same path as ctyFilePath, so it reads the file whose existence was
                // just checked.
                CTItems loadedData = (CTItems)FwFile.JsonDeserializeObject(typeof(CTItems), Path.Combine(Constants.Log4OM2Folder, dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568943)));
                if (loadedData != null)
                {
                    ProgramStorage.CTYData = loadedData;
                    return true;
                }
                LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276567055), LogWriter.Level.Critical, false);
                // Calls itself with forceDownload true, which always takes the download branch and
                // returns there, so it recurses at most one level.
                return await LoadCtyFile(true); //If there was issues loading the file force a download
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>
        /// Downloads the source to a temporary file, parses it line by line and saves the result as
        /// JSON. It returns null when another download is running, the URL is empty, the file did
        /// not arrive, or parsing throws.
        /// </summary>
        private async Task<CTItems?> DownloadCountryData()
        {
            // This check is outside the try, so the finally block does not remove another
            // download's process entry.
            if (ProgramStorage.IsProcessRunning(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568559))) { return null; }
            try
            {
                // Registered before any work, and removed in finally on every path out of the try,
                // including the early null returns.
                ProgramStorage.AddProcess(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568559), RunningProcessType.ExternalData);
                string downloadUrl = Functions.GetConfigKey(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568537), dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568518));
                if (string.IsNullOrEmpty(downloadUrl))
                {
                    LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568627), LogWriter.Level.Critical, false);
                    return null;
                }
                LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568670) + downloadUrl, false);

                // The UTC timestamp in the name gives each download its own temporary file.
                string tempFile = Path.Combine(Constants.Log4OM2TempFolder, dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568739) + DateTime.UtcNow.ToString(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276593916)) + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568721));
                await FWWeb.DownloadFileFromUrlAsync(downloadUrl, tempFile);
                if (!File.Exists(tempFile))
                {
                    LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568710) + downloadUrl, false);
                    return null;
                }

                CTItems items = new();
                CTItem? currentItem = null;
                foreach (string line in FwFile.LoadFileAsList(tempFile))
                {
                    string prefixText;
                    // Among lines starting with this marker, only those that also contain the
                    // second marker open a new item. Any other such line is skipped.
                    if (line.StartsWith(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568784)))
                    {
                        if (line.Contains(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568776)))
                        {
                            // An item is stored only when the next one begins. The final item is
                            // added after the loop.
                            if (currentItem != null)
                            {
                                items.Add(currentItem);
                            }
                            currentItem = new CTItem();
                            // int.Parse throws on non-numeric text, and the outer catch turns that
                            // into a null result for the whole download.
                            currentItem.Dxcc = int.Parse(line.Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568893), string.Empty));
                        }

                        continue;
                    }
                    if (line.StartsWith(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276586384)))
                    {
                        // A prefix line holds several comma-separated tokens. Each token becomes
                        // one CTItemPrefix on the current item.
                        foreach (string token in line.Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            CTItemPrefix prefix = new();
                            prefixText = token.Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579270), string.Empty);

                            // A leading marker sets ExactMatch and is stripped, so later steps see
                            // only the prefix and its annotations.
                            if (prefixText.StartsWith(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568879)))
                            {
                                prefix.ExactMatch = true;
                                prefixText = prefixText.Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568879), string.Empty);
                            }

                            if (prefixText.Contains(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568871)))
                            {
                                // Takes the text between the opening and closing markers. For
                                // example, an opener at index 3 and a closer at index 6 give
                                // Substring(4, 2). If the text is not a number, the zone is left
                                // unset and the annotation stays in prefixText.
                                if (
                                    int.TryParse(prefixText.Substring(prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568871)) + 1, prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568863)) - prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568871)) - 1), out int cqZone))
                                {
                                    prefix.CQZone = cqZone;
                                    prefixText = prefixText.Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568871) + cqZone.ToString() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568863), string.Empty);
                                }
                            }

                            if (prefixText.Contains(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568855)))
                            {
                                if (
                                    int.TryParse(prefixText.Substring(prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568855)) + 1, prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568847)) - prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568855)) - 1), out int ituZone))
                                {
                                    prefix.ITUZone = ituZone;
                                    prefixText = prefixText.Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568855) + ituZone.ToString() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568847), string.Empty);
                                }
                            }

                            if (prefixText.Contains(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568839)))
                            {
                                // Continent text is kept as found. A blank value leaves both the
                                // prefix and prefixText unchanged.
                                string continent = prefixText.Substring(prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568839)) + 1, prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568959)) - prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568839)) - 1);
                                if (!string.IsNullOrWhiteSpace(continent))
                                {
                                    prefix.Continent = continent;
                                    prefixText = prefixText.Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568839) + continent + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568959), string.Empty);
                                }
                            }

                            if (prefixText.Contains(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568951)))
                            {
                                // Spans from the first to the last occurrence of the quote marker.
                                // The quoted text is discarded, not stored.
                                string? quotedText = prefixText.Substring(prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568951)) + 1, prefixText.LastIndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568951)) - prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568951)) - 1);
                                prefixText = prefixText.Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568951) + quotedText + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568951), string.Empty);
                            }

                            if (prefixText.Contains(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669)))
                            {
                                string coordinatesText = prefixText.Substring(prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669)) + 1, prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499)) - prefixText.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669)) - 1);
                                if (!string.IsNullOrWhiteSpace(coordinatesText))
                                {
                                    // The first part is latitude. The second is longitude with its
                                    // sign flipped, so "40.0/74.0" gives latitude 40.0 and
                                    // longitude -74.0. The grid square is then derived from these
                                    // coordinates.
                                    string[] coordinateParts = coordinatesText.Split(new char[] { '/' });
                                    prefix.Coordinates.Latitude = coordinateParts[0].StringToDouble();
                                    prefix.Coordinates.Longitude = coordinateParts[1].StringToDouble() * -1;
                                    prefix.GridSquare = GridSquare.LatLongToLocator(prefix.Coordinates);
                                    prefixText = prefixText.Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669) + coordinatesText + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499), string.Empty);
                                }
                            }

                            // Whatever text is left after all annotations are removed becomes the
                            // prefix callsign.
                            prefix.Callsign = prefixText;
                            currentItem.Prefixes.Add(prefix);
                        }
                        continue;
                    }

                    // Any other line is read as fixed columns for the current item: CQ zone at
                    // 26–27, ITU zone at 31–32, continent at 36–37, latitude at 39–46 and
                    // longitude at 48–56. A line shorter than 57 characters throws, and the outer
                    // catch makes the result null.
                    if (int.TryParse(line.Substring(26, 2).Trim(), out int itemCqZone))
                    {
                        currentItem.CQZone = itemCqZone;
                    }
                    if (int.TryParse(line.Substring(31, 2).Trim(), out int itemItuZone))
                    {
                        currentItem.ITUZone = itemItuZone;
                    }

                    currentItem.Continent = line.Substring(36, 2).Trim();
                    currentItem.Coordinates.Latitude = line.Substring(39, 8).Trim().StringToDouble();
                    // Longitude is negated in the same way as the per-prefix coordinates, so "
                    // 74.00" becomes -74.0.
                    currentItem.Coordinates.Longitude = line.Substring(48, 9).Trim().StringToDouble() * -1D;
                    currentItem.GridSquare = GridSquare.LatLongToLocator(currentItem.Coordinates);
                }
                items.Add(currentItem);
                string outputFile = Path.Combine(Constants.Log4OM2Folder, dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568943));
                LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568924) + outputFile, LogWriter.Level.Trace);
                // Writes to the path that LoadCtyFile reads, so later loads can skip the download.
                FwFile.JsonSerializeObject(items, outputFile);

                return items;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
            finally
            {
                ProgramStorage.RemoveProcess(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276568559), string.Empty);
            }

        }
    }
}
