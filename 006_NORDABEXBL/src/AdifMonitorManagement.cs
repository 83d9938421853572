/*
 * Polls a configured list of ADIF sources, either web URLs or local files, every ten seconds and
 * imports their contacts into the log. StartAdifMonitor registers the process and status key,
 * hooks StopAdifMonitor to the shutdown and monitor cancellation tokens, and starts a shared
 * static timer. The timer's handler walks every monitor in the running configuration. Each monitor
 * keeps its own LastUpdated and LastCharacterRead, so a later pass can tell whether its source
 * changed and, for files, which tail is new. StopAdifMonitor undoes the registration, stops the
 * timer and sets the shared initialise flag so a pass still running does not restart it.
 */
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BL.AW;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Timers;

namespace NORDABEX.BL
{
    public static class AdifMonitorManagement
    {
        /// <summary>
        /// Single timer shared by every start and stop; its Elapsed handler is attached in
        /// StartAdifMonitor and detached in StopAdifMonitor.
        /// </summary>
        private static Timer timer = new Timer();
        /// <summary>
        /// True while the monitor is stopped. Timer_Elapsed checks it after a pass and restarts the
        /// timer only when it is false, so a stop during a pass is not undone.
        /// </summary>
        private static Boolean initialise = true;

        public static void StartAdifMonitor()
        {
            // With no monitors configured, the feature is switched off in the running
            // configuration and no timer is started.
            if (ProgramStorage.RunningConfig.AdifMonitorList.Count == 0)
            {
                ProgramStorage.RunningConfig.AdifMonitorEnabled = false;
                return;
            }

            try
            {
                LogWriter.Write(Constants.LogAdifMonitor_Start);

                ProgramStorage.AddProcess(Constants.AdifMonitorProcess);
                Functions.SetStatusKey(Constants.AwardsSearchGroup, Constants.AdifMonitorStatusKey);

                // Cancelling either the application shutdown token or the monitor's own token
                // stops the monitor.
                Constants.ShutdownTokenSource.Token.Register(() => StopAdifMonitor());
                Constants.AdifMonitorTokenSource.Token.Register(() => StopAdifMonitor());

                // Ten seconds between passes. The handler stops the timer while it works, so the
                // gap runs from the end of one pass to the next tick.
                timer.Interval = 10000;
                timer.Elapsed += Timer_Elapsed;
                // Cleared before Start so that the end of the first pass restarts the timer.
                initialise = false;
                timer.Start();
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
                // A failure while starting rolls back the process entry, the status key and the
                // handler.
                StopAdifMonitor();
            }
        }

