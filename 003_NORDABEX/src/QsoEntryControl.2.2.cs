/*
 * Connects outside events (cluster spots, events from other windows, CAT radio status, connection
 * changes) and the control's own inputs to the QSO entry form. Work that touches controls is run
 * on the UI thread. Many paths first check that the control is neither disposed nor without a
 * handle, then build a small context object that holds the data and the owner, and call one of its
 * methods through Invoke. Exceptions are written to LogWriter and not rethrown. ClearEntryForm is
 * the common reset point: logbook events and RefreshContestState end in it. UpdateContestMode
 * fills or nulls the shared contest state (ProgramStorage.ContestContactList, queryParameters and
 * both statistics fields).
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using QSO = NORDABEX.BE.Contact.QSO;
#pragma warning disable CA1416

public sealed partial class QsoEntryControl
{
    /// <summary>
    /// Turns a cluster spot into a new QSO and passes it to the handler's OnNoteSelected on the UI
    /// thread, so the entry form can pick it up.
    /// </summary>
    private void AddSpotToQso(ClusterItem item, EventSourceEnum eventSource)
    {
        ClusterNoteHandler handler = new ClusterNoteHandler();
        handler.Owner = this;
        handler.Item = item;

        // Only spots raised for this control's own EventSource, or for Generic, are taken. Any
        // other source returns before a QSO is built.
        if (eventSource != EventSource && eventSource != EventSourceEnum.Generic)
        {
            return;
        }

        try
        {
            handler.Qso = new QSO();
            handler.Qso.NewQso();
            handler.Qso.Callsign = item.Callsign;
            handler.Qso.Gridsquare = item.CallsignLocator;
            handler.Qso.Freq = item.Frequency;
            handler.Qso.Band = item.Band;
            handler.Qso.FreqRx = item.Frequency;

            // The spot's own mode is used only when it is in the user's preferred modes. Otherwise
            // the mode comes from the emission type: CW gives Morse, and Voice gives LSB on bands
            // where IsLowBand is true and USB elsewhere. Data uses the configured default digital
            // mode when it is set and valid, and otherwise falls back to the same LSB/USB choice.
            // Any other emission type keeps the mode that NewQso left.
            if (item.SpotMode != null && ProgramStorage.RunningConfig.PreferredModes.Contains(item.SpotMode))
            {
                handler.Qso.Mode = item.SpotMode;
            }
            else
            {
                switch (item.EmissionType)
                {
                    case EmissionTypeEnum.CW:
                        handler.Qso.Mode = new Mode(NORDABEX.FL.Resources.TXT_MORSE);
                        break;
                    case EmissionTypeEnum.Voice:
                        if (ProgramStorage.TheBands.IsLowBand(item.Band))
                        {
                            handler.Qso.Mode = new Mode(NORDABEX.FL.Resources.TXT_LSB);
                        }
                        else
                        {
                            handler.Qso.Mode = new Mode(NORDABEX.FL.Resources.TXT_USB);
                        }
                        break;
                    case EmissionTypeEnum.Data:
                        if (ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode != null &&
                            ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode.IsValid)
                        {
                            handler.Qso.Mode = (Mode)ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode.Clone();
                        }
                        else
                        {
                            if (ProgramStorage.TheBands.IsLowBand(item.Band))
                            {
                                handler.Qso.Mode = new Mode(NORDABEX.FL.Resources.TXT_LSB);
                            }
                            else
                            {
                                handler.Qso.Mode = new Mode(NORDABEX.FL.Resources.TXT_USB);
                            }
                        }

                        break;
                }
            }

            // The spot's references are attached only when the spot has at least one note.
            if (item.NoteList.Count > 0)
            {
                handler.Qso.ContactReferenceList = item.References;
            }

            // Invoke is synchronous: this thread waits until OnNoteSelected has run on the UI
            // thread. An exception thrown there reaches the catch below and is logged.
            Invoke(new EventHandler(handler.OnNoteSelected));
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Shows a status message by running the context's OnMessageSeverity on the UI thread. The
    /// guard comes first because Invoke on a disposed control, or one without a handle, would
    /// throw.
    /// </summary>
    private void InvokeLogMessage(string text, MessageSeverityEnum messageSeverity, int displaySeconds)
    {
        LogMessageContext context = new LogMessageContext();
        context.Severity = messageSeverity;
        context.Owner = this;
        context.Message = text;
        context.Duration = displaySeconds;

        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }
        try
        {
            // The Start and End entries bracket the Invoke. The End entry comes from finally, so
            // it is written even when the Invoke fails.
            LogWriter.Write("Start: ShowMessage", LogWriter.Level.Uidx, true, string.Empty);

            Invoke(new EventHandler(context.OnMessageSeverity));
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.Write("End: ShowMessage", LogWriter.Level.Uidx, true, string.Empty);
        }
    }

    /// <summary>
    /// Handles events that other parts of the program send to this form. Events from this control's
    /// own source are ignored, so it does not react to its own events. Events aimed at the voice
    /// interface are ignored too.
    /// </summary>
    private void HandleUiEvent(UserInterfaceEventEnum eventType, EventSourceEnum operationEvent, EventTargetEnum eventTarget, object eventData)
    {
        BandModeSetter setter = new BandModeSetter();
        setter.Value = eventData;
        setter.Owner = this;

        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        if (operationEvent == EventSource || eventTarget == EventTargetEnum.VoiceInterface)
        {
            return;
        }

        // A running-process entry keyed by the EventSource name acts as a busy flag. While one
        // exists, a second event for this source is logged as a warning and dropped.
        if (ProgramStorage.IsProcessRunning(EventSource.ToString(), string.Empty))
        {
            LogWriter.Write(EventSource.ToString() + " -> " + eventType.ToString() + " - Event ignored, is busy.", LogWriter.Level.Warn, false, string.Empty);
            return;
        }

        try
        {
            // This entry is removed in the finally below. That also happens when a case returns
            // early from inside the try. The busy check above returns before this point, so it
            // never removes an entry it did not add.
            ProgramStorage.AddProcess(EventSource.ToString(), RunningProcessType.Interface, false, string.Empty);

            switch (eventType)
            {
                case UserInterfaceEventEnum.Logbook:
                    // Logbook events from the cluster or chat window are ignored. The form is
                    // cleared only while isBusy is set, and ClearEntryForm(true) resets isBusy to
                    // false.
                    if (operationEvent == EventSourceEnum.ClusterWindow || operationEvent == EventSourceEnum.ChatWindow)
                    {
                        return;
                    }

                    if (!isBusy)
                    {
                        return;
                    }

                    this.InvokeIfRequired(o => o.ClearEntryForm(true));

                    break;

                case UserInterfaceEventEnum.Band:

                    // The band is matched in lower case. For example, an event value of "20M" is
                    // checked as "20m" against the known bands before the band selector is set.
                    if (setter.Value != null && ProgramStorage.TheBands.Contains(setter.Value.ToString().ToLower()))
                    {
                        bandSelector.InvokeIfRequired(new Action<UCBand>(setter.ApplyBand));
                    }

                    break;

                case UserInterfaceEventEnum.Mode:

                    if (setter.Value != null && setter.Value is Mode)
                    {
                        modeSelector.InvokeIfRequired(new Action<UCMode>(setter.ApplyMode));
                    }

                    break;

                case UserInterfaceEventEnum.Callsign:
                    // Callsign events from the cluster or chat window are ignored here, just as
                    // for logbook events.
                    PendingCallsignContext pending = new PendingCallsignContext();
                    pending.Parent = setter;

                    if (operationEvent == EventSourceEnum.ClusterWindow || operationEvent == EventSourceEnum.ChatWindow)
                    {
                        return;
                    }

                    // pending.Text is reset first, CaptureText then runs against callsignInput,
                    // and the result is compared with the incoming value.
                    pending.Text = string.Empty;
                    callsignInput.InvokeIfRequired(new Action<UCTextDelayed>(pending.CaptureText));

                    // The incoming callsign is trimmed and upper-cased before the comparison, so "
                    // dl1abc " becomes "DL1ABC". An update is requested only when this differs
                    // from pending.Text, so repeating the current callsign has no effect.
                    if (setter.Value != null && pending.Text != setter.Value.ToString().Trim().ToUpper())
                    {
                        CallsignQsoContext callsignContext = new CallsignQsoContext();
                        callsignContext.Parent = pending;
                        LogWriter.Write("Remark> " + setter.Value.ToString().Trim().ToUpper(), LogWriter.Level.Uidx, false, string.Empty);
                        callsignContext.Qso = new QSO();
                        callsignContext.Qso.Callsign = setter.Value.ToString().Trim().ToUpper();
                        callsignContext.Qso.QsoTag.Add(StringTable.ii(-1561017618), StringTable.ii(-1561015037));
                        Invoke(new EventHandler(callsignContext.OnRequestUpdate));
                    }

                    break;

                case UserInterfaceEventEnum.AddOperator:
                    try
                    {
                        // Only a QSO payload is saved. It gets the same tag pair as the callsign
                        // path before OnRequestSave runs on the UI thread. Any other payload is
                        // logged as a warning.
                        if (setter.Value != null && setter.Value is QSO qso)
                        {
                            ContactSaveHandler saveHandler = new ContactSaveHandler();
                            saveHandler.Parent = setter;
                            saveHandler.Qso = qso;
                            saveHandler.Qso.QsoTag.Add(StringTable.ii(-1561017618), StringTable.ii(-1561015037));

                            Invoke(new EventHandler(saveHandler.OnRequestSave));
                        }
                        else
                        {
                            LogWriter.Write("UserInterfaceOperation 4054 -> Missing QSO data.", LogWriter.Level.Warn, false, string.Empty);
                        }
                    }
                    catch (Exception exception)
                    {
                        LogWriter.Write(exception);
                    }
                    break;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ProgramStorage.RemoveProcess(EventSource.ToString(), string.Empty);
        }
    }

    /// <summary>
    /// This method does the disposed/handle check. InvokeConnectionStatus has no check of its own,
    /// so other callers must do it first.
    /// </summary>
    private void OnConnectionStatusChanged(ConnectionStatusEnum cStatus)
    {
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        InvokeConnectionStatus(cStatus);
    }

    private void InvokeConnectionStatus(ConnectionStatusEnum cStatus)
    {
        ConnectionStatusContext context = new ConnectionStatusContext();
        context.Status = cStatus;
        context.Owner = this;

        try
        {
            Invoke(new EventHandler(context.OnConnectionStatusChanged));
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Shows or hides the selection label and contest panel, then refreshes the contest state. That
    /// refresh also clears the entry form completely.
    /// </summary>
    private void SetSpotPanelVisible(bool value)
    {
        try
        {
            selectionLabel.Visible = value;
            contest.Visible = value;

            RefreshContestState();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Runs the closure's ResetDisplay on the UI thread, carrying the flag in closure.suppressed.
    /// </summary>
    private void ApplyVisibilityChange(bool value)
    {
        ResetClosure closure = new ResetClosure();
        closure.suppressed = value;
        closure.owner = this;

        if (IsDisposed || !IsHandleCreated) return;
        try
        {
            Invoke(new EventHandler(closure.ResetDisplay));
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Copies the radio's CAT status into the form on the UI thread. Voice maps to LSB, USB, FM or
    /// AM according to the modulation type. A voice status with any other modulation type matches
    /// no case and leaves the mode selector unchanged.
    /// </summary>
    private void ApplyCatStatus(CatStatus catStatus)
    {
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }
        try
        {
            Invoke((EventHandler)delegate
            {
                switch (catStatus.EmissionType)
                {
                    case EmissionTypeEnum.Voice when catStatus.ModulationType == ModulationTypeEnum.LSB:
                        modeSelector.SetValue(new Mode(NORDABEX.FL.Resources.TXT_LSB), false);
                        break;
                    case EmissionTypeEnum.Voice when catStatus.ModulationType == ModulationTypeEnum.USB:
                        modeSelector.SetValue(new Mode(NORDABEX.FL.Resources.TXT_USB), false);
                        break;
                    case EmissionTypeEnum.Voice when catStatus.ModulationType == ModulationTypeEnum.NFM:
                        modeSelector.SetValue(new Mode(NORDABEX.FL.Resources.TXT_FM), false);
                        break;
                    case EmissionTypeEnum.Voice when catStatus.ModulationType == ModulationTypeEnum.AM:
                        modeSelector.SetValue(new Mode(NORDABEX.FL.Resources.TXT_AM), false);
                        break;
                    case EmissionTypeEnum.CW:
                        modeSelector.SetValue(new Mode(NORDABEX.FL.Resources.TXT_MORSE), false);
                        break;
                    case EmissionTypeEnum.Data:
                        modeSelector.SetValue(ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode, false);
                        break;
                }


                // secondaryFrequency takes the TX frequency and primaryFrequency the RX frequency.
                // When RX is zero or equal to TX, primaryFrequency is set to 0 and secondaryBand
                // is cleared. For example, TX 14.074 with RX 14.074 leaves only the TX value,
                // while TX 14.074 with RX 14.078 shows both.
                secondaryFrequency.Value = catStatus.VfoList.GetTxFreq();
                decimal freqRx = catStatus.VfoList.GetRxFreq();
                primaryFrequency.Value = freqRx;
                if (primaryFrequency.Value == 0.00M || primaryFrequency.Value == secondaryFrequency.Value)
                {
                    primaryFrequency.Value = 0.00M;
                    secondaryBand.Clear();
                }
            });
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Restores the default confirmations and the default QSL message, but only after the user has
    /// been initialized.
    /// </summary>
    private void ApplyUserDefaults(bool reload)
    {
        try
        {
            if (ProgramStorage.UserInitialized)
            {
                confirmation.SetConfirmations(ProgramStorage.RunningConfig.DefaultConfirmations);
                qthTextBox.Text = ProgramStorage.RunningConfig.QslDefaultMessage;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Opens the spot form filled with the current entry. Nothing happens unless the user is
    /// initialized and the cluster is connected.
    /// </summary>
    private void OpenSpotForm(object sender, EventArgs e)
    {
        try
        {
            if (!ProgramStorage.UserInitialized || ProgramStorage.ClusterConnectionStatus != ConnectionStatusEnum.Connected)
            {
                return;
            }

            ClusterItem clusterItem = new ClusterItem();

            clusterItem.References = references.GetValue();
            clusterItem.Callsign = callsignInput.Text;
            clusterItem.CallsignLocator = gridSquare.Text;
            clusterItem.SpotMode = modeSelector.GetValue();
            clusterItem.Note = selectionBox.Text;
            // primaryFrequency is preferred when it is above zero. After a simplex CAT update,
            // ApplyCatStatus has set it to 0, so the TX value in secondaryFrequency is used.
            clusterItem.Frequency = primaryFrequency.Value > 0.0M ? primaryFrequency.Value : secondaryFrequency.Value;

            // An open FormSpot is reused: it is shown, brought to the front and refilled. A new
            // one is created only when none is open.
            foreach (Form form in System.Windows.Forms.Application.OpenForms)
            {
                if (form.GetType() == typeof(FormSpot))
                {
                    form.Show();
                    form.Activate();
                    form.BringToFront();
                    ((FormSpot)form).SetData(clusterItem);
                    return;
                }
            }

            FormSpot formSpot = new FormSpot();
            formSpot.Show();
            formSpot.SetData(clusterItem);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Looks up the band for a frequency in the user's band plan. An empty result clears the band
    /// selector. A mode from the plan is applied only if it is one of the preferred modes.
    /// </summary>
    private void UpdateBandFromFrequency(decimal value)
    {
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        try
        {
            string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(value, out Mode mode);

            if (!string.IsNullOrEmpty(band))
            {
                bandSelector.SetValue(band);
            }
            else
            {
                bandSelector.Clear();
            }

            if (mode != null && ProgramStorage.RunningConfig.PreferredModes.Contains(mode))
            {
                modeSelector.SetValue(mode, false);
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Toggles the logo and passes the same flag to qsoSaved subscribers, if there are any.
    /// </summary>
    private void SetDetailsVisible(bool value)
    {
        try
        {
            logoPictureBox.Visible = value;
            qsoSaved?.Invoke(value);
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Uses the same band-plan lookup as UpdateBandFromFrequency but sets only secondaryBand. The
    /// mode the plan returns is not used here.
    /// </summary>
    private void UpdateBandFromRx(decimal value)
    {
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        try
        {
            string band =
                ProgramStorage.RunningConfig.UserBandPlan.GetBand(value, out Mode mode);

            if (!string.IsNullOrEmpty(band))
            {
                secondaryBand.SetValue(band);
            }
            else
            {
                secondaryBand.Clear();
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void NotifyResetRequested()
    {
        contestChanged?.Invoke();
    }

    private void NotifyCallsignSelected(string callsign)
    {
        connectionChanged?.Invoke(callsign, true);
    }

    /// <summary>
    /// With the matching option enabled, leaving a non-empty callsign field soft-locks the UTC
    /// clock. ClearEntryForm(true) releases the lock.
    /// </summary>
    private void OnCallsignLeave(object sender, EventArgs e)
    {
        try
        {
            if (ProgramStorage.RunningConfig.SetStartTimeOnCallsignLeave &&
                !string.IsNullOrEmpty(callsignInput.Text))
            {
                utcClock.SoftLock = true;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void ClearCallsignText(object sender, MouseEventArgs e)
    {
        try
        {
            callsignInput.Clear();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// The checkbox shows or hides the awards controls together.
    /// </summary>
    private void UpdateFieldVisibility(object sender, EventArgs e)
    {
        try
        {
            serialLabel.Visible = autoAdvanceCheckBox.Checked;
            contestComboBox.Visible = autoAdvanceCheckBox.Checked;
            bandLockButton.Visible = autoAdvanceCheckBox.Checked;
            operatorsLabel.Visible = autoAdvanceCheckBox.Checked;
            modeComboBox.Visible = autoAdvanceCheckBox.Checked;
            categoryLockButton.Visible = autoAdvanceCheckBox.Checked;

            nameLabel.Visible = autoAdvanceCheckBox.Checked;
            // The label shows the selected contest value, or "Awards" when that value is null or
            // empty.
            nameLabel.Text = string.IsNullOrEmpty(contestComboBox.GetValue()?.ToString()) ? "Awards" : contestComboBox.GetValue()?.ToString();


            // Unchecking releases both lock buttons and clears the three selections. Checking
            // shows the tip for 3 seconds and preselects the "FLH" entry. FindStringExact returns
            // -1 when that entry is missing, which leaves nothing selected.
            if (!autoAdvanceCheckBox.Checked)
            {
                bandLockButton.Checked = false;
                categoryLockButton.Checked = false;

                contestComboBox.SelectedIndex = -1;
                modeComboBox.SelectedIndex = -1;
                exchangeComboBox.SelectedIndex = -1;
            }
            else
            {
                timedLabel.SetMessage(NORDABEX.FL.Resources.TXT_AWARDS_TIP, Color.Gold, Color.Black, 3);
                exchangeComboBox.SelectedIndex = exchangeComboBox.FindStringExact(@"FLH");
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void UpdateRemarkText(object sender, EventArgs e)
    {
        try
        {
            if (autoAdvanceCheckBox.Checked)
            {
                nameLabel.Text = string.IsNullOrEmpty(contestComboBox.GetValue()?.ToString()) ? "Awards" : contestComboBox.GetValue()?.ToString();
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Resets the entry form. With startOver true it also clears the callsign and its related data,
    /// sets isBusy to false, releases the clock soft lock and focuses the callsign field. Both
    /// paths clear the labels, banner, status colour and station details.
    /// </summary>
    public void ClearEntryForm(bool startOver)
    {
        try
        {
            if (startOver)
            {
                TextBoxExtensions.SetText(callsignInput, string.Empty);
                references.Clear(true, false);
                countryInput.Clear(true);
                countryFlag.Clear();
                qsoStatistic.Clear(true);
                receivedReport.Clear();
                sentReport.Clear();
                isBusy = false;

                if (selectionBox.Enabled)
                {
                    selectionBox.Items.Clear();
                    selectionBox.Text = string.Empty;
                }

                if (notesTextBox.Enabled)
                {
                    notesTextBox.Text = string.Empty;
                }

                if (qthTextBox.Enabled && ProgramStorage.UserInitialized)
                {
                    qthTextBox.Text = ProgramStorage.RunningConfig.QslDefaultMessage;
                }

                confirmationTextBox.Text = string.Empty;
                stationNotesTextBox.Text = string.Empty;

                if (utcClock.SoftLock)
                {
                    utcClock.SoftLock = false;
                }

                callsignInput.Focus();

                // In contest mode the contest panel is cleared as well.
                if (ProgramStorage.ContestMode)
                {
                    contest.Clear();
                }
            }

            ClearLabels();
            ResetStatusBackColor();
            HideInfoBanner();

            gridSquare.Text = string.Empty;
            nameInput.Text = string.Empty;
            ownerTextBox.Text = string.Empty;
            operatorTextBox.Text = string.Empty;
            antennaTextBox.Text = string.Empty;
            rigTextBox.Text = string.Empty;
            stationTextBox.Text = string.Empty;
            contestTextBox.Text = string.Empty;
            statisticsPicture.Image = null;
            statisticsPicture.Tag = null;

            if (ProgramStorage.UserInitialized)
            {
                confirmation.SetConfirmations(ProgramStorage.RunningConfig.DefaultConfirmations);
            }

            associations.Clear(true);

            // The contest and mode selections are kept while the awards checkbox is checked. The
            // band selection is reset only while bandComboBox is enabled.
            contestComboBox.SelectedIndex = !autoAdvanceCheckBox.Checked ? -1 : contestComboBox.SelectedIndex;
            modeComboBox.SelectedIndex = !autoAdvanceCheckBox.Checked ? -1 : modeComboBox.SelectedIndex;
            bandComboBox.SelectedIndex = bandComboBox.Enabled ? -1 : bandComboBox.SelectedIndex;

            txPowerInput.Value = 0.00M;
            powerInput.Value = 0.00M;

            if (serialNumberInput.Enabled)
            {
                serialNumberInput.Value = 0;
            }

            // A partial clear outside contest mode also returns focus to the callsign field. A
            // full clear has already focused it above.
            if (!ProgramStorage.ContestMode && !startOver)
            {
                callsignInput.Focus();
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            // Raised from finally, so subscribers are notified even when clearing partly failed.
            messageReceived?.Invoke(startOver);
            refreshed?.Invoke(this, null);
        }
    }

    /// <summary>
    /// Runs UpdateContestMode on the UI thread, then clears the form completely in finally, even if
    /// the Invoke failed. The early return for a disposed control, or one without a handle, skips
    /// the clear as well.
    /// </summary>
    private void RefreshContestState()
    {
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        try
        {
            Invoke(new EventHandler(UpdateContestMode));
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ClearEntryForm(true);
        }
    }

    private void AddColoredLabel(string text, Color backColor, Color foreColor, string key)
    {
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        try
        {
            // LogWriter.AddProcess and RemoveProcess bracket the label change. RemoveProcess sits
            // in finally, so calls stay paired when the change throws.
            LogWriter.AddProcess();
            labelContainer.InvokeIfRequired(o => o.AddLabel(text, backColor, foreColor, key));
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.RemoveProcess();
        }
    }

    /// <summary>
    /// Sends a remove-label request, identified by group and key, to the UI thread through the
    /// closure.
    /// </summary>
    private void InvokeStatusUpdate(string group, string key)
    {
        RemoveLabelClosure closure = new RemoveLabelClosure();
        closure.owner = this;
        closure.group = group;
        closure.key = key;

        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        try
        {
            LogWriter.AddProcess();
            Invoke(new EventHandler(closure.OnRemoveLabelRequested));
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.RemoveProcess();
        }
    }

    public void ClearLabels()
    {
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        try
        {
            LogWriter.AddProcess();
            // The clear delegate is created on first use and stored in
            // CachedActions.ContainerActions, so later calls reuse the same instance.
            labelContainer.InvokeIfRequired(CachedActions.ContainerActions ?? (CachedActions.ContainerActions = new Action<UCLabelContainer>(CachedActions.Instance.ClearContainer)));
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            LogWriter.RemoveProcess();
        }
    }

    public void ShowMessage(string text, Color backColor, Color foreColor, int displaySeconds)
    {
        try
        {
            timedLabel.SetMessage(text, backColor, foreColor, displaySeconds);
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Sets a highlight colour and starts blinkTimer. The next tick restores the normal colour, so
    /// the highlight lasts one timer interval.
    /// </summary>
    public void SetStatusBackColor(Color color)
    {
        try
        {
            containerPanel.BackColor = color;
            blinkTimer?.Start();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void OnStatusTimerTick(object sender, EventArgs e)
    {
        try
        {
            ResetStatusBackColor();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Restores the dark grey background of 64,64,64. The timer is stopped in finally even if
    /// setting the colour throws. There is no catch here, so callers handle any exception.
    /// </summary>
    private void ResetStatusBackColor()
    {
        try
        {
            if (containerPanel.BackColor != Color.FromArgb(64, 64, 64))
            {
                containerPanel.BackColor = Color.FromArgb(64, 64, 64);
            }
        }
        finally
        {
            if (blinkTimer != null && blinkTimer.Enabled)
            {
                blinkTimer.Stop();
            }
        }
    }

    /// <summary>
    /// Shows the banner and starts pollTimer. The next tick hides it again.
    /// </summary>
    public void ShowInfoBanner(Color backColor, Color foreColor, string text)
    {
        try
        {
            sentLabel.BackColor = backColor;
            sentLabel.ForeColor = foreColor;
            sentLabel.Text = text;
            sentLabel.Visible = true;
            pollTimer.Start();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void OnBannerTimerTick(object sender, EventArgs e)
    {
        try
        {
            HideInfoBanner();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Hides the banner and stops pollTimer. The stop is in finally, so the timer cannot keep
    /// running after a failure.
    /// </summary>
    private void HideInfoBanner()
    {
        try
        {
            if (sentLabel.Visible)
            {
                sentLabel.Visible = false;
            }
        }
        finally
        {
            if (pollTimer != null && pollTimer.Enabled)
            {
                pollTimer.Stop();
            }
        }
    }

    /// <summary>
    /// In contest mode it builds three query parameters: the contest id must be equal, and the
    /// other two bound the date with GreaterOrEqual and LessOrEqual, so both ends of the range are
    /// included. It loads the matching log into a new ContestContacts list and computes country and
    /// grid statistics with the same parameters.
    /// </summary>
    private void UpdateContestMode(object sender, EventArgs e)
    {
        qsoStatistic.ContestMode = ProgramStorage.ContestMode;

        if (ProgramStorage.ContestMode)
        {
            queryParameters = new QueryParameters();
            queryParameters.Add(new QueryParameter(StringTable.ii(-1560945361), StringTable.ii(-1560945345), ComparisonValueEnum.Equal, ProgramStorage.RunningConfig.Contest.ContestId));
            queryParameters.Add(new QueryParameter(StringTable.ii(-1560945329), StringTable.ii(-1560945314), ComparisonValueEnum.GreaterOrEqual, ProgramStorage.RunningConfig.Contest.ContestStartDate));
            queryParameters.Add(new QueryParameter(StringTable.ii(-1560945300), StringTable.ii(-1560945314), ComparisonValueEnum.LessOrEqual, ProgramStorage.RunningConfig.Contest.ContestEndDate));

            Log contestLog = DatabaseManagement.CurrentDatabase.GetLog(queryParameters);
            ProgramStorage.ContestContactList = new ContestContacts();

            foreach (QSO qso in contestLog)
            {
                ProgramStorage.ContestContactList.Add(qso);
            }

            StatisticsManagement statistics = new StatisticsManagement();
            countryStatistics = statistics.CalculateCountryStatistics(queryParameters);
            gridSquareStatistics = statistics.CalculateGridStatistics(4, queryParameters);
            return;
        }

        // Outside contest mode all four shared values are set to null, so code that reads them
        // must handle null.
        ProgramStorage.ContestContactList = null;
        queryParameters = null;
        countryStatistics = null;
        gridSquareStatistics = null;
    }

    private sealed partial class AsyncEventRelay
    {
        public QsoEntryControl Owner;
        public CancellationToken CancelToken;
        public string Callsign;
        public string Comment;
        public QsoReferences References;
        public EventHandler InvokeHandler;

        /// <summary>
        /// Creates the HandleInvokeAsync delegate on first use, keeps it in InvokeHandler and runs
        /// it on the owner's UI thread. Owner must be set before this call.
        /// </summary>
        internal void InvokeOnOwnerThread()
        {
            Owner.Invoke(InvokeHandler ?? (InvokeHandler = new EventHandler(HandleInvokeAsync)));
        }
    }
}
