/*
 * Moves QSO data between the edit controls and the CurrentQSO object, saves or deletes that QSO,
 * and reacts to changes in individual controls. FillQSO copies widget values into CurrentQSO and
 * marks it dirty. UpdateQSOAsync calls FillQSO, flags the matching log files, and then, on a
 * thread-pool thread, either hands a virtual QSO to the logbook grid or streams the QSO to ADIF
 * and writes it to the database. Clear resets every widget while IsUserClearingData is set. The
 * async change handlers capture CurrentQSO before awaiting and return after the await when the
 * reference has changed or the control is disposed, so slow lookups drop their results instead of
 * writing onto a cleared or replaced QSO. Exceptions are logged through LogWriter and not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Framework;

namespace NORDABEX.Controls.QSOControl
{
    public partial class UserEditQSO
    {
        #region Private

        /// <summary>
        /// Copies every edit widget into CurrentQSO, trimming the text fields and upper-casing the
        /// prefix. It returns early when there is no current QSO. The finally block runs even when
        /// one of the copies throws, so a partly filled QSO is still marked dirty and, if it is not
        /// virtual, flagged UPDATE. UpdateQSOAsync relies on this method running before anything
        /// reads CurrentQSO.
        /// </summary>
        private void FillQSO()
        {
            if (this.CurrentQSO == null)
            {
                return;
            }

            try
            {
                this.CurrentQSO.Callsign = this.txtCallsign.Text.Trim();
                this.CurrentQSO.Name = this.txtFirstName.Text.Trim();
                this.CurrentQSO.Band = this.mbBand.GetValue();
                this.CurrentQSO.BandRx = this.mbBandRx.GetValue();
                this.CurrentQSO.Mode = this.mbMode.GetValue();
                this.CurrentQSO.QsoCountry = this.mtbCountry.GetValue();
                this.CurrentQSO.Freq = this.numFreq.Value;
                this.CurrentQSO.FreqRx = this.numFreqRx.Value;
                this.CurrentQSO.Gridsquare = this.mtbGridSquare.GetValue();
                this.CurrentQSO.Comment = this.txtComment.Text.Trim();
                this.CurrentQSO.Notes = this.txtNotes.Text.Trim();
                this.CurrentQSO.Pfx = this.txtPfx.Text.Trim().ToUpper();
                this.CurrentQSO.RstSent = this.txtRSTSent.Value;
                this.CurrentQSO.RstRcvd = this.txtRSTRcvd.Value;
                // SpecifyKind only relabels the picker value as UTC and does not shift it, so the
                // picker is expected to already hold UTC time; Clear seeds it with DateTime.UtcNow
                // for this reason.
                this.CurrentQSO.QsoDate = DateTime.SpecifyKind(this.dtpQSODate.Value, DateTimeKind.Utc);

                // An unchecked end-date picker means the QSO has no end time, so null is stored
                // instead of whatever date the picker still shows.
                if (this.dtpQSOEndDate.Checked)
                {
                    this.CurrentQSO.QsoEndDate = DateTime.SpecifyKind(this.dtpQSOEndDate.Value, DateTimeKind.Utc);
                }
                else
                {
                    this.CurrentQSO.QsoEndDate = null;
                }

                this.CurrentQSO.Cnty = this.txtCounty.Text.Trim();
                this.CurrentQSO.State = this.mtbState.GetValue();
                this.CurrentQSO.QTH = this.txtQTH.Text.Trim();
                this.CurrentQSO.Address = this.txtAddress.Text.Trim();
                this.CurrentQSO.QslMsg = this.txtQSLMessage.Text.Trim();
                this.CurrentQSO.QslVia = this.txtQSLVia.Text.Trim();
                this.CurrentQSO.ContactAssociations = this.marblAssociations.GetValue();
                this.CurrentQSO.Sig = this.txtContactSig.Text.Trim();
                this.CurrentQSO.SigInfo = this.txtContactSigInfo.Text.Trim();
                this.CurrentQSO.EMail = this.txtEmail.Text.Trim();
                this.CurrentQSO.Coordinates.Latitude = (double)this.numLatitude.Value;
                this.CurrentQSO.Coordinates.Longitude = (double)this.numLongitude.Value;
                this.CurrentQSO.ContactReferenceList = this.mbarlContactReferences.GetValue();
                this.CurrentQSO.MyReferenceList = this.mbarlMyReferences.GetValue();

                this.CurrentQSO.AntAz = this.numAntAz.Value;
                this.CurrentQSO.AntEl = this.numAntEl.Value;
                this.CurrentQSO.AntPath = this.cbPath.GetStringValue();
                this.CurrentQSO.PropMode = this.cmbPropMode.GetStringValue();
                this.CurrentQSO.SatelliteQso = this.cbSatellite.Checked;

                // Satellite name and mode are kept only while the satellite box is checked.
                // Otherwise they are blanked, so a selection left in the hidden combos (see
                // cbSatellite_CheckedChanged) is not saved.
                if (this.cbSatellite.Checked)
                {
                    this.CurrentQSO.SatName = this.cmbSatName.GetStringValue();
                    this.CurrentQSO.SatMode = this.cmbSatMode.GetStringValue();
                }
                else
                {
                    this.CurrentQSO.SatName = string.Empty;
                    this.CurrentQSO.SatMode = string.Empty;
                }

                this.CurrentQSO.Antenna = this.txtAntenna.Text;
                this.CurrentQSO.MyRig = this.txtMyRig.Text;
                this.CurrentQSO.TxPwr = this.numTxPwr.Value;
                this.CurrentQSO.RxPwr = this.numRxPwr.Value;
                this.CurrentQSO.ContestId = this.cmbContestID.GetStringValue();
                this.CurrentQSO.STxString = this.txtSTXString.Text.Trim();
                this.CurrentQSO.SRxString = this.txtSRXString.Text.Trim();
                this.CurrentQSO.StationCallsign = this.txtStationCallsign.Text.Trim();
                this.CurrentQSO.StationCountry = this.mtbStationCountry.GetValue();
                this.CurrentQSO.MyGridSquare = this.mbMyGridSquare.GetValue();
                this.CurrentQSO.Operator = this.txtOperatorCallsign.Text.Trim();
                this.CurrentQSO.OwnerCallsign = this.txtOwnerCallsign.Text.Trim();
                this.CurrentQSO.MyName = this.txtMyName.Text.Trim();
                this.CurrentQSO.MyStreet = this.txtMyAddress.Text.Trim();
                this.CurrentQSO.MyCity = this.txtMyQTH.Text.Trim();
                this.CurrentQSO.MyPostalCode = this.txtMyZipCode.Text.Trim();
                this.CurrentQSO.MyState = this.mtbMyState.GetValue();
                this.CurrentQSO.MyCnty = this.txtMyCounty.Text.Trim();
                this.CurrentQSO.MySig = this.txtMySig.Text.Trim();
                this.CurrentQSO.MySigInfo = this.txtMySigInfo.Text.Trim();
                this.CurrentQSO.MyAssociations = this.marblMyAssociations.GetValue();

                // When the confirmations control returns null, the QSO keeps its existing
                // confirmations rather than losing them.
                if (this.userQSLConfirmations.GetValue() != null)
                {
                    this.CurrentQSO.QsoConfirmations = this.userQSLConfirmations.GetValue();
                }

                // Runs after the confirmations are assigned so that the contact references are
                // analysed against the awards list using the confirmations just copied.
                this.CurrentQSO.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, this.CurrentQSO.QsoConfirmations);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // A virtual QSO keeps whatever action it already had. Any other QSO is marked
                // UPDATE, and Dirty is set on both paths.
                this.CurrentQSO.Action = this.VirtualQSO ? this.CurrentQSO.Action : QsoActionEnum.UPDATE;
                this.CurrentQSO.Dirty = true;
            }
        }

        /// <summary>
        /// Triggered only by "Update QSO" button click, does execute the same behavior
        /// as ventCallsignLookupRequestFire, forcing qrz/eqsl lookup if enabled
        /// Runs async to avoid blocking the UI thread (DB write can be slow)
        /// </summary>
        public async Task UpdateQSOAsync()
        {
            // Without a QSO or a database connection there is nothing to save, and the button
            // state is left unchanged.
            if (this.CurrentQSO == null || !ProgramStorage.DbConnected)
            {
                return;
            }

            try
            {
                // Disabling the button prevents a second update from starting while this one is
                // awaited. The finally block turns it back on even after a failure.
                this.btnUpdateQSO.Enabled = false;
                this.FillQSO();

                // Filter files with DQRLogFile type
                foreach (LogFile file in this.lvwLogFiles.Items)
                {
                    // Only log files linked to the same entry pool as the current QSO are flagged
                    // as updated. All other listed files keep their flag.
                    if (file.QsoEntryPoolLink == this.CurrentQSO.QsoEntryPool)
                    {
                        file.Updated = true;
                    }
                }

                // Both branches run on a thread-pool thread, so the UI stays responsive during the
                // grid hand-off or the ADIF and database write.
                await Task.Run(() =>
                {
                    // A virtual QSO is not written to the database here. Its action is reset to
                    // NONE and it is passed to the running logbook grid.
                    if (this.VirtualQSO)
                    {
                        this.CurrentQSO.Action = QsoActionEnum.NONE;
                        NORDABEX.Controls.MainForm.CurrentRunningControl.LogbookGrid.ShiftCurrentQSO(true, this.CurrentQSO, this);
                    }
                    else
                    {
                        // Save in ADIF file
                        var qsoValues = this.CurrentQSO.ConvertToFieldInformation();

                        // Real-time streaming for Contest mode
                        StreamToADIF(qsoValues, false);

                        // The ADIF stream is written first and the database insert or update
                        // follows. VirtualQSO is always false in this branch.
                        DatabaseManagement.CurrentDatabase.InsertUpdateQso(this.CurrentQSO, this.VirtualQSO);
                    }
                });

                // When auto lookup after update is configured, dqrlIsEditAndLookupFired is set
                // before mntxtCallsign_DOWN is called, so the flag is already set during that
                // call.
                if (ProgramStorage.RunningConfig.AutoCallsignLookupAfterUpdateQSO)
                {
                    this.dqrlIsEditAndLookupFired = true;
                    this.mntxtCallsign_DOWN(-1, "QSO updated");
                }

                // Runs only after the background save has completed, so it follows the write.
                this.OnFillWithEditLogFile();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Re-enables the button after both success and a logged exception.
                this.btnUpdateQSO.Enabled = true;
            }
        }

        /// <summary>
        /// A virtual QSO is only marked ERASE, without a prompt or a database call. A stored QSO is
        /// deleted by QsoId only after the user confirms with OK. Cancel leaves everything
        /// unchanged.
        /// </summary>
        public void DeleteQSO()
        {
            if (this.CurrentQSO == null || !ProgramStorage.DbConnected)
            {
                return;
            }

            try
            {
                if (this.VirtualQSO)
                {
                    this.CurrentQSO.Action = QsoActionEnum.ERASE;
                }
                else
                {
                    DialogResult r = MessageBox.Show(ProgramStrings.MSG_ADIF_DELETE_QSO, ProgramStrings.MSGCAPTION_QUESTION, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                    if (r == DialogResult.OK)
                    {
                        DatabaseManagement.CurrentDatabase.DeleteQso(this.CurrentQSO.QsoId);
                        // After a real delete, the confirmations control's Updated flag is reset.
                        this.userQSLConfirmations.Updated = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Clears QSO values on the UI
        /// </summary>
        /// <param name="clearCurrentQso"></param>
        public void Clear(bool clearCurrentQso = false)
        {
            // IsUserClearingData stays true for the whole reset and is set back to false in
            // finally, even if one widget throws partway through.
            try
            {
                // Shadow property to show Self automatic methods inside to disable some processus inside custom
                // controls
                this.IsUserClearingData = true;

                // Setting CurrentQSO to null makes each pending async handler see a different
                // reference after its await and discard its result. Without this argument, the
                // same QSO stays current and late results can still reach the widgets.
                if (clearCurrentQso)
                {
                    this.CurrentQSO = null;
                }

                this.txtCallsign.Text = string.Empty;
                this.txtFirstName.Text = String.Empty;
                this.mbBand.Clear();
                this.mbBandRx.Clear();
                this.mbMode.Clear();
                this.mtbCountry.Clear(true);
                this.numFreq.Value = decimal.Zero;
                this.numFreqRx.Value = decimal.Zero;
                this.mtbGridSquare.Clear();
                this.txtComment.Text = string.Empty;
                this.txtNotes.Text = string.Empty;
                this.txtRSTSent.Clear();
                this.txtRSTRcvd.Clear();
                this.lvwLogFiles.Items.Clear();
                this.lbImages.Items.Clear();
                this.lvwAssociatedFiles.Items.Clear();
                // Both pickers restart at the current UTC time, and the end date is unchecked, so
                // a following FillQSO stores a null end date.
                this.dtpQSODate.Value = DateTime.UtcNow;
                this.dtpQSOEndDate.Value = DateTime.UtcNow;
                this.dtpQSOEndDate.Checked = false;
                this.txtCounty.Text = string.Empty;
                this.txtQTH.Text = string.Empty;
                this.txtAddress.Text = string.Empty;
                this.txtQSLMessage.Text = string.Empty;
                this.txtQSLVia.Text = string.Empty;
                this.marblAssociations.Clear(true);
                this.txtEmail.Text = string.Empty;
                this.numLatitude.Value = decimal.Zero;
                this.numLongitude.Value = decimal.Zero;
                this.mbarlContactReferences.Clear(true);
                this.mbarlMyReferences.Clear(true);
                this.numAntAz.Value = decimal.Zero;
                this.numAntEl.Value = decimal.Zero;
                // An index of -1 leaves these combos with no selection, which GetStringValue later
                // reads back for the QSO.
                this.cbPath.SelectedIndex = -1;
                this.cmbPropMode.SelectedIndex = -1;
                this.cbSatellite.Checked = false;
                this.cmbSatName.SelectedIndex = -1;
                this.cmbSatMode.SelectedIndex = -1;
                this.txtMyRig.Text = string.Empty;
                this.txtAntenna.Text = string.Empty;
                this.numTxPwr.Value = decimal.Zero;
                this.numRxPwr.Value = decimal.Zero;
                this.cmbContestID.SelectedIndex = -1;
                this.txtSTXString.Text = string.Empty;
                this.txtSRXString.Text = string.Empty;
                this.txtStationCallsign.Text = string.Empty;
                this.mtbStationCountry.Clear(true);
                this.mbMyGridSquare.Clear();
                this.txtOperatorCallsign.Text = string.Empty;
                this.txtOwnerCallsign.Text = string.Empty;
                this.txtMyName.Text = string.Empty;
                this.txtMyAddress.Text = string.Empty;
                this.txtMyQTH.Text = string.Empty;
                this.txtMyZipCode.Text = string.Empty;
                this.txtMyCounty.Text = string.Empty;
                this.txtMySig.Text = string.Empty;
                this.txtMySigInfo.Text = string.Empty;
                this.userQSLConfirmations.Clear(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.IsUserClearingData = false;
            }
        }

        /// <summary>
        /// Async b/c TU harvest can go off the UI thread, but by the time the continuation switches back to the
        /// UI thread the user may have clicked Clear. Every widget touch after the await is gated on ref
        /// equality (this.CurrentQSO != sessionQso) + IsDisposed, so a late harvest can neither steal focus nor
        /// write callsign/name onto a fresh blank QSO.
        /// </summary>
        private async void txtCallsign_TextChanged(object sender, EventArgs e)
        {
                    // The QSO is captured before any await so the later reference comparison can
                    // detect a Clear or a switch to another QSO.
                    QSO sessionQso = this.CurrentQSO;

                    // When trusted autofill text is configured, every callsign keystroke pushes
                    // all widgets into CurrentQSO, which also marks it dirty.
                    if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.AutofillTrustedText))
                    {
                        // b/c not triggered yet
                        this.FillQSO();
                    }

                    // The harvest proceeds only while ignoreOneTxtCallSignTextChanged is true. The
                    // flag is reset immediately, so a single text change gets through each time it
                    // is set.
                    if (!this.ignoreOneTxtCallSignTextChanged)
                    {
                        return;
                    }

                    this.ignoreOneTxtCallSignTextChanged = false;

                    // Ignore first callsign character to ignore potential slash character
                    if (this.txtCallsign.SelectionStart <= 1)
                    {
                        return;
                    }

                    bool harvested = await this.txtCallsign.HarvestNameAsync();

                    // A harvest that finishes after Clear or after disposal must not touch the
                    // widgets.
                    if (sessionQso != this.CurrentQSO || this.IsDisposed)
                    {
                        return;
                    }

                    // Focus moves to the comment box only when the harvest actually found a name.
                    if (harvested)
                    {
                        this.txtComment.Select();
                    }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the cbSatellite control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cbSatellite_CheckedChanged(object sender, EventArgs e)
        {
            // The satellite name and mode combos and their labels are visible only while the box
            // is checked. Checking the box also selects the propagation-mode entry whose text
            // matches the SAT description. Unchecking it leaves the propagation mode as it is.
            try
            {
                // Use cmbSatName b/c can contains satellite name instead of null value
                this.cmbSatName.Visible = this.cbSatellite.Checked;
                this.cmbSatMode.Visible = this.cbSatellite.Checked;
                this.lblSatName.Visible = this.cbSatellite.Checked;
                this.lblSatMode.Visible = this.cbSatellite.Checked;

                // All transactions through a satellite are Rx on the space terminal, where the Tx was done.
                if (this.cbSatellite.Checked)
                {
                    // FindStringExact returns -1 when no entry matches exactly, and that clears
                    // the propagation-mode selection.
                    this.cmbPropMode.SelectedIndex = this.cmbPropMode.FindStringExact(ADIFPropModeEnumHelper.GetDescription(ADIFPropModeEnum.SAT));
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The rig name for the new mode is written before the CAT power query is awaited. Power is
        /// applied only if the same QSO is still current and the reported power is positive; zero
        /// or a negative value leaves numTxPwr unchanged.
        /// </summary>
        private async void mbMode_TextChanged(Mode mode)
        {
            if (this.IsDisposed)
            {
                return;
            }

            QSO sessionQso = this.CurrentQSO;

            // Can be called async while the user clicked Clear, MyRig would land on a fresh blank QSO
            if (sessionQso == null)
            {
                return;
            }

            try
            {
                // Switch all mode according to mode (Finish line same as other programs)
                this.txtMyRig.Text = CatManager.GetTransceiverName(mode);
                var power = await asyncCatManager.GetPowerFromCatAsync();

                // CAT I/O can outlive Clear
                if (sessionQso != this.CurrentQSO || power <= 0)
                {
                    return;
                }

                this.numTxPwr.Value = power;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Looks up the band for the transmit frequency in the user's band plan; the mode returned
        /// alongside it is not used. A frequency outside every band in the plan gives an empty
        /// band, and the band box is then cleared.
        /// </summary>
        private void numFreq_ValueChanged(decimal freq)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            try
            {
                // get matching band and mode for the selected frequency
                string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(freq, out Mode mode);

                if (!string.IsNullOrEmpty(band))
                {
                    this.mbBand.SetValue(band);
                }
                else
                {
                    this.mbBand.Clear();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Does the same as numFreq_ValueChanged for the receive frequency, driving mbBandRx
        /// instead of mbBand.
        /// </summary>
        private void numFreqRx_ValueChanged(decimal freq)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            try
            {
                // get matching band and mode for the selected frequency
                string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(freq, out Mode mode);

                if (!string.IsNullOrEmpty(band))
                {
                    this.mbBandRx.SetValue(band);
                }
                else
                {
                    this.mbBandRx.Clear();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void mtbCountry_TextChanged(Country country)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            QSO sessionQso = this.CurrentQSO;

            // Can be called async while the user clicked Clear, MyRig would land on a fresh blank QSO
            if (sessionQso == null)
            {
                return;
            }

            try
            {
                // In combo-box mode, the zone entry is found by exact text "RSTRcvd - RSTSent",
                // for example "59 - 57". A missing entry gives index -1 and no selection.
                // Otherwise the first entry is selected.
                if (ProgramStorage.RunningConfig.ItuZonesInComboBox)
                {
                    this.cbCQITUZones.SelectedIndex = this.cbCQITUZones.FindStringExact($"{this.txtRSTRcvd.Value} - {this.txtRSTSent.Value}");
                }
                else
                {
                    this.cbCQITUZones.SelectedIndex = 0;
                }

                // Force mode just if IsSelect take care of recursive call (Decimal to String change)
                if (this.numLatitude.Value == decimal.Zero && this.numLongitude.Value == decimal.Zero)
                {
                    if (country == null)
                    {
                        return;
                    }

                    this.numLatitude.Value = country.Latitude;
                    this.numLongitude.Value = country.Longitude;
                }

                // Fixed UTC date if same country
                if (country != null
                    &&
                    (
                        (string.IsNullOrEmpty(this.mtbCountry.TextMaskedBox.Text)
                            || !this.mtbCountry.TextMaskedBox.Text.Trim().Equals(country.Name, StringComparison.InvariantCulture))
                        &&
                        (
                            string.IsNullOrEmpty(country.CallsignsWithFalsePositives)
                            || !CallsignManager.IsFalsePositive(this.txtCallsign.Text, country.CallsignsWithFalsePositives)
                        )
                    )
                )
                {
                    // When the country has a preferred UTC offset, the current UTC time is shifted
                    // by it. For example, an offset converting to +2 hours shows 23:30 UTC as
                    // 01:30 with the next day's date. Without an offset, plain UTC is shown.
                    this.lblDateValue.Text = string.IsNullOrEmpty(country.DXCCInformation.PreferredTimezoneUTCOffset) ? DateTime.UtcNow.ToString("yyyy-MM-dd")
                        : DateTime.UtcNow.Add(NORDABEXUtils.ConvertUtcOffsetToTimeSpan(country.DXCCInformation.PreferredTimezoneUTCOffset)).ToString("yyyy-MM-dd");
                    this.lblTimeValue.Text = string.IsNullOrEmpty(country.DXCCInformation.PreferredTimezoneUTCOffset) ? DateTime.UtcNow.ToString("HH:mm")
                        : DateTime.UtcNow.Add(NORDABEXUtils.ConvertUtcOffsetToTimeSpan(country.DXCCInformation.PreferredTimezoneUTCOffset)).ToString("HH:mm");
                }

                // The name lookup runs only when the lookup source exists; otherwise meshName
                // stays null and no name is filled.
                var meshName = ProgramStorage.MwrsDataRet != null ? await ProgramStorage.MwrsDataRet.ResolveNameDisplayAsync(this.txtCallsign.Text) : null;

                // A late re-assert would put a just-cleared field's value back on screen
                if (sessionQso != this.CurrentQSO || this.IsDisposed) return;

                // The looked-up name fills the first-name box only when that box is empty, so a
                // typed name is never replaced.
                if (meshName != null && !(this.txtFirstName.Text?.Length > 0))
                {
                    this.txtFirstName.Text = meshName;
                }

                bool backfilled = await this.txtCallsign.BackfillNamesAsync(meshName);

                if (sessionQso != this.CurrentQSO || this.IsDisposed) return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Rebuilds the standard message and, in TSO mode, the contest fields whenever the station
        /// country changes. It then fills the operator's own details: first from the lookup comment
        /// for the active callsign, otherwise from the database record for that callsign.
        /// </summary>
        private async void mtbStationCountry_TextChanged(Country country)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            QSO sessionQso = this.CurrentQSO;

            // Can be called async while the user clicked Clear, MyRig would land on a fresh blank QSO
            if (sessionQso == null)
            {
                return;
            }

            try
            {
                // Put station-country fields into the standard message (so a cleared country doesn't leak a stale code)
                this.BuildStandardMsg();

                if (ProgramStorage.RunningConfig.TSOMode)
                {
                    this.FillMyContest();
                }

                // Populate local gridsquare when it's empty (auto launch set)
                if (this.mbMyGridSquare.Text.Length == 0 && ProgramStorage.RunningConfig.AutoMyLocator)
                {
                    this.mbMyGridSquare.SetValue(Station.CurrentGridSquare);
                }

                // Populate personal information for a current QSO
                if (ProgramStorage.RunningConfig.AutoMyInformation && this.CurrentQSO != null)
                {
                    NORDABEXConnectionResult ret = null;

                    string mwrsField = await ProgramStorage.MwrsDataRet.ResolveFieldAsync(ProgramStorage.RunningConfig.ActiveCallsign, "COMMENT");

                    // A non-empty comment from the lookup goes only into the rig box. The database
                    // branch also fills grid square, QTH, address, zip code and name.
                    if (mwrsField.Length > 0)
                    {
                        // No late re-assert after the QSO moved on
                        if (sessionQso != this.CurrentQSO || this.IsDisposed)
                        {
                            return;
                        }

                        this.txtMyRig.Text = mwrsField;
                    }
                    else
                    {
                        ret = ProgramStorage.DatabaseSearch.GetCallsignInformation((string)ProgramStorage.RunningConfig.ActiveCallsign);
                        mwrsField = ret.CallsignCountry.OwnerComment;

                        // Don't overwrite the callsign/clear the user just did mid-await
                        if (sessionQso != this.CurrentQSO || this.IsDisposed)
                        {
                            return;
                        }

                        // A North American station with no grid square on record gets a fixed
                        // default locator. Otherwise the recorded grid square is used, even when
                        // it is empty.
                        this.mbMyGridSquare.SetValue(country.Continent == "NA" && string.IsNullOrEmpty(ret.MyCallsign.Gridsquare) ? "EN25ab" : ret.MyCallsign.Gridsquare);
                        this.txtMyQTH.Text = ret.MyCallsign.QTH;
                        this.txtMyAddress.Text = ret.MyCallsign.Address;
                        this.txtMyRig.Text = mwrsField;
                        this.txtMyZipCode.Text = ret.MyCallsign.PostalCode;
                        this.txtMyName.Text = ret.MyCallsign.RealName;
                    }
                }

                // Runs on every successful pass, after the branches above, and sets the grid box
                // from the country with a light-blue highlight.
                this.mbMyGridSquare.SetValue(country, IcyColors.LightBlue);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// When the state changes, this looks for cached images for the current callsign. If any
        /// are found, it asks the user before adding them to the image list.
        /// </summary>
        private async void mtbState_TextChanged(string state)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            try
            {
                // The cache scan runs on a thread-pool thread; the control may be gone when it returns
                List<KeyValue<string, string>> cachedImages = await QsoDxccImageRenderer.GetCachedImageFileListAsync(this.txtCallsign.Text);

                // Only disposal and the window handle are checked after the await; the current QSO
                // reference is not compared here.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }

                if (cachedImages.Count > 0)
                {
                    if (MessageBox.Show($"NORDABEX found {cachedImages.Count} cached image(s)! Do you wish to load them?",
                        ProgramStrings.MSGCAPTION_QUESTION, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.lbImages.Items.AddRange(cachedImages.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Completes and analyses the contact references for the captured QSO. After each await it
        /// stops if the control is disposed or another QSO has become current.
        /// </summary>
        private async void mbarlContactReferences_TextChanged(object sender, EventArgs e)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            if (this.CurrentQSO == null || this.IsDisposed)
            {
                return;
            }

            QSO session = this.CurrentQSO;

            try
            {
                int status = await this.AnalyzeAndComplementContactReferences();

                if (this.IsDisposed || this.CurrentQSO != session)
                {
                    return;
                }

                // Review all ref for flags
                List<string> definite = await this.mbarlContactReferences.Analyse(ProgramStorage.DatabaseSearch);

                // Continue only when still on the same QSO
                if (this.IsDisposed || this.CurrentQSO != session)
                {
                    return;
                }

                // refAlreadyCounted starts empty and is filled by MergeReferences through its ref
                // parameter.
                string refAlreadyCounted = string.Empty;

                // Register definite refs on this QSO not by current refs selection,
                // but by existing refs after the auto-population just performed above
                this.CurrentQSO.ContactReferenceList = this.mbarlContactReferences.GetValue();
                // The list returned by Analyse is emptied and reused as the output list that
                // MergeReferences fills for the contact callsign.
                definite.Clear();
                this.CurrentQSO.ContactReferenceList.MergeReferences(this.CurrentQSO.CallsignTo, ref definite, ref refAlreadyCounted);
                this.CurrentQSO.ContactReferenceList = definite;
                // The merged references are written back to the contact list control, and the
                // own-references control is refreshed from the QSO.
                this.mbarlContactReferences.SetValue(this.CurrentQSO.ContactReferenceList);
                this.mbarlMyReferences.SetValue(this.CurrentQSO.MyReferenceList);

                // Present auto-populated references
                foreach (QSOReference q in this.CurrentQSO.ContactReferenceList)
                {
                    // Each merged reference is highlighted light blue to mark it as filled in
                    // automatically.
                    this.mbarlContactReferences.SetValue(q.ReferenceValue.ReferenceNr, IcyColors.LightBlue);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Handles clicks only when the sender's type is exactly ListBox, so a derived list box
        /// type fails the check. A click on empty space returns NoMatches and is ignored.
        /// </summary>
        private void PictureListBoxMouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (sender.GetType() == typeof(ListBox))
                {
                    int index = ((ListBox)sender).IndexFromPoint(e.Location);
                    if (index != ListBox.NoMatches)
                    {
                        // Each item is a KeyValue whose Value holds an image file path. The bitmap
                        // is loaded from that path and shown in a modal, centred window together
                        // with its folder.
                        var img = (KeyValue<string, string>)((ListBox)sender).Items[index];

                        new FormShowImage(new Bitmap(img.Value.ToString()), Path.GetDirectoryName(img.Value.ToString())) 
                        { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion
    }
}
