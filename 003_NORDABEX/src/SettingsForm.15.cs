/*
 * Fills the settings form from stored configuration. It first loads the program-wide values from
 * ProgramStorage.ProgramConfig, then the station configuration found under the given key. While it
 * fills the controls, the country-change handler and the map-preview handlers are detached, so
 * setting a value does not start the work those handlers do. Each handler is reattached in a
 * finally block. Several sections have their own try/catch that logs and moves on, so a bad value
 * there does not stop later sections. Any other exception goes to the outer catch, which logs it
 * and leaves the remaining controls as they were. Stored values that are out of range or not found
 * in a list are mapped to fallbacks in several places.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    /// <summary>
    /// The only await is the award-list refresh, and it happens only for a valid station country.
    /// Everything before that point runs synchronously when the method is called. The rest
    /// continues after that refresh completes. A stationKey that UserConfigs.Get does not resolve
    /// still fills the program-wide fields before returning.
    /// </summary>
    private async Task LoadSettingsAsync(string stationKey)
    {
        try
        {
            // The wait cursor is set first and put back to the default in the outer finally block.
            // That block runs even on the early return or after an exception.
            this.Cursor = Cursors.WaitCursor;
            // Detaching ApplyCountryAsync here keeps countryPicker.SetValue, further down, from
            // firing it while the form is being filled. The outer finally block reattaches it, so
            // it is detached on every path through the method. Removing a delegate that is not
            // subscribed does nothing in C#.
            countryPicker.CountryValueChangedEvent -= ApplyCountryAsync;
            // ClearForm runs before any control is set, so whatever it resets is then overwritten
            // by the loaded values that follow.
            ClearForm();
            chkVersionCheck.Checked = ProgramStorage.ProgramConfig.CheckForUpdates;
            subOptionCheck.Checked = ProgramStorage.ProgramConfig.CheckForBetaUpdates;
            ckReportUsageData.Checked = ProgramStorage.ProgramConfig.ReportUsageData;
            // Team credentials are trimmed before display. A null stored value would throw here,
            // and the outer catch would then skip every field after this one.
            txtTeamUser.Text = ProgramStorage.ProgramConfig.TeamUser.Trim();
            txtTeamPassword.Text = ProgramStorage.ProgramConfig.TeamPassword.Trim();
            // Any DefaultRowLimit outside 100..10000 is shown as 5000. For example, 50 or 20000
            // becomes 5000, while 2500 is kept as is.
            nudRowLimit.Value = ProgramStorage.ProgramConfig.DefaultRowLimit > 10000 ||
                                ProgramStorage.ProgramConfig.DefaultRowLimit < 100
                ? 5000
                : ProgramStorage.ProgramConfig.DefaultRowLimit;
            // FindStringExact returns -1 when no item matches, and setting SelectedIndex to -1
            // clears the selection. The check below therefore falls back to the first entry. The
            // catch also falls back to the first entry if the lookup or assignment throws.
            try
            {
                cbLogLevel.SelectedIndex = cbLogLevel.FindStringExact(ProgramStorage.ProgramConfig.DefaultLogLevel.ToString());
                if (cbLogLevel.SelectedIndex == -1)
                {
                    cbLogLevel.SelectedIndex = 0;
                }
            }
            catch
            {
                cbLogLevel.SelectedIndex = 0;
            }

            // The attachment folder is shown only if it is set and still exists on disk. A folder
            // that has since been deleted shows as an empty path.
            if (!string.IsNullOrEmpty(ProgramStorage.ProgramConfig.AttachmentFolder) && Directory.Exists(ProgramStorage.ProgramConfig.AttachmentFolder))
            {
                folderPathTextBox.Text = ProgramStorage.ProgramConfig.AttachmentFolder;
            }
            else
            {
                folderPathTextBox.Text = string.Empty;
            }

            // The combo positions are 0 for None, 1 for Reachable and 2 for Auto. Any other stored
            // value selects index 0, the same as None.
            switch (ProgramStorage.ProgramConfig.InternetStatus)
            {
                case InternetStatusEnum.Auto:
                    cbNetworkStatus.SelectedIndex = 2;
                    break;

                case InternetStatusEnum.None:
                    cbNetworkStatus.SelectedIndex = 0;
                    break;

                case InternetStatusEnum.Reachable:
                    cbNetworkStatus.SelectedIndex = 1;
                    break;

                default:
                    cbNetworkStatus.SelectedIndex = 0;
                    break;
            }

            // There is no default case here. A value other than Kilometers or Miles leaves
            // cbDistanceMetric as it was after ClearForm.
            switch (ProgramStorage.ProgramConfig.DistanceMetric)
            {
                case DistanceMetricEnum.Kilometers:
                    cbDistanceMetric.SelectedIndex = 0;
                    break;

                case DistanceMetricEnum.Miles:
                    cbDistanceMetric.SelectedIndex = 1;
                    break;
            }

            // The map service is passed to SetValue by its enum name as text.
            cbMapService.SetValue(ProgramStorage.ProgramConfig.MapService.ToString());
            cbBackupOnClosure.Checked = ProgramStorage.ProgramConfig.BackupOnClosure;
            chkClAwardParse.Checked = ProgramStorage.ProgramConfig.ClusterAwardParse;
            chkClWorkedBefore.Checked = ProgramStorage.ProgramConfig.ClusterWorkedBefore;
            chkCallsignRealtimeStats.Checked = ProgramStorage.ProgramConfig.CallsignRealtimeStats;
            chkClusterThrottling.Checked = ProgramStorage.ProgramConfig.UseClusterThrottling;
            chkClusterThrottlingDisableMapUpdate.Checked = ProgramStorage.ProgramConfig.DisableMapUpdateOnThrottling;
            chkEnableCallsignInputFixing.Checked = ProgramStorage.ProgramConfig.CallsignCQFix;
            chkAskBeforeExit.Checked = ProgramStorage.ProgramConfig.AskBeforeExit;
            dependentToggle.Checked = ProgramStorage.ProgramConfig.PerformCallsignCheckOnLeave;
            chkEnableDeprecatedModeSupport.Checked = ProgramStorage.ProgramConfig.EnableDeprecatedModeSupport;
            // dependentCheck takes SearchCallsignOnTab only when PerformCallsignCheckOnLeave is
            // set. For example, with PerformCallsignCheckOnLeave false and SearchCallsignOnTab
            // true, the box is shown unchecked.
            if (ProgramStorage.ProgramConfig.PerformCallsignCheckOnLeave)
            {
                dependentCheck.Checked = ProgramStorage.ProgramConfig.SearchCallsignOnTab;
            }
            else
            {
                dependentCheck.Checked = false;
            }

            // Mail Page
            overrideCheckBox.Checked = ProgramStorage.ProgramConfig.EmailEnabled;
            tbFromEmailAddress.Text = ProgramStorage.ProgramConfig.EmailSenderAddress;
            overrideThirdTextBox.Text = ProgramStorage.ProgramConfig.EmailSmtp;
            // The SMTP port is assigned straight to NumericUpDown.Value, unlike the cluster values
            // later on, which go through SafeValue. A port outside the control's Minimum..Maximum
            // throws ArgumentOutOfRangeException, which is caught by the outer handler.
            overrideTimeoutNumeric.Value = ProgramStorage.ProgramConfig.EmailSmtpPort;
            overrideSecondCheckBox.Checked = ProgramStorage.ProgramConfig.EmailUseSSL;
            overrideFirstCheckBox.Checked = ProgramStorage.ProgramConfig.EmailAuthentication;
            tbSmtpUser.Text = ProgramStorage.ProgramConfig.EmailUser;
            overrideHostTextBox.Text = ProgramStorage.ProgramConfig.EmailPassword;
            chkAllowTls1_1.Checked=ProgramStorage.ProgramConfig.AllowTls1_1;
            chkAllowTls1_0.Checked = ProgramStorage.ProgramConfig.AllowTls1_0;
            chkAllowSSL30.Checked = ProgramStorage.ProgramConfig.AllowSSL3;
            chkAllowInsecureCerts.Checked = ProgramStorage.ProgramConfig.AllowInsecureCerts;
            // Station Page
            var lastcfg = ProgramStorage.ProgramConfig.UserConfigs.Get(stationKey);
            // With no station configuration for the key, only the program-wide fields above are
            // filled. The outer finally block still resets the cursor, calls
            // ClusterPropertiesValuesRequired and reattaches the country handler.
            if (lastcfg == null)
            {
                return;
            }

            // The friendly description is cut to the text box's MaxLength so that a longer stored
            // value still fits.
            shortcutNameBox.Text = FwStrings.TruncateString(lastcfg.FriendlyDescription, shortcutNameBox.MaxLength);
            callsignBox.Text = lastcfg.StationCallsign;
            countryPicker.SetValue(lastcfg.StationCountry, true);
            // Dxcc is set on uccUserState1 here, before its state value is set further down.
            uccUserState1.Dxcc = lastcfg.StationCountry.Dxcc;
            if (lastcfg.StationCountry.Valid)
            {
                // The award list is refreshed only for a valid country. This is the method's only
                // await.
                await uccAwardList1.RefreshAwardList(lastcfg.StationCountry.Dxcc);
            }

            // GridSquare is always copied. The coordinates are applied only when
            // StationCoordinates is valid, and the same value goes to both StationCoordinates and
            // Coordinates.
            gridSquareMap.GridSquare = lastcfg.StationLocator;
            if (lastcfg.StationCoordinates.Valid)
            {
                gridSquareMap.StationCoordinates = lastcfg.StationCoordinates;
                gridSquareMap.Coordinates = lastcfg.StationCoordinates;
            }

            cbOperator.Text = lastcfg.Operator;
            // An IaruRegion the control cannot accept makes the Value assignment throw. The catch
            // logs the rejected value and shows 1 instead.
            try
            {
                intervalInput.Value = lastcfg.IaruRegion;
            }
            catch
            {
                LogWriter.Write($"Error assigning IARU value of {lastcfg.IaruRegion.ToString()} Defaulting to IARU 1");
                intervalInput.Value = 1;
            }
            cbOwner.Text = lastcfg.OwnerCallsign;
            // The address fields are trimmed before display. A null value would throw, and the
            // outer catch would skip every remaining field.
            cbName.Text = lastcfg.MyName.Trim();
            cbStreet.Text = lastcfg.MyStreet.Trim();
            cbCity.Text = lastcfg.MyCity.Trim();
            cbPostCode.Text = lastcfg.MyPostCode.Trim();
            // The state goes through uccUserState1.SetValue, after the Dxcc assignment above.
            uccUserState1.SetValue(lastcfg.MyState);
            cbCounty.Text = lastcfg.MyCounty.Trim();
            uccConfigTree1.SetValue(lastcfg.StationConfigs);

            cbMySig.Text = lastcfg.MySig.Trim();
            cbMySigInfo.Text = lastcfg.MySigInfo.Trim();
            uccWWFF1.Value = lastcfg.MyAssociations;
            uccAwardList1.SetValue(lastcfg.MyReferences);

            // The database type is chosen in three tiers: first the stored type, then
            // Constants.DefaultDatabase, then the first item. For example, a stored type missing
            // from the list falls to the default type, and if that is missing too it falls to
            // index 0. An empty list only logs a warning and selects nothing.
            if (cbStationDefaultDatabaseType.Items.Count > 0)
            {
                cbStationDefaultDatabaseType.SelectedIndex = cbStationDefaultDatabaseType.FindStringExact(lastcfg.DbConfiguration.DatabaseType.ToString());
                if (cbStationDefaultDatabaseType.SelectedIndex == -1)
                {
                    cbStationDefaultDatabaseType.SelectedIndex = cbStationDefaultDatabaseType.FindStringExact(Constants.DefaultDatabase.ToString());
                    if (cbStationDefaultDatabaseType.SelectedIndex == -1)
                    {
                        cbStationDefaultDatabaseType.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                LogWriter.Write("Cannot find database types!", LogWriter.Level.warning);
            }

            chkClusterAlertPlaySound.Checked = lastcfg.ClusterAlertPlaySound;
            int soundValue = lastcfg.ClusterAlertSound;
            // Stored sound numbers 1 to 8 each map to one radio button. Any other value, such as 0
            // or 9, checks soundOption3, the same as 1.
            switch (soundValue)
            {
                case 1:
                    soundOption3.Checked = true;
                    break;

                case 2:
                    soundOption4.Checked = true;
                    break;

                case 3:
                    soundOption5.Checked = true;
                    break;

                case 4:
                    soundOption6.Checked = true;
                    break;

                case 5:
                    soundOption7.Checked = true;
                    break;

                case 6:
                    chkClusterAlertSound6.Checked = true;
                    break;

                case 7:
                    soundOption1.Checked = true;
                    break;

                case 8:
                    soundOption2.Checked = true;
                    break;

                default:
                    soundOption3.Checked = true;
                    break;
            }

            // Cluster
            listEnableCheckBox.Checked = lastcfg.ClusterConfig.EmailNotificationEnabled;
            serviceListBox.SetStringList(lastcfg.ClusterConfig.EmailNotificationList);
            chkClusterAutoStart.Checked = lastcfg.ClusterConfig.ClusterAutoStart;
            chkSuperClusterAutostart.Checked = lastcfg.ClusterConfig.SuperclusterAutoStart;
            chkClusterServerAutoStart.Checked = lastcfg.ClusterConfig.ClusterServerAutoStart;
            chkClusterGroup.Checked = lastcfg.ClusterConfig.ClusterGroup;
            // The cluster numeric values go through SafeValue rather than assigning Value
            // directly.
            nudClusterServerPort.SafeValue(lastcfg.ClusterConfig.ClusterServerPort);
            nudClusterMaxAge.SafeValue(lastcfg.ClusterConfig.ClusterMaxAge);
            nudClusterMaxCount.SafeValue(lastcfg.ClusterConfig.ClusterMaxCount);
            nudClusterBatch.SafeValue(lastcfg.ClusterConfig.ClusterBatch);
            nudClusterRulerMaxAge.SafeValue(lastcfg.ClusterConfig.ClusterRulerMaxAge);
            nudClusterRulerMaxCount.SafeValue(lastcfg.ClusterConfig.ClusterRulerMaxCount);
            nudSuperClusterMaxAge.SafeValue(lastcfg.ClusterConfig.SuperClusterMaxAge);

            mtNotificationSchedule.SetValues(lastcfg.NotificationHours);
            // ValidateClusterConfig is called before ClusterLevel and ClusterFloodThreshold are
            // read. The switch below therefore sees the cluster config as it stands after that
            // call.
            ValidateClusterConfig(lastcfg.ClusterConfig);
            // There is no default case. A level outside the four listed leaves the cluster-level
            // radios as ClearForm left them.
            switch (lastcfg.ClusterConfig.ClusterLevel)
            {
                case ClusterStatusEnum.Deactivated:
                    rbClusterLevelNone.Checked = true;
                    break;

                case ClusterStatusEnum.Grid:
                    rbClusterLevelGridOnly.Checked = true;
                    break;

                case ClusterStatusEnum.Fine:
                    rbClusterLevelFine.Checked = true;
                    break;

                case ClusterStatusEnum.Full:
                    rbClusterLevelFull.Checked = true;
                    break;
            }

            nudClFloodThreshold.SafeValue(lastcfg.ClusterConfig.ClusterFloodThreshold);
            // SecondaryExternalSource maps each of six sources to its own radio button. Any other
            // value checks none of them here.
            switch (lastcfg.SecondaryExternalSource)
            {
                case ExternalSourcesEnum.QRZCOM:
                    mergedRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.HAMQTH:
                    alphaDetailRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.QRZCQ:
                    gammaDetailRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.HAMCAL:
                    betaDetailRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.CLUBLOG:
                    deltaDetailRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.HRDLOG:
                    epsilonDetailRadio.Checked = true;
                    break;
            }

            // The preferred lookup switch has only four cases. A PreferredLookupSource of CLUBLOG,
            // HRDLOG or any other value leaves every preferred box as it was.
            switch (lastcfg.PreferredLookupSource)
            {
                case ExternalSourcesEnum.QRZCOM:
                    chkPreferredQRZCOM.Checked = true;
                    break;

                case ExternalSourcesEnum.HAMQTH:
                    chkPreferredHAMQTH.Checked = true;
                    break;

                case ExternalSourcesEnum.HAMCAL:
                    chkPreferredHAMCAL.Checked = true;
                    break;

                case ExternalSourcesEnum.QRZCQ:
                    chkPreferredQRZCQ.Checked = true;
                    break;
            }

            // PrimaryExternalSource uses the same six-way mapping as the secondary source, applied
            // to the primary radio buttons.
            switch (lastcfg.PrimaryExternalSource)
            {
                case ExternalSourcesEnum.QRZCOM:
                    allInOneRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.HAMQTH:
                    alphaRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.QRZCQ:
                    gammaRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.HAMCAL:
                    betaRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.CLUBLOG:
                    deltaRadio.Checked = true;
                    break;

                case ExternalSourcesEnum.HRDLOG:
                    epsilonRadio.Checked = true;
                    break;
            }

            txtQRZCOMUsername.Text = lastcfg.QRZCOMUser;
            txtQRZCOMPassword.Text = lastcfg.QRZCOMPassword;
            txtQRZCOMUserQRZCQ.Text = lastcfg.QRZCQUser;
            txtQRZCOMPasswordQRZCQ.Text = lastcfg.QRZCQPassword;
            txtHamQTHUsername.Text = lastcfg.HAMQTHUser;
            primaryInput.Text = lastcfg.HAMQTHPassword;
            txtHAMCALUser.Text = lastcfg.HAMCALLUser;
            txtHAMCALPassword.Text = lastcfg.HAMCALLPassword;
            // The country file is selected by exact text. A path not in the list gives index -1,
            // so nothing is selected.
            cbHAMCALCountryFile.SelectedIndex = cbHAMCALCountryFile.FindStringExact(lastcfg.HAMCALLDvdPath);
            secondOptionCheckBox.Checked = lastcfg.UseClublogDatabase;
            fourthOptionCheckBox.Checked = lastcfg.DownloadProfileImage;
            firstOptionCheckBox.Checked = lastcfg.UseCTYDatabase;
            txtQRZCOMApiKey.Text = lastcfg.QRZCOMApiKey;
            chkQRZCOMAutoUpload.Checked = lastcfg.QRZCOMAutoUpload;
            // The forced callsign is shown trimmed and in upper case, whatever case it was stored
            // in.
            txtQrzCOMForcedCallsign.Text = lastcfg.QRZCOMForcedCallsign.Trim().ToUpper();
            txtHamQTHUploadCallsign.Text = lastcfg.HAMQTHUploadCallsign;
            primaryCopyBox.Text = lastcfg.HAMQTHUploadUser;
            secondaryCopyBox.Text = lastcfg.HAMQTHUploadPassword;
            chkHAMQTHAutoUpload.Checked = lastcfg.HAMQTHAutoUpload;
            txtClublogUploadEmail.Text = lastcfg.CLUBLOGUploadEmail;
            txtClublogUploadPassword.Text = lastcfg.CLUBLOGUploadPassword;
            txtClublogUploadCallsign.Text = lastcfg.CLUBLOGUploadCallsign;
            chkCLUBLOGAutoUpload.Checked = lastcfg.CLUBLOGAutoUpload;
            txtHrdLogUploadUser.Text = lastcfg.HRDLOGUploadUser;
            txtHrdLogUploadCode.Text = lastcfg.HRDLOGUploadCode;
            chkHRDLOGAutoUpload.Checked = lastcfg.HRDLOGAutoUpload;
            chkHRDLOGOnAir.Checked = lastcfg.HRDLOGOnAir;
            txtEqslUsername.Text = lastcfg.EQSLUploadUser;
            txtEqslPassword.Text = lastcfg.EQSLUploadPassword;
            txtEqslQthNickName.Text = lastcfg.EQSLQTHNickName;
            chkEqslAutoUpload.Checked = lastcfg.EQSLAutoUpload;
            chkEqslUpdateLocator.Checked = lastcfg.EQSLUpdateLocator;
            alternatePathBox.Text = lastcfg.LOTWUser;
            txtLotwPassword.Text = lastcfg.LOTWPassword;
            txtTqslExecutable.Text = lastcfg.LOTWExecutablePath;
            txtDefaultLogPath.Text = lastcfg.LOTWTemporaryPath;
            txtLotwCallSign.Text = lastcfg.LOTWMyCall;
            // LOTWStationId is selected by exact text. An unknown id leaves no selection.
            dataSourceCombo.SelectedIndex = dataSourceCombo.FindStringExact(lastcfg.LOTWStationId);
            txtLotwTQSLPassword.Text = lastcfg.LOTWTQSLPassword;
            chkLotwAutoUpload.Checked = lastcfg.LOTWAutoUpload;
            chkLotwUpdateProfile.Checked = lastcfg.LOTWUpdateStationData;
            chkLotwLog.Checked = lastcfg.LOTWLog;
            chkTQSLInteractiveMode.Checked = lastcfg.LOTWTQSLInteractiveMode;
            // Only SentStatusEnum.YES shows as uploaded. Every other status checks the
            // not-uploaded radio.
            if (lastcfg.LOTWUploadStatus == SentStatusEnum.YES)
            {
                rbLOTWUploaded.Checked = true;
            }
            else
            {
                rbLOTWNotUploaded.Checked = true;
            }

            //  Confirmations
            lastcfg.DefaultConfirmations.Cleanup();

            // Cleanup runs on the stored DefaultConfirmations list itself before its count is
            // tested. If nothing remains after it, the confirmation list shows its defaults
            // instead.
            if (lastcfg.DefaultConfirmations.Count > 0)
            {
                cbConfirmationList.SetConfirmations(lastcfg.DefaultConfirmations);
            }
            else
            {
                cbConfirmationList.ApplyDefault();
            }

            tbQSLDefaultMessage.Text = lastcfg.QslDefaultMessage;
            // The existing selection is cleared first. Then each stored confirmation type selects
            // every item whose text equals the type's name, so types with no matching item are
            // skipped.
            clbConfirmationView.SelectedItems.Clear();
            foreach (ConfirmationTypeEnum ct in lastcfg.ConfirmationView)
            {
                for (int index = 0; index < clbConfirmationView.Items.Count; index++)
                {
                    if (clbConfirmationView.Items[index].ToString() == ct.ToString())
                    {
                        clbConfirmationView.SetSelected(index, true);
                    }
                }
            }

            // The band list is rebuilt from ProgramStorage.TheBands on every load, so no items
            // survive from an earlier load.
            uccBands1.CheckedListBox.Items.Clear();
            uccBands1.CheckedListBox.Items.AddRange(ProgramStorage.TheBands.ToArray());
            // Bands are checked only when the preferred list is non-null, non-empty and not the
            // same size as TheBands. For example, with 12 bands and all 12 preferred, nothing is
            // checked, the same as an empty list. This test compares counts only, not contents.
            if (lastcfg.PreferredBands != null && lastcfg.PreferredBands.Count != 0 && lastcfg.PreferredBands.Count != ProgramStorage.TheBands.Count)
            {
                foreach (string band in lastcfg.PreferredBands)
                {
                    for (int index = 0; index < uccBands1.CheckedListBox.Items.Count; index++)
                    {
                        if (uccBands1.CheckedListBox.Items[index].ToString() == band)
                        {
                            uccBands1.CheckedListBox.SetItemChecked(index, true);
                        }
                    }
                }
            }

            uccModes1.CheckedListBox.Items.Clear();
            uccModes1.CheckedListBox.Items.AddRange(ProgramStorage.TheModes.ToArray());
            // Modes follow the same rule as bands. They are matched by comparing the item text
            // with Mode.RadioModeName.
            if (lastcfg.PreferredModes != null && lastcfg.PreferredModes.Count != 0 && lastcfg.PreferredModes.Count != ProgramStorage.TheModes.Count)
            {
                foreach (Mode mode in lastcfg.PreferredModes)
                {
                    for (int index = 0; index < uccModes1.CheckedListBox.Items.Count; index++)
                    {
                        if (uccModes1.CheckedListBox.Items[index].ToString() == mode.RadioModeName)
                        {
                            uccModes1.CheckedListBox.SetItemChecked(index, true);
                        }
                    }
                }
            }

            // Only a stored length of exactly 4 checks the 4-character option. Any other value,
            // such as 6, 0 or 8, checks the 6-character option.
            if (lastcfg.StatisticGridLength == 4)
            {
                rbGridLength4.Checked = true;
            }
            else
            {
                rbGridLength6.Checked = true;
            }

            cbStartTimeOnLeave.Checked = lastcfg.SetStartTimeOnCallsignLeave;
            chkDelayedUpload.Checked = lastcfg.DelayedUpload;
            cbUpdateGridSquare.Checked = lastcfg.OverwriteGridSquare;
            cbRetrieveNameFromPrevious.Checked = lastcfg.RetrieveNameFromPrevious;
            chkEraseOnFrequencyChange.Checked = lastcfg.ClearQsoOnFrequencyChange;
            // VOACAP
            try
            {
                // Each VOACAP reference and association combo is selected by exact text, and
                // unmatched text leaves no selection. If one assignment throws, the catch logs it,
                // and the combos after it in this block are not set.
                cbVoacapReference1.SelectedIndex = cbVoacapReference1.FindStringExact(lastcfg.Reference1);
                cbVoacapReference2.SelectedIndex = cbVoacapReference2.FindStringExact(lastcfg.Reference2);
                cbVoacapReference3.SelectedIndex = cbVoacapReference3.FindStringExact(lastcfg.Reference3);
                cbVoacapReference4.SelectedIndex = cbVoacapReference4.FindStringExact(lastcfg.Reference4);
                cbVoacapReference5.SelectedIndex = cbVoacapReference5.FindStringExact(lastcfg.Reference5);
                cbVoacapReference6.SelectedIndex = cbVoacapReference6.FindStringExact(lastcfg.Reference6);
                cbAssociation1.SelectedIndex = cbAssociation1.FindStringExact(lastcfg.Association1);
                cbAssociation2.SelectedIndex = cbAssociation2.FindStringExact(lastcfg.Association2);
            }
            catch (Exception E)
            {
                LogWriter.Write(E);
            }

            thirdOptionCheckBox.Checked = lastcfg.EnableVoacapCalculations;
            nudSmooth.SafeValue(lastcfg.VoacapSNR);
            presetLimitSpin.SafeValue(lastcfg.VoacapBandWidthHz);
            presetRetrySpin.SafeValue(lastcfg.VoacapNoiseFiguredB);
            hopCountSpin.SafeValue(lastcfg.VoacapTxSystemLosses);
            pathCountSpin.SafeValue(lastcfg.VoacapRxSystemLosses);
            noiseEnvironmentCombo.SelectedIndex = noiseEnvironmentCombo.FindStringExact(lastcfg.VoacapNoiseEnvironment.ToString());
            // The combos for VoacapRxAntennaId and VoacapTxAntennaId fall back to their first
            // entry when the stored id's text is not found.
            bandCombo.SelectedIndex = bandCombo.FindStringExact(lastcfg.VoacapRxAntennaId.ToString());
            if (bandCombo.SelectedIndex == -1)
            {
                bandCombo.SelectedIndex = 0;
            }

            modeCombo.SelectedIndex = modeCombo.FindStringExact(lastcfg.VoacapTxAntennaId.ToString());
            if (modeCombo.SelectedIndex == -1)
            {
                modeCombo.SelectedIndex = 0;
            }

            chkVoacapDetailed.Checked = lastcfg.VoacapDetailedClusterAnalysis;
            autoDetectCheck.Checked = lastcfg.VoacapVoaOutput;

            // Earth map
            try
            {
                // OnImageRefresh is removed from all six map radios before one is checked.
                // Checking one radio also unchecks another, and each change would otherwise raise
                // the handler.
                defaultImageRadio.CheckedChanged -= OnImageRefresh;
                logoImageRadio.CheckedChanged -= OnImageRefresh;
                qsoImageRadio.CheckedChanged -= OnImageRefresh;
                mapImageRadio.CheckedChanged -= OnImageRefresh;
                earthMapRadio5.CheckedChanged -= OnImageRefresh;
                localFileRadio.CheckedChanged -= OnImageRefresh;
                switch (lastcfg.MapSelection)
                {
                    case MapEnum.CimMarversal:
                        defaultImageRadio.Checked = true;
                        break;
                    case MapEnum.FluttMarversal:
                        logoImageRadio.Checked = true;
                        break;

                    case MapEnum.ClubMarversal:
                        qsoImageRadio.Checked = true;
                        break;
                    case MapEnum.WhiteMarversal:
                        mapImageRadio.Checked = true;
                        break;
                    case MapEnum.BulgMarversal:
                        earthMapRadio5.Checked = true;
                        break;
                    // A custom map is shown only when its image file exists. Otherwise the default
                    // map radio is checked and the path box is emptied.
                    case MapEnum.Custom:
                        if (File.Exists(lastcfg.MapImage))
                        {
                            localFileRadio.Checked = true;
                            dbFileTextBox.Text = lastcfg.MapImage;
                        }
                        else
                        {
                            defaultImageRadio.Checked = true;
                            dbFileTextBox.Text = string.Empty;
                        }

                        break;
                    default:
                        defaultImageRadio.Checked = true;
                        break;
                }
            }
            catch (Exception E)
            {
                LogWriter.Write(E);
            }
            finally
            {
                // The finally block reattaches the six handlers even if selecting the map threw.
                // It then runs UpdateRadioStates and LoadPreviewImage once, for the final
                // selection.
                defaultImageRadio.CheckedChanged += OnImageRefresh;
                logoImageRadio.CheckedChanged += OnImageRefresh;
                qsoImageRadio.CheckedChanged += OnImageRefresh;
                mapImageRadio.CheckedChanged += OnImageRefresh;
                earthMapRadio5.CheckedChanged += OnImageRefresh;
                localFileRadio.CheckedChanged += OnImageRefresh;
                UpdateRadioStates();
                LoadPreviewImage();
            }

            // Hamlib
            cbCatOperations.SelectedIndex = cbCatOperations.FindStringExact(lastcfg.CATConfiguration.CatEngine.ToString());
            // The CAT settings that follow are copied directly from CATConfiguration.
            chkUseHamlib.Checked = lastcfg.CATConfiguration.CatAutostart;
            nudEngineDelay.SafeValue(lastcfg.CATConfiguration.CatDelay);
            chkInvertSideBandsCw.Checked = lastcfg.CATConfiguration.CatInvertSSBSideCW;
            chkInvertSideBandsSsb.Checked = lastcfg.CATConfiguration.CatInvertSSBSidePHONE;
            chkInvertSideBandsDigital.Checked = lastcfg.CATConfiguration.CatInvertSSBSideDIGITAL;
            chkEnableDigital.Checked = lastcfg.CATConfiguration.CatDIGITALEnabled;
            chkInvertMode.Checked = lastcfg.CATConfiguration.CatInvertFreqMode;
            chkApplyOffsetSpot.Checked = lastcfg.CATConfiguration.ApplyOffsetToSpot;
            ucOffsetEditor2.Offsets = lastcfg.CATConfiguration.Offsets;
            try
            {
                // The default digital mode is looked up by RadioModeName. If it is not found, the
                // first item is used. If the list is empty, a Mode named "DIGITAL" is added and
                // selected. Either way the combo ends with a selection unless an exception is
                // logged.
                cbHamlibDigitalMode.SelectedIndex = cbHamlibDigitalMode.FindStringExact(lastcfg.CATConfiguration.DefaultDigitalMode.RadioModeName);
                if (cbHamlibDigitalMode.SelectedIndex == -1)
                {
                    if (cbHamlibDigitalMode.Items.Count > 0)
                    {
                        cbHamlibDigitalMode.SelectedIndex = 0;
                    }
                    else
                    {
                        cbHamlibDigitalMode.Items.Add(new Mode("DIGITAL"));
                        cbHamlibDigitalMode.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception E)
            {
                LogWriter.Write(E);
            }

            //  PTT
            winProcessCheckBox.Checked = lastcfg.EnablePttKey;
            chkUsePttAsToggle.Checked=lastcfg.PttToggleMode;
            // The label receives PttKeyValue and the text box receives PttKeyChar.
            keyCodeLabel.Text = lastcfg.PttKeyValue;
            processNameBox.Text = lastcfg.PttKeyChar;

            // Each driver's settings are read from CATDrivers indexed by the CATSoftwareEnum value
            // for that program.
            uccDirectClDriver1.LoadValues(lastcfg.CATConfiguration.CATDrivers[CATSoftwareEnum.DXLABSUITE]);
            chkFLRigDisconnectOnMessage.Checked = lastcfg.CATConfiguration.CATDrivers[CATSoftwareEnum.FLRIG].DisconnectAtFirstMessage;
            txtNetRemoteCatAddress.Text = lastcfg.CATConfiguration.CATDrivers[CATSoftwareEnum.NETRemoteCAT].RadioNetworkAddress;
            nudNetRemoteCatPort.SafeValue(lastcfg.CATConfiguration.CATDrivers[CATSoftwareEnum.NETRemoteCAT].RadioNetworkPort);
            chkNETRemoteCatShowSpot.Checked = lastcfg.CATConfiguration.CATDrivers[CATSoftwareEnum.NETRemoteCAT].ShowSpot;
            lblNetRemoteCatColorPreview.ForeColor = lastcfg.CATConfiguration.CATDrivers[CATSoftwareEnum.NETRemoteCAT].SpotColor;

            // Colors
            colorLightLabel.ForeColor = lastcfg.CATConfiguration.ColorIntegers;
            colorLightDecimalLabel.ForeColor = lastcfg.CATConfiguration.ColorDecimal;
            // The segment display takes the same two colours as the preview labels above it, and
            // shows IDX_Default as its value.
            segmentDisplay.ColorLight = lastcfg.CATConfiguration.ColorIntegers;
            segmentDisplay.ColorLightDecimal = lastcfg.CATConfiguration.ColorDecimal;
            segmentDisplay.Value = IDX_Default;

            // A null or empty backup folder is shown as an empty string.
            txtBackupFolder.Text = !string.IsNullOrEmpty(lastcfg.BackupFolder) ? lastcfg.BackupFolder : string.Empty;
            chkAlternateBackupFolder.Checked = lastcfg.BackupAlternateEnabled;
            // An empty alternate folder forces the alternate-backup box off. For example, with
            // BackupAlternateEnabled true and no alternate path, the box is unchecked.
            if (!string.IsNullOrEmpty(lastcfg.BackupFolderAlternate))
            {
                txtBackupFolderAlt.Text = lastcfg.BackupFolderAlternate;
            }
            else
            {
                chkAlternateBackupFolder.Checked = false;
                txtBackupFolderAlt.Text = string.Empty;
            }

            nudBackupRotation.SafeValue(lastcfg.BackupRotation);
            nudBackupRotationAlt.SafeValue(lastcfg.BackupRotationAlternate);
            chkBackupAlternateRotation.Checked = lastcfg.BackupRotationAlternateEnabled;
            chkBackupZip.Checked = lastcfg.ZipBackup;
            chkBackupZipAlt.Checked = lastcfg.ZipAlternateBackup;
            chkBackupNative.Checked = lastcfg.NativeBackup;
            chkBackupNativeAlt.Checked = lastcfg.NativeAlternateBackup;

            // UDP Broadcast
            ProgramConnections broadcastServers = lastcfg.Connections[NetworkConnectionTypeEnum.UDP];
            // Each connection list is cleared and then refilled. Each item is the object returned
            // by Clone() on the stored entry, and its check state comes from Enabled.
            inboundConnections.CheckedListBox.Items.Clear();
            foreach (ProgramConnection cs in broadcastServers)
            {
                inboundConnections.CheckedListBox.Items.Add(
                    (ProgramConnection)cs.Clone(), cs.Enabled);
            }

            // Packet Network
            ProgramConnections packetNetwork = lastcfg.Connections[NetworkConnectionTypeEnum.PACKET];
            outboundConnections.CheckedListBox.Items.Clear();
            foreach (ProgramConnection cs in packetNetwork)
            {
                outboundConnections.CheckedListBox.Items.Add(
                    (ProgramConnection)cs.Clone(), cs.Enabled);
            }

            // 3rd Party

            ProgramConnections thirdParty = lastcfg.Connections[NetworkConnectionTypeEnum.THIRDPARTY];
            inboundProxyConnections.CheckedListBox.Items.Clear();
            foreach (ProgramConnection cs in thirdParty)
            {
                inboundProxyConnections.CheckedListBox.Items.Add(
                    (ProgramConnection)cs.Clone(), cs.Enabled);
            }

            // Remote Control
            enableAdvancedCheckBox.Checked = lastcfg.RemoteControlEnabled;
            advancedSecondCheckBox.Checked = lastcfg.RemoteControlTimedDataOutputEnabled;
            // The remote-control port is assigned directly to Value, so a port outside the
            // control's range throws into the outer catch.
            nudRemoteControlPort.Value = lastcfg.RemoteControlPort;
            advancedFirstCheckBox.Checked = lastcfg.RemoteControlDataOutputEnabled;
            // A true RemoteControlBroadcast checks the second radio. Otherwise the first radio is
            // checked.
            if (lastcfg.RemoteControlBroadcast)
            {
                secondaryRadioButton.Checked = true;
            }
            else
            {
                primaryRadioButton.Checked = true;
            }

            advancedText.Text = lastcfg.RemoteControlAddress;
            // The output port shown is moved one past the control port when the two are equal. For
            // example, both stored as 5000 shows 5001, while 5000 and 5002 shows 5002.
            advancedTimeoutNumeric.Value = lastcfg.RemoteControlOutputPort != lastcfg.RemoteControlPort
                ? lastcfg.RemoteControlOutputPort
                : lastcfg.RemoteControlOutputPort + 1;

            // Antenna Switch

            switch (lastcfg.RotatorType)
            {
                // Rotator types other than AntennaSwitch and Rotator leave both radios as they
                // were.
                case RotatorTypeEnum.AntennaSwitch:
                    rbRotatorTypeAntenna.Checked = true;
                    break;

                case RotatorTypeEnum.Rotator:
                    rbRotatorTypeRotator.Checked = true;
                    break;
            }

            chkRotatorSendAzimuth.Checked = lastcfg.RotatorSendAzimuth;
            chkRotatorSendElevation.Checked = lastcfg.RotatorSendElevation;
            chkPointRotatorSendCallsign.Checked = lastcfg.PstRotatorSendCallsign;
            chkPstRotatorSendFrequency.Checked = lastcfg.PstRotatorSendFrequency;
            // Only SteppIR radio numbers 1 to 4 are applied. Any other value leaves
            // nudSteppIrRadio as it was.
            if (lastcfg.PstRotatorSteppIRRadio >= 1 && lastcfg.PstRotatorSteppIRRadio <= 4)
            {
                nudSteppIrRadio.Value = lastcfg.PstRotatorSteppIRRadio;
            }

            // DATA MONITOR

            chkEnabledDataMonitor.Checked = lastcfg.AdifMonitorEnabled;
            // Monitors are appended to whatever the list holds at this point. Each item is the
            // object returned by Clone(), checked according to Enabled.
            foreach (AdifMonitor adifMonitor in lastcfg.AdifMonitorList)
            {
                chkDataMonitor.CheckedListBox.Items.Add(
                    (AdifMonitor)adifMonitor.Clone(), adifMonitor.Enabled);
            }

            chkbAdifFile.Checked = lastcfg.AdifOutputEnabled;
            txtAdifFilePath.Text = lastcfg.AdifOutputFile;

            // ADIF RECEIVE FROM WEB

            chkEnableAdifReceive.Checked = lastcfg.AdifWebSendEnabled;
            // The web connection list comes from ProgramStorage.RunningConfig, not from the
            // station configuration.
            listAdifWebConnections.Initialize(ProgramStorage.RunningConfig.AdifWebConnectionsList);

            //Sound Card Bits
            try
            {
                // Each device combo holds KeyValuePair<string, int> items and is scanned from the
                // last item to the first. When several items share a device number, the last one
                // wins. For example, items ("A",0), ("B",1), ("C",1) with ReceiveDevice 1 select
                // index 2. A number with no match leaves the selection unchanged.
                for (int index = cbReceiveDevice.Items.Count - 1; index >= 0; index--)
                {
                    KeyValuePair<string, int> item = (KeyValuePair<string, int>)cbReceiveDevice.Items[index];
                    if (item.Value == lastcfg.ReceiveDevice)
                    {
                        cbReceiveDevice.SelectedIndex = index;
                        break;
                    }
                }

                for (int index = cbTxDevice.Items.Count - 1; index >= 0; index--)
                {
                    KeyValuePair<string, int> item = (KeyValuePair<string, int>)cbTxDevice.Items[index];
                    if (item.Value == lastcfg.TransmitDevice)
                    {
                        cbTxDevice.SelectedIndex = index;
                        break;
                    }
                }

                for (int index = cbRecordDevice.Items.Count - 1; index >= 0; index--)
                {
                    KeyValuePair<string, int> item = (KeyValuePair<string, int>)cbRecordDevice.Items[index];
                    if (item.Value == lastcfg.RecordDevice)
                    {
                        cbRecordDevice.SelectedIndex = index;
                        break;
                    }
                }

                for (int index = cbPlaybackDevice.Items.Count - 1; index >= 0; index--)
                {
                    KeyValuePair<string, int> item = (KeyValuePair<string, int>)cbPlaybackDevice.Items[index];
                    if (item.Value == lastcfg.PlayDevice)
                    {
                        cbPlaybackDevice.SelectedIndex = index;
                        break;
                    }
                }

                // Each audio file entry goes to the text box named "audioFile" plus its key, so
                // key 3 fills audioFile3. The ControlCollection string indexer returns null for a
                // missing name. The cast and Text assignment would then throw, and the catch would
                // skip the remaining entries.
                foreach (KeyValuePair<int, string> de in lastcfg.AudioFiles)
                {
                    ((TextBox)tableLayoutPanel6.Controls["audioFile" + de.Key.ToString()]).Text =
                        de.Value;
                }
            }
            catch (Exception soundException)
            {
                LogWriter.Write(soundException);
            }

            // RECORDED WORK

            try
            {
                // The loop runs over a ToList snapshot so that entries can be removed from
                // ExcludedAwardsList while iterating. References that AwardsList does not know, or
                // that are not Valid, are removed from the stored config itself before the list is
                // shown.
                foreach (string stringAwardReference in lastcfg.ExcludedAwardsList.ToList())
                {
                    if (ProgramStorage.AwardsList[stringAwardReference] == null || !ProgramStorage.AwardsList[stringAwardReference].Valid)
                    {
                        lastcfg.ExcludedAwardsList.Remove(stringAwardReference);
                    }
                }

                ucAwardPicker1.SetRightItems(lastcfg.ExcludedAwardsList);
            }
            catch (Exception E)
            {
                LogWriter.Write(E);
            }

            // MAP 3D PANORAMIC

            ucDirectionColor.BackColor = lastcfg.KmlColors["Direction"];
            // The map colours are read from KmlColors by fixed key names.
            ucBuildingColor.BackColor = lastcfg.KmlColors["Building"];
            ucCityColor.BackColor = lastcfg.KmlColors["City"];
            ucStateColor.BackColor = lastcfg.KmlColors["State"];
            ucCountryColor.BackColor = lastcfg.KmlColors["Country"];
            ucContinentColor.BackColor = lastcfg.KmlColors["Continent"];
            ucLocationColor.BackColor = lastcfg.KmlColors["Location"];
            ucMyLocationColor.BackColor = lastcfg.KmlColors["MyLocation"];
            ucBackdropColor.BackColor = lastcfg.KmlColors["Backdrop"];
            btnBordersColor.BackColor = lastcfg.KmlColors["Borders"];
            chkShow3dGrids.Checked = lastcfg.Show3DGrids;

            // CW Keyer bits
            cbKeyerSoftware.SelectedIndex = cbKeyerSoftware.FindStringExact(lastcfg.KeyerSoftware.ToString());
            // An unknown keyer software name falls back to the first entry.
            if (cbKeyerSoftware.SelectedIndex == -1)
            {
                cbKeyerSoftware.SelectedIndex = 0;
            }

            chkCWEscapeFromClear.Checked = lastcfg.CWKeyerEscapeClearQso;

            // Weather Engine

            chkWeatherEngineEnabled.Checked = lastcfg.WeatherEngineEnabled;
            // The weather station is selected through SelectWeatherStation using the stored
            // current station.
            SelectWeatherStation(lastcfg.CurrentWeatherStation);

            // Cloudlog

            cbCloudlogEnabled.Checked = lastcfg.CloudlogEnabled;
            txtCloudlogUrl.Text = lastcfg.CloudlogUrl;
            txtCloudlogApiKey.Text = lastcfg.CloudlogApiKey;
            // The Cloudlog station id is assigned directly to Value.
            nudCloudlogStationId.Value = lastcfg.CloudlogStationId;

            // Club Membership

            chkEnableClubMembershipList.Checked = lastcfg.EnableClubMembershipList;
            // The club configuration comes from ProgramStorage.RunningConfig, while the enable
            // flag comes from the station configuration.
            clubMembershipConfiguration1.SetConfigurations(ProgramStorage.RunningConfig.ClubConfig);
            LoadConfiguration(lastcfg.WebPages);
        }
        catch (Exception E)
        {
            // The outer catch logs any exception not handled above. Controls after the failing
            // statement keep the values they had.
            LogWriter.Write(E);
        }
        finally
        {
            // The cursor is restored and ClusterPropertiesValuesRequired is called on every exit
            // path. The country handler is reattached last, only after all loading is finished.
            this.Cursor = Cursors.Default;
            ClusterPropertiesValuesRequired();
            countryPicker.CountryValueChangedEvent += ApplyCountryAsync;
        }
    }
}
