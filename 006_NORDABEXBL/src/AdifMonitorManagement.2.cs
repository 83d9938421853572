/*
 * Polls a configured list of ADIF sources, web URLs or local files, every ten seconds and imports
 * newly appeared QSOs from them. StartAdifMonitor registers the process and status key, ties the
 * shutdown and monitor cancellation tokens to StopAdifMonitor, and starts a System.Timers.Timer
 * whose Elapsed handler does the work. The handler stops the timer for the length of a pass, walks
 * the monitors on a background task, and restarts the timer in its finally block unless the shared
 * _adifMonitorStoped flag was set by StopAdifMonitor. Each AdifMonitor object carries its own
 * progress in LastCharacterRead and LastUpdated, which decide whether a source is read again and
 * how much of it is imported.
 */
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.AWARDS;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace NORDABEX.BL
{
    public static class AdifMonitorManagement
    {
        /// <summary>
        /// One timer serves all monitors; each tick runs one pass over the whole list.
        /// </summary>
        private static System.Timers.Timer _adifMonitor = new System.Timers.Timer();
        /// <summary>
        /// Set false only by StartAdifMonitor and true by StopAdifMonitor; the Elapsed handler
        /// reads it in its finally block to decide whether to restart the timer, so a stop issued
        /// while a pass is running keeps the timer off.
        /// </summary>
        private static bool _adifMonitorStoped = true;

        public static void StartAdifMonitor()
        {
            // With no configured monitors the feature is switched off in the running config and no
            // timer is started.
            if (ProgramStorage.RunningConfig.AdifMonitorList.Count == 0)
            {
                ProgramStorage.RunningConfig.AdifMonitorEnabled = false;
                return;
            }

            try
            {
                LogWriter.Write("[AMM] Adif Monitor Management startet", log: false);
                ProgramStorage.AddProcess(nameof(AdifMonitorManagement), RunningProcessType.ServiceRepeating, statusInfo: string.Empty);
                Functions.SetStatusKey("Adif Monitor", "is running", "The Adif Monitor is running");

                // Cancelling either the global shutdown source or the monitor-specific source runs
                // StopAdifMonitor; the same stop is also reached from the catch block if startup
                // fails.
                Constants.ShutdownTokenSource.Token.Register(() => StopAdifMonitor());
                Constants.AdifMonitorTokenSource.Token.Register(() => StopAdifMonitor());

                // Because the handler stops the timer while it works, this is the gap between the
                // end of one pass and the start of the next, not a fixed rate.
                _adifMonitor.Interval = 10000; // in milliseconds
                _adifMonitor.Elapsed += AdifMonitorCheckAsync;
                _adifMonitorStoped = false;
                _adifMonitor.Start();


            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                StopAdifMonitor();
            }
        }

        /// <summary>
        /// Stopping the timer first keeps passes from overlapping when one takes longer than the
        /// interval. Being async void, the handler has no task a caller could observe, so failures
        /// are handled by its own catch blocks.
        /// </summary>
        private static async void AdifMonitorCheckAsync(object sender, ElapsedEventArgs e)
        {
            try
            {
                _adifMonitor.Stop();

                await Task.Run(async () =>
                {
                    // Each monitor has its own try/catch, so an exception from one source is
                    // logged as critical and the loop moves on to the next monitor.
                    foreach (AdifMonitor adifMonitor in ProgramStorage.RunningConfig.AdifMonitorList)
                    {
                        try
                        {
                            if (adifMonitor.IsWebUrl)
                            {
                                // A web source is fetched only when it is enabled, the internet is
                                // reported connected, and it was never fetched or was last fetched
                                // over 60 minutes ago; for example LastUpdated 10:00 UTC means no
                                // fetch until after 11:00 UTC.
                                if (adifMonitor.Enabled && Constants.InternetConnected && (adifMonitor.LastUpdated == null || DateTime.UtcNow > ((DateTime)adifMonitor.LastUpdated).AddMinutes(60)))
                                {
                                    // get new entrys end proceed
                                    string adifString = await Framework.FWWeb.GetStringFromUrlAsync(adifMonitor.FileName);
                                    string lastAdif = adifString;

                                    // For URLs, LastCharacterRead holds the length of the previous
                                    // download; an equal length counts as no change, while any
                                    // other length imports the whole downloaded text, not only the
                                    // part past the previous length.
                                    if (adifMonitor.LastCharacterRead == lastAdif.Length)
                                    {
                                        // no new QSO
                                        adifMonitor.LastUpdated = DateTime.UtcNow;
                                        return;
                                    }

                                    LogWriter.Write($"[AMM] new Adif entries found in {adifMonitor.FileName} try to read them! (Adif String: {lastAdif})", LogWriter.Level.Info);

                                    // save new Adif as Backup File
                                    FwFile.WriteFile(Path.Combine(Constants.Log4OM2TempFolder, $"{DateTime.UtcNow.ToString("yyyy-MM-dd-HHmm")}_AdifMonitorBackup_{adifMonitor.FileName }"), lastAdif);

                                    // import updated Adif
                                    Contact.Log log = await new AdifManagement().ImportAdifAsync(lastAdif, CheckEnum.No, Constants.ShutdownTokenSource.Token, AwardSearchEnum.NoCreditsOnlySetCounter);
                                    // The configured station callsign goes through
                                    // FwHam.ExtractCallsign and is then compared upper-cased and
                                    // trimmed against each QSO's StationCallsign in the filter
                                    // below.
                                    FwHam.ExtractCallsign(ProgramStorage.RunningConfig.StationCallsign, out string stationCallsign, true);
                                    // Award parsing of the imported log runs only on this web
                                    // path; the file path hands QSOs straight to AddQsoAsync.
                                    await AwardParser.ParseLogAsync(log, true, string.Empty, Constants.ShutdownTokenSource.Token);
                                    foreach (Contact.QSO qso in log)
                                    {
                                        // A QSO is skipped only when filtering is on, its station
                                        // callsign is non-blank and it does not contain the
                                        // configured one; with CALL1 configured, CALL1/P passes,
                                        // CALL2 is skipped, and a QSO with no station callsign
                                        // always passes.
                                        if (adifMonitor.ImportMatchingCallsign && !string.IsNullOrWhiteSpace(qso.StationCallsign) && !qso.StationCallsign.ToUpper().Trim().Contains(stationCallsign.ToUpper().Trim()))
                                        {
                                            LogWriter.Write($"[AMM] QSO could not be imported from {adifMonitor.FileName}, because Monitor is only allowed to import QSO with a matching callsign ({stationCallsign}). Please remove your callsign (or anything else) from QSO/Activation import settings. QSO Info: {qso.LogInformation}");
                                            continue;
                                        }

                                        // The fifth argument is true here but false on the file
                                        // path; the upload and external-source flags come from the
                                        // monitor's own settings.
                                        bool ret = await QsoManagement.AddQsoAsync(qso, adifMonitor.UpdateExternalSources, adifMonitor.AutoUpload, AwardSearchEnum.SearchNewAwardsAndEntities, true, true, true);
                                        if (ret)
                                        {
                                            LogWriter.Write($"[AMM] QSO successful imported from {adifMonitor.FileName}. QSO: {qso.Keys}");
                                        }
                                        else
                                        {
                                            LogWriter.Write($"[AMM] QSO FAILED imported from {adifMonitor.FileName}. QSO: {qso.Keys}{Environment.NewLine}Reason: QSO already in Log4OM or invalid QSO data (Call, Band, Date or Mode not defined)");
                                        }
                                    }

                                    // Update Monitor
                                    adifMonitor.LastCharacterRead = lastAdif.Length;
                                    // Setting LastUpdated restarts the 60-minute wait. Both fields
                                    // are written only after every QSO was attempted, so an
                                    // exception during import leaves them unchanged and the
                                    // download is tried again on a later tick.
                                    adifMonitor.LastUpdated = DateTime.UtcNow;

                                    // Download done finalize
                                    if (!string.IsNullOrEmpty(adifMonitor.AfterDownloadURL))
                                    {
                                        string m = string.Empty;
                                        // Errors from the follow-up URL call are caught here, so
                                        // they cannot undo or skip the progress already stored
                                        // above.
                                        try
                                        {
                                            m = await Framework.FWWeb.GetStringFromUrlAsync(adifMonitor.AfterDownloadURL);
                                            LogWriter.Write("[AMM] do URL call after Downlad: " + m);
                                        }
                                        catch (Exception ex)
                                        {
                                            LogWriter.Write("[AMM] Post Download URL call error: ", ex);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A file monitor is read only when enabled and when the file
                                // currently exists.
                                if (adifMonitor.Enabled && System.IO.File.Exists(adifMonitor.FileName))
                                {
                                    // check if QSO has changed
                                    if (adifMonitor.LastUpdated == null || System.IO.File.GetLastWriteTimeUtc(adifMonitor.FileName) != adifMonitor.LastUpdated)
                                    {
                                        // LOG File has changed

                                        // load new QSO data and import them to Log4OM
                                        string lastAdif = string.Empty;
                                        // FileShare.ReadWrite lets the file be opened even while
                                        // another program still holds it open for writing.
                                        using (FileStream stream = new FileStream(adifMonitor.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                        {
                                            using (StreamReader streamReader = new StreamReader(stream))
                                            {
                                                string fileContent = await streamReader.ReadToEndAsync();
                                                lastAdif = fileContent;
                                                streamReader.Close();
                                            }

                                            stream.Close();
                                        }

                                        // If the file is now shorter than the saved offset, the
                                        // offset resets to zero and the whole file is imported;
                                        // for example a saved 5000 with a 1200-character file
                                        // gives Substring(0) and all 1200 characters.
                                        if (lastAdif.Length < adifMonitor.LastCharacterRead)
                                        {
                                            // reset monitor because file is shorter then last information ..
                                            // there should be never a case because the file will be deleted after inport. In this case we reset the monitor
                                            adifMonitor.LastCharacterRead = 0;
                                        }

                                        // Only text past the previous offset reaches the ADIF
                                        // import; for example a saved 3000 with a 3450-character
                                        // file imports the last 450 characters.
                                        string newAdif = lastAdif.Substring((int)adifMonitor.LastCharacterRead);
                                        // A whitespace-only tail still records the new length and
                                        // write time, so the unchanged file is not read again on
                                        // every tick.
                                        if (string.IsNullOrWhiteSpace(newAdif))
                                        {
                                            // no new QSO
                                            adifMonitor.LastCharacterRead = lastAdif.Length;
                                            adifMonitor.LastUpdated = System.IO.File.GetLastWriteTimeUtc(adifMonitor.FileName);
                                            return;
                                        }

                                        LogWriter.Write($"[AMM] new Adif entries found in {adifMonitor.FileName} try to read them! (Adif String: {newAdif})", LogWriter.Level.Info);

                                        // import updated Adif
                                        Contact.Log log = await new AdifManagement().ImportAdifAsync(newAdif, CheckEnum.No, Constants.ShutdownTokenSource.Token, AwardSearchEnum.NoCreditsOnlySetCounter);
                                        // Same callsign extraction and filter as on the web path.
                                        FwHam.ExtractCallsign(ProgramStorage.RunningConfig.StationCallsign, out string stationCallsign, true);
                                        foreach (Contact.QSO qso in log)
                                        {
                                            if (adifMonitor.ImportMatchingCallsign && !string.IsNullOrWhiteSpace(qso.StationCallsign) && !qso.StationCallsign.ToUpper().Trim().Contains(stationCallsign.ToUpper().Trim()))
                                            {
                                                LogWriter.Write($"[AMM] QSO could not be imported from {adifMonitor.FileName}, because Monitor is only allowed to import QSO with a matching callsign ({stationCallsign}). Please remove your callsign (or anything else) from QSO/Activation import settings. QSO Info: {qso.LogInformation}");
                                                continue;
                                            }

                                            // Same call as on the web path except the fifth
                                            // argument is false.
                                            bool ret = await QsoManagement.AddQsoAsync(qso, adifMonitor.UpdateExternalSources, adifMonitor.AutoUpload, AwardSearchEnum.SearchNewAwardsAndEntities, false, true, true);
                                            if (ret)
                                            {
                                                LogWriter.Write($"[AMM] QSO successful imported from {adifMonitor.FileName}. QSO: {qso.Keys}");
                                            }
                                            else
                                            {
                                                LogWriter.Write($"[AMM] QSO FAILED imported from {adifMonitor.FileName}. QSO: {qso.Keys}{Environment.NewLine}Reason: QSO already in Log4OM or invalid QSO data (Call, Band, Date or Mode not defined)");
                                            }
                                        }

                                        // Update Monitor
                                        adifMonitor.LastCharacterRead = lastAdif.Length;
                                        // The write time is read again after the import; storing
                                        // it makes the check above skip the file until it is
                                        // written again.
                                        adifMonitor.LastUpdated = System.IO.File.GetLastWriteTimeUtc(adifMonitor.FileName);
                                        lastAdif = null;
                                    }
                                }

                                // Deleting the file resets both progress fields, so a new file
                                // appearing at the same path is read from its start.
                                if (adifMonitor.DeleteAfterLoad)
                                {
                                    System.IO.File.Delete(adifMonitor.FileName);
                                    adifMonitor.LastCharacterRead = 0;
                                    adifMonitor.LastUpdated = null;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex, LogWriter.Level.Critical);
                        }
                    }

                });
            }
            catch (Exception ex)
            {
                // An exception that escapes the per-monitor handling stops the whole monitor; the
                // flag set by StopAdifMonitor keeps the finally block from restarting the timer.
                StopAdifMonitor();
                LogWriter.Write(ex);
            }
            finally
            {
                // The timer restarts only while no stop has been requested, giving the ten-second
                // gap before the next pass.
                if (!_adifMonitorStoped)
                {
                    _adifMonitor.Start();
                }
            }
        }

        /// <summary>
        /// Both token registrations and the startup catch can call this, so it may run more than
        /// once; errors while removing the process or status key are logged and the finally block
        /// still stops the timer.
        /// </summary>
        public static void StopAdifMonitor()
        {
            try
            {
                ProgramStorage.RemoveProcess(nameof(AdifMonitorManagement));
                Functions.RemoveStatusKey("Adif Monitor", "is running");
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The flag is set before the timer stops so that a pass finishing concurrently
                // sees it and does not start the timer again.
                _adifMonitorStoped = true;
                _adifMonitor.Stop();
                // Detaching the handler lets a later StartAdifMonitor attach it again without a
                // second copy firing on each tick.
                _adifMonitor.Elapsed -= AdifMonitorCheckAsync;
                LogWriter.Write($"[AMM] Adif Monitor Management stoped", log: false);
            }
        }
    }
}
