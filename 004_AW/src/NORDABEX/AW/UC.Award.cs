/*
 * Backs the award control: it sets up its selection lists and lookup data, lets the user grant the
 * current award to selected contacts, and saves and refreshes the results. Initialize selects the
 * first tab and awaits UpdateDataControl. InitializeForm fills the list boxes, loads the lookup
 * files, sets up the contact grid and then loads award statistics. ValidateButton_Click marks
 * matching references as granted and hands the selected contacts to SaveModifiedQsos.
 * SaveLogAndRefresh saves a log, reports whether the saved count matches, and then runs the same
 * UpdateDataControl refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System.Threading.Tasks;
using NORDABEX.DAL;
using NORDABEX.BL;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;

namespace NORDABEX.AW
{
  public partial class UCAward : NORDABEXControlBase
  {
    /// <summary>
    /// Control initial element
    /// </summary>
    private async void Initialize()
    {
      // The first tab is selected before the refresh is awaited, so the refresh runs with tab 0
      // active.
      TabControl.SelectedIndex = 0;
      await UpdateDataControl();
    }

    /// <summary>
    ///   Fills the selection lists of the control
    /// </summary>
    private async void InitializeForm()
    {
      try
      {
        ConfirmationTypeBox.ListBox.Items.Clear();
        // The None entry sits at index 0, so selecting index 0 below makes no confirmation type
        // the default.
        ConfirmationTypeBox.ListBox.Items.Add(ConfirmationTypeEnum.None);
        foreach (var item in Constants.AwardConfirmationList)
        {
          ConfirmationTypeBox.ListBox.Items.Add(item);
        }
        ConfirmationTypeBox.ListBox.SelectedIndex = 0;
        CheckedComboBox.CheckedListBox.Items.Clear();
        CheckedComboBox.CheckedListBox.Items.AddRange
        (
          new object[]
          {
            StringTable.Get(1306090132),
            StringTable.Get(1306090125),
            StringTable.Get(1306090114),
            StringTable.Get(1306090363),
            StringTable.Get(1306090352),
            StringTable.Get(1306090345),
            StringTable.Get(1306090334)
          }
        );
        // The year spinner runs from 1900 to the current UTC year and starts at the current year.
        countUpDown.Maximum = DateTime.UtcNow.Year;
        countUpDown.Minimum = 1900;
        countUpDown.Value = DateTime.UtcNow.Year;

        var list = DatabaseManagement.CurrentDatabase.ExecuteArbitraryQueryWithList(
            StringTable.Get(1306075389),
            ';');
        // An empty first entry lets index 0 mean no award name is chosen.
        AwardNameListBox.Items.Add(string.Empty);
        foreach (var str in list)
        {
          // Entries are trimmed before the duplicate check, so "X" and " X " end up as one item.
          if(!AwardNameListBox.Items.Contains(str.Trim()))
            AwardNameListBox.Items.Add(str.Trim());
        }
        AwardNameListBox.SelectedIndex=0;


        // Each lookup file name is built by FwFile.ComposeFilename as an input file, and ';' is
        // passed as the separator.
        QslDictionary
            .LoadDictionary(FwFile.ComposeFilename(StringTable.Get(1306123660),
                ActionEnum.InputFile), ';');
        EQsl.LoadDictionary(FwFile.ComposeFilename(StringTable.Get(1306123894),
            ActionEnum.InputFile), ';');
        OQrs.LoadList(
            FwFile.ComposeFilename(StringTable.Get(1306123875), ActionEnum.InputFile));
        QsoGrid.InitQsoGrid(StringTable.Get(1306123853));
        // One loaded array fills both the callsign box and the whitelist box, each behind its own
        // empty first entry.
        var conts = FwFile.LoadFileAsArray(
            FwFile.ComposeFilename(StringTable.Get(1306123830), ActionEnum.InputFile), string.Empty);
        CallsignBox.Items.Clear();
        CallsignBox.Items.Add(string.Empty);
        CallsignBox.Items.AddRange(conts);
        WhitelistBox.Items.Clear();
        WhitelistBox.Items.Add(string.Empty);
        WhitelistBox.Items.AddRange(conts);
        // Award statistics load only after every list above has been filled.
        await InitializeAwardStats();
      }
      catch (Exception ex)
      {
        // If any step throws, it is logged and the remaining steps are skipped, while lists filled
        // before the failure keep their items.
        LogWriter.Write(ex, LogWriter.LogTarget.File,
            StringTable.Get(1306123813),
            StringTable.Get(1306123126), 107);
      }
    }

    /// <summary>
    ///   Saves the log and reloads the award data
    /// </summary>
    private async Task SaveLogAndRefresh(Log Log)
    {
      try
      {
        try
        {
          // The expected count is read before SaveLog is called. A return value equal to it shows
          // the green message, and any other value shows the orange one.
          int count = Log.UpdatedCount;
          if (DatabaseManagement.CurrentDatabase.SaveLog(Log) ==
              count)
          {
            AWExtender.SetMessage(StringTable.Get(1306123579), Color.Green, Color.White, 5);
          } else
          {
            AWExtender.SetMessage(StringTable.Get(1306123543), Color.Orange, Color.Black, 5);
          }
        } catch (Exception ex)
        {
          LogWriter.Write(ex, LogWriter.LogTarget.File,
              StringTable.Get(1306123774),
              StringTable.Get(1306123744), 319);
        }
      } finally
      {
        // The refresh sits in finally, so it runs whether or not saving or the message step threw.
        await UpdateDataControl();
      }
    }

    /// <summary>
    ///   Grants the current award to the selected contacts
    /// </summary>
    private async void ValidateButton_Click(object sender, EventArgs e)
    {
      // Nothing happens unless an award is currently selected.
      if (currentAward is null)
        return;
      try
      {
        string confirmationParameter = bandComboBox.Text.Trim();
        
        // A blank band value shows a warning and stops before the confirmation dialog appears.
        if (string.IsNullOrEmpty(confirmationParameter))
        {
          AWExtender.SetMessage(StringTable.Get(1306120394), Color.Orange, Color.Black, 5);
          return;
        }
        if (MessageBox.Show(StringTable.Get(1306120345) +
            (string.IsNullOrWhiteSpace(confirmationParameter)
                ? string.Empty
                : StringTable.Get(1306120310) + confirmationParameter +
                    StringTable.Get(1306120295)) + 
                      StringTable.Get(1306120558),
            StringTable.Get(1306080613), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
        {
          return;
        }
        var selectedContacts = QsoGrid.GetSelectedQso();
        // Only references with the current award code are changed. If a reference already holds
        // the band, for example "20M", nothing is added and the contact keeps its action.
        foreach (var contact in selectedContacts)
            foreach (var rfr in contact.ContactReferenceList)
                if (rfr.AwardCode == currentAward.AwardCode)
                    if (!rfr.Granted.Contains(confirmationParameter))
                    {
                        rfr.Granted.Add(confirmationParameter);
                        contact.Action = QsoActionEnum.Modified;
                    }
        // Every selected contact is passed on, including contacts that were not marked Modified.
        await SaveModifiedQsos(selectedContacts);
      }
      catch (Exception ex)
      {
        // Exceptions from the dialog, the grid or the save step are written to the file log.
        LogWriter.Write(ex, LogWriter.LogTarget.File,
            StringTable.Get(1306120535),
            StringTable.Get(1306123744), 99);
      }
    }
  }
}
