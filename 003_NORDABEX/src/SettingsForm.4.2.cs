/*
 * Copies what the settings dialog shows back into the program-wide configuration and into one
 * stored user configuration picked by id. SaveUserSettings first writes the global options on
 * ProgramStorage.ProgramConfig, then looks up the user configuration and fills it group by group
 * from the form's controls. Before each group it sets `section` to a label, so the outer catch can
 * log which group was running when an exception escaped. An escaped exception stops the remaining
 * groups and skips the final UserConfigs.Add, but fields assigned before it keep their new values.
 * The attachment folder, bands, modes, ADIF monitors and audio groups have their own try/catch, so
 * a failure there is logged and the save goes on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System.Timers;
using NORDABEX.BE.Configuration.CAT;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    #region Method - Save

    /// <summary>
    /// Reads the form's controls into the global configuration and the user configuration with id
    /// configurationId. It returns nothing and throws nothing: every error is logged, so the caller
    /// cannot tell whether the save completed. If configurationId matches no stored user
    /// configuration, only the global settings are written.
    /// </summary>
    private void SaveUserSettings(Guid configurationId)
    {
        UserConfiguration config;
        // Holds the label of the settings group being saved. It is declared outside the try so the
        // final catch can pass it to LogWriter. It is reassigned before most groups, so it always
        // names the last group that started.
        var section = string.Empty;
        try
        {
            // Label for the global software options that follow. These are written to
            // ProgramStorage.ProgramConfig and do not depend on configurationId.
            section = StringTable.ii(-1560938047);

            // Software info
            ProgramStorage.ProgramConfig.CheckForUpdates = autoStartCheck.Checked;
            // Beta updates can only be stored as on when the main update check is on. Unchecking
            // autoStartCheck forces false whatever autoStartOptions shows.
            ProgramStorage.ProgramConfig.CheckForBetaUpdates = autoStartCheck.Checked ? autoStartOptions.Checked : false;

            ProgramStorage.ProgramConfig.ReportUsageData = contactsCheckBoxOne.Checked;
            // With nothing selected the level falls back to INFO. Otherwise the item is unboxed to
            // LogWriter.Level, so the combo must hold values of that enum. Any other item type
            // throws InvalidCastException, which the outer catch logs, abandoning the rest of the
            // save.
            ProgramStorage.ProgramConfig.DefaultLogLevel = listComboBox.SelectedItem != null ? (LogWriter.Level)listComboBox.SelectedItem : LogWriter.Level.INFO;
            ProgramStorage.ProgramConfig.TeamUser = groupTextTwo.Text.Trim();
            ProgramStorage.ProgramConfig.TeamPassword = groupTextOne.Text.Trim();
            // Keeps the spinner value only within 100 to 10000 inclusive; anything outside becomes
            // 5000. For example, 50 gives 5000, 10000 stays 10000 and 10001 gives 5000. The
            // decimal is truncated when cast to int.
            ProgramStorage.ProgramConfig.DefaultRowLimit = logNumberOne.Value >= 100 && logNumberOne.Value <= 10000 ? (int)logNumberOne.Value : 5000;

            // Shared loop index, reused later by the ADIF monitor reconciliation and the audio
            // file loop.
            int i;
            // Maps the combo's item positions: 0 is ONLINE, 1 is LOCAL, 2 is FOLLOW_CAT. Any other
            // index, including -1 when nothing is selected, falls back to ONLINE, so the combo's
            // item order must match this switch.
            switch (contactsComboBoxTwo.SelectedIndex)
            {
                case 0:
                    ProgramStorage.ProgramConfig.InternetStatus = InternetStatusEnum.ONLINE;
                    break;
                case 1:
                    ProgramStorage.ProgramConfig.InternetStatus = InternetStatusEnum.LOCAL;
                    break;
                case 2:
                    ProgramStorage.ProgramConfig.InternetStatus = InternetStatusEnum.FOLLOW_CAT;
                    break;
                default:
                    ProgramStorage.ProgramConfig.InternetStatus = InternetStatusEnum.ONLINE;
                    break;
            }
            // Position 0 is kilometres and 1 is miles. No selection (-1) or an unexpected index
            // falls back to kilometres.
            switch (contactsComboBoxOne.SelectedIndex)
            {
                case 0:
                    ProgramStorage.ProgramConfig.DistanceMetric = DistanceMetricEnum.KILOMETERS;
                    break;
                case 1:
                    ProgramStorage.ProgramConfig.DistanceMetric = DistanceMetricEnum.MILES;
                    break;
                default:
                    ProgramStorage.ProgramConfig.DistanceMetric = DistanceMetricEnum.KILOMETERS;
                    break;
            }
            // Empty text clears the attachment folder. Whitespace-only text is not empty by this
            // test, so it goes on to the directory check and create attempt below.
            if (string.IsNullOrEmpty(listTextOne.Text))
            {
                ProgramStorage.ProgramConfig.AttachmentFolder = string.Empty;
            }
            else
            {
                // A missing folder is created before it is stored. If the check or the creation
                // throws (bad path, no permission), the setting is stored as empty and the error
                // logged. This inner catch keeps the rest of the save running.
                try
                {
                    if (System.IO.Directory.Exists(listTextOne.Text) == false)
                    {
                        System.IO.Directory.CreateDirectory(listTextOne.Text);
                    }
                    ProgramStorage.ProgramConfig.AttachmentFolder = listTextOne.Text;
                }
                catch (Exception ex)
                {
                    ProgramStorage.ProgramConfig.AttachmentFolder = string.Empty;
                    LogWriter.Write(ex);
                }
            }
            ProgramStorage.ProgramConfig.BackupOnClosure = acknowledgeCheck.Checked;
            ProgramStorage.ProgramConfig.ClusterAwardParse = clockCheckBoxTwo.Checked;
            ProgramStorage.ProgramConfig.ClusterWorkedBefore = clockCheckBox.Checked;
            ProgramStorage.ProgramConfig.CallsignRealtimeStats = clockCheckBox2.Checked;
            ProgramStorage.ProgramConfig.CallsignCQFix = hamlibCheckBoxNine.Checked;
            ProgramStorage.ProgramConfig.AskBeforeExit = devicesCheckBoxTwo.Checked;

            // The sender address and SMTP host are trimmed, while the e-mail user and password are
            // stored exactly as typed, spaces included.
            ProgramStorage.ProgramConfig.EmailEnabled = updatesCheckBox.Checked;
            ProgramStorage.ProgramConfig.EmailSenderAddress = updatesText.Text.Trim();
            ProgramStorage.ProgramConfig.EmailSmtp = updatesTextThree.Text.Trim();
            // The spinner's decimal value is truncated to an int port number.
            ProgramStorage.ProgramConfig.EmailSmtpPort = (int)updatesNumberOne.Value;
            ProgramStorage.ProgramConfig.EmailUseSSL = updatesCheckBoxThree.Checked;
            ProgramStorage.ProgramConfig.EmailAuthentication = updatesCheckBoxTwo.Checked;
            ProgramStorage.ProgramConfig.EmailUser = updatesTextTwo.Text;
            ProgramStorage.ProgramConfig.EmailPassword = updatesTextOne.Text;

            // From here on the settings belong to the user configuration selected by
            // configurationId.
            section = StringTable.ii(-1560975438);

            // User Configuration
            config = ProgramStorage.ProgramConfig.UserConfigs.Get(configurationId);
            // An unknown id ends the method silently: the global settings above stay changed,
            // nothing per-user is written and nothing is logged.
            if (config == null) return;

            // Every save stamps the configuration as version 2, whatever version it had when
            // loaded.
            config.ConfigurationVersion = 2;
            config.FriendlyDescription = descriptionText.Text.Trim();

            section = StringTable.ii(-1560942016);
            // Station
            var previousCallsign = config.StationCallsign;
            config.StationCallsign = addressTextTen.Text.Trim();
            // The trimmed new callsign is compared case-sensitively with the stored one. Any
            // difference, even "abc" versus "ABC", clears ChatUUID.
            if (config.StationCallsign != previousCallsign)
            {
                config.ChatUUID = string.Empty;
            }
            config.StationCountry = countryPicker.GetValue();
            
            // Locator and coordinates are replaced only when the map holds valid coordinates.
            // Otherwise the previously stored locator and coordinates are left untouched.
            if (mapControl.Coordinates.Valid)
            {
                config.StationLocator = mapControl.GridSquare;
                config.StationCoordinates = mapControl.Coordinates;
            }
            config.Operator = addressTextNine.Text.Trim();
            config.IaruRegion = (int)addressNumberUpDown.Value;
            config.OwnerCallsign = addressTextEight.Text.Trim();

            config.MyName = addressTextOne.Text.Trim();
            config.MyStreet = addressTextSeven.Text.Trim();
            config.MyCity = addressTextSix.Text.Trim();
            config.MyPostCode = addressTextFive.Text.Trim();
            config.MyState = statusState.GetValue();
            config.MyCounty = addressTextFour.Text.Trim();

            config.StationConfigs = stationControl.GetValue();

            config.MySig = addressText.Text.Trim();
            config.MySigInfo = addressTextTwo.Text.Trim();
            // When associationsControl.Value is null an empty dictionary is stored. Otherwise
            // GetValue() must return a Dictionary<string, string>, or the cast throws into the
            // outer catch.
            config.MyAssociations = associationsControl.Value != null ? (Dictionary<string, string>)associationsControl.GetValue() : new Dictionary<string, string>();
            // The label is switched before reading the award references, so a failure inside
            // awardReferences.GetValue is logged under its own group.
            section = StringTable.ii(-1560975422);
            config.MyReferences = awardReferences.GetValue();

            // Database
            section = StringTable.ii(-1560938178);
            // Without a connection control, the stored database settings are replaced by a freshly
            // constructed DatabaseConfiguration rather than left unchanged.
            if (databaseConnectionControl != null)
            {
                config.DbConfiguration = databaseConnectionControl.GetConfig();
            }
            else
            {
                config.DbConfiguration = new DatabaseConfiguration();
            }

            section = StringTable.ii(-1560938311);
            // Notification
            config.ClusterAlertPlaySound = aboutCheckBox.Checked;
            // Starts at 1, then each checked radio overrides it in turn, so a later check wins if
            // more than one is set. For example, aboutRadioOne maps to 7 and aboutRadioTwo to 8.
            // With no radio checked the value stays 1.
            config.ClusterAlertSound = 1;
            if (aboutRadioThree.Checked)
            {
                config.ClusterAlertSound = 1;
            }
            if (aboutRadioFour.Checked)
            {
                config.ClusterAlertSound = 2;
            }
            if (aboutRadioFive.Checked)
            {
                config.ClusterAlertSound = 3;
            }
            if (aboutRadioSix.Checked)
            {
                config.ClusterAlertSound = 4;
            }
            if (aboutRadioSeven.Checked)
            {
                config.ClusterAlertSound = 5;
            }
            if (aboutRadioEight.Checked)
            {
                config.ClusterAlertSound = 6;
            }
            if (aboutRadioOne.Checked)
            {
                config.ClusterAlertSound = 7;
            }
            if (aboutRadioTwo.Checked)
            {
                config.ClusterAlertSound = 8;
            }

            // Cluster
            config.ClusterConfig.ClusterAutoStart = notesCheckBoxFour.Checked;
            // The cluster group sets no label of its own, so an exception in it is logged under
            // the notification label set above.
            config.ClusterConfig.ClusterServerAutoStart = confirmedOnlyCheck.Checked;
            config.ClusterConfig.ClusterGroup = autoFillCheck.Checked;
            config.ClusterConfig.ClusterServerPort = (int)confirmationNumber.Value;
            config.ClusterConfig.ClusterMaxAge = (int)memberNumberThree.Value;
            config.ClusterConfig.ClusterMaxCount = (int)cacheNumeric.Value;
            config.ClusterConfig.ClusterRulerMaxAge = (int)delayNumeric.Value;
            config.ClusterConfig.ClusterRulerMaxCount = (int)ratesNumberThree.Value;
            config.ClusterConfig.SuperClusterMaxAge = (int)intervalNumeric.Value;
            config.ClusterConfig.EmailNotificationEnabled = devicesCheckBox.Checked;
            config.ClusterConfig.EmailNotificationList = devicesListBox.GetStringList();
            // The chosen highlight colours are kept on sample labels, and each pair is read
            // straight from that label's ForeColor and BackColor.
            config.ClusterConfig.CountryNotWorkedFore = countryNotWorkedLabel.ForeColor;
            config.ClusterConfig.CountryNotWorkedBack = countryNotWorkedLabel.BackColor;
            config.ClusterConfig.CountryNotWorkedBmFore = countryNotWorkedBmLabel.ForeColor;
            config.ClusterConfig.CountryNotWorkedBmBack = countryNotWorkedBmLabel.BackColor;
            config.ClusterConfig.CountryWorkedFore = countryWorkedLabel.ForeColor;
            config.ClusterConfig.CountryWorkedBack = countryWorkedLabel.BackColor;
            config.ClusterConfig.StationNotWorkedFore = notesLabelSeven.ForeColor;
            config.ClusterConfig.StationNotWorkedBack = notesLabelSeven.BackColor;
            config.ClusterConfig.StationWorkedFore = notesLabelFive.ForeColor;
            config.ClusterConfig.StationWorkedBack = notesLabelFive.BackColor;
            config.ClusterConfig.StationWorkedSbFore = notesLabelFour.ForeColor;
            config.ClusterConfig.StationWorkedSbBack = notesLabelFour.BackColor;
            config.ClusterConfig.HighlightFore = highlightLabel.ForeColor;
            config.ClusterConfig.HighlightBack = highlightLabel.BackColor;
            config.ClusterConfig.StationWorkedSmFore = historyLabelTwelve.ForeColor;
            config.ClusterConfig.StationWorkedSmBack = historyLabelTwelve.BackColor;
            config.ClusterConfig.StationWorkedSbmFore = stationWorkedSbmLabel.ForeColor;
            config.ClusterConfig.StationWorkedSbmBack = stationWorkedSbmLabel.BackColor;
            config.ClusterConfig.StationWorkedStFore = historyLabelSixteen.ForeColor;
            config.ClusterConfig.StationWorkedStBack = historyLabelSixteen.BackColor;
            config.ClusterConfig.StationWorkedSbtFore = historyLabelFourteen.ForeColor;
            config.ClusterConfig.StationWorkedSbtBack = historyLabelFourteen.BackColor;

            // If none of the four level radios is checked, ClusterLevel keeps whatever value the
            // configuration already had.
            if (notesRadioThree.Checked) config.ClusterConfig.ClusterLevel = ClusterStatusEnum.OFF;
            else if (notesRadioFour.Checked) config.ClusterConfig.ClusterLevel = ClusterStatusEnum.AUTO;
            else if (modeAnyRadio.Checked) config.ClusterConfig.ClusterLevel = ClusterStatusEnum.ON;
            else if (notesRadioOne.Checked) config.ClusterConfig.ClusterLevel = ClusterStatusEnum.HELD;

            config.ClusterConfig.ClusterFloodThreshold = (int)hamlibNumberTwo.Value;

            // Each of the three source choices below is assigned only by a checked radio. A group
            // with no radio checked keeps its stored value, and if several are checked the last
            // matching line wins. The preferred lookup choice offers four sources and has no
            // MYCALL option.
            section = StringTable.ii(-1560975378);
            // External Source
            if (allFilterOption.Checked) config.SecondaryExternalSource = ExternalSourcesEnum.QRZCOM;
            if (cwFilterDetail.Checked) config.SecondaryExternalSource = ExternalSourcesEnum.QRZCQ;
            if (mediaRadioOne.Checked) config.SecondaryExternalSource = ExternalSourcesEnum.HAMQTH;
            if (mediaRadioFour.Checked) config.SecondaryExternalSource = ExternalSourcesEnum.HAMCALL;
            if (digitalFilterDetail.Checked) config.SecondaryExternalSource = ExternalSourcesEnum.MYCALL;

            if (mediaRadioSix.Checked) config.PrimaryExternalSource = ExternalSourcesEnum.QRZCOM;
            if (cwFilterOption.Checked) config.PrimaryExternalSource = ExternalSourcesEnum.QRZCQ;
            if (mediaRadioFive.Checked) config.PrimaryExternalSource = ExternalSourcesEnum.HAMQTH;
            if (mediaRadioEight.Checked) config.PrimaryExternalSource = ExternalSourcesEnum.HAMCALL;
            if (digitalFilterOption.Checked) config.PrimaryExternalSource = ExternalSourcesEnum.MYCALL;

            if (coordinateFormatRadio.Checked) config.PreferredLookupSource = ExternalSourcesEnum.QRZCOM;
            if (ratesRadioFive.Checked) config.PreferredLookupSource = ExternalSourcesEnum.QRZCQ;
            if (ratesRadioThree.Checked) config.PreferredLookupSource = ExternalSourcesEnum.HAMCALL;
            if (ratesRadioFour.Checked) config.PreferredLookupSource = ExternalSourcesEnum.HAMQTH;

            config.QRZCOMUser = mediaTextSix.Text.Trim();
            config.QRZCOMPassword = mediaTextFive.Text.Trim();
            config.QRZCQUser = lookupUserText.Text.Trim();
            config.QRZCQPassword = lookupPasswordText.Text.Trim();
            config.HAMQTHUser = fieldFourText.Text.Trim();
            config.HAMQTHPassword = fieldThreeText.Text.Trim();
            config.HAMCALLUser = commentTwoText.Text.Trim();
            config.HAMCALLPassword = commentText.Text.Trim();
            config.UseClublogDatabase = licenseCheckBox.Checked;
            config.DownloadProfileImage = licenseCheckBoxFive.Checked;
            config.UseCTYDatabase = enableOptionsCheck.Checked;
            config.UseCTYDatabaseOnHistoricCq = dupeCheck.Checked;
            config.UseCTYDatabaseOnHistoricItu = licenseCheckBoxFour.Checked;

            config.ExternalSourcePriority = new Dictionary<int, SourcePriorityEnum>();
            // Both priority dictionaries are rebuilt each save with rank keys 1 to 3. Each value
            // comes from Enum.Parse on the combo's text, which is case-sensitive and also accepts
            // numeric strings. Text that is neither throws ArgumentException, which escapes to the
            // outer catch and aborts everything after this point.
            config.ExternalSourcePriority.Add(1, (SourcePriorityEnum)Enum.Parse(typeof(SourcePriorityEnum), licenseComboBoxSix.Text));
            config.ExternalSourcePriority.Add(2, (SourcePriorityEnum)Enum.Parse(typeof(SourcePriorityEnum), eqslPriorityCombo.Text));
            config.ExternalSourcePriority.Add(3, (SourcePriorityEnum)Enum.Parse(typeof(SourcePriorityEnum), licenseComboBoxFour.Text));

            config.ExternalSourceHistoricPriority = new Dictionary<int, SourcePriorityEnum>();
            config.ExternalSourceHistoricPriority.Add(1, (SourcePriorityEnum)Enum.Parse(typeof(SourcePriorityEnum), hamQthPriorityCombo.Text));
            config.ExternalSourceHistoricPriority.Add(2, (SourcePriorityEnum)Enum.Parse(typeof(SourcePriorityEnum), clublogPriorityCombo.Text));
            config.ExternalSourceHistoricPriority.Add(3, (SourcePriorityEnum)Enum.Parse(typeof(SourcePriorityEnum), dxccPriorityCombo.Text));

            // QRZCOM
            section = StringTable.ii(-1560952751);
            config.QRZCOMApiKey = pricingTextOne.Text.Trim();
            config.QRZCOMAutoUpload = pricingCheckBoxOne.Checked;

            // HAMQTH
            section = StringTable.ii(-1560952209);
            config.HAMQTHUploadCallsign = discountTextOne.Text.Trim();
            config.HAMQTHUploadUser = discountTextThree.Text.Trim();
            config.HAMQTHUploadPassword = cqZoneText.Text.Trim();
            config.HAMQTHAutoUpload = discountCheckBox.Checked;

            // CLUBLOG
            section = StringTable.ii(-1560951906);
            config.CLUBLOGUploadEmail = ituText.Text.Trim();
            config.CLUBLOGUploadPassword = gridText.Text.Trim();
            config.CLUBLOGUploadCallsign = pricingTextTwo.Text.Trim();
            config.CLUBLOGAutoUpload = pricingCheckBoxTwo.Checked;

            // HRDLOG
            section = StringTable.ii(-1560975611);
            config.HRDLOGUploadUser = lotwText.Text.Trim();
            config.HRDLOGUploadCode = iotaText.Text.Trim();
            config.HRDLOGAutoUpload = iotaCheck.Checked;
            config.HRDLOGOnAir = cqZoneCheck.Checked;

            // EQSL
            section = StringTable.ii(-1560952121);
            config.EQSLUploadUser = hamQthText.Text.Trim();
            config.EQSLUploadPassword = qrzText.Text.Trim();
            config.EQSLQTHNickName = eqslText.Text.Trim();
            config.EQSLAutoUpload = lotwCheck.Checked;
            config.EQSLUpdateLocator = listCheckBox.Checked;

            // LOTW
            section = StringTable.ii(-1560937197);
            config.LOTWUser = contestText.Text.Trim();
            config.LOTWPassword = clubText.Text.Trim();
            config.LOTWExecutablePath = bandText.Text.Trim();
            config.LOTWTemporaryPath = currencyTextThree.Text.Trim();
            config.LOTWMyCall = currencyTextOne.Text.Trim();
            // The station id is taken from the combo's text without trimming, unlike the fields
            // around it.
            config.LOTWStationId = currencyComboBox.Text;
            config.LOTWTQSLPassword = currencyTextTwo.Text.Trim();
            config.LOTWAutoUpload = autoLookupCheck.Checked;
            config.LOTWUpdateStationData = hamlibCheckBoxThree.Checked;
            config.LOTWLog = hamlibCheckBoxTwo.Checked;
            config.LOTWTQSLInteractiveMode = hamlibCheckBoxFour.Checked;
            // Unless logRadioFour is checked, the upload status is DELIVERED.
            if (logRadioFour.Checked) config.LOTWUploadStatus = SentStatusEnum.NOT_SENT;
            else config.LOTWUploadStatus = SentStatusEnum.DELIVERED;

            // QSL
            section = StringTable.ii(-1560938206);
            config.DefaultConfirmations = confirmationControl.GetConfirmations();
            config.QslDefaultMessage = confirmationText.Text.Trim();
            config.ConfirmationView = new List<ConfirmationTypeEnum>();
            // Each selected list item is unboxed to ConfirmationTypeEnum, so the list must hold
            // values of that enum.
            foreach (var item in confirmationList.SelectedItems)
            {
                config.ConfirmationView.Add((ConfirmationTypeEnum)item);
            }

            // An empty selection is replaced by ALL, so the stored view list is never empty after
            // a save.
            if (config.ConfirmationView.Count == 0) config.ConfirmationView.Add(ConfirmationTypeEnum.ALL);

            // Spot
            section = StringTable.ii(-1560938115);
            try
            {
                // PreferredBands is replaced before the loop. If an Add throws partway, the
                // configuration keeps the bands added so far, and the inner catch only logs.
                config.PreferredBands = new Bands();
                if (bandSelector.CheckedListBox.CheckedItems.Count > 0)
                {
                    foreach (var item in bandSelector.CheckedListBox.CheckedItems)
                    {
                        config.PreferredBands.Add(item.ToString());
                    }
                }
                else
                {
                    // With no band checked, the program-wide band list ProgramStorage.TheBands is
                    // assigned as the preferred bands.
                    config.PreferredBands = ProgramStorage.TheBands;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringTable.ii(-1560975606), ex);
            }
            try
            {
                config.PreferredModes = new Modes();
                if (confirmationSelection.CheckedListBox.CheckedItems.Count > 0)
                {
                    foreach (var item in confirmationSelection.CheckedListBox.CheckedItems)
                    {
                        // A clone of each checked mode is stored, not the list item itself.
                        config.PreferredModes.Add((Mode)((Mode)item).Clone());
                    }
                    // The default digital mode text is appended as an extra preferred mode, but
                    // only on this branch, when at least one mode is checked.
                    if (string.IsNullOrWhiteSpace(confirmationComboBox.Text)==false)
                    {
                        config.PreferredModes.AddMode(confirmationComboBox.Text);
                    }
                }
                else
                {
                    // With no mode checked, a clone of the full program mode list becomes the
                    // preference.
                    config.PreferredModes = (Modes)ProgramStorage.TheModes.Clone();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringTable.ii(-1560975584), ex);
            }

            // The statistics grid uses 4 characters when groupRadioTwo is checked and 6 otherwise.
            if (groupRadioTwo.Checked) config.StatisticGridLength = 4;
            else config.StatisticGridLength = 6;

            config.SetStartTimeOnCallsignLeave = cacheEnabledCheck.Checked;
            config.DelayedUpload = logCheckBoxThree.Checked;
            config.OverwriteGridSquare = logCheckBoxFour.Checked;
            config.Reference1 = languageCombo.Text;
            config.Reference2 = statusComboBoxOne.Text;
            config.Association1 = diagnosticsComboBoxTwo.Text;
            config.Association2 = diagnosticsComboBoxOne.Text;

            // Voacap
            section = StringTable.ii(-1560938480);
            config.EnableVoacapCalculations = extrasCheckBoxOne.Checked;
            config.VoacapSNR = (int)extrasNumberOne.Value;

            section = StringTable.ii(-1560975554);
            // MapSelection
            if (defaultConfirmationRadio.Checked)
            {
                config.MapSelection = MapEnum.BLUEMARBLE;
                config.MapImage = string.Empty;
            }
            if (generalRadioTwo.Checked)
            {
                config.MapSelection = MapEnum.BLUEMARBLE4K;
                config.MapImage = string.Empty;
            }
            if (listRadioButton.Checked)
            {
                config.MapSelection = MapEnum.EARTHLIGHT;
                config.MapImage = string.Empty;
            }
            if (customImageOption.Checked)
            {
                // Only the file-name part of the text box is used, joined to the user folder. A
                // path like C:\maps\world.jpg is therefore looked up as world.jpg inside
                // Constants.LanneNia2UserFolder. If that file is missing, the map falls back to
                // BLUEMARBLE with an empty image and a warning is logged.
                if (File.Exists(Path.Combine(Constants.LanneNia2UserFolder, Path.GetFileName(customImagePathBox.Text))))
                {
                    config.MapSelection = MapEnum.CUSTOM;
                    config.MapImage = Path.Combine(Constants.LanneNia2UserFolder, Path.GetFileName(customImagePathBox.Text));
                }
                else
                {
                    config.MapSelection = MapEnum.BLUEMARBLE;
                    config.MapImage = string.Empty;
                    LogWriter.Write(StringTable.ii(-1560975531) + Path.Combine(Constants.LanneNia2UserFolder, Path.GetFileName(customImagePathBox.Text)) + StringTable.ii(-1560975501), LogWriter.Level.WARN);
                }
            }

            // CAT
            section = StringTable.ii(-1560938686);
            CATSoftwareEnum res;
            // The CAT engine is parsed from the combo text. Text that names no CATSoftwareEnum
            // member stores NONE and logs a warning instead of throwing.
            if (Enum.TryParse(offsetCombo.Text, out res))
            {
                config.CATConfiguration.CatEngine = res;
            }
            else
            {
                config.CATConfiguration.CatEngine = CATSoftwareEnum.NONE;
                LogWriter.Write(StringTable.ii(-1560975726), LogWriter.Level.WARN);
            }

            config.CATConfiguration.CatAutostart = elevationCheck.Checked;
            config.CATConfiguration.CatDelay = (int)elevationNumeric.Value;
            config.CATConfiguration.CatInvertSSBSideCW = offsetCheckBoxFour.Checked;
            config.CATConfiguration.CatInvertSSBSidePHONE = offsetCheckBoxThree.Checked;
            config.CATConfiguration.CatInvertSSBSideDIGITAL = offsetCheckBoxTwo.Checked;
            config.CATConfiguration.CatInvertFreqMode = fastCheck.Checked;
            config.CATConfiguration.CatDIGITALEnabled = dstCheck.Checked;
            config.CATConfiguration.Offsets = offsetControl.Offsets;

            // The default digital mode is taken only when the selected item's exact runtime type
            // is Mode, and a clone is stored. Anything else, including no selection, stores a new
            // Mode built from a fixed name.
            if (confirmationComboBox.SelectedItem != null && confirmationComboBox.SelectedItem.GetType() == typeof(Mode))
            {
                config.CATConfiguration.DefaultDigitalMode = (Mode)((Mode)confirmationComboBox.SelectedItem).Clone();
            }
            else
            {
                config.CATConfiguration.DefaultDigitalMode = new Mode(StringTable.ii(-1560949512));
            }

            config.EnablePttKey = hidePrefixCheck.Checked;
            config.PttToggleMode = alarmCheck.Checked;

            // If either the key text or the key value label is empty, both PTT fields are reset to
            // fixed defaults together. Otherwise only the first character of exportTextSeven is
            // kept as the key char.
            if (string.IsNullOrEmpty(exportTextSeven.Text) || string.IsNullOrEmpty(exportLabelFifteen.Text))
            {
                config.PttKeyValue = StringTable.ii(-1560975644);
                config.PttKeyChar = StringTable.ii(-1560974456);
            }
            else
            {
                config.PttKeyValue = exportLabelFifteen.Text.ToString();
                config.PttKeyChar = exportTextSeven.Text[0].ToString();
            }

            // The driver list is emptied and rebuilt with three entries in order: hamlib, Pegasus,
            // Direwolf. Any other driver entry that was stored before is dropped.
            config.CATConfiguration.CATDrivers.Clear();

            CATDriverConfiguration hamlibDriver = hamlibControl.SaveValues();
            config.CATConfiguration.CATDrivers.Add(hamlibDriver);
            // The Pegasus entry takes only its disconnect flag from the form; every other property
            // keeps the constructor's value.
            var pegasusDriver = new CATDriverConfiguration(CATSoftwareEnum.PEGASUS_UDPN)
            {
                DisconnectAtFirstMessage = hintCheckBox.Checked
            };
            config.CATConfiguration.CATDrivers.Add(pegasusDriver);
            var direwolfDriver = new CATDriverConfiguration(CATSoftwareEnum.DIREWOLF)
            {
                RadioNetworkAddress = hamlibTextOne.Text.Trim(),
                RadioNetworkPort = (int)hamlibNumberOne.Value,
                ShowSpot = hamlibCheckBox.Checked,
                SpotColor = hamlibLabelFour.ForeColor
            };
            config.CATConfiguration.CATDrivers.Add(direwolfDriver);
            // The CAT display colours come from the ForeColor of the two legend labels.
            config.CATConfiguration.ColorIntegers = legendOrangeLabel.ForeColor;
            config.CATConfiguration.ColorDecimal = legendLightLabel.ForeColor;

            // Backup
            section = StringTable.ii(-1560938493);
            // Blank or whitespace-only text stores an empty backup folder. Otherwise the text is
            // stored untrimmed.
            if (string.IsNullOrWhiteSpace(dataFolderBox.Text) == false)
            {
                config.BackupFolder = dataFolderBox.Text;
            }
            else
            {
                config.BackupFolder = string.Empty;
            }

            config.BackupAlternateEnabled = limitsCheckBoxTwo.Checked;
            // An empty alternate folder forces alternate backups off, overriding the checkbox read
            // just above.
            if (string.IsNullOrWhiteSpace(antennaText.Text) == false)
            {
                config.BackupFolderAlternate = antennaText.Text;
            }
            else
            {
                config.BackupFolderAlternate = string.Empty;
                config.BackupAlternateEnabled = false;
            }
            config.BackupRotation = (int)limitsNumberTwo.Value;
            config.BackupRotationAlternate = (int)antennaNumeric.Value;
            config.BackupRotationAlternateEnabled = bandCheck.Checked;
            config.ZipBackup = hamlibCheckBoxSix.Checked;
            config.ZipAlternateBackup = hamlibCheckBoxFive.Checked;
            config.NativeBackup = hamlibCheckBoxEight.Checked;
            config.NativeAlternateBackup = hamlibCheckBoxSeven.Checked;

            // Remote Control
            section = StringTable.ii(-1560951202);
            // The connection list is rebuilt from three selector controls, visited as checked then
            // unchecked for each selector in turn. Only items whose exact type is
            // ProgramConnection are taken. Checked items are cloned before being marked enabled;
            // unchecked items are cast and marked disabled.
            config.Connections = new ProgramConnections();

            // GetCheckedItems and GetUncheckedItems are cast to List<object>; a different return
            // type throws into the outer catch.
            foreach (var item in (List<object>)memberSelection.GetCheckedItems())
            {
                if (item.GetType() == typeof(ProgramConnection))
                {
                    ProgramConnection connection = (ProgramConnection)((ProgramConnection)item).Clone();
                    connection.Enabled = true;
                    config.Connections.Add(connection);
                }
            }
            foreach (var item in (List<object>)memberSelection.GetUncheckedItems())
            {
                if (item.GetType() == typeof(ProgramConnection))
                {
                    ProgramConnection connection = (ProgramConnection)item;
                    connection.Enabled = false;
                    config.Connections.Add(connection);
                }
            }

            foreach (var item in (List<object>)memberSelectionTwo.GetCheckedItems())
            {
                if (item.GetType() == typeof(ProgramConnection))
                {
                    ProgramConnection connection = (ProgramConnection)((ProgramConnection)item).Clone();
                    connection.Enabled = true;
                    config.Connections.Add(connection);
                }
            }
            foreach (var item in (List<object>)memberSelectionTwo.GetUncheckedItems())
            {
                if (item.GetType() == typeof(ProgramConnection))
                {
                    ProgramConnection connection = (ProgramConnection)item;
                    connection.Enabled = false;
                    config.Connections.Add(connection);
                }
            }
            foreach (var item in (List<object>)historySelection.GetCheckedItems())
            {
                if (item.GetType() == typeof(ProgramConnection))
                {
                    ProgramConnection connection = (ProgramConnection)((ProgramConnection)item).Clone();
                    connection.Enabled = true;
                    config.Connections.Add(connection);
                }
            }
            foreach (var item in (List<object>)historySelection.GetUncheckedItems())
            {
                if (item.GetType() == typeof(ProgramConnection))
                {
                    ProgramConnection connection = (ProgramConnection)item;
                    connection.Enabled = false;
                    config.Connections.Add(connection);
                }
            }
            config.RemoteControlEnabled = lastContactCheck.Checked;
            config.RemoteControlPort = (int)portNumeric.Value;

            // Rotator
            section = StringTable.ii(-1560975633);
            // If neither rotator radio is checked, RotatorType keeps its stored value.
            if (qsoModeRadio.Checked) config.RotatorType = RotatorTypeEnum.GPREDICT;
            if (ratesRadioTwo.Checked) config.RotatorType = RotatorTypeEnum.PSTROTATOR;
            config.RotatorSendAzimuth = coordinatesCheck.Checked;
            config.RotatorSendElevation = maidenheadCheck.Checked;
            config.PstRotatorSendCallsign = bearingCheck.Checked;
            config.PstRotatorSendFrequency = distanceCheck.Checked;
            config.PstRotatorSteppIRRadio = (int)distanceNumeric.Value;

            // ADIF Monitor
            section = StringTable.ii(-1560937490);
            config.AdifMonitorEnabled = logCheck.Checked;

            try
            {
                // Reconciles the stored monitors with the selector's items by AdifMonitorId,
                // walking backwards so RemoveAt(i) does not shift entries still to be visited.
                // `found` starts true and becomes false on a match, so only stored monitors with
                // no matching item are removed. For example, stored ids 1 and 2 with items 2 and 3
                // remove 1, update 2 here, and add 3 in the next loop.
                for (i = config.AdifMonitorList.Count - 1; i >= 0; i--)
                {
                    var found = true;
                    for (var m = logSelector.CheckedListBox.Items.Count - 1; m >= 0; m--)
                    {
                        if (((AdifMonitor)logSelector.CheckedListBox.Items[m]).AdifMonitorId == config.AdifMonitorList[i].AdifMonitorId)
                        {
                            var lastCharacterReadCheckedList = ((AdifMonitor)logSelector.CheckedListBox.Items[m]).LastCharacterRead;
                            // For a match, the item's read position is copied onto the stored
                            // monitor. LastUpdated is only cleared when the item's is null; a
                            // non-null item value is not copied. Enabled follows the item's check
                            // state.
                            if (lastCharacterReadCheckedList != config.AdifMonitorList[i].LastCharacterRead)
                            {
                                config.AdifMonitorList[i].LastCharacterRead = lastCharacterReadCheckedList;
                            }
                            var lastUpdatedCheckedList = ((AdifMonitor)logSelector.CheckedListBox.Items[m]).LastUpdated;
                            if (lastUpdatedCheckedList == null)
                            {
                                config.AdifMonitorList[i].LastUpdated = null;
                            }
                            config.AdifMonitorList[i].Enabled = logSelector.CheckedListBox.GetItemChecked(m);
                            found = false;
                            break;
                        }
                    }
                    if (found)
                    {
                        config.AdifMonitorList.RemoveAt(i);
                    }
                }
                // Adds every item whose id is not yet stored, so after both loops the list holds
                // exactly one monitor per selector item id.
                foreach (var item in logSelector.CheckedListBox.Items)
                {
                    var found = false;
                    foreach (var adifMonitor in config.AdifMonitorList)
                    {
                        if (((AdifMonitor)item).AdifMonitorId == adifMonitor.AdifMonitorId)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        config.AdifMonitorList.Add(((AdifMonitor)item));
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(section, ex);
            }

            config.AdifOutputFile = exportPathText.Text;
            // The output path is stored even when empty, but output can only be enabled when a
            // path is present.
            if (string.IsNullOrEmpty(exportPathText.Text))
            {
                config.AdifOutputEnabled = false;
            }
            else
            {
                config.AdifOutputEnabled = exportCheck.Checked;
            }
            // Web sending needs both the checkbox and a non-blank URL. The URL is stored trimmed
            // either way.
            config.AdifWebSendEnabled = importCheck.Checked && string.IsNullOrWhiteSpace(filterText.Text) == false;
            config.AdifWebSendUrl = filterText.Text.Trim();
            // A checked logRadioTwo selects POST; any other choice stores false.
            if (logRadioTwo.Checked)
            {
                config.AdifWebSendUsePost = true;
            }
            else
            {
                config.AdifWebSendUsePost = false;
            }
            config.AdifWebSendTransmitEncoded = logCheckBoxTwo.Checked;
            config.AdifWebSendParameters = logDictionary.GetValue();
            config.AdifWebSendExpectedAnswer = logTextTwo.Text.Trim();

            // FlDigi
            section = StringTable.ii(-1560937477);
            config.FlDigiEnabled = summaryCheckBox.Checked;
            config.FLDigiAddress = hostText.Text;
            config.FlDigiPort = (int)summaryNumberOne.Value;

            // Audio
            section = StringTable.ii(-1560975619);
            try
            {
                // The default pair is overwritten at once. If a device combo has no selection,
                // unboxing null throws, and the catch below logs it and skips the remaining
                // devices and the audio files.
                var deviceAux = new KeyValuePair<string, int>();

                deviceAux = (KeyValuePair<string, int>)exportComboBoxFour.SelectedItem;
                config.ReceiveDevice = deviceAux.Value;
                deviceAux = (KeyValuePair<string, int>)exportComboBoxThree.SelectedItem;
                config.TransmitDevice = deviceAux.Value;
                deviceAux = (KeyValuePair<string, int>)exportComboBoxTwo.SelectedItem;
                config.RecordDevice = deviceAux.Value;
                deviceAux = (KeyValuePair<string, int>)exportComboBox.SelectedItem;
                config.PlayDevice = deviceAux.Value;

                // The files map is created when missing, then emptied, so only slots filled on
                // this save survive.
                if (config.AudioFiles == null)
                {
                    config.AudioFiles = new Dictionary<int, string>();
                }
                config.AudioFiles?.Clear();
                for (i = 1; i <= 6; i++)
                {
                    // The six text boxes are found by name: a fixed prefix plus the slot number 1
                    // to 6. Only non-blank trimmed paths are stored, keyed by that slot, so
                    // filling slots 2 and 5 stores keys 2 and 5. A missing box makes the indexer
                    // return null and .Text throw, which is logged.
                    if (string.IsNullOrEmpty(((TextBox)entryTable.Controls[StringTable.ii(-1560949718) + i]).Text.Trim()) == false)
                    {
                        config.AudioFiles?.Add(i, ((TextBox)entryTable.Controls[StringTable.ii(-1560949718) + i]).Text.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(section, ex);
            }

            // External
            section = StringTable.ii(-1560938767);
            config.WSJTMessage12 = autoStartCheck2.Checked;

            // Chat
            section = StringTable.ii(-1560975849);
            config.AutoStartChat = kmzCheck.Checked;
            config.ChatPlaySound = kmlCheck.Checked;

            // Same pattern as the cluster alert sound: it starts at 1, a later checked radio wins,
            // and kmlRadio maps to 7.
            config.ChatSound = 1;
            if (notifySoundRadio1.Checked) config.ChatSound = 1;
            if (notifySoundRadio2.Checked) config.ChatSound = 2;
            if (notifySoundRadio3.Checked) config.ChatSound = 3;
            if (notifySoundRadio4.Checked) config.ChatSound = 4;
            if (notifySoundRadio5.Checked) config.ChatSound = 5;
            if (notifySoundRadio6.Checked) config.ChatSound = 6;
            if (kmlRadio.Checked) config.ChatSound = 7;
            if (notifySoundRadio8.Checked) config.ChatSound = 8;

            // Awards
            config.ExcludedAwardsList.Clear();
            // The excluded awards become the right-hand list's items. Cast<string> throws into the
            // outer catch if any item is not a string.
            config.ExcludedAwardsList = devicesDragDropListBox.RightListBox.Items.Cast<string>().ToList();

            // Each KML colour is read from a sample label's BackColor under a fixed key. The
            // indexer adds the key if absent and overwrites it otherwise.
            config.KmlColors[StringTable.ii(-1560949692)] = clockLabelFifteen.BackColor;
            config.KmlColors[StringTable.ii(-1560949675)] = clockLabelThirtyOne.BackColor;
            config.KmlColors[StringTable.ii(-1560949658)] = clockLabelTwentyNine.BackColor;
            config.KmlColors[StringTable.ii(-1560949635)] = clockLabelTwentySeven.BackColor;
            config.KmlColors[StringTable.ii(-1560948855)] = clockLabelTwentyFive.BackColor;
            config.KmlColors[StringTable.ii(-1560948827)] = clockLabelTwentyThree.BackColor;
            config.KmlColors[StringTable.ii(-1560948801)] = clockLabelTwentyOne.BackColor;
            config.KmlColors[StringTable.ii(-1560948779)] = clockLabelNineteen.BackColor;
            config.KmlColors[StringTable.ii(-1560948765)] = clockLabelSeventeen.BackColor;
            config.KmlColors[StringTable.ii(-1560948985)] = bandColorLabel.BackColor;
            config.Show3DGrids = diagnosticsCheckBoxFive.Checked;

            // Web Pages
            config.WebPages = BuildWebpageConfigurations();

            KeyerSoftwareEnum res2;
            // Keyer software is parsed like the CAT engine: unparseable text stores NONE and logs
            // a warning.
            if (Enum.TryParse(hamlibComboBox.Text, out res2))
            {
                config.KeyerSoftware = res2;
            }
            else
            {
                config.KeyerSoftware = KeyerSoftwareEnum.NONE;
                LogWriter.Write(StringTable.ii(-1560975846), LogWriter.Level.WARN);
            }

            // The updated configuration is passed to UserConfigs.Add. This line runs only if no
            // exception escaped any group above; otherwise the catch below logs and this step is
            // skipped.
            ProgramStorage.ProgramConfig.UserConfigs.Add(config);
         
        }
        catch (Exception ex)
        {
            // Logs the label of the group that was running. The exception is not rethrown, so the
            // dialog cannot tell from this method whether the save finished.
            LogWriter.Write(section, ex);
        }
    }

    #endregion
}
