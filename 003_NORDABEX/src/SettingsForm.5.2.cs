/*
 * Settings-form logic that checks lookup-service logins, tests SMTP mail settings and reacts to
 * callsign, country and configuration selection. It also resets every settings control to its
 * default. ResetForm uses SetSourcePriorities and the shared default UserConfiguration values to
 * restore the form to a blank state. Both connection checks report into the same exportTimedLabel,
 * so whichever check finishes last decides the message shown. Every handler catches its own
 * exceptions and writes them to LogWriter. Because several are async void, no caller can await
 * them or see their failures.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Input;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using static NORDABEX.Storage.ProgramStorage;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    /// <summary>
    /// Checks the QRZ credentials typed in lookupUserText and lookupPasswordText through
    /// LookupManagement. A null or empty result counts as success, and any other text is treated as
    /// the error to show. The status picture is made visible again only at the end, so if an
    /// exception is thrown it stays hidden and the error goes only to the log.
    /// </summary>
    private async void CheckQrzConnection()
    {
        try
        {
            // Hides the previous OK or error icon while the check is awaited, so an old result is
            // not shown during the new check.
            mediaPictureBoxTwo.Visible = false;
            var result = await LookupManagement.CheckConnectionAsync(ExternalSourcesEnum.QRZ_COM, lookupUserText.Text, lookupPasswordText.Text);
            if (string.IsNullOrEmpty(result))
            {
                mediaPictureBoxTwo.Image = Resources2.ConnectionOkImage();
                exportTimedLabel.ClearMessage();
            }
            else
            {
                mediaPictureBoxTwo.Image = Resources2.ConnectionErrorImage();
                exportTimedLabel.SetMessage(result, Color.Orange, Color.Black);
            }

            mediaPictureBoxTwo.Visible = true;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Restores every settings control to its default value. The whole body sits in one outer try,
    /// so an exception at any step logs and leaves all later controls unchanged. The nested try
    /// blocks below keep lookups that can fail from cutting the reset short.
    /// </summary>
    private void ResetForm()
    {
        try
        {
            descriptionText.Text = string.Empty;
            addressTextTen.Text = string.Empty;
            countryPicker.Clear(false);
            mapControl.Clear();
            addressTextNine.Text = string.Empty;
            addressNumberUpDown.Value = 1;
            addressTextEight.Text = string.Empty;
            addressTextSeven.Text = string.Empty;
            addressTextSix.Text = string.Empty;
            addressTextFive.Text = string.Empty;
            addressTextFour.Text = string.Empty;
            stationControl.Clear();
            addressText.Text = string.Empty;
            addressTextTwo.Text = string.Empty;
            associationsControl.Value = new Dictionary<string, string>();
            awardReferences.Clear(true);

            databaseConnectionControl = null;

            databaseTypeBox.SelectedIndex = -1;
            aboutCheckBox.Checked = true;
            aboutRadioThree.Checked = true;
            aboutCheckBox.Checked = true;
            notesCheckBoxFour.Checked = false;
            confirmedOnlyCheck.Checked = false;
            autoFillCheck.Checked = true;
            confirmationNumber.Value = 23;
            memberNumberThree.Value = 60;
            cacheNumeric.Value = 1000;
            ratesNumberThree.Value = 50;
            delayNumeric.Value = 60;
            intervalNumeric.Value = 10;
            ResetColorConfiguration();
            modeAnyRadio.Checked = true;
            allFilterOption.Checked = true;
            mediaRadioSix.Checked = true;
            mediaTextSix.Text = string.Empty;
            mediaTextFive.Text = string.Empty;
            lookupUserText.Text = string.Empty;
            lookupPasswordText.Text = string.Empty;
            fieldFourText.Text = string.Empty;
            fieldThreeText.Text = string.Empty;
            commentTwoText.Text = string.Empty;
            commentText.Text = string.Empty;
            licenseCheckBox.Checked = true;
            coordinateFormatRadio.Checked = true;
            enableOptionsCheck.Checked = true;
            dupeCheck.Checked = false;
            licenseCheckBoxFour.Checked = false;

            SetSourcePriorities();

            pricingTextOne.Text = string.Empty;
            pricingCheckBoxOne.Checked = false;

            discountTextOne.Text = string.Empty;
            discountTextThree.Text = string.Empty;
            cqZoneText.Text = string.Empty;
            discountCheckBox.Checked = false;

            ituText.Text = string.Empty;
            gridText.Text = string.Empty;
            pricingTextTwo.Text = string.Empty;
            pricingCheckBoxTwo.Checked = false;

            lotwText.Text = string.Empty;
            iotaText.Text = string.Empty;
            iotaCheck.Checked = false;
            cqZoneCheck.Checked = false;


            hamQthText.Text = string.Empty;
            qrzText.Text = string.Empty;
            eqslText.Text = string.Empty;
            lotwCheck.Checked = false;
            listCheckBox.Checked = false;

            contestText.Text = string.Empty;
            clubText.Text = string.Empty;
            bandText.Text = string.Empty;
            currencyTextThree.Text = string.Empty;

            currencyTextOne.Text = string.Empty;
            currencyComboBox.SelectedIndex = -1;
            currencyTextTwo.Text = string.Empty;
            autoLookupCheck.Checked = false;

            logRadioThree.Checked = true;

            confirmationControl.Clear(true);
            confirmationControl.ApplyDefault();
            confirmationText.Text = string.Empty;
            confirmationList.SelectedItems.Clear();
            // Relies on the list holding an item whose text equals the Paper enum name. Otherwise
            // FindStringExact gives -1, SetSelected throws, and the outer catch ends the reset
            // here.
            confirmationList.SetSelected(confirmationList.FindStringExact(ConfirmationTypeEnum.Paper.ToString()), true);
            defaultConfirmationRadio.Checked = true;

            // The lists are cleared before being refilled from TheBands and TheModes, so calling
            // the reset more than once does not duplicate entries.
            bandSelector.CheckedListBox.Items.Clear();
            bandSelector.CheckedListBox.Items.AddRange(TheBands.ToArray());

            confirmationSelection.CheckedListBox.Items.Clear();
            confirmationSelection.CheckedListBox.Items.AddRange(TheModes.ToArray());

            bandModeRadio.Checked = true;
            cacheEnabledCheck.Checked = false;
            logCheckBoxThree.Checked = true;
            logCheckBoxFour.Checked = true;
            
            // FindStringExact returns -1 when "K" or "CQ" is missing, which just leaves that combo
            // with no selection. SelectedIndex = 0 throws on an empty combo. This inner catch
            // keeps such a failure from skipping the rest of the reset, although later lines in
            // this block are skipped.
            try
            {
                languageCombo.SelectedIndex = languageCombo.FindStringExact("K");
                statusComboBoxOne.SelectedIndex = statusComboBoxOne.FindStringExact("CQ");
                diagnosticsComboBoxTwo.SelectedIndex = 0;
                diagnosticsComboBoxOne.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            extrasCheckBoxOne.Checked = true;
            extrasNumberOne.Value = 50;
            offsetCombo.SelectedIndex = 0;

            elevationCheck.Checked = false;
            elevationNumeric.Value = 0;
            offsetCheckBoxFour.Checked = false;
            offsetCheckBoxThree.Checked = false;
            offsetCheckBoxTwo.Checked = false;
            fastCheck.Checked = false;
            dstCheck.Checked = false;
            hintCheckBox.Checked = false;
            offsetControl.Clear();

            try
            {
                // Ends with an item always selected: CW if the list has it, otherwise the first
                // item. If the combo is empty, a CW Mode is added and selected.
                if (confirmationComboBox.Items.Count > 0)
                {
                    confirmationComboBox.SelectedIndex = confirmationComboBox.FindStringExact("CW");
                    if (confirmationComboBox.SelectedIndex == -1) confirmationComboBox.SelectedIndex = 0;
                }
                else
                {
                    confirmationComboBox.Items.Add(new Mode("CW"));
                    confirmationComboBox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            hidePrefixCheck.Checked = true;
            alarmCheck.Checked = false;
            exportTextSeven.Text = "73";
            exportLabelFifteen.Text = "599";

            // The legend labels and the segment display use the same two colours, so the legend
            // matches the preview.
            legendOrangeLabel.ForeColor = Color.Orange;
            legendLightLabel.ForeColor = Color.LightGray;
            segmentDisplay.ColorLight = Color.Orange;
            segmentDisplay.ColorLightDecimal = Color.LightGray;
            segmentDisplay.Value ="G4ONG";

            dataFolderBox.Text = string.Empty;
            antennaText.Text = string.Empty;
            limitsNumberTwo.Value = 5;
            antennaNumeric.Value = 5;
            bandCheck.Checked = false;
            limitsCheckBoxTwo.Checked = false;

            memberSelection.CheckedListBox.Items.Clear();
            memberSelectionTwo.CheckedListBox.Items.Clear();

            lastContactCheck.Checked = true;
            portNumeric.Value = 2241;
            qsoModeRadio.Checked = true;
            coordinatesCheck.Checked = true;
            maidenheadCheck.Checked = false;
            bearingCheck.Checked = true;
            distanceCheck.Checked = false;
            distanceNumeric.Value = 1;
            logCheck.Checked = false;

            logSelector.CheckedListBox.Items.Clear();

            exportCheck.Checked = false;
            exportPathText.Text = string.Empty;
            importCheck.Checked = false;
            filterText.Text = string.Empty;
            logRadioTwo.Checked = true;
            logCheckBoxTwo.Checked = true;
            logDictionary.Clear();
            logTextTwo.Text = string.Empty;

            summaryCheckBox.Checked = false;
            // The host field defaults to this machine's DNS host name.
            hostText.Text = Dns.GetHostName();
            summaryNumberOne.Value = 7362;

            try
            {
                // The six station boxes are found by name, "chWStation1" through "chWStation6". A
                // missing name returns null, so setting Text throws. The catch then stops the loop
                // but lets the remaining resets run.
                for (int i = 1; i <= 6; i++)
                {
                    ((TextBox)entryTable.Controls["chWStation" + i.ToString()]).Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            autoStartCheck2.Checked = false;
            kmzCheck.Checked = true;
            kmlCheck.Checked = true;
            kmlRadio.Checked = true;
            // A fresh UserConfiguration supplies the KML colours, so the reset colours match those
            // of a newly created configuration.
            var defaults = new UserConfiguration();
            clockLabelFifteen.BackColor = defaults.KmlColors["Member"];
            clockLabelThirtyOne.BackColor = defaults.KmlColors["NewGrid"];
            clockLabelTwentyNine.BackColor = defaults.KmlColors["NewDxcc"];
            clockLabelTwentySeven.BackColor = defaults.KmlColors["NewEntity"];
            clockLabelTwentyFive.BackColor = defaults.KmlColors["NewItuZone"];
            clockLabelTwentyThree.BackColor = defaults.KmlColors["NewCqZone"];
            clockLabelTwentyOne.BackColor = defaults.KmlColors["NewContinent"];
            clockLabelNineteen.BackColor = defaults.KmlColors["NewRegion"];
            clockLabelSeventeen.BackColor = defaults.KmlColors["NewStatesProvince"];
            bandColorLabel.BackColor = defaults.KmlColors["NewCountry"];
            diagnosticsCheckBoxFive.Checked = false;
            devicesDragDropListBox.Clear(false);
            ResetWebpageFields();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Selects the default source in each priority combo by matching the item text to an enum name.
    /// If a name is not in a combo, FindStringExact gives -1 and that combo is left with no
    /// selection.
    /// </summary>
    private void SetSourcePriorities()
    {
        licenseComboBoxSix.SelectedIndex = licenseComboBoxSix.FindStringExact(SourcePriorityEnum.HamQTH.ToString());
        eqslPriorityCombo.SelectedIndex = eqslPriorityCombo.FindStringExact(SourcePriorityEnum.LotW.ToString());
        licenseComboBoxFour.SelectedIndex = licenseComboBoxFour.FindStringExact(SourcePriorityEnum.QRZ_COM.ToString());
        hamQthPriorityCombo.SelectedIndex = hamQthPriorityCombo.FindStringExact(SourcePriorityEnum.LotW.ToString());
        clublogPriorityCombo.SelectedIndex = clublogPriorityCombo.FindStringExact(SourcePriorityEnum.QRZ_COM.ToString());
        dxccPriorityCombo.SelectedIndex = dxccPriorityCombo.FindStringExact(SourcePriorityEnum.HamQTH.ToString());
    }

    /// <summary>
    /// user32 VkKeyScan returns the virtual-key code in the low byte and the shift state in the
    /// high byte. It returns -1 when the character has no key on the current layout.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern short VkKeyScan(char c);

    /// <summary>
    /// The whole short from VkKeyScan, high byte included, is passed to
    /// KeyInterop.KeyFromVirtualKey.
    /// </summary>
    public static Key KeyFromChar(char character) => KeyInterop.KeyFromVirtualKey(VkKeyScan(character));

    /// <summary>
    /// When the callsign text is not blank, its country is looked up. A valid match fills the
    /// country picker and, where known, the region number. Blank text or an unmatched callsign
    /// leaves both as they were.
    /// </summary>
    private void OnCallsignChanged(object sender, EventArgs e)
    {
        try
        {
            if (!string.IsNullOrWhiteSpace(addressTextTen.Text))
            {
                var country = TheCountries.SearchCallsign(addressTextTen.Text);

                if (country.Valid)
                {
                    countryPicker.SetValue(country);
                    // The region is set only when the country's ITU zone has an entry in
                    // ItuIaruRelations. Assigning a value outside the NumericUpDown's
                    // Minimum..Maximum throws, and the catch logs it.
                    if (ItuIaruRelations.TryGetValue(country.ItuZone, out var region))
                    {
                        addressNumberUpDown.Value = region;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// For a valid country, copies its DXCC to statusState and its coordinates to the map and sets
    /// the region, then reloads the award references for that DXCC. For an invalid country, clears
    /// the awards and the status instead.
    /// </summary>
    private async void ApplyCountryAsync(Country country)
    {
        try
        {
            if (country.Valid)
            {
                statusState.Dxcc = country.Dxcc;
                mapControl.StationCoordinates = country.Coordinates;
                if (ItuIaruRelations.TryGetValue(country.ItuZone, out var region))
                {
                    addressNumberUpDown.Value = region;
                }

                // Awaited after the synchronous updates, so the DXCC, map and region are already
                // shown while the award list loads. A failure here is logged and leaves those
                // earlier updates in place.
                await awardReferences.RefreshAwardList(country.Dxcc, EmissionTypeEnum.Any, string.Empty, null);
            }
            else
            {
                awardReferences.Clear(true);
                statusState.Clear();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// The combo text must parse as a GUID. If it does not, Guid.Parse throws before defaultGuid is
    /// assigned, so the previous id is kept and no configuration is loaded. The shared defaultGuid
    /// is set before LoadConfiguration is awaited.
    /// </summary>
    private async void OnConfigurationChanged(object sender, EventArgs e)
    {
        try
        {
            defaultGuid = Guid.Parse(configCombo.Text);

            // The label marks whether the chosen configuration is the one the program is currently
            // running.
            if (defaultGuid == ProgramConfig.RunningConfigurationId)
            {
                localeLabelOne.Text = "Running config";
            }
            else
            {
                localeLabelOne.Text = string.Empty;
            }

            await LoadConfiguration(defaultGuid);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Sends a short plain-text message from and to the address in updatesText, using the SMTP
    /// host, port, SSL and credential settings on the form. An empty or malformed address makes the
    /// MailAddress constructor throw. Any failure, including SMTP errors, is shown in a message box
    /// with its text and logged.
    /// </summary>
    private async void SendTestMail()
    {
        try
        {
            LogWriter.Write("Sending test mail to " + updatesText.Text, false, string.Empty);
            var message = new MailMessage();
            message.IsBodyHtml = true;
            message.From = new MailAddress(updatesText.Text.Trim());
            message.To.Add(new MailAddress(updatesText.Text.Trim()));
            message.IsBodyHtml = false;
            message.Subject = "Test mail";
            message.Body = "This is a test mail.";

            var client = new SmtpClient(updatesTextThree.Text);
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            // With the box checked, the typed user name and password are sent. Otherwise the
            // client falls back to the default credentials of the current Windows account.
            if (updatesCheckBoxTwo.Checked)
            {
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(updatesTextTwo.Text, updatesTextOne.Text);
            }
            else
            {
                client.UseDefaultCredentials = true;
            }

            client.Port = (int)updatesNumberOne.Value;
            client.EnableSsl = updatesCheckBoxThree.Checked;
            // MaxIdleTime is in milliseconds, so the pooled connection to the server is closed
            // almost as soon as it goes idle.
            client.ServicePoint.MaxIdleTime = 1;

            // The success log entry and message box follow the await, so they appear only after
            // the server has accepted the message.
            await client.SendMailAsync(message);

            message.Dispose();
            LogWriter.Write("Test mail sent", false, string.Empty);
            MessageBox.Show("Test mail sent");
        }
        catch (Exception ex)
        {
            MessageBox.Show("Error sending test mail: " + ex.Message);
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Works like the QRZ check but uses the HamQTH fields and mediaPictureBoxFour. Its message
    /// goes to the same exportTimedLabel, so it replaces whatever an earlier QRZ check displayed.
    /// </summary>
    private async void CheckHamQthConnection()
    {
        try
        {
            mediaPictureBoxFour.Visible = false;
            var result = await LookupManagement.CheckConnectionAsync(ExternalSourcesEnum.HamQTH, mediaTextSix.Text, mediaTextFive.Text);
            if (string.IsNullOrEmpty(result))
            {
                mediaPictureBoxFour.Image = Resources2.ConnectionOkImage();
                exportTimedLabel.ClearMessage();
            }
            else
            {
                mediaPictureBoxFour.Image = Resources2.ConnectionErrorImage();
                exportTimedLabel.SetMessage(result, Color.Orange, Color.Black);
            }

            mediaPictureBoxFour.Visible = true;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