        /// <summary>
        /// Stops the timer first so passes never overlap, then runs the whole list on a pool thread
        /// and restarts the timer unless StopAdifMonitor ran in the meantime. Because the method is
        /// async void, errors must be caught here; the outer catch stops the monitor.
        /// </summary>
        private static async void Timer_Elapsed(object source, ElapsedEventArgs e)
        {
            timer.Stop();

            try
            {
                await Task.Run(async () =>
                {
                    foreach (AdifMonitor adifMonitor in ProgramStorage.RunningConfig.AdifMonitorList)
                    {
                        // Errors for one monitor are logged as warnings inside the loop, so the
                        // next monitor is still processed.
                        try
                        {
                            if (adifMonitor.IsWebUrl)
                            {
                                if (adifMonitor.Enabled && Constants.InternetConnected)
                                {
                                    // A URL is fetched at most once an hour. With LastUpdated at
                                    // 10:00 UTC, every tick before 11:00 skips it.
                                    if (adifMonitor.LastUpdated == null || DateTime.UtcNow > adifMonitor.LastUpdated.Value.AddMinutes(60))
                                    {
                                        // The whole document is downloaded each time, with 60
                                        // passed as the second argument.
                                        String adif = await FWWeb.GetStringFromUrlAsync(adifMonitor.FileName, 60);

                                        // Web sources are compared only by length. A download of
                                        // the same length as the last imported one counts as
                                        // unchanged and only refreshes the hour timer.
                                        if (adifMonitor.LastCharacterRead == adif.Length)
                                        {
                                            adifMonitor.LastUpdated = DateTime.UtcNow;
                                            return;
                                        }

                                        LogWriter.Write($"ADIF Monitor: {adifMonitor.FileName} values read = {adif}", LogWriter.Level.Debug);

                                        //Save the updated file
                                        FwFile.WriteFile(Path.Combine(Constants.Log4OM2TempFolder, $"{DateTime.UtcNow.ToString("_yyMMddmmss")}_{adifMonitor.FileName}"), adif);

                                        //Import any new records in the ADIF
                                        Log logbook = await new AdifManagement().ImportAdifAsync(adif, CheckEnum.CheckAll, Constants.ShutdownTokenSource.Token, AwardSearchEnum.DoNotSearch);

                                        //Check whether we have an call attached to the log params, we need to append it.
                                        FwHam.ExtractCallsign(ProgramStorage.RunningConfig.StationCallsign, out String callsign);
                                        // Unlike the file branch, the web branch runs the award
                                        // parser over the imported log before the contacts are
                                        // added. The import itself was asked not to search.
                                        await AwardParser.ParseLogAsync(logbook, true, String.Empty, Constants.ShutdownTokenSource.Token);

                                        foreach (QSO qso in logbook)
                                        {
                                            // The callsign filter applies only when
                                            // ImportMatchingCallsign is set and the contact
                                            // carries a station callsign, so a contact with a
                                            // blank one is still added. The match is a trimmed,
                                            // case-insensitive substring test: callsign W1ABC
                                            // accepts a station W1ABC/P.
                                            if (adifMonitor.ImportMatchingCallsign == true &&
                                                String.IsNullOrWhiteSpace(qso.StationCallsign) == false &&
                                                qso.StationCallsign.ToUpper().Trim().Contains(callsign.ToUpper().Trim()) == false)
                                            {
                                                LogWriter.Write($"ADIF Monitor: {adifMonitor.FileName} Qso station doesn't contain call {callsign} skipping... {qso.LogInformation}");
                                                continue;
                                            }

                                            // The return value only chooses the log message. The
                                            // web branch passes true as the fifth argument where
                                            // the file branch passes false.
                                            if (await QsoManagement.AddQsoAsync(qso, adifMonitor.UpdateExternalSources, adifMonitor.AutoUpload, AwardSearchEnum.Search, true, true))
                                            {
                                                LogWriter.Write($"ADIF Monitor: {adifMonitor.FileName} Qso added {qso.Keys}");
                                            }
                                            else
                                            {
                                                LogWriter.Write($"ADIF Monitor: {adifMonitor.FileName} Qso added {qso.Keys} - No Changes detected");
                                            }
                                        }

                                        // Saved only after every contact has been handled. If
                                        // anything above throws, the old length and time stay, and
                                        // the download is retried on the next tick.
                                        adifMonitor.LastCharacterRead = adif.Length;
                                        adifMonitor.LastUpdated = DateTime.UtcNow;

                                        //Now call the after download URL if the user has declared it
                                        if (String.IsNullOrEmpty(adifMonitor.AfterDownloadURL) == false)
                                        {
                                            // The follow-up URL is called after the state above is
                                            // saved, and a failure is logged without undoing the
                                            // import.
                                            String results = String.Empty;
                                            try
                                            {
                                                results = await FWWeb.GetStringFromUrlAsync(adifMonitor.AfterDownloadURL, 60);
                                                LogWriter.Write($"ADIF Monitor: Get String From URL returned: {results}");
                                            }
                                            catch (Exception exception)
                                            {
                                                LogWriter.Write($"ADIF Monitor: Error calling after url:", exception);
                                            }
                                        }

                                        logbook = null;
                                        adif = null;
                                        callsign = null;
                                    }
                                }
                            }
                            else
                            {
                                if (adifMonitor.Enabled && File.Exists(adifMonitor.FileName))
                                {
                                    // Any change in the file's last write time, earlier or later,
                                    // triggers a reread. In this branch LastUpdated holds the
                                    // file's time, not the clock.
                                    if (adifMonitor.LastUpdated == null || File.GetLastWriteTimeUtc(adifMonitor.FileName) != adifMonitor.LastUpdated)
                                    {
                                        String adif = String.Empty;
                                        // FileShare.ReadWrite lets the file be read while another
                                        // program still has it open for writing.
                                        using (FileStream fileStream = new FileStream(adifMonitor.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                        {
                                            using (StreamReader streamReader = new StreamReader(fileStream))
                                            {
                                                adif = await streamReader.ReadToEndAsync();
                                                streamReader.Close();
                                            }
                                            fileStream.Close();
                                        }

                                        // A file shorter than what was already read is treated as
                                        // replaced and is read again from the start.
                                        if (adif.Length < adifMonitor.LastCharacterRead)
                                        {
                                            adifMonitor.LastCharacterRead = 0;
                                        }

                                        // Only the unread tail is imported. With 1200 characters
                                        // read before and 1500 now, newAdif is the last 300.
                                        String newAdif = adif.Substring((int)adifMonitor.LastCharacterRead);

                                        // Growth that is only whitespace is recorded as read
                                        // without importing anything.
                                        if (String.IsNullOrWhiteSpace(newAdif))
                                        {
                                            adifMonitor.LastCharacterRead = adif.Length;
                                            adifMonitor.LastUpdated = File.GetLastWriteTimeUtc(adifMonitor.FileName);
                                            return;
                                        }

                                        LogWriter.Write($"ADIF Monitor: {adifMonitor.FileName} values read = {newAdif}", LogWriter.Level.Debug);

                                        //Import any new records in the ADIF (the import skips a header, so text read after
                                        // the file's header gets an empty one)
                                        Log logbook = await new AdifManagement().ImportAdifAsync((adifMonitor.LastCharacterRead > 0 ? "<EOH>" : "") + newAdif, CheckEnum.CheckAll, Constants.ShutdownTokenSource.Token, AwardSearchEnum.DoNotSearch);

                                        //Check whether we have an call attached to the log params, we need to append it.
                                        FwHam.ExtractCallsign(ProgramStorage.RunningConfig.StationCallsign, out String callsign);

                                        // Same callsign filter and add sequence as the web branch,
                                        // but without the award parser pass.
                                        foreach (QSO qso in logbook)
                                        {
                                            if (adifMonitor.ImportMatchingCallsign == true &&
                                                String.IsNullOrWhiteSpace(qso.StationCallsign) == false &&
                                                qso.StationCallsign.ToUpper().Trim().Contains(callsign.ToUpper().Trim()) == false)
                                            {
                                                LogWriter.Write($"ADIF Monitor: {adifMonitor.FileName} Qso station doesn't contain call {callsign} skipping... {qso.LogInformation}");
                                                continue;
                                            }

                                            if (await QsoManagement.AddQsoAsync(qso, adifMonitor.UpdateExternalSources, adifMonitor.AutoUpload, AwardSearchEnum.Search, false, true))
                                            {
                                                LogWriter.Write($"ADIF Monitor: {adifMonitor.FileName} Qso added {qso.Keys}");
                                            }
                                            else
                                            {
                                                LogWriter.Write($"ADIF Monitor: {adifMonitor.FileName} Qso added {qso.Keys} - No Changes detected");
                                            }
                                        }

                                        // Offset and write time are stored together after all
                                        // contacts are handled. If anything above throws, both
                                        // keep their old values and the same tail is retried on
                                        // the next pass.
                                        adifMonitor.LastCharacterRead = adif.Length;
                                        adifMonitor.LastUpdated = File.GetLastWriteTimeUtc(adifMonitor.FileName);

                                        adif = null;
                                        callsign = null;
                                    }

                                    // Runs on every pass while the file exists, whether or not it
                                    // changed. Clearing the offset and time makes a new file at
                                    // the same path be read from its start.
                                    if (adifMonitor.DeleteAfterLoad)
                                    {
                                        File.Delete(adifMonitor.FileName);
                                        adifMonitor.LastCharacterRead = 0;
                                        adifMonitor.LastUpdated = null;
                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            LogWriter.Write(exception, LogWriter.Level.Warning);
                        }
                    }
                });

                // Skipped once StopAdifMonitor has set initialise, so a pass that finishes after a
                // stop leaves the timer off.
                if (initialise == false)
                    timer.Start();
            }
            catch (Exception exception)
            {
                // An error escaping the pass stops the whole monitor rather than waiting for the
                // next tick.
                StopAdifMonitor();
                LogWriter.Write(exception);
                return;
            }
        }

        /// <summary>
        /// Called directly, from the start and tick error paths, and by both registered token
        /// callbacks, so it may run more than once.
        /// </summary>
        public static void StopAdifMonitor()
        {
            try
            {
                ProgramStorage.RemoveProcess(Constants.AdifMonitorProcess);
                Functions.RemoveStatusKey(Constants.AwardsSearchGroup, Constants.AdifMonitorStatusKey);
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
            }
            finally
            {
                // Done in finally so the timer stops and the handler is detached even if removing
                // the process or status key throws. Detaching keeps a later StartAdifMonitor from
                // attaching a second handler.
                initialise = true;
                timer.Stop();
                timer.Elapsed -= Timer_Elapsed;
                LogWriter.Write(Constants.LogAdifMonitor_Stop);
            }
        }
    }
}
