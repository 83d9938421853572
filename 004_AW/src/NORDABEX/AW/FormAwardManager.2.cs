/*
 * Event handlers and helpers for a tabbed file-import form. They pick a data file, preview its
 * first lines, split the first line on a chosen delimiter, check required selections before moving
 * to a later tab, request cancellation of running work, and report progress. LoadPreview fills the
 * shared loadedLines list, which ValidateInputs later checks. ResetForm empties that list, the
 * result list and the progress display, and with resetAll it also restores the option controls and
 * returns to the first tab. InvokeSafely moves progress updates onto the UI thread.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Windows.Forms;
using NORDABEX.Storage;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.BE;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.BL;
using NORDABEX.BL.AWARDS;
using NORDABEX.INTERFACES;

namespace NORDABEX.AW
{
    public partial class FormAwardManager : NORDABEX.Controls.NORDABEXFormBase
    {
        /// <summary>
        /// Adds step to the progress bar from any thread through Invoke, which needs a live window
        /// handle, so it does nothing once the form is disposed or before its handle exists.
        /// </summary>
        private void InvokeSafely(int step)
        {
            if (this.IsDisposed) return;
            if (!this.IsHandleCreated) return;
            try
            {
                this.Invoke((EventHandler)(delegate
                {
                    // An update that would reach or pass Maximum is skipped, so the bar stops
                    // below it: with Value 95, step 5 and Maximum 100, 100 >= 100 and the bar
                    // stays at 95.
                    if (progressBar.Value + step >= progressBar.Maximum) return;
                    progressBar.Value += step;
                    statusLabel.Text = progressBar.Value + "%";
                }));
            }
            catch (Exception ex)
            {
                // Exceptions from Invoke, such as the handle being destroyed between the checks
                // and the call, are logged and not rethrown.
                LogWriter.Write(ex);
            }
        }
        private void BrowseFile(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = @"Excel files (*.xlsx;*.xls)|*.xlsx;*.xls;.csv|*.*|*.csv";
            
                // Only OK replaces the path, so cancelling the dialog keeps any earlier path.
                if (dialog.ShowDialog() == DialogResult.OK)
                    filePathBox.Text = dialog.FileName;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        private void ClearFilePath(object sender, System.EventArgs e)
        {
            try
            {
                filePathBox.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        private void LoadPreview(object sender, System.EventArgs e)
        {
            try
            {
                // A partial reset clears previous preview and field selections but keeps the
                // delimiter, mode and file path, so the new preview uses the current options.
                ResetForm(false);

                // loadedLines is shared with ValidateInputs, and an empty file leaves both lists
                // empty, so validation later fails.
                loadedLines = FwFile.LoadFileAsList(filePathBox.Text, string.Empty);
                if (loadedLines.Count == 0) return;

                string delimiter = dje_zCQEB8EG7KELDUAZ_ejd.Text;
                // The "(tab)" entry becomes the regex escape for a tab, because the delimiter text
                // is placed unescaped into a regular expression.
                if (delimiter == @"(tab)") delimiter = @"\t";

                // Five lines are shown only when the file has more than five, and otherwise only
                // the first line is shown.
                if (loadedLines.Count > 5)
                {
                    for (int index = 0; index < 5; index++)
                    {
                        if (delimiter != @"\t") linesList.Items.Add(loadedLines[index].Replace(@"\t", @"<t>"));
                        else linesList.Items.Add(loadedLines[index]);
                    }
                }
                else linesList.Items.Add(loadedLines[0]);

                splitList.Items.Clear();
                // Splits on the delimiter only when an even number of double quotes follows it to
                // the end of the line, so delimiters inside quoted text are kept. For a,"b,c",d
                // with a comma, the first comma has two quotes after it and the middle comma has
                // one, so the fields are a, "b,c" and d, with the quotes kept.
                string[] fields = Regex.Split(loadedLines[0], delimiter + @"(?=(?:[^""]*""[^""]*"")*(?![^""]*""))", RegexOptions.Compiled);
                int fieldIndex = 0;
                // Fields are numbered from zero, for example "0: a".
                foreach (string field in fields) splitList.Items.Add((fieldIndex++) + @": " + field);
            }
            catch (Exception ex)
            {
                // After a failure the list is emptied, so ValidateInputs reports the load failure
                // instead of using partial data.
                loadedLines = new List<string>();
                LogWriter.Write(ex);
            }
        }
        private void ShowPreviewTab(object sender, System.EventArgs e)
        {
            try
            {
                mainTabs.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        private void ValidateAndAdvance(object sender, System.EventArgs e)
        {
            string message;

            // On failure the message is shown and the current tab stays selected, and on success
            // the third tab opens.
            if (!ValidateInputs(out message))
            {
                MessageBox.Show(message, @"Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        
            mainTabs.SelectedIndex = 2;
        }
        private void CancelProcessing(object sender, System.EventArgs e)
        {
            try
            {
                // cancelSource is null when no run has started, and cancellation is requested only
                // once.
                if (this.cancelSource != null)
                {
                    if (!this.cancelSource.IsCancellationRequested) this.cancelSource.Cancel();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Clears the preview controls. Each selection text box gets its Text, Tag and Enabled
        /// state cleared or restored, while tenthText loses only its text. Any exception here is
        /// swallowed without logging.
        /// </summary>
        private void ResetForm(bool resetAll)
        {
            try
            {
                #region Clear Intro

                splitList.Items.Clear();
                linesList.Items.Clear();

                requiredText.Text = string.Empty;
                requiredText.Tag = null;
                requiredText.Enabled = true;

                ninthText.Text = string.Empty;
                ninthText.Tag = null;
                ninthText.Enabled = true;

                dje_z2YB9W9ENSUAN8CHS3M52W_ejd.Text = string.Empty;
                dje_z2YB9W9ENSUAN8CHS3M52W_ejd.Tag = null;
                dje_z2YB9W9ENSUAN8CHS3M52W_ejd.Enabled = true;

                seventhText.Text = string.Empty;
                seventhText.Tag = null;
                seventhText.Enabled = true;

                sixthText.Text = string.Empty;
                sixthText.Tag = null;
                sixthText.Enabled = true;

                fifthText.Text = string.Empty;
                fifthText.Tag = null;
                fifthText.Enabled = true;

                fourthText.Text = string.Empty;
                fourthText.Tag = null;
                fourthText.Enabled = true;

                dje_zGGSE94MWNL9EULNW9D2G4_ejd.Text = string.Empty;
                dje_zGGSE94MWNL9EULNW9D2G4_ejd.Tag = null;
                dje_zGGSE94MWNL9EULNW9D2G4_ejd.Enabled = true;

                secondText.Text = string.Empty;
                secondText.Tag = null;
                secondText.Enabled = true;

                firstText.Text = string.Empty;
                firstText.Tag = null;
                firstText.Enabled = true;

                eleventhText.Text = string.Empty;
                eleventhText.Tag = null;
                eleventhText.Enabled = true;

                twelfthText.Text = string.Empty;
                twelfthText.Tag = null;
                twelfthText.Enabled = true;

                tenthText.Text = string.Empty;

                loadedLines = new List<string>();
                resultList.Clear();

                progressBar.Value = 0;
                statusLabel.Text = @"0%";
                #endregion

                // A full reset also restores the option controls, clears the file path and returns
                // to the first tab.
                if (resetAll)
                {
                    #region clear preview items
                    selectAllCheck.Checked = false;
                    dje_zCQEB8EG7KELDUAZ_ejd.SelectedIndex = 0;
                    modeCombo.SelectedIndex = 0;

                    formatCombo.Items.Clear();
                    // The format list is rebuilt from the enum values on each reset, so repeated
                    // resets do not duplicate its items.
                    formatCombo.Items.AddRange(FwHam.EnumerationToArray(typeof(ReferenceFormatEnum)));
                    formatCombo.SelectedIndex = 0;

                    flagCheck.Checked = false;
                    dje_zV3H5MFSS4NGL89HUMPUAD_ejd.Checked = false;

                    filePathBox.Text = string.Empty;
                    mainTabs.SelectedIndex = 0;
                    #endregion
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks run in order, and the first one that fails sets message and returns false.
        /// message is assigned first so it is set on every return path.
        /// </summary>
        private bool ValidateInputs(out string message)
        {
            try
            {
                message = string.Empty;

                if (this.loadedLines.Count == 0)
                {
                    message = @"Unable to load the data file";
                    return false;
                }

                if (string.IsNullOrEmpty(requiredText.Text))
                {
                    message = @"Select the Vendor File name String Field in the preview (GRAY Highlight)";
                    return false;
                }

                // Checks only that a date format is present, not whether it matches the file.
                if (string.IsNullOrEmpty(dateFormatPicker.DateFormat))
                {
                    message = @"Specify the numeric String Representation of the Date field";
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
