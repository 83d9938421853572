/*
 * Applies bulk date edits to the QSOs selected in qsoGrid and runs raw database commands typed
 * into noteBox. ApplyDateChanges walks the selection and rewrites start or end dates according to
 * an operation key and the sortCombo choice. It lists each change in resultsListbox, flags
 * error-free QSOs as UPDATE and saves them in one call unless useDateCheck is checked.
 * ExecuteQuery sends noteBox text to the current database only when five checkboxes are ticked,
 * and the open and save handlers move that text to and from files. isBusy is checked by both
 * runners and set during ApplyDateChanges, so clicks made while a bulk edit runs are ignored.
 */
using NORDABEX;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Properties = LOG4OM.Properties;

public sealed partial class AsyncEventForm : NORDABEXFormBase
{
    /// <summary>
    /// Asks for confirmation with an OK/Cancel warning; Cancel leaves every QSO untouched.
    /// </summary>
    private void HandleConfirmClick(object sender, EventArgs e)
    {
        if (MessageBox.Show(
                Properties.Resources.ALERT_MASSIVE_OPERATION_WARNING,
                Properties.Resources.ALERT_DELETE_IN_ITEMS_TITLE_DELETE_ITEM,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Exclamation) == DialogResult.OK)
        {
            // This key selects the branch that moves an end date that is earlier than the start
            // date up to the start date.
            ApplyDateChanges("dje_z5QC2AZ94K88ZJY9ZQMVAY80YRXGQMQGM0");
        }
    }

