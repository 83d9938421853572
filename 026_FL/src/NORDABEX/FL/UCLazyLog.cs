/*
 * Part of a user control that holds pending QSO records and imports them as a batch.
 * CheckThresholdAsync logs a notice and saves once at least 25 records are pending and no import
 * is running. ImportQsosAsync parses the whole list, then adds each record in order, and clears
 * both lists only if every add succeeds. The _isImporting flag keeps the two paths from
 * overlapping, and FlashStatus briefly tints the status panel.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.AW;

namespace NORDABEX.FL
{
    public partial class UCLazyLog : NORDABEXControlBase
    {
        private async Task CheckThresholdAsync()
        {
            try
            {
                // The threshold is inclusive: 24 pending records return silently, while 25 log a
                // notice and save. A null list also returns.
                if (this._pendingQsos != null && this._pendingQsos.Count >= 25 && !this._isImporting)
                    this.richTextBoxLog.AppendText(string.Format(TextResources.GetString(960865464), (object)this._pendingQsos.Count) + Environment.NewLine, Color.SteelBlue);
                else
                    return;
                // Reached only after the notice is logged; any failure here goes to the log file
                // and is not rethrown.
                await this.SavePendingAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, TextResources.GetString(960865483), TextResources.GetString(960865527));
            }
        }

        private async Task ImportQsosAsync()
        {
            // A second call while an import runs is ignored rather than queued.
            if (this._isImporting)
                return;

            if (this._pendingQsos.Count == 0)
            {
                int num = (int)MessageBox.Show(TextResources.GetString(960865291), TextResources.GetString(960865331), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Set before the try so the finally clears it on every exit, including the early
                // return after a failed add.
                this._isImporting = true;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    int total = this._pendingQsos.Count;
                    LogWriter.Write(TextResources.GetString(960865317) + total.ToString() + TextResources.GetString(960865347), false, string.Empty, LogWriter.LogTarget.FILE, TextResources.GetString(960865396), TextResources.GetString(960865382));
                    this.labelStatus.Text = TextResources.GetString(960865710);
                    // Parses the whole pending list once before any record is added; if this
                    // throws, the exception is logged and nothing is added.
                    await AwardParser.ParseLogAsync(this._pendingQsos, true, string.Empty, Constants.ShutdownTokenSource.Token);
                    int index = 0;
                    foreach (QSO qso in this._pendingQsos)
                    {
                        index++;
                        this.labelStatus.Text = string.Format(TextResources.GetString(960865750), (object)index, (object)total);
                        // A failed add stops the loop, and both pending lists are left intact,
                        // including records that were already added.
                        if (!await QsoManagement.AddQsoAsync(qso, this.checkBoxAddOptionA.Checked, this.checkBoxAddOptionB.Checked))
                        {
                            int num1 = (int)MessageBox.Show(TextResources.GetString(960865786), TextResources.GetString(960865331), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    // Reached only when every add succeeded.
                    this._pendingQsos.Clear();
                    this.pendingList.Clear();
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.FILE, TextResources.GetString(960865396), TextResources.GetString(960865382));
                }
                finally
                {
                    this._isImporting = false;
                    this.Cursor = Cursors.Default;
                    this.RefreshControls();
                }
            }
        }

        /// <summary>
        /// async void, so callers cannot await it; anything thrown after the delay is swallowed.
        /// </summary>
        private async void FlashStatus(bool isSuccess)
        {
            // Light green for success, light red otherwise.
            this.panelStatus.BackColor = isSuccess ? Color.FromArgb(200, 255, 200) : Color.FromArgb(255, 200, 200);
            try
            {
                await Task.Delay(250);
                // The panel may be disposed during the 250 ms delay, so it is checked before it is
                // touched again.
                if (this.panelStatus.IsDisposed)
                    return;
                this.panelStatus.BackColor = this._defaultStatusColor;
            }
            catch
            {
            }
        }
    }
}
