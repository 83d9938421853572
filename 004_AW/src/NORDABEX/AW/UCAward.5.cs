/*
 * Resets, after the user confirms, every reference of the selected award back to an unknown
 * status: it loads the log entries matching that award code, clears each reference's submitted and
 * granted entries, marks the entries for update and saves them in one call. Errors are logged, and
 * the view is refreshed and the cursor restored whether or not the reset ran.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using NORDABEX.Logger;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.AW;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.BL;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;

namespace NORDABEX.AW
{
    public partial class UCAward : NORDABEXControlBase
    {
        private async void ButtonResetStatus_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Returns early when no award is selected or the user cancels; the finally
                    // block still refreshes the view and resets the cursor.
                    if (this.currentAward == null || MessageBox.Show(I18N.GetWord(1306077118), I18N.GetWord(1306122292), MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) != DialogResult.OK)
                        return;

                    this.Cursor = Cursors.WaitCursor;
                    LogWriter.Write(I18N.GetWord(1306122256), false);

                    var reference = new QueryParameters()
                    {
                        SearchContactReference = new SearchQsoReference() { Status = ReferenceStatusEnum.All, AwardCode = this.currentAward.AwardCode }

                    };
                    var logList = DatabaseManagement.CurrentDatabase.GetLog(reference);
                    foreach (QSO log in logList)
                    {
                        foreach (QsoReference qslRef in log.ContactReferenceList[this.currentAward.AwardCode])
                        {
                            qslRef.Status = ReferenceStatusEnum.Unknown;
                            qslRef.Submitted.Clear();
                            qslRef.Granted.Clear();
                        }
                        log.Action = QsoActionEnum.Update;
                    }
                    DatabaseManagement.CurrentDatabase.SaveLog(logList);
                }
                catch (Exception ex)
                {
                    // Exceptions are only written to the log, so a failed load or save shows the
                    // user no message.
                    LogWriter.Write(ex);
                }
            }
            finally
            {
                // Refresh
                await this.RefreshUIAsync();

                this.Cursor = Cursors.Default;
            }
        }
    }
}
