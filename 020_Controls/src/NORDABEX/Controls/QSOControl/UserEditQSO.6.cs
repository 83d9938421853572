/*
 * Loads the current QSO record into the editor controls. ReadQSO suspends layout, sets the binding
 * flag and copies each record field into its control. It then fills the image, sound and QSL
 * attachment lists from QSLDocumentManagement. Its finally block clears the flag, refreshes the
 * two award lists from the values now shown, and resumes layout. The partial class also declares a
 * message delegate and holds a debug method that logs an exception raised on a background task.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Logger;


namespace NORDABEX.Controls.QSOControl
{
    public partial class UserEditQSO : NORDABEXControlBase
    {
        /// <summary>
        /// Signature for messages carrying text, foreground and background colours and a duration.
        /// </summary>
        public delegate void QsoControlMessageHandler(string message, Color foreColor, Color backColor, int duration);

        /// <summary>
        /// Returns at once when QsoRecord is null, before the try block, so no control is cleared,
        /// the binding flag is not set and neither award list is refreshed.
        /// </summary>
        private async Task ReadQSO()
        {
            if (QsoRecord == null)
                return;

            try
            {
                // SuspendLayout is paired with ResumeLayout in the finally block, which runs only
                // after both award-list refreshes have been awaited.
                SuspendLayout();
                // _isBinding stays true for every assignment below and is cleared in finally
                // before the award lists refresh.
                _isBinding = true;
                Clear(false);

                textBox7.Text = QsoRecord.Callsign;
                textBox9.Text = QsoRecord.Name;
                cmbBand.SetValue(QsoRecord.Band);
                cmbBandRX.SetValue(QsoRecord.BandRx);
                cmbMode.SetValue(QsoRecord.Mode, false);
                cmbDXCC.SetValue(QsoRecord.QsoCountry, true);
                numericUpDown12.Value = QsoRecord.Freq;
                numericUpDown28.Value = QsoRecord.FreqRx;
                cmbGridSquare.SetValue(QsoRecord.Gridsquare);
                textBox2.Text = QsoRecord.Comment;
                textBox4.Text = QsoRecord.Notes;
                textBox10.Text = QsoRecord.Pfx;
                numericUpDown13.SafeValue((decimal)QsoRecord.Lat);
                numericUpDown23.SafeValue((decimal)QsoRecord.Lon);
                numericUpDown2.Value = QsoRecord.RstSent;
                numericUpDown11.Value = QsoRecord.RstRcvd;
                dtpBegin.Value = QsoRecord.QsoDate;

                // A missing end date is shown as an unchecked picker holding the begin date, so
                // the picker still has a valid value. A record with only a begin date of 14:00
                // shows 14:00 in both pickers, with the end picker unchecked.
                if (!QsoRecord.QsoEndDate.HasValue)
                {
                    dtpEnd.Value = QsoRecord.QsoDate;
                    dtpEnd.Checked = false;
                }
                else
                {
                    dtpEnd.Value = QsoRecord.QsoEndDate.Value;
                    dtpEnd.Checked = true;
                }

                tbFec.Text = QsoRecord.Cnty;
                cmbFec.SetValue(QsoRecord.State, 0);
                textBox8.Text = QsoRecord.QTH;
                richTextBox8.Text = QsoRecord.Address;
                richTextBox1.Text = QsoRecord.QslMsg;
                qsl_via.Text = QsoRecord.QslVia;
                numericUpDown27.Value = QsoRecord.ContactAssociations;
                cmbSIG.Text = QsoRecord.Sig;
                textBox26.Text = QsoRecord.SigInfo;
                tbEqsl.Text = QsoRecord.EMail;
                cnwlist.SetValue(QsoRecord.ContactReferenceList);
                // Negative azimuth or elevation is shown as 0. A stored AntAz of -1 appears as 0
                // here, so the control never shows a negative value.
                numericUpDown24.Value = QsoRecord.AntAz < 0 ? 0 : QsoRecord.AntAz;
                numericUpDown25.Value = QsoRecord.AntEl < 0 ? 0 : QsoRecord.AntEl;
                qsoPath.SetByValue(QsoRecord.AntPath);
                cbPropMode.SetByValue(QsoRecord.PropMode);
                cbSatQSO.Checked = QsoRecord.SatelliteQso;
                cbSatName.SetByValue(QsoRecord.SatName);
                cbSatMode.SetByValue(QsoRecord.SatMode);
                tbAntenna.Text = QsoRecord.Antenna;
                cbRig.Text = QsoRecord.MyRig;
                numericUpDown36.Value = QsoRecord.TxPwr;
                numericRxPwr.Value = QsoRecord.RxPwr;
                extContestList1.SetByValue(QsoRecord.ContestId);
                tbSTX.Text = QsoRecord.STxString;
                tbSRX.Text = QsoRecord.SRxString;
                tbMyCallsign.Text = QsoRecord.StationCallsign;
                cbMyDXCC.SetValue(QsoRecord.StationCountry, true);
                cbMyGridSquare.SetValue(QsoRecord.MyGridSquare);
                tbOperator.Text = QsoRecord.Operator;
                tbOwnerCall.Text = QsoRecord.OwnerCallsign;
                tbMyName.Text = QsoRecord.MyName;
                rtbMyAdif.Text = QsoRecord.MyStreet;
                tbMyCity.Text = QsoRecord.MyCity;
                tbMyPostCode.Text = QsoRecord.MyPostalCode;
                tbMyState.SetValue(QsoRecord.MyState, 0);
                tbMyCnty.Text = QsoRecord.MyCnty;
                tbMySIG.Text = QsoRecord.MySig;
                tbMySIGInfo.Text = QsoRecord.MySigInfo;
                numericUpDown3.Value = QsoRecord.MyAssociations;
                edtMyAwardList.SetValue(QsoRecord.MyReferenceList);
                cbQslVIA.SetValue(QsoRecord.QsoConfirmations);

                #region FileList

                // Each attachment kind is read in its own try block. A failure while listing
                // images is logged, and the sound and QSL lists are still filled.
                try
                {
                    var imageFiles = QSLDocumentManagement.GetQSLFileList(QsoRecord, AttachmentTypeEnum.Image);

                    if (imageFiles.Count > 0)
                    {
                        // Each combo item shows only the file name, such as "a.jpg", and keeps the
                        // full path as its value.
                        foreach (var file in imageFiles)
                            cbAdditionalInfo.Items.Add(
                                new KeyValue<string, string>(Path.GetFileName(file), file)
                            );
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }

                try
                {
                    var audioFiles = QSLDocumentManagement.GetQSLFileList(QsoRecord, AttachmentTypeEnum.Sound);

                    foreach (var file in audioFiles)
                        cbAudioVideoFiles.Items.Add(
                            new KeyValue<string, string>(Path.GetFileName(file), file)
                        );
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }

                try
                {
                    var qslFiles = QSLDocumentManagement.GetQSLFileList(QsoRecord, AttachmentTypeEnum.Qsl);

                    foreach (var file in qslFiles)
                        cbQSLAttachment.Items.Add(
                            new KeyValue<string, string>(Path.GetFileName(file), file)
                        );
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any failure while copying fields is logged rather than rethrown, and the finally
                // block still runs.
                LogWriter.Write(ex);
            }
            finally
            {
                // The flag is cleared before the award refreshes, so those refreshes run with
                // binding already finished.
                _isBinding = false;

                // The contact award list uses the contact's DXCC from cmbDXCC. The station list
                // below uses cbMyDXCC instead, while both share the same mode emission type, band
                // and begin date just loaded.
                await cnwlist.RefreshAwardList(cmbDXCC.GetValue().Dxcc, cmbMode.GetValue().EmissionType, cmbBand.GetValue(), dtpBegin.Value, true);
                await edtMyAwardList.RefreshAwardList(cbMyDXCC.GetValue().Dxcc, cmbMode.GetValue().EmissionType, cmbBand.GetValue(), dtpBegin.Value, true);

                ResumeLayout();
            }
        }

        #region Async

        #region Debug Async

        /// <summary>
        /// The exception thrown inside Task.Run faults the task. It is rethrown at the await, so
        /// the catch receives the ApplicationException and logs it instead of letting it escape.
        /// </summary>
        private async Task DebugAsync1()
        {
            try
            {
                await Task.Run(() =>
                {
                    throw new ApplicationException("ITU");
                });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion
        #endregion
    }
}
