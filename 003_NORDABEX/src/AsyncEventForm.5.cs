/*
 * Runs the form's long-running actions on contacts: a bulk field update on the selected contacts,
 * a filtered contact search, data enrichment of the selected contacts, and a reload of the
 * reference list. The two selection-based update methods, StartSRTEnrichProcess2 and
 * StartUpdateProcess, share one pattern through the isBusy guard, the cancelSource token, the
 * progressChanged callback, the wait cursor and clockLabel messages. In that pattern they check
 * busy and database state, read the selection, start progress, do the work, check shutdown and
 * then user cancellation before SaveLog, and always reset progress, cursor and isBusy in finally.
 */
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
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

public sealed partial class AsyncEventForm : NORDABEXFormBase
{
	private async Task StartSRTEnrichProcess2()
	{
		// The context carries every input to ApplyUpdates, and all control values are copied into
		// it here on the UI thread because the update runs on a worker thread where Windows Forms
		// controls must not be read.
		AsyncEventForm.ExportContext context = new AsyncEventForm.ExportContext();
		context.Form = this;
		if (!this.isBusy)
		{
			if (!string.IsNullOrEmpty(this.logSelector.Text))
			{
				if (!ProgramStorage.DbConnected)
				{
					this.clockLabel.SetMessage(StringLookup.GetString(-1050796567), Color.Orange, Color.Black, 5);
				}
				else
				{
					try
					{
						base.Cursor = Cursors.WaitCursor;
						this.resultList.Clear();
						this.helpButton.Visible = true;
						this.isBusy = true;
						context.Contacts = this.qsoGrid.GetSelectedQso();
						if (context.Contacts.Count == 0)
						{
							this.clockLabel.SetMessage(StringLookup.GetString(-1050796615), Color.DarkOrange, Color.Black, 5);
						}
						else
						{
							// Starts progress as (0, total); StartUpdateProcess later reports
							// (position, -1) per contact, and finally sends (0, 0).
							this.progressChanged?.Invoke(0, context.Contacts.Count);
							// A fresh token source per run keeps a cancel from an earlier run from
							// stopping this one; the check after the await reads this instance.
							this.cancelSource = new CancellationTokenSource();
							context.ProcessedCount = 0;
							this.resultList.AddRow(StringLookup.GetString(-1050803779) + this.logSelector.Text + StringLookup.GetString(-1050715458) + context.Contacts.Count.ToString() + StringLookup.GetString(-1050720731));
							// When the selected column has no entry in fieldTypes, no update or
							// save happens for this run.
							if (this.fieldTypes.TryGetValue(this.logSelector.Text, out context.FieldType))
							{
								context.StringValue = this.filterTextBox.Text.Trim();
								context.BoolValue = this.onlyConfirmedCheck.Checked;
								// SpecifyKind only relabels the picker value as UTC; the clock
								// time itself is not shifted.
								context.StartDate = DateTime.SpecifyKind(this.dateFromPicker.Value, DateTimeKind.Utc);
								context.IntValue = (int)this.maxValueSpin.Value;
								context.DecimalValue = this.minValueSpin.Value;
								context.NewCountry = this.countryPicker.GetValue();
								context.NewMode = this.modePicker.GetValue();
								context.NewBand = this.bandPicker.GetValue();
								Type objectType = typeof(QSO);
								// Reflection lookup by the selected column name; GetProperty
								// yields null when QSO has no public property of that name.
								context.Property = objectType.GetProperty(this.logSelector.Text);
								context.ColumnName = this.logSelector.Text;
								context.ClearValues = this.enabledCheck.Checked;
								// Awaiting here returns to the UI thread, so the control and
								// message updates below stay on that thread.
								await Task.Run(new Action(context.ApplyUpdates));
								// On application shutdown nothing is saved or shown, though
								// finally still clears the busy state.
								if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
								{
									return;
								}
								if (this.cancelSource.IsCancellationRequested)
								{
									this.clockLabel.SetMessage(StringLookup.GetString(-1050796133), Color.Orange, Color.Black, 5);
									return;
								}
								DatabaseManagement.CurrentDatabase.SaveLog(context.Contacts, 0);
							}
							this.clockLabel.SetMessage(StringLookup.GetString(-1050796534), Color.Green, Color.White, 5);
							this.resultList.AddRow(StringLookup.GetString(-1050796534));
						}
					}
					catch (Exception ex2)
					{
						LogWriter.Write(StringLookup.GetString(-1050803822), ex2, LogWriter.LogTarget.File, StringLookup.GetString(-1050797759), StringLookup.GetString(-1050797775), 368);
						this.resultList.AddRow(StringLookup.GetString(-1050804120));
						this.resultList.AddRow(ex2.Message.ToString());
					}
					finally
					{
						this.progressChanged?.Invoke(0, 0);
						base.Cursor = Cursors.Default;
						LogWriter.Write(StringLookup.GetString(-1050804138), true, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050797759), StringLookup.GetString(-1050797775), 376);
						this.helpButton.Visible = false;
						this.isBusy = false;
					}
				}
			}
		}
	}

	private async Task StartSearchProcess2()
	{
		try
		{
			// Skips the search when the form is gone or has no window handle yet, since the grid
			// cannot be updated then.
			if (!base.IsDisposed && base.IsHandleCreated)
			{
				QueryParameters qparams = new QueryParameters();
				if (!string.IsNullOrEmpty(this.delayedSearchBox.Text))
				{
					qparams.Add(new QueryParameter(StringLookup.GetString(-1050803869), StringLookup.GetString(-1050686818), ComparisonValueEnum.ContainsStart, this.delayedSearchBox.Text.Trim()));
				}
				// The same nullable local is reused for both ends of the period.
				DateTime? from = this.dtpPeriod.From;
				if (from != null)
				{
					qparams.Add(new QueryParameter(StringLookup.GetString(-1050803883), StringLookup.GetString(-1050715999), ComparisonValueEnum.GreaterOrEqual, this.dtpPeriod.From.Value));
				}
				from = this.dtpPeriod.To;
				if (from != null)
				{
					// One day is added so a To date of the 10th at 00:00 gives a bound of the 11th
					// at 00:00, keeping all of the 10th in the results.
					qparams.Add(new QueryParameter(StringLookup.GetString(-1050803912), StringLookup.GetString(-1050715999), ComparisonValueEnum.LessOrEqual, this.dtpPeriod.To.Value.AddDays(1.0)));
				}
				await this.qsoGrid.SearchAsync(qparams, null);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050803923), StringLookup.GetString(-1050796718), 242);
		}
	}

	private async Task StartUpdateProcess()
	{
		if (this.isBusy)
		{
			return;
		}
		if (!ProgramStorage.DbConnected)
		{
			this.clockLabel.SetMessage(StringLookup.GetString(-1050796567), Color.Orange, Color.Black, 5);
			return;
		}
		try
		{
			base.Cursor = Cursors.WaitCursor;
			this.isBusy = true;
			Log selectedQso = this.qsoGrid.GetSelectedQso();
			if (selectedQso.Count == 0)
			{
				this.clockLabel.SetMessage(StringLookup.GetString(-1050796615), Color.DarkOrange, Color.Black, 5);
			}
			else
			{
				this.progressChanged?.Invoke(0, selectedQso.Count);
				this.cancelSource = new CancellationTokenSource();
				int processed = 0;
				// Contacts are enriched one at a time, each awaited before the next, so progress
				// counts stay in order.
				foreach (QSO qso in selectedQso)
				{
					if (this.cancelSource.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
					{
						break;
					}
					this.progressChanged?.Invoke(++processed, -1);
					await DataEnrichManagement.EnrichQsoDataAsync(qso, true, true, true, true);
					// Contacts whose enrichment reported errors keep their previous action and are
					// not marked for update.
					if (!qso.HasErrors)
					{
						qso.Action = QsoActionEnum.Update;
					}
				}
				if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
				{
					return;
				}
				// After a cancel the user chooses: Yes saves the contacts enriched so far, No
				// discards the save and shows the cancel message; without a cancel the log is
				// saved directly.
				if (this.cancelSource.IsCancellationRequested && MessageBox.Show(StringLookup.GetString(-1050803950), StringLookup.GetString(-1050803744), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					this.clockLabel.SetMessage(StringLookup.GetString(-1050796133), Color.Orange, Color.Black, 5);
				}
				else
				{
					DatabaseManagement.CurrentDatabase.SaveLog(selectedQso, 0);
					this.clockLabel.SetMessage(StringLookup.GetString(-1050796534), Color.Green, Color.White, 5);
				}
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050803766), StringLookup.GetString(-1050796718), 470);
		}
		finally
		{
			this.progressChanged?.Invoke(0, 0);
			base.Cursor = Cursors.Default;
			this.isBusy = false;
		}
	}

	/// <summary>
	/// As an async void method its exceptions cannot reach a caller, so all errors are logged here.
	/// </summary>
	private async void RefreshReferences()
	{
		try
		{
			await this.referencesControl.RefreshAwardList(this.associationCountry.Dxcc, EmissionTypeEnum.UNKNOWN, string.Empty, null, true);
			// The user's own references are applied only when the shown country is the configured
			// station country.
			if (ProgramStorage.UserInitialized && this.associationCountry.Dxcc == ProgramStorage.RunningConfig.StationCountry.Dxcc)
			{
				this.referencesControl.SetValue(ProgramStorage.RunningConfig.MyReferences);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050804211), StringLookup.GetString(-1050796718), 534);
		}
	}
}
