/*
 * Shuts the program down in a fixed order while a splash screen reports progress. First it records
 * the layout and which tool windows are open into status sections. Then it flushes pending uploads
 * and exports, cancels background work and waits, with time limits, for it to stop. After that it
 * backs up, closes the user profile, saves the scheduler and program configuration, closes the
 * remaining forms and removes temporary log files. The finally block always saves the status file
 * and closes the splash, even when a step throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.INIT;
using static NORDABEX.BL.ServiceStorage;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Framework;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Winkeyer;



public sealed partial class FrmMain : NORDABEXFormBase
{
	/// <summary>
	/// Every step sits inside one try, so an exception skips all steps after it, but the finally
	/// block still runs.
	/// </summary>
	private async Task EndSessionAsync()
	{
		try
		{
			// The splash is shown on a pool thread and awaited, so it is up before any status text
			// is sent to it.
			await Task.Run(new Action(ShowSplash));
			Constants.ShutdownInProgress = true;

			// Prepare Programm end
			SplashScreen.UpdateStatusText(Resources.ProgramEnding);
			Constants.CoreTimer.Stop();
			LogWriter.Write(Resources.ProgramEnding, true);
			// The start time is written in UTC with the invariant culture, so the stored text does
			// not depend on the user's locale.
			Functions.SetStatusKey(GlobalVariables.CONS_WORK, GlobalVariables.CONS_SHUTDOWN_START, DateTime.UtcNow.ToString(CultureInfo.InvariantCulture));
			Functions.SetStatusKey(GlobalVariables.CONS_WORK, GlobalVariables.CONS_SHUTDOWN, Resources.ShutdownInProgress);
			Functions.RemoveStatusSection(GlobalVariables.STATUS_MAIN);
			if (audioPlaying) AudioManagement.StopPlay();
			SplashScreen.UpdateStatusText(Resources.CollectStatusInformation);
			Functions.RemoveStatusSection(GlobalVariables.CONS_STATUS_WORK);
			// Stores "True" when column 2 of the layout panel is AutoSize and "False" otherwise.
			Functions.SetStatusKey(GlobalVariables.CONS_STATUS_WORK, GlobalVariables.CONS_BAND_PANEL_COL2, (layoutPanel.ColumnStyles[2].SizeType == SizeType.AutoSize).ToString());
			Functions.SetStatusKey(GlobalVariables.CONS_STATUS_WORK, GlobalVariables.CONS_BAND_PANEL_VISIBLE, bandsGrid.Visible.ToString());
			Functions.RemoveStatusSection(GlobalVariables.CONS_STATUS_FORMS);

			// Each matching form type sets its own key to "True". Form types that are not open
			// leave no key, because the section was cleared just before.
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
			{
				if (Application.OpenForms[i].GetType() == typeof(UtcClockForm))
				{
					Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_MAINCQFORM, "True");
				}
				if (Application.OpenForms[i].GetType() == typeof(FrmMulticqFrequencySimple))
				{
					Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_SIMPLECQFORM, "True");
				}
				// A FormWorkedBefore window counts only when its FormId is exactly
				// "FormWorkedBeforeId", so other instances of that form are ignored.
				if (Application.OpenForms[i].GetType() == typeof(FormWorkedBefore) && ((NORDABEXFormBase)Application.OpenForms[i]).FormId == "FormWorkedBeforeId")
				{
					Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_WORKEDBEFOREFORM, "True");
				}
				if (Application.OpenForms[i].GetType() == typeof(DxClusterForm))
				{
					Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_SINGLECQFORM, "True");
				}
				if (Application.OpenForms[i].GetType() == typeof(KeyerSettingsForm))
				{
					Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_BANDMAPFORM, "True");
				}
			}

			List<string> clusterBands = new List<string>();
			foreach (Form singleForm in Application.OpenForms)
			{
				if (singleForm.GetType() == typeof(ClusterRulerForm))
				{
					// AddUnique keeps one entry per band. Three rulers on 20m, 20m and 40m give
					// two entries, joined by TilderString.
					clusterBands.AddUnique(((ClusterRulerForm)singleForm).ActualBand);
				}
			}
			if (clusterBands.Count > 0)
			{
				Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_CLUSTERRULER, "True");
				Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_CLUSTERRULER_BANDS, clusterBands.ListToString(Resources.TilderString));
			}
			else
			{
				Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_CLUSTERRULER, "False");
				// With no rulers open, the bands key is removed so a band list from an earlier
				// session cannot remain next to "False".
				Functions.RemoveStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_CLUSTERRULER_BANDS);
			}

			int clusterFormCount = 0;
			foreach (Form singleForm in Application.OpenForms)
			{
				if (singleForm.GetType() == typeof(ClusterForm))
				{
					clusterFormCount++;
				}
			}
			if (clusterFormCount > 0)
			{
				Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_FORM, "True");
				Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_FORMCOUNT, clusterFormCount.ToString());
			}
			else
			{
				Functions.SetStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_FORM, "False");
				// The count key is removed when no ClusterForm is open, so only "False" is
				// recorded.
				Functions.RemoveStatusKey(GlobalVariables.CONS_STATUS_FORMS, GlobalVariables.CONS_FORMCOUNT);
			}

			// Upload LotW Log
			if (ProgramStorage.RunningConfig.LOTWAutoUpload)
			{
				SplashScreen.UpdateStatusText(Resources.RemainingLogsBeingUploadedToLogbookOfTheWorld);
				LogWriter.Write(Resources.PreparingForLotWLogUploadAfterTerminatingMainProgram4, LogWriter.Level.Information);
				LOTWManagement lotwManagement = new LOTWManagement();
				// UploadLog is called synchronously, so shutdown does not go on until it returns.
				// The value 120 is passed as given.
				lotwManagement.UploadLog(ProgramStorage.RunningConfig.LOTWTQSLInteractiveMode, 120);
			}

			// External Source Queues
			if (ProgramStorage.ADIFQsoQueue.Count > 0)
			{
				SplashScreen.UpdateStatusText(Resources.ExportingADIFQSODataToLogFiles);
				// These export tasks are started but not awaited, so the method goes straight on
				// to cancellation while they run.
				Task.Run(new Func<Task>(SendAdifAsync));
			}
			if (ProgramStorage.ExternalSourceQsoQueue.Count > 0)
			{
				SplashScreen.UpdateStatusText(Resources.ExportingExternalSourceQsoDataToDataSources);
				Task.Run(new Func<Task>(SendQsoAsync));
			}
			// Background work is cancelled through the shared token before the scheduler is
			// stopped.
			Constants.ShutdownTokenSource.Cancel();
			ProgramSchedulerInstance.StopScheduler();

			// Blocking processes running in background
			SplashScreen.UpdateStatusText(Resources.ClusterProcessesBeingClosed);
			Stopwatch s = new Stopwatch();
			s.Start();
			// Polls every 100 ms for at most 30 seconds. DoEvents keeps the UI thread pumping
			// messages during the wait.
			while (ProgramStorage.IsProcessRunning(ProcessNameMulticqService, string.Empty) && s.Elapsed.TotalSeconds < 30)
			{
				Application.DoEvents();
				Thread.Sleep(100);
			};
			s.Stop();
			// Waiting additional time for background threads
			s.Reset();
			s.Start();
			int seconds = 60;
			SplashScreen.UpdateStatusText(Resources.BlockingProcessesRunningInBackground);

			// Two limits end this wait: the stopwatch after 60 seconds, and the loop when no
			// blocking processes remain.
			while (ProgramStorage.BlockingProcessRunning(out List<string> runningBlockingProcess) > 0 && s.Elapsed.TotalSeconds < seconds)
			{
				// seconds drops by one per pass, so the countdown text appears at 60, 55, 50 and
				// so on. Process names are shown only when the log level is above Information.
				if (seconds % 5 == 0)
				{
					SplashScreen.UpdateStatusText(Resources.BlockingProcessesRunningInBackgroundAnotherXSeconds + seconds.ToString() + Resources.SecondsSuffix);
					if (LogWriter.CurrentLogLevel > LogWriter.Level.Information)
					{
						foreach (string s1 in runningBlockingProcess)
						{
							SplashScreen.UpdateStatusText(Resources.BlockingProcess + s1 + Resources.BlockingProcessSuffix);
						}
					}
				}
				Thread.Sleep(1000);
				seconds--;
				Application.DoEvents();
			}
			s.Stop();
			SplashScreen.UpdateStatusText(Resources.NoBlockingProcessesRunningAnymore);


			// Perform Backup before Closing
			if (ProgramStorage.ProgramConfig.BackupOnClosure)
			{
				SplashScreen.UpdateStatusText(Resources.BackupStarted);
				BackupManagement bm = new BackupManagement();
				bool backUpResult = bm.Backup();

				if (backUpResult)
				{
					SplashScreen.UpdateStatusText(Resources.BackupSuccessful);
				}
				else
				{
					SplashScreen.UpdateStatusText(Resources.BackupFailed);
					// The warning box is modal, so shutdown pauses here until the user dismisses
					// it.
					MessageBox.Show(Resources.BackupFailedError, GlobalVariables.CONS_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				SplashScreen.UpdateStatusText(Resources.BackupSkippedDueToDefinition);
			}

			// Close User Profile
			SplashScreen.UpdateStatusText(Resources.UserProfileClosed);
			Initialization initialization = new Initialization();
			initialization.CloseUserProfile(true, false);

			// Scheduler
			SplashScreen.UpdateStatusText(Resources.SavingDataCollector);
			ProgramSchedulerInstance.SaveScheduler(ProgramStorage.ProgramScheduler);
			SplashScreen.UpdateStatusText(Resources.DataCollectorSaved);

			// Prepare termination of main program
			SplashScreen.UpdateStatusText(Resources.RemainingAppFormsBeingClosed);
			// Walks the list backwards because closing a form removes it from OpenForms. The main
			// form and the splash are skipped so both stay open until the end.
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
			{
				// A failure while closing one form is swallowed so the remaining forms still get
				// closed.
				try
				{
					if (Application.OpenForms[i].GetType() == typeof(FrmMain)) continue;
					if (Application.OpenForms[i].GetType() == typeof(SplashScreenForm)) continue;
					Application.OpenForms[i].Close();
				}
				catch (Exception)
				{
					//Nothing to do for the time being
				}
			}
			// The program configuration is saved only after the other forms have been closed.
			SaveProgramConfig();

			SplashScreen.UpdateStatusText(Resources.TemporaryLogFilesBeingClosed);
			SplashScreen.UpdateStatusText(Resources.DeletingTemporaryLogFiles);
			try
			{
				SplashScreen.UpdateStatusText(Resources.FetchListOfLogFiles);
				DirectoryInfo directory = new DirectoryInfo(Constants.Log4OM2TempFolder);

				FileInfo[] files = directory.GetFiles(Resources.FilePattern);
				foreach (FileInfo file in files.ToArray())
				{
					try
					{
						// Resetting the attributes to Normal clears read-only, which would
						// otherwise make File.Delete fail for that file.
						file.Attributes = FileAttributes.Normal;
						File.Delete(file.FullName); // Löscht ausschließlich im Ordner
					}
					catch
					{
						// ignored
					}
				}
			}
			catch (Exception exception)
			{
				LogWriter.Write(exception);
			}

			// Send Usage Data to Log4OM Server if configured
			if (ProgramStorage.ProgramConfig.ReportUsageData)
			{
				SplashScreen.UpdateStatusText(Resources.SendPseudonymizedUsageDataToLog4OM);
				VersionCheck v = new VersionCheck();
				// Unlike the export tasks, sending the statistics is awaited, so shutdown waits
				// for it to finish.
				await v.SendStatistics();
			}

			// Event handlers are detached as the last step of the try block, after all other work
			// is done.
			UnsubscribeEvents();
		}
		catch (Exception unknownException)
		{
			LogWriter.Write(unknownException);
		}
		finally
		{
			// Termination
			Functions.SaveStatusIni();
			LogWriter.Write(Resources.ProgramMain, true);

			SplashScreen.UpdateStatusText(Resources.ProgramMainTerminated);
			// The short pause keeps the final status text on screen briefly before the splash
			// closes.
			Thread.Sleep(300);
			SplashScreen.CloseSplashScreen();
		}
	}
}
