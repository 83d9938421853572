/*
 * Runs main-window startup and keeps status indicators in step with connection state.
 * OnFormInitialization logs admin status, builds the form, awaits application initialization
 * (whose result becomes isPendingRefresh) and the UpdateManagement schedule, then picks
 * ProgramStorage.RunningConfig. It uses the configuration ID command-line argument if there is
 * one, or the stored running configuration otherwise. The status methods marshal label, button and
 * menu changes onto the UI thread through Invoke, and the rig method also records or removes the
 * rig-control process in ProgramStorage. The download and propagation helpers log exceptions
 * instead of letting them escape.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.BL.INIT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class MainWindow : NORDABEXFormBase
{
    #region Events & Delegates

    /// <summary>
    /// Any exception in the sequence is logged and swallowed, so the steps after it are skipped and
    /// RunningConfig may stay unset. The finally block runs either way.
    /// </summary>
    private async Task OnFormInitialization(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write("Admin status: " + FWUtils.IsAdmin().ToString().ToUpper());
            InitializeMainForm();
            var initialization = new Initialization();
            var forceRun = await initialization.InitApplication();
            isPendingRefresh = forceRun;
            await ServiceStorage.ProgramSchedulerInstance?.InvokeSchedulerExecution(ScheduleEnum.UpdateManagement);

            UtilityControl.SplashScreen.UpdateStatusText(@"Main window load in progress");

            // A present but malformed ID makes Guid.Parse throw FormatException, which is caught
            // below before RunningConfig is assigned.
            if (appArguments[Constants.ConfigurationIdKey] != null)
            {
                LogWriter.Write(@"Configuration ID received: " + appArguments[Constants.ConfigurationIdKey]);
                ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.UserConfigs.Get(Guid.Parse(appArguments[Constants.ConfigurationIdKey]));

                if (ProgramStorage.RunningConfig != null)
                {
                    ProgramStorage.ProgramConfig.RunningConfigurationId = ProgramStorage.RunningConfig.ConfigurationId;
                }
                else
                {
                    // On an unknown ID the stored running configuration is used, and
                    // RunningConfigurationId is left as it was.
                    LogWriter.Write(@"Configuration Id: " + appArguments[Constants.ConfigurationIdKey] + @" was not found that was passed through to DXSkimmer", LogWriter.Level.ExclamationMark);
                    ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
                }
            }
            else
            {
                ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Logs the station-specific download address only when some configuration was
            // resolved, even after an exception.
            if (ProgramStorage.RunningConfig != null)
            {
                LogWriter.Write(@"Download URL: http://" + ProgramStorage.RunningConfig.StationCallsign + ".dxskimmer.com");
            }
        }
    }

    /// <summary>
    /// Because this is async void, no caller can observe a failure, so exceptions from
    /// InitializeAsync are only logged here.
    /// </summary>
    private async void Preload()
    {
        try
        {
            await InitializeAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async void OnUpdateClubConfigSources(object sender, EventArgs e)
    {
        // Returns at once while a process named ClubSyncProcess is recorded as running, so two
        // club-source updates do not overlap from this handler.
        if (ProgramStorage.IsProcessRunning(DataSourceNames.ClubSyncProcess, string.Empty))
            return;

        try
        {
            LogWriter.Write("Club configuration sources update", true);
            await new UpdateManagement().UpdateClubConfigSourcesAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private static async Task DownloadAndInstall(string productName, bool forceDownload)
    {
        try
        {
            // The installer file name is the configured template with the product-name placeholder
            // replaced. The download source is the DxSkimmerInstaller key value with that same
            // file name appended, and the local target is that name under Log4OM2ConfigFolder.
            var jt4JtInstaller = Functions.GetConfigKey(DataSourceNames.InstallerFilenames, DataSourceNames.Jt4JtInstaller).Replace(DataSourceNames.ProductNamePlaceholder, productName);
            var skimmerInstaller = Functions.GetConfigKey(DataSourceNames.InstallerFilenames, DataSourceNames.DxSkimmerInstaller) + jt4JtInstaller;
            var filePath = Path.Combine(Constants.Log4OM2ConfigFolder, jt4JtInstaller);

            // An existing .exe (case-sensitive suffix check) is started without prompting unless
            // forceDownload is true.
            if (File.Exists(filePath) && filePath.EndsWith(DataSourceNames.ExtensionExe) && !forceDownload)
            {
                Process.Start(filePath);
                return;
            }

            if (MessageBox.Show(@"A second instance of DX-Skimmer cannot be running at the same time as the JT4JT Commander.\nDo you wnat to download and install the DX community Skimmer Validation software.", DataSourceNames.QuestionDialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            await FWWeb.DownloadFileFromUrlAsync(skimmerInstaller, filePath, true);
            // The installer is launched and logged only if the download left an .exe at the target
            // path; otherwise nothing further happens.
            if (File.Exists(filePath) && filePath.EndsWith(DataSourceNames.ExtensionExe))
            {
                LogWriter.Write(productName + " - Guardian installed");
                Process.Start(filePath);
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void SetVoacapOnlineState(bool isOnline)
    {
        // Invoke blocks the calling thread until the UI thread has applied the change. Online
        // enables export and disables the filter menu, and offline does the reverse.
        Invoke(new EventHandler((sender, args) =>
        {
            if (isOnline)
            {
                statusVoacapLabel.BackColor = Color.DarkGreen;
                statusVoacapLabel.ForeColor = Color.White;
            }
            else
            {
                statusVoacapLabel.BackColor = SystemColors.Window;
                statusVoacapLabel.ForeColor = Color.Black;
            }

            wkdFilterMenu.Enabled = !isOnline;
            wkdExportMenu.Enabled = isOnline;
        }));
    }

    private void UpdateRigStatus(ConnectionStatusEnum status)
    {
        Invoke(new EventHandler((sender, args) =>
        {
            // Statuses other than Disconnected and Connected leave the UI and the process list
            // unchanged.
            switch (status)
            {
                case ConnectionStatusEnum.Disconnected:
                    statusRigLabel.BackColor = SystemColors.Control;
                    statusRigLabel.ForeColor = Color.Black;
                    antennaButton.BackColor = Color.DarkGray;
                    ProgramStorage.RemoveProcess(DataSourceNames.RigControlProcess, string.Empty);
                    break;
                case ConnectionStatusEnum.Connected:
                    statusRigLabel.BackColor = Color.DarkGreen;
                    statusRigLabel.ForeColor = Color.White;
                    antennaButton.BackColor = Color.Green;
                    ProgramStorage.AddProcess(DataSourceNames.RigControlProcess, RunningProcessType.Application, false, string.Empty);
                    break;
            }
        }));
    }

    /// <summary>
    /// Executes the voacap.
    /// </summary>
    private async Task ExecuteVoacap(string locator, decimal power, string mode, Country targetCountry)
    {
        try
        {
            // RunningConfig must already be set; if it is null, the resulting exception is caught
            // and logged. A valid locator takes precedence over the country's grid square, and a
            // power of zero or less becomes 100 (0 → 100, 50 → 50). With neither a valid locator
            // nor a country, nothing is shown.
            if (ProgramStorage.RunningConfig.EnableVoacapCalculations)
            {
                if (GridSquare.Valid(locator))
                    await propagationPanel.ShowVoacap(locator, power > decimal.Zero ? power : 100, DateTime.UtcNow, mode);
                else if (targetCountry != null)
                    await propagationPanel.ShowVoacap(targetCountry.GridSquare, power > decimal.Zero ? power : 100, DateTime.UtcNow, mode);
            }
        }
        catch (Exception e)
        {
            LogWriter.Write(e);
        }
    }

    #endregion
}
