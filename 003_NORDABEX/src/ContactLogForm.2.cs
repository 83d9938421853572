/*
 * Handles the contact log form's actions. It assigns the chosen reference list to the selected
 * QSOs and saves them, opens ADIF or CSV export forms for the selection, and routes search and
 * date-range changes to the filter and refresh handlers. SaveSelectedQsos reports progress through
 * the multicast progressCallback, and UpdateProgress reads the same (current, total) pattern. The
 * isBusy flag prevents a second save from starting during one, and cancelSource lets CancelSave
 * stop the save loop.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ExportControl;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class ContactLogForm : NORDABEXFormBase
{
	/// <summary>
	/// Only QSOs whose station Dxcc matches associationCountry get the reference list and the
	/// UPDATE action. The others are logged as not matching, but the whole selection is still
	/// passed to SaveLog. The finally block clears isBusy and resets progress even after the early
	/// return for an empty selection.
	/// </summary>
	private void SaveSelectedQsos(object sender, EventArgs e)
	{
		if (this.isBusy)
		{
			return;
		}
		if (!ProgramStorage.DbConnected)
		{
			this.messageLabel.SetMessage(StringTable.ii(-1561008768), Color.Orange, Color.Black, 5);
			return;
		}
		try
		{
			base.Cursor = Cursors.WaitCursor;
			this.isBusy = true;
			Log selected = this.qsoGrid.GetSelectedQso();
			if (selected.Count == 0)
			{
				this.messageLabel.SetMessage(StringTable.ii(-1561008732), Color.DarkOrange, Color.Black, 5);
				return;
			}
			LogWriter.Write(StringTable.ii(-1561027590), true, string.Empty);
			this.associationLog.Clear();
			this.progressCallback?.Invoke(0, selected.Count);
			// Each run gets a new token source, so a cancel from an earlier run does not stop this
			// one.
			this.cancelSource = new CancellationTokenSource();
			int index = 0;
			foreach (QSO qso in selected)
			{
				if (this.cancelSource.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
				{
					break;
				}
				index++;
				// A total of -1 means "set the value only". For three QSOs the calls are (0,3),
				// (1,-1), (2,-1), (3,-1), then (0,0) from finally.
				this.progressCallback?.Invoke(index, -1);
				if (qso.StationCountry.Dxcc == this.associationCountry.Dxcc)
				{
					qso.MyReferenceList = this.referenceSelector.GetValue();
					this.associationLog.AddRow(qso.Keys + StringTable.ii(-1561027726));
					qso.Action = QsoActionEnum.UPDATE;
				}
				else
				{
					this.associationLog.AddRow(qso.Keys + StringTable.ii(-1561027948) + this.associationCountry.GetValue().CountryName);
				}
			}
			// During shutdown the method returns without prompting or saving.
			if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
			{
				return;
			}
			// After a user cancel, QSOs already marked keep their changes, and the save goes ahead
			// only if the user answers Yes.
			if (this.cancelSource.IsCancellationRequested && MessageBox.Show(StringTable.ii(-1561008619), StringTable.ii(-1561005940), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				this.messageLabel.SetMessage(StringTable.ii(-1561008184), Color.Orange, Color.Black, 5);
				return;
			}
			DatabaseManagement.CurrentDatabase.SaveLog(selected, 0);
			this.associationLog.AddRow(StringTable.ii(-1561005771));
			this.messageLabel.SetMessage(StringTable.ii(-1561008295), Color.Green, Color.White, 5);
			this.associationLog.AddRow(StringTable.ii(-1561008295));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
		finally
		{
			this.progressCallback?.Invoke(0, 0);
			LogWriter.Write(StringTable.ii(-1561027768), true, string.Empty);
			base.Cursor = Cursors.Default;
			this.isBusy = false;
		}
	}

	/// <summary>
	/// Adds the handler without a lock. The combined delegate is stored only if the field still
	/// holds the snapshot it was built from; otherwise the loop retries with the newer value, so
	/// concurrent adds and removes do not drop a handler.
	/// </summary>
	public void AddProgressHandler(ProgressHandler handler)
	{
		ProgressHandler current = this.progressCallback;
		ProgressHandler seen;
		do
		{
			seen = current;
			ProgressHandler combined = (ProgressHandler)Delegate.Combine(seen, handler);
			current = Interlocked.CompareExchange(ref this.progressCallback, combined, seen);
		}
		while (!ReferenceEquals(current, seen));
	}

	/// <summary>
	/// Uses the same retry loop as AddProgressHandler with Delegate.Remove. Removing a handler that
	/// is not present leaves the list unchanged.
	/// </summary>
	public void RemoveProgressHandler(ProgressHandler handler)
	{
		ProgressHandler current = this.progressCallback;
		ProgressHandler seen;
		do
		{
			seen = current;
			ProgressHandler reduced = (ProgressHandler)Delegate.Remove(seen, handler);
			current = Interlocked.CompareExchange(ref this.progressCallback, reduced, seen);
		}
		while (!ReferenceEquals(current, seen));
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		try
		{
			// Escape clears and focuses the search box, and returning true stops further key
			// processing.
			if (keyData == Keys.Escape)
			{
				this.delayedTextBox.Text = string.Empty;
				this.delayedTextBox.Focus();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

	/// <summary>
	/// Detaches the search and date handlers when the form closes, so late events do not reach it.
	/// </summary>
	private void UnsubscribeControlEvents(object sender, FormClosingEventArgs e)
	{
		try
		{
			this.fieldNameBox.SelectedIndexChanged -= new EventHandler(this.OnFieldNameChanged);
			this.delayedTextBox.DelayedTextChangedEvent -= new UCTextDelayed.DelayedTextChangedHandler(this.OnSearchTextDelayed);
			this.delayedTextBox.TextClearedEvent -= new UCTextDelayed.TextClearedHandler(this.OnSearchTextCleared);
			this.dateRange.ValueChangedEvent -= new UCDateRange.ValueChangedHandler(this.OnDateRangeChanged);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private void OnSearchTextCleared()
	{
		try
		{
			// Invoke runs OnFilterChanged synchronously on the form's UI thread.
			base.Invoke(new EventHandler(this.OnFilterChanged));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private void OnSearchTextDelayed(string text)
	{
		try
		{
			base.Invoke(new EventHandler(this.OnFilterChanged));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private void OnDateRangeChanged(object sender, EventArgs e)
	{
		try
		{
			base.Invoke(new EventHandler(this.OnRefreshClicked));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private void OnSearchClearClick(object sender, MouseEventArgs e)
	{
		try
		{
			this.delayedTextBox.Text = string.Empty;
			this.delayedTextBox.Focus();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private void UpdateProgress(int current, int total)
	{
		// Invoke would fail without a live window handle, so calls made before the handle exists
		// or after disposal are dropped.
		if (base.IsDisposed || !base.IsHandleCreated)
		{
			return;
		}
		try
		{
			base.Invoke(new EventHandler(delegate(object o, EventArgs args)
			{
				// Any total other than -1 restarts the bar at zero with that maximum; (0,0)
				// empties it. A current value above the maximum is ignored.
				if (total != -1)
				{
					this.progressBar.Value = 0;
					this.progressBar.Maximum = total;
					return;
				}
				if (current <= this.progressBar.Maximum)
				{
					this.progressBar.Value = current;
				}
			}));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private void OpenAdifExport(object sender, EventArgs e)
	{
		try
		{
			// An empty selection shows a red message; otherwise the export form receives the
			// selection and opens without blocking this form.
			Log selected = this.qsoGrid.GetSelectedQso();
			if (selected.Count == 0)
			{
				this.exportMessageLabel.SetMessage(StringTable.ii(-1560977203), Color.Red, Color.White, 5);
				return;
			}
			new ExportAdifForm
			{
				ExternalLog = selected
			}.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private void OpenCsvExport(object sender, EventArgs e)
	{
		try
		{
			Log selected = this.qsoGrid.GetSelectedQso();
			if (selected.Count == 0)
			{
				this.exportMessageLabel.SetMessage(StringTable.ii(-1560977203), Color.Red, Color.White, 5);
				return;
			}
			new ExportCSVForm
			{
				ExternalLog = selected
			}.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private void CancelSave(object sender, EventArgs e)
	{
		try
		{
			// No token source exists before the first save. A cancel takes effect at the loop's
			// next check.
			this.cancelSource?.Cancel();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
