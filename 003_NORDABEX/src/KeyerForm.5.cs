/*
 * Implements three keyer form actions: saving twelve macro name and text pairs to a file the user
 * picks, submitting the entry box text, and aborting transmission. Each action catches any
 * exception and logs it as a warning instead of letting it propagate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NORDABEX.BL.KeyerEngine;
using NORDABEX.Controls;

using NORDABEX.Storage;
using NORDABEX.Common;
using System.IO;
using NORDABEX.Framework;
using NORDABEX.Logger;

public sealed partial class KeyerForm : NORDABEXFormBase
{

    private void SaveMacroFile()
    {
        try
        {
            List<KeyValuePair<string, string>> macrosValue = new List<KeyValuePair<string, string>>();

            for (int iCnt = 1; iCnt <= 12; iCnt++)
            {
                // The suffixes 1 to 12 must match existing controls; Find searches child controls,
                // and a missing name makes the [0] index throw, which the catch logs.
                TextBox nameTextBox = base.Controls.Find("txb_name_" + iCnt.ToString(), true)[0] as TextBox;
                TextBox textTextBox = base.Controls.Find("txb_text_" + iCnt.ToString(), true)[0] as TextBox;
                // Names and texts are trimmed and upper-cased before saving.
                macrosValue.Add(new KeyValuePair<string, string>(nameTextBox.Text.Trim().ToUpper(), textTextBox.Text.Trim().ToUpper()));
            }

            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.InitialDirectory = Path.Combine(Constants.Log4OM2ConfigFolder, StringLookup.GetString(-1050696812));

            // The folder is created before the dialog opens so its initial directory exists.
            if (!Directory.Exists(dlgSave.InitialDirectory))
                Directory.CreateDirectory(dlgSave.InitialDirectory);

            dlgSave.Filter = StringLookup.GetString(-1050697009);

            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                FwFile.WriteTextFileFromKeyValue(dlgSave.FileName, StringLookup.GetString(-1050696970), macrosValue, string.Empty);

                // The last macro file is remembered only after a confirmed save and only when a
                // running configuration is loaded.
                if (ProgramStorage.RunningConfig != null)
                    ProgramStorage.RunningConfig.KeyerLastMacroFile = dlgSave.FileName;
            }
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc, LogWriter.LogTarget.Warning, StringLookup.GetString(-1050697071), StringLookup.GetString(-1050696922), 250);
        }
    }



    private void SubmitInput()
    {
        try
        {
            // When checked, the text is not sent directly: it is added to the list only if the
            // keyer engine is not running, and the entry box is cleared either way.
            if (enableCheckBox.Checked)
            {
                if (!ProgramStorage.KeyerEngineRunning)
                    advancedListbox.AddRow(StringLookup.GetString(-1050697087) + entryTextBox.Text);

                entryTextBox.Text = string.Empty;
            }
            else
                SendKeyText(entryTextBox.Text.Trim());
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc, LogWriter.LogTarget.Warning, StringLookup.GetString(-1050696322), StringLookup.GetString(-1050696922), 280);
        }
    }



    private void AbortSending()
    {
        try
        {
            // Sending is stopped before the callsign is added to the list and the entry box is
            // cleared.
            KeyerManagementHub.StopSending();
            advancedListbox.AddRow(callsignTextBox.Text);
            entryTextBox.Text = string.Empty;
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc, LogWriter.LogTarget.Warning, StringLookup.GetString(-1050696341), StringLookup.GetString(-1050696922), 298);
        }
        finally
        {
            // Focus returns to the first action button even if stopping failed.
            firstActionButton.Focus();
        }
    }
}
