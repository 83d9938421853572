/*
 * Maintains dated lists of call-sign prefixes in a Windows form and exports a call-sign dictionary
 * to an ini file. On load it reads an ini settings file into Constants.IniDataFile, loads bands
 * and modes into the shared AppData globals, and starts a background download from Clublog.
 * SetBusyState switches the form between a browsing state (country list usable) and an editing
 * state (prefix editor usable). Prefixes are edited in countryListBox2, saved as one '|'-joined
 * CountryPrefix into countryPrefixes, and RefreshCountryList rebuilds countryListBox from that
 * collection. ExportPrefixDictionary needs the ini data from load to find its input file.
 */
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppData = NORDABEX.ConfigManager.Globals;

public sealed partial class ClublogManagerForm : NORDABEXFormBase
{
    #region Private.Events.ButtonClick

    private void OnFormLoad(object sender, EventArgs e)
    {
        try
        {
            Constants.InternetConnected = true;

            // The date picker starts at the current UTC time, and the form opens in the browsing
            // state.
            lastUpdatedPicker.Value = DateTime.UtcNow;

            SetBusyState(false);

            string fileName = FwFile.ComposeFilename(Form1Strings.UpdatescpDotlog, ActionEnum.None, false, string.Empty, string.Empty);

            // A missing ini file is only logged, so Constants.IniDataFile is not set here and
            // later lookups into it, as in ExportPrefixDictionary, end in their catch blocks.
            if (File.Exists(fileName))
            {
                LogWriter.Write(Form1Strings.UpdatescpFileExists + fileName, false, string.Empty, LogWriter.LogTarget.Both, Form1Strings.PRG, Form1Strings.Build1, 47);

                var iniParser = new IniParser.FileIniDataParser();

                iniParser.Parser.Configuration.CommentString = Form1Strings.IniCommentString;

                Constants.IniDataFile = iniParser.ReadFile(fileName);

                LogWriter.Write(Form1Strings.UpdatescpFileRead, false, string.Empty, LogWriter.LogTarget.Both, Form1Strings.PRG, Form1Strings.Build1, 51);
            }
            else
            {
                LogWriter.Write(Form1Strings.UpdatescpFileNotExists, LogWriter.Level.Error, false, string.Empty, LogWriter.LogTarget.Both, Form1Strings.PRG, Form1Strings.Build1, 55);
            }

            var CfgConfMngr = new ConfigurationLogic();

            AppData.TheBands = CfgConfMngr.LoadBands();

            // LoadModes fills AppData.TheModeConversions through its out parameter as well as
            // returning the mode list.
            AppData.TheModes = CfgConfMngr.LoadModes(out AppData.TheModeConversions);

            // The Clublog download runs on a thread-pool task so the form finishes loading without
            // waiting; the call is not awaited, so load never sees its result or its exceptions.
            System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    var (PrefixesProcessed, CountriesLogged, PrefixesLogged) = await CfgConfMngr.GetFlCountryDeletedCallSignsCSVFromClublog();

                    // Only the first of the three returned values is checked; on failure the user
                    // is told and the task ends.
                    if (!PrefixesProcessed)
                    {
                        LogWriter.Write(Form1Strings.PrefixesExtractionFailMessage);
                        MessageBox.Show(Form1Strings.PrefixesExtractionFailMessage, Form1Strings.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions inside the task are logged here, since nothing outside the task
                    // observes them.
                    LogWriter.Write(ex, LogWriter.LogTarget.Both, Form1Strings.CP, Form1Strings.PRG, 96);
                }
            });
        }
        catch (Exception)
        {
            throw;
        }
    }

    private void ExitApplication(object sender, EventArgs e)
    {
        // Application.Exit closes every open form of the application, not only this one.
        Application.Exit();
    }

    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void BeginWork(object sender, EventArgs e)
    {
        // Switches the form into the editing state, enabling the prefix editor and disabling the
        // country list.
        SetBusyState(true);
    }

    private void ShowTagPrefixes(object sender, EventArgs e)
    {
        try
        {
            // SaveCountryPrefix sets this Tag to null, so after a save this does nothing until the
            // Tag holds a value again. A Tag of "DL|DA" gives list items "DL" and "DA".
            if (applyButton.Tag != null)
            {
                string[] prefixes = applyButton.Tag.ToString().Split('|');

                countryListBox2.Items.Clear();

                foreach (string prefix in prefixes)
                {
                    countryListBox2.Items.Add(prefix);
                }
            }
        }
        finally
        {
            // Runs even when the Tag is null, so the form always returns to the browsing state.
            SetBusyState(false);
        }
    }

    #endregion

    #region Private.Functions

    private void AddOrUpdatePrefix(object sender, EventArgs e)
    {
        try
        {
            int index = -1;

            // An entry whose trimmed text equals the editor's trimmed text stops the method, so
            // duplicates are never added.
            foreach (object call in countryListBox2.Items)
            {
                if (callsignEditor.Text.Trim() == call.ToString().Trim()) return;
            }

            // The editor's Tag marks which list item is being edited; only when it matches the
            // selected item is that item replaced in place. With list [A, B], B selected, Tag "B"
            // and text "C", the list becomes [A, C]; otherwise "C" is appended.
            if (countryListBox2.SelectedItem != null && callsignEditor.Tag != null && callsignEditor.Tag.ToString() == countryListBox2.SelectedItem.ToString())
            {
                index = countryListBox2.SelectedIndex;           //Get index

                if (index > -1)
                {
                    countryListBox2.Items.RemoveAt(index);  //Remove from list

                    countryListBox2.Items.Insert(index, callsignEditor.Text.Trim());      //Add at specified position
                }
                else countryListBox2.Items.Add(callsignEditor.Text.Trim());
            }
            else countryListBox2.Items.Add(callsignEditor.Text.Trim());
        }
        catch
        {
            // Ignored
        }
    }

    private void BtnMakeGrey_Click(object sender, EventArgs e)
    {
        try
        {
            callsignEditor.Text = string.Empty;
            // Setting the Tag to an empty string stops AddOrUpdatePrefix from treating a selected
            // item as being edited (unless that item is itself empty), so the next add appends.
            callsignEditor.Tag = string.Empty;

            countryListBox2.SelectedIndex = -1;
            countryTextBox.Text = string.Empty;
            callsignTextBox.Text = string.Empty;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, Form1Strings.CP, Form1Strings.PRG, 249);
        }
    }

    private void SaveCountryPrefix(object sender, EventArgs e)
    {
        try
        {
            applyButton.Tag = null;

            // SpecifyKind relabels the picker values as UTC without converting them; an unchecked
            // picker gives a null date.
            var SavePrefix = new CountryPrefix
            {
                StartDate = !startDatePicker.Checked ? null : (DateTime?)DateTime.SpecifyKind(startDatePicker.Value, DateTimeKind.Utc),
                EndDate = !endDatePicker.Checked ? null : (DateTime?)DateTime.SpecifyKind(endDatePicker.Value, DateTimeKind.Utc),

                PrefixList = string.Empty
            };

            foreach (object Prefix in countryListBox2.Items)
            {
                try
                {
                    // Blank entries are skipped. Items ["DL", "", "DA"] build "DL|DA|", and the
                    // trailing '|' is cut below to give "DL|DA".
                    if (string.IsNullOrEmpty(Prefix.ToString().Trim())) continue;

                    SavePrefix.PrefixList += Prefix.ToString() + "|";
                }
                catch
                {
                    // Ignore
                }
            }

            if (SavePrefix.PrefixList.EndsWith("|")) SavePrefix.PrefixList = SavePrefix.PrefixList.Substring(0, SavePrefix.PrefixList.Length - 1);

            // Every save adds a new entry; nothing here checks countryPrefixes for an entry with
            // the same dates or prefixes.
            countryPrefixes.Add(SavePrefix);

            RefreshCountryList();

            SetBusyState(false);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, Form1Strings.CP, Form1Strings.PRG, 290);
        }
    }

    private void DeleteCountryPrefix(object sender, EventArgs e)
    {
        try
        {
            // Cancelling returns early, but the finally block still resets the busy state and
            // refreshes the list.
            if (MessageBox.Show(CommonStrings.SureToRemoveFromList, CommonStrings.ConfirmRemoveing, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            if (countryListBox.SelectedItem != null && countryListBox.SelectedItem.GetType() == typeof(CountryPrefix))
            {
                // The list box holds clones (see RefreshCountryList), so whether an entry leaves
                // countryPrefixes depends on how that collection compares items, not on object
                // identity.
                var ItemtoDelete = (CountryPrefix)((CountryPrefix)countryListBox.SelectedItem).Clone();

                countryPrefixes.Remove(ItemtoDelete);

                countryListBox2.Items.Clear();

                callsignEditor.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, Form1Strings.CP, Form1Strings.PRG, 316);
        }
        finally
        {
            SetBusyState(false);

            RefreshCountryList();
        }
    }

    /// <summary>
    /// True enables the editing controls and disables the browsing ones; false does the reverse.
    /// The two groups are always set to opposite values.
    /// </summary>
    private void SetBusyState(bool Internetconnected)
    {
        try
        {
            countryListBox.Enabled = !Internetconnected;
            deleteButton.Enabled = !Internetconnected;
            loadButton.Enabled = !Internetconnected;
            clearButton.Enabled = !Internetconnected;
            browseButton2.Enabled = !Internetconnected;

            cancelButton.Enabled = Internetconnected;
            applyButton.Enabled = Internetconnected;
            dje_zQRBT27ERCBJAKD2_ejd.Enabled = Internetconnected;
            addPrefixButton.Enabled = Internetconnected;
            exportButton.Enabled = Internetconnected;
            clearFieldsButton.Enabled = Internetconnected;
            dje_zAYBLEV5CUF3HDKQ_ejd.Enabled = Internetconnected;
            countryListBox2.Enabled = Internetconnected;
            browseButton.Enabled = Internetconnected;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, Form1Strings.CP, Form1Strings.PRG, 363);
        }
    }

    private void RefreshCountryList()
    {
        try
        {
            countryListBox.Items.Clear();

            if (countryPrefixes != null)
            {
                // Entries are listed by StartDate ascending, with a null StartDate sorting before
                // any date.
                foreach (CountryPrefix     AddPrefix in from AddPrefix in countryPrefixes
                                                        orderby AddPrefix.StartDate
                                                        select AddPrefix)
                {
                    // Clones are added so the list box items are separate objects from those in
                    // countryPrefixes.
                    countryListBox.Items.Add((CountryPrefix)AddPrefix.Clone());
                }
            }
            else
            {
                // A null collection is replaced by an empty one, leaving the list box empty and
                // letting later saves add to it.
                countryPrefixes = new CountryPrefixes();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, Form1Strings.CP, Form1Strings.PRG, 389);
        }
    }

    private void ExportPrefixDictionary(object sender, EventArgs e)
    {
        string[] arrLine;

        string logMessage = string.Empty;

        try
        {
            this.Cursor = Cursors.WaitCursor;

            // The input file name comes from the General section of the ini data read in
            // OnFormLoad, and the file is looked up in the temporary folder.
            string defaultFile = Path.Combine(Constants.Log4OM2TempFolder, Constants.IniDataFile[Form1Strings.General][Form1Strings.Setting1].ToString());

            if (!File.Exists(defaultFile))
            {
                MessageBox.Show(Form1Strings.NotOpenDefaultFile + defaultFile);

                return;
            }

            var lines = FwFile.LoadFileAsList(defaultFile, string.Empty, false);

            string CallSignsExcludeIni = Path.Combine(Constants.Log4OM2ConfigFolder, Form1Strings.dxCCexceptionsIni);

            var SaveDict = new Dictionary<string, string>();

            foreach (var readlnLine in lines)
            {
                // Each line is split on '|'. Field 4 is the key, trimmed and uppercased; field 17
                // is the value, uppercased but not trimmed. A line with fewer than 18 fields
                // throws, ending the export.
                arrLine = readlnLine.Split('|');

                // Keeps the current line so the catch block can log which line failed.
                logMessage = readlnLine;

                // Lines with a blank field 17 are dropped, and only the first line for each key is
                // kept. A line with " dl1abc " in field 4 and "dl" in field 17 yields DL1ABC
                // mapped to DL.
                if (!string.IsNullOrEmpty(arrLine[17].Trim().ToUpper()) && !SaveDict.ContainsKey(arrLine[4].Trim().ToUpper()))
                {
                    SaveDict.Add(arrLine[4].Trim().ToUpper(), arrLine[17].ToString().ToUpper());
                }
            }

            // The old output file is deleted only after every line has been read, so a failed read
            // leaves it as it was.
            if (File.Exists(CallSignsExcludeIni)) File.Delete(CallSignsExcludeIni);

            // Entries are written with ';' between key and value.
            FwFile.WriteTextFileFromDictionary(CallSignsExcludeIni, ';', SaveDict, string.Empty);
        }
        catch (Exception ex)
        {
            LogWriter.Write(logMessage, ex, LogWriter.LogTarget.Both, Form1Strings.PRG, Form1Strings.Build1, 186);
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Follows the Windows Forms designer pattern: managed components are released only on an
        // explicit Dispose, not from a finalizer.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion
}
