/*
 * Shutdown, window-message, focus, keyboard and disposal handling for the Qso form.
 * UnsubscribeEvents detaches this form's handlers from static events on ProgramStorage,
 * AudioManagement, the database layer and the CAT hub, and from its child controls and timer.
 * ProcessCmdKey maps function keys to auxiliary-panel tabs, band tabs and recorded audio messages.
 * OnPttKeyDown and OnPttKeyUp turn a configurable key into transmit control, in either momentary
 * or toggle mode. The keyboard paths share the audioPlaying field with ProgramStorage.CATRunning
 * and ActualCatStatus.OnAir, and they key PTT through the CAT hub before audio starts.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.Storage;
using NORDABEX.Logger;

public sealed partial class Qso : NORDABEXFormBase
{
    #region Event Handling

    private void UnsubscribeEvents()
    {
        SplashScreen.UpdateStatusText("Cerrando conexiones");
        // Each removal builds a new delegate, which still detaches the earlier subscription
        // because delegates compare equal by target and method. Static events hold references to
        // this form, so a missed removal keeps the form reachable and lets handlers run after it
        // has closed.
        ProgramStorage.RaiseSplashScreenEvent -= new ProgramStorage.RaiseSplashScreenHandler(this.UpdateSplashStatus);
        ProgramStorage.DatabaseConnectedEvent -= new ProgramStorage.DatabaseConnectedHandler(this.ShowMessage);

        ProgramStorage.ClusterConnectionStatusEvent -= new ProgramStorage.ClusterConnectionStatusHandler(this.ApplyConnectionStatus);
        ProgramStorage.SuperClusterConnectionStatusEvent -= new ProgramStorage.ClusterConnectionStatusHandler(this.UpdateConnectButton);

        ProgramStorage.ClusterSrvConnectionStatusEvent -= new ProgramStorage.ClusterSrvConnectionStatusHandler(this.NotifyConnectionStatus);
        ProgramStorage.UserInitEvent -= new ProgramStorage.UserInitHandler(this.SetUiState);
        ProgramStorage.DataChangedEvent -= new ProgramStorage.DataChangedHandler(this.OnDataChanged);
        ProgramStorage.GeomagUpdatedEvent -= new ProgramStorage.GeomagUpdatedHandler(this.ApplyStatusSettings);

        ProgramStorage.CatRunningEvent -= new ProgramStorage.CatRunningHandler(this.ApplyPttState);
        ProgramStorage.OpenFormEvent -= new ProgramStorage.OpenFormHandler(this.OpenFormByType);
        ProgramStorage.ContestConfigChangedEvent -= new ProgramStorage.ContestConfigChangedHandler(this.HandleToggleAsync);
        ProgramStorage.VersionCheckEvent -= new ProgramStorage.VersionCheckHandler(this.CheckVersionUpdates);
        ProgramStorage.FLDigiConnectionStatusEvent -= new ProgramStorage.FLDigiConnectionStatusHandler(this.RefreshLogState);
        ProgramStorage.QsoEditEvent -= new ProgramStorage.QsoEditHandler(this.OnQsoEditRequested);

        AudioManagement.ReproductionStatusEvent -= new AudioManagement.ReproductionStatusHandler(this.SetPttActive);
        NORDABEX.DAL.DatabaseManagement.DatabaseUpgradeEvent -= new NORDABEX.DAL.DatabaseManagement.DatabaseUpgradeHandler(this.OnDatabaseUpgradeRequested);

        StaticFunctions.UnregisterStorageEvents();
        CatManagementHub.RotatorFrequencyChangeEvent -= new CatManagementHub.RotatorFrequencyChangeHandler(this.SetRotatorFrequency);

        // These are instance events on child controls, so they are released here together with the
        // static ones.
        rotator.RotatorMessageEvent -= new UCRotator.RotatorMessageHandler(HandleRotatorCommand);
        mapControl.BeamDistance.BeamDistanceChangedEvent -= new UCBeamDistance.BeamDistanceChangedHandler(UpdateRotatorPosition);

        // The auxiliary panel exposes Remove…Handler methods instead of events, and each call
        // passes a fresh delegate of the panel's own delegate type.
        auxiliaryPanel.RemoveCallsignFilterHandler(new AuxiliaryPanel.CallsignFilter(RefreshVoacapView));
        auxiliaryPanel.RemoveMessageRequestHandler(new AuxiliaryPanel.MessageRequest(OnMessageRequested));
        auxiliaryPanel.RemoveBandArgumentHandler(new AuxiliaryPanel.BandArgument(ClearMaps));
        auxiliaryPanel.RemoveDxccFilterHandler(new AuxiliaryPanel.DxccFilter(ClearVoacap));
        auxiliaryPanel.RemoveContinentFilterHandler(new AuxiliaryPanel.ContinentFilter(ShowCountry));
        auxiliaryPanel.RemovePowerArgumentHandler(new AuxiliaryPanel.PowerArgument(UpdateBandStatistics));
        auxiliaryPanel.RemoveGainArgumentHandler(new AuxiliaryPanel.GainArgument(EnqueueOutboundMessage));
        auxiliaryPanel.RemoveAudioArgumentHandler(new AuxiliaryPanel.AudioArgument(ApplyRefreshFlag));

        // The refresh timer's Tick handler is detached so the timer cannot call into the form
        // during teardown.
        refreshTimer.Tick -= new EventHandler(CloseScanForm);
    }

    #endregion

    #region Window Messages

    protected override void WndProc(ref Message m)
    {
        // Only the registered custom message id sets the activation flag, and nothing here clears
        // it again.
        if (m.Msg == Qso.customMessageId)
        {
            this._bFormActivated = true;
        }
        // Every message still reaches the base, including the custom one, so default window
        // processing is unchanged.
        base.WndProc(ref m);
    }

    #endregion

    #region Focus

    /// <summary>
    /// Appends the name of each control on the focus chain to focusPath, each followed by ";". For
    /// example, a panel "pnlMain" holding a focused box "txtCall" adds "pnlMain;txtCall;". The
    /// field is never cleared here, so the caller must reset it first or names from earlier calls
    /// accumulate.
    /// </summary>
    public void RecordFocusedControl(Control.ControlCollection controlCollection)
    {
        foreach (Control control in controlCollection)
        {
            // ContainsFocus selects the branch that leads to the focused control, and all other
            // siblings are skipped.
            if (!control.Focused && !control.ContainsFocus)
            {
                continue;
            }
            this.focusPath = string.Concat(this.focusPath, control.Name, ";");
            // A focused control with no children is the end of the chain, so the scan stops.
            if (!control.HasChildren)
            {
                break;
            }
            // The method recurses into the focused branch and then returns, so siblings after it
            // are never visited. A container that holds focus itself adds nothing further.
            this.RecordFocusedControl(control.Controls);
            return;
        }
    }

    #endregion

    #region Keyboard

    /// <summary>
    /// Runs before the focused control sees the key. Returning true marks the key handled, and
    /// every mapped case does this.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        bool flag;
        try
        {
            // keyData carries the modifier bits, so an exact match is needed. Shift+F1 or Alt+F6
            // matches no case and falls through to the base handling.
            switch (keyData)
            {
                // Escape and F12 do the same thing: they reset the log view and stop playback if
                // audio is running.
                case Keys.Escape:
                {
                    this.auxiliaryPanel.ResetLogView(true);
                    if (this.audioPlaying)
                    {
                        AudioManagement.StopPlay();
                    }
                    flag = true;
                    return flag;
                }
                case Keys.Return:
                {
                    this.auxiliaryPanel.HandleEnter();
                    flag = true;
                    return flag;
                }
                // F1 through F5 select auxiliary-panel tabs 0 through 4.
                case Keys.F1:
                {
                    this.auxiliaryPanel.SelectTab(0);
                    flag = true;
                    return flag;
                }
                case Keys.F2:
                {
                    this.auxiliaryPanel.SelectTab(1);
                    flag = true;
                    return flag;
                }
                case Keys.F3:
                {
                    this.auxiliaryPanel.SelectTab(2);
                    flag = true;
                    return flag;
                }
                case Keys.F4:
                {
                    this.auxiliaryPanel.SelectTab(3);
                    flag = true;
                    return flag;
                }
                case Keys.F5:
                {
                    this.auxiliaryPanel.SelectTab(4);
                    flag = true;
                    return flag;
                }
                // F6 through F11 select band tabs 0 through 5, so F6 shows the first band tab.
                case Keys.F6:
                {
                    this.bandTabs.SelectedIndex = 0;
                    flag = true;
                    return flag;
                }
                case Keys.F7:
                {
                    this.bandTabs.SelectedIndex = 1;
                    flag = true;
                    return flag;
                }
                case Keys.F8:
                {
                    this.bandTabs.SelectedIndex = 2;
                    flag = true;
                    return flag;
                }
                case Keys.F9:
                {
                    this.bandTabs.SelectedIndex = 3;
                    flag = true;
                    return flag;
                }
                case Keys.F10:
                {
                    this.bandTabs.SelectedIndex = 4;
                    flag = true;
                    return flag;
                }
                case Keys.F11:
                {
                    this.bandTabs.SelectedIndex = 5;
                    flag = true;
                    return flag;
                }
                case Keys.F12:
                {
                    this.auxiliaryPanel.ResetLogView(true);
                    if (this.audioPlaying)
                    {
                        AudioManagement.StopPlay();
                    }
                    flag = true;
                    return flag;
                }
                // Ctrl+F1 through Ctrl+F6 play audio messages 1 through 6. Note that the index is
                // one-based here, unlike the zero-based tab indexes above.
                case (Keys.F1 | Keys.Control):
                {
                    this.PlayAudioFile(1);
                    flag = true;
                    return flag;
                }
                case (Keys.F2 | Keys.Control):
                {
                    this.PlayAudioFile(2);
                    flag = true;
                    return flag;
                }
                case (Keys.F3 | Keys.Control):
                {
                    this.PlayAudioFile(3);
                    flag = true;
                    return flag;
                }
                case (Keys.F4 | Keys.Control):
                {
                    this.PlayAudioFile(4);
                    flag = true;
                    return flag;
                }
                case (Keys.F5 | Keys.Control):
                {
                    this.PlayAudioFile(5);
                    flag = true;
                    return flag;
                }
                case (Keys.F6 | Keys.Control):
                {
                    this.PlayAudioFile(6);
                    flag = true;
                    return flag;
                }
                // Pause is passed to the auxiliary panel's StayOrRelease.
                case Keys.Pause:
                {
                    this.auxiliaryPanel.StayOrRelease();
                    flag = true;
                    return flag;
                }
                default:
                {
                    flag = base.ProcessCmdKey(ref msg, keyData);
                    return flag;
                }
            }
        }
        catch (Exception exception)
        {
            // Any exception from a mapped action is logged, and the key then goes to the base
            // handler instead of being consumed.
            LogWriter.Write(exception);
            flag = base.ProcessCmdKey(ref msg, keyData);
        }
        return flag;
    }

    /// <summary>
    /// Resolves slot nIndex to a file name. A null or empty result does nothing at all: no log
    /// entry, no PTT and no playback.
    /// </summary>
    private void PlayAudioFile(int nIndex)
    {
        try
        {
            string audioFileName = AudioManagement.GetAudioFileName(nIndex, string.Empty, false);
            if (!string.IsNullOrEmpty(audioFileName))
            {
                // For nIndex 3 and a file "cq.wav", the logged text is "Pressed F3 Audio File is
                // cq.wav".
                object[] objArray = new object[] { "Pressed F", nIndex, " Audio File is ", audioFileName };
                LogWriter.Write(string.Concat(objArray), LogWriter.Level.Information, false, string.Empty);
                // PTT is keyed through the CAT hub before playback starts, but only when CAT is
                // running. Without CAT, the audio is sent to the transmit device alone.
                if (ProgramStorage.CATRunning)
                {
                    CatManagementHub.PTT(true);
                }
                AudioManagement.BeginPlay(audioFileName, ProgramStorage.RunningConfig.TransmitDevice);
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// The key is matched by comparing KeyCode.ToString() with the configured text, for example
    /// Keys.Space gives "Space". KeyCode carries no modifiers, so Ctrl+Space still matches and
    /// e.Control then chooses tune.
    /// </summary>
    private void OnPttKeyDown(object sender, KeyEventArgs e)
    {
        if (!ProgramStorage.RunningConfig.EnablePttKey || e.KeyCode.ToString() != ProgramStorage.RunningConfig.PttKeyValue)
        {
            return;
        }
        // In momentary mode, nothing happens while the radio is already on air, so auto-repeated
        // key-down events do not start a second tune or PTT command.
        if (ProgramStorage.ActualCatStatus.OnAir && !ProgramStorage.RunningConfig.PttToggleMode)
        {
            return;
        }
        try
        {
            if (!ProgramStorage.RunningConfig.PttToggleMode)
            {
                if (e.KeyCode.ToString() == ProgramStorage.RunningConfig.PttKeyValue)
                {
                    // Momentary mode: holding Ctrl starts a tune signal if no audio is playing,
                    // and PTT goes on whether or not Ctrl is held.
                    if (e.Control && !this.audioPlaying)
                    {
                        LogWriter.Write("Pressed TUNE Button", LogWriter.Level.Information, false, string.Empty);
                        AudioManagement.BeginTune(ProgramStorage.RunningConfig.TransmitDevice);
                    }
                    if (ProgramStorage.CATRunning)
                    {
                        CatManagementHub.PTT(true);
                    }
                }
            }
            else if (ProgramStorage.ActualCatStatus.OnAir)
            {
                // Toggle mode while on air: the press ends transmission by dropping PTT and
                // stopping any audio.
                if (ProgramStorage.CATRunning)
                {
                    CatManagementHub.PTT(false);
                }
                if (this.audioPlaying)
                {
                    LogWriter.Write("Stopped TX", LogWriter.Level.Information, false, string.Empty);
                    AudioManagement.StopPlay();
                }
            }
            else
            {
                // Toggle mode while off air: Ctrl switches the tune signal on or off depending on
                // audioPlaying. PTT is then keyed whenever CAT is running.
                if (e.Control)
                {
                    if (!this.audioPlaying)
                    {
                        LogWriter.Write("Pressed TUNE Button", LogWriter.Level.Information, false, string.Empty);
                        AudioManagement.BeginTune(ProgramStorage.RunningConfig.TransmitDevice);
                    }
                    else
                    {
                        LogWriter.Write("Stopped TX", LogWriter.Level.Information, false, string.Empty);
                        AudioManagement.StopPlay();
                    }
                }
                if (ProgramStorage.CATRunning)
                {
                    CatManagementHub.PTT(true);
                }
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Release handling exists only for momentary mode. In toggle mode, key-down alone switches
    /// between transmit and receive, so key-up returns at once.
    /// </summary>
    private void OnPttKeyUp(object sender, KeyEventArgs e)
    {
        if (!ProgramStorage.RunningConfig.EnablePttKey || ProgramStorage.RunningConfig.PttToggleMode)
        {
            return;
        }
        try
        {
            // Releasing the configured key drops PTT and stops any playing audio. This undoes what
            // key-down started, including a tune started with Ctrl.
            if (e.KeyCode.ToString() == ProgramStorage.RunningConfig.PttKeyValue)
            {
                if (ProgramStorage.CATRunning)
                {
                    CatManagementHub.PTT(false);
                }
                if (this.audioPlaying)
                {
                    LogWriter.Write("Stopped TX", LogWriter.Level.Information, false, string.Empty);
                    AudioManagement.StopPlay();
                }
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    #endregion

    #region Cleanup

    private void RefreshState()
    {
    }

    protected override void Dispose(bool disposing)
    {
        // The designer components container is disposed only on an explicit dispose. The base
        // class is always called so that the window handle is released.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}
