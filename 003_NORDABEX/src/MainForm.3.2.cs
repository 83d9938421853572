/*
 * Event handlers and helper callbacks of the main window: they open child windows, start manual
 * reference-data updates, queue forced scheduler runs, toggle cluster and logging options, and
 * push station, map, rotator and statistics data into controls. Most window openers share one
 * pattern. They scan Application.OpenForms for an instance of the exact form type, bring it
 * forward and return, and otherwise create and show a new one. Shared state is read and written
 * through static holders such as ProgramStorage, StationData and LogWriter. Nearly every handler
 * wraps its body in try/catch, logs through LogWriter.Write and swallows the exception, so a
 * failing action does not stop the window.
 */
using NORDABEX.BE;
using NORDABEX.BE.Stats;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.BL.Cluster;
using NORDABEX.BL.AW.SpecificAwards;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.INIT;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using static NORDABEX.Framework.FwNet;
using NORDABEX.Logger;
using NORDABEX.OUTPUT;
using NORDABEX.Storage;
using NORDABEX.TALK;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class MainForm : NORDABEXFormBase
{
    #region Properties .Net

    /// <summary>
    /// Overrides Site so that every assignment also reaches SiteHelper.ha, while reads come
    /// straight from the base class.
    /// </summary>
    public override System.ComponentModel.ISite Site
    {
        set
        {
            // The base Site is stored before SiteHelper.ha sees the value, so anything that helper
            // reads back through this form already sees the new site.
            base.Site = value;
            SiteHelper.ha(value);
        }
        get
        {
            return base.Site;
        }
    }
    #endregion

    #region Events

    private void OpenLabelPrintForm(object sender, EventArgs e)
    {
        try
        {
            // GetType() == typeof(...) matches the exact type only, so a subclass of
            // LabelPrintForm would not count as already open and a second window would be created.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(LabelPrintForm))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    // Returning here leaves both the loop and the method, so at most one existing
                    // LabelPrintForm is activated and no new one is built.
                    return;
                }
            }

            var f = new LabelPrintForm();
            f.Show();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Despite its name, this opens or re-activates the single QsoLogForm window, using the same
    /// exact-type search as the other openers.
    /// </summary>
    private void OpenProgramPanel(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(QsoLogForm))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }
            }

            var f = new QsoLogForm();
            f.Show();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OpenTalkForm(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(FormTalk))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }
            }

            FormTalk f = new FormTalk();
            f.Show();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// The await sits inside the try, so a fault in the returned task is caught and logged. Because
    /// this handler is async void, an unobserved exception would otherwise reach the
    /// synchronization context.
    /// </summary>
    private async void GenerateWebPages(object sender, EventArgs e)
    {
        try
        {
            await StaticFunctions.GenerateWebPages();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void UpdateClublog(object sender, EventArgs e)
    {
        // Returns silently, with no log entry or message, when ProgramStorage reports the keyed
        // activity as already running.
        if (ProgramStorage.IsProcessRunning(StringTable.ii(-1561011739)))
        {
            return;
        }

        try
        {
            LogWriter.Write(StringTable.ii(-1561011726),true);
            var clm = new ClublogManagement();
            // AdminMode is passed through unchanged. The green confirmation appears only when
            // ClublogManualUpdate returns true, and a false result gives no feedback.
            if (clm.ClublogManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
            {
                // The trailing 5 is the last argument of StationData.ShowMessage, alongside the
                // green background and white foreground colors.
                StationData.ShowMessage(StringTable.ii(-1561011922), Color.Green, Color.White, 5);
            }
        }

        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Queues a forced Lotw run on the scheduler's ForcedSchedules queue instead of doing the work
    /// here, unless the keyed activity is reported as running.
    /// </summary>
    private void ForceScheduleActivity200(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(StringTable.ii(-1561011891)))
        {
            return;
        }
        try
        {
            LogWriter.Write(StringTable.ii(-1561011878),true);
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.Lotw);

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Queues a forced Qrz run. Unlike the Lotw handler, it writes no log line before enqueuing.
    /// </summary>
    private void ForceScheduleActivity600(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(StringTable.ii(-1561012069)))
        {
            return;
        }
        try
        {

            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.Qrz);

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// This handler, and the Eqsl and HrdLog ones below, enqueue without any IsProcessRunning
    /// check, so repeated clicks can queue the same activity more than once.
    /// </summary>
    private void ForceScheduleActivity1100(object sender, EventArgs e)
    {
        try
        {

            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.CloudLog);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ForceScheduleActivity1800(object sender, EventArgs e)
    {
        try
        {
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.Eqsl);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ForceScheduleActivity700(object sender, EventArgs e)
    {
        try
        {
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.HrdLog);

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Follows the same guard, log, manual update and confirm sequence as UpdateClublog, using
    /// IotaManagement.
    /// </summary>
    private void UpdateIota(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(StringTable.ii(-1561012037)))
        {
            return;
        }
        try
        {
            LogWriter.Write(StringTable.ii(-1561012011),true);
            var iotamanagement = new IotaManagement();
            if (iotamanagement.IOTAManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
            {
                StationData.ShowMessage(StringTable.ii(-1561012218), Color.Green, Color.White, 5);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Follows the same guard, log, manual update and confirm sequence, using SotaManagement.
    /// </summary>
    private void UpdateSota(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(StringTable.ii(-1561012192)))
        {
            return;
        }
        try
        {
            LogWriter.Write(StringTable.ii(-1561012174),true);
            var sotamanagement = new SotaManagement();
            if (sotamanagement.SOTAManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
            {
                StationData.ShowMessage(StringTable.ii(-1561012125), Color.Green, Color.White, 5);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ResetCache(object sender, EventArgs e)
    {
        // Not wrapped in try/catch, so an exception from ResetApplicationCache propagates out of
        // the event handler.
        ProgramStorage.ResetApplicationCache();
    }

    private void SetLogLevel(object sender, EventArgs e)
    {
        try
        {
            // Enum.Parse is case-sensitive here and needs the combo text to name a Level member
            // exactly. Any other text throws ArgumentException, which is logged, and the current
            // level is kept.
            LogWriter.SetLogLevel((LogWriter.Level)Enum.Parse(typeof(LogWriter.Level), LogLevelComboBox.Text));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void SetLogUdp(object sender, EventArgs e)
    {
        // Copies the menu item's Checked state as it stands when the event fires into the static
        // LogWriter flag.
        LogWriter.LogUdp = (LogUdpMenuItem.Checked);
    }

    private void SetLogTalk(object sender, EventArgs e)
    {
        LogWriter.LogTalk = (LogTalkMenuItem.Checked);
    }

    private void OpenReportForm(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                // Exact-type search for MonitorForm. Only an already open instance gets this form
                // as Owner; a newly created one is shown without an owner.
                if (frm.GetType() == typeof(MonitorForm))
                {
                    frm.Show();
                    frm.Owner = this;
                    frm.Activate();

                    frm.BringToFront();
                    return;
                }
            }

            var f = new MonitorForm();
            f.Show();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OpenOwnedDialog(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                // Same owner rule as OpenReportForm: Owner is set only when re-activating an
                // existing DiagnosticsForm.
                if (frm.GetType() == typeof(DiagnosticsForm))
                {
                    frm.Show();
                    frm.Owner = this;
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }
            }

            DiagnosticsForm f = new DiagnosticsForm();
            f.Show();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OpenConfigFolder(object sender, EventArgs e)
    {
        try
        {
            // Starts whatever target the configuration lookup returns, using the same section key
            // as OpenConfigFile but a different entry key.
            Process.Start(Functions.GetConfigKey(StringTable.ii(-1561011273), StringTable.ii(-1561011255)));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OpenConfigFile(object sender, EventArgs e)
    {
        try
        {
            Process.Start(Functions.GetConfigKey(StringTable.ii(-1561011273), StringTable.ii(-1561011240)));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OpenLogFolder(object sender, EventArgs e)
    {
        try
        {
            var p = new Process();
            // Shell execution is switched on explicitly, so FileName is resolved by the shell and
            // receives the log folder constant as its argument.
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.FileName = StringTable.ii(-1560975189);
            p.StartInfo.Arguments = Constants.Log4OM2Folder;
            p.Start();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async void RunBackgroundAction(object sender, EventArgs e)
    {
        try
        {
            // Awaited inside the try so that errors from OpenDocumentAsync are logged rather than
            // escaping the async void handler.
            await OpenDocumentAsync(StringTable.ii(-1561001279), true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ShowMessages(object sender, EventArgs e)
    {
        try
        {
            // Every automatic message is marked unread before the viewer opens, so the viewer
            // lists all of them again and not only new ones.
            foreach (AutomaticMessage am in ProgramStorage.VersionInfo.Messages)
            {
                am.Read = false;
            }

            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(MessageViewerForm))
                {
                    frm.Show();
                    frm.Activate();

                    frm.BringToFront();

                    return;
                }
            }

            var f = new MessageViewerForm();
            // The viewer is opened modally with ShowDialog, unlike the other windows here, so this
            // handler blocks until it closes. An already open viewer is only re-activated.
            f.ShowDialog();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void RefreshStation(object sender, EventArgs e)
    {
        try
        {
            StationData.ClearEntryForm(true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OpenExternalSource(object sender, EventArgs e)
    {
        try
        {
            // With no callsign in the entry form there is nothing to look up, so no browser or
            // process is started.
            if (String.IsNullOrEmpty(StationData.GetCallsign()))
            {
                return;
            }
            // Builds the lookup target by appending the raw callsign to a configured base value.
            // For example, a base ending in "/" and callsign "AB1CD" gives that base followed by
            // "AB1CD".
            switch (ProgramStorage.RunningConfig.PreferredLookupSource)
            {
                case (ExternalSourcesEnum.Default):
                    // With the Default preference, the choice falls to PrimaryExternalSource. Any
                    // primary source other than the three listed uses the same configuration key
                    // as CloudLog.
                    switch (ProgramStorage.RunningConfig.PrimaryExternalSource)
                    {
                        case (ExternalSourcesEnum.CloudLog):
                            Process.Start(Functions.GetConfigKey(StringTable.ii(-1560952209), StringTable.ii(-1561011220)) + StationData.GetCallsign());
                            break;
                        case (ExternalSourcesEnum.Qrz):
                            Process.Start(Functions.GetConfigKey(StringTable.ii(-1560952751), StringTable.ii(-1561011220)) + StationData.GetCallsign());
                            break;
                        case ExternalSourcesEnum.Clublog:
                            Process.Start(Functions.GetConfigKey(StringTable.ii(-1560965738), StringTable.ii(-1561011220)) + StationData.GetCallsign());
                            break;
                        default:
                            Process.Start(Functions.GetConfigKey(StringTable.ii(-1560952209), StringTable.ii(-1561011220)) + StationData.GetCallsign());
                            break;
                    }
                    break;
                // An explicit preference picks its key directly. A preferred source not named in
                // this switch has no case, so nothing is started.
                case ExternalSourcesEnum.CloudLog:
                    Process.Start(Functions.GetConfigKey(StringTable.ii(-1560952209), StringTable.ii(-1561011220)) + StationData.GetCallsign());
                    break;
                case ExternalSourcesEnum.Qrz:
                    Process.Start(Functions.GetConfigKey(StringTable.ii(-1560952751), StringTable.ii(-1561011220)) + StationData.GetCallsign());
                    break;
                case ExternalSourcesEnum.Clublog:
                    Process.Start(Functions.GetConfigKey(StringTable.ii(-1560965738), StringTable.ii(-1561011220)) + StationData.GetCallsign());
                    break;
            }

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void RefreshView(object sender, EventArgs e)
    {
        this.ToggleBandsGrid();
    }

    private void ToggleContestMode(object sender, EventArgs e)
    {
        // Flips contest mode by passing the negation of the current flag to
        // ProgramStorage.SetContestMode.
        ProgramStorage.SetContestMode(!ProgramStorage.ContestMode);
    }

    private void ToggleCluster(object sender, EventArgs e)
    {
        try
        {
            // Only the Offline and Online states cause an action. Any other ConnectionStatusEnum
            // value leaves the cluster untouched.
            if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Offline)
            {
                // Connect runs on the thread pool and is not awaited, so the handler returns at
                // once. Connection errors after that point are not caught by this try/catch.
                Task.Run(() => ClusterStorage.ClusterInstance.Connect(ProgramStorage.RunningConfig.ClusterConfig.Clusters)).ConfigureAwait(false);

            }
            else if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Online)
            {
                ClusterStorage.ClusterInstance.Disconnect();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OpenConfiguration(object sender, EventArgs e)
    {
        this.OpenConfigurationForm();
    }

    private void OpenClusterForm(object sender, EventArgs e)
    {
        try
        {
            // i starts at 1 and grows by one per ClusterForm already open, so the new window gets
            // the next ordinal. With two open, it receives 3.
            int i = 1;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(ClusterForm))
                {
                    i++;
                }
            }
            // Unlike the single-instance openers, this always creates another ClusterForm, so
            // several cluster windows can be open at once.
            Control frm2 = new ClusterForm(i);
            frm2.Show();
            frm2.BringToFront();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ShowCat(object sender, EventArgs e)
    {
        CatManagementHub.ShowCAT();
    }

    private async void RunSuperClusterToggle(object sender, EventArgs e)
    {
        try
        {
            // Any status other than Online, including transitional ones, leads to
            // StartSuperCluster, which is awaited inside the try so its failures are logged.
            if (ProgramStorage.SuperClusterConnectionStatus == ConnectionStatusEnum.Online)
            {
                SuperClusterManagement.StopSuperCluster();
            }
            else await SuperClusterManagement.StartSuperCluster();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OpenStatusFolder(object sender, EventArgs e)
    {
        try
        {
            // The folder is opened only when the label text names an existing file, and its
            // directory is what gets started.
            if (File.Exists(PathStatusLabel.Text))
            {
                Process.Start(Path.GetDirectoryName(PathStatusLabel.Text));
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
            return;
        }
        finally
        {
            // The finally block runs after the catch's return as well, so the path message box
            // appears whether the folder opened, was skipped, or failed.
            MessageBox.Show(PathStatusLabel.Text, StringTable.ii(-1560993325), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


    }

    private void SetWaitCursor(object sender, EventArgs e)
    {
        // Swaps the Default cursor for the Help cursor only. Any other cursor already set, such as
        // a wait cursor, is left alone.
        if (this.Cursor == Cursors.Default)
        {
            this.Cursor = Cursors.Help;
        }
    }

    private void ClearWaitCursor(object sender, EventArgs e)
    {
        // Reverts only the Help cursor set by SetWaitCursor, so a different cursor chosen
        // elsewhere in the meantime is not overwritten.
        if (this.Cursor == Cursors.Help)
        {
            this.Cursor = Cursors.Default;
        }
    }

    private void OpenClusterManagement()
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(FormClusterManagement))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();

                    return;
                }
            }

            var f = new FormClusterManagement();
            f.Show();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Despite its name, this opens or re-activates the single SolarChartsForm window.
    /// </summary>
    private void OpenToolForm()
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(SolarChartsForm))
                {
                    frm.Show();
                    frm.Activate();

                    frm.BringToFront();
                    return;
                }
            }

            var f = new SolarChartsForm();
            f.Show();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// overRides is passed to SelectNode before the settings dialog opens, so the caller picks
    /// which settings node is selected first.
    /// </summary>
    private void ShowUserProfileDialog(string overRides)
    {
        try
        {


            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(SettingsForm))
                {
                    frm.Show();
                    frm.Activate();

                    frm.BringToFront();
                    // When a SettingsForm is already open, the method returns here, so neither
                    // profile reloading nor SaveConfiguration runs.
                    return;
                }
            }


            // The Initialization instance is created up front because each dialog outcome below
            // may reopen the user profile through it.
            Initialization sd = new Initialization();
            SettingsForm f = new SettingsForm();
            f.SelectNode(overRides);
            f.BringToFront();

            switch (f.ShowDialog())
            {
                case DialogResult.OK:
                    // On OK, the running configuration is always replaced by the one the dialog
                    // saved into ProgramConfig, and the profile is reopened with false.
                    ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
                    sd.OpenUserProfileAsync(false);
                    break;
                case DialogResult.Ignore:
                    // On Ignore, the profile is reopened with true only when there was no running
                    // configuration yet, so an existing one is kept as it is.
                    if (ProgramStorage.RunningConfig == null)
                    {
                        ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
                        sd.OpenUserProfileAsync(true);
                    }
                    break;
                default:
                    // On Cancel or any other result, the saved configuration is adopted only when
                    // nothing is running yet and ProgramConfig actually holds one, which avoids
                    // assigning null.
                    if (ProgramStorage.RunningConfig == null && ProgramStorage.ProgramConfig.RunningConfiguration != null)
                    {
                        ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
                        sd.OpenUserProfileAsync(true);
                    }
                    break;
            }

            // Reached after every dialog result, including cancel, so configuration is saved even
            // when nothing was changed.
            this.SaveConfiguration();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Despite its name, this opens or re-activates the single KeyerForm window; it does not open
    /// the settings dialog.
    /// </summary>
    private void OpenConfigurationForm()
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(KeyerForm))
                {
                    frm.Show();
                    frm.Activate();

                    frm.BringToFront();
                    return;
                }
            }

            var f = new KeyerForm();
            f.Show();

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void SetRotatorBearing(double dist, double direc)
    {
        try
        {
            // A dist of exactly -1 is the clear signal: the rotator display is reset and 0 is
            // passed to SetTxPower.
            if (dist == -1)
            {
                Rotator.Clear();
                StationData.SetTxPower(0);
            }
            else
            {
                this.Rotator.SetPath(dist, direc);
                // The cast truncates toward zero, so a dist of 1234.9 passes 1234 to SetTxPower
                // while SetPath receives the unrounded value.
                StationData.SetTxPower((Int32)dist);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void RefreshMapInterface(string band)
    {
        try
        {
            // Refreshes the propagation control for the given band. Failures are logged, and the
            // finally block below still runs.
            VoacapControl.RefreshInterface(band);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // The PROPAGATION_CHANGED notification goes out only while this form has focus, and it
            // is sent even when RefreshInterface threw.
            if (this.Focused)
            {
                ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.PROPAGATION_CHANGED,
                                                     EventSourceEnum.INTERFACE,
                                                     EventTargetEnum.DATABASE,
                                                     band);
            }
        }
    }

    private void ClearVoacap(bool newMode)
    {
        try
        {
            // Only a true newMode clears the propagation control, always with false as Clear's
            // argument. A false newMode does nothing.
            if (newMode)
            {
                VoacapControl.Clear(false);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void EnqueueUdpMessage(Tuple<NetworkOutboundMessageTypeEnum, string> message)
    {
        try
        {
            // While UDP outbound service is disabled, messages are dropped, not queued for later.
            if (ProgramStorage.UDPOutboundserviceEnabled)
            {
                UdpOutboundMessageQueue.Enqueue(message);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ShowCountry(Country country)
    {
        try
        {
            // Only a valid country is drawn. An invalid one clears the bands grid and leaves the
            // map as it was.
            if (country.Valid)
            {
                MapImage.DrawQSO(
                    ProgramStorage.RunningConfig.StationLocator,
                    country.GridSquare.Substring(0, 4),
                    false);
            }
            else
            {
                bandsGrid.Clear();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ApplyMapMode(bool mode)
    {
        try
        {
            // Forwards the mode flag to ClearAllData. Any exception from it is logged instead of
            // propagating.
            this.ClearAllData(mode);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ShowStatistics(ShortStatistics stat, string band, EmissionTypeEnum mode)
    {
        try
        {
            // Pushes one statistics entry into the cell for the given band and emission type of
            // the bands grid.
            bandsGrid.SetValue(stat, band, mode);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ShowGridSquareRoute(string band, bool reportableQSO)
    {
        // The parameter named band is treated as a grid locator, and a string that fails
        // GridSquare.Valid ends the method before any map state changes.
        var gridSquareStr = band;
        if (!GridSquare.Valid(gridSquareStr))
        {
            return;
        }
        try
        {
            MapControl.GridSquare = gridSquareStr;

            // Valid station coordinates produce a blue route from exact latitude and longitude.
            // Otherwise the route is drawn in red between the two locator strings.
            if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
            {
                MapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationCoordinates,
                                               GridSquare.LocatorToLatLong(gridSquareStr),
                                               Color.Blue);
                MapImage.DrawQSO(ProgramStorage.RunningConfig.StationCoordinates, GridSquare.LocatorToLatLong(gridSquareStr), reportableQSO);
            }
            else
            {
                MapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationLocator,
                        gridSquareStr,
                          Color.Red);
                MapImage.DrawQSO(ProgramStorage.RunningConfig.StationLocator, gridSquareStr, reportableQSO);
            }

            var ll = GridSquare.LocatorToLatLong(gridSquareStr);

            // Sunrise and sunset come from the center of the target locator, not the station
            // position, and both use the same table-provided time format.
            this.SunTimesLabel.Text = StringTable.ii(-1561011204) +
                                        SolarInfo.CalcSunRiseUTC(ll.Latitude, ll.Longitude).ToString(StringTable.ii(-1560950484)) +
                                        StringTable.ii(-1561011444) +
                                        SolarInfo.CalcSunSetUTC(ll.Latitude, ll.Longitude).ToString(StringTable.ii(-1560950484)) + StringTable.ii(-1561011431);
            // Zoom index recalculation runs on the thread pool without being awaited, so the
            // method returns before it finishes.
            Task.Run(() => zoomLevelHelper.SetIndex().ConfigureAwait(false));

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ClearMap()
    {
        try
        {
            // Clears the route control first and then the QSO image, so both map views are emptied
            // together.
            MapControl.Clear();
            MapImage.Clear();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void HandleRotatorCommand(string channel)
    {
        try
        {
            // Rotator commands are ignored entirely while UDP outbound service is disabled.
            if (!ProgramStorage.UDPOutboundserviceEnabled)
            {
                return;
            }

            // The named commands are checked before any number parse, so the two path commands,
            // stop and park take priority over a numeric azimuth.
            if (channel == StringTable.ii(-1560947842))
            {
                // -1 as the second argument appears to let the path value select the bearing. The
                // current callsign and secondary frequency go with the message.
                RotatorManagement.SendRotationMessage(MapControl.ShortPath, -1, StationData.GetCallsign(), StationData.GetSecondaryFrequency());
            }
            else if (channel == StringTable.ii(-1560948090))
            {
                RotatorManagement.SendRotationMessage(MapControl.LongPath, -1, StationData.GetCallsign(), StationData.GetSecondaryFrequency());
            }
            else if (channel == StringTable.ii(-1560948082))
            {
                RotatorManagement.StopRotator();
            }
            else if (channel == StringTable.ii(-1560948079))
            {
                RotatorManagement.ParkRotator();
            }
            else if (Int32.TryParse(channel, out int azimuth))
            {
                RotatorManagement.SendRotationMessage(-1, azimuth, String.Empty, 0);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void UpdateToolButtonVisibility(object sender, EventArgs e)
    {
        try
        {
            // The map tool button is visible only while the first tab is selected and hidden on
            // every other tab.
            MapToolButton.Visible = MainTabControl.SelectedIndex == 0;


        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    #endregion

}
