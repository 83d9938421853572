/*
 * Copies the edited form values back into the loaded contact (mQso), resets every field of the
 * form, shows or hides the satellite fields, and picks the TX and RX bands from the entered
 * frequencies using the user band plan. _Save reads each control into mQso in a fixed order, trims
 * text, and stores both dates as UTC. Clear sets mLoadQso for the whole time it blanks the
 * controls and resets it afterwards. Exceptions from these methods are written to LogWriter and
 * not rethrown.
 */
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
        /// Does nothing when no contact is loaded. Fields are copied one after another, so if one
        /// step throws, the fields before it are already updated and the rest keep their old
        /// values.
        /// </summary>
        private void _Save()
        {
            if (mQso == null) return;
            try
            {
                mQso.Callsign = textCall.Text.Trim();
                mQso.Name = textOperatorName.Text.Trim();
                mQso.Band = bandTx.GetValue();
                mQso.BandRx = bandRx.GetValue();
                mQso.Mode = ucMode.GetValue();
                mQso.QsoCountry = ucCountry.GetValue();
                mQso.Freq = frequencyTx.Value;
                mQso.FreqRx = frequencyRx.Value;
                mQso.Gridsquare = ucGridSquare.GetValue();
                mQso.Comment = textComment.Text.Trim();
                mQso.Notes = textNotes.Text.Trim();
                mQso.Pfx = textPrefix.Text.Trim().ToUpper();
                mQso.RstSent = rstSent.Value;
                mQso.RstRcvd = rstReceived.Value;
                // SpecifyKind only relabels the picker value as UTC and does not shift the clock
                // time, so a picker showing 14:30 is stored as 14:30 UTC.
                mQso.QsoDate = DateTime.SpecifyKind(dateTimeOn.Value, DateTimeKind.Utc);
                // An unchecked end-time picker means the contact has no end time, so null is
                // stored.
                if (dateTimeOff.Checked)
                    mQso.QsoEndDate = DateTime.SpecifyKind(dateTimeOff.Value, DateTimeKind.Utc);
                else
                    mQso.QsoEndDate = null;
                mQso.Cnty = textCounty.Text.Trim();
                mQso.State = ucState.GetValue();
                mQso.QTH = textCity.Text.Trim();
                mQso.Address = textAddress.Text.Trim();
                mQso.QslMsg = textWeb.Text.Trim();
                mQso.QslVia = textName.Text.Trim();
                mQso.ContactAssociations = ucAssociations.GetValue();
                mQso.Sig = textUser1.Text.Trim();
                mQso.SigInfo = textUser2.Text.Trim();
                mQso.EMail = textEmail.Text.Trim();
                // The picker values are decimals and are cast to double. If Coordinates is null,
                // the exception is caught and logged, and the fields after it are not saved.
                mQso.Coordinates.Latitude = (double) numericLatitude.Value;
                mQso.Coordinates.Longitude = (double) numericLongitude.Value;
                mQso.ContactReferenceList = ucReferences.GetValue();
                mQso.MyReferenceList = ucMyReferences.GetValue();
                mQso.AntAz = numericAzimuth.Value;
                mQso.AntEl = numericElevation.Value;
                mQso.AntPath = comboAntPath.GetStringValue();
                mQso.PropMode = comboPropagation.GetStringValue();
                mQso.SatelliteQso = checkSatellite.Checked;
                // Satellite name and mode are saved only while the satellite box is checked.
                // Otherwise they are cleared, so values left in the hidden combos are not stored.
                if (checkSatellite.Checked)
                {
                    mQso.SatName = comboSatelliteName.GetStringValue();
                    mQso.SatMode = comboSatelliteMode.GetStringValue();
                }
                else
                {
                    mQso.SatName = string.Empty;
                    mQso.SatMode = string.Empty;
                }

                // Antenna and rig are read from the combo Text rather than a selected item, so
                // typed values that are not in the list are kept.
                mQso.Antenna = comboMyAntenna.Text;
                mQso.MyRig = comboMyRig.Text;
                mQso.TxPwr = numericTxPower.Value;
                mQso.RxPwr = numericRxPower.Value;
                mQso.ContestId = comboContest.GetStringValue();
                mQso.STxString = textExchangeSent.Text.Trim();
                mQso.SRxString = textExchangeReceived.Text.Trim();
                // This must run after ContactReferenceList has been reassigned above, so that
                // confirmations are checked against the newly entered references and the current
                // awards list.
                mQso.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList,
                    mQso.QsoConfirmations);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs even after a logged exception, so a partly saved contact is still marked as
                // changed.
                mQso.Dirty = true;
            }
        }

        /// <summary>
        /// Passing clearQso = true also drops the loaded contact, after which _Save does nothing
        /// until another contact is set.
        /// </summary>
        public void Clear(bool clearQso = false)
        {
            try
            {
                // The flag is set before any control changes and reset in finally, so it cannot
                // stay true after an exception.
                mLoadQso = true;
                if (clearQso)
                    mQso = null;

                textCall.Text = string.Empty;
                textOperatorName.Text = string.Empty;
                bandTx.Clear();
                bandRx.Clear();
                ucMode.Clear();
                ucCountry.Clear(true);
                frequencyTx.Value = 0;
                frequencyRx.Value = 0;
                ucGridSquare.Clear();
                textComment.Text = string.Empty;
                textNotes.Text = string.Empty;
                rstSent.Clear();
                rstReceived.Clear();
                // Both pickers restart at the current UTC time, and the end picker is unchecked,
                // so a following save writes a null end date.
                dateTimeOn.Value = DateTime.UtcNow;
                dateTimeOff.Value = DateTime.UtcNow;
                dateTimeOff.Checked = false;
                textCounty.Text = string.Empty;
                textCity.Text = string.Empty;
                textAddress.Text = string.Empty;
                textWeb.Text = string.Empty;
                textName.Text = string.Empty;
                ucAssociations.Clear(true);
                textEmail.Text = string.Empty;
                numericLatitude.Value = 0;
                numericLongitude.Value = 0;
                ucReferences.Clear(true, false);
                ucMyReferences.Clear(true, false);
                numericAzimuth.Value = 0;
                numericElevation.Value = 0;
                // SelectedIndex -1 leaves these combos with no selected item.
                comboAntPath.SelectedIndex = -1;
                comboPropagation.SelectedIndex = -1;
                checkSatellite.Checked = false;
                comboSatelliteName.SelectedIndex = -1;
                comboSatelliteMode.SelectedIndex = -1;
                comboMyRig.Text = string.Empty;
                comboMyAntenna.Text = string.Empty;
                numericTxPower.Value = 0;
                numericRxPower.Value = 0;
                comboContest.SelectedIndex = -1;
                textExchangeSent.Text = string.Empty;
                textExchangeReceived.Text = string.Empty;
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
        /// The four satellite controls follow the checkbox state. Unchecking hides them but does
        /// not restore the previous propagation mode.
        /// </summary>
        private void checkSatellite_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                comboSatelliteName.Visible = checkSatellite.Checked;
                comboSatelliteMode.Visible = checkSatellite.Checked;
                labelSatelliteName.Visible = checkSatellite.Checked;
                labelSatelliteMode.Visible = checkSatellite.Checked;
                if (checkSatellite.Checked)
                {
                    // FindStringExact returns -1 when "SAT" is not in the list, which leaves no
                    // propagation mode selected.
                    comboPropagation.SelectedIndex = comboPropagation.FindStringExact("SAT");
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Looks up the band for the TX frequency in the user band plan. A null or empty band name,
        /// as for a frequency outside every range, clears the TX band selector instead of leaving
        /// an old band.
        /// </summary>
        private void NudTransmitFrequency_ValueChanged(decimal frequency)
        {
            // Skips the lookup when the control has no window handle yet or is already disposed,
            // for example while it is being created or torn down.
            if (IsDisposed || !IsHandleCreated) return;
            try
            {
                string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(frequency, out _);
                if (!string.IsNullOrEmpty(band))
                {
                    bandTx.SetValue(band);
                }
                else
                {
                    bandTx.Clear();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Same lookup as for TX, applied to the RX frequency and band selector.
        /// </summary>
        private void NudReceiveFrequency_ValueChanged(decimal frequency)
        {
            if (IsDisposed || !IsHandleCreated) return;
            try
            {
                string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(frequency, out _);
                if (!string.IsNullOrEmpty(band))
                {
                    bandRx.SetValue(band);
                }
                else
                {
                    bandRx.Clear();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the components container first, then lets the base class release the control
            // itself.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
