/*
 * Shuts the application down from the main window's closed event while a splash screen reports
 * progress. It first records window layout and which tool windows are open into the status store.
 * It then does the LOTW upload and starts sending queued QSOs, cancels the shared shutdown token
 * and stops the scheduler. Next it waits, with time limits, for scheduler and blocking work to
 * end, backs up, closes the profile and saves the scheduler. Finally it closes other forms, saves
 * settings, clears temp files and may send usage statistics. The status store is always saved and
 * the splash closed in the finally block.
 */
using NORDABEX.BL;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using ClusterForm = NORDABEX.Cluster.ClusterForm;
using System.IO;
using NORDABEX.BL.INIT;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.VOACAP;
using System.Threading;
using NORDABEX.BL.CAT;
using NORDABEX.BL.KeyerEngine.WinKeyer;
using System.Globalization;
using NORDABEX.BL.Worked_Before;

public sealed partial class MainForm : NORDABEXFormBase
{
    #region Events 
    /// <summary>
    /// Awaited steps inside this handler give control back to the caller part-way through. Any
    /// exception ends the remaining steps early and is only logged, but the finally block still
    /// runs.
    /// </summary>
    private async Task FormMain_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            // The splash is shown through a thread-pool task, and that task is awaited before the
            // shutdown flag is set.
            await Task.Run(() => SplashScreen.ShowSplashScreen());

            Constants.ShutdownInProgress = true;
            SplashScreen.UpdateStatusText("Closing application");

            Constants.CoreTimer.Stop();
            LogWriter.Write("Closing application");
            // The time is written in UTC with the invariant culture, so the stored text parses the
            // same under any regional settings.
            Functions.SetStatusKey("Status", "DateTimeStamp", DateTime.Now.ToUniversalTime().ToString(CultureInfo.InvariantCulture));
            Functions.SetStatusKey("Status", "Condition", "false");
            Functions.RemoveStatusSection("PreviousInstance");
            if (this.audioPlaying)
                AudioManagement.StopPlay();

