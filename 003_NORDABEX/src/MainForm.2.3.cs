/*
 * Keeps the main window's status displays in step with events that can arrive from other threads,
 * and opens the program's secondary windows. Many of the status methods return early once the form
 * is disposed or has no window handle. They then run their control changes on the UI thread
 * through a synchronous Invoke, so the caller waits until the update is done. Most methods catch
 * exceptions and pass them to LogWriter instead of letting them reach the caller. The click
 * handlers mostly look up an already open form of one type in Application.OpenForms and bring it
 * forward, creating a new one only when none is open.
 */
using System;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.BL.FLDIGI;
using NORDABEX.CAT;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ExportControl;
using NORDABEX.Controls.MapControl;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Controls.Statistics;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.OUTPUT;
using NORDABEX.Storage;
using NORDABEX.VOACAP;
using NORDABEX.FL;
using Level = NORDABEX.Logger.LogWriter.Level;

public sealed partial class MainForm : NORDABEXFormBase
{      
    #region updateUI

    /// <summary>
    /// Reacts to a data-change notification. Only one of the listed cases does any work: it
    /// re-evaluates which elements are shown through ShowHideElements. Every other kind, and
    /// isClear, is accepted and ignored. The work runs on the UI thread through Invoke, so the
    /// notifying thread blocks until it finishes.
    /// </summary>
    private void OnDataChanged(DataChangedEnum sender, bool isClear)
    {
        // Invoke needs a live window handle. Without this guard a call during startup or after
        // close would throw, and the exception would only reach the catch below. A close racing
        // between the check and Invoke is still caught there.
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            Invoke(new EventHandler(delegate (Object uisender, EventArgs e)
            {
                switch (sender)
                {
                    case DataChangedEnum.MyStations:
                        break;

                    case DataChangedEnum.MyProfile:
                        break;

                    case DataChangedEnum.QTH:
                        break;

                    case DataChangedEnum.Logbook:
                        break;

                    case DataChangedEnum.FilterdLogbook:
                        break;

                    case DataChangedEnum.User:
                        break;

                    case DataChangedEnum.Log4OM:
                        ShowHideElements();
                        break;

                    case DataChangedEnum.Device:
                        break;

                    case DataChangedEnum.ControlFocus:
                        break;

                    case DataChangedEnum.QSOStore:
                        break;

                    case DataChangedEnum.Qso:
                        break;
                }
            }));
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Shows or hides the progress label for a running job, then refreshes the database status
    /// through the handler built by CreateLogStatusHandler. The start and end are logged with the
    /// message keys 1201 and 1202. The end entry is written in finally, so it is logged even when
    /// the UI update fails.
    /// </summary>
    private void ReportProgress(bool running, string resultfile)
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(Languages.Get("1201"), Level.Information, true, string.Empty);

            Invoke(new Action(() =>
            {
                // Both branches reorder the label the same way and differ only in visibility.
                // running=true shows the label and running=false hides it.
                if (running)
                {
                    bakProgressLabel.Visible = true;
                    bakProgressLabel.BringToFront();
                    bakProgressLabel.SendToBack();
                }
                else
                {
                    bakProgressLabel.Visible = false;
                    bakProgressLabel.BringToFront();
                    bakProgressLabel.SendToBack();
                }
                // The database status: the window fills from the opened logbook (CreateLogStatusHandler).
                CreateLogStatusHandler(running, resultfile)(this, EventArgs.Empty);
            }));
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.Write(Languages.Get("1202"), Level.Information, true, string.Empty);
        }
    }

    /// <summary>
    /// Rebuilds the window caption from the running configuration. The station part prefers
    /// FriendlyDescription and falls back to StationCallsign.
    /// </summary>
    private void UpdateTitle()
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write("Updating window title", Level.Information, true, string.Empty);

            Invoke(new EventHandler(delegate (Object sender, EventArgs e)
            {
                // With no running configuration, or with both values blank, stationText stays
                // empty. The caption then ends with the version followed by a single trailing
                // space.
                string stationText = string.Empty;

                if (ProgramStorage.RunningConfig != null)
                {
                    // Example: a FriendlyDescription of "Home" gives "(Home)" and the callsign is
                    // ignored. If the description is whitespace only, a callsign of "AB1CD" gives
                    // "(AB1CD)".
                    if (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.FriendlyDescription))
                    {
                        stationText = "(" + ProgramStorage.RunningConfig.FriendlyDescription + ")";
                    }
                    else if (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.StationCallsign))
                    {
                        stationText = "(" + ProgramStorage.RunningConfig.StationCallsign + ")";
                    }
                }

                this.Text = "Log4OM " + Constants.Log4OM2ProgramVersion + " " + stationText;
            }));
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.Write("Window title updated", Level.Information, true, string.Empty);
        }
    }

    /// <summary>
    /// Writes text into the command box with the given foreground and background colours, on the UI
    /// thread. ShowStatusMessage is a thin wrapper around this method.
    /// </summary>
    private void ShowMessage(string text, Color foreColor, Color bgColor)
    {
        // The delegate below reads these locals rather than the parameters. The values are fixed
        // before the handle check and the Invoke.
        string _text = text;                               
        var _backColor = bgColor;
        var _foreColor = foreColor;

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write("Showing message", Level.Information, true, string.Empty);

            Invoke(new EventHandler(delegate (Object sender, EventArgs e)
            {
                commandTextBox.Text = _text;
                commandTextBox.ForeColor = _foreColor;
                commandTextBox.BackColor = _backColor;
            }));
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.Write("Message shown", Level.Information, true, string.Empty);
        }
    }

    /// <summary>
    /// Passes startup progress text to the splash screen. There is no handle check here, because it
    /// does not touch this form's controls.
    /// </summary>
    private void UpdateSplashStatus(string text)
    {
        try
        {
            SplashScreen.UpdateStatusText(text);
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Colours the CAT button by connection state: gold for Connecting, light green for Connected,
    /// orange for Error and the system control colour for Disabled. The text stays black in every
    /// case. Any other enum value leaves the button unchanged.
    /// </summary>
    private void SetConnectionStatus(ConnectionStatusEnum status)
    {
        if (IsDisposed || !IsHandleCreated) return;
        
        try
        {
            LogWriter.Write(Languages.Get("1878"), Level.Information, true, string.Empty);

            Invoke(new EventHandler(delegate (Object sender, EventArgs e)
            {
                switch (status)
                {
                    case ConnectionStatusEnum.Connecting:
                        catButton.BackColor = Color.Gold;
                        catButton.ForeColor = Color.Black;
                        break;

                    case ConnectionStatusEnum.Connected:
                        catButton.BackColor = Color.LightGreen;
                        catButton.ForeColor = Color.Black;
                        break;

                    case ConnectionStatusEnum.Error:
                        catButton.BackColor = Color.Orange;
                        catButton.ForeColor = Color.Black;
                        break;

                    case ConnectionStatusEnum.Disabled:
                        catButton.BackColor = SystemColors.Control;
                        catButton.ForeColor = Color.Black;
                        break;
                }
            }));
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.Write(Languages.Get("1877"), Level.Information, true, string.Empty);
        }
    }

    /// <summary>
    /// Colours the CAT status label and indicator button, and records whether the CAT service is
    /// running. Only Connected and Disabled are handled; any other status leaves the colours and
    /// the process list as they were.
    /// </summary>
    private void ApplyConnectionStatusColors(ConnectionStatusEnum connectionStatus)
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(Languages.Get("1898"), Level.Information, true, string.Empty);

            Invoke(new EventHandler(delegate (Object sender, EventArgs e)
            {
                if (connectionStatus == ConnectionStatusEnum.Connected)
                {
                    catStatusLabel.BackColor = Color.DarkGreen;
                    catStatusLabel.ForeColor = Color.White;
                    connectionIndicatorButton.BackColor = Color.Green;

                    // Connected registers a "CAT" service entry in ProgramStorage, and Disabled
                    // removes it. Repeated Connected notifications call AddProcess each time, so
                    // that method handles any duplicates.
                    ProgramStorage.AddProcess("CAT", RunningProcessType.Service, false, string.Empty);
                }
                else if (connectionStatus == ConnectionStatusEnum.Disabled)
                {
                    catStatusLabel.BackColor = SystemColors.Control;
                    catStatusLabel.ForeColor = Color.Black;
                    connectionIndicatorButton.BackColor = Color.DarkGray;

                    ProgramStorage.RemoveProcess("CAT", string.Empty);
                }
            }));
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
            // On failure the connect button is enabled again, so the user can retry.
            connectButton.Enabled = true;
        }
        finally
        {
            LogWriter.Write(Languages.Get("1897"), Level.Information, true, string.Empty);
        }
    }

    /// <summary>
    /// Records whether audio or PTT is active and shows or hides the PTT label. The label is set
    /// directly, without Invoke, so this method must be called on the UI thread.
    /// </summary>
    private void SetPttState(bool isPttRunning)
    {
        try
        {
            audioPlaying = isPttRunning;
            pttStatusLabel.Visible = isPttRunning;
            // When PTT stops and CAT is running, the rig is told to drop PTT. If CAT is not
            // running, only the local state changes.
            if (!isPttRunning && ProgramStorage.CATRunning)
                CatManagementHub.PTT(false);
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Runs up to three independent checks on the version info. Each check tests VersionInfo for
    /// null again, so a missing value skips all of them.
    /// </summary>
    private void CheckVersionNotifications()
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            if (ProgramStorage.VersionInfo != null && ProgramStorage.VersionInfo.HasReadableMessages())
            {
                // The return inside this loop leaves only the delegate, not this method. The
                // new-version and beta checks below still run after an existing viewer is brought
                // forward.
                Invoke(new EventHandler(delegate (Object sender, EventArgs e)
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType() == typeof(MessageViewerForm))
                        {
                            form.Show();
                            form.Activate();
                            return;
                        }
                    }

                    MessageViewerForm f = new();
                    f.BringToFront();
                    // ShowDialog is modal. It runs inside Invoke, so the calling thread stays
                    // blocked until the viewer closes, and the version prompts come only after
                    // that.
                    f.ShowDialog();
                }));
            }

            if (ProgramStorage.VersionInfo != null && ProgramStorage.VersionInfo.NewVersionAvailable)
            {
                Invoke(new EventHandler(AppCommands.Instance.ShowVersionMessage));
            }

            if (ProgramStorage.VersionInfo != null && ProgramStorage.VersionInfo.NewBetaVersionAvailable)
            {
                Invoke(new EventHandler(AppCommands.Instance.ShowBetaVersionMessage));
            }
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Opens a form by its type name. formType must resolve through Type.GetType, which needs an
    /// assembly-qualified name for types outside the calling assembly and core library. An
    /// unresolved name gives null: no open form matches it, and Activator.CreateInstance then
    /// throws, which is logged here.
    /// </summary>
    private void OpenFormByTypeName(string formType, bool toTop)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                // An existing instance is reused and brought forward. toTop is applied only to a
                // newly created form, so an already open form keeps its TopMost setting.
                if (form.GetType() == Type.GetType(formType))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    return;
                }
            }

            // Uses the parameterless constructor. A form type without one makes CreateInstance
            // throw, and the exception is logged.
            Form f = (Form)Activator.CreateInstance(Type.GetType(formType), new object[] { });

            f.BringToFront();

            if (toTop)
            {
                f.TopMost = true;
            }

            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void ShowStatusMessage(string text, Color fore, Color back)
    {
        try
        {
            ShowMessage(text, fore, back);
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Forwards the id to OpenFrequencyForm, but only while the form still has a live handle.
    /// </summary>
    private void OpenFormWithFrequency(long bandId)
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            OpenFrequencyForm(bandId);
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Hands the frequency to RotatorManagement after the same handle check. A failure is logged
    /// and not rethrown to the caller.
    /// </summary>
    private void SendRotatorFrequency(decimal frequency)
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            RotatorManagement.SendFrequency(frequency);
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Colours the network status label for the four connection states. Disabled uses the window
    /// background colour, unlike the CAT button, which uses the control colour. Only the end of the
    /// update is logged.
    /// </summary>
    private void ApplyNetworkStatusColors(ConnectionStatusEnum connectionStatus)
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            Invoke(new EventHandler(delegate (Object sender, EventArgs e)
            {
                switch (connectionStatus)
                {
                    case ConnectionStatusEnum.Connected:
                        networkStatusLabel.BackColor = Color.DarkGreen;
                        networkStatusLabel.ForeColor = Color.White;
                        break;

                    case ConnectionStatusEnum.Connecting:
                        networkStatusLabel.BackColor = Color.Gold;
                        networkStatusLabel.ForeColor = Color.Black;
                        break;

                    case ConnectionStatusEnum.Error:
                        networkStatusLabel.BackColor = Color.Orange;
                        networkStatusLabel.ForeColor = Color.Black;
                        break;

                    case ConnectionStatusEnum.Disabled:          
                        networkStatusLabel.BackColor = SystemColors.Window;
                        networkStatusLabel.ForeColor = Color.Black;
                        break;
                }
            }));
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.Write(Languages.Get("1418"), Level.Information, true, string.Empty);
        }          
    }

    /// <summary>
    /// Clears the screen for the current contact. When toscreen is false, nothing is cleared and
    /// only the two log entries are written.
    /// </summary>
    private void ClearAllData(bool toscreen)
    {
        try
        {
            LogWriter.Write(Languages.Get("3152"), Level.Information, true, string.Empty);

            if (toscreen)
            {
                MapImage.Clear();
                MapControl.Clear();
                MapControl.Reset();
                VoacapControl.Clear(true);
                SunTimesLabel.Text = "";
                ((UCQsoGrid)wkdPanel).Clear();
                // After the local views are cleared, a QsoClear event is raised for all targets,
                // so other listeners can reset their own state.
                ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.QsoClear, EventSourceEnum.MainForm, EventTargetEnum.All, null);
            }
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.Write(Languages.Get("3151"), Level.Information, true, string.Empty);
        }
    }

    /// <summary>
    /// Opens the QSO editor on the given id, reusing an open editor if one exists. Only the first
    /// QsoEditorForm found is used.
    /// </summary>
    private void OpenFrequencyForm(long qsoId)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(QsoEditorForm))
                {
                    form.Show();
                    // An existing editor is given ParentForm as its owner, while a new one is
                    // owned by this form. The QSO is loaded after Show in both paths.
                    form.Owner = ParentForm;
                    form.Activate();
                    ((QsoEditorForm)form).LoadQso(qsoId);
                    return;
                }
            }

            QsoEditorForm f = new() { Owner = this };
            f.Show();
            f.LoadQso(qsoId);
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Switches the third layout column between sizing to its content and being collapsed. The
    /// ruler button colour follows the state: light green when the column is shown and dark grey
    /// when it is hidden.
    /// </summary>
    private void ToggleColumnWidth()
    {
        try
        {
            SuspendLayout();

            // Example: a column in Percent mode becomes AutoSize and takes its content's width. A
            // second call sets Percent with width 0, which gives it no space. SuspendLayout and
            // the ResumeLayout in finally keep layout from running between these property changes.
            if (mainLayout.ColumnStyles[2].SizeType == SizeType.Percent)
            {
                mainLayout.ColumnStyles[2].SizeType = SizeType.AutoSize;
                rulerButton.BackColor = Color.FromArgb(192, 255, 192);
            }
            else
            {
                mainLayout.ColumnStyles[2].SizeType = SizeType.Percent;
                mainLayout.ColumnStyles[2].Width = 0f;
                rulerButton.BackColor = Color.DarkGray;
            }
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ResumeLayout();
        }
    }

    /// <summary>
    /// Inverts the current visibility of the bands grid through SetBandsGridVisible, inside its own
    /// layout suspension. Suspensions nest, and layout resumes after the outer ResumeLayout.
    /// </summary>
    private void ToggleBandsGrid()
    {
        try
        {
            SuspendLayout();
            SetBandsGridVisible(!bandsGrid.Visible);
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ResumeLayout();
        }
    }

    /// <summary>
    /// Sets the third column's mode directly instead of toggling it. Unlike ToggleColumnWidth, it
    /// leaves the ruler button's colour unchanged.
    /// </summary>
    private void SetColumnAutoSize(bool autoSize)
    {
        try
        {
            SuspendLayout();

            if (autoSize)
            {
                mainLayout.ColumnStyles[2].SizeType = SizeType.AutoSize;
            }
            else
            {
                mainLayout.ColumnStyles[2].SizeType = SizeType.Percent;
                mainLayout.ColumnStyles[2].Width = 0f;
            }
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ResumeLayout();
        }
    }

    /// <summary>
    /// Shows or hides the bands grid and colours MapToolButton to match: light green when visible
    /// and dark grey when hidden.
    /// </summary>
    private void SetBandsGridVisible(bool visible)
    {
        try
        {
            SuspendLayout();

            if (visible)
            {
                MapToolButton.BackColor = Color.FromArgb(192, 255, 192);
                bandsGrid.Visible = true;
            }
            else
            {
                MapToolButton.BackColor = Color.DarkGray;
                bandsGrid.Visible = false;
            }
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ResumeLayout();
        }
    }

    #endregion

    #region handlers

    /// <summary>
    /// There is no try/catch here, so an exception from Disconnect goes to the WinForms
    /// unhandled-exception handling.
    /// </summary>
    private void DisconnectDatabase_Click(object sender, EventArgs e)
    {
        DatabaseManagement.Disconnect();
    }

    /// <summary>
    /// Runs a backup on the calling UI thread, so the window does not respond until Backup returns.
    /// The boolean result chooses between the message keys 1199 and 1198 shown through StationData.
    /// </summary>
    private void BackupDatabase_Click(object sender, EventArgs e)
    {
        try
        {
            BackupManagement backupManagement = new();

            if (backupManagement.Backup())
            {
                StationData.ShowMessage(Languages.Get("1199"), Color.Gold, Color.Black, 5);
            }
            else
            {
                StationData.ShowMessage(Languages.Get("1198"), Color.Red, Color.White, 5);
            }
        }
        catch(Exception ex)
        {
            LogWriter.Write(ex);
        }         
    }

    /// <summary>
    /// Opens AdifImportForm, or brings an existing one forward so that only one import window is
    /// open.
    /// </summary>
    private void OpenSecondaryForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(AdifImportForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    return;
                }
            }

            AdifImportForm f = new();

            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Same single-instance pattern for ExportAdifForm.
    /// </summary>
    private void OpenExportAdifForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(ExportAdifForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    return;
                }
            }

            ExportAdifForm f = new();

            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Logs the exit and closes the main form. Any shutdown work hangs off the close events.
    /// </summary>
    private void Exit_Click(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write(Languages.Get("1197"), false, string.Empty);
            Close();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void Reload_Click(object sender, EventArgs e)
    {
        OpenClusterManagement();
    }

    /// <summary>
    /// Counts the open ClusterRulerForm instances, starting from 1, and passes the count to the new
    /// form. Example: with two rulers already open the new one receives 3. These forms are never
    /// reused; each click adds another.
    /// </summary>
    private void OpenClusterRulerForm_Click(object sender, EventArgs e)
    {
        try
        {
            int openRulersCount = 1;
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(ClusterRulerForm))
                {
                    openRulersCount++;
                }
            }

            Control f = (new ClusterRulerForm(openRulersCount));

            f.Show();
            f.Parent = this;
            f.BringToFront();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Starts CAT asynchronously with the "Main" tag. Connection state comes back later through the
    /// status colour methods above.
    /// </summary>
    private void StartCatAsync_Click(object sender, EventArgs e)
    {
        CatManagementHub.StartCATAsync("Main");
    }

    /// <summary>
    /// Single-instance open for ExternalCATForm.
    /// </summary>
    private void OpenExternalCatForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(ExternalCATForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    return;
                }
            }

            Control f = new ExternalCATForm();

            f.BringToFront();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Stops the FLDIGI service. A failure is logged and not shown to the user.
    /// </summary>
    private void StopFldigi_Click(object sender, EventArgs e)
    {
        try
        {
            FLDigiManagement.StopService();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Starts the FLDIGI service. Errors are handled the same way as for stopping.
    /// </summary>
    private void StartFldigi_Click(object sender, EventArgs e)
    {
        try
        {
            FLDigiManagement.StartService();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for ContestSettingsForm. Both the reused and the new instance are made
    /// TopMost.
    /// </summary>
    private void OpenGgForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(ContestSettingsForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    form.TopMost = true;
                    return;
                }
            }

            ContestSettingsForm f = new();
            f.TopMost = true;
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Flips contest mode in ProgramStorage. Any reaction to the change is left to ProgramStorage
    /// and its listeners.
    /// </summary>
    private void ToggleContestMode_Click(object sender, EventArgs e)
    {
        ProgramStorage.SetContestMode(!ProgramStorage.ContestMode);
    }

    /// <summary>
    /// Reuses a FormWorkedBefore only if its FormId is "MainForm". Instances opened with other ids
    /// are left alone. The new form gets that id, so the next click finds it.
    /// </summary>
    private void OpenWorkedBeforeForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(NORDABEX.Controls.QsoControl.FormWorkedBefore) && ((NORDABEX.Controls.QsoControl.FormWorkedBefore)form).FormId == "MainForm")
                {
                    form.Show();             
                    form.Owner = this;
                    form.TopMost = true;
                    form.Activate();

                    return;
                }
            }

            NORDABEX.Controls.QsoControl.FormWorkedBefore f = new(FormId: "MainForm");

            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for QsoGridForm.
    /// </summary>
    private void OpenXForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(QsoGridForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    return;
                }
            }

            QsoGridForm f = new();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Delegates to OpenConfigurationForm.
    /// </summary>
    private void RunAssCommand_Click(object sender, EventArgs e)
    {
        OpenConfigurationForm();
    }

    /// <summary>
    /// Delegates to OpenToolForm.
    /// </summary>
    private void RunAsqCommand_Click(object sender, EventArgs e)
    {
        OpenToolForm();
    }

    /// <summary>
    /// Single-instance open for FilteredStatisticForm. The typed null selects the constructor that
    /// takes QueryParameters.
    /// </summary>
    private void OpenFilteredStatistics_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(FilteredStatisticForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    return;
                }
            }

            FilteredStatisticForm f = new((QueryParameters)null);
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for AwardForm.
    /// </summary>
    private void OpenYForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(AwardForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    return;
                }
            }

            AwardForm f = new();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Like the ruler handler, numbers each new ClusterForm by one more than the number already
    /// open and never reuses an existing one.
    /// </summary>
    private void OpenClusterForm_Click(object sender, EventArgs e)
    {
        try
        {
            int openClusterCount = 1;
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(ClusterForm))
                {
                    openClusterCount++;
                }
            }

            Control f = new ClusterForm(openClusterCount);

            f.Show();
            f.BringToFront();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for VoacapMapForm. The reused form also has TopLevel set again.
    /// </summary>
    private void OpenFlForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(VoacapMapForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    return;
                }
            }

            VoacapMapForm f = new();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for VoacapRepeaterForm.
    /// </summary>
    private void OpenGiForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(VoacapRepeaterForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    return;
                }
            }

            VoacapRepeaterForm f = new();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for ConfirmationForm2.
    /// </summary>
    private void OpenGvForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(ConfirmationForm2))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    return;
                }
            }

            ConfirmationForm2 f = new();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for ContactLogForm.
    /// </summary>
    private void OpenAaForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(ContactLogForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    return;
                }
            }

            ContactLogForm f = new();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for FormPrintLogbook.
    /// </summary>
    private void OpenPrintLogbook_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(FormPrintLogbook))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    return;
                }
            }

            FormPrintLogbook f = new();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for LogViewerForm2.
    /// </summary>
    private void OpenBnForm_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(LogViewerForm2))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    return;
                }
            }

            LogViewerForm2 f = new();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Single-instance open for LabelDefinitionForm. The first matching form in
    /// Application.OpenForms is brought forward, and a new one is created only when none is found.
    /// </summary>
    private void OpenLabelDefinition_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(LabelDefinitionForm))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    form.TopLevel = true;
                    return;
                }
            }

            LabelDefinitionForm f = new();
            f.Show();
        }
        catch (System.Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    #endregion handlers
}
