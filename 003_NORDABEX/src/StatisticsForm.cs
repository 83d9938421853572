/*
 * Part of a statistics form. It recalculates statistics and writes log entries before and after
 * the run. It opens or reuses one record details window for a given index. It also reacts to data
 * change notifications by adjusting a running record count shown in a status label. For inserts,
 * deletes and imports it queues a UDP counter message when the outbound service is enabled, and it
 * clears the bands grid after every change it handles.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class StatisticsForm : NORDABEXFormBase
{
    /// <summary>
    /// Exceptions are logged and swallowed, and the finally block writes the closing log entry
    /// whether the recalculation succeeded or failed.
    /// </summary>
    private static async Task RecalculateStatisticsAsync()
    {
        try
        {
            LogWriter.Write(ResourceStrings.Get(1581411394), true, string.Empty);
            await new StatisticsManagement().RecalculateStatisticsAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            LogWriter.Write(ResourceStrings.Get(1581411334), true, string.Empty);
        }
    }

    private async Task ShowRecordDetailsAsync(long index)
    {
        try
        {
            // The first open RecordDetailsForm found is shown, given this form's parent as owner
            // and loaded with the index, then the method returns so no second window is created.
            foreach (Form form in Application.OpenForms)
            {
                if (!(form.GetType() == typeof(RecordDetailsForm)))
                {
                    continue;
                }
                form.Show();
                form.Owner = base.ParentForm;
                form.Activate();
                await ((RecordDetailsForm)form).LoadRecordAsync(index);
                return;
            }
            // A new details window is created only when none is open, and it is owned by this
            // form.
            RecordDetailsForm detailsForm = new RecordDetailsForm
            {
                Owner = this
            };
            detailsForm.Show();
            await detailsForm.LoadRecordAsync(index);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async void HandleDataChanged(DataChangedEnum changeKind)
    {
        // While shutting down or disconnected, only the status text changes and the count is left
        // as it was.
        if (Constants.ShutdownInProgress || !ProgramStorage.DbConnected)
        {
            statusLocalLabel.Text = ResourceStrings.Get(1581421438);
        }
        else
        {
            switch (changeKind)
            {
            case DataChangedEnum.Inserted:
                // Example: a count of 10 becomes 11 after an insert and returns to 10 after a
                // delete.
                pendingCount++;
                if (ProgramStorage.UDPOutboundserviceEnabled)
                {
                    FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.QSOCounter, changeKind.ToString()));
                }
                break;
            case DataChangedEnum.Deleted:
                pendingCount--;
                if (ProgramStorage.UDPOutboundserviceEnabled)
                {
                    FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.QSOCounter, changeKind.ToString()));
                }
                break;
            case DataChangedEnum.Refreshed:
                // Refreshed and Imported re-read the total from the database instead of adjusting
                // it by one, and Refreshed queues no UDP message.
                pendingCount = DatabaseManagement.CurrentDatabase.GetCount();
                break;
            case DataChangedEnum.Imported:
                await InitializeAsync();
                pendingCount = DatabaseManagement.CurrentDatabase.GetCount();
                if (ProgramStorage.UDPOutboundserviceEnabled)
                {
                    FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.QSOCounter, changeKind.ToString()));
                }
                break;
            }
            bandsGrid.Clear();
            // A negative count shows the same text as the disconnected case instead of a number.
            if (pendingCount >= 0)
            {
                statusLocalLabel.Text = pendingCount.ToString();
            }
            else
            {
                statusLocalLabel.Text = ResourceStrings.Get(1581421438);
            }
        }
    }
}
