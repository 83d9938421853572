/*
 * Resets the settings form to its default state and keeps the country and zone fields in step with
 * the callsign and the country picked. ClearForm writes a fixed default into every control,
 * reloading the band and mode lists from ProgramStorage and the KML colours from a new
 * UserConfiguration, then hands off to ClearForm2. OnCallsignChanged and OnCountryChanged both
 * look up the chosen country's ItuZone in ProgramStorage.ItuIaruRelations and copy the mapped
 * value into intervalInput. Each method catches its own exceptions and sends them to LogWriter, so
 * a failure never leaves the form's event handling.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    /// <summary>
    /// The result of GetVirtualKeyCode is treated as a Win32 virtual-key code, and WPF's KeyInterop
    /// turns it into the matching System.Windows.Input.Key value. The method is static, so it needs
    /// no form instance.
    /// </summary>
    public static System.Windows.Input.Key GetKeyFromChar(char pWKey)
    {
        return System.Windows.Input.KeyInterop.KeyFromVirtualKey(GetVirtualKeyCode(pWKey));
    }
    /// <summary>
    /// Each control is set directly rather than rebuilt from a configuration object. An exception
    /// thrown outside the nested try blocks goes to the outer catch and ends the reset there, so
    /// the controls after it and ClearForm2 keep their old values.
    /// </summary>
    private void ClearForm()
    {
        try
        {
            shortcutNameBox.Text = string.Empty;
            callsignBox.Text = string.Empty;
            countryPicker.Clear(true);
            gridSquareMap.Clear(true);
            operatorNameBox.Text = string.Empty;
            intervalInput.Value = 1;
            myQthBox.Text = string.Empty;
            myStreetBox.Text = string.Empty;
            myCityBox.Text = string.Empty;
            myPostCodeBox.Text = string.Empty;
            myCountyBox.Text = string.Empty;
            stationConfigList.Clear();
            mySigBox.Text = string.Empty;
            mySigInfoBox.Text = string.Empty;
            // A new empty dictionary is assigned, so the control starts with no entries.
            associationsUpDown.Value = new Dictionary<string, string>();
            awardsPanel.Clear(true, false);
            databaseConnectionControl = null;
            databaseTypeCombo.SelectedIndex = -1;
            clusterAlertPlaySoundBox.Checked = true;
            soundOption3.Checked = true;
            clusterAlertPlaySoundBox.Checked = true;
            clusterAutoStartBox.Checked = false;
            clusterServerAutoStartBox.Checked = false;
            clusterAlertSound2Box.Checked = true;
            clusterServerPortUpDown.Value = 23;
            clusterMaxAgeUpDown.Value = 60;
            clusterMaxCountUpDown.Value = 1000;
            clusterRulerMaxCountUpDown.Value = 50;
            clusterRulerMaxAgeUpDown.Value = 60;
            clusterRulerRefreshUpDown.Value = 10;
            // The cluster colours are reset in a separate method rather than set here one by one.
            ResetClusterColors();
            clusterLevelOneRadio.Checked = true;
            mergedRadio.Checked = true;
            allInOneRadio.Checked = true;
            qrzComUserBox.Text = string.Empty;
            qrzComPasswordBox.Text = string.Empty;
            qrzCqUserBox.Text = string.Empty;
            qrzCqPasswordBox.Text = string.Empty;
            hamQthUserBox.Text = string.Empty;
            primaryInput.Text = string.Empty;
            hamCallUserBox.Text = string.Empty;
            hamCallPasswordBox.Text = string.Empty;
            secondOptionCheckBox.Checked = true;
            preferredSourceZeroRadio.Checked = true;
            firstOptionCheckBox.Checked = true;
            qrzComApiKeyBox.Text = string.Empty;
            qrzComAutoUploadBox.Checked = false;
            hamQthUploadCallsignBox.Text = string.Empty;
            primaryCopyBox.Text = string.Empty;
            secondaryCopyBox.Text = string.Empty;
            hamQthAutoUploadBox.Checked = false;
            clubLogUploadEmailBox.Text = string.Empty;
            clubLogUploadPasswordBox.Text = string.Empty;
            clubLogUploadCallsignBox.Text = string.Empty;
            clubLogAutoUploadBox.Checked = false;
            hrdLogUploadUserBox.Text = string.Empty;
            hrdLogUploadCodeBox.Text = string.Empty;
            hrdLogAutoUploadBox.Checked = false;
            hrdLogOnAirBox.Checked = false;
            eqslUploadUserBox.Text = string.Empty;
            eqslUploadPasswordBox.Text = string.Empty;
            eqslQthNickNameBox.Text = string.Empty;
            eqslAutoUploadBox.Checked = false;
            eqslUpdateLocatorBox.Checked = false;
            alternatePathBox.Text = string.Empty;
            lotwPasswordBox.Text = string.Empty;
            lotwTqslPathBox.Text = string.Empty;
            lotwCertificateBox.Text = string.Empty;
            lotwMyCallBox.Text = string.Empty;
            dataSourceCombo.SelectedIndex = -1;
            lotwTqslPasswordBox.Text = string.Empty;
            lotwAutoUploadBox.Checked = false;
            qslSentDefaultBox.Checked = true;
            // The editor is cleared first and the defaults are applied to it after, so no leftover
            // scheme entry remains on top of the defaults.
            ColorSchemeEditor.Clear(true);
            ColorSchemeEditor.ApplyDefault();
            qslDefaultMessageBox.Text = string.Empty;
            // Existing selections are removed first so that the QSL entry ends up selected on its
            // own. FindStringExact returns -1 when no item matches, and SetSelected then throws,
            // which the outer catch handles.
            confirmationTypesList.SelectedItems.Clear();
            confirmationTypesList.SetSelected(confirmationTypesList.FindStringExact(ConfirmationTypeEnum.QSL.ToString()), true);
            defaultImageRadio.Checked = true;
            // Both lists are rebuilt from ProgramStorage.TheBands and TheModes. Items added with
            // AddRange start unchecked, so after a reset no band or mode is checked.
            bandsList.CheckedListBox.Items.Clear();
            bandsList.CheckedListBox.Items.AddRange(ProgramStorage.TheBands.ToArray());
            modesList.CheckedListBox.Items.Clear();
            modesList.CheckedListBox.Items.AddRange(ProgramStorage.TheModes.ToArray());
            statisticGridOtherRadio.Checked = true;
            setStartTimeOnLeaveBox.Checked = false;
            delayedUploadBox.Checked = true;
            clearQsoOnFrequencyChangeBox.Checked = false;
            keepFocusBox.Checked = true;
            // These combo lookups have their own try so that a failure here is logged and the rest
            // of the reset still runs. FindStringExact returns -1 when nothing matches, which
            // leaves that combo with no selection. Setting index 0 on an empty combo throws.
            try
            {
                reference1Combo.SelectedIndex = reference1Combo.FindStringExact(StringLookup.GetString(-1050696236));
                reference2Combo.SelectedIndex = reference2Combo.FindStringExact(StringLookup.GetString(-1050696255));
                reference3Combo.SelectedIndex = -1;
                reference4Combo.SelectedIndex = -1;
                reference5Combo.SelectedIndex = -1;
                reference6Combo.SelectedIndex = -1;
                association1Combo.SelectedIndex = 0;
                association2Combo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050716079), StringLookup.GetString(-1050695298), 2347);
            }
            thirdOptionCheckBox.Checked = true;
            voacapRequiredSnrUpDown.Value = 32;
            presetLimitSpin.Value = 2500;
            presetRetrySpin.Value = 6;
            hopCountSpin.Value = 2;
            noiseEnvironmentCombo.SelectedIndex = noiseEnvironmentCombo.FindStringExact(StringLookup.GetString(-1050716083));
            bandCombo.SelectedIndex = bandCombo.FindStringExact(StringLookup.GetString(-1050716525));
            modeCombo.SelectedIndex = modeCombo.FindStringExact(StringLookup.GetString(-1050716525));
            autoDetectCheck.Checked = false;
            catEngineCombo.SelectedIndex = 0;
            catAutostartBox.Checked = false;
            catDelayUpDown.Value = 0;
            invertCwBox.Checked = false;
            invertSsbPhoneBox.Checked = false;
            invertSsbDigitalBox.Checked = false;
            invertFreqModeBox.Checked = false;
            catDigitalEnabledBox.Checked = false;
            disconnectAtFirstMessageBox.Checked = false;
            offsetsControl.Clear();
            try
            {
                // When the combo has items, the default mode is chosen by name, with the first
                // item as a fallback. When it is empty, a Mode built from that same name is added
                // and selected. Either way the combo ends with a selection.
                if (defaultDigitalModeCombo.Items.Count > 0)
                {
                    defaultDigitalModeCombo.SelectedIndex = defaultDigitalModeCombo.FindStringExact(StringLookup.GetString(-1050695416));
                    if (defaultDigitalModeCombo.SelectedIndex == -1)
                    {
                        defaultDigitalModeCombo.SelectedIndex = 0;
                    }
                }
                else
                {
                    defaultDigitalModeCombo.Items.Add(new Mode(StringLookup.GetString(-1050695416)));
                    defaultDigitalModeCombo.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050716079), StringLookup.GetString(-1050695298), 2395);
            }
            winProcessCheckBox.Checked = true;
            pttToggleModeBox.Checked = false;
            processNameBox.Text = StringLookup.GetString(-1050710471);
            keyCodeLabel.Text = StringLookup.GetString(-1050715696);
            // The two labels get the same colours as the segment display's ColorLight and
            // ColorLightDecimal, so the labels match the preview.
            colorLightLabel.ForeColor = System.Drawing.Color.Orange;
            colorLightDecimalLabel.ForeColor = System.Drawing.Color.LightGray;
            segmentDisplay.ColorLight = System.Drawing.Color.Orange;
            segmentDisplay.ColorLightDecimal = System.Drawing.Color.LightGray;
            segmentDisplay.Value = StringLookup.GetString(-1050716103);
            backupFolderBox.Text = string.Empty;
            backupFolderAlternateBox.Text = string.Empty;
            backupRotationUpDown.Value = 5;
            backupRotationAlternateUpDown.Value = 5;
            backupRotationAlternateEnabledBox.Checked = false;
            backupAlternateEnabledBox.Checked = false;
            // Both connection lists are emptied, with nothing added back.
            inboundConnections.CheckedListBox.Items.Clear();
            outboundConnections.CheckedListBox.Items.Clear();
            enableAdvancedCheckBox.Checked = true;
            remotePortUpDown.Value = 2241;
            remoteAllowLocalBox.Checked = true;
            rotatorSendAzimuthBox.Checked = true;
            rotatorSendElevationBox.Checked = false;
            pstRotatorEnabledBox.Checked = true;
            pstRotatorSendFrequencyBox.Checked = false;
            steppIrRadioUpDown.Value = 1;
            adifMonitorEnabledBox.Checked = false;
            adifMonitorList.CheckedListBox.Items.Clear();
            adifOutputEnabledBox.Checked = false;
            adifOutputFileBox.Text = string.Empty;
            adifWebSendBox.Checked = false;
            // A new AdifWebConnections object is passed in, so the control starts with no
            // connections.
            adifWebConnectionsControl.Initialize(new NORDABEX.BE.External.AdifWebConnections());
            try
            {
                // The six boxes are found by name, built as a prefix plus the index 1 to 6.
                // ControlCollection's string indexer returns null for a missing name, so the Text
                // assignment throws. The inner catch logs this, and the boxes after the failing
                // one are not cleared.
                for (int i = 1; i <= 6; i++)
                {
                    ((TextBox)audioPanel.Controls[StringLookup.GetString(-1050695179) + i.ToString()]).Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050716079), StringLookup.GetString(-1050695298), 2481);
            }
            // A fresh UserConfiguration supplies the default KmlColors, so the ten panels show its
            // built-in colours rather than any saved ones.
            NORDABEX.BE.Configuration.UserConfiguration userConfiguration = new NORDABEX.BE.Configuration.UserConfiguration();
            kmlColorOnePanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695193)];
            kmlColorTwoPanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695210)];
            kmlColorThreePanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695239)];
            kmlColorFourPanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695250)];
            kmlColorFivePanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695278)];
            kmlColorSixPanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695290)];
            kmlColorSevenPanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695584)];
            kmlColorEightPanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695594)];
            kmlColorNinePanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695620)];
            kmlColorTenPanel.BackColor = userConfiguration.KmlColors[StringLookup.GetString(-1050695656)];
            show3DGridsBox.Checked = false;
            weatherEngineEnabledBox.Checked = false;
            cloudlogEnabledBox.Checked = false;
            cloudlogUrlBox.Text = string.Empty;
            cloudlogApiKeyBox.Text = string.Empty;
            cloudlogStationIdUpDown.Value = 0;
            clubMembershipListBox.Checked = false;
            externalDataControl.Clear(false);
            // ClearForm2 runs last and only when every earlier step outside the nested try blocks
            // has succeeded.
            ClearForm2();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050716079), StringLookup.GetString(-1050695298), 2528);
        }
    }
    /// <summary>
    /// Whitespace-only or empty text is ignored. Otherwise the callsign is resolved to a Country
    /// through TheCountries.SearchCallsign. When the result is Valid, the picker is updated and the
    /// country's ItuZone is looked up in ItuIaruRelations. The mapped value goes into intervalInput
    /// only if the zone is a key there, and a missing zone leaves the field as it was. An invalid
    /// country changes nothing.
    /// </summary>
    private void OnCallsignChanged(object sender, EventArgs e)
    {
        try
        {
            if (!string.IsNullOrWhiteSpace(callsignBox.Text))
            {
                Country country = ProgramStorage.TheCountries.SearchCallsign(callsignBox.Text, false, true);
                if (country.Valid)
                {
                    countryPicker.SetValue(country, true);
                    int dxccZone;
                    if (ProgramStorage.ItuIaruRelations.TryGetValue(country.ItuZone, out dxccZone))
                    {
                        intervalInput.Value = dxccZone;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050716107), StringLookup.GetString(-1050694799), 35);
        }
    }
    /// <summary>
    /// Applies the same zone mapping when the country is chosen directly. For example, if
    /// ItuIaruRelations maps the country's ItuZone to 15, intervalInput becomes 15. An invalid
    /// country or an unmapped zone leaves intervalInput unchanged.
    /// </summary>
    private void OnCountryChanged(object sender, EventArgs e)
    {
        try
        {
            Country country = countryPicker.GetValue();
            int dxccZone;
            if (country.Valid && ProgramStorage.ItuIaruRelations.TryGetValue(country.ItuZone, out dxccZone))
            {
                intervalInput.Value = dxccZone;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050716142), StringLookup.GetString(-1050694799), 59);
        }
    }
    /// <summary>
    /// The map is cleared before the new coordinates are assigned, so nothing from the previous
    /// position remains. Any exception is logged, and the caller sees no error.
    /// </summary>
    private void SetMapCoordinates(LatLong pCoord)
    {
        try
        {
            mapControl.Clear(true);
            mapControl.Coordinates = pCoord;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050715906), StringLookup.GetString(-1050694799), 106);
        }
    }
}
