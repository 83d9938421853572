/*
 * Handles program-wide events for the QSO entry control: source selection, cluster spots, status
 * messages, UI events raised by other sources, connection and CAT status, contest visibility,
 * clearing stats, configuration load and answers about alternative grids. Most handlers first put
 * the payload and a back-reference to the control into a small helper object, then return if the
 * control is disposed or has no window handle, and run the helper's method on the UI thread
 * through Invoke or InvokeIfRequired. Exceptions are caught and written through LogWriter instead
 * of being passed to the event raiser. OnUserInterfaceEvent registers a running process named
 * after EventSource while it works and removes it in finally, so a second event arriving for the
 * same source meanwhile is logged and dropped.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL.CLUSTER;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Windows.Forms;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    /// <summary>
    /// Records in isSourceMatch whether the selected source is this control's own EventSource; a
    /// match turns the background green, and any other source restores the system Control color.
    /// </summary>
    private void OnEventSourceSelected(EventSourceEnum source)
    {
        isSourceMatch = EventSource == source;
        if (isSourceMatch)
        {
            BackColor = System.Drawing.Color.Green;
            return;
        }
        BackColor = System.Drawing.SystemColors.Control;
    }
    private void OnClusterSpotSelected(ClusterItem clusterItem, EventSourceEnum source)
    {
        SpotSubmitContext context = new SpotSubmitContext();
        context.Owner = this;
        context.ClusterItem = clusterItem;
        // Only spots for this control's EventSource or from the external program go on to build a
        // QSO; others return before the try block.
        if (source != EventSource && source != EventSourceEnum.ExternalProgram) return;
        try
        {
            context.Qso = new QSO();
            context.Qso.NewQso();
            context.Qso.Callsign = context.ClusterItem.Callsign;
            context.Qso.Gridsquare = context.ClusterItem.CallsignLocator;
            context.Qso.Freq = context.ClusterItem.Frequency;
            context.Qso.Band = context.ClusterItem.Band;
            // The spot frequency fills both Freq and FreqRx.
            context.Qso.FreqRx = context.ClusterItem.Frequency;
            // The spot's own mode is used only when it is non-null and listed in the configured
            // preferred modes; otherwise the mode comes from the emission type below. A CW spot
            // whose SpotMode is not preferred, for example, gets the fixed CW mode string.
            if (context.ClusterItem.SpotMode != null && ProgramStorage.RunningConfig.PreferredModes.Contains(context.ClusterItem.SpotMode))
            {
                context.Qso.Mode = context.ClusterItem.SpotMode;
            }
            else
            {
                switch (context.ClusterItem.EmissionType)
                {
                    case EmissionTypeEnum.CW:
                        context.Qso.Mode = new Mode(StringLookup.GetString(-1050704312));
                        break;
                    case EmissionTypeEnum.SSB:
                        // SSB picks between two fixed modes depending on whether TheBands counts
                        // the spot's band as a low band.
                        if (ProgramStorage.TheBands.IsLowBand(context.ClusterItem.Band))
                        {
                            context.Qso.Mode = new Mode(StringLookup.GetString(-1050748322));
                        }
                        else
                        {
                            context.Qso.Mode = new Mode(StringLookup.GetString(-1050694467));
                        }
                        break;
                    case EmissionTypeEnum.Digital:
                        // Digital uses a clone of the configured default digital mode when one
                        // exists and is valid, not the configured instance; otherwise it falls
                        // back to the same low-band split as SSB. Emission types with no case
                        // leave the mode unset here.
                        if (ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode != null && ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode.IsValid)
                        {
                            context.Qso.Mode = (Mode)ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode.Clone();
                        }
                        else if (ProgramStorage.TheBands.IsLowBand(context.ClusterItem.Band))
                        {
                            context.Qso.Mode = new Mode(StringLookup.GetString(-1050748322));
                        }
                        else
                        {
                            context.Qso.Mode = new Mode(StringLookup.GetString(-1050694467));
                        }
                        break;
                }
            }
            // References are attached only when the spot's NoteList has at least one entry; with
            // an empty list ContactReferenceList is left as it is.
            if (context.ClusterItem.NoteList.Count > 0)
                context.Qso.ContactReferenceList = context.ClusterItem.References;
            // Invoke runs OnSpotSubmitted on the UI thread and blocks until it returns, so
            // exceptions it throws reach the catch below.
            Invoke(new EventHandler(context.OnSpotSubmitted));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050791984), StringLookup.GetString(-1050792018));
        }
    }
    private void OnMessageReceived(string message, MessageSeverityEnum severity, int displaySeconds)
    {
        SeverityMessageHandler handler = new SeverityMessageHandler();
        handler.severity = severity;
        handler.control = this;
        handler.message = message;
        handler.displaySeconds = displaySeconds;
        // Invoke needs a created window handle, so a disposed or not yet shown control drops the
        // message.
        if (IsDisposed || !IsHandleCreated) return;
        try
        {
            LogWriter.Write(StringLookup.GetString(-1050792341), LogWriter.Level.DEBUG, true, string.Empty, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050792400), StringLookup.GetString(-1050792018));
            // The debug entries before and after bracket the UI call; the one in finally is
            // written even when Invoke throws.
            Invoke(new EventHandler(handler.ShowSeverityMessage));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050792400), StringLookup.GetString(-1050792018));
        }
        finally
        {
            LogWriter.Write(StringLookup.GetString(-1050792439), LogWriter.Level.DEBUG, true, string.Empty, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050792400), StringLookup.GetString(-1050792018));
        }
    }
    private void OnUserInterfaceEvent(UserInterfaceEventEnum uiEvent, EventSourceEnum source, EventTargetEnum target, object value)
    {
        BandModeSetter setter = new BandModeSetter();
        setter.Value = value;
        setter.Owner = this;
        if (IsDisposed || !IsHandleCreated) return;
        // Events raised by this control's own source, and any aimed at the packet cluster, are not
        // handled here.
        if (source == EventSource || target == EventTargetEnum.PacketCluster) return;
        // While a process named after EventSource is already registered, the event is only logged
        // and skipped.
        if (ProgramStorage.IsProcessRunning(EventSource.ToString(), string.Empty))
        {
            LogWriter.Write(EventSource.ToString() + StringLookup.GetString(-1050792228) + uiEvent.ToString() + StringLookup.GetString(-1050792250), LogWriter.Level.SPECIAL, false, string.Empty, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050792284), StringLookup.GetString(-1050792018));
            return;
        }
        try
        {
            // Registration happens inside the try, so every exit path below, including the early
            // returns in the switch, reaches the finally that removes it.
            ProgramStorage.AddProcess(EventSource.ToString(), RunningProcessType.Other, false, string.Empty);
            switch (uiEvent)
            {
                case UserInterfaceEventEnum.DisplayContactWorked:
                    // Negative source values end handling without marking the control busy; so
                    // does an uninitialized control.
                    if (source < 0) return;
                    if (!isInitialized)
                    {
                        return;
                    }
                    ClassExtensions.InvokeIfRequired(this, new Action<QsoEntryControl>(ControlActions.Instance.SetOwnerBusy));
                    break;
                case UserInterfaceEventEnum.DisplayBandChanged:
                    // A band is applied only when its lowercased text is a known band; a value of
                    // "20M" is checked as "20m". The setter already holds the raw value.
                    if (value != null && ProgramStorage.TheBands.Contains(value.ToString().ToLower()))
                    {
                        ClassExtensions.InvokeIfRequired(bandInput, new Action<UCBand>(setter.SetBandValue));
                    }
                    break;
                case UserInterfaceEventEnum.DisplayModeChanged:
                    // Only Mode instances are forwarded to the mode input; other value types are
                    // ignored.
                    if (value != null && value is Mode)
                    {
                        ClassExtensions.InvokeIfRequired(modeInput, new Action<UCMode>(setter.SetModeValue));
                    }
                    break;
                case UserInterfaceEventEnum.DisplayCallsignChanged:
                    TextCaptureContext capture = new TextCaptureContext();
                    capture.Outer = setter;
                    if (source < 0) return;
                    // capture.Text starts empty before CaptureText runs against the delayed text
                    // input, and the result is then compared with the incoming callsign.
                    capture.Text = string.Empty;
                    ClassExtensions.InvokeIfRequired(delayedTextInput, new Action<UCTextDelayed>(capture.CaptureText));
                    // Both sides are compared after trimming and upper-casing, so " ab1cd "
                    // matches "AB1CD" and creates no new QSO; only a differing callsign builds
                    // one.
                    if (value != null && capture.Text != value.ToString().Trim().ToUpper())
                    {
                        ContactSaveContext saveContext = new ContactSaveContext();
                        saveContext.TextCapture = capture;
                        LogWriter.Write(StringLookup.GetString(-1050799755) + value.ToString().Trim().ToUpper(), LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050792284), StringLookup.GetString(-1050792018));
                        saveContext.Qso = new QSO();
                        saveContext.Qso.Callsign = value.ToString().Trim().ToUpper();
                        // The new QSO carries only the callsign and this tag before OnContactSaved
                        // runs on the UI thread.
                        saveContext.Qso.QsoTag.Add(StringLookup.GetString(-1050788696), StringLookup.GetString(-1050752811));
                        Invoke(new EventHandler(saveContext.OnContactSaved));
                    }
                    break;
                case UserInterfaceEventEnum.DisplayQso:
                    // Exceptions in this case are logged here and do not reach the outer catch.
                    try
                    {
                        if (value != null && value is QSO)
                        {
                            ActionScope scope = new ActionScope();
                            scope.Owner = setter;
                            // The tag is added to the clone, not to the QSO object passed in.
                            scope.Qso = ((value as QSO).Clone() as QSO);
                            scope.Qso.QsoTag.AddSafe(StringLookup.GetString(-1050788696), StringLookup.GetString(-1050752811));
                            Invoke(new EventHandler(scope.OnWorkedBeforeRequested));
                        }
                        else
                        {
                            // A null or non-QSO value is only logged as a warning.
                            LogWriter.Write(StringLookup.GetString(-1050799784), LogWriter.Level.WARN, false, string.Empty, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050792284), StringLookup.GetString(-1050792018));
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050792284), StringLookup.GetString(-1050792018));
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050792284), StringLookup.GetString(-1050792018));
        }
        finally
        {
            ProgramStorage.RemoveProcess(EventSource.ToString(), string.Empty);
        }
    }
    private void OnConnectionStatusChanged(ConnectionStatusEnum status)
    {
        // The status is applied only while the control is alive and has a handle.
        if (IsDisposed || !IsHandleCreated) return;
        ApplyConnectionStatus(status);
    }
    private void OnContestVisibilityChanged(bool visible)
    {
        // Unlike the other handlers, this one sets the visibility of the label and contest control
        // directly, without a disposal check or Invoke, and then clears the form through
        // ClearFormOnUiThread.
        try
        {
            callsignLabel.Visible = visible;
            contestControl.Visible = visible;
            ClearFormOnUiThread();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050693556), StringLookup.GetString(-1050792018));
        }
    }
    private void OnClearStatsRequested(bool suppressed)
    {
        ClearStatsHandler handler = new ClearStatsHandler();
        handler.IsSuppressed = suppressed;
        handler.Owner = this;
        if (IsDisposed || !IsHandleCreated) return;
        try
        {
            // ResetCounters runs on the UI thread and receives the suppressed flag through the
            // handler object.
            Invoke(new EventHandler(handler.ResetCounters));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050744333), StringLookup.GetString(-1050792018));
        }
    }
    private void OnCatStatusChanged(CatStatus status)
    {
        ModeRefreshContext context = new ModeRefreshContext();
        context.Status = status;
        context.Owner = this;
        if (IsDisposed || !IsHandleCreated) return;
        try
        {
            // The CAT status travels in the context, and RefreshMode reads it on the UI thread.
            Invoke(new EventHandler(context.RefreshMode));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050747786), StringLookup.GetString(-1050792018));
        }
    }
    private void OnConfigurationLoaded(bool loaded)
    {
        try
        {
            // Default confirmations and the default QSL message are loaded into the form only once
            // the user is initialized; otherwise nothing changes.
            if (ProgramStorage.UserInitialized)
            {
                confirmation.SetConfirmations(ProgramStorage.RunningConfig.DefaultConfirmations);
                detailsTextD.Text = ProgramStorage.RunningConfig.QslDefaultMessage;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050745197), StringLookup.GetString(-1050792018));
        }
    }
    private void OnAlternativeGridAnswered(string grid, AnswerEnum answer)
    {
        try
        {
            // Delete removes the grid from the grid input and Add adds it; every other answer
            // leaves the alternative grids unchanged.
            switch (answer)
            {
                case AnswerEnum.Delete:
                    gridSquareInput.RemoveAlternativeGrid(grid);
                    break;
                case AnswerEnum.Edit:
                    break;
                case AnswerEnum.Synch:
                    break;
                case AnswerEnum.Add:
                    gridSquareInput.AddAlternativeGrid(grid);
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FileAndScreen, StringLookup.GetString(-1050799855), StringLookup.GetString(-1050788831));
        }
    }
}
