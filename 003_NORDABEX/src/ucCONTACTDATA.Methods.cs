/*
 * Drives the contact entry form. A callsign lookup fills the status bar with the country name and
 * colour, and QRZ data is reset, fetched and stored around it. ValidateAsync checks the inputs,
 * prepares and saves a QSO, then refreshes the contact list and raises a save event. ClearForm
 * resets the inputs and notifies listeners, and RefreshAsync either sends a pending spot to the
 * cluster or shows a timed result message. The status colour and the info label are temporary:
 * FlashBackground and ShowInfoPanel start flashTimer and pollTimer, and each timer's tick restores
 * the default state and stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.AW;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.Cluster;
using NORDABEX.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Cluster;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.JT;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.VOACAP;
using NORDABEX.BL.VOACAP;
using NORDABEX.WEATHER;

public sealed partial class QsoEntryControl
{ 
    /// <summary>
    /// The entity lookup runs before the try, so a failure there reaches the caller. Everything
    /// after it is logged and swallowed: loading references, resetting and prefetching QRZ data,
    /// the awaited fetch, storing the result, the prefix prefetch and the status label update.
    /// </summary>
    private async Task UpdateCallsignInfoAsync(string callsign, CancellationToken cancellationToken, string additionalInfo, QsoReferences references)
    { 
        var info = NORDABEX.BL.Info.GetEntityInfo(callsign);
        var countryName = info.Name;
        var countryColor = info.Color;
        try
        {
            Color defaultBack = Color.FromArgb(64, 64, 64);
            
            var lookupKey = this.GetLookupKey(callsign);
            
            // This is awaited before the QRZ cache calls, so if it throws, the cache reset, the
            // fetch and the status update are all skipped and the exception is logged.
            await this.GetReferenceListAsync(callsign, additionalInfo, references);

            // Reset and Prefetch return values are discarded and not awaited, so the fetch below
            // starts without waiting for them.
            _ = NORDABEX.BL.QSO.QrzData.Reset(lookupKey);
            _ = NORDABEX.BL.QSO.QrzData.Prefetch(cancellationToken, lookupKey, true);

            var lookupResult = await this.FetchAsync(callsign, cancellationToken, lookupKey);

            _ = NORDABEX.BL.QSO.QrzData.Store(lookupResult, true);

            var prefix = NORDABEX.BL.Info.GetPrefix(callsign, false);
            // The prefix prefetch uses the same cancellation token and is not awaited, so the
            // status label is drawn without waiting for it.
            _ = NORDABEX.BL.QSO.QrzData.Prefetch(cancellationToken, prefix);

            Color highlight = this.HighlightColor;
            // The leading run of spaces pads the text. The country name sits between two localized
            // fragments, and the highlight colour is appended as an HTML colour string.
            string statusText = "                                                           " + StringLookup.GetString(-1050223510) + countryName + StringLookup.GetString(-1050223569) + highlight.ToHtmlString();
            // The callsign goes into the tooltip parameter, which ShowStatusLabel writes as the
            // text of contestLabelA, drawn in the country colour on dark grey.
            ShowStatusLabel(statusText, defaultBack, countryColor, callsign);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        };
    }

    /// <summary>
    /// With no LoTW timestamp the awards refresh is started. With a timestamp it is started only
    /// when messages is non-null, and then messages must hold at least four entries: the popup uses
    /// entries 0+1 as its text and entries 2 and 3 as its tooltip. The refresh task is not awaited
    /// here.
    /// </summary>
    private async Task ProcessQsoAsync(QSO qso, List<string> messages)
    { 
        Task pending = default(Task);
        if (qso.LatestLoTWUpdate.HasValue == false)
        {
            pending = base.RefreshAwardsAsync();
        }
        else if (qso.LatestLoTWUpdate.HasValue == true)
        {
            if (messages != null)
            {
                ShowPopupMessage(messages[0] + messages[1], messages[2] + " " + messages[3]);
                pending = base.RefreshAwardsAsync();
            }
        };
    }

    /// <summary>
    /// When clearAll is false, the callsign, references, statistics, mode and name stay as they
    /// are, and only the shared status areas, details texts and optional combos below are reset.
    /// </summary>
    public void ClearForm(bool clearAll)
    {
        try
        {
            if (clearAll)
            {
                ProgramStorage.CurrentCallsignOnFocusedUI = string.Empty;
                delayedTextInput.SetText(string.Empty);
                delayedTextInput.Tag = string.Empty;
                referencesPanel.Clear(true, false);
                countryInput.Clear(true);
                extraInfoPanel.Clear();
                qsoStatistic.Clear(true);
                rstSent.Clear();
                rstReceived.Clear();
                isInitialized = false;
                lastFrequency = 0;

                // Disabled controls keep their values: the mode list and the name are cleared only
                // while the control is enabled.
                if (modeComboBox.Enabled)
                {
                    modeComboBox.Items.Clear();
                    modeComboBox.Text = string.Empty;
                };
                if (nameInput.Enabled)
                {
                    nameInput.Text = string.Empty;
                };

                // The default QSL message is written only once the user is initialized, because it
                // is read from the running configuration.
                if (detailsTextD.Enabled && ProgramStorage.UserInitialized)
                {
                    detailsTextD.Text = ProgramStorage.RunningConfig.QslDefaultMessage;
                };

                confirmationTextBox.Text = string.Empty;
                associationsTextA.Text = string.Empty;
                if (clock.SoftLock)
                {
                    clock.SoftLock = false;
                };

                // Focus goes back to the callsign input so the next entry can be typed at once.
                if (delayedTextInput.Focused == false)
                {
                    delayedTextInput.Focus();
                };

                if (ProgramStorage.ContestMode)
                {
                    contestControl.Clear();
                }
            };
            

            UpdateLabelContainer();
            ResetBackColor();
            HideInfoLabel();

            // The grid square is fully cleared when it has text but the callsign is empty, or when
            // a callsign is present and OverwriteGridSquare is on; otherwise only its list is
            // cleared. For example, grid "JO" with an empty callsign is cleared, while grid "JO"
            // with callsign "K1ABC" and overwrite off keeps its text.
            if ((!string.IsNullOrWhiteSpace(gridSquareInput.Text) && string.IsNullOrEmpty(delayedTextInput.Text)) ||
                (!string.IsNullOrEmpty(delayedTextInput.Text) && ProgramStorage.RunningConfig.OverwriteGridSquare))
            {
                gridSquareInput.Clear();
            }
            else
            {
                gridSquareInput.ClearList();
            };
            blinkingText.Text = string.Empty; blinkingText.BackColor = SystemColors.ControlLight;

            alertIndicator.Visible = false;

            headerText = string.Empty;
            alternateText = string.Empty;
            // RefreshAsync runs its QRZ lookup only while highlightState is not 1, so resetting it
            // to 0 re-enables that lookup.
            highlightState = 0;
            toolTip.SetToolTip(blinkingText, string.Empty);

            detailsTextC.Text = string.Empty;
            detailsTextA.Text = string.Empty;
            detailsTextF.Text = string.Empty;
            detailsTextE.Text = string.Empty;
            detailsTextB.Text = string.Empty;
            contestTextBox.Text = string.Empty;
            contestUpDownB.Value = 0;
            contestUpDownA.Value = 0;

            SetAnimatedImage(imagePreview, null);
            imagePreview.Tag = null;

            if (ProgramStorage.UserInitialized)
            {
                confirmation.SetConfirmations(ProgramStorage.RunningConfig.DefaultConfirmations);
            };
            
            associationsPanel.Clear(true);
           
            // With the auto box checked, the option and antenna selections are kept; otherwise
            // both are set to -1 (no selection).
            optionComboBox.SelectedIndex = autoCheckBox.Checked ? optionComboBox.SelectedIndex : -1;
            antennaComboBox.SelectedIndex = autoCheckBox.Checked ? antennaComboBox.SelectedIndex : -1;

            // Polarization is deselected only when auto is unchecked and the combo is enabled; in
            // every other case its index is kept.
            polarizationComboBox.SelectedIndex = autoCheckBox.Checked == false ? (polarizationComboBox.Enabled ? -1 : polarizationComboBox.SelectedIndex) : polarizationComboBox.SelectedIndex;

            // The rig, antenna, aux and height controls ignore the auto box and are reset whenever
            // they are enabled.
            rigComboBox.SelectedIndex = rigComboBox.Enabled ? -1 : rigComboBox.SelectedIndex;

            antennaUpDown.Value = antennaUpDown.Enabled ? 0 : antennaUpDown.Value;
            auxUpDown.Value = auxUpDown.Enabled ? 0 : auxUpDown.Value;

            if (heightUpDown.Enabled)
            {
                heightUpDown.Value = 0;
            };
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        }
        finally
        {
            // Listeners run in finally, so they are told about the clear even when a step above
            // threw and was logged.
            nonaryListeners?.Invoke(clearAll);
            statusHandler?.Invoke(sender: this, e: null);
        };
    }
    
    /// <summary>
    /// Returns true without saving when the user is not initialized, in voice keyer mode, when this
    /// is not the current contact, when input validation fails, or when a plugin save behaviour
    /// handles the click. After a save attempt it returns saveContact's result; it returns false
    /// when preparation fails or an exception is logged.
    /// </summary>
    public async Task<bool> ValidateAsync()
    { 
        bool userInitialized = storage_getUserInitialized(); if (!userInitialized) { return true; }; bool notVoiceKeyer = getEventMode() != EventMode.VoiceKeyer; if (!notVoiceKeyer) { return true; }; bool notCurrentContact = IsNotCurrentContact(); if (!notCurrentContact) { return true; }; ValidationOutcome outOp = default; bool inputValid = TryValidateInput(out outOp); if (!inputValid) { return true; };
         // The awards refresh is awaited before the plugin hook gets a chance to take over the
         // save.
         await base.RefreshAwardsAsync(); if (plugin_eachSaveButtonClickBehaviors(null)) { return true; };
        QSO qso = null; RequiredField missingField = RequiredField.Unknown; try
        {
            // SkipValidateInputControls bypasses the control checks entirely. A failed
            // CheckInputControls records the field and outcome but does not stop the save; the
            // flow goes on to prepareToSaveContact.
            if (outOp != ValidationOutcome.SkipValidateInputControls)
            {
                if (outOp != ValidationOutcome.HasAlertMessage)
                {
                    InputCheckResult checkResult = CheckInputControls();
                    if (!checkResult.Success)
                    {
                        missingField = checkResult.Field;
                        outOp = checkResult.Outcome;
                    }
                }
                else
                {
                    // In the alert case the alert is shown and Callsign is marked as missing, so
                    // finally selects the callsign field before true is returned.
                    plugin_showAlertForValidateInputControlCode73NG(outOp);
                    missingField = RequiredField.Callsign;
                    return true;
                }
            };

            qso = new QSO();

            // prepareToSaveContact fills the new QSO; when it fails, the field it reports is
            // selected in finally.
            PrepareResult prepareResult = prepareToSaveContact(qso);
            if (prepareResult.Result)
            {
                return await saveContact(qso);
            }
            else
            {
                missingField = prepareResult.Field;
                return false;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        }
        finally
        {
            if (missingField != RequiredField.Unknown)
            {
                Select_NotCompletedField(missingField);
            };
            
            // The contact list is reloaded only when a QSO object exists and a save session is
            // active, and IsSaving is cleared after the reload.
            if (qso != null && this.saveSession != null)
            {
                UpdateAfterSave(qso);

                RefreshContactList(this.saveSession.UC, ucContactList.RefreshMode.Reload);
                saveSession.IsSaving = false;
            }

            // While the clock is not soft-locked, a SAVE event is raised with the current UTC time
            // plus the QSO's TimeOn.
            if (this.clock.SoftLock == false)
            {
                RaiseQsoEvent(this, QsoAction.SAVE, qso._Id, qso.CallsignContacted, DateTime.UtcNow + qso.TimeOn);
            };
        };

        return false;
    }

    /// <summary>
    /// Returns early if the control is disposed or has no handle. Otherwise it copies the contest
    /// flag synchronously on the UI thread and then clears everything; ClearForm runs in finally
    /// even if the Invoke throws.
    /// </summary>
    private void ClearFormOnUiThread()
    { 
        if (IsDisposed || !IsHandleCreated) { return; }; try
        {
            Invoke(new EventHandler(SyncContestMode));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        }
        finally
        {
            ClearForm(clearAll: true);
        };
    }

    /// <summary>
    /// Does nothing unless a spot is pending, and clears the flag in finally, so each request is
    /// handled once. The result code means 2 when no lookup ran or the callsign was not found, 0
    /// when it was found but no QRZ key came back, and 1 when a key was found.
    /// </summary>
    private async Task RefreshAsync()
    { 
        if (!spotPending) { return; };

        try
        {
            int result = 2;

            if (highlightState != 1)
            {
                result = 2;

                var lookup = await this.LookupCallsignAsync(this.delayedTextInput.Text, Log4OMContext.DefaultCountry);

                if (lookup != null && lookup.Found)
                {
                    string qrzKey = await this.GetQrzKeyAsync(this.delayedTextInput.Text, lookup);
                    result = string.IsNullOrEmpty(qrzKey) ? 0 : 1;
                };
            };

            string stationName = null, comment = null, modeText = null, extra = null;
            List<string> parts = null;

            // The spotter callsign comes from the station profile matching the current profile
            // name; with no profile or no match it stays null.
            stationName = NORDABEX.BL.STATIONPROFILE.StationProfileRelationManager.GetItemOrDefaultByName(this.currentProfile?.Name)?.Callsign;

            // BuildSpotParts can replace stationName and comment through the ref parameters before
            // the spot is built.
            parts = this.BuildSpotParts(this.spotSettings, ref stationName, ref comment);

            modeText = this.FormatMode(this.clock.Mode, parts);

            extra = this.BuildExtraInfo(ref extra);

            DxSpot spot = new DxSpot()
            {
                Spotter = IO.FormatCallsign(stationName, this.stationCallsign),
                Comment = this.BuildComment(SpotField.Mode, clock.Mode, extra),
                Source = string.Empty,
                TxFrequency = GetFrequency(),
                ModeText = this.FormatMode(clock.Mode),
                IsSelf = false,
                Index = -1,
                Band = this.GetBand(clock.Mode),
                CallSign = this.delayedTextInput.Text,
                Origin = new SpotOrigin() { Name = this.GetStation().Describe(true, false) },
                IsNew = false,
                Tag = null,
                Remarks = comment
            };

            // The spot goes to the cluster only when the cluster server is on and the QRZ key was
            // found. The frequency is Band plus the offset divided by one million.
            if (Log4OMContext.Runtime.Cluster.ClusterServerOn && result == 1)
            {
                await ClusterProvider.SendSpotAsync(spot.CallSign, clock.Mode, (decimal)spot.Band + (decimal)(spot.SidebandAndWattsAndMaxDistanceAndBandValue / 1000000), spot.Comment);

                _ = ClusterProvider.CreateSpot(spot.CallSign, clock.Mode, (decimal)spot.Band + (decimal)(spot.SidebandAndWattsAndMaxDistanceAndBandValue / 1000000), spot.Comment);
                await NotifySpotAsync(spot.Remarks);

                _ = ClusterProvider.AnnounceSpot(spot.TxFrequency, spot.Comment, spot.Remarks, null);

            }
            else
            {
                string savedText = "QSO saved";
                string notFoundText = "QRZ call not found";

                // Otherwise a three-second message is shown: code 0 in red says the call was not
                // found, code 1 says the QSO was saved, and code 2 shows nothing.
                switch (result)
                {
                    case 0:
                        ShowTimedMessage(notFoundText, Color.FromArgb(166, 49, 77), Color.FromArgb(255, 255, 255), 3);
                        messageLabel.Start();
                        break;

                    case 1:
                        ShowTimedMessage(savedText, Color.FromArgb(229, 232, 175), Color.FromArgb(64, 64, 64), 3);
                        messageLabel.Start();
                        break;
                };
            };
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        }
        finally
        {
            spotPending = false;
        };
    }

    /// <summary>
    /// Skips a disposed or handle-less control and marshals the update onto the label container's
    /// thread. The AddProcess call is always matched by RemoveProcess in finally.
    /// </summary>
    private void ShowStatusLabel(string text, Color backColor, Color foreColor, string tooltip)
    { 
        if (IsDisposed || !IsHandleCreated) { return; }; try
        {
            LogWriter.AddProcess();

            this.labelContainer.InvokeIfRequired(container =>
            {
                this.mainPanel.BackColor = backColor;
                this.statusTextLabel.Text = text;
                this.contestLabelA.BackColor = backColor;
                this.contestLabelA.ForeColor = foreColor;
                this.contestLabelA.Text = tooltip;
            });
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        }
        finally
        {
            LogWriter.RemoveProcess();
        };
    }

    /// <summary>
    /// Unlike ShowStatusLabel, this uses a synchronous Invoke and always paints the label in the
    /// warning colour with white text.
    /// </summary>
    private void ShowPopupMessage(string text, string tooltip)
    { 
        if (IsDisposed || !IsHandleCreated) { return; }; try
        {
            LogWriter.AddProcess();

            Invoke(new EventHandler(delegate
            {
                var labelColor = NORDABEX.BL.Info.StatusColors.Warning;

                this.mainPanel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                this.statusTextLabel.Text = text;
                this.contestLabelA.BackColor = labelColor;
                this.contestLabelA.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                this.contestLabelA.Text = tooltip;
            }));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        }
        finally
        {
            LogWriter.RemoveProcess();
        };
    }

    /// <summary>
    /// Clears every label in the container on its own thread, and skips the call when the control
    /// has no handle.
    /// </summary>
    public void UpdateLabelContainer()
    { 
        if (IsDisposed || !IsHandleCreated) { return; }; try
        {
            LogWriter.AddProcess();

            this.labelContainer.InvokeIfRequired(container =>
            {
                container.ClearLabels();
            });
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        }
        finally
        {
            LogWriter.RemoveProcess();
        };
    }

    /// <summary>
    /// Hands the message to messageLabel, which shows it for displaySeconds; failures are only
    /// logged.
    /// </summary>
    public void ShowMessage(string message, Color backColor, Color foreColor, int displaySeconds)
    { 
        try
        {
            this.messageLabel.SetMessage(message, backColor, foreColor, displaySeconds);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        };
    }

    /// <summary>
    /// The flash colour lasts one timer interval: the tick calls ResetBackColor, which restores
    /// dark grey and stops the timer. Without flashTimer the colour stays until something else
    /// resets it.
    /// </summary>
    public void FlashBackground(Color color)
    { 
        try
        {
            this.mainPanel.BackColor = color;
            if (this.flashTimer != null)
            {
                this.flashTimer.Start();
            };
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        };
    }

    //Cambiar color del statusbar
    private void OnFlashTimerTick(object sender, EventArgs e)
    { 
        try
        {
            this.ResetBackColor();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        };
    }

    //Cambiar color del statusbar
    private void ResetBackColor()
    { 
        try
        {
            // The colour is assigned only when it differs, which avoids a needless repaint.
            if (this.mainPanel.BackColor != Color.FromArgb(64, 64, 64))
            {
                this.mainPanel.BackColor = Color.FromArgb(64, 64, 64);
            };
        }
        finally
        {
            // The timer is stopped in finally, so a failed colour change still ends the flash.
            if (this.flashTimer != null && this.flashTimer.Enabled)
            {
                this.flashTimer.Stop();
            };
        };
    }

    /// <summary>
    /// Shows contestLabelA and starts pollTimer; OnInfoTimerTick hides the label on the first tick,
    /// so it stays visible for one interval.
    /// </summary>
    public void ShowInfoPanel(Color backColor, Color foreColor, string text)
    { 
        try
        {
            this.contestLabelA.BackColor = backColor;
            this.contestLabelA.ForeColor = this.ForeColor;
            this.contestLabelA.Text = text;
            this.contestLabelA.Visible = true;
            this.pollTimer.Start();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        };
    }

    private void OnInfoTimerTick(object sender, EventArgs e)
    { 
        try
        {
            this.HideInfoLabel();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.txt);
        };
    }

    /// <summary>
    /// ClearForm also calls this, so a clear hides the info label at once and stops its timer.
    /// </summary>
    private void HideInfoLabel()
    { 
        try
        {
            if (this.contestLabelA.Visible)
            {
                this.contestLabelA.Visible = false;
            };
        }
        finally
        {
            if (this.pollTimer != null && this.pollTimer.Enabled)
            {
                this.pollTimer.Stop();
            };
        };
    }

    private object InvokeOnUiThread()
    { 
        // Invoke returns as soon as the async void handler reaches its first await; the rest of
        // the handler continues later on the UI thread.
        return this.Invoke(new EventHandler(HandleUiEventAsync));
    }

    private async void HandleUiEventAsync(object sender, EventArgs e)
    { 
        // The current lookup is applied before the icons change, and the theme must supply at
        // least three images, used for iconPictureA to iconPictureC in that order.
        ApplyLookupResult(await base.DataProvider.GetCurrentAsync(), true);
        var images = ProgramStorage.GetTheme().Images;

        this.iconPictureA.Image = images[0];
        this.iconPictureB.Image = images[1];
        this.iconPictureC.Image = images[2];
    }

    private void SyncContestMode(object sender, EventArgs e)
    { 
        // ClearFormOnUiThread calls this just before clearing, so the statistic control matches
        // the global contest flag when it is reset.
        qsoStatistic.ContestMode = ProgramStorage.ContestMode;
    }
}
