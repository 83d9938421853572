/*
 * Event handlers for the label print form. They list label format files in the labels folder and
 * load the chosen one into selectedFormat. They also clear printed flags on the contacts in
 * labelList, write manager confirmation status for checked and unchecked contacts in a single
 * saved log, open the label definition editor, and keep the two send-date checkboxes in step.
 * OnFormLoad fills the format list first, and the definition editor refreshes that list again when
 * it closes.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iText.Kernel.Pdf;
using iText.Layout;
using iText.Layout.Element;
using iText.Layout.Properties;
using iText.Layout.Borders;
using iText.Kernel.Pdf.Canvas.Draw;
using iText.Kernel.Colors;
using iText.Kernel.Font;
using iText.Layout.Renderer;

using NORDABEX.BL.DATASEARCH;
using iText.Layout.Layout;
using String = System.String;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        #region "Label support routines"
        private void OnFormLoad(object sender, EventArgs e)
		{
			LoadLabelFileNames();
		}

		private void LoadLabelFileNames()
		{
            labelFormatBox.Items.Clear();
			try
			{
				LogWriter.Write($"{nameof(LoadLabelFileNames)}:", false);
                DirectoryInfo d = new DirectoryInfo(Constants.Log4OM2LabelsFolder);
				// Only files with the user label extension are listed, shown without it, because
				// OnLabelFormatChanged rebuilds the full path by appending that same extension.
				foreach (FileInfo file in d.GetFiles("*"+Constants.LogOMUserLabelFormatExt))
				{
                    labelFormatBox.Items.Add(Path.GetFileNameWithoutExtension(file.FullName));
				}
				// An empty or missing folder leaves nothing selected; a missing folder throws and
				// is only logged, with the list already cleared.
				if (labelFormatBox.Items.Count > 0)
				{
                    labelFormatBox.SelectedIndex = 0;
				}

			}
			catch (Exception ex)
			{
				LogWriter.Write($"{nameof(LoadLabelFileNames)}:error:", ex);
			}
		}

		private void OnLabelFormatChanged(object sender, EventArgs e)
		{
            // With no text, selectedFormat keeps whatever was loaded before.
            if (string.IsNullOrEmpty(labelFormatBox.Text))
            {
                return;
            }

            try
			{
				// For example, a selected " Small " becomes the labels folder path plus "Small"
				// and the extension.
				var fileLabel = Path.Combine(Constants.Log4OM2LabelsFolder, labelFormatBox.Text.Trim() + Constants.LogOMUserLabelFormatExt);
				selectedFormat = (LabelFormat)FwFile.DeserializeObject(typeof(LabelFormat), fileLabel);

			}
			catch (Exception ex)
			{
				LogWriter.Write($"{nameof(LoadLabelFileNames)}:error", ex);
				// A file that fails to deserialize leaves no format selected instead of keeping
				// the previous one.
				selectedFormat = null;
            }
		}

        private void OnResetPrintedClick(object sender, EventArgs e)
        {
            // With nothing loaded the handler returns before the finally block, so the button
            // states stay as they are.
            if (labelList.Count == 0)
            {
                return;
            }

            try
            {
                LogWriter.Write($"{nameof(OnResetPrintedClick)}:", false);
                labelSelector.CheckedListBox.Items.Clear();

                foreach (var label in labelList)
                {
                    foreach (var lbl in label.Contacts)
                    {
                        // Only the Printed state goes back to None; contacts flagged NotWorked or
                        // in any other state keep their flag.
                        if (lbl.Printed == LabelPrintEnum.Printed)
                        {
                            lbl.Printed = LabelPrintEnum.None;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // This runs even after a logged exception, so printing is always offered again
                // afterwards.
                printButton.Enabled = true;
                cancelButton.Enabled = false;
            }
        }
        #endregion

        #region "Status routines"
        private void OnPrintLabelsClick(object sender, EventArgs e)
        {
            try
            {
                SentStatusEnum sentAs;
                // An empty status box is set to the exact Sent entry before parsing; text that is
                // not an enum name makes Enum.Parse throw, and the catch then skips every save.
                if (String.IsNullOrEmpty(sentStatusBox.Text))
                {
                    sentStatusBox.SelectedIndex = sentStatusBox.FindStringExact(SentStatusEnum.Sent.ToString());
                }
                sentAs = (SentStatusEnum)Enum.Parse(typeof(SentStatusEnum), sentStatusBox.Text);

                LogWriter.Write($"{nameof(OnPrintLabelsClick)}:SentAS=" + sentAs.ToString(), false);

                QSO updateQso;
                var log = new Log();
                QSO mgtOkQso;

                foreach (LabelData label in labelSelector.GetCheckedItems())
                {
                    // log it
                    updateQso = (QSO)label.Qso.Clone();
                    // Edits go to the clone, and only the clone is queued in the log for saving.
                    updateQso.QsoConfirmations[ConfirmationTypeEnum.MANAGER, true].Sent=sentAs;
                    // A Received status always writes a date, using only the date part of the
                    // picker, even if the picker is unchecked.
                    if (sentDatePicker.Checked || sentAs == SentStatusEnum.Received)
                    {
                        updateQso.QsoConfirmations[ConfirmationTypeEnum.MANAGER, false].SentDate = sentDatePicker.Value.Date;
                    }

                    updateQso.Action = QsoActionEnum.Edit;
                    LogWriter.Write($"{nameof(OnPrintLabelsClick)}:updateQso=" + updateQso.Keys, LogWriter.Level.DEBUG, false);


                    // add to list
                    log.Add(updateQso);

                }

                if (markAllCheckBox.Checked)
                {
                    // From here on sentAs comes from the confirm status box, not the sent status
                    // box.
                    sentAs = (SentStatusEnum)Enum.Parse(typeof(SentStatusEnum), confirmStatusBox.Text);
                    // Only labels whose Iota equals "AF" are handled, and every one of their
                    // contacts is marked NotWorked.
                    foreach (var label in labelList.Where(x => x.Iota == "AF"))
                    {
                       
                        foreach (var lbl in label.Contacts)
                        {
                            lbl.Printed = LabelPrintEnum.NotWorked;

                            // log it, even when already printed
                            mgtOkQso = (QSO)lbl.Qso.Clone();
                            mgtOkQso.QsoConfirmations[ConfirmationTypeEnum.MANAGER, true].Sent = sentAs;
                            mgtOkQso.Action = QsoActionEnum.Edit;
                            // add to list
                            log.Add(mgtOkQso);
                        }

                    }
                }
                // Contacts still at None get the confirm status; a contact handled by an earlier
                // loop can be queued here too.
                if (printUnprintedCheckBox.Checked)
                {
                    sentAs = (SentStatusEnum)Enum.Parse(typeof(SentStatusEnum), confirmStatusBox.Text);
                    foreach (var label in labelList)
                    {
                        foreach (var lbl in label.Contacts)
                        {
                            if (lbl.Printed == LabelPrintEnum.None)
                            {
                                mgtOkQso = (QSO)lbl.Qso.Clone();
                                mgtOkQso.QsoConfirmations[ConfirmationTypeEnum.MANAGER, true].Sent = sentAs;
                                mgtOkQso.Action = QsoActionEnum.Edit;
                                // add to list
                                log.Add(mgtOkQso);
                            }
                        }

                    }
                }

                // All queued edits are written in one call; an exception before this line means
                // none of them are saved.
                DatabaseManagement.CurrentDatabase.SaveLog(log);
                // reset list
                labelSelector.CheckedListBox.Items.Clear();
                GetDataFromAdifFileAsync();
                labelList.Clear();

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion

        private void OnEditDefinitionsClick(object sender, EventArgs e)
		{
            try
            {
                // An already open definition form is brought forward instead of creating a second
                // one; the return still runs the finally block.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(LabelDefinitionForm))
                    {
                        f.Show();
                        f.Activate();
                        f.BringToFront();
                        f.TopLevel = true;
                        return;
                    }
                }

                var newMDIChild = new LabelDefinitionForm();
                // The dialog is modal, so the finally block reloads the format names only after it
                // closes, which picks up new or renamed formats.
                newMDIChild.ShowDialog();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LoadLabelFileNames();
            }
        }

        private void OnSendDateToggled(object sender, EventArgs e)
        {
            try
            {
                // The detail box copies the main box and is disabled while that box is unchecked.
                sendDateDetailCheckBox.Checked = sendDateCheckBox.Checked;
                sendDateDetailCheckBox.Enabled = sendDateCheckBox.Checked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);

            }
        }
    }
}
