/*
 * Backs part of a settings form: confirmation handlers that write a set of status keys, a
 * read-only view of system-process schedules with an editable assigned span, and Validating
 * handlers for the station fields. LoadScheduleList fills the list with name/id pairs, and
 * ShowSelectedSchedule passes the chosen id to ShowSchedule. ShowSchedule keeps a cloned copy in
 * selectedSchedule. SaveAssignedSpan reads that field but writes to the stored item, then calls
 * ShowSchedule to redisplay it. Every handler catches exceptions and sends them to the error log
 * instead of rethrowing.
 */
using System;
using System.Text;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.Controls;
using NORDABEX.Storage;
using NORDABEX.Common;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    /// <summary>
    /// Two dialogs must both be accepted: OK on the first and Yes on the second. Any other answer
    /// returns before a key is written. The five SetStatusKey calls share their first and third
    /// arguments and differ only in the second.
    /// </summary>
    private void ConfirmAndExecute(object sender, EventArgs e)
    {
        try
        {
            if (MessageBox.Show(StringLookup.GetString(-1050699204), StringLookup.GetString(-1050701627), MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            if (MessageBox.Show(StringLookup.GetString(-1050699060), StringLookup.GetString(-1050700108), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // The final confirmation dialog appears only if all five writes complete without
            // throwing. Otherwise the catch logs the exception, and earlier keys stay written.
            Functions.SetStatusKey(StringLookup.GetString(-1050698887), StringLookup.GetString(-1050698381), StringLookup.GetString(-1050698915));
            Functions.SetStatusKey(StringLookup.GetString(-1050698887), StringLookup.GetString(-1050698845), StringLookup.GetString(-1050698915));
            Functions.SetStatusKey(StringLookup.GetString(-1050698887), StringLookup.GetString(-1050698901), StringLookup.GetString(-1050698915));
            Functions.SetStatusKey(StringLookup.GetString(-1050698887), StringLookup.GetString(-1050698393), StringLookup.GetString(-1050698915));
            Functions.SetStatusKey(StringLookup.GetString(-1050698887), StringLookup.GetString(-1050698424), StringLookup.GetString(-1050698915));

            MessageBox.Show(StringLookup.GetString(-1050698443), StringLookup.GetString(-1050698979), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// Writes the same key as the first of ConfirmAndExecute's five writes, with no confirmation,
    /// then reports it.
    /// </summary>
    private void ShowStatusMessage(object sender, EventArgs e)
    {
        try
        {
            Functions.SetStatusKey(StringLookup.GetString(-1050698887), StringLookup.GetString(-1050698381), StringLookup.GetString(-1050698915));
            MessageBox.Show(StringLookup.GetString(-1050698280), StringLookup.GetString(-1050698979), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// Writes the same key as the last of ConfirmAndExecute's five writes, with no confirmation,
    /// then reports it.
    /// </summary>
    private void ShowStatusNotice(object sender, EventArgs e)
    {
        try
        {
            Functions.SetStatusKey(StringLookup.GetString(-1050698887), StringLookup.GetString(-1050698424), StringLookup.GetString(-1050698915));
            MessageBox.Show(StringLookup.GetString(-1050698358), StringLookup.GetString(-1050698979), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// Any change to the tab control's TabIndex moves selection to the one fixed tab named by this
    /// lookup string.
    /// </summary>
    private void ConfigTabs_TabIndexChanged(object sender, EventArgs e)
    {
        try
        {
            SelectTab(configTabs, StringLookup.GetString(-1050698707));
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// Clears the list first so that repeated loads do not duplicate entries. Only items with
    /// SystemProcess set are listed.
    /// </summary>
    private void LoadScheduleList()
    {
        try
        {
            scheduleList.ListBox.Items.Clear();

            foreach (ScheduleItem item in ProgramStorage.ProgramScheduler.ScheduleItems)
            {
                if (item.SystemProcess)
                {
                    // The Guid in Value is what ShowSelectedSchedule later reads back to find the
                    // schedule.
                    KeyValue<string, Guid> entry = new KeyValue<string, Guid>(item.ScheduleName, item.ScheduleId);
                    scheduleList.ListBox.Items.Add(entry);
                }
            }
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// Only the first selected entry is used. With nothing selected, the displayed details are left
    /// as they were.
    /// </summary>
    private void ShowSelectedSchedule()
    {
        try
        {
            if (scheduleList.ListBox.SelectedItems.Count > 0)
            {
                KeyValue<string, Guid> selected = (KeyValue<string, Guid>)scheduleList.ListBox.SelectedItems[0];
                ShowSchedule(selected.Value);
            }
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// ClearFields runs first, so a failed lookup or clone leaves the panel blank and
    /// selectedSchedule null.
    /// </summary>
    private void ShowSchedule(Guid scheduleId)
    {
        try
        {
            ClearFields();
            // Holding a clone means the shown values stay fixed while the form is open. Edits to
            // this copy never reach the scheduler.
            selectedSchedule = (ScheduleItem)ProgramStorage.ProgramScheduler[scheduleId].Clone();

            if (selectedSchedule != null)
            {
                activeLabel.Text = selectedSchedule.Active.ToString();
                nameLabel.Text = selectedSchedule.ScheduleName;
                scheduleLabel.Text = selectedSchedule.Schedule.ToString();
                systemProcessLabel.Text = selectedSchedule.SystemProcess.ToString();
                runOnStartLabel.Text = selectedSchedule.RunOnStart.ToString();
                activityLabel.Text = selectedSchedule.Activity.ToString();
                nextRunLabel.Text = selectedSchedule.NextRun.ToString();
                spanTimeLabel.Text = selectedSchedule.SpanTime.ToString();
                // Span is shown through one format string with four arguments: days, hours,
                // minutes and seconds, in that order. MinimumSpan below uses the same format.
                spanLabel.Text = string.Format(StringLookup.GetString(-1050697968), selectedSchedule.Span.Days, selectedSchedule.Span.Hours, selectedSchedule.Span.Minutes, selectedSchedule.Span.Seconds);
                minimumSpanTimeLabel.Text = selectedSchedule.MinimumSpanTime.ToString();
                minimumSpanLabel.Text = string.Format(StringLookup.GetString(-1050697968), selectedSchedule.MinimumSpan.Days, selectedSchedule.MinimumSpan.Hours, selectedSchedule.MinimumSpan.Minutes, selectedSchedule.MinimumSpan.Seconds);
                // The four inputs start from the current Span, so saving without edits keeps the
                // same total.
                daysInput.Value = selectedSchedule.Span.Days;
                hoursInput.Value = selectedSchedule.Span.Hours;
                minutesInput.Value = selectedSchedule.Span.Minutes;
                dje_zA5SWJPJ4XC6RAXA_ejd.Value = selectedSchedule.Span.Seconds;

                // The indicator is shown only for a positive AssignedSpanTime. ClearFields has
                // already hidden it, so it does not carry over from the last schedule.
                if (selectedSchedule.AssignedSpanTime > 0)
                {
                    assignedIndicator.Visible = true;
                }
            }
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// Resets every label and input and drops selectedSchedule. This leaves SaveAssignedSpan with
    /// nothing to act on until a schedule is shown again.
    /// </summary>
    private void ClearFields()
    {
        try
        {
            selectedSchedule = null;
            activeLabel.Text = string.Empty;
            nameLabel.Text = string.Empty;
            scheduleLabel.Text = string.Empty;
            systemProcessLabel.Text = string.Empty;
            runOnStartLabel.Text = string.Empty;
            activityLabel.Text = string.Empty;
            nextRunLabel.Text = string.Empty;
            spanTimeLabel.Text = string.Empty;
            spanLabel.Text = string.Empty;
            minimumSpanTimeLabel.Text = string.Empty;
            minimumSpanLabel.Text = string.Empty;
            daysInput.Value = 0;
            hoursInput.Value = 0;
            minutesInput.Value = 0;
            dje_zA5SWJPJ4XC6RAXA_ejd.Value = 0;
            assignedIndicator.Visible = false;
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    private void SaveAssignedSpan(object sender, EventArgs e)
    {
        // With no schedule shown there is nothing to save. Returning here also keeps the finally
        // block from reading a null selectedSchedule.
        if (selectedSchedule == null)
        {
            return;
        }

        try
        {
            // Converts the four inputs into total seconds. For example, 1 day, 2 hours, 3 minutes
            // and 4 seconds gives 86400 + 7200 + 180 + 4 = 93784.
            int seconds = (int)daysInput.Value * 86400 + (int)hoursInput.Value * 3600 + (int)minutesInput.Value * 60 + (int)dje_zA5SWJPJ4XC6RAXA_ejd.Value;

            // A total below MinimumSpanTime is refused. The message formats the current Span
            // values, and the inputs are then reset to MinimumSpan.
            if (seconds < selectedSchedule.MinimumSpanTime)
            {
                MessageBox.Show(string.Format(StringLookup.GetString(-1050697804), selectedSchedule.Span.Days, selectedSchedule.Span.Hours, selectedSchedule.Span.Minutes, selectedSchedule.Span.Seconds), StringLookup.GetString(-1050698153), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                daysInput.Value = selectedSchedule.MinimumSpan.Days;
                hoursInput.Value = selectedSchedule.MinimumSpan.Hours;
                minutesInput.Value = selectedSchedule.MinimumSpan.Minutes;
                dje_zA5SWJPJ4XC6RAXA_ejd.Value = selectedSchedule.MinimumSpan.Seconds;
            }
            else
            {
                // The stored item is looked up again by id because selectedSchedule is only a
                // clone. Setting AssignedSpanTime on the clone would not change the scheduler.
                ScheduleItem storedItem = ProgramStorage.ProgramScheduler[selectedSchedule.ScheduleId];

                if (storedItem != null)
                {
                    storedItem.AssignedSpanTime = seconds;
                    MessageBox.Show(StringLookup.GetString(-1050698173), StringLookup.GetString(-1050698231), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
        finally
        {
            // Reloading from storage shows the new assigned value and refreshes the indicator. It
            // also replaces any inputs the user left behind.
            ShowSchedule(selectedSchedule.ScheduleId);
        }
    }

    /// <summary>
    /// A Validating handler. Setting e.Cancel keeps focus on the field, and SelectTab brings up the
    /// tab that holds it. An empty text fails before ValidCallsign is called.
    /// </summary>
    private void ValidateCallsign(object sender, System.ComponentModel.CancelEventArgs e)
    {
        try
        {
            if (string.IsNullOrEmpty(callsignBox.Text) || !NORDABEX.Framework.FwHam.ValidCallsign(callsignBox.Text))
            {
                validationErrors.SetError(callsignBox, StringLookup.GetString(-1050698014));
                SelectTab(configTabs, StringLookup.GetString(-1050698042));
                e.Cancel = true;
            }
            else
            {
                // Passing null clears the error icon left by an earlier failed check.
                validationErrors.SetError(callsignBox, null);
            }
        }
        catch (Exception ex)
        {
            // An exception here is logged and leaves e.Cancel as it was, so the field is not held.
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// Validity comes from the Valid flag on the picker's current value. The same tab lookup string
    /// is used by all four validators.
    /// </summary>
    private void ValidateCountry(object sender, System.ComponentModel.CancelEventArgs e)
    {
        try
        {
            if (!countryPicker.GetValue().Valid)
            {
                validationErrors.SetError(countryPicker, StringLookup.GetString(-1050705615));
                SelectTab(configTabs, StringLookup.GetString(-1050698042));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(countryPicker, null);
            }
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// Fails only when GridSquare is null or empty. The grid-square text itself is not checked
    /// here.
    /// </summary>
    private void ValidateGridSquare(object sender, System.ComponentModel.CancelEventArgs e)
    {
        try
        {
            if (string.IsNullOrEmpty(gridSquareMap.GridSquare))
            {
                validationErrors.SetError(gridSquareMap, StringLookup.GetString(-1050705420));
                SelectTab(configTabs, StringLookup.GetString(-1050698042));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(gridSquareMap, null);
            }
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }

    /// <summary>
    /// Only an exact zero is rejected. Any other value the control allows passes and clears the
    /// error.
    /// </summary>
    private void ValidateInterval(object sender, System.ComponentModel.CancelEventArgs e)
    {
        try
        {
            if (intervalInput.Value == 0)
            {
                validationErrors.SetError(intervalInput, StringLookup.GetString(-1050705504));
                SelectTab(configTabs, StringLookup.GetString(-1050698042));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(intervalInput, null);
            }
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ErrorLog);
        }
    }
}
