/*
 * Event handlers of the main window that open or bring forward secondary windows, pass changes
 * from other controls on to the display controls, and run the settings dialog. Most window-opening
 * methods scan Application.OpenForms for an open instance of the wanted type and reuse the first
 * one found, creating a new window only when none exists. Most handlers wrap their work in
 * try/catch and write any exception from the try block to the file log with the method name. The
 * net control button and refreshTimer work as a pair: creating a new PTT window starts the timer,
 * and its next tick brings that window forward once more and stops the timer.
 */
using NORDABEX.BL.CAT;
using NORDABEX.BL.INIT;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework.FwNet;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

public sealed partial class MainForm : NORDABEXFormBase
{
    /// <summary>
    /// Unlike the other openers this always creates a new ruler window; its number is one more than
    /// the count of ruler windows already open, so with two open the new one gets 3.
    /// </summary>
    private void btnRulers_Click(object sender, EventArgs e)
    {
        try
        {
            int nextNumber = 1;
            foreach (Form f in Application.OpenForms)
            {
                // The exact type is compared, so windows of a class derived from ClusterRulerForm
                // are not counted.
                if (f.GetType() == typeof(ClusterRulerForm))
                    nextNumber++;
            }
            ClusterRulerForm clusterRulerForm = new ClusterRulerForm(nextNumber);
            clusterRulerForm.Show();
            clusterRulerForm.Parent = this;
            clusterRulerForm.BringToFront();
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "btnRulers_Click", "Controls/ProgramInterface/FormMainInterface", 2201);
        }
    }

    /// <summary>
    /// Hands off entirely to CatManagementHub.ShowCAT, with no local exception handling.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        CatManagementHub.ShowCAT();
    }

    private void buttonNetControl_Click(object sender, EventArgs e)
    {
        try
        {
            // The main window is minimized before the PTT window is searched for, so it is
            // minimized both when an existing PTT window is reused and when a new one is created.
            WindowState = FormWindowState.Minimized;
            Focus();
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(PttMainForm))
                {
                    f.Show();
                    f.Activate();
                    f.BringToFront();
                    return;
                }
            }
            PttMainForm pttMainForm = new PttMainForm();
            pttMainForm.Show();
            pttMainForm.BringToFront();
            pttMainForm.Focus();
            // The timer is started only on the create path; its tick brings the new window forward
            // again and then stops it.
            refreshTimer.Start();
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "buttonNetControl_Click", "Controls/ProgramInterface/FormMainInterface", 2271);
        }
    }

    /// <summary>
    /// The label's text is treated as a file path; when that file exists, its containing folder is
    /// passed to Process.Start.
    /// </summary>
    private void clockLabel_Click(object sender, EventArgs e)
    {
        try
        {
            if (File.Exists(clockLabel.Text))
            {
                Process.Start(Path.GetDirectoryName(clockLabel.Text));
            }
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "clockLabel_Click", "Controls/ProgramInterface/FormMainInterface", 2297);
        }
        finally
        {
            // Runs in finally, so the text is shown in a message box whether the file existed, the
            // folder was opened, or an exception was logged.
            MessageBox.Show(clockLabel.Text, "Data Directory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// The cursor is switched only from Default to Help, so any other cursor already set on the
    /// form is left alone.
    /// </summary>
    private void HelpButton_MouseEnter(object sender, EventArgs e)
    {
        if (Cursor == Cursors.Default)
        {
            Cursor = Cursors.Help;
        }
    }

    /// <summary>
    /// Only the Help cursor is reset, so a cursor set elsewhere while the pointer was over the
    /// button is not overwritten.
    /// </summary>
    private void HelpButton_MouseLeave(object sender, EventArgs e)
    {
        if (Cursor == Cursors.Help)
        {
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Same reuse pattern: the first open window of exactly this type is shown, activated, raised
    /// and the method returns; otherwise a new one is shown.
    /// </summary>
    private void ShowClusterManagement()
    {
        try
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(FormClusterManagement))
                {
                    f.Show();
                    f.Activate();
                    f.BringToFront();
                    return;
                }
            }
            FormClusterManagement clusterManagementForm = new FormClusterManagement();
            clusterManagementForm.Show();
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "ShowClusterManagement", "Controls/ProgramInterface/FormMainInterface", 2352);
        }
    }

    /// <summary>
    /// The help address is read from config section "Links", key "HelpUrl", and passed to
    /// Process.Start.
    /// </summary>
    private void OpenHelpLink_Click(object sender, EventArgs e)
    {
        try
        {
            try
            {
                Process.Start(Functions.GetConfigKey("Links", "HelpUrl"));
            }
            catch (Exception ex)
            {
                // Failures from reading the key or starting the process land here, so the outer
                // catch is reached only if this logging call itself throws.
                _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "OpenHelpLink_Click", "Controls/ProgramInterface/FormMainInterface", 2424);
            }
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "OpenHelpLink_Click", "Controls/ProgramInterface/FormMainInterface", 2429);
        }
    }

    private void ShowDetailForm()
    {
        try
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(DetailForm))
                {
                    f.Show();
                    f.Activate();
                    f.BringToFront();
                    return;
                }
            }
            DetailForm detailForm = new DetailForm();
            detailForm.Show();
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "ShowDetailForm", "Controls/ProgramInterface/FormMainInterface", 2533);
        }
    }

    /// <summary>
    /// Uses an is-pattern, so a window of a class derived from SettingsForm also matches; when one
    /// is already open it is only brought forward and the requested section is not applied.
    /// </summary>
    private void OpenSettings(string section)
    {
        try
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is SettingsForm openSettingsForm)
                {
                    openSettingsForm.Show();
                    openSettingsForm.Activate();
                    openSettingsForm.BringToFront();
                    return;
                }
            }
            using (SettingsForm settingsForm = new SettingsForm())
            {
                settingsForm.SelectSection(section);
                settingsForm.BringToFront();
                // ShowDialog blocks until the dialog closes, so the configuration read next
                // reflects anything the dialog changed.
                DialogResult result = settingsForm.ShowDialog();
                // The null-conditional access yields null when ProgramConfig itself is null.
                NORDABEX.BE.Configuration.UserConfiguration configuration = ProgramStorage.ProgramConfig?.RunningConfiguration;
                switch (result)
                {
                    // OK always replaces the running configuration, even with null, and reopens
                    // the user profile with false as the first argument.
                    case DialogResult.OK:
                        ProgramStorage.RunningConfig = configuration;
                        new Initialization().OpenUserProfileAsync(false, false);
                        break;
                    // Ignore applies the configuration only when no running configuration exists
                    // yet, then reopens the profile with true as the first argument.
                    case DialogResult.Ignore:
                        if (ProgramStorage.RunningConfig == null)
                        {
                            ProgramStorage.RunningConfig = configuration;
                            new Initialization().OpenUserProfileAsync(true, false);
                        }
                        break;
                    // Any other result, such as Cancel, also fills a missing running
                    // configuration, but only when the loaded one is not null.
                    default:
                        if (ProgramStorage.RunningConfig == null && configuration != null)
                        {
                            ProgramStorage.RunningConfig = configuration;
                            new Initialization().OpenUserProfileAsync(true, false);
                        }
                        break;
                }
                // Settings are saved after every close of the dialog whatever its result; the
                // using block then disposes the form.
                SaveProgramSettings();
            }
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "OpenSettings", "Controls/ProgramInterface/FormMainInterface", 2608);
        }
    }

    /// <summary>
    /// Same reuse pattern as the other openers, matching the exact KeyerForm type.
    /// </summary>
    private void ShowKeyerForm()
    {
        try
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(KeyerForm))
                {
                    f.Show();
                    f.Activate();
                    f.BringToFront();
                    return;
                }
            }
            KeyerForm keyerForm = new KeyerForm();
            keyerForm.Show();
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "ShowKeyerForm", "Controls/ProgramInterface/FormMainInterface", 2632);
        }
    }

    /// <summary>
    /// Acts on an already open PTT window only; when none is open the tick does nothing but stop
    /// the timer.
    /// </summary>
    private void refreshTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(PttMainForm))
                {
                    f.Show();
                    f.Activate();
                    f.BringToFront();
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "refreshTimer_Tick", "Controls/ProgramInterface/FormMainInterface", 41);
        }
        finally
        {
            // Stopping in finally makes the timer fire once per Start, even if raising the window
            // throws.
            refreshTimer.Stop();
        }
    }

    private void realTimeLOs_Changed(double begin, double end)
    {
        try
        {
            // A begin value of -1.0 means no path: the rotator is cleared and power set to zero.
            // Otherwise power shows begin truncated to an int, so 123.7 becomes 123.
            if (begin == -1.0)
            {
                rotator.Clear();
                statusBanner.SetPower(0M);
            }
            else
            {
                rotator.SetPath(begin, end);
                statusBanner.SetPower((int)begin);
            }
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "realTimeLOs_Changed", "Controls/ProgramInterface/FormMainInterface", 73);
        }
    }

    private void changedStatusText1(string value)
    {
        try
        {
            voacapControl.RefreshInterface(value);
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "changedStatusText1", "Controls/ProgramInterface/FormMainInterface", 89);
        }
        finally
        {
            // Runs in finally, so the state line message is raised even when the refresh threw,
            // but only while this form has focus.
            if (Focused) _ = ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.StateLine, EventSourceEnum.Scoreboard, EventTargetEnum.Operation, value);
        }
    }

    private void delegadoClear(bool value)
    {
        try
        {
            // Only true clears the control; false is ignored.
            if (value) voacapControl.Clear(false);
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "delegadoClear", "Controls/ProgramInterface/FormMainInterface", 115);
        }
    }

    private void messageShow_Changed(Tuple<NetworkOutboundMessageTypeEnum, string> args)
    {
        try
        {
            // Messages are queued only while the UDP outbound service is enabled; otherwise they
            // are dropped.
            if (ProgramStorage.UDPOutboundserviceEnabled) UdpOutboundMessageQueue.Enqueue(args);
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "messageShow_Changed", "Controls/ProgramInterface/FormMainInterface", 134);
        }
    }

    private void changedStationLocation(NORDABEX.BE.Country country)
    {
        try
        {
            if (country.Valid)
            {
                // Only the first four characters of the grid square are used, so "JO59ab" becomes
                // "JO59"; a shorter grid square or a null running configuration throws and is
                // logged by the catch below.
                this.mapImage.DrawQSO(ProgramStorage.RunningConfig.StationLocator, country.GridSquare.Substring(0, 4), false);
            }
            else
            {
                // An invalid country clears the bands grid rather than the map.
                this.bandsGrid.Clear();
            }
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "changedStationLocation", "Controls/ProgramInterface/FormMainInterface", 157);
        }
    }

    private void changedStartUDPBtn(bool value)
    {
        try
        {
            // The flag is passed straight to ResetLogView.
            ResetLogView(value);
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "changedStartUDPBtn", "Controls/ProgramInterface/FormMainInterface", 173);
        }
    }

    private void uCBandsGrid1_copyRowToLog(NORDABEX.BE.Stats.ShortStatistics ss, string gridSquare, EmissionTypeEnum tx)
    {
        try
        {
            // The statistics row, grid square and emission type are handed to the bands grid
            // unchanged.
            this.bandsGrid.SetValue(ss, gridSquare, tx);
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "uCBandsGrid1_copyRowToLog", "Controls/ProgramInterface/FormMainInterface", 191);
        }
    }

    private void CharSettingsChanged()
    {
        try
        {
            // Both map controls are cleared, mapControl with true as its argument.
            mapControl.Clear(true);
            mapImage.Clear();
        }
        catch (Exception ex)
        {
            _ = LogWriter.Write(ex, LogWriter.LogTarget.File, "CharSettingsChanged", "Controls/ProgramInterface/FormMainInterface", 251);
        }
    }
}
