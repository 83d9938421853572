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
            if (QsoData == null)
            {
                return;
            }

            try
            {
                // Layout stays suspended until both award lists have refreshed, so the control
                // repaints once instead of after every field assignment.
                SuspendLayout();

                // While this flag is set, RefreshAwardLists returns at once, so band or mode
                // changes raised by the assignments below do not start a refresh per field.
                _changingSoapBoxCode = true;
                // Fields are cleared first so values from the previously shown contact do not
                // survive where the new contact leaves a field unset.
                Clear(false);

                // A failure on one field is logged and the remaining fields keep the values from
                // Clear; the award refresh in the finally block still runs.
                try
                {
                    NU_QsoIdx.Text = QsoData.Callsign;
                    CB_Worked.Text = QsoData.Name;
                    CB_BandRx.SetValue(QsoData.Band);
                    CB_BandTx.SetValue(QsoData.BandRx);
                    CB_Mode.SetValue(QsoData.Mode);
                    CB_DXCC.SetValue(QsoData.QsoCountry, true);
                    NU_FreqQso.Value = QsoData.Freq;
                    NU_FreqQsoRx.Value = QsoData.FreqRx;
                    PCB_GridQTH.SetValue(QsoData.Gridsquare);
                    TT_Comment.Text = QsoData.Comment;
                    TT_Notes.Text = QsoData.Notes;
                    CB_Eprefix.Text = QsoData.Pfx;

                    NU_SoapBoxLat.SafeValue((decimal)QsoData.Lat);
                    NU_SoapBoxLon.SafeValue((decimal)QsoData.Lon);
                    NU_RST_TO.Value = QsoData.RstSent;
                    NU_RST_FROM.Value = QsoData.RstRcvd;
                    DTP_QsoDate.Value = QsoData.QsoDate;
                    // With no end date, the picker still needs a valid value, so it takes the
                    // start date and is unchecked to mark the end as absent.
                    if (!QsoData.QsoEndDate.HasValue)
                    {
                        DTP_QsoDateEnd.Value = QsoData.QsoDate;
                        DTP_QsoDateEnd.Checked = false;
                    }
                    else
                    {
                        DTP_QsoDateEnd.Value = QsoData.QsoEndDate.Value;
                        DTP_QsoDateEnd.Checked = true;
                    }

                    CB_COUNTY.Text = QsoData.Cnty;

                    CB_FROM_STATE.SetValue(QsoData.State, 0);


                    CB_QTH.Text = QsoData.QTH;
               

                    CB_ADDRESS.Text = QsoData.Address;
                    CB_QSLMSG.Text = QsoData.QslMsg;
                    CB_QSLVIA.Text = QsoData.QslVia;
                    NUD_CONTACT_ASSOCIATIONS.Value = QsoData.ContactAssociations;
                    CB_Sig.Text = QsoData.Sig;
                    CB_SigInfo.Text = QsoData.SigInfo;
                    CB_Email.Text = QsoData.EMail;
                
                    CB_WKD_AWD.SetValue(QsoData.ContactReferenceList);
                    // A negative azimuth or elevation is shown as 0, keeping the control at or
                    // above its lower bound.
                    NUD_ANTENNA_AZIMUTH.Value = QsoData.AntAz >= 0 ? QsoData.AntAz : 0;
                    NUD_ANTENNA_ELEVATION.Value = QsoData.AntEl >= 0 ? QsoData.AntEl : 0;
                    CB_PROPAGATION_MODE2.SetByValue(QsoData.AntPath);
                    CB_PROPAGATION_MODE.SetByValue(QsoData.PropMode);

                    CHK_SATELLITEQSO.Checked = QsoData.SatelliteQso;
                    CB_SAT_NAME.SetByValue(QsoData.SatName);
                    CB_SATMODE.SetByValue(QsoData.SatMode);
                    TB_ANTENNA.Text = QsoData.Antenna;
                    TB_QTH_RIG.Text = QsoData.MyRig;
                    NUD_TX_PWR.Value = QsoData.TxPwr;
                    NUD_RX_PWR.Value = QsoData.RxPwr;
                    CB_CONTEST.SetByValue(QsoData.ContestId);

                    TT_SEND_STRING.Text = QsoData.STxString;
                    TT_RECV_STRING.Text = QsoData.SRxString;

                    CB_WKD_MY_AWD.SetValue(QsoData.MyReferenceList);
                    CLB_QSL_SELECTION.SetValue(QsoData.QsoConfirmations);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
            finally
            {
                // The flag is reset before the awaits below, so later band changes can refresh the
                // lists again.
                _changingSoapBoxCode = false;

                // The worked list uses the contact's country, while the own-reference list below
                // uses the station country from the running configuration.
                await CB_WKD_AWD.RefreshAwardList(CB_DXCC.GetValue().Dxcc,
                    CB_Mode.GetValue().EmissionType, CB_BandRx.GetValue(), DTP_QsoDate.Value, true);
                await CB_WKD_MY_AWD.RefreshAwardList(ProgramStorage.RunningConfig.StationCountry.Dxcc,
                    CB_Mode.GetValue().EmissionType, CB_BandRx.GetValue(), DTP_QsoDate.Value, true);
                // ResumeLayout runs only after both awaits finish; if a refresh throws, it is
                // skipped and the exception leaves this method.
                ResumeLayout();
            }
        }

        /// <summary>
        ///     Refreshes the award lists for the given band
        /// </summary>
        private async void RefreshAwardLists(string band)
        {
            // Being async void, this method must catch everything here, because an exception
            // escaping it could not be observed by any caller.
            try
            {
                if (_changingSoapBoxCode)
                {
                    return;
                }

                await CB_WKD_MY_AWD.RefreshAwardList(ProgramStorage.RunningConfig.StationCountry.Dxcc,
                    CB_Mode.GetValue().EmissionType, band, DTP_QsoDate.Value, true);
                await CB_WKD_AWD.RefreshAwardList(CB_DXCC.GetValue().Dxcc,
                    CB_Mode.GetValue().EmissionType, band, DTP_QsoDate.Value, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }


        #endregion
    }
}