            SplashScreen.UpdateStatusText("Saving values");
            // The section is removed before it is rewritten, so keys from an earlier session
            // cannot survive next to the new values.
            Functions.RemoveStatusSection("Dimensions");
            // Despite the key name, this stores "True" or "False" for whether the third layout
            // column is AutoSize, not a pixel distance.
            Functions.SetStatusKey("Dimensions", "SplitterDistance", (this.layoutPanel.ColumnStyles[2].SizeType == SizeType.AutoSize).ToString());
            Functions.SetStatusKey("Dimensions", "RightPanelVisible", this.bandsGrid.Visible.ToString());
            // The section is cleared first, so after this loop only forms open right now have a
            // key, and each is set to "True". The type checks are exact, so a subclass of a listed
            // form does not match.
            Functions.RemoveStatusSection("OpenForm");
            foreach (var form in Application.OpenForms)
            {
                if (form.GetType() == typeof(UtcClockForm))
                {
                    Functions.SetStatusKey("OpenForm", "RotatorController", "True");
                }
                if (form.GetType() == typeof(QsoGridForm))
                {
                    Functions.SetStatusKey("OpenForm", "RigControl", "True");
                }
                if (form.GetType() == typeof(FormWorkedBefore) && ((FormWorkedBefore)form).FormId == "FormWorkedBeforeQsoPane")
                {
                    Functions.SetStatusKey("OpenForm", "WorkedBefore_QsoPane", "True");
                }
                if (form.GetType() == typeof(QsoLogForm))
                {
                    Functions.SetStatusKey("OpenForm", "FormCallsignNotes", "True");
                }
                if (form.GetType() == typeof(KeyerForm))
                {
                    Functions.SetStatusKey("OpenForm", "DxLookup", "True");
                }
            }
            // The band of every open cluster ruler window is gathered and joined with "|" for one
            // key, and the key is removed when no ruler is open.
            List<string> clusterBands = new List<string>();
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(ClusterRulerForm))
                    clusterBands.AddUnique(((ClusterRulerForm)openForm).ActualBand);
            }
            if (clusterBands.Count > 0)
            {
                Functions.SetStatusKey("OpenForm", "IsClusterRulerVisible", "True");
                Functions.SetStatusKey("OpenForm", "ClusterRulerKeepOpenFor", FwStrings.ListToString(clusterBands, "|"));
            }
            else
            {
                Functions.SetStatusKey("OpenForm", "IsClusterRulerVisible", "False");
                Functions.RemoveStatusKey("OpenForm", "ClusterRulerKeepOpenFor");
            }
            // Only the number of cluster windows is kept, not their settings.
            int clusterCount = 0;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(ClusterForm))
                    clusterCount++;
            }
            if (clusterCount > 0)
            {
                Functions.SetStatusKey("OpenForm", "IsClusterVisible", "True");
                Functions.SetStatusKey("OpenForm", "ClusterWindowCount", clusterCount.ToString());
            }
            else
            {
                Functions.SetStatusKey("OpenForm", "IsClusterVisible", "False");
                Functions.RemoveStatusKey("OpenForm", "ClusterWindowCount");
            }

            // Upload LOTW log
            if (ProgramStorage.RunningConfig.LOTWAutoUpload)
            {
                SplashScreen.UpdateStatusText("Uploading new LOTW Qso to LOTW");
                LogWriter.Write("Auto-uploading Log to LOTW", LogWriter.Level.Info);
                LOTWManagement lotwMgt = new LOTWManagement();
                // This call runs in line, so the shutdown does not go on until the upload call
                // returns.
                lotwMgt.UploadLog(ProgramStorage.RunningConfig.LOTWTQSLInteractiveMode, 120);
            }

            // Transmit queued QSO
            if (ProgramStorage.ADIFQsoQueue.Count > 0)
            {
                SplashScreen.UpdateStatusText("Transmitting queued QSO");
                // Neither queue task is awaited, so shutdown goes straight on to cancel the shared
                // token and stop the scheduler while they may still be running.
                _ = Task.Run(Transmit_QSO_By_LoadFile);
            }

            // Upload queued QSO
            if (ProgramStorage.ExternalSourceQsoQueue.Count > 0)
            {
                SplashScreen.UpdateStatusText("Uploading queued QSO to External Sources");
                Task.Run(async () => await this.Upload_QSO_By_LoadFile());
            }
            Constants.ShutdownTokenSource.Cancel();

            ServiceStorage.ProgramSchedulerInstance.StopScheduler();

            SplashScreen.UpdateStatusText("Waiting for processes to exit");

            System.Diagnostics.Stopwatch scheduleSw = new System.Diagnostics.Stopwatch();
            scheduleSw.Start();
            // The loop checks every 100 ms for up to 30 seconds. DoEvents keeps the message loop,
            // and with it the splash text, responsive while the thread sleeps.
            while (ProgramStorage.IsProcessRunning("ProgramScheduler", string.Empty) && scheduleSw.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            scheduleSw.Stop();
            scheduleSw.Reset();

            scheduleSw.Start();
            // The counter starts at 60 and drops by one after each one-second sleep. The stopwatch
            // also limits the wait to 60 seconds, and the loop ends as soon as no blocking process
            // is reported.
            int timeOutBlockingFnc = 60;

            SplashScreen.UpdateStatusText("Waiting for blocking processes to completed");
            while (ProgramStorage.BlockingProcessRunning(out List<string> blockingProcesses) > 0 && scheduleSw.Elapsed.TotalSeconds < timeOutBlockingFnc)
            {
                // A status update appears when the counter is a multiple of five (60, 55, 50 and
                // so on), so roughly every fifth second. The names of pending processes are listed
                // only when the log level is above Info.
                if (timeOutBlockingFnc % 5 == 0)
                {
                    SplashScreen.UpdateStatusText("Waiting (" + timeOutBlockingFnc + "sec timeout) for processes to exit\r\nProcesses dont completed:");
                    if (LogWriter.CurrentLogLevel > LogWriter.Level.Info)
                    {
                        foreach (string prc in blockingProcesses)
                        {
                            SplashScreen.UpdateStatusText("PRC: " + prc);
                        }
                    }
                }
                System.Threading.Thread.Sleep(1000);
                timeOutBlockingFnc--;
                Application.DoEvents();
            }
            scheduleSw.Stop();

            SplashScreen.UpdateStatusText("Saving latest dataset");
            if (ProgramStorage.ProgramConfig.BackupOnClosure)
            {
                SplashScreen.UpdateStatusText("Performing backup");
                // A failed backup shows a modal warning, which stops the shutdown until the user
                // dismisses it.
                if (new BackupManagement().Backup())
                {
                    SplashScreen.UpdateStatusText("Backup completed");
                }
                else
                {
                    SplashScreen.UpdateStatusText("Backup failed");
                    MessageBox.Show("Backup unsuccessful", "Backup result", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                SplashScreen.UpdateStatusText("Skipping backup");
            }


            SplashScreen.UpdateStatusText("Closing log");
            Initialization initMgt = new Initialization();
            initMgt.CloseUserProfile(true, false);

            SplashScreen.UpdateStatusText("Saving schedule");
            // The scheduler is saved only after it has been stopped and its process has been
            // waited for.
            ServiceStorage.ProgramSchedulerInstance.SaveScheduler(ProgramStorage.ProgramScheduler);
            SplashScreen.UpdateStatusText("Schedule saved");

            SplashScreen.UpdateStatusText("Closing open forms");

            /// Make sure we close all forms
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                try
                {
                    if (Application.OpenForms[i].GetType() == typeof(MainForm))
                        continue;

                    if (Application.OpenForms[i].GetType() == typeof(SplashScreenForm))
                        continue;

                    Application.OpenForms[i].Close();
                }
                catch (Exception)
                {
                }
            }

            // Settings are saved after the other forms are closed, so any state those forms write
            // while closing is already in place.
            SaveProgramSettings();

            SplashScreen.UpdateStatusText("Performing final tidy-up");

            SplashScreen.UpdateStatusText("Clean up temp files");
            try
            {
                SplashScreen.UpdateStatusText("Deleting Temp files older than 1 week");
                // Every file in the temp folder that matches the prefix is deleted. Each file's
                // attributes are reset to Normal first, so a read-only flag does not block the
                // delete. A failure on one file is ignored, and a failure to read the folder is
                // logged.
                var tempDir = new DirectoryInfo(Constants.Log4OM2TempFolder);
                var files = tempDir.GetFiles("tmp_log4om_*").ToArray();
                foreach (var file in files)
                {
                    try
                    {
                        file.Attributes = FileAttributes.Normal;
                        File.Delete(file.FullName);
                    }
                    catch
                    { }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            // Statistics are sent only when usage reporting is enabled, and the send is awaited
            // before the final shutdown step.
            if (ProgramStorage.ProgramConfig.ReportUsageData)
            {
                SplashScreen.UpdateStatusText("Sending usage data to www.log4om.com");
                await new VersionCheck().SendStatistics();
            }

            CompleteShutdown();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // The status store is saved here even after an exception, so the values written above
            // are not lost. The short sleep leaves the last splash message visible before the
            // splash closes.
            Functions.SaveStatusIni();
            LogWriter.Write("Application closed completed");
            SplashScreen.UpdateStatusText("Closing Log4OM2");
            Thread.Sleep(300);
            SplashScreen.CloseSplashScreen();
        }
    }

    #endregion Events
}
