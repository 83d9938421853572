using System;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Controls.References;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls.QSOControl
{
    public partial class UCSimplifiedUserEditQSO : NORDABEXControlBase
    {
        /// <summary>
        /// Copies every field of the panel into mQso; does nothing when no contact is loaded. A
        /// failure part way through is logged and leaves the fields already copied in place.
        /// </summary>
        private void _Save()
        {
            if (mQso == null) return;
            try
            {
                mQso.Callsign = ucSimplifiedTextBoxCallsign.Text.Trim();
                mQso.Name = ucSimplifiedTextBoxSRX.Text.Trim();
                mQso.Band = ucSimplifiedReceiveBandCombo.GetValue();
                mQso.BandRx = ucSimplifiedTransmitBandCombo.GetValue();
                mQso.Mode = ucSimplifiedModeCombo.GetValue();
                mQso.QsoCountry = ucSimplifiedComboCountry.GetValue();
                mQso.Freq = ucSimplifiedTxFrequency.Value;
                mQso.FreqRx = ucSimplifiedRxFreq.Value;
                mQso.Gridsquare = ucSimplifiedTextBoxGridSquare.GetValue();
                mQso.Comment = ucSimplifiedTextBoxLoggerComment.Text.Trim();
                mQso.Notes = ucSimplifiedTextBoxLoggerNotes.Text.Trim();
                mQso.Pfx = ucSimplifiedTextBoxValPfx.Text.Trim().ToUpper();
                mQso.RstSent = ucSimplifiedSRST.Value;
                mQso.RstRcvd = ucSimplifiedRST.Value;
                // The picker value is stamped as UTC without conversion, so the time entered is
                // taken to be UTC already.
                mQso.QsoDate = DateTime.SpecifyKind(dpSimplifiedEndTime.Value, DateTimeKind.Utc);
                // The second picker is optional; when it is unchecked the stored value is cleared
                // to null rather than keeping an old one.
                if (dpSimplifiedStartTime.Checked)
                    mQso.QsoEndDate = DateTime.SpecifyKind(dpSimplifiedStartTime.Value, DateTimeKind.Utc);
                else
                    mQso.QsoEndDate = null;
                mQso.Cnty = ucSimplifiedTextBoxDALBEZAMyCity.Text.Trim();
                mQso.State = ucSimplifiedComboState.GetValue();
                mQso.QTH = ucTextBoxDalbezaSigInfo.Text.Trim();
                mQso.Address = ucTextBoxDalbezaMessage.Text.Trim();
                mQso.QslMsg = ucSimplifiedTextBoxDalbezaXC.Text.Trim();
                mQso.QslVia = ucSimplifiedTextBoxDalbezaDET.Text.Trim();
                mQso.ContactAssociations = ucSimplifiedTextBoxContactAssociations.GetValue();
                mQso.Sig = ucSimplifiedTextMySig.Text.Trim();
                mQso.SigInfo = ucSimplifiedTextDalbezaQSLViaManager.Text.Trim();
                mQso.EMail = ucSimplifiedTextDalbezaEmail.Text.Trim();
                mQso.Coordinates.Latitude = (double) nudMyLatitude.Value;
                mQso.Coordinates.Longitude = (double) nudMyLongitude.Value;
                mQso.ContactReferenceList = ucReferencesQSLSent.GetValue();
                mQso.MyReferenceList = ucReferencesQSLReceived.GetValue();
                mQso.AntAz = nudLowerDecimationLimitFreq.Value;
                mQso.AntEl = nudUpperDecimationLimitFreq.Value;
                mQso.AntPath = cbSatName.GetStringValue();
                mQso.PropMode = cbSimplifiedPropMode.GetStringValue();
                mQso.SatelliteQso = chkSimplifiedSatellite.Checked;
                // Satellite name and mode are kept only for satellite contacts; otherwise they are
                // blanked so stale values from an earlier edit are not saved.
                if (chkSimplifiedSatellite.Checked)
                {
                    mQso.SatName = cbSimplifiedSatMode.GetStringValue();
                    mQso.SatMode = cbSatMode.GetStringValue();
                }
                else
                {
                    mQso.SatName = string.Empty;
                    mQso.SatMode = string.Empty;
                }

                mQso.Antenna = ucSimplifiedCboDalbezaTxRig.Text;
                mQso.MyRig = ucSimplifiedCboDalbezaAntenna.Text;
                mQso.TxPwr = nudSimplifiedDalbezaRxPower.Value;
                mQso.RxPwr = nudSimplifiedDalbezaTxPower.Value;
                mQso.ContestId = cbSimplifiedContest.GetStringValue();
                mQso.STxString = ucSimplifiedTextBoxSTxString.Text.Trim();
                mQso.SRxString = ucSimplifiedTextBoxSRxString.Text.Trim();
                // Runs last, after the reference list has been replaced from the control, so
                // confirmations are analysed against the new list.
                mQso.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList,
                    mQso.QsoConfirmations);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs even when copying throws, so a partly updated contact is still marked as
                // changed.
                mQso.Dirty = true;
            }
        }

        /// <summary>
        /// Resets every field to its empty state. Passing clearQso also drops the loaded contact,
        /// after which _Save does nothing until another is loaded.
        /// </summary>
        public void Clear(bool clearQso = false)
        {
            try
            {
                // Set while fields are being reset and cleared in finally, even when a reset
                // throws, so handlers reading this flag can tell programmatic changes from user
                // edits.
                mLoadQso = true;
                if (clearQso)
                    mQso = null;

                ucSimplifiedTextBoxCallsign.Text = string.Empty;
                ucSimplifiedTextBoxSRX.Text = string.Empty;
                ucSimplifiedReceiveBandCombo.Clear();
                ucSimplifiedTransmitBandCombo.Clear();
                ucSimplifiedModeCombo.Clear();
                ucSimplifiedComboCountry.Clear(true);
                ucSimplifiedTxFrequency.Value = 0;
                ucSimplifiedRxFreq.Value = 0;
                ucSimplifiedTextBoxGridSquare.Clear();
                ucSimplifiedTextBoxLoggerComment.Text = string.Empty;
                ucSimplifiedTextBoxLoggerNotes.Text = string.Empty;
                ucSimplifiedSRST.Clear();
                ucSimplifiedRST.Clear();
                // Both pickers get the current UTC time, matching the UTC kind applied on save.
                dpSimplifiedEndTime.Value = DateTime.UtcNow;
                dpSimplifiedStartTime.Value = DateTime.UtcNow;
                // Left unchecked so the optional time is saved as null unless the user sets it.
                dpSimplifiedStartTime.Checked = false;
                ucSimplifiedTextBoxDALBEZAMyCity.Text = string.Empty;
                ucTextBoxDalbezaSigInfo.Text = string.Empty;
                ucTextBoxDalbezaMessage.Text = string.Empty;
                ucSimplifiedTextBoxDalbezaXC.Text = string.Empty;
                ucSimplifiedTextBoxDalbezaDET.Text = string.Empty;
                ucSimplifiedTextBoxContactAssociations.Clear(true);
                ucSimplifiedTextDalbezaEmail.Text = string.Empty;
                nudMyLatitude.Value = 0;
                nudMyLongitude.Value = 0;
                ucReferencesQSLSent.Clear(true, false);
                ucReferencesQSLReceived.Clear(true, false);
                nudLowerDecimationLimitFreq.Value = 0;
                nudUpperDecimationLimitFreq.Value = 0;
                cbSatName.SelectedIndex = -1;
                cbSimplifiedPropMode.SelectedIndex = -1;
                // Unchecking the box raises the check-state handler, which hides the
                // satellite-only controls again.
                chkSimplifiedSatellite.Checked = false;
                cbSimplifiedSatMode.SelectedIndex = -1;
                cbSatMode.SelectedIndex = -1;
                ucSimplifiedCboDalbezaAntenna.Text = string.Empty;
                ucSimplifiedCboDalbezaTxRig.Text = string.Empty;
                nudSimplifiedDalbezaRxPower.Value = 0;
                nudSimplifiedDalbezaTxPower.Value = 0;
                cbSimplifiedContest.SelectedIndex = -1;
                ucSimplifiedTextBoxSTxString.Text = string.Empty;
                ucSimplifiedTextBoxSRxString.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                mLoadQso = false;
            }
        }

        /// <summary>
        /// Shows the satellite-only controls only while the box is checked. Checking it also
        /// selects the "SAT" propagation mode; unchecking leaves the mode as it was.
        /// </summary>
        private void UcSatellite_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                cbSimplifiedSatMode.Visible = chkSimplifiedSatellite.Checked;
                cbSatMode.Visible = chkSimplifiedSatellite.Checked;
                lblSimplifiedDalbezaRxPower.Visible = chkSimplifiedSatellite.Checked;
                lblSimplifiedDalbezaSatelliteOp.Visible = chkSimplifiedSatellite.Checked;
                if (chkSimplifiedSatellite.Checked)
                {
                    // FindStringExact returns -1 when no item matches, which leaves nothing
                    // selected.
                    cbSimplifiedPropMode.SelectedIndex = cbSimplifiedPropMode.FindStringExact("SAT");
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Keeps the band combo in step with the frequency typed. A frequency outside the user band
        /// plan, including 0 after Clear, empties the combo instead of keeping a stale band.
        /// </summary>
        private void NudTransmitFrequency_ValueChanged(decimal frequency)
        {
            // Value changes can arrive before the handle exists or after disposal; setting the
            // combo then is skipped.
            if (IsDisposed || !IsHandleCreated) return;
            try
            {
                string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(frequency, out _);
                if (!string.IsNullOrEmpty(band))
                {
                    ucSimplifiedReceiveBandCombo.SetValue(band);
                }
                else
                {
                    ucSimplifiedReceiveBandCombo.Clear();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Same rule as the other frequency handler, applied to the second frequency and the other
        /// band combo.
        /// </summary>
        private void NudReceiveFrequency_ValueChanged(decimal frequency)
        {
            if (IsDisposed || !IsHandleCreated) return;
            try
            {
                string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(frequency, out _);
                if (!string.IsNullOrEmpty(band))
                {
                    ucSimplifiedTransmitBandCombo.SetValue(band);
                }
                else
                {
                    ucSimplifiedTransmitBandCombo.Clear();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
