/*
 * Re-enriches the QSOs selected in the grid and saves them to the current database, reporting
 * progress through the criteria handler and status messages on the header clock. UpdateLogAsync
 * uses isBusy to block overlapping runs and stops early when there is no database connection or
 * nothing is selected.
 */
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
public sealed partial class QsoLogForm : NORDABEXFormBase
{
	/// <summary>
	/// An async void handler, so exceptions are caught and logged here rather than escaping to the
	/// UI thread.
	/// </summary>
	private async void OnFlushClick(object sender, EventArgs e)
	{
		try
		{
			await RefreshAsync();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private async System.Threading.Tasks.Task UpdateLogAsync()
	{
		if (isBusy)
		{
			return;
		}
		if (!ProgramStorage.DbConnected)
		{
			headerClock.SetMessage(ResourceStrings.GetString(1581502241), Color.Orange, Color.Black, 5);
			return;
		}
		try
		{
			Cursor = Cursors.WaitCursor;
			isBusy = true;
			Log selectedQso = qsoGrid.GetSelectedQso();
			if (!selectedQso.Any())
			{
				headerClock.SetMessage(ResourceStrings.GetString(1581510853), Color.DarkOrange, Color.Black, 5);
				return;
			}
			criteria?.Invoke(0, selectedQso.Count);
			// A fresh source for each run, so a cancel from an earlier run does not stop this one.
			cancelSource = new CancellationTokenSource();
			int num = 0;
			foreach (QSO item in selectedQso)
			{
				if (cancelSource.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
				{
					break;
				}
				ProgressHandler progress = criteria;
				if (progress != null)
				{
					progress(++num, -1);
				}
				await DataEnrichManagement.EnrichQsoDataAsync(item, true, true);
				// Only items enriched without errors are marked for update, though the whole
				// selection is passed to SaveLog.
				if (!item.HasErrors)
				{
					item.Action = QsoActionEnum.Update;
				}
			}
			// During shutdown nothing is saved.
			if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
			{
				return;
			}
			// After a cancel, the partly processed selection is saved only if the user answers
			// Yes.
			if (cancelSource.IsCancellationRequested && MessageBox.Show(ResourceStrings.GetString(1581511586), ResourceStrings.GetString(1581511504), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				headerClock.SetMessage(ResourceStrings.GetString(1581511399), Color.Orange, Color.Black, 5);
				return;
			}
			DatabaseManagement.CurrentDatabase.SaveLog(selectedQso, 0);
			headerClock.SetMessage(ResourceStrings.GetString(1581511286), Color.Green, Color.White, 5);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
		finally
		{
			// Early returns also pass through here, so progress, cursor and isBusy are always
			// reset.
			criteria?.Invoke(0, 0);
			Cursor = Cursors.Default;
			isBusy = false;
		}
	}
}
