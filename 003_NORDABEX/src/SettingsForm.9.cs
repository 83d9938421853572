/*
 * Copies the values in the settings dialog's controls into the program-wide configuration and into
 * one stored user configuration chosen by GUID. Global options go straight onto
 * ProgramStorage.ProgramConfig first, so they are kept even when the GUID matches no user
 * configuration. The user configuration is then filled section by section: station, database,
 * cluster, lookup sources, logbook uploads, CAT, backup, connections, rotator, ADIF, audio, maps
 * and club lists. Before each section the local "method" label is updated so that any logged
 * exception names the stage that failed. Several sections have their own try/catch so a failure
 * there does not stop the rest of the save, and the outer catch logs and abandons whatever is
 * left. The finished object is handed back to UserConfigs.Add, and a membership database refresh
 * may be started in the background.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO; // I/O monitoring and backup folders
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.BE.Database;
using NORDABEX.BE.METAR;
using NORDABEX.BE.VOACAP;
using NORDABEX.BL;
using NORDABEX.BL.AWARDS;
using NORDABEX.BL.CLUSTER;
using NORDABEX.BL.INIT;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.CAT.Adif;
using NORDABEX.CAT.Data;
using NORDABEX.CAT.Enums;
using NORDABEX.Clublog;
using NORDABEX.Common;
using NORDABEX.Common.Custom;
using NORDABEX.Common.Helpers;
using NORDABEX.Controls;
using NORDABEX.Controls.Maps;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Qrz;
using NORDABEX.Storage;
using NORDABEX.VOACAP;
using NORDABEX.VOACAP.Helpers;
using NORDABEX.Windows.Manager.GUI;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    /// <summary>
    ///     Save User Configuration
    /// </summary>
    private void SaveUserConfiguration(Guid configurationGuid)
    {
        // Holds a label for the stage currently being saved. Every catch block below passes it to
        // LogWriter, so a debug log entry says how far the save got before the exception.
        var method = "";
        try
        {
            // The first stage label covers the global options. These are written directly to the
            // shared ProgramConfig rather than to the per-user object.
            method = FrameworkLocalization.ConfigurationForm_Gathering_ConfigurationData_;

            //Global Configuration

            ProgramStorage.ProgramConfig.CheckForUpdates = CheckForUpdate.Checked;
            // Beta updates are stored as enabled only while the main update check is also ticked.
            // If CheckForUpdate is cleared, the beta flag is saved as false whatever
            // subOptionCheck shows.
            ProgramStorage.ProgramConfig.CheckForBetaUpdates = CheckForUpdate.Checked
                ? subOptionCheck.Checked
                : false;
            ProgramStorage.ProgramConfig.ReportUsageData = reportUsageDataBox.Checked;
            // With nothing selected in the combo, INFO is used. A selected item is unboxed
            // directly to LogWriter.Level, so the combo must hold values of that enum.
            ProgramStorage.ProgramConfig.DefaultLogLevel = logLevelCombo.SelectedItem != null
                ? (LogWriter.Level)logLevelCombo.SelectedItem
                : LogWriter.Level.INFO;
            // Team credentials are trimmed of surrounding whitespace. The email user and password
            // further down are stored untrimmed.
            ProgramStorage.ProgramConfig.TeamUser = teamUserBox.Text.Trim();
            ProgramStorage.ProgramConfig.TeamPassword = teamPasswordBox.Text.Trim();
            // The row limit is accepted only within 100 to 10000 inclusive, and anything else
            // falls back to 5000. For example, 50 becomes 5000 and 2500 stays 2500.
            ProgramStorage.ProgramConfig.DefaultRowLimit =
                rowLimitUpDown.Value >= 100 && rowLimitUpDown.Value <= 10000 ? (int)rowLimitUpDown.Value : 5000;

            // The combo index maps to the enum by position: 0 is Online, 1 is Offline and 2 is
            // Unknown. Any other index, including -1 when nothing is selected, is saved as Online.
            switch (internetStatusCombo.SelectedIndex)
            {
                case 0:
                    ProgramStorage.ProgramConfig.InternetStatus = InternetStatusEnum.Online;
                    break;
                case 1:
                    ProgramStorage.ProgramConfig.InternetStatus = InternetStatusEnum.Offline;
                    break;
                case 2:
                    ProgramStorage.ProgramConfig.InternetStatus = InternetStatusEnum.Unknown;
                    break;
                default:
                    ProgramStorage.ProgramConfig.InternetStatus = InternetStatusEnum.Online;
                    break;
            }

            // Index 0 means kilometres and 1 means miles. Every other index, including no
            // selection, falls back to kilometres.
            switch (distanceMetricCombo.SelectedIndex)
            {
                case 0:
                    ProgramStorage.ProgramConfig.DistanceMetric = DistanceMetricEnum.KM;
                    break;
                case 1:
                    ProgramStorage.ProgramConfig.DistanceMetric = DistanceMetricEnum.MI;
                    break;
                default:
                    ProgramStorage.ProgramConfig.DistanceMetric = DistanceMetricEnum.KM;
                    break;
            }

            // An empty path clears the attachment folder. Whitespace-only text is not treated as
            // empty here and goes on to the directory code below.
            if (string.IsNullOrEmpty(folderPathTextBox.Text))
            {
                ProgramStorage.ProgramConfig.AttachmentFolder = string.Empty;
            }
            else
            {
                // A missing folder is created on save. If the path is invalid or creation fails,
                // the setting is cleared and the exception is logged, and the rest of the save
                // carries on.
                try
                {
                    if (!Directory.Exists(folderPathTextBox.Text))
                        Directory.CreateDirectory(folderPathTextBox.Text);

                    ProgramStorage.ProgramConfig.AttachmentFolder = folderPathTextBox.Text;
                }
                catch (Exception ex)
                {
                    ProgramStorage.ProgramConfig.AttachmentFolder = string.Empty;
                    LogWriter.Write(ex, LogWriter.LogTarget.DEBUG, FrameworkLocalization.DEBUG_SETTINGS_GROUP,
                        FrameworkLocalization.DEBUG_SETTINGS_EVENT);
                }
            }

            // The map service is parsed from the combo's display text, so that text must match an
            // enum member name. Enum.TryParse is case-sensitive in this overload, and text that
            // does not parse falls back to GOOGLE.
            if (Enum.TryParse(mapServiceCombo.Text, out MapServiceEnum svc))
                ProgramStorage.ProgramConfig.MapService = svc;
            else
            {
                ProgramStorage.ProgramConfig.MapService = MapServiceEnum.GOOGLE;
            }

            // The backup and cluster flags below are plain checkbox copies into the global
            // configuration.
            ProgramStorage.ProgramConfig.BackupOnClosure = backupOnClosureBox.Checked;

            ProgramStorage.ProgramConfig.ClusterAwardParse = clusterAwardParseBox.Checked;
            ProgramStorage.ProgramConfig.ClusterWorkedBefore = clusterWorkedBeforeBox.Checked;
            ProgramStorage.ProgramConfig.CallsignRealtimeStats = AutoreloadStatOnCallEdited.Checked;

            ProgramStorage.ProgramConfig.UseClusterThrottling = useClusterThrottlingBox.Checked;
            ProgramStorage.ProgramConfig.DisableMapUpdateOnThrottling =
                disableMapUpdateOnThrottlingBox.Checked;

            ProgramStorage.ProgramConfig.CallsignCQFix = callsignCqFixBox.Checked;
            ProgramStorage.ProgramConfig.AskBeforeExit = askBeforeExitBox.Checked;
            // The two settings come from controls named dependentToggle and dependentCheck. Each
            // is stored independently of the other here.
            ProgramStorage.ProgramConfig.PerformCallsignCheckOnLeave =
                dependentToggle.Checked;
            ProgramStorage.ProgramConfig.SearchCallsignOnTab = dependentCheck.Checked;

            ProgramStorage.ProgramConfig.EnableDeprecatedModeSupport = deprecatedModeSupportBox.Checked;

            // The email settings come from controls with generic names. overrideTimeoutNumeric
            // supplies the SMTP port, overrideHostTextBox the password, and the first and second
            // override checkboxes the authentication and SSL flags.
            ProgramStorage.ProgramConfig.EmailEnabled = overrideCheckBox.Checked;
            ProgramStorage.ProgramConfig.EmailSenderAddress = tbEmailSender.Text.Trim();
            ProgramStorage.ProgramConfig.EmailSmtp = overrideThirdTextBox.Text.Trim();
            ProgramStorage.ProgramConfig.EmailSmtpPort = (int)overrideTimeoutNumeric.Value;
            ProgramStorage.ProgramConfig.EmailUseSSL = overrideSecondCheckBox.Checked;
            ProgramStorage.ProgramConfig.EmailAuthentication = overrideFirstCheckBox.Checked;
            ProgramStorage.ProgramConfig.EmailUser = tbEmailUser.Text;
            ProgramStorage.ProgramConfig.EmailPassword = overrideHostTextBox.Text;
            // The TLS 1.1, TLS 1.0, SSL3 and insecure-certificate permissions are plain checkbox
            // values in the global configuration.
            ProgramStorage.ProgramConfig.AllowTls1_1 = cbAllowTls11.Checked;
            ProgramStorage.ProgramConfig.AllowTls1_0 = allowTls10Box.Checked;
            ProgramStorage.ProgramConfig.AllowSSL3 = allowSsl3Box.Checked;
            ProgramStorage.ProgramConfig.AllowInsecureCerts = allowInsecureCertsBox.Checked;

            // Save User Configuration


            method = FrameworkLocalization.ConfigurationForm_Saving_ConfigurationData_;

            // Looks up the user configuration to edit. Everything from here on changes that object
            // in place.
            var uc = ProgramStorage.ProgramConfig.UserConfigs.Get(configurationGuid);

            // With no configuration for this GUID the method stops here. The global options above
            // have already been written, but nothing is passed to UserConfigs.Add.
            if (uc == null) return;

            // Stamps the configuration with the current program version id each time it is saved.
            uc.ConfigurationVersion = Constants.Log4OM2ProgramVersionId;

            uc.FriendlyDescription = shortcutNameBox.Text.Trim();

            method = FrameworkLocalization.ConfigurationForm_Setting_StationInformation;


            uc.StationCallsign = callsignBox.Text.Trim();

            uc.StationCountry = countryPicker.GetValue();

            // Locator and coordinates are replaced only when the grid square map holds valid
            // coordinates. Otherwise the previously stored values stay as they were.
            if (gridSquareMap.Coordinates.Valid)
            {
                uc.StationLocator = gridSquareMap.GridSquare;
                uc.StationCoordinates = gridSquareMap.Coordinates;
            }

            uc.Operator = tbOperator.Text.Trim();
            // The IARU region is read from a numeric control called intervalInput and truncated to
            // int.
            uc.IaruRegion = (int)intervalInput.Value;
            uc.OwnerCallsign = tbOwner.Text.Trim();
            uc.MyName = myNameBox.Text.Trim();
            uc.MyStreet = myStreetBox.Text.Trim();
            uc.MyCity = myCityBox.Text.Trim();
            uc.MyPostCode = myPostCodeBox.Text.Trim();
            uc.MyState = locationSelector.GetValue();
            uc.MyCounty = myCountyBox.Text.Trim();
            uc.StationConfigs = stationConfigList.GetValue();
            uc.MySig = mySigBox.Text.Trim();
            uc.MySigInfo = tbLocalityIotaSota.Text.Trim();
            // A null Value on the associations control stores an empty dictionary instead of
            // calling GetValue.
            uc.MyAssociations = associationsUpDown.Value != null
                ? associationsUpDown.GetValue()
                : new Dictionary<string, string>();
            // The external references are taken from the awards panel under their own stage label.
            method = FrameworkLocalization.ConfigurationForm_Setting_ExternalReferences;
            uc.MyReferences = awardsPanel.GetValue();
            method = FrameworkLocalization.ConfigurationForm_Setting_DatabaseInformation;

            // When no database connection control exists, a new default DatabaseConfiguration
            // replaces the stored one.
            if (databaseConnectionControl != null)
                uc.DbConfiguration = databaseConnectionControl.GetConfig();
            else
                uc.DbConfiguration = new DatabaseConfiguration();

            method = FrameworkLocalization.ConfigurationForm_Setting_Cluster_Alert_Sound;
            uc.ClusterAlertPlaySound = clusterAlertPlaySoundBox.Checked;

            // Sound 1 is the default when no option is checked. Each later check overwrites
            // earlier ones, so with several boxes ticked the last one in this sequence wins. For
            // example, soundOption5 alone gives 3, and soundOption2 ticked with anything else
            // gives 8.
            uc.ClusterAlertSound = 1;
            if (soundOption3.Checked) uc.ClusterAlertSound = 1;
            if (soundOption4.Checked) uc.ClusterAlertSound = 2;
            if (soundOption5.Checked) uc.ClusterAlertSound = 3;
            if (soundOption6.Checked) uc.ClusterAlertSound = 4;
            if (soundOption7.Checked) uc.ClusterAlertSound = 5;
            if (SoundFile6.Checked) uc.ClusterAlertSound = 6;
            if (soundOption1.Checked) uc.ClusterAlertSound = 7;
            if (soundOption2.Checked) uc.ClusterAlertSound = 8;

            // The numeric cluster limits are truncated from the up-down controls' decimal values
            // to int.
            uc.ClusterConfig.ClusterAutoStart = clusterAutoStartBox.Checked;
            uc.ClusterConfig.SuperclusterAutoStart = superclusterAutoStartBox.Checked;
            uc.ClusterConfig.ClusterServerAutoStart = clusterServerAutoStartBox.Checked;
            uc.ClusterConfig.ClusterGroup = chkClusterGroup.Checked;
            uc.ClusterConfig.ClusterServerPort = (int)clusterServerPortUpDown.Value;
            uc.ClusterConfig.ClusterMaxAge = (int)clusterMaxAgeUpDown.Value;
            uc.ClusterConfig.ClusterMaxCount = (int)clusterMaxCountUpDown.Value;
            uc.ClusterConfig.ClusterRulerMaxAge = (int)clusterRulerMaxAgeUpDown.Value;
            uc.ClusterConfig.ClusterRulerMaxCount = (int)clusterRulerMaxCountUpDown.Value;
            uc.ClusterConfig.ClusterBatch = (int)clusterBatchUpDown.Value;
            uc.ClusterConfig.SuperClusterMaxAge = (int)NudSuperClusterMaxAge.Value;


            // Cluster email notification
            uc.ClusterConfig.EmailNotificationEnabled = listEnableCheckBox.Checked;
            // The email notification list is rebuilt from the strings in the service list box.
            uc.ClusterConfig.EmailNotificationList = serviceListBox.GetStringList();

            // The notification hours are stored on the user configuration itself, not inside
            // ClusterConfig.
            uc.NotificationHours = notificationHoursControl.GetValues();
            
            // Each cluster highlight colour pair is taken from a sample label. Its ForeColor
            // becomes the text colour and its BackColor the background.
            uc.ClusterConfig.CountryNotWorkedFore =
                color_CountryNotWorked.ForeColor;
            uc.ClusterConfig.CountryNotWorkedBack =
                color_CountryNotWorked.BackColor;

            uc.ClusterConfig.CountryNotWorkedBmFore =
                color_CountryNotWorkedBmEmail.ForeColor;
            uc.ClusterConfig.CountryNotWorkedBmBack =
                color_CountryNotWorkedBmEmail.BackColor;

            uc.ClusterConfig.CountryWorkedFore =
                color_CountryWorked.ForeColor;
            uc.ClusterConfig.CountryWorkedBack =
                color_CountryWorked.BackColor;

            uc.ClusterConfig.StationNotWorkedFore =
                color_StationNotWorked.ForeColor;
            uc.ClusterConfig.StationNotWorkedBack =
                color_StationNotWorked.BackColor;

            uc.ClusterConfig.StationWorkedFore =
                color_StationWorked.ForeColor;
            uc.ClusterConfig.StationWorkedBack =
                color_StationWorked.BackColor;

            uc.ClusterConfig.StationWorkedSbFore =
                color_StationWorkedSameBand.ForeColor;
            uc.ClusterConfig.StationWorkedSbBack =
                color_StationWorkedSameBand.BackColor;

            uc.ClusterConfig.HighlightFore =
                color_Highlight.ForeColor;
            uc.ClusterConfig.HighlightBack =
                color_Highlight.BackColor;

            uc.ClusterConfig.StationWorkedSmFore =
                color_StationWorkedSameMode.ForeColor;
            uc.ClusterConfig.StationWorkedSmBack =
                color_StationWorkedSameMode.BackColor;

            uc.ClusterConfig.StationWorkedSbmFore =
                color_StationWorkedSameBandMode.ForeColor;
            uc.ClusterConfig.StationWorkedSbmBack =
                color_StationWorkedSameBandMode.BackColor;

            uc.ClusterConfig.StationWorkedStFore =
                color_StationWorkedSameType.ForeColor;
            uc.ClusterConfig.StationWorkedStBack =
                color_StationWorkedSameType.BackColor;

            uc.ClusterConfig.StationWorkedSbtFore =
                color_StationWorkedSameBandType.ForeColor;
            uc.ClusterConfig.StationWorkedSbtBack =
                color_StationWorkedSameBandType.BackColor;

            // The four radio buttons map to the cluster levels in the order checked here. If none
            // is checked, ClusterLevel keeps its previous value.
            if (clusterLevelZeroRadio.Checked)
                uc.ClusterConfig.ClusterLevel = ClusterStatusEnum.PRIVATE;
            else if (clusterLevelMinusOneRadio.Checked)
                uc.ClusterConfig.ClusterLevel = ClusterStatusEnum.PUBLIC;
            else if (clusterLevelOneRadio.Checked)
                uc.ClusterConfig.ClusterLevel = ClusterStatusEnum.MODERATE;
            else if (clusterLevelTwoRadio.Checked)
                uc.ClusterConfig.ClusterLevel = ClusterStatusEnum.BUSY;

            // The flood threshold is truncated from the decimal up-down value.
            uc.ClusterConfig.ClusterFloodThreshold = (int)numericUpDownClusterFlood.Value;


            method = FrameworkLocalization.ConfigurationForm_Setting_External_Sources_Preferences;

            // Each of the three source groups below is a chain of independent ifs, not else-ifs.
            // If several radios in a group report Checked, the last one tested wins, and if none
            // does, the previous source is kept.
            if (mergedRadio.Checked) uc.SecondaryExternalSource = ExternalSourcesEnum.NONE;

            if (alphaDetailRadio.Checked) uc.SecondaryExternalSource = ExternalSourcesEnum.CLUBLOG;

            if (gammaDetailRadio.Checked) uc.SecondaryExternalSource = ExternalSourcesEnum.CALLOOK_INFO;

            if (betaDetailRadio.Checked) uc.SecondaryExternalSource = ExternalSourcesEnum.QRZCOM;

            if (deltaDetailRadio.Checked) uc.SecondaryExternalSource = ExternalSourcesEnum.HAMQTH;

            if (epsilonDetailRadio.Checked)
                uc.SecondaryExternalSource = ExternalSourcesEnum.CLUBLOG_DATABASE;

            if (allInOneRadio.Checked) uc.PrimaryExternalSource = ExternalSourcesEnum.NONE;

            if (alphaRadio.Checked) uc.PrimaryExternalSource = ExternalSourcesEnum.CLUBLOG;

            if (gammaRadio.Checked) uc.PrimaryExternalSource = ExternalSourcesEnum.CALLOOK_INFO;

            if (betaRadio.Checked) uc.PrimaryExternalSource = ExternalSourcesEnum.QRZCOM;

            if (deltaRadio.Checked) uc.PrimaryExternalSource = ExternalSourcesEnum.HAMQTH;

            if (epsilonRadio.Checked)
                uc.PrimaryExternalSource = ExternalSourcesEnum.CLUBLOG_DATABASE;

            // The preferred lookup source offers only NONE, CLUBLOG, QRZCOM and CALLOOK_INFO. The
            // "Two" radio is tested after the "Three" radio.
            if (preferredSourceZeroRadio.Checked) uc.PreferredLookupSource = ExternalSourcesEnum.NONE;

            if (preferredSourceOneRadio.Checked) uc.PreferredLookupSource = ExternalSourcesEnum.CLUBLOG;

            if (preferredSourceThreeRadio.Checked)
                uc.PreferredLookupSource = ExternalSourcesEnum.QRZCOM;

            if (preferredSourceTwoRadio.Checked) uc.PreferredLookupSource = ExternalSourcesEnum.CALLOOK_INFO;

            // Lookup service credentials are trimmed. The HamCall DVD path below is kept exactly
            // as typed.
            uc.QRZCOMUser = qrzComUserBox.Text.Trim();
            uc.QRZCOMPassword = tbPasswdQrzcom.Text.Trim();
            uc.QRZCQUser = tbUserQrzcq.Text.Trim();
            uc.QRZCQPassword = qrzCqPasswordBox.Text.Trim();
            uc.HAMQTHUser = tbUserHamqth.Text.Trim();
            uc.HAMQTHPassword = primaryInput.Text.Trim();

            uc.HAMCALLUser = tbHamCallUser.Text.Trim();
            uc.HAMCALLPassword = hamCallPasswordBox.Text.Trim();
            uc.HAMCALLDvdPath = hamCallDvdPathCombo.Text;

            // The three option checkboxes map to ClubLog database use, profile image download and
            // CTY database use respectively.
            uc.UseClublogDatabase = secondOptionCheckBox.Checked;
            uc.DownloadProfileImage = fourthOptionCheckBox.Checked;
            uc.UseCTYDatabase = firstOptionCheckBox.Checked;


            // From here some stage labels are literal strings and others come from StringLookup by
            // numeric id. Either way they are used only as log context.
            method = "Saving LOGBOOK SYNC Data";

            uc.QRZCOMApiKey = qrzComApiKeyBox.Text.Trim();
            uc.QRZCOMAutoUpload = qrzComAutoUploadBox.Checked;
            // The forced callsign is upper-cased with the current culture after trimming.
            uc.QRZCOMForcedCallsign = qrzComForcedCallsignBox.Text.Trim().ToUpper();

            // hamqth logbook service
            method = StringLookup.GetString(-1050704420);
            uc.HAMQTHUploadCallsign = hamQthUploadCallsignBox.Text.Trim();
            uc.HAMQTHUploadUser = primaryCopyBox.Text.Trim();
            uc.HAMQTHUploadPassword = secondaryCopyBox.Text.Trim();
            uc.HAMQTHAutoUpload = hamQthAutoUploadBox.Checked;

            method = StringLookup.GetString(-1050705747);
            // The ClubLog upload settings are trimmed except for the auto-upload flag.
            uc.CLUBLOGUploadEmail = clubLogUploadEmailBox.Text.Trim();
            uc.CLUBLOGUploadPassword = clubLogUploadPasswordBox.Text.Trim();
            uc.CLUBLOGUploadCallsign = CLUBLOGUploadCallsign.Text.Trim();
            uc.CLUBLOGAutoUpload = clubLogAutoUploadBox.Checked;

            method = StringLookup.GetString(-1050716472);
            // The HRDLog user, code and flags are copied as shown.
            uc.HRDLOGUploadUser = hrdLogUploadUserBox.Text.Trim();
            uc.HRDLOGUploadCode = hrdLogUploadCodeBox.Text.Trim();
            uc.HRDLOGAutoUpload = hrdLogAutoUploadBox.Checked;
            uc.HRDLOGOnAir = hrdLogOnAirBox.Checked;


            method = "Saving EqSL Settings";
            // The eQSL credentials and QTH nickname are trimmed, and the two eQSL flags are copied
            // from checkboxes.
            uc.EQSLUploadUser = eqslUploadUserBox.Text.Trim();
            uc.EQSLUploadPassword = eqslUploadPasswordBox.Text.Trim();
            uc.EQSLQTHNickName = eqslQthNickNameBox.Text.Trim();
            uc.EQSLAutoUpload = eqslAutoUploadBox.Checked;
            uc.EQSLUpdateLocator = eqslUpdateLocatorBox.Checked;

            method = StringLookup.GetString(-1050704704);
            // The LoTW user comes from alternatePathBox and the station id from dataSourceCombo's
            // text. The TQSL paths and passwords are trimmed.
            uc.LOTWUser = alternatePathBox.Text.Trim();
            uc.LOTWPassword = lotwPasswordBox.Text.Trim();
            uc.LOTWExecutablePath = tbTqslLocation.Text.Trim();
            uc.LOTWTemporaryPath = tbTqslTemporaryFilePath.Text.Trim();
            uc.LOTWMyCall = lotwMyCallBox.Text.Trim();
            uc.LOTWStationId = dataSourceCombo.Text;
            uc.LOTWTQSLPassword = lotwTqslPasswordBox.Text.Trim();

            uc.LOTWAutoUpload = cbLOTWAutoUpload.Checked;
            uc.LOTWUpdateStationData = lotwUpdateStationDataBox.Checked;
            uc.LOTWLog = lotwLogBox.Checked;
            uc.LOTWTQSLInteractiveMode = lotwTqslInteractiveBox.Checked;

            // The upload status is N when the "not modified" radio is checked and M in every other
            // case.
            uc.LOTWUploadStatus = radioButtonNotModified.Checked ? SentStatusEnum.N : SentStatusEnum.M;

            method = "Saving additional dialog data";

            // Default confirmations are read through ColorSchemeEditor.GetConfirmations, whose
            // result is stored as is.
            uc.DefaultConfirmations = ColorSchemeEditor.GetConfirmations();
            uc.QslDefaultMessage = qslDefaultMessageBox.Text.Trim();

            // The confirmation view is rebuilt from scratch on each save. The selected items are
            // cast to ConfirmationTypeEnum, so the list must contain only those values.
            uc.ConfirmationView = new List<ConfirmationTypeEnum>();
            foreach (ConfirmationTypeEnum c in confirmationTypesList.SelectedItems)
                uc.ConfirmationView.Add(c);

            // An empty selection is saved as a single ALL entry, so the list never ends up empty.
            if (uc.ConfirmationView.Count == 0)
                uc.ConfirmationView.Add(ConfirmationTypeEnum.ALL);

            method = "Saving preferred bands";
            try
            {
                // Preferred bands are rebuilt from the checked items using their string form. With
                // none checked, the global band list object is assigned instead, so an empty
                // choice means all bands.
                uc.PreferredBands = new Bands();
                if (bandsList.CheckedListBox.CheckedItems.Count > 0)
                {
                    foreach (var band in bandsList.CheckedListBox.CheckedItems)
                        uc.PreferredBands.Add(band.ToString());
                }
                else
                {
                    uc.PreferredBands = ProgramStorage.TheBands;
                }
            }
            catch (Exception ex)
            {
                // A failure while saving bands is logged and the save continues. PreferredBands
                // may then be left as the new, partly filled Bands object.
                LogWriter.Write(method, ex, LogWriter.LogTarget.DEBUG, FrameworkLocalization.DEBUG_SETTINGS_GROUP,
                    FrameworkLocalization.DEBUG_SETTINGS_EVENT);
            }

            try
            {
                // Each checked mode is cloned before it is stored. With nothing checked, a clone
                // of the global mode list is used rather than the shared object.
                uc.PreferredModes = new Modes();
                if (modesList.CheckedListBox.CheckedItems.Count > 0)
                {
                    foreach (var mode in modesList.CheckedListBox.CheckedItems)
                        uc.PreferredModes.Add((Mode)((Mode)mode).Clone());

                    // The default digital mode text is added as an extra preferred mode only in
                    // the branch where some modes were checked explicitly.
                    if (!string.IsNullOrWhiteSpace(defaultDigitalModeCombo.Text))
                        uc.PreferredModes.AddMode(defaultDigitalModeCombo.Text);
                }
                else
                {
                    uc.PreferredModes = (Modes)ProgramStorage.TheModes.Clone();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Saving preferred modes", ex, LogWriter.LogTarget.DEBUG, FrameworkLocalization.DEBUG_SETTINGS_GROUP,
                    FrameworkLocalization.DEBUG_SETTINGS_EVENT);
            }

            // Grid statistics use a length of 4 when that radio is checked and 6 in every other
            // case.
            if (statisticGridFourRadio.Checked)
            {
                uc.StatisticGridLength = 4;
            }
            else
            {
                uc.StatisticGridLength = 6;
            }

            uc.SetStartTimeOnCallsignLeave = setStartTimeOnLeaveBox.Checked;
            uc.DelayedUpload = delayedUploadBox.Checked;
            uc.OverwriteGridSquare = chkOverwriteSquare.Checked;
            uc.RetrieveNameFromPrevious = retrieveNameFromPreviousBox.Checked;
            uc.ClearQsoOnFrequencyChange = clearQsoOnFrequencyChangeBox.Checked;

            // Log references and associations
            uc.Reference1 = reference1Combo.Text;
            uc.Reference2 = reference2Combo.Text;
            uc.Reference3 = reference3Combo.Text;
            uc.Reference4 = reference4Combo.Text;
            uc.Reference5 = reference5Combo.Text;
            uc.Reference6 = reference6Combo.Text;

            uc.Association1 = association1Combo.Text;
            uc.Association2 = association2Combo.Text;

            // VOACAP settings
            method = StringLookup.GetString(-1050702097);

            // The VOACAP enable flag and SNR come from generically named controls. The SNR is
            // truncated to int.
            uc.EnableVoacapCalculations = thirdOptionCheckBox.Checked;
            uc.VoacapSNR = (int)nupVoacapSNR.Value;

            // Bandwidth, noise figure and system losses keep the up-down controls' decimal values
            // without conversion.
            uc.VoacapBandWidthHz = presetLimitSpin.Value;
            uc.VoacapNoiseFiguredB = presetRetrySpin.Value;
            uc.VoacapTxSystemLosses = hopCountSpin.Value;
            uc.VoacapRxSystemLosses = hopCountSpin.Value;

            // The noise environment is parsed from the combo text by enum member name. Text that
            // does not parse is saved as ManMade_Residential.
            if (Enum.TryParse(noiseEnvironmentCombo.Text, out NoiseEnvironmentEnum ac))
                uc.VoacapNoiseEnvironment = ac;
            else
            {
                uc.VoacapNoiseEnvironment = NoiseEnvironmentEnum.ManMade_Residential;
                // force default in case of error. Must be visualized because there is no protection from cbox itself
            }

            // Blank or whitespace receive and transmit antenna names are replaced by DIPOLE.VOA.
            // Otherwise the combo text is stored unchanged.
            if (!string.IsNullOrWhiteSpace(bandCombo.Text))
                uc.VoacapRxAntennaId = bandCombo.Text;
            else
                uc.VoacapRxAntennaId = "DIPOLE.VOA"; // force default in case of empty combobox

            if (!string.IsNullOrWhiteSpace(modeCombo.Text))
                uc.VoacapTxAntennaId = modeCombo.Text;
            else
                uc.VoacapTxAntennaId = "DIPOLE.VOA"; // force default in case of empty combobox

            // Detailed cluster analysis and VOA output are plain checkbox copies.
            uc.VoacapDetailedClusterAnalysis = voacapDetailedClusterBox.Checked;
            uc.VoacapVoaOutput = autoDetectCheck.Checked;

            // Select Map
            method = StringLookup.GetString(-1050715782);
            // The map radios are tested as separate ifs, so the last checked one wins. If none is
            // checked, MapSelection and MapImage keep their old values. Every built-in map clears
            // MapImage.
            if (defaultImageRadio.Checked)
            {
                uc.MapSelection = MapEnum.G;
                uc.MapImage = string.Empty;
            }

            if (logoImageRadio.Checked)
            {
                uc.MapSelection = MapEnum.S;
                uc.MapImage = string.Empty;
            }

            if (qsoImageRadio.Checked)
            {
                uc.MapSelection = MapEnum.O;
                uc.MapImage = string.Empty;
            }

            if (mapImageRadio.Checked)
            {
                uc.MapSelection = MapEnum.P;
                uc.MapImage = string.Empty;
            }

            if (rbMapB.Checked)
            {
                uc.MapSelection = MapEnum.B;
                uc.MapImage = string.Empty;
            }

            // A custom map is accepted only if a file with the same name exists in the program's
            // user folder. Only the file name of the typed path is used: C:\maps\world.jpg is
            // looked up as world.jpg in that folder. If the file is missing, the G map is saved
            // instead.
            if (localFileRadio.Checked)
            {
                if (File.Exists(Path.Combine(Constants.Log4OM2UserFolder, Path.GetFileName(dbFileTextBox.Text))))
                {
                    uc.MapSelection = MapEnum.C;
                    uc.MapImage = Path.Combine(Constants.Log4OM2UserFolder, Path.GetFileName(dbFileTextBox.Text));
                }
                else
                {
                    uc.MapSelection = MapEnum.G;
                    uc.MapImage = string.Empty;
                    LogWriter.Write(
                        "Custom Map Image not found" +
                        Path.Combine(Constants.Log4OM2UserFolder, Path.GetFileName(dbFileTextBox.Text)) +
                        "\n Default Google Map used instead");
                }
            }

            method = "Saving CAT Information";
            // The CAT engine is parsed from the combo text. Text that does not parse is saved as
            // NONE and a message is logged.
            if (Enum.TryParse(catEngineCombo.Text, out CATSoftwareEnum assignee))
                uc.CATConfiguration.CatEngine = assignee;
            else
            {
                uc.CATConfiguration.CatEngine = CATSoftwareEnum.NONE;
                LogWriter.Write(
                    "Wrong Cat Engine saved in configuration, use the default one (NONE)");
            }

            uc.CATConfiguration.CatAutostart = catAutostartBox.Checked;
            // The CAT delay is truncated to int. The SSB-side inversion flags are stored
            // separately for CW, phone and digital.
            uc.CATConfiguration.CatDelay = (int)catDelayUpDown.Value;

            uc.CATConfiguration.CatInvertSSBSideCW = SSBsideInvertCW.Checked;
            uc.CATConfiguration.CatInvertSSBSidePHONE = invertSsbPhoneBox.Checked;
            uc.CATConfiguration.CatInvertSSBSideDIGITAL = invertSsbDigitalBox.Checked;

            uc.CATConfiguration.CatInvertFreqMode = invertFreqModeBox.Checked;
            uc.CATConfiguration.CatDIGITALEnabled = catDigitalEnabledBox.Checked;

            uc.CATConfiguration.ApplyOffsetToSpot = applyOffsetToSpotBox.Checked;
            // The frequency offsets are taken as the offsets control's Offsets value.
            uc.CATConfiguration.Offsets = offsetsControl.Offsets;

            // GetType() == typeof(Mode) accepts only an exact Mode instance, not a derived type.
            // That mode is cloned before storing. Any other selection, or none, saves a new RTTY
            // mode.
            if (defaultDigitalModeCombo.SelectedItem != null && defaultDigitalModeCombo.SelectedItem.GetType() == typeof(Mode))
                uc.CATConfiguration.DefaultDigitalMode = (Mode)((Mode)defaultDigitalModeCombo.SelectedItem).Clone();
            else uc.CATConfiguration.DefaultDigitalMode = new Mode("RTTY");

            uc.EnablePttKey = winProcessCheckBox.Checked;
            uc.PttToggleMode = pttToggleModeBox.Checked;
            // If either text box is empty, both PTT values fall back to the fixed pair 86 and V.
            // Otherwise the key value is the label text and the key character is the first
            // character of processNameBox.
            if (string.IsNullOrEmpty(processNameBox.Text) || string.IsNullOrEmpty(keyCodeLabel.Text))
            {
                uc.PttKeyValue = "86";
                uc.PttKeyChar = @"V";
            }
            else
            {
                uc.PttKeyValue = keyCodeLabel.Text.ToString();
                uc.PttKeyChar = processNameBox.Text[0].ToString();
            }


            // The driver list is emptied and rebuilt on every save, so drivers not added below are
            // dropped.
            uc.CATConfiguration.CATDrivers.Clear();

            // The driver settings control's values are cloned. The clone is kept only when it is
            // configured for the LP4NG USB CAT software.
            var lp41 = (CATDriverConfiguration)catDriverSettingsControl.SaveValues().Clone();
            if (lp41.CATSoftware == CATSoftwareEnum.LP4NG_USB_CAT)
                uc.CATConfiguration.CATDrivers.Add(lp41);

            // A SmartSDR driver entry is always added, carrying only the
            // disconnect-at-first-message flag.
            var sa = new CATDriverConfiguration(CATSoftwareEnum.SMARTSDR_CAT)
            {
                DisconnectAtFirstMessage = disconnectAtFirstMessageBox.Checked
            };
            uc.CATConfiguration.CATDrivers.Add(sa);

            // A Ham Radio Deluxe driver entry is always added, with the trimmed network address,
            // port, spot display flag and spot colour.
            var hrd = new CATDriverConfiguration(CATSoftwareEnum.HAMRADIODELUXE_NG)
            {
                RadioNetworkAddress = radioNetworkAddressBox.Text.Trim(),
                RadioNetworkPort = (int)radioNetworkPortUpDown.Value,
                ShowSpot = showSpotBox.Checked,
                SpotColor = pnlHrdSkyCommanderSpotColor.ForeColor
            };
            uc.CATConfiguration.CATDrivers.Add(hrd);

            // The integer and decimal display colours come from the ForeColor of the two sample
            // labels.
            uc.CATConfiguration.ColorIntegers = colorLightLabel.ForeColor;
            uc.CATConfiguration.ColorDecimal = colorLightDecimalLabel.ForeColor;

            method = "Saving Backup Information";

            // A blank or whitespace backup folder is stored as empty rather than as the typed
            // whitespace.
            if (!string.IsNullOrWhiteSpace(backupFolderBox.Text))
                uc.BackupFolder = backupFolderBox.Text;
            else
                uc.BackupFolder = string.Empty;

            uc.BackupAlternateEnabled = backupAlternateEnabledBox.Checked;
            // Without an alternate folder, alternate backups are switched off, overriding the
            // checkbox read just above.
            if (!string.IsNullOrWhiteSpace(backupFolderAlternateBox.Text))
                uc.BackupFolderAlternate = backupFolderAlternateBox.Text;
            else
            {
                uc.BackupFolderAlternate = string.Empty;
                uc.BackupAlternateEnabled = false;
            }

            // Rotation counts are truncated to int. The zip and native flags are kept separately
            // for the main and alternate backups.
            uc.BackupRotation = (int)backupRotationUpDown.Value;
            uc.BackupRotationAlternate = (int)nupBackupRotationAlt.Value;
            uc.BackupRotationAlternateEnabled = backupRotationAlternateEnabledBox.Checked;

            uc.ZipBackup = zipBackupBox.Checked;
            uc.ZipAlternateBackup = zipAlternateBackupBox.Checked;

            uc.NativeBackup = nativeBackupBox.Checked;
            uc.NativeAlternateBackup = nativeAlternateBackupBox.Checked;

            method = "Saving Shared Listener Information";
            // Connections are rebuilt from the inbound, outbound and inbound-proxy lists, in that
            // order, with checked items before unchecked ones. Only items whose exact type is
            // ProgramConnection are kept. Checked items are cloned and marked enabled.
            uc.Connections = new ProgramConnections();
            foreach (var element in inboundConnections.GetCheckedItems())
                if (element.GetType() == typeof(ProgramConnection))
                {
                    var p = (ProgramConnection)((ProgramConnection)element).Clone();
                    p.Enabled = true;
                    uc.Connections.Add(p);
                }

            // Unchecked inbound items are cast and stored directly with Enabled set to false.
            foreach (var element in inboundConnections.GetUncheckedItems())
                if (element.GetType() == typeof(ProgramConnection))
                {
                    var p = (ProgramConnection)element;
                    p.Enabled = false;
                    uc.Connections.Add(p);
                }

            // Outbound checked items are cloned and enabled, the same way as the inbound ones.
            foreach (var element in outboundConnections.GetCheckedItems())
                if (element.GetType() == typeof(ProgramConnection))
                {
                    var p = (ProgramConnection)((ProgramConnection)element).Clone();
                    p.Enabled = true;
                    uc.Connections.Add(p);
                }

            // Unchecked outbound items are stored with Enabled set to false.
            foreach (var element in outboundConnections.GetUncheckedItems())
                if (element.GetType() == typeof(ProgramConnection))
                {
                    var p = (ProgramConnection)element;
                    p.Enabled = false;
                    uc.Connections.Add(p);
                }

            // Checked proxy entries are cloned and enabled.
            foreach (var element in inboundProxyConnections.GetCheckedItems())
                if (element.GetType() == typeof(ProgramConnection))
                {
                    var p = (ProgramConnection)((ProgramConnection)element).Clone();
                    p.Enabled = true;
                    uc.Connections.Add(p);
                }

            // Unchecked proxy entries are stored with Enabled set to false.
            foreach (var element in inboundProxyConnections.GetUncheckedItems())
                if (element.GetType() == typeof(ProgramConnection))
                {
                    var p = (ProgramConnection)element;
                    p.Enabled = false;
                    uc.Connections.Add(p);
                }

            // The remote control flags and listening port come from the advanced controls.
            uc.RemoteControlEnabled = enableAdvancedCheckBox.Checked;
            uc.RemoteControlPort = (int)remotePortUpDown.Value;
            uc.RemoteControlTimedDataOutputEnabled = advancedSecondCheckBox.Checked;
            uc.RemoteControlDataOutputEnabled = advancedFirstCheckBox.Checked;


            // An address that FWUtils.ValidateIPv4 rejects is replaced by the loopback address
            // 127.0.0.1.
            if (FWUtils.ValidateIPv4(advancedText.Text))
                uc.RemoteControlAddress = advancedText.Text;
            else uc.RemoteControlAddress = "127.0.0.1";

            uc.RemoteControlBroadcast = secondaryRadioButton.Checked;
            // The output port may not equal the listening port. If they match it is moved up by
            // one: with both set to 5000, the output port becomes 5001.
            uc.RemoteControlOutputPort = advancedTimeoutNumeric.Value != remotePortUpDown.Value
                ? (int)advancedTimeoutNumeric.Value
                : (int)advancedTimeoutNumeric.Value + 1;


            method = "Saving Rotator settings";

            // Network is tested before serial, so serial wins if both report checked. If neither
            // is checked, the stored rotator type stays.
            if (radioButtonNetwork.Checked) uc.RotatorType = RotatorTypeEnum.NETWORK;

            if (rotatorTypeOneRadio.Checked) uc.RotatorType = RotatorTypeEnum.SERIAL;

            uc.RotatorSendAzimuth = rotatorSendAzimuthBox.Checked;
            uc.RotatorSendElevation = rotatorSendElevationBox.Checked;

            uc.PstRotatorSendCallsign = cbSendCallsign.Checked;
            uc.PstRotatorSendFrequency = pstRotatorSendFrequencyBox.Checked;
            // The SteppIR radio number is truncated to int from the up-down control.
            uc.PstRotatorSteppIRRadio = (int)steppIrRadioUpDown.Value;


            method = "Saving Adif Monitor settings";
            
            // The enabled flag is saved before reconciliation, so it is kept even if the monitor
            // list update below throws.
            uc.AdifMonitorEnabled = adifMonitorEnabledBox.Checked;
            try
            {
                // Walks the stored monitors backwards so that RemoveAt does not shift entries not
                // yet visited. Here "exist" starts true and stays true only when no list item has
                // the same AdifMonitorId, and such stored monitors are removed.
                for (var i = uc.AdifMonitorList.Count - 1; i >= 0; i--)
                {
                    var exist = true;
                    for (var j = adifMonitorList.CheckedListBox.Items.Count - 1; j >= 0; j--)
                        if (((AdifMonitor)adifMonitorList.CheckedListBox.Items[j]).AdifMonitorId ==
                            uc.AdifMonitorList[i].AdifMonitorId)
                        {
                            // For a match, the read position is copied from the list item.
                            // LastUpdated is cleared only when the list item's value is null, and
                            // a non-null value leaves the stored one unchanged. Enabled follows
                            // the item's check state.
                            var f = ((AdifMonitor)adifMonitorList.CheckedListBox.Items[j]).LastCharacterRead;
                            if (f != uc.AdifMonitorList[i].LastCharacterRead)
                                uc.AdifMonitorList[i].LastCharacterRead = f;
                            var g = ((AdifMonitor)adifMonitorList.CheckedListBox.Items[j]).LastUpdated;
                            if (g == null)
                                uc.AdifMonitorList[i].LastUpdated = null;
                            uc.AdifMonitorList[i].Enabled = adifMonitorList.CheckedListBox.GetItemChecked(j);

                            exist = false;
                            break;
                        }

                    if (exist)
                        uc.AdifMonitorList.RemoveAt(i);
                }

                // Then every list item whose id is not yet stored is appended, including unchecked
                // ones. New items keep whatever Enabled value they already carry, since only
                // matched monitors take the check state.
                foreach (var o in adifMonitorList.CheckedListBox.Items)
                {
                    var exist = false;
                    foreach (var z in uc.AdifMonitorList)
                        if (((AdifMonitor)o).AdifMonitorId == z.AdifMonitorId)
                        {
                            exist = true;
                            break;
                        }

                    if (!exist)
                        uc.AdifMonitorList.Add((AdifMonitor)o);
                }
            }
            catch (Exception ex)
            {
                // A failure during reconciliation is logged and the save continues, which can
                // leave the monitor list partly updated.
                LogWriter.Write(method, ex, LogWriter.LogTarget.DEBUG,
                    FrameworkLocalization.DEBUG_SETTINGS_GROUP, FrameworkLocalization.DEBUG_SETTINGS_EVENT);
            }
            
            // The path is stored as typed. Output is forced off when the path is empty, whatever
            // the checkbox says.
            uc.AdifOutputFile = adifOutputFileBox.Text;

            if (string.IsNullOrEmpty(adifOutputFileBox.Text))
                uc.AdifOutputEnabled = false;
            else
                uc.AdifOutputEnabled = cbEnableAdifOutput.Checked;

            // The ADIF web-send flag and connection list come from their own controls.
            uc.AdifWebSendEnabled = adifWebSendBox.Checked;
            uc.AdifWebConnectionsList = adifWebConnectionsControl.GetValue();

            method = "Saving Audio Information";
            
            try
            {
                // Each device combo must hold KeyValuePair<string,int> items. A null selection
                // cannot be unboxed and throws, which skips the remaining devices and the audio
                // files. The catch below then logs the error.
                uc.ReceiveDevice = ((KeyValuePair<string, int>)receiveDeviceCombo.SelectedItem).Value;
                uc.TransmitDevice = ((KeyValuePair<string, int>)transmitDeviceCombo.SelectedItem).Value;
                uc.RecordDevice = ((KeyValuePair<string, int>)recordDeviceCombo.SelectedItem).Value;
                uc.PlayDevice = ((KeyValuePair<string, int>)playDeviceCombo.SelectedItem).Value;

                // The dictionary is created if missing, so the null-conditional calls after this
                // line always have an object.
                if (uc.AudioFiles == null)
                    uc.AudioFiles = new Dictionary<int, string>();

                uc.AudioFiles?.Clear();
                // Sample slots are keyed 1 to 6 from the text boxes named txtSampleFile1 to
                // txtSampleFile6. Blank slots are left out, so keys can have gaps, for example
                // only 2 and 5.
                for (var i = 1; i <= 6; i++)
                    if (!string.IsNullOrEmpty(((TextBox)audioPanel.Controls["txtSampleFile" + i]).Text.Trim()))
                        uc.AudioFiles?.Add(i, ((TextBox)audioPanel.Controls["txtSampleFile" + i]).Text.Trim());
            }
            catch (Exception ex)
            {
                LogWriter.Write(method, ex, LogWriter.LogTarget.DEBUG,
                    FrameworkLocalization.DEBUG_SETTINGS_GROUP, FrameworkLocalization.DEBUG_SETTINGS_EVENT);
            }


            // The exclusion list is replaced by the strings in the right-hand list box of the
            // award exclusion control.
            uc.ExcludedAwardsList.Clear();
            uc.ExcludedAwardsList = awardExclusionControl.RightListBox.Items.Cast<string>().ToList();

            // Each KML colour is stored under its Q3dUtils key from the BackColor of its sample
            // panel. Setting through the indexer replaces any existing entry for that key.
            uc.KmlColors[Q3dUtils.KML_PATH_COLOR] = kmlColorOnePanel.BackColor;
            uc.KmlColors[Q3dUtils.KML_ACTSAT_COLOR] = kmlColorTwoPanel.BackColor;
            uc.KmlColors[Q3dUtils.KML_MYLOC_COLOR] = kmlColorThreePanel.BackColor;
            uc.KmlColors[Q3dUtils.KML_SUNLIT_COLOR] = kmlColorFourPanel.BackColor;
            uc.KmlColors[Q3dUtils.KML_EIND_COLOR] = pnlColorKmlEind.BackColor;
            uc.KmlColors[Q3dUtils.KML_LINPATH_COLOR] = kmlColorSixPanel.BackColor;
            uc.KmlColors[Q3dUtils.KML_ACQPTH_COLOR] = kmlColorSevenPanel.BackColor;
            uc.KmlColors[Q3dUtils.KML_FOOTPRINT_COLOR] = kmlColorEightPanel.BackColor;
            uc.KmlColors[Q3dUtils.KML_PROJ_GRN5] = pnlColorKmlGrn5.BackColor;
            uc.KmlColors[Q3dUtils.KML_PROJ_GRN] = kmlColorTenPanel.BackColor;
            uc.Show3DGrids = show3DGridsBox.Checked;

            // The web page settings are whatever BuildConfiguration returns.
            uc.WebPages = BuildConfiguration();

            // The keyer software is parsed from the combo text by enum name. Text that does not
            // parse is saved as NONE and a message is logged.
            if (Enum.TryParse(comboKeyerSoftware.Text, out KeyerSoftwareEnum ssf))
                uc.KeyerSoftware = ssf;
            else
            {
                uc.KeyerSoftware = KeyerSoftwareEnum.NONE;
                LogWriter.Write(
                    "Wrong CW Keyer Software in configuration, use the default one (NONE)");
            }

            uc.CWKeyerEscapeClearQso = cwKeyerEscapeClearQsoBox.Checked;

            uc.WeatherEngineEnabled = weatherEngineEnabledBox.Checked;
            // The weather station is stored as a clone of currentStation.
            uc.CurrentWeatherStation = (WeatherStation)currentStation.Clone();

            // The Cloudlog URL and API key are trimmed, and the station id is truncated to int.
            uc.CloudlogEnabled = cloudlogEnabledBox.Checked;
            uc.CloudlogUrl = cloudlogUrlBox.Text.Trim();
            uc.CloudlogApiKey = cloudlogApiKeyBox.Text.Trim();
            uc.CloudlogStationId = (int)nudCloudlogStationId.Value;

            uc.EnableClubMembershipList = clubMembershipListBox.Checked;
            // The club configurations are stored before the background refresh, which runs only if
            // the control reports changed data.
            uc.ClubConfig = clubConfigControl.GetConfigurations();

            if (clubConfigControl.DataUpdated)
            {
                // The membership database update is started on the thread pool and not awaited, so
                // the save returns before it finishes.
                Task.Run(async () =>
                {
                    await Task.Run(() => InitTask.UpdateMembershipListDatabase());
                });
            }

            // Hands the edited configuration back to UserConfigs.Add. This is reached only when
            // nothing above threw past its own local catch.
            ProgramStorage.ProgramConfig.UserConfigs.Add(uc);
        }
        catch (Exception ex)
        {
            // Any exception not caught earlier ends the save here. It is logged with the last
            // stage label. Values already assigned to ProgramConfig or the user configuration stay
            // assigned, but Add is not called.
            LogWriter.Write(method, ex, LogWriter.LogTarget.DEBUG, FrameworkLocalization.DEBUG_SETTINGS_GROUP,
                FrameworkLocalization.DEBUG_SETTINGS_EVENT);
        }
    }
}
