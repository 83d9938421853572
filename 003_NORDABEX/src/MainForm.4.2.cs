/*
 * Handles the main window's closing, startup configuration loading and several menu actions. On
 * close it may ask the user to confirm, then stores the current band, mode and contest mode in
 * configuration, saves window positions and awaits shutdown. Loading picks the running
 * configuration from a GUID startup argument, or from the program configuration's default when
 * there is no argument or the GUID matches nothing. Other handlers refresh solar and VOACAP data,
 * rescan references, re-run initialization, build closures for the log-level and status controls,
 * and limit the QSO grid to the current contest before searching again.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.INIT;
using NORDABEX.BL.VOACAP;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class MainForm : NORDABEX.Controls.NORDABEXFormBase
{
    private async void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // When activatedByMessage is set, the confirmation dialog is skipped and only a log
            // line is written.
            if (!activatedByMessage)
            {
                if (NORDABEX.Storage.ProgramStorage.ProgramConfig.AskBeforeExit)
                {
                    DialogResult result = MessageBox.Show(StringTable.Get(-1561001269), StringTable.Get(-1561001237), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result != DialogResult.OK)
                    {
                        // Setting e.Cancel and returning keeps the form open before any
                        // configuration value is changed.
                        e.Cancel = true;
                        return;
                    }
                }
                LogWriter.Write(StringTable.Get(-1561001460), LogWriter.Level.INFO);
            }
            else
            {
                LogWriter.Write(StringTable.Get(-1561001382), LogWriter.Level.INFO);
            }
            // Band and mode are recorded only after the user has confirmed, or when no
            // confirmation is needed, so a cancelled close leaves them untouched.
            NORDABEX.Storage.ProgramStorage.ProgramConfig.LastBand = StationData.GetBand();
            NORDABEX.Storage.ProgramStorage.ProgramConfig.LastMode = StationData.GetMode();
            // RunningConfig can be null when LoadConfigAsync failed before assigning it, so the
            // contest mode is copied only when it exists.
            if (NORDABEX.Storage.ProgramStorage.RunningConfig != null)
            {
                NORDABEX.Storage.ProgramStorage.RunningConfig.ContestMode = NORDABEX.Storage.ProgramStorage.ContestMode;
            }
            foreach (Form form in Application.OpenForms)
            {
                // Only forms whose immediate base type is NORDABEXFormBase are matched here; a form
                // that derives from a subclass of NORDABEXFormBase does not get its position saved.
                if (form.GetType().BaseType == typeof(NORDABEXFormBase))
                {
                    ((NORDABEXFormBase)form).SaveWindowPosition();
                }
            }
            // Because this handler is async void, WinForms regains control at the first incomplete
            // await, so e.Cancel must be decided before this line.
            await ShutdownAsync();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private async void RescanReferences(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write(StringTable.Get(-1560986323));
            await QsoManagement.RescanReferencesAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async void RefreshSolarData(object sender, EventArgs e)
    {
        try
        {
            await new SolarDataManagement().ExecuteSolarProcessAsync(true);
            // VOACAP is recalculated only when enabled, and a TxPower of zero or less falls back
            // to 100; for example 0 becomes 100 and 50 stays 50.
            if (NORDABEX.Storage.ProgramStorage.RunningConfig.EnableVoacapCalculations)
            {
                await VoacapManagement.CalculateHourlyVoacapAsync(NORDABEX.Storage.ProgramStorage.RunningConfig.TxPower > 0m ? NORDABEX.Storage.ProgramStorage.RunningConfig.TxPower : 100m, DateTime.UtcNow);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Uses the grid when GridSquare.Valid accepts it, otherwise the country's grid square, and
    /// does nothing if VOACAP is disabled or neither is available; power gets the same fallback to
    /// 100.
    /// </summary>
    private async Task EnableVoaCAP(string grid, decimal power, string band, Country country = null)
    {
        try
        {
            if (!NORDABEX.Storage.ProgramStorage.RunningConfig.EnableVoacapCalculations)
                return;

            if (GridSquare.Valid(grid))
            {
                // With ConfigureAwait(false) the continuation may run off the UI thread, so
                // nothing after this await may touch controls.
                await VoacapControl.ShowVoacap(grid, power > 0 ? power : 100, DateTime.UtcNow, band).ConfigureAwait(continueOnCapturedContext: false);
                return;
            }

            if (country == null)
                return;

            await VoacapControl.ShowVoacap(country.GridSquare, power > 0 ? power : 100, DateTime.UtcNow, band).ConfigureAwait(continueOnCapturedContext: false);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async void RefreshApplication(object sender, EventArgs e)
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

    /// <summary>
    /// Returns a closure that captures enabled. SetLogLevel is detached while SelectedIndex is set,
    /// so the programmatic selection does not run SetLogLevel. If the current level's text has no
    /// exact match, FindStringExact returns -1 and the selection is cleared.
    /// </summary>
    private EventHandler CreateLogLevelSelectionHandler(bool enabled)
    {
        return (sender, e) =>
        {
            contestMenuItem.Enabled = enabled;
            LogLevelComboBox.SelectedIndexChanged -= SetLogLevel;
            LogLevelComboBox.SelectedIndex = LogLevelComboBox.FindStringExact(LogWriter.CurrentLogLevel.ToString());
            LogLevelComboBox.SelectedIndexChanged += SetLogLevel;
            UpdateTitle();
        };
    }

    /// <summary>
    /// When hasLogo is true, the handler waits for InitializeAsync before showing the on-image. The
    /// text is set in both cases, after any initialization.
    /// </summary>
    private EventHandler CreateLogStatusHandler(bool hasLogo, string text)
    {
        return async (sender, e) =>
        {
            if (hasLogo)
            {
                await InitializeAsync();
                statusTextLabel.Image = (Image)Resources2.GetStatusOnImage();
            }
            else
            {
                statusTextLabel.Image = (Image)Resources2.GetStatusOffImage();
            }
            PathStatusLabel.Text = text;
        };
    }

    private async Task LoadConfigAsync()
    {
        bool valid;
        try
        {
            string message = StringTable.Get(-1561001933);
            // valid first holds the admin check, which is only logged, and is then reused for the
            // result of InitApplication.
            valid = FWUtils.IsAdmin();
            LogWriter.Write(message + valid.ToString().ToUpper());
            SubscribeStartupEvents();
            valid = await new Initialization().InitApplication();
            // formLoaded follows InitApplication's result, but the scheduler call and
            // configuration choice below run whatever that result is.
            formLoaded = valid;
            await NORDABEX.BL.ServiceStorage.ProgramSchedulerInstance.InvokeSchedulerExecution(ScheduleEnum.RefreshProgram);
            SplashScreen.UpdateStatusText(StringTable.Get(-1561001895));
            if (startupArguments[StringTable.Get(-1561001857)] != null)
            {
                LogWriter.Write(StringTable.Get(-1561001076) + startupArguments[StringTable.Get(-1561001857)]);
                // Guid.Parse throws on a malformed argument. The catch then logs it and
                // RunningConfig keeps its earlier value.
                NORDABEX.Storage.ProgramStorage.RunningConfig = NORDABEX.Storage.ProgramStorage.ProgramConfig.UserConfigs.Get(Guid.Parse(startupArguments[StringTable.Get(-1561001857)]));
                if (NORDABEX.Storage.ProgramStorage.RunningConfig == null)
                {
                    LogWriter.Write(StringTable.Get(-1561001046) + startupArguments[StringTable.Get(-1561001857)] + StringTable.Get(-1561001016), LogWriter.Level.WARN);
                    NORDABEX.Storage.ProgramStorage.RunningConfig = NORDABEX.Storage.ProgramStorage.ProgramConfig.RunningConfiguration;
                }
                else
                {
                    // Only a configuration found from the argument becomes the stored
                    // RunningConfigurationId; the fallback leaves the stored id unchanged.
                    NORDABEX.Storage.ProgramStorage.ProgramConfig.RunningConfigurationId = NORDABEX.Storage.ProgramStorage.RunningConfig.ConfigurationId;
                }
            }
            else
            {
                NORDABEX.Storage.ProgramStorage.RunningConfig = NORDABEX.Storage.ProgramStorage.ProgramConfig.RunningConfiguration;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            // Runs even after an exception, so the callsign is logged whenever some configuration
            // ended up assigned.
            if (NORDABEX.Storage.ProgramStorage.RunningConfig != null)
            {
                LogWriter.Write(StringTable.Get(-1561000973) + NORDABEX.Storage.ProgramStorage.RunningConfig.StationCallsign + StringTable.Get(-1561001193));
            }
        }
    }

    private async void ApplyContestFilter(bool active)
    {
        try
        {
            languageMenuItem.Checked = active;
            if (active)
            {
                // The three fixed conditions keep the contest id and bound the date between the
                // contest's start and end, both inclusive. The two date conditions share the same
                // second argument and differ in first argument and comparison.
                QueryParameters fixedParameters = new NORDABEX.BE.Database.QueryParameters();
                fixedParameters.Add(new NORDABEX.BE.Database.QueryParameter(StringTable.Get(-1560945361), StringTable.Get(-1560945345), NORDABEX.Common.ComparisonValueEnum.Equal, NORDABEX.Storage.ProgramStorage.RunningConfig.Contest.ContestId));
                fixedParameters.Add(new NORDABEX.BE.Database.QueryParameter(StringTable.Get(-1560945329), StringTable.Get(-1560945314), NORDABEX.Common.ComparisonValueEnum.GreaterOrEqualThan, NORDABEX.Storage.ProgramStorage.RunningConfig.Contest.ContestStartDate));
                fixedParameters.Add(new NORDABEX.BE.Database.QueryParameter(StringTable.Get(-1560945300), StringTable.Get(-1560945314), NORDABEX.Common.ComparisonValueEnum.LessOrEqualThan, NORDABEX.Storage.ProgramStorage.RunningConfig.Contest.ContestEndDate));
                qsoGrid.FixedQueryParameters = fixedParameters;
                qsoGrid.ToolStripBackColor = Color.LightGreen;
            }
            else
            {
                // Clearing the fixed parameters and restoring the system colour removes the
                // contest restriction.
                qsoGrid.FixedQueryParameters = null;
                qsoGrid.ToolStripBackColor = SystemColors.Control;
            }
        }
        catch (Exception ex2)
        {
            LogWriter.Write(ex2);
        }
        finally
        {
            // Searching in finally refreshes the grid even when building the filter failed. For
            // example, if Contest is null, the exception is logged and the search runs with the
            // previously set FixedQueryParameters.
            await qsoGrid.SearchAsync();
        }
    }
}
