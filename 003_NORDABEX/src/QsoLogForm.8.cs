/*
 * Applies one bulk operation, chosen from the text of bandCombo, to the QSOs selected in qsoGrid,
 * and refreshes the references panel when the country picker changes. ProcessSelectedQsosAsync
 * fills an EnrichmentState with the selection and runs one of its methods on the thread pool. It
 * then either saves the log or only reports the updated count. The isBusy flag, cancelSource and
 * the criteria callback are shared form state set during each run.
 */
using NORDABEX.BL;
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


public sealed partial class QsoLogForm : NORDABEX.Controls.NORDABEXFormBase{

		private async Task ProcessSelectedQsosAsync()
		{
			EnrichmentState context = new EnrichmentState();
			context.Form = this;
			// Re-entrancy guard. Returns here and at the database check happen before the try, so
			// the finally block does not run and isBusy is left unchanged.
			if (isBusy)
			{
				return;
			}
			if (!ProgramStorage.DbConnected)
			{
				messageLabel.SetMessage(ResourceStrings.Get(1581502241), Color.Orange, Color.Black, 5);
				return;
			}
			try
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					bandResultsList.Clear();
					// From here on every exit, including the empty-selection return below, passes
					// through finally, which clears isBusy and restores the cursor.
					isBusy = true;
					context.ContactLog = qsoGrid.GetSelectedQso();
					if (context.ContactLog.Count == 0)
					{
						messageLabel.SetMessage(ResourceStrings.Get(1581510853), Color.DarkOrange, Color.Black, 5);
						return;
					}
					// criteria receives 0 and the selection count here, and 0, 0 in finally.
					criteria?.Invoke(0, context.ContactLog.Count);
					// A fresh source is made for each run and is checked after the work returns.
					cancelSource = new CancellationTokenSource();
					context.ProcessedCount = 0;
					messageLabel.SetMessage(ResourceStrings.Get(1581510875), Color.Gold, Color.Black, 5);
					// Takes the first non-empty piece before the separator. For example, " 3"
					// followed by the separator and a label gives "3". Empty text throws
					// IndexOutOfRangeException, which the catch below reports.
					string option = bandCombo.Text.Split(new string[] { ResourceStrings.Get(1581410709) }, StringSplitOptions.RemoveEmptyEntries)[0].Trim();
					switch (option)
					{
						case "1":
							bandResultsList.AddRow(ResourceStrings.Get(1581510899));
							// The work runs off the UI thread. The await resumes on the UI thread,
							// so the controls below can be updated.
							await Task.Run(new Action(context.UpdateGridDistances));
							break;
						case "2":
							bandResultsList.AddRow(ResourceStrings.Get(1581510818));
							await Task.Run(new Action(context.ApplyStationCallsigns));
							break;
						case "3":
							bandResultsList.AddRow(ResourceStrings.Get(1581510736));
							await Task.Run(new Action(context.ApplyStationAssociations));
							break;
						case "4":
							bandResultsList.AddRow(ResourceStrings.Get(1581510669));
							await Task.Run(new Action(context.ApplyStationDetails));
							break;
						case "5":
							bandResultsList.AddRow(ResourceStrings.Get(1581510713));
							await Task.Run(new Action(context.ApplyStationLocator));
							break;
						case "6":
							bandResultsList.AddRow(ResourceStrings.Get(1581511144));
							await Task.Run(new Action(context.FixBands));
							break;
						case "7":
							bandResultsList.AddRow(ResourceStrings.Get(1581511050));
							await Task.Run(new Action(context.FixStates));
							break;
						case "8":
							bandResultsList.AddRow(ResourceStrings.Get(1581511082));
							// The Func<Task> overload unwraps the inner task, so the await waits
							// for the asynchronous work to finish.
							await Task.Run(new Func<Task>(context.ProcessQsosAsync));
							break;
						case "9":
							bandResultsList.AddRow(ResourceStrings.Get(1581511009));
							await Task.Run(new Action(context.MarkSatelliteQsos));
							break;
						default:
							// Options other than 1–9 are compared against localized strings. An
							// option that matches nothing runs no work but still reaches the save
							// step.
							if (option == ResourceStrings.Get(1581422696))
							{
								bandResultsList.AddRow(ResourceStrings.Get(1581510930));
								await Task.Run(new Action(context.EnrichCountries));
							}
							else if (option == ResourceStrings.Get(1581422763))
							{
								bandResultsList.AddRow(ResourceStrings.Get(1581510974));
								await Task.Run(new Action(context.FillPrefixes));
							}
							break;
					}
					// During shutdown the method exits with no message and no save.
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						return;
					}
					if (cancelSource.IsCancellationRequested)
					{
						headerClock.SetMessage(ResourceStrings.Get(1581511399), Color.Orange, Color.Black, 5);
						return;
					}
					// When the box is checked, the count is only reported and nothing is written
					// to the database.
					if (!bandWorkedCheck.Checked)
					{
						DatabaseManagement.CurrentDatabase.SaveLog(context.ContactLog, 0);
						bandResultsList.AddRow(ResourceStrings.Get(1581511423) + context.ContactLog.UpdatedCount.ToString() + ResourceStrings.Get(1581511315));
					}
					else
					{
						bandResultsList.AddRow(ResourceStrings.Get(1581511340) + context.ContactLog.UpdatedCount.ToString() + ResourceStrings.Get(1581511235));
					}
					messageLabel.SetMessage(ResourceStrings.Get(1581511261), Color.Green, Color.White, 5);
					bandResultsList.AddRow(ResourceStrings.Get(1581511286));
				}
				catch (Exception ex)
				{
					// Errors from the work or the save are logged and shown in the list. The
					// finally block still resets state.
					LogWriter.Write(ResourceStrings.Get(1581511176), ex);
					bandResultsList.AddRow(ResourceStrings.Get(1581511213));
					bandResultsList.AddRow(ex.Message.ToString());
				}
			}
			finally
			{
				criteria?.Invoke(0, 0);
				Cursor = Cursors.Default;
				LogWriter.Write(ResourceStrings.Get(1581511619), true, string.Empty);
				isBusy = false;
			}
		}

		/// <summary>
		/// An async void handler, so the catch keeps exceptions from escaping to the UI message
		/// loop.
		/// </summary>
		private async void CountryChanged(object sender, EventArgs e)
		{
			try
			{
				await referencesPanel.RefreshAwardList(countryPicker.Dxcc, default(EmissionTypeEnum), string.Empty, null, true);
				// The configured references are restored only when the picked country is the
				// station's own.
				if (countryPicker.Dxcc == ProgramStorage.RunningConfig.StationCountry.Dxcc)
				{
					referencesPanel.SetValue(ProgramStorage.RunningConfig.MyReferences);
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}
	}
