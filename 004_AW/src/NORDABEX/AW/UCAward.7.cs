/*
 * Two event handlers of the award control. The first removes submission marks for the current
 * award from the references of the QSOs selected in the grid, then saves those QSOs. It clears
 * either every mode or only the mode typed in the mode combo box. The second asks the business
 * layer to rescan references for the award code in the text box, shows progress in the status bar
 * and then reloads the award. Both write exceptions to the event log instead of rethrowing them.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.AW
{
    public partial class UCAward : NORDABEXControlBase
    {
        private async void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentAward == null)
                {
                    return;
                }

                // The mode is trimmed, so whitespace-only input becomes empty, and empty means
                // "all modes" both in the prompt and in the filter below.
                string mode = (modeComboBox.Text.Trim());
                if (MessageBox.Show(
                    "Please confirm delete of the submitted references" +
                    (string.IsNullOrWhiteSpace(mode) ? string.Empty :
                    " for " + mode + " only") + ".",
                    "Please confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                    System.Windows.Forms.DialogResult.OK)
                {
                    Log qsoList = qsoGrid.GetSelectedQso();

                    foreach (QSO qso in qsoList)
                    {
                        foreach (QsoReference reference in qso.ContactReferenceList)
                        {
                            // An empty mode matches every reference of this award whatever its
                            // submitted list holds; otherwise the reference's submitted list must
                            // already contain the mode.
                            if (reference.AwardCode == currentAward.AwardCode &&
                                (reference.Submitted.Contains(mode) || string.IsNullOrWhiteSpace(mode)))
                            {
                                // Example: Submitted is ["CW","SSB"]; mode "CW" leaves ["SSB"],
                                // while an empty mode leaves [].
                                if (string.IsNullOrEmpty(mode))
                                {
                                    reference.Submitted = new List<string>();
                                }
                                else
                                {
                                    reference.Submitted.Remove(mode);
                                }
                                // Only QSOs with at least one matching reference get this flag,
                                // but the whole selected list is still handed to the save below.
                                qso.Action = QsoActionEnum.UPDATED;
                            }
                        }
                    }

                    await SaveQsoListAsync(qsoList);
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.EventLog, "ControlsLib.UCAward", "button2_Click");
            }
        }

        private async void rescanReferenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no award code entered, the handler does nothing.
            if (!string.IsNullOrEmpty(awardCodeTextBox.Text))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Disabling the item keeps a second click from starting another rescan while
                    // this one is awaited.
                    rescanReferenceToolStripMenuItem.Enabled = false;
                    statusMessage.SetMessage("Please wait...", Color.Red, Color.White, 5);
                    NORDABEX.Logger.LogWriter.Write("Starting to rescan references for " + awardCodeTextBox.Text, false, string.Empty, Logger.LogWriter.LogTarget.EventLog, "NORDABEX.AW.UCAward", "rescanReferenceToolStripMenuItem_Click");
                    await NORDABEX.BL.QsoManagement.RescanReferencesAsync(awardCodeTextBox.Text);
                    statusMessage.SetMessage("References corrected.", Color.Green, Color.White, 5);
                }
                catch (Exception ex)
                {
                    NORDABEX.Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.EventLog, "NORDABEX.AW.UCAward", "rescanReferenceToolStripMenuItem_Click");
                }
                finally
                {
                    // Because this is in the finally block, the item is re-enabled and the award
                    // is refreshed even when the rescan fails; the cursor is reset only after that
                    // refresh completes.
                    rescanReferenceToolStripMenuItem.Enabled = true;
                    await RefreshAwardAsync();
                    Cursor = Cursors.Default;
                }
            }
            return;
        }
    }
}
