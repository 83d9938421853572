/*
 * Rewrites the start or end dates of the QSOs selected in the grid, runs a free-text query against
 * the current database, loads and saves that query text through file dialogs, and switches which
 * value editor is shown for the chosen search field. The batch rewrite in ProcessQsos changes the
 * QSO objects in memory, writes one row per QSO to presetListBox as it goes, and only then saves
 * the whole selection in one SaveLog call. ProcessQsos and ExecuteQuery share the isBusy flag and
 * the wait cursor, and report state through headerClock. A batch can be stopped through
 * cancelSource or the global shutdown token.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoLogForm : NORDABEXFormBase
{
    private void BtUpdateDateRange_Click(object sender, EventArgs e)
    {
        // Only an OK answer starts the batch; the option passed selects the branch in ProcessQsos
        // that only fixes end dates earlier than the start date.
        if (MessageBox.Show(ResourceStrings.GetWord(1581513922), ResourceStrings.GetWord(1581513881), MessageBoxButtons.OKCancel,
                MessageBoxIcon.Exclamation) == DialogResult.OK)
            ProcessQsos(ResourceStrings.GetWord(1581513914));
    }

    private void ProcessQsos(string option)
    {
        // A second batch cannot start while one is running, because isBusy stays set until the
        // finally block.
        if (isBusy)
            return;

        if (!ProgramStorage.DbConnected)
        {
            headerClock.SetMessage(ResourceStrings.GetWord(1581502241), Color.Orange, Color.Black);
            return;
        }

        try
        {
            Cursor = Cursors.WaitCursor;
            isBusy = true;
            var currentQso = qsoGrid.GetSelectedQso();
            // An empty selection exits here, and the finally block still clears the cursor and
            // isBusy.
            if (currentQso.Count == 0)
            {
                headerClock.SetMessage(ResourceStrings.GetWord(1581510853), Color.DarkOrange, Color.Black);
                return;
            }

            LogWriter.Write(ResourceStrings.GetWord(1581513804));
            presetListBox.Clear();
            // criteria is called with 0 and the total before the loop, with the running count and
            // -1 for each QSO, and with 0 and 0 in finally.
            criteria?.Invoke(0, currentQso.Count);

            // A fresh source for each batch, so a cancel left over from an earlier run does not
            // stop this one.
            cancelSource = new CancellationTokenSource();
            var progressStatus = 0;
            foreach (var qso in currentQso)
            {
                // Stopping leaves the QSOs already handled changed in memory and the rest
                // untouched.
                if (cancelSource.IsCancellationRequested ||
                    Constants.ShutdownTokenSource.IsCancellationRequested)
                    break;

                criteria?.Invoke(++progressStatus, -1);

                // The option string is matched against resource strings; presetCombo index 0 edits
                // the start date, any other index edits the end date.
                if (option == ResourceStrings.GetWord(1581513508))
                    if (presetCombo.SelectedIndex == 0)
                    {
                        // from date to new date and time
                        var newDate = new DateTime(dateToPicker.Value.Year, dateToPicker.Value.Month,
                            dateToPicker.Value.Day, qso.QsoDate.Hour, qso.QsoDate.Minute, qso.QsoDate.Second,
                            DateTimeKind.Utc);
                        // The row shows only the date parts, since the time of day is kept: a QSO
                        // at 14:05:09 is moved to the picker's day at 14:05:09 UTC.
                        presetListBox.AddRow(
                            qso.Keys + ResourceStrings.GetWord(1581513846) + qso.QsoDate.Date + ResourceStrings.GetWord(1581502329) +
                            newDate.Date);
                        qso.QsoDate = newDate;
                    }
                    else if (qso.QsoEndDate != null)
                    {
                        // from end date to new date and time
                        var newDate = new DateTime(dateToPicker.Value.Year, dateToPicker.Value.Month,
                            dateToPicker.Value.Day, qso.QsoEndDate.Value.Hour, qso.QsoEndDate.Value.Minute,
                            qso.QsoEndDate.Value.Second, DateTimeKind.Utc);
                        // QSOs with no end date fall through to the else branch and are only
                        // listed, not changed.
                        presetListBox.AddRow(
                            qso.Keys + ResourceStrings.GetWord(1581513748) + qso.QsoEndDate.Value.Date +
                            ResourceStrings.GetWord(1581502329) + newDate.Date);
                        qso.QsoEndDate = newDate;
                    }
                    else
                    {
                        presetListBox.AddRow(qso.Keys + ResourceStrings.GetWord(1581513782));
                    }
                else if (option == ResourceStrings.GetWord(1581513513))
                    if (presetCombo.SelectedIndex == 0)
                    {
                        // from date to new date and time 
                        var newDate = qso.QsoDate.AddDays((double)presetOffsetSpinner.Value).AddMonths((int)presetYearSpinner.Value)
                            .AddYears((int)presetLimitSpinner.Value).AddHours((int)presetDaySpinner.Value).AddMinutes((int)presetHourSpinner.Value)
                            .AddSeconds((double)presetMinuteSpinner.Value);
                        presetListBox.AddRow(
                            qso.Keys + ResourceStrings.GetWord(1581513846) + qso.QsoDate +
                            ResourceStrings.GetWord(1581502329) +
                            newDate);
                        qso.QsoDate = newDate;
                    }
                    else if (qso.QsoEndDate != null)
                    {
                        // from end date to new date and time 
                        DateTime newDate = qso.QsoEndDate.Value.AddDays((double)presetOffsetSpinner.Value)
                            .AddMonths((int)presetYearSpinner.Value)
                            .AddYears((int)presetLimitSpinner.Value).AddHours((int)presetDaySpinner.Value).AddMinutes((int)presetHourSpinner.Value)
                            .AddSeconds((double)presetMinuteSpinner.Value);
                        // Unlike the first option, this row shows the full date and time on both
                        // sides.
                        presetListBox.AddRow(
                            qso.Keys + ResourceStrings.GetWord(1581513748) + qso.QsoEndDate.Value +
                            ResourceStrings.GetWord(1581502329) +
                            newDate);
                        qso.QsoEndDate = newDate;
                    }
                    else
                    {
                        presetListBox.AddRow(qso.Keys + ResourceStrings.GetWord(1581513782));
                    }
                else if (option == ResourceStrings.GetWord(1581513522))
                    if (presetCombo.SelectedIndex == 0)
                    {
                        // from date (as id) to new date and time
                        var newDate = FwDateTime.StringToDate(qso.QsoId.ToString(),
                            ResourceStrings.GetWord(1581514192), qso.QsoDate);
                        presetListBox.AddRow(
                            qso.Keys + ResourceStrings.GetWord(1581513846) + qso.QsoDate + ResourceStrings.GetWord(1581502329) +
                            newDate);
                        qso.QsoDate = newDate;
                    }
                    else if (qso.QsoEndDate != null)
                    {
                        // from end date to new date and time
                        var newDate = FwDateTime.StringToDate(qso.QsoId.ToString(),
                            ResourceStrings.GetWord(1581514192), qso.QsoDate);
                        presetListBox.AddRow(
                            qso.Keys + ResourceStrings.GetWord(1581513748) + qso.QsoEndDate.Value +
                            ResourceStrings.GetWord(1581502329) + newDate);
                        qso.QsoEndDate = newDate;
                    }
                    else
                    {
                        presetListBox.AddRow(qso.Keys + ResourceStrings.GetWord(1581513782));
                    }
                else if (option == ResourceStrings.GetWord(1581513914))
                    // tx from rx to 00:00:00
                    if (qso.QsoEndDate != null && qso.QsoDate > qso.QsoEndDate)
                    {
                        qso.QsoEndDate = qso.QsoDate;
                        presetListBox.AddRow(qso.Keys + ResourceStrings.GetWord(1581514216));
                    }

                // Every QSO reached in the loop without errors is marked for update, including
                // ones that no branch changed.
                if (!qso.HasErrors) qso.Action = QsoActionEnum.UPDATE;
            }

            // On shutdown the batch ends without saving and without asking; the finally block
            // still runs.
            if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
                return;

            // After a user cancel, answering anything but Yes skips the save, but the QSOs already
            // edited stay changed in memory.
            if (cancelSource.IsCancellationRequested)
                if (MessageBox.Show(ResourceStrings.GetWord(1581511586), ResourceStrings.GetWord(1581511504),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    headerClock.SetMessage(ResourceStrings.GetWord(1581511399), Color.Orange, Color.Black);
                    return;
                }

            // When presetCheck is checked the changes are only listed and never saved. Otherwise
            // the whole selection is passed to SaveLog, including QSOs after a cancel point that
            // were not marked for update in this run.
            if (!presetCheck.Checked)
            {
                DatabaseManagement.CurrentDatabase.SaveLog(currentQso);
                presetListBox.AddRow(ResourceStrings.GetWord(1581514127));
            }
            else
            {
                presetListBox.AddRow(ResourceStrings.GetWord(1581514143));
            }

            headerClock.SetMessage(ResourceStrings.GetWord(1581511286), Color.Green, Color.White);
            presetListBox.AddRow(ResourceStrings.GetWord(1581511286));
        }
        catch (Exception ex)
        {
            // Errors are logged and not rethrown, so a failure in the loop or in SaveLog leaves
            // earlier edits in memory and no save.
            LogWriter.Write(ex);
        }
        finally
        {
            // Runs on every exit path, so the busy state and cursor are always reset.
            criteria?.Invoke(0, 0);
            LogWriter.Write(ResourceStrings.GetWord(1581514053));
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    private void OnRunQueryClick(object sender, EventArgs e)
    {
        try
        {
            // ExecuteQuery handles its own exceptions; this outer catch only logs what escapes
            // from it.
            ExecuteQuery();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ExecuteQuery()
    {
        try
        {
            if (isBusy)
                return;

            if (!ProgramStorage.DbConnected)
            {
                headerClock.SetMessage(ResourceStrings.GetWord(1581502241), Color.Orange, Color.Black);
                return;
            }

            // The query runs only when all five of these checkboxes are checked; any one unchecked
            // shows a warning instead.
            if (!paperQslCheck.Checked || !qslCheck.Checked || !eqslCheck.Checked ||
                !onlineQslCheck.Checked || !confirmedCheck.Checked)
            {
                headerClock.SetMessage(ResourceStrings.GetWord(1581514089), Color.Orange, Color.Black);
                return;
            }

            // Blank query text does nothing, with no message.
            if (string.IsNullOrWhiteSpace(callsignTextBox.Text)) return;

            // The query result is shown together with a suffix string chosen by digitalCheck,
            // which is also passed to the query itself.
            MessageBox.Show(
                DatabaseManagement.CurrentDatabase.ExecuteArbitraryQuery(callsignTextBox.Text, digitalCheck.Checked) +
                ResourceStrings.GetWord(1581513998) +
                (digitalCheck.Checked ? ResourceStrings.GetWord(1581514445) : ResourceStrings.GetWord(1581514022)),
                ResourceStrings.GetWord(1581514460),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    private void OnOpenFileClick(object sender, EventArgs e)
    {
        try
        {
            var ofd = new OpenFileDialog();
            // The open and save dialogs use the same filter string and start folder.
            ofd.Filter = ResourceStrings.GetWord(1581514473);
            ofd.InitialDirectory = Constants.Log4OM2UserFilterFolder;
            // The loaded file replaces the query text only when the dialog returns OK.
            if (ofd.ShowDialog() == DialogResult.OK) callsignTextBox.Text = FwFile.LoadFile(ofd.FileName);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
            // On a load failure the query text is replaced by a fixed resource string, so the old
            // text is lost.
            callsignTextBox.Text = ResourceStrings.GetWord(1581514395);
        }
    }

    private void OnSaveFileClick(object sender, EventArgs e)
    {
        // Blank query text is never written to a file.
        if (string.IsNullOrWhiteSpace(callsignTextBox.Text)) return;

        try
        {
            var sfd = new SaveFileDialog();
            sfd.Filter = ResourceStrings.GetWord(1581514473);
            sfd.InitialDirectory = Constants.Log4OM2UserFilterFolder;
            // The default extension is added when the user types a name without one.
            sfd.DefaultExt = ResourceStrings.GetWord(1581514422);
            if (sfd.ShowDialog() == DialogResult.OK) FwFile.WriteFile(sfd.FileName, callsignTextBox.Text);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void CmbF2_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // An empty or unmapped field name returns before anything is hidden, so the editor
            // shown before stays visible.
            if (string.IsNullOrEmpty(fieldCombo.Text) || !fieldTypes.TryGetValue(fieldCombo.Text, out var fieldType)) return;

            // All eight editors are hidden first so that at most one is shown after the switch.
            searchTextBox.Visible = false;
            dateFromPicker.Visible = false;
            includeConfirmedCheck.Visible = false;
            minSpinner.Visible = false;
            maxSpinner.Visible = false;
            countryFilter.Visible = false;
            bandFilter.Visible = false;
            modeFilter.Visible = false;
            // Each field type resets its editor to a start value before showing it; a type not
            // listed here leaves every editor hidden and useDateRangeCheck unchanged.
            switch (fieldType)
            {
                case FieldTypeEnum.String:
                    searchTextBox.Text = string.Empty;
                    searchTextBox.Visible = true;
                    useDateRangeCheck.Visible = true;
                    break;
                case FieldTypeEnum.Double:
                case FieldTypeEnum.Double2:
                case FieldTypeEnum.Double8:
                    // All three double types share maxSpinner, reset to zero.
                    maxSpinner.Value = 0.0M;
                    maxSpinner.Visible = true;
                    useDateRangeCheck.Visible = true;
                    break;
                case FieldTypeEnum.Int:
                case FieldTypeEnum.Int2:
                    minSpinner.Value = 0;
                    minSpinner.Visible = true;
                    useDateRangeCheck.Visible = true;
                    break;
                case FieldTypeEnum.DateTime:
                    // DateTime fields start at the current UTC time and hide the date-range
                    // option, as do the Bool, Frequency, UploadType and Qsl1Type cases below.
                    dateFromPicker.Value = DateTime.UtcNow;
                    dateFromPicker.Visible = true;
                    useDateRangeCheck.Visible = false;
                    break;
                case FieldTypeEnum.Bool:
                    includeConfirmedCheck.Checked = false;
                    includeConfirmedCheck.Visible = true;
                    useDateRangeCheck.Visible = false;
                    break;
                case FieldTypeEnum.Frequency:
                    countryFilter.Visible = true;
                    // countryFilter is cleared with false as its argument before use.
                    countryFilter.Clear(false);
                    useDateRangeCheck.Visible = false;
                    break;
                case FieldTypeEnum.UploadType:
                    modeFilter.Visible = true;
                    useDateRangeCheck.Visible = false;
                    break;
                case FieldTypeEnum.Qsl1Type:
                    bandFilter.Visible = true;
                    useDateRangeCheck.Visible = false;
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
