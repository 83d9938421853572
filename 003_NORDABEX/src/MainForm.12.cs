/*
 * Runs the main form's startup and updates its status-bar pieces. StartupAsync logs the admin
 * state, wires events and runs application initialization and the scheduler's initial timer. It
 * then picks the running configuration from a command-line id or the stored default. UpdateLocator
 * turns a valid grid locator into coordinates, then refreshes the map and applies the locator off
 * the UI thread. Three small holder classes carry the form plus captured values into
 * event-handler-shaped methods that set labels or menus.
 */
using NORDABEX.BL;
using NORDABEX.BL.INIT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class MainForm : NORDABEXFormBase
{
    private sealed class ImageLoadClosure
    {
        public bool IsActive;
        public MainForm Form;
        public string StatusText;

        internal async void LoadStatusImage(object sender, EventArgs e)
        {
            if (IsActive)
            {
                // Only the active branch waits for form initialization before swapping the image;
                // the clock text is set on both branches afterwards.
                await Form.InitializeAsync();

                Form.utcLabel.Image = (Image)LocalizedResources.GetBitmap71();
            }
            else
                Form.utcLabel.Image = (Image)LocalizedResources.GetBitmap129();

            Form.clockLabel.Text = StatusText;
        }
    }

    private async Task StartupAsync()
    {
        try
        {
            LogWriter.Write(StringLookup.GetString(-1050766820) + FWUtils.IsAdmin().ToString().ToUpper());

            WireUpStartupEvents();

            // If this throws, the remaining steps are skipped and control goes to the catch.
            isInitialized = await new Initialization().InitApplication();

            if (ServiceStorage.ProgramSchedulerInstance != null)
                await ServiceStorage.ProgramSchedulerInstance?.InvokeSchedulerExecution(ScheduleEnum.InitRegTimer);

            SplashScreen.UpdateStatusText($"{StringLookup.GetString(-1050766675)}");

            // A configuration id from the command-line arguments selects the running
            // configuration; without one the stored running configuration is used.
            string configId = arguments[StringLookup.GetString(-1050766709)];

            if (configId != null)
            {
                LogWriter.Write(StringLookup.GetString(-1050766714) + configId);

                // Guid.Parse throws on a malformed id, which skips this assignment and lands in
                // the catch.
                ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.UserConfigs.Get(Guid.Parse(configId));

                // An unknown id is logged as an error and falls back to the stored configuration.
                // A known id is written back as RunningConfigurationId.
                if (ProgramStorage.RunningConfig == null)
                {
                    LogWriter.Write($"{StringLookup.GetString(-1050765988)}{configId}{StringLookup.GetString(-1050766022)}"
                        , level: LogWriter.Level.ERROR);

                    ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
                }
                else
                    ProgramStorage.ProgramConfig.RunningConfigurationId = ProgramStorage.RunningConfig.ConfigurationId;
            }
            else
                ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // This runs even after a failure, but logs the callsign only when a configuration was
            // chosen.
            if (ProgramStorage.RunningConfig != null)
                LogWriter.Write(StringLookup.GetString(-1050766057) + ProgramStorage.RunningConfig.StationCallsign + StringLookup.GetString(-1050765837));
        }
    }

    private async void UpdateLocator(string locator, bool isSilent)
    {
        var request = new LocatorRequest();
        request.Form = this;
        request.Locator = locator;
        request.IsSilent = isSilent;

        // Invalid locators are ignored, with nothing logged or changed.
        if (GridSquare.Valid(request.Locator))
        {
            try
            {
                var lookup = new LocatorLookupContext();
                lookup.Request = request;
                lookup.Location = GridSquare.LocatorToLatLong(lookup.Request.Locator);
                // The second step awaits the first, so the locator is applied only after the map
                // refresh finishes. Exceptions from either step are logged and swallowed.
                await Task.Run(lookup.RefreshMapAction);
                await Task.Run(lookup.Request.ApplyLocator);
            }
            catch (Exception ex) { LogWriter.Write(ex); }
        }
    }

    private sealed class ToggleStateClosure
    {
        public bool IsActive;
        public MainForm Form;

        internal void ApplyToggleState(object sender, EventArgs e)
        {
            if (IsActive)
            {
                Form.qsoCountLabel.BackColor = Color.DarkGreen;
                Form.qsoCountLabel.ForeColor = Color.White;
            }
            else
            {
                Form.qsoCountLabel.BackColor = SystemColors.Control;
                Form.qsoCountLabel.ForeColor = Color.Black;
            }

            // Exactly one of the connect and disconnect menus is enabled, following IsActive.
            Form.clusterConnectMenu.Enabled = !IsActive;
            Form.clusterDisconnectMenu.Enabled = IsActive;
        }
    }

    private sealed class SunTimesClosure
    {
        public MainForm Form;
        public string Caption;
        public Color TextForeColor;
        public Color TextBackColor;

        internal void UpdateSunTimes(object sender, EventArgs e)
        {
            // Sunrise and sunset are civil-twilight times in UTC for the running configuration's
            // station coordinates, which must be set. Both use the same format string.
            var sunTimes = $"{StringLookup.GetString(-1050766592)}" + SolarInfo.CalcSunRiseUTC(ProgramStorage.RunningConfig.StationCoordinates.Latitude, ProgramStorage.RunningConfig.StationCoordinates.Longitude, TwilightType.CIVIL).ToString($@"{StringLookup.GetString(-1050766339)}") +
                $"{StringLookup.GetString(-1050766359)}" + SolarInfo.CalcSunSetUTC(ProgramStorage.RunningConfig.StationCoordinates.Latitude, ProgramStorage.RunningConfig.StationCoordinates.Longitude, TwilightType.CIVIL).ToString($@"{StringLookup.GetString(-1050766339)}") +
                $"{StringLookup.GetString(-1050766361)}";

            Form.sunTimesLabel.Text = $"{Caption}{StringLookup.GetString(-1050766369)}{sunTimes}";
            Form.sunTimesLabel.ForeColor = TextForeColor;
            Form.sunTimesLabel.BackColor = TextBackColor;
        }
    }
}