    /// <summary>
    /// Applies one of four date edits, chosen by operation, to each selected QSO, then saves all of
    /// them with a single SaveLog call; a key matching no case changes no dates but still flags and
    /// saves the selection.
    /// </summary>
    private void ApplyDateChanges(string operation)
    {
        // A click made while a run is in progress is ignored.
        if (isBusy)
        {
            return;
        }

        if (!ProgramStorage.DbConnected)
        {
            clockLabel.SetMessage(Lan.ALERT_DATABASE_NOT_CONNECTED, Color.Orange, Color.Black);
            return;
        }

        try
        {
            // isBusy is set only after the connection check, and the finally block resets it and
            // the cursor on every exit, including the early returns below.
            Cursor = Cursors.WaitCursor;
            isBusy = true;

            Log selectedQso = qsoGrid.GetSelectedQso();

            // With an empty selection the finally block still runs, so the progress reset and the
            // end log entry are written even though no start entry was.
            if (selectedQso.Count == 0)
            {
                clockLabel.SetMessage("Debe Seleccionar al menos un registro a modificar.", Color.DarkOrange,
                    Color.Black);
                return;
            }

            LogWriter.Write("Inicio modificacion masiva", true);

            resultsListbox.Clear();

            // The maximum passed here is the selection count; the loop passes -1 as the second
            // argument, and the finally block passes (0, 0).
            progressChanged?.Invoke(0, selectedQso.Count);
            // A new token source is made for each run; a cancel request, or the application
            // shutdown token, stops the loop before the next QSO.
            cancelSource = new CancellationTokenSource();

            int progres = 0;

            foreach (QSO qso in selectedQso)
            {
                // The check runs before each QSO, so the QSO already in progress when cancel is
                // requested is finished.
                if (cancelSource.IsCancellationRequested ||
                    Constants.ShutdownTokenSource.IsCancellationRequested)
                {
                    break;
                }

                // The pre-increment makes the first report 1, so after N QSOs the reported value
                // is N.
                progressChanged?.Invoke(++progres, -1);

                switch (operation)
                {
                    case "dje_zZAGN2P2SYUT8QS2ZPXQ8G6DYTQC":
                        // sortCombo index 0 edits the start date; any other index edits the end
                        // date, which may be null.
                        if (sortCombo.SelectedIndex == 0)
                        {
                            // Keeps the QSO's time of day and takes only year, month and day from
                            // dateToPicker, marked UTC; a start at 14:22:10 stays at 14:22:10 on
                            // the picker's day.
                            DateTime newStartDatasss = new(dateToPicker.Value.Year,
                                dateToPicker.Value.Month, dateToPicker.Value.Day,
                                qso.QsoDate.Hour, qso.QsoDate.Minute, qso.QsoDate.Second,
                                DateTimeKind.Utc);
                            resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_FOUND_MODIFIED +
                                                  $"{qso.QsoDate.Date}: {newStartDatasss.Date}");
                            qso.QsoDate = newStartDatasss;
                        }
                        else
                        {
                            if (qso.QsoEndDate != null)
                            {
                                DateTime newEndDate = new(dateToPicker.Value.Year,
                                    dateToPicker.Value.Month, dateToPicker.Value.Day,
                                    qso.QsoEndDate.Value.Hour, qso.QsoEndDate.Value.Minute, qso.QsoEndDate.Value.Second,
                                    DateTimeKind.Utc);
                                resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_FOUND_MODIFIED +
                                                      $"{qso.QsoEndDate?.Date}: {newEndDate.Date}");
                                qso.QsoEndDate = newEndDate;
                            }
                            else
                            {
                                // QSOs without an end date are listed as not matched and keep
                                // their dates.
                                resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_FOUND_NOT_MATCH);
                            }
                        }

                        break;
                    case "dje_zW8YWCSPS43A6NTSBTQVH84HKU5ZAA2":
                        if (sortCombo.SelectedIndex == 0)
                        {
                            // Shifts by the spin values in the order days, months, years, hours,
                            // minutes, seconds. The order matters near month ends: the 31st plus
                            // one month clamps to the last day of the next month. A result beyond
                            // DateTime's range throws, which the outer catch logs, and the run
                            // ends before saving.
                            DateTime newStartDate = qso.QsoDate
                                    .AddDays((double)rowsSpin.Value)
                                    .AddMonths((int)fromSpin.Value)
                                    .AddYears((int)pageSpin.Value)
                                    .AddHours((int)toSpin.Value)
                                    .AddMinutes((double)limitSpin.Value)
                                    .AddSeconds((double)offsetSpin.Value)
                                ;
                            resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_FOUND_MODIFIED +
                                                  $"{qso.QsoDate}: {newStartDate}");
                            qso.QsoDate = newStartDate;
                        }
                        else
                        {
                            if (qso.QsoEndDate != null)
                            {
                                // Applies the same ordered shift to the end date and stores the
                                // result in QsoEndDate.
                                DateTime newStartDate = qso.QsoEndDate.Value
                                        .AddDays((double)rowsSpin.Value)
                                        .AddMonths((int)fromSpin.Value)
                                        .AddYears((int)pageSpin.Value)
                                        .AddHours((int)toSpin.Value)
                                        .AddMinutes((double)limitSpin.Value)
                                        .AddSeconds((double)offsetSpin.Value)
                                    ;
                                resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_FOUND_MODIFIED +
                                                      $"{qso.QsoEndDate.Value}: {newStartDate}");
                                qso.QsoEndDate = newStartDate;
                            }
                            else
                            {
                                resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_FOUND_NOT_MATCH);
                            }
                        }

                        break;
                    case "dje_zYQEC8TZS39ZQ7EVT8654A3WA67FVQ6U2WY":
                        if (sortCombo.SelectedIndex == 0)
                        {
                            // Derives the date by parsing the text of QsoId with
                            // FORMAT_YEARMMDDHHMMSS, passing the current start date as the third
                            // argument.
                            DateTime qsoDate = FwDateTime.StringToDate(qso.QsoId.ToString(),
                                FwDateTime.FORMAT_YEARMMDDHHMMSS, qso.QsoDate);
                            resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_FOUND_MODIFIED +
                                                  $"{qso.QsoDate}: {qsoDate}");
                            qso.QsoDate = qsoDate;
                        }
                        else
                        {
                            if (qso.QsoEndDate != null)
                            {
                                // The end date is parsed from QsoId with the same arguments as the
                                // start-date branch, so it receives the value that branch would
                                // give the start date.
                                DateTime qsoDate = FwDateTime.StringToDate(qso.QsoId.ToString(),
                                    FwDateTime.FORMAT_YEARMMDDHHMMSS, qso.QsoDate);
                                resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_FOUND_MODIFIED +
                                                      $"{qso.QsoEndDate}: {qsoDate}");
                                qso.QsoEndDate = qsoDate;
                            }
                            else
                            {
                                resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_FOUND_NOT_MATCH);
                            }
                        }

                        break;
                    case "dje_z5QC2AZ94K88ZJY9ZQMVAY80YRXGQMQGM0":
                        if (qso.QsoEndDate != null)
                        {
                            // Only an end date earlier than the start is changed, and it is set
                            // equal to the start. Equal or later end dates and null end dates add
                            // no row.
                            if (qso.QsoDate > qso.QsoEndDate)
                            {
                                qso.QsoEndDate = qso.QsoDate;
                                resultsListbox.AddRow(qso.Keys + Lan.COMPLETE_LIST_QSO_END_DATE_BEFORE_START);
                            }
                        }

                        break;
                }

                // Each QSO without errors is flagged UPDATE even when its branch changed nothing;
                // QSOs with errors keep their current Action.
                if (!qso.HasErrors)
                {
                    qso.Action = QsoActionEnum.UPDATE;
                }
            }

            // During shutdown nothing is saved and no prompt is shown, although dates already
            // assigned stay on the QSO objects.
            if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
            {
                return;
            }

            // After a user cancel, answering Yes saves the QSOs edited so far; any other answer
            // aborts without saving.
            if (cancelSource.IsCancellationRequested && MessageBox.Show(
                    Properties.Resources.MESSAGE_MASSIVE_UPDATE_CANCEL,
                    Properties.Resources.MESSAGE_MASSIVE_UPDATE_CANCEL_TITLE, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
            {
                clockLabel.SetMessage(Lan.ALERT_OPERATION_ABORTED_BY_USER, Color.Orange,
                    Color.Black);
                return;
            }

            // When useDateCheck is checked, the changes are only listed and SaveLog is not called.
            if (!useDateCheck.Checked)
            {
                DatabaseManagement.CurrentDatabase.SaveLog(selectedQso, false);
                resultsListbox.AddRow(Lan.COMPLETE_LIST_QSO_UPDATED);
            }
            else
            {
                resultsListbox.AddRow(Lan.COMPLETE_LIST_QSO_NOT_UPDATED_POSTPREVIEW);
            }

            // The success message is also shown when nothing was saved because useDateCheck was
            // checked.
            clockLabel.SetMessage(Lan.ALERT_MASSIVE_UPDATE_OK, Color.Green, Color.White);
            resultsListbox.AddRow(Lan.ALERT_MASSIVE_UPDATE_OK);
        }
        catch (Exception exception)
        {
            // Exceptions are only logged, with no message to the user; one raised before SaveLog
            // means nothing is saved.
            LogWriter.Write(exception);
        }
        finally
        {
            progressChanged?.Invoke(0, 0);
            LogWriter.Write("Fin modificacion masiva", true);
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    /// <summary>
    /// The click handler adds its own catch around ExecuteQuery, which also logs its exceptions.
    /// </summary>
    private void HandleRunQueryClick(object sender, EventArgs e)
    {
        try
        {
            ExecuteQuery();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Runs noteBox text as a raw command. satelliteCheck is passed to ExecuteArbitraryQuery and
    /// also picks which label follows the returned value.
    /// </summary>
    private void ExecuteQuery()
    {
        try
        {
            if (isBusy)
            {
                return;
            }

            if (!ProgramStorage.DbConnected)
            {
                clockLabel.SetMessage(Lan.ALERT_DATABASE_NOT_CONNECTED, Color.Orange, Color.Black);
                return;
            }

            // All five checkboxes must be ticked; if any one is not, a warning is shown and
            // nothing runs.
            if (!(digitalCheck.Checked && paperCheck.Checked &&
                  riskAcceptedCheck.Checked && lotwCheck.Checked &&
                  qslCheck.Checked))
            {
                clockLabel.SetMessage(
                    Lan.WARNING_NEED_ONLY_FOR_EXECUTE_SAMPLE_COMMANDS_STRING_DB_FUNCTION, Color.Orange, Color.Black);
                return;
            }

            // Blank or whitespace-only text returns without any message.
            if (string.IsNullOrWhiteSpace(noteBox.Text))
            {
                return;
            }

            // The message shows the value returned by ExecuteArbitraryQuery followed by one of two
            // labels, chosen by satelliteCheck.
            MessageBox.Show(
                $"{DatabaseManagement.CurrentDatabase.ExecuteArbitraryQuery(noteBox.Text, satelliteCheck.Checked)}" +
                $" {(satelliteCheck.Checked ? Lan.COMPOSE_DATA_RECHECKED_STRING : Lan.ROWS_EFFECTED_STRING)}",
                Lan.COMPOSE_INFORMATION_STRING, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    private void HandleOpenFileClick(object sender, EventArgs e)
    {
        try
        {
            // The dialog opens in the user filter folder with the SQL filter string; on OK the
            // file's contents replace noteBox text.
            OpenFileDialog ofd = new()
            {
                Filter = Lan.SEARCHCONTROL_DIALOG_EXPORTFILTERS_SQL_STRING,
                InitialDirectory = Constants.Log4OM2UserFilterFolder
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                noteBox.Text = FwFile.LoadFile(ofd.FileName);
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
            // A failed dialog or file load clears noteBox.
            noteBox.Text = string.Empty;
        }
    }

    private void HandleSaveFileClick(object sender, EventArgs e)
    {
        // Nothing is written when the editor is blank.
        if (string.IsNullOrWhiteSpace(noteBox.Text))
        {
            return;
        }

        try
        {
            // DefaultExt is taken from a localized string, and its value is appended when the user
            // types a name without an extension.
            SaveFileDialog save = new()
            {
                Filter = Lan.SEARCHCONTROL_DIALOG_EXPORTFILTERS_SQL_STRING,
                InitialDirectory = Constants.Log4OM2UserFilterFolder,
                DefaultExt = Lan.SAVED_FILTERS_SQL_EXTENSION_ONLY
            };

            if (save.ShowDialog() == DialogResult.OK)
            {
                FwFile.WriteFile(save.FileName, noteBox.Text);
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Shows the input that matches the type of the field chosen in logSelector.
    /// </summary>
    private void HandleFieldTypeChanged(object sender, EventArgs e)
    {
        try
        {
            // An empty or unknown field name returns early and leaves the current visibility
            // unchanged.
            if (string.IsNullOrEmpty(logSelector.Text) ||
                !fieldTypes.TryGetValue(logSelector.Text, out FieldTypeEnum fieldType))
            {
                return;
            }

            // The chained assignment hides all eight inputs before one is shown below.
            // enabledCheck is not in the chain; each listed case sets it, and any other field type
            // leaves all eight hidden and enabledCheck as it was.
            filterTextBox.Visible =
                dateFromPicker.Visible =
                    onlyConfirmedCheck.Visible =
                        minValueSpin.Visible =
                            maxValueSpin.Visible =
                                countryPicker.Visible =
                                    bandPicker.Visible =
                                        modePicker.Visible = false;

            switch (fieldType)
            {
                // Text and numeric types keep enabledCheck visible; the date, bool and picker
                // types hide it.
                case FieldTypeEnum.STRING:
                    filterTextBox.Text = string.Empty;
                    filterTextBox.Visible = enabledCheck.Visible = true;
                    break;

                // These three types reset maxValueSpin to 0, while SHORT and USHORT below reset
                // minValueSpin instead.
                case FieldTypeEnum.INTEGER:
                case FieldTypeEnum.SBYTE:
                case FieldTypeEnum.BYTE:
                    maxValueSpin.Value = 0;
                    maxValueSpin.Visible = enabledCheck.Visible = true;
                    break;

                case FieldTypeEnum.SHORT:
                case FieldTypeEnum.USHORT:
                    minValueSpin.Value = 0;
                    minValueSpin.Visible = enabledCheck.Visible = true;
                    break;

                case FieldTypeEnum.DATETIME:
                    // Defaults the date to the current UTC time.
                    dateFromPicker.Value = DateTime.UtcNow;
                    dateFromPicker.Visible = true;
                    enabledCheck.Visible = false;
                    break;

                case FieldTypeEnum.BOOL:
                    onlyConfirmedCheck.Checked = false;
                    onlyConfirmedCheck.Visible = true;
                    enabledCheck.Visible = false;
                    break;

                // BAND shows countryPicker and clears it with Clear(false); MODE and CALLSIGN show
                // their pickers without resetting them.
                case FieldTypeEnum.BAND:
                    countryPicker.Visible = true;
                    countryPicker.Clear(false);
                    enabledCheck.Visible = false;
                    break;

                case FieldTypeEnum.MODE:
                    modePicker.Visible = true;
                    enabledCheck.Visible = false;
                    break;

                case FieldTypeEnum.CALLSIGN:
                    bandPicker.Visible = true;
                    enabledCheck.Visible = false;
                    break;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }
}
