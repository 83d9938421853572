/*
 * Fills the settings dialog from stored configuration. Global program options come from
 * ProgramStorage.ProgramConfig first. Then, if a user configuration with the given Guid exists,
 * its values fill the per-user groups: station, cluster, lookup sources, uploads, CAT, backups,
 * network connections, ADIF and audio. While values are written, handlers on the country picker
 * and on three map radio buttons are detached, and finally blocks reattach them, so these
 * programmatic changes don't fire ApplyCountryAsync or RefreshImagePreview. Stored values that
 * match no control item get fallbacks, exceptions are logged through LogWriter, and FinishLoading
 * runs at the end whatever happens.
 */
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.AW;
using NORDABEX.BL.CAT;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.FLDIGI;
using NORDABEX.BL.VOACAP;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Winkeyer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows.Forms;

#pragma warning disable IDE1006 // Styling Rule Violation
#pragma warning disable IDE0018 // Inline variable declaration
#pragma warning disable IDE0060 // Remove unused parameter.

    public sealed partial class SettingsForm : NORDABEXFormBase
    {
        /// <summary>
        /// Reloads every control from configuration for the user configuration identified by the
        /// Guid. ResetForm runs first, so controls not written below keep whatever it leaves. If no
        /// user configuration matches the identifier, only the global options are shown. The method
        /// is async only because the award list refresh for the station country is awaited part-way
        /// through, so the steps after it run after that refresh completes.
        /// </summary>
        private async Task LoadConfiguration(Guid identifier)
        {
            // Any exception not caught by an inner try lands in the outer catch, which logs it and
            // skips the remaining assignments. The finally block still runs FinishLoading and
            // reattaches the country handler.
            try
            {
                // Detached until the finally block at the end, so countryPicker.SetValue below
                // doesn't run ApplyCountryAsync as if the user had picked a country.
                countryPicker.CountryValueChangedEvent -= ApplyCountryAsync;

                ResetForm();
                autoStartCheck.Checked = ProgramStorage.ProgramConfig.CheckForUpdates;
                autoStartOptions.Checked = ProgramStorage.ProgramConfig.CheckForBetaUpdates;
                contactsCheckBoxOne.Checked = ProgramStorage.ProgramConfig.ReportUsageData;
                groupTextTwo.Text = ProgramStorage.ProgramConfig.TeamUser.Trim();
                groupTextOne.Text = ProgramStorage.ProgramConfig.TeamPassword.Trim();

                // The stored row limit is only accepted between 100 and 10000 inclusive; anything
                // else shows 5000. For example, 50 or 20000 becomes 5000, and 2500 stays 2500.
                logNumberOne.Value = ProgramStorage.ProgramConfig.DefaultRowLimit > 10000 || ProgramStorage.ProgramConfig.DefaultRowLimit < 100 ? 5000 : ProgramStorage.ProgramConfig.DefaultRowLimit;

                try
                {
                    // FindStringExact returns -1 when the log level name matches no item, which
                    // clears the selection, so the check below falls back to the first entry.
                    listComboBox.SelectedIndex = listComboBox.FindStringExact(ProgramStorage.ProgramConfig.DefaultLogLevel.ToString());
                    if (listComboBox.SelectedIndex == -1)
                    {
                        listComboBox.SelectedIndex = 0;
                    }
                }
                catch
                {
                    // If assigning the index throws, the first entry is selected here instead.
                    listComboBox.SelectedIndex = 0;
                }

                // Only a folder that still exists on disk is shown; a missing or empty path leaves
                // the box empty.
                if (!string.IsNullOrEmpty(ProgramStorage.ProgramConfig.AttachmentFolder) && Directory.Exists(ProgramStorage.ProgramConfig.AttachmentFolder))
                {
                    listTextOne.Text = ProgramStorage.ProgramConfig.AttachmentFolder;
                }
                else
                {
                    listTextOne.Text = string.Empty;
                }

                // Maps the internet status to fixed combo positions: Maintenance to 2, Online to
                // 1, and every other value to 0.
                switch (ProgramStorage.ProgramConfig.InternetStatus)
                {
                    case InternetStatusEnum.Maintenance:
                        contactsComboBoxTwo.SelectedIndex = 2;
                        break;
                    case InternetStatusEnum.Online:
                        contactsComboBoxTwo.SelectedIndex = 1;
                        break;
                    default:
                        contactsComboBoxTwo.SelectedIndex = 0;
                        break;
                }

                // Only Km and Miles are handled. Any other value leaves the selection as ResetForm
                // set it.
                switch (ProgramStorage.ProgramConfig.DistanceMetric)
                {
                    case DistanceMetricEnum.Km:
                        contactsComboBoxOne.SelectedIndex = 0;
                        break;
                    case DistanceMetricEnum.Miles:
                        contactsComboBoxOne.SelectedIndex = 1;
                        break;
                }

                acknowledgeCheck.Checked = ProgramStorage.ProgramConfig.BackupOnClosure;
                clockCheckBoxTwo.Checked = ProgramStorage.ProgramConfig.ClusterAwardParse;
                clockCheckBox.Checked = ProgramStorage.ProgramConfig.ClusterWorkedBefore;
                clockCheckBox2.Checked = ProgramStorage.ProgramConfig.CallsignRealtimeStats;
                hamlibCheckBoxNine.Checked = ProgramStorage.ProgramConfig.CallsignCQFix;

                devicesCheckBoxTwo.Checked = ProgramStorage.ProgramConfig.AskBeforeExit;

                updatesCheckBox.Checked = ProgramStorage.ProgramConfig.EmailEnabled;
                updatesText.Text = ProgramStorage.ProgramConfig.EmailSenderAddress;
                updatesTextThree.Text = ProgramStorage.ProgramConfig.EmailSmtp;
                updatesNumberOne.Value = ProgramStorage.ProgramConfig.EmailSmtpPort;
                updatesCheckBoxThree.Checked = ProgramStorage.ProgramConfig.EmailUseSSL;
                updatesCheckBoxTwo.Checked = ProgramStorage.ProgramConfig.EmailAuthentication;
                updatesTextTwo.Text = ProgramStorage.ProgramConfig.EmailUser;
                updatesTextOne.Text = ProgramStorage.ProgramConfig.EmailPassword;

                // Everything from here to the end of the if block depends on this lookup; a null
                // result skips all per-user controls.
                UserConfiguration userConfiguration = ProgramStorage.ProgramConfig.UserConfigs.Get(identifier);
                if (userConfiguration is not null)
                {
                    // The description passes through TruncateString with a limit of 20 before
                    // display.
                    descriptionText.Text = userConfiguration.FriendlyDescription.TruncateString(20);
                    addressTextTen.Text = userConfiguration.StationCallsign;
                    countryPicker.SetValue(userConfiguration.StationCountry);
                    // The state control is given the country's Dxcc here, before its SetValue call
                    // further down, so it already has the country when it receives MyState.
                    statusState.Dxcc = userConfiguration.StationCountry.Dxcc;
                    if (userConfiguration.StationCountry.Valid)
                    {
                        // The award list is only refreshed for a valid country. It is awaited so
                        // that awardReferences.SetValue further down runs against the refreshed
                        // list.
                        await awardReferences.RefreshAwardList(userConfiguration.StationCountry.Dxcc);
                    }
                    mapControl.GridSquare = userConfiguration.StationLocator;
                    // Invalid coordinates leave both map coordinate properties as they were. The
                    // grid square above is assigned either way.
                    if (userConfiguration.StationCoordinates.Valid)
                    {
                        mapControl.StationCoordinates = userConfiguration.StationCoordinates;
                        mapControl.Coordinates = userConfiguration.StationCoordinates;
                    }

                    addressTextNine.Text = userConfiguration.Operator;
                    // NumericUpDown.Value throws when the stored region is outside the control's
                    // Minimum to Maximum. The catch logs the bad value and shows region 1 instead.
                    try
                    {
                        addressNumberUpDown.Value = userConfiguration.IaruRegion;
                    }
                    catch
                    {
                        LogWriter.Write("Invalid IaruRegion value" + userConfiguration.IaruRegion + " has been loaded.");
                        addressNumberUpDown.Value = 1;
                    }
                    addressTextEight.Text = userConfiguration.OwnerCallsign;
                    addressTextOne.Text = userConfiguration.MyName.Trim();
                    addressTextSeven.Text = userConfiguration.MyStreet.Trim();
                    addressTextSix.Text = userConfiguration.MyCity.Trim();
                    addressTextFive.Text = userConfiguration.MyPostCode.Trim();

                    statusState.SetValue(userConfiguration.MyState);

                    addressTextFour.Text = userConfiguration.MyCounty.Trim();

                    stationControl.SetValue(userConfiguration.StationConfigs);
                    addressText.Text = userConfiguration.MySig.Trim();
                    addressTextTwo.Text = userConfiguration.MySigInfo.Trim();
                    associationsControl.Value = userConfiguration.MyAssociations;
                    awardReferences.SetValue(userConfiguration.MyReferences);
                    // The database type is chosen in three steps: the saved type's name, then
                    // Constants.DefaultDatabase, then the first item. An empty list is only
                    // logged, and the selection is left untouched.
                    if (databaseTypeBox.Items.Count > 0)
                    {
                        databaseTypeBox.SelectedIndex = databaseTypeBox.FindStringExact(userConfiguration.DbConfiguration.DatabaseType.ToString());
                        if (databaseTypeBox.SelectedIndex == -1)
                        {
                            databaseTypeBox.SelectedIndex = databaseTypeBox.FindStringExact(Constants.DefaultDatabase.ToString());
                            if (databaseTypeBox.SelectedIndex == -1)
                            {
                                databaseTypeBox.SelectedIndex = 0;
                            }
                        }
                    }
                    else
                    {
                        LogWriter.Write("Error finding CB cin List.", LogWriter.Level.Error, false);
                    }

                    aboutCheckBox.Checked = userConfiguration.ClusterAlertPlaySound;
                    // Sound numbers 1 to 8 each select one radio button. Any other value, such as
                    // 0 or 9, selects the same button as 1.
                    switch (userConfiguration.ClusterAlertSound)
                    {
                        case 1:
                            aboutRadioThree.Checked = true;
                            break;
                        case 2:
                            aboutRadioFour.Checked = true;
                            break;
                        case 3:
                            aboutRadioFive.Checked = true;
                            break;
                        case 4:
                            aboutRadioSix.Checked = true;
                            break;
                        case 5:
                            aboutRadioSeven.Checked = true;
                            break;
                        case 6:
                            aboutRadioEight.Checked = true;
                            break;
                        case 7:
                            aboutRadioOne.Checked = true;
                            break;
                        case 8:
                            aboutRadioTwo.Checked = true;
                            break;
                        default:
                            aboutRadioThree.Checked = true;
                            break;
                    }

                    devicesCheckBox.Checked = userConfiguration.ClusterConfig.EmailNotificationEnabled;
                    // The boolean argument is passed to SetStringList along with the stored
                    // notification list.
                    devicesListBox.SetStringList(userConfiguration.ClusterConfig.EmailNotificationList, true);

                    notesCheckBoxFour.Checked = userConfiguration.ClusterConfig.ClusterAutoStart;
                    confirmedOnlyCheck.Checked = userConfiguration.ClusterConfig.ClusterServerAutoStart;
                    autoFillCheck.Checked = userConfiguration.ClusterConfig.ClusterGroup;
                    // These cluster limits are assigned without the range checks used for
                    // IaruRegion or VoacapSNR. NumericUpDown.Value throws
                    // ArgumentOutOfRangeException outside the control's range, and that jumps to
                    // the outer catch.
                    confirmationNumber.Value = userConfiguration.ClusterConfig.ClusterServerPort;
                    memberNumberThree.Value = userConfiguration.ClusterConfig.ClusterMaxAge;
                    cacheNumeric.Value = userConfiguration.ClusterConfig.ClusterMaxCount;
                    delayNumeric.Value = userConfiguration.ClusterConfig.ClusterRulerMaxAge;
                    ratesNumberThree.Value = userConfiguration.ClusterConfig.ClusterRulerMaxCount;
                    intervalNumeric.Value = userConfiguration.ClusterConfig.SuperClusterMaxAge;

                    // Cluster colors are applied through ApplyColorConfiguration with the cluster
                    // configuration.
                    ApplyColorConfiguration(userConfiguration.ClusterConfig);

                    // Each of the four cluster levels checks its own radio. Other values leave the
                    // radios as reset.
                    switch (userConfiguration.ClusterConfig.ClusterLevel)
                    {
                        case ClusterStatusEnum.Disabled:
                            notesRadioThree.Checked = true;
                            break;
                        case ClusterStatusEnum.All:
                            notesRadioFour.Checked = true;
                            break;
                        case ClusterStatusEnum.Outgoing:
                            modeAnyRadio.Checked = true;
                            break;
                        case ClusterStatusEnum.Incoming:
                            notesRadioOne.Checked = true;
                            break;
                    }
                    hamlibNumberTwo.Value = userConfiguration.ClusterConfig.ClusterFloodThreshold;

                    // Each lookup source has its own radio group. The secondary and primary groups
                    // handle five sources, including Threads; the preferred-lookup group below has
                    // no Threads case.
                    switch (userConfiguration.SecondaryExternalSource)
                    {
                        case ExternalSourcesEnum.Callbook:
                            allFilterOption.Checked = true;
                            break;
                        case ExternalSourcesEnum.Facebook:
                            cwFilterDetail.Checked = true;
                            break;
                        case ExternalSourcesEnum.Local:
                            mediaRadioOne.Checked = true;
                            break;
                        case ExternalSourcesEnum.QrzCom:
                            mediaRadioFour.Checked = true;
                            break;
                        case ExternalSourcesEnum.Threads:
                            digitalFilterDetail.Checked = true;
                            break;
                    }

                    switch (userConfiguration.PreferredLookupSource)
                    {
                        case ExternalSourcesEnum.Callbook:
                            coordinateFormatRadio.Checked = true;
                            break;
                        case ExternalSourcesEnum.Facebook:
                            ratesRadioFive.Checked = true;
                            break;
                        case ExternalSourcesEnum.QrzCom:
                            ratesRadioThree.Checked = true;
                            break;
                        case ExternalSourcesEnum.Local:
                            ratesRadioFour.Checked = true;
                            break;
                    }

                    switch (userConfiguration.PrimaryExternalSource)
                    {
                        case ExternalSourcesEnum.Callbook:
                            mediaRadioSix.Checked = true;
                            break;
                        case ExternalSourcesEnum.Facebook:
                            cwFilterOption.Checked = true;
                            break;
                        case ExternalSourcesEnum.Local:
                            mediaRadioFive.Checked = true;
                            break;
                        case ExternalSourcesEnum.QrzCom:
                            mediaRadioEight.Checked = true;
                            break;
                        case ExternalSourcesEnum.Threads:
                            digitalFilterOption.Checked = true;
                            break;
                    }

                    mediaTextSix.Text = userConfiguration.QRZCOMUser;
                    mediaTextFive.Text = userConfiguration.QRZCOMPassword;
                    lookupUserText.Text = userConfiguration.QRZCQUser;
                    lookupPasswordText.Text = userConfiguration.QRZCQPassword;
                    fieldFourText.Text = userConfiguration.HAMQTHUser;
                    fieldThreeText.Text = userConfiguration.HAMQTHPassword;
                    commentTwoText.Text = userConfiguration.HAMCALLUser;
                    commentText.Text = userConfiguration.HAMCALLPassword;

                    licenseCheckBox.Checked = userConfiguration.UseClublogDatabase;
                    licenseCheckBoxFive.Checked = userConfiguration.DownloadProfileImage;
                    enableOptionsCheck.Checked = userConfiguration.UseCTYDatabase;
                    dupeCheck.Checked = userConfiguration.UseCTYDatabaseOnHistoricCq;
                    licenseCheckBoxFour.Checked = userConfiguration.UseCTYDatabaseOnHistoricItu;

                    // If either priority dictionary is empty, SetSourcePriorities fills both
                    // groups of combos. Otherwise each combo reads its position key (1 to 3) and
                    // falls back to a fixed default when the key is missing.
                    if (userConfiguration.ExternalSourcePriority.Count == 0 || userConfiguration.ExternalSourceHistoricPriority.Count == 0)
                    {
                        SetSourcePriorities();
                    }
                    else
                    {
                        // Current defaults by position are DiskMemory, CTYDatabase,
                        // ClublogDatabase. For example, a dictionary holding only key 1 gives
                        // combos 2 and 3 CTYDatabase and ClublogDatabase.
                        licenseComboBoxSix.SelectedIndex = userConfiguration.ExternalSourcePriority.ContainsKey(1) ? licenseComboBoxSix.FindStringExact(userConfiguration.ExternalSourcePriority[1].ToString()) : licenseComboBoxSix.FindStringExact(SourcePriorityEnum.DiskMemory.ToString());
                        eqslPriorityCombo.SelectedIndex = userConfiguration.ExternalSourcePriority.ContainsKey(2) ? eqslPriorityCombo.FindStringExact(userConfiguration.ExternalSourcePriority[2].ToString()) : eqslPriorityCombo.FindStringExact(SourcePriorityEnum.CTYDatabase.ToString());
                        licenseComboBoxFour.SelectedIndex = userConfiguration.ExternalSourcePriority.ContainsKey(3) ? licenseComboBoxFour.FindStringExact(userConfiguration.ExternalSourcePriority[3].ToString()) : licenseComboBoxFour.FindStringExact(SourcePriorityEnum.ClublogDatabase.ToString());
                        // Historic defaults by position are CTYDatabase, ClublogDatabase,
                        // DiskMemory, which differ from the current order above.
                        hamQthPriorityCombo.SelectedIndex = userConfiguration.ExternalSourceHistoricPriority.ContainsKey(1) ? hamQthPriorityCombo.FindStringExact(userConfiguration.ExternalSourceHistoricPriority[1].ToString()) : hamQthPriorityCombo.FindStringExact(SourcePriorityEnum.CTYDatabase.ToString());
                        clublogPriorityCombo.SelectedIndex = userConfiguration.ExternalSourceHistoricPriority.ContainsKey(2) ? clublogPriorityCombo.FindStringExact(userConfiguration.ExternalSourceHistoricPriority[2].ToString()) : clublogPriorityCombo.FindStringExact(SourcePriorityEnum.ClublogDatabase.ToString());
                        dxccPriorityCombo.SelectedIndex = userConfiguration.ExternalSourceHistoricPriority.ContainsKey(3) ? dxccPriorityCombo.FindStringExact(userConfiguration.ExternalSourceHistoricPriority[3].ToString()) : dxccPriorityCombo.FindStringExact(SourcePriorityEnum.DiskMemory.ToString());
                    }

                    pricingTextOne.Text = userConfiguration.QRZCOMApiKey;
                    pricingCheckBoxOne.Checked = userConfiguration.QRZCOMAutoUpload;

                    discountTextOne.Text = userConfiguration.HAMQTHUploadCallsign;
                    discountTextThree.Text = userConfiguration.HAMQTHUploadUser;
                    cqZoneText.Text = userConfiguration.HAMQTHUploadPassword;
                    discountCheckBox.Checked = userConfiguration.HAMQTHAutoUpload;

                    ituText.Text = userConfiguration.CLUBLOGUploadEmail;
                    gridText.Text = userConfiguration.CLUBLOGUploadPassword;
                    pricingTextTwo.Text = userConfiguration.CLUBLOGUploadCallsign;
                    pricingCheckBoxTwo.Checked = userConfiguration.CLUBLOGAutoUpload;

                    lotwText.Text = userConfiguration.HRDLOGUploadUser;
                    iotaText.Text = userConfiguration.HRDLOGUploadCode;
                    iotaCheck.Checked = userConfiguration.HRDLOGAutoUpload;
                    cqZoneCheck.Checked = userConfiguration.HRDLOGOnAir;

                    hamQthText.Text = userConfiguration.EQSLUploadUser;
                    qrzText.Text = userConfiguration.EQSLUploadPassword;
                    eqslText.Text = userConfiguration.EQSLQTHNickName;
                    lotwCheck.Checked = userConfiguration.EQSLAutoUpload;
                    listCheckBox.Checked = userConfiguration.EQSLUpdateLocator;

                    contestText.Text = userConfiguration.LOTWUser;
                    clubText.Text = userConfiguration.LOTWPassword;
                    bandText.Text = userConfiguration.LOTWExecutablePath;
                    currencyTextThree.Text = userConfiguration.LOTWTemporaryPath;
                    currencyTextOne.Text = userConfiguration.LOTWMyCall;
                    // A station id that matches no item gives -1 and leaves the combo with no
                    // selection. There is no fallback here.
                    currencyComboBox.SelectedIndex = currencyComboBox.FindStringExact(userConfiguration.LOTWStationId);
                    currencyTextTwo.Text = userConfiguration.LOTWTQSLPassword;
                    autoLookupCheck.Checked = userConfiguration.LOTWAutoUpload;
                    hamlibCheckBoxThree.Checked = userConfiguration.LOTWUpdateStationData;
                    hamlibCheckBoxTwo.Checked = userConfiguration.LOTWLog;
                    hamlibCheckBoxFour.Checked = userConfiguration.LOTWTQSLInteractiveMode;

                    // Only SentStatusEnum.Report selects logRadioFour. Every other upload status
                    // selects logRadioThree.
                    if (userConfiguration.LOTWUploadStatus == SentStatusEnum.Report)
                    {
                        logRadioFour.Checked = true;
                    }
                    else
                    {
                        logRadioThree.Checked = true;
                    }

                    // Cleanup is called on the stored confirmation list before the count check, so
                    // the check below sees the list after Cleanup. An empty result applies the
                    // control's defaults instead.
                    userConfiguration.DefaultConfirmations.Cleanup();

                    if (userConfiguration.DefaultConfirmations.Count > 0)
                    {
                        confirmationControl.SetConfirmations(userConfiguration.DefaultConfirmations);
                    }
                    else
                    {
                        confirmationControl.ApplyDefault();
                    }

                    confirmationText.Text = userConfiguration.QslDefaultMessage;

                    // The previous selection is cleared first, so only stored confirmation types
                    // end up selected. A type is matched when an item's text equals the enum name.
                    confirmationList.SelectedItems.Clear();

                    foreach (ConfirmationTypeEnum radioMode in userConfiguration.ConfirmationView)
                    {
                        for (int n = 0; n < confirmationList.Items.Count; n++)
                        {
                            if (confirmationList.Items[n].ToString() == radioMode.ToString())
                            {
                                confirmationList.SetSelected(n, true);
                            }
                        }
                    }

                    // The band list is rebuilt from ProgramStorage.TheBands on every load, so it
                    // always shows the current band set rather than stored items.
                    bandSelector.CheckedListBox.Items.Clear();
                    bandSelector.CheckedListBox.Items.AddRange(ProgramStorage.TheBands.ToArray());
                    if (userConfiguration.PreferredBands != null)
                    {
                        // Bands are checked only when the preferred list is non-empty and smaller
                        // than the full list. For example, with 12 bands, 3 preferred bands check
                        // those 3, while 0 or 12 preferred bands leave all unchecked.
                        if (userConfiguration.PreferredBands.Count != 0 && userConfiguration.PreferredBands.Count != ProgramStorage.TheBands.Count)
                        {
                            foreach (string str in userConfiguration.PreferredBands)
                            {
                                // Matching compares each item's text with the stored band string.
                                // A stored band that no longer exists is skipped.
                                for (int n = 0; n < bandSelector.CheckedListBox.Items.Count; n++)
                                {
                                    if (bandSelector.CheckedListBox.Items[n].ToString() == str)
                                    {
                                        bandSelector.CheckedListBox.SetItemChecked(n, true);
                                    }
                                }
                            }
                        }
                    }
                    // Modes follow the same rule as bands, but matching compares item text with
                    // each Mode's RadioModeName.
                    confirmationSelection.CheckedListBox.Items.Clear();
                    confirmationSelection.CheckedListBox.Items.AddRange(ProgramStorage.TheModes.ToArray());
                    if (userConfiguration.PreferredModes != null)
                    {
                        if (userConfiguration.PreferredModes.Count != 0 && userConfiguration.PreferredModes.Count != ProgramStorage.TheModes.Count)
                        {
                            foreach (Mode theModes in userConfiguration.PreferredModes)
                            {
                                for (int n = 0; n < confirmationSelection.CheckedListBox.Items.Count; n++)
                                {
                                    if (confirmationSelection.CheckedListBox.Items[n].ToString() == theModes.RadioModeName)
                                    {
                                        confirmationSelection.CheckedListBox.SetItemChecked(n, true);
                                    }
                                }
                            }
                        }
                    }
                    // A grid length of 4 selects groupRadioTwo. Every other length selects
                    // bandModeRadio.
                    if (userConfiguration.StatisticGridLength == 4)
                    {
                        groupRadioTwo.Checked = true;
                    }
                    else
                    {
                        bandModeRadio.Checked = true;
                    }
                    cacheEnabledCheck.Checked = userConfiguration.SetStartTimeOnCallsignLeave;
                    logCheckBoxThree.Checked = userConfiguration.DelayedUpload;
                    logCheckBoxFour.Checked = userConfiguration.OverwriteGridSquare;

                    // The four reference and association combos are matched by exact text. An
                    // unmatched name clears that combo's selection. An exception is logged, and
                    // any combos after the failing one are skipped.
                    try
                    {
                        languageCombo.SelectedIndex = languageCombo.FindStringExact(userConfiguration.Reference1);
                        statusComboBoxOne.SelectedIndex = statusComboBoxOne.FindStringExact(userConfiguration.Reference2);
                        diagnosticsComboBoxTwo.SelectedIndex = diagnosticsComboBoxTwo.FindStringExact(userConfiguration.Association1);
                        diagnosticsComboBoxOne.SelectedIndex = diagnosticsComboBoxOne.FindStringExact(userConfiguration.Association2);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }

                    extrasCheckBoxOne.Checked = userConfiguration.EnableVoacapCalculations;
                    // The stored SNR is used only inside the control's Minimum to Maximum.
                    // Otherwise 50 is shown.
                    if (userConfiguration.VoacapSNR <= extrasNumberOne.Maximum && userConfiguration.VoacapSNR >= extrasNumberOne.Minimum)
                    {
                        extrasNumberOne.Value = userConfiguration.VoacapSNR;
                    }
                    else
                    {
                        extrasNumberOne.Value = 50;
                    }

                    try
                    {
                        // Three of the map radios are detached from RefreshImagePreview while the
                        // map selection is written. The finally block reattaches them and then
                        // refreshes the preview once through LoadImagePreview.
                        defaultConfirmationRadio.CheckedChanged -= RefreshImagePreview;
                        generalRadioTwo.CheckedChanged -= RefreshImagePreview;
                        customImageOption.CheckedChanged -= RefreshImagePreview;
                        switch (userConfiguration.MapSelection)
                        {
                            case MapEnum.World:
                                defaultConfirmationRadio.Checked = true;
                                break;
                            case MapEnum.Europe:
                                generalRadioTwo.Checked = true;
                                break;
                            case MapEnum.Usa:
                                listRadioButton.Checked = true;
                                break;
                            // A custom map is only restored if its image file still exists.
                            // Otherwise the world map radio is checked and the path is cleared.
                            case MapEnum.Custom:
                                if (File.Exists(userConfiguration.MapImage))
                                {
                                    customImageOption.Checked = true;
                                    customImagePathBox.Text = userConfiguration.MapImage;
                                }
                                else
                                {
                                    defaultConfirmationRadio.Checked = true;
                                    customImagePathBox.Text = string.Empty;
                                }

                                break;
                            // An unknown map value also falls back to the world map radio.
                            default:
                                defaultConfirmationRadio.Checked = true;
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                    finally
                    {
                        defaultConfirmationRadio.CheckedChanged += RefreshImagePreview;
                        generalRadioTwo.CheckedChanged += RefreshImagePreview;
                        customImageOption.CheckedChanged += RefreshImagePreview;
                        // UpdateFilterStates and LoadImagePreview run after the handlers are back,
                        // whether or not the switch threw.
                        UpdateFilterStates();
                        LoadImagePreview();
                    }

                    // The CAT engine is matched by its enum name. No match clears the selection.
                    offsetCombo.SelectedIndex = offsetCombo.FindStringExact(userConfiguration.CATConfiguration.CatEngine.ToString());
                    elevationCheck.Checked = userConfiguration.CATConfiguration.CatAutostart;
                    elevationNumeric.Value = userConfiguration.CATConfiguration.CatDelay;
                    offsetCheckBoxFour.Checked = userConfiguration.CATConfiguration.CatInvertSSBSideCW;
                    offsetCheckBoxThree.Checked = userConfiguration.CATConfiguration.CatInvertSSBSidePHONE;
                    offsetCheckBoxTwo.Checked = userConfiguration.CATConfiguration.CatInvertSSBSideDIGITAL;
                    dstCheck.Checked = userConfiguration.CATConfiguration.CatDIGITALEnabled;
                    fastCheck.Checked = userConfiguration.CATConfiguration.CatInvertFreqMode;
                    offsetControl.Offsets = userConfiguration.CATConfiguration.Offsets;

                    try
                    {
                        // The default digital mode is matched by RadioModeName. If nothing
                        // matches, the first item is selected. If the list is empty, a Mode named
                        // "Digital" is added and selected so the combo never stays without a
                        // selection.
                        confirmationComboBox.SelectedIndex = confirmationComboBox.FindStringExact(userConfiguration.CATConfiguration.DefaultDigitalMode.RadioModeName);
                        if (confirmationComboBox.SelectedIndex == -1)
                        {
                            if (confirmationComboBox.Items.Count > 0)
                            {
                                confirmationComboBox.SelectedIndex = 0;
                            }
                            else
                            {
                                confirmationComboBox.Items.Add(new Mode("Digital"));
                                confirmationComboBox.SelectedIndex = 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }

                    hidePrefixCheck.Checked = userConfiguration.EnablePttKey;
                    alarmCheck.Checked = userConfiguration.PttToggleMode;
                    exportLabelFifteen.Text = userConfiguration.PttKeyValue;
                    exportTextSeven.Text = userConfiguration.PttKeyChar;

                    // The CATDrivers dictionary is indexed by software enum. Icom values go to
                    // hamlibControl, Kenwood supplies a single flag, and Yaesu supplies address,
                    // port and spot display.
                    hamlibControl.LoadValues(userConfiguration.CATConfiguration.CATDrivers[CATSoftwareEnum.Icom]);
                    hintCheckBox.Checked = userConfiguration.CATConfiguration.CATDrivers[CATSoftwareEnum.Kenwood].DisconnectAtFirstMessage;

                    hamlibTextOne.Text = userConfiguration.CATConfiguration.CATDrivers[CATSoftwareEnum.Yaesu].RadioNetworkAddress;
                    hamlibNumberOne.Value = userConfiguration.CATConfiguration.CATDrivers[CATSoftwareEnum.Yaesu].RadioNetworkPort;
                    hamlibCheckBox.Checked = userConfiguration.CATConfiguration.CATDrivers[CATSoftwareEnum.Yaesu].ShowSpot;
                    hamlibLabelFour.ForeColor = userConfiguration.CATConfiguration.CATDrivers[CATSoftwareEnum.Yaesu].SpotColor;
                    // The two display colors go both to the legend labels and to the segment
                    // display. The fixed value "012" gives the display a sample to show in those
                    // colors.
                    legendOrangeLabel.ForeColor = userConfiguration.CATConfiguration.ColorIntegers;
                    legendLightLabel.ForeColor = userConfiguration.CATConfiguration.ColorDecimal;
                    segmentDisplay.ColorLight = userConfiguration.CATConfiguration.ColorIntegers;
                    segmentDisplay.ColorLightDecimal = userConfiguration.CATConfiguration.ColorDecimal;
                    segmentDisplay.Value = "012";

                    if (!string.IsNullOrEmpty(userConfiguration.BackupFolder))
                    {
                        dataFolderBox.Text = userConfiguration.BackupFolder;
                    }
                    else
                    {
                        dataFolderBox.Text = string.Empty;
                    }

                    limitsCheckBoxTwo.Checked = userConfiguration.BackupAlternateEnabled;

                    // An empty alternate folder forces the alternate backup check off, overriding
                    // the value assigned just above.
                    if (!string.IsNullOrEmpty(userConfiguration.BackupFolderAlternate))
                    {
                        antennaText.Text = userConfiguration.BackupFolderAlternate;
                    }
                    else
                    {
                        limitsCheckBoxTwo.Checked = false;
                        antennaText.Text = string.Empty;
                    }

                    // Backup rotation counts are assigned unguarded to NumericUpDown controls. A
                    // value out of range throws to the outer catch.
                    limitsNumberTwo.Value = userConfiguration.BackupRotation;
                    antennaNumeric.Value = userConfiguration.BackupRotationAlternate;
                    bandCheck.Checked = userConfiguration.BackupRotationAlternateEnabled;
                    hamlibCheckBoxSix.Checked = userConfiguration.ZipBackup;
                    hamlibCheckBoxFive.Checked = userConfiguration.ZipAlternateBackup;
                    hamlibCheckBoxEight.Checked = userConfiguration.NativeBackup;
                    hamlibCheckBoxSeven.Checked = userConfiguration.NativeAlternateBackup;

                    // Each connection type has its own list: Logbook, Cluster and Rotator. Each
                    // list is cleared, then refilled with the result of Clone() on every stored
                    // connection, using that connection's Enabled flag as the check state.
                    ProgramConnections programConnections = userConfiguration.Connections[NetworkConnectionTypeEnum.Logbook];
                    memberSelection.CheckedListBox.Items.Clear();

                    foreach (ProgramConnection lanConnection in programConnections)
                    {
                        _ = memberSelection.CheckedListBox.Items.Add((ProgramConnection)lanConnection.Clone(), lanConnection.Enabled);
                    }

                    programConnections = userConfiguration.Connections[NetworkConnectionTypeEnum.Cluster];
                    memberSelectionTwo.CheckedListBox.Items.Clear();

                    foreach (ProgramConnection lanConnection in programConnections)
                    {
                        _ = memberSelectionTwo.CheckedListBox.Items.Add((ProgramConnection)lanConnection.Clone(), lanConnection.Enabled);
                    }

                    programConnections = userConfiguration.Connections[NetworkConnectionTypeEnum.Rotator];
                    historySelection.CheckedListBox.Items.Clear();

                    foreach (ProgramConnection lanConnection in programConnections)
                    {
                        _ = historySelection.CheckedListBox.Items.Add((ProgramConnection)lanConnection.Clone(), lanConnection.Enabled);
                    }

                    lastContactCheck.Checked = userConfiguration.RemoteControlEnabled;
                    portNumeric.Value = userConfiguration.RemoteControlPort;

                    // Only Generic and PstRotator select a radio. Other rotator types leave the
                    // radios as reset.
                    switch (userConfiguration.RotatorType)
                    {
                        case RotatorTypeEnum.Generic:
                            qsoModeRadio.Checked = true;
                            break;
                        case RotatorTypeEnum.PstRotator:
                            ratesRadioTwo.Checked = true;
                            break;
                    }

                    coordinatesCheck.Checked = userConfiguration.RotatorSendAzimuth;
                    maidenheadCheck.Checked = userConfiguration.RotatorSendElevation;
                    bearingCheck.Checked = userConfiguration.PstRotatorSendCallsign;
                    distanceCheck.Checked = userConfiguration.PstRotatorSendFrequency;

                    // The radio number is applied only when it lies between 1 and 4. Other values
                    // leave the control's current value.
                    if (userConfiguration.PstRotatorSteppIRRadio is >= 1 and <= 4)
                    {
                        distanceNumeric.Value = userConfiguration.PstRotatorSteppIRRadio;
                    }

                    logCheck.Checked = userConfiguration.AdifMonitorEnabled;

                    // Each ADIF monitor is added the same way as the connections: as the result of
                    // Clone(), checked according to its Enabled flag.
                    foreach (AdifMonitor adifMonitor in userConfiguration.AdifMonitorList)
                    {
                        _ = logSelector.CheckedListBox.Items.Add((AdifMonitor)adifMonitor.Clone(), adifMonitor.Enabled);
                    }

                    exportCheck.Checked = userConfiguration.AdifOutputEnabled;
                    exportPathText.Text = userConfiguration.AdifOutputFile;
                    importCheck.Checked = userConfiguration.AdifWebSendEnabled;
                    filterText.Text = userConfiguration.AdifWebSendUrl;

                    // The two radios reflect whether the web send uses POST. True selects
                    // logRadioTwo, false selects logRadioOne.
                    if (userConfiguration.AdifWebSendUsePost)
                    {
                        logRadioTwo.Checked = true;
                    }
                    else
                    {
                        logRadioOne.Checked = true;
                    }

                    logCheckBoxTwo.Checked = userConfiguration.AdifWebSendTransmitEncoded;
                    logDictionary.SetValue(userConfiguration.AdifWebSendParameters);
                    logTextTwo.Text = userConfiguration.AdifWebSendExpectedAnswer;
                    summaryCheckBox.Checked = userConfiguration.FlDigiEnabled;
                    // An empty address shows Constants.DefaultFLDigiAddress instead.
                    hostText.Text = string.IsNullOrEmpty(userConfiguration.FLDigiAddress) ? Constants.DefaultFLDigiAddress : userConfiguration.FLDigiAddress;
                    try
                    {
                        // A stored port outside the control's range throws and is replaced by
                        // 7362.
                        summaryNumberOne.Value = userConfiguration.FlDigiPort;
                    }
                    catch
                    {
                        summaryNumberOne.Value = 7362;
                    }
                    // Audio device combos hold KeyValuePair<string, int> items whose Value is
                    // compared with the stored device number. Any failure in this block, including
                    // a cast of an item that isn't such a pair, is logged and skips the remaining
                    // audio settings.
                    try
                    {
                        //Selecting audio devices
                        int n;
                        KeyValuePair<string, int> aa;
                        // The search runs from the last item to the first and stops at the first
                        // match, so with duplicate values the highest index wins. Without a match,
                        // the selection stays as it was.
                        for (n = exportComboBoxFour.Items.Count - 1; n >= 0; n--)
                        {
                            aa = (KeyValuePair<string, int>)exportComboBoxFour.Items[n];
                            if (aa.Value == userConfiguration.ReceiveDevice)
                            {
                                exportComboBoxFour.SelectedIndex = n;
                                break;
                            }
                        }

                        for (n = exportComboBoxThree.Items.Count - 1; n >= 0; n--)
                        {
                            aa = (KeyValuePair<string, int>)exportComboBoxThree.Items[n];
                            if (aa.Value == userConfiguration.TransmitDevice)
                            {
                                exportComboBoxThree.SelectedIndex = n;
                                break;
                            }
                        }

                        for (n = exportComboBoxTwo.Items.Count - 1; n >= 0; n--)
                        {
                            aa = (KeyValuePair<string, int>)exportComboBoxTwo.Items[n];
                            if (aa.Value == userConfiguration.RecordDevice)
                            {
                                exportComboBoxTwo.SelectedIndex = n;
                                break;
                            }
                        }

                        for (n = exportComboBox.Items.Count - 1; n >= 0; n--)
                        {
                            aa = (KeyValuePair<string, int>)exportComboBox.Items[n];
                            if (aa.Value == userConfiguration.PlayDevice)
                            {
                                exportComboBox.SelectedIndex = n;
                                break;
                            }
                        }

                        // Each audio file key selects a text box in entryTable by the name "cxe1"
                        // followed by the key. For example, key 3 looks up "cxe13". A missing
                        // control yields null, and the resulting exception is caught below.
                        foreach (KeyValuePair<int, string> audioFile in userConfiguration.AudioFiles)
                        {
                            ((TextBox)entryTable.Controls["cxe1" + audioFile.Key]).Text = audioFile.Value;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                    autoStartCheck2.Checked = userConfiguration.WSJTMessage12;
                    kmzCheck.Checked = userConfiguration.AutoStartChat;
                    kmlCheck.Checked = userConfiguration.ChatPlaySound;

                    // Chat sounds 1 to 8 map to radios. Value 7 and every unknown value both
                    // select kmlRadio.
                    switch (userConfiguration.ChatSound)
                    {
                        case 1:
                            notifySoundRadio1.Checked = true;
                            break;
                        case 2:
                            notifySoundRadio2.Checked = true;
                            break;
                        case 3:
                            notifySoundRadio3.Checked = true;
                            break;
                        case 4:
                            notifySoundRadio4.Checked = true;
                            break;
                        case 5:
                            notifySoundRadio5.Checked = true;
                            break;
                        case 6:
                            notifySoundRadio6.Checked = true;
                            break;
                        case 7:
                            kmlRadio.Checked = true;
                            break;
                        case 8:
                            notifySoundRadio8.Checked = true;
                            break;
                        default:
                            kmlRadio.Checked = true;
                            break;
                    }

                    devicesDragDropListBox.SetRightItems(userConfiguration.ExcludedAwardsList);

                    // Each status label shows the KmlColors entry for one award status name. Label
                    // background colors mirror the map colors.
                    clockLabelFifteen.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLMissingCountryStatusName];
                    clockLabelThirtyOne.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLMissingSubdivisionsStatusName];
                    clockLabelTwentyNine.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLMissingAllStatusName];
                    clockLabelTwentySeven.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLMissingSubdivisionsCountryStatusName];
                    clockLabelTwentyFive.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLNotConfimedSubdivisionsCountryStatusName];
                    clockLabelTwentyThree.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLNotConfimedSubdivisionsStatusName];
                    clockLabelTwentyOne.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLNotConfirmedCountryStatusName];
                    clockLabelNineteen.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLCurrentCountryStatusName];
                    clockLabelSeventeen.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLCurrentSubdivisionsStatusName];
                    bandColorLabel.BackColor = userConfiguration.KmlColors[AwardivityConstants.KMLConfirmedCountryStatusName];

                    diagnosticsCheckBoxFive.Checked = userConfiguration.Show3DGrids;

                    // The keyer software comes from ProgramStorage.RunningConfig, not from the
                    // user configuration, and is matched by enum name.
                    hamlibComboBox.SelectedIndex = hamlibComboBox.FindStringExact(ProgramStorage.RunningConfig.KeyerSoftware.ToString());
                    LoadWebpageConfigurations(userConfiguration.WebPages);

                    // Only the local variable is cleared. The object stays in
                    // ProgramConfig.UserConfigs.
                    userConfiguration = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception escaping the inner blocks is logged here. Controls not yet
                // assigned keep their reset values.
                LogWriter.Write(ex);
            }
            finally
            {
                // FinishLoading runs before the country handler is reattached, so the handler only
                // sees changes made after loading is finished.
                FinishLoading();
                countryPicker.CountryValueChangedEvent += ApplyCountryAsync;
            }
        }
    }
