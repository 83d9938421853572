/*
 * Loads the fields of the contact held in mQso into the edit controls and keeps the two award
 * reference lists in step with the selected country, mode, band and start time. UpdateQso sets
 * _changingSoapBoxCode while it clears and fills the controls. While that flag is set,
 * RefreshAwardLists returns without doing anything, so the award lists are not refreshed field by
 * field during loading. Once loading is done, UpdateQso refreshes both lists itself, after the
 * flag is reset. RefreshAwardLists takes the band as a parameter rather than reading it from
 * bandTx.
 */
#region

using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

#endregion

namespace NORDABEX.Controls.QSOControl
{
    /// <summary>
    /// </summary>
    public partial class UCSimplifiedUserEditQSO : NORDABEXControlBase
    {
        #region Delegates

        #endregion

        #region Protected methods

        /// <summary>
        ///     Feeds controls with the data values
        /// </summary>
        private async Task UpdateQso()
        {
            // With no contact loaded, nothing is cleared and the layout is never suspended, so the
            // existing control values stay on screen.
            if (mQso == null)
            {
                return;
            }

            try
            {
                SuspendLayout();

                // The flag is set before Clear so that any award refresh reached through
                // RefreshAwardLists during clearing and filling is skipped as well.
                _changingSoapBoxCode = true;
                Clear(false);

                try
                {
                    textCall.Text = mQso.Callsign;
                    textOperatorName.Text = mQso.Name;
                    bandTx.SetValue(mQso.Band);
                    bandRx.SetValue(mQso.BandRx);
                    ucMode.SetValue(mQso.Mode);
                    ucCountry.SetValue(mQso.QsoCountry, true);
                    frequencyTx.Value = mQso.Freq;
                    frequencyRx.Value = mQso.FreqRx;
                    ucGridSquare.SetValue(mQso.Gridsquare);
                    textComment.Text = mQso.Comment;
                    textNotes.Text = mQso.Notes;
                    textPrefix.Text = mQso.Pfx;

                    numericLatitude.SafeValue((decimal)mQso.Lat);
                    numericLongitude.SafeValue((decimal)mQso.Lon);
                    rstSent.Value = mQso.RstSent;
                    rstReceived.Value = mQso.RstRcvd;
                    dateTimeOn.Value = mQso.QsoDate;
                    // With no end date, the off picker gets the start time and is unchecked. For
                    // example, a contact starting at 10:00 with no end shows an unchecked off time
                    // of 10:00.
                    if (!mQso.QsoEndDate.HasValue)
                    {
                        dateTimeOff.Value = mQso.QsoDate;
                        dateTimeOff.Checked = false;
                    }
                    else
                    {
                        dateTimeOff.Value = mQso.QsoEndDate.Value;
                        dateTimeOff.Checked = true;
                    }

                    textCounty.Text = mQso.Cnty;

                    ucState.SetValue(mQso.State, 0);


                    textCity.Text = mQso.QTH;
               

                    textAddress.Text = mQso.Address;
                    textWeb.Text = mQso.QslMsg;
                    textName.Text = mQso.QslVia;
                    ucAssociations.Value = mQso.ContactAssociations;
                    textUser1.Text = mQso.Sig;
                    textUser2.Text = mQso.SigInfo;
                    textEmail.Text = mQso.EMail;
                
                    ucReferences.SetValue(mQso.ContactReferenceList);
                    // Negative stored antenna angles are shown as zero. For example, an azimuth of
                    // -1 loads as 0, and the same rule applies to elevation.
                    numericAzimuth.Value = mQso.AntAz >= 0 ? mQso.AntAz : 0;
                    numericElevation.Value = mQso.AntEl >= 0 ? mQso.AntEl : 0;
                    comboAntPath.SetByValue(mQso.AntPath);
                    comboPropagation.SetByValue(mQso.PropMode);

                    checkSatellite.Checked = mQso.SatelliteQso;
                    comboSatelliteName.SetByValue(mQso.SatName);
                    comboSatelliteMode.SetByValue(mQso.SatMode);
                    comboMyAntenna.Text = mQso.Antenna;
                    comboMyRig.Text = mQso.MyRig;
                    numericTxPower.Value = mQso.TxPwr;
                    numericRxPower.Value = mQso.RxPwr;
                    comboContest.SetByValue(mQso.ContestId);

                    textExchangeSent.Text = mQso.STxString;
                    textExchangeReceived.Text = mQso.SRxString;

                    ucMyReferences.SetValue(mQso.MyReferenceList);
                    ucConfirmation.SetValue(mQso.QsoConfirmations);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
            finally
            {
                // The flag is reset before the awaits, so changes the user makes after loading
                // trigger refreshes through RefreshAwardLists again.
                _changingSoapBoxCode = false;

                // Contact references are filtered by the DXCC of the country selected for the
                // contact. The station's own references below use the station country from the
                // running configuration.
                await ucReferences.RefreshAwardList(ucCountry.GetValue().Dxcc,
                    ucMode.GetValue().EmissionType, bandTx.GetValue(), dateTimeOn.Value, true);
                await ucMyReferences.RefreshAwardList(ProgramStorage.RunningConfig.StationCountry.Dxcc,
                    ucMode.GetValue().EmissionType, bandTx.GetValue(), dateTimeOn.Value, true);
                ResumeLayout();
            }
        }

        /// <summary>
        ///     Refreshes the award lists for the given band
        /// </summary>
        private async void RefreshAwardLists(string band)
        {
            try
            {
                // Skipped while UpdateQso is filling the controls, because UpdateQso refreshes
                // both lists once when it finishes.
                if (_changingSoapBoxCode)
                {
                    return;
                }

                // Uses the band passed in, not the current bandTx value, with the mode, start time
                // and countries read from the controls.
                await ucMyReferences.RefreshAwardList(ProgramStorage.RunningConfig.StationCountry.Dxcc,
                    ucMode.GetValue().EmissionType, band, dateTimeOn.Value, true);
                await ucReferences.RefreshAwardList(ucCountry.GetValue().Dxcc,
                    ucMode.GetValue().EmissionType, band, dateTimeOn.Value, true);
            }
            catch (Exception ex)
            {
                // Exceptions are logged here because this is an async void method, and nothing
                // awaits it to observe a failure.
                LogWriter.Write(ex);
            }
        }


        #endregion
    }
}
