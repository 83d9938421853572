/*
 * Event handlers for the award control. Row validation in the grid starts the row-index overload
 * of dgvList_RowValidated on a background task. The submit button adds the text of modeComboBox as
 * a submitted value to each selected QSO reference that carries the current award's code, then
 * passes the selected log to the log overload. Choosing another award resets the confirmation type
 * and reloads the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

using NORDABEX.DAL.AWARDS;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;

namespace NORDABEX.AW
{
    public partial class UCAward: NORDABEXControlBase
    {

        public async void dgvList_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
               // Returns early while loading or while grid events are switched off, so rows filled
               // by code are not validated.
               if(_Loading==true || _CancelGridEvents==true    ){ return;}
                if (API == null) { return; }
              

                // The work runs on a thread-pool thread. Its exceptions are logged inside the
                // delegate because an async void handler cannot pass them to a caller.
                await System.Threading.Tasks.Task.Run(new Action(delegate ()
                {
                    try
                    {
                        dgvList_RowValidated(e.RowIndex);
                    }
                    catch (Exception ex) { LogWriter.Write(ex); }
                }));
            }catch (Exception ex) { LogWriter.Write(ex); }

        }
        private async void btn_submit_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentAward == null ) { return; }
                string newvalue = "";
                newvalue = modeComboBox.Text.Trim();
                if (string.IsNullOrEmpty(newvalue))
                {
                    _statusStrip.SetMessage("Nothing to be Submit", Color.Orange, Color.Black, 5);
                    return;
                }
                // Only OK continues. Cancel or closing the box leaves every QSO unchanged.
                if (MessageBox.Show("Are you sure you want to update confirmation number " + (string.IsNullOrWhiteSpace(newvalue) ? string.Empty : "to [" + newvalue + "]") + "?", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) { return; }

                Log _currentlog = _NORDABEXMainForm.GetSelectedQso();

                foreach (QSO qso in _currentlog)
                {
                    foreach (QsoReference refs in qso.ContactReferenceList)
                    {
                        if (refs.AwardCode == currentAward.AwardCode)
                        {
                            // Each value is stored at most once per reference. Submitting the same
                            // value again leaves the QSO's Action as it was.
                            if (refs.Submitted.Contains(newvalue) == false)
                            {
                                refs.Submitted.Add(newvalue);
                                qso.Action = QsoActionEnum.UPDATED;
                            }
                        }
                    }
                }
                // Every selected QSO is passed, including those that did not change.
                await dgvList_RowValidated(_currentlog);
                
            }catch (Exception ex) { LogWriter.Write(ex); }
        }
        private async void cbo_AwardList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The confirmation type goes back to its first entry before the grid is reloaded for
            // the new award.
            cbo_ConfirmationTypeList.SelectedIndex = 0;
            await RefreshGrid();
        }

    }
}
