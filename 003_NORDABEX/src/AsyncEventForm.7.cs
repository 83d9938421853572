/*
 * Sets up the form when it loads and refreshes its QSO list in the background. The load handler
 * prepares the grid, combo boxes and date format. It fills the field selector from the database
 * structure, attaches the filter events and, once the user is initialized, loads the award
 * references and station country. RefreshQsoList is guarded by a busy flag and a
 * database-connection check, runs RunBackup on a worker thread and reports the outcome on the
 * clock label.
 */
using NORDABEX.AW;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class AsyncEventForm : NORDABEXFormBase
{
  // Event Handler
  public delegate void ProgressHandler(int currentStep, int totalSteps = -1);

  // Event Handling
  private async void OnFormLoad(object sender, EventArgs e)
  {
    // Because the handler is async void, an exception escaping it would not reach the caller, so
    // any setup failure is logged to file instead.
    try
    {
      this.RegisterProgressHandler(new ProgressHandler(this.ReportProgress));

      // Init QSO grid
      this.qsoGrid.InitQsoGrid(StringLookup.GetString(-1050796396));

      // Set the default select report filter to Available QSO
      this.sortCombo.SelectedIndex = 0;

      // Setting datetime format
      this.dateFromPicker.CustomFormat = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} - HH:mm";

      // Get structure datatabase
      this.fieldTypes = DatabaseManagement.GetDataStructure();

      // Setting control header filter
      // and populating header field
      foreach (KeyValuePair<string, FieldTypeEnum> field in this.fieldTypes.OrderBy(entry => entry.Key))
      {
        // Field names are added in key order, so the selector lists them alphabetically, not in
        // the order GetDataStructure returns them.
        this.logSelector.Items.Add(field.Key);
      }

      // Setting the filter event
      this.logSelector.SelectedIndexChanged += this.HandleFieldTypeChanged;
      this.delayedSearchBox.DelayedTextChangedEvent += this.OnDelayedTextChanged;
      this.delayedSearchBox.TextClearedEvent += this.OnTextCleared;
      this.dateRangeFilter.ValueChangedEvent += this.OnDateRangeChanged;
      this.reportTypeCombo.SelectedIndex = 0;

      // Call all methods to init the view QSO tab
      if (ProgramStorage.UserInitialized)
      {
        // The award list is awaited so it is refreshed before the stored references are applied on
        // the next line.
        await this.referencesControl.RefreshAwardList(ProgramStorage.RunningConfig.StationCountry.Dxcc);
        this.referencesControl.SetValue(ProgramStorage.RunningConfig.MyReferences);
        this.associationCountry.SetValue(ProgramStorage.RunningConfig.StationCountry, false);
      }
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringLookup.GetString(-1050796412), "AsyncEventForm.RefreshQsoList()");
    }
  }

  private async Task RefreshQsoList()
  {
    // A call made while a refresh is running returns at once; it is dropped, not queued.
    if(this.isBusy) { return; }
    if (!ProgramStorage.DbConnected)
    {
      this.clockLabel.SetMessage($"QSO list can not be refresh without database connected", Color.Orange, Color.Black, 5);
      return;
    }

    try
    {
      this.isBusy = true;
      this.Cursor = Cursors.WaitCursor;
      // The work runs on the thread pool to keep the UI responsive, and the await resumes on the
      // UI thread for the label and cursor updates.
      await Task.Run(() => RunBackup());
      this.clockLabel.SetMessage($"QSO list has been refreshed successfully", Color.Green, Color.White, 5);
    }
    catch(Exception ex)
    {
      // On failure the exception is only logged and no success message is shown.
      LogWriter.Write(ex, LogWriter.LogTarget.FILE, $"Editing log conversation failed...", "AsyncEventForm.RefreshQsoList()");
    }
    finally
    {
      // Runs even on failure, so the cursor is restored and isBusy is cleared; otherwise every
      // later refresh would return early.
      this.Cursor = Cursors.Default;
      this.isBusy = false;
    }
  }
}
