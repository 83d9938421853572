/*
 * Runs the form's RefreshAsync through two async-void state machines. Inside EnrichmentState,
 * several passes each walk every QSO in ContactLog and fill in or correct station, locator,
 * distance, band, state and satellite fields. Each pass reports progress through the form's
 * criteria handler using ProcessedCount, which every pass on one EnrichmentState shares, so the
 * count keeps rising from one pass to the next. Form checkboxes steer the passes:
 * bandConfirmedCheck makes most passes rewrite fields that already hold values, bandQslCheck lets
 * missing values be filled from defaults, and bandLotwCheck echoes each change into
 * bandResultsList. Changed records are flagged QsoActionEnum.Update, and a pass stops after such
 * an update once shutdown has been requested.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoLogForm : NORDABEXFormBase
{
	private partial struct TaskAwaitStateMachine : IAsyncStateMachine
	{
		/// <summary>
		/// State 0 means the method is resuming after RefreshAsync was suspended; any other value
		/// starts a fresh call to RefreshAsync.
		/// </summary>
		void IAsyncStateMachine.MoveNext()
		{
			int num = this.State;
			QsoLogForm form = this.Form;
			TaskAwaiter awaiter;
			try
			{
				if (num != 0)
				{
					awaiter = form.RefreshAsync().GetAwaiter();
					if (!awaiter.IsCompleted)
					{
						// The awaiter is stored in the struct before registering, so the resumed
						// call can pick it up. State 0 routes that call to the else branch.
						num = (this.State = 0);
						this.awaiter = awaiter;
						// The builder resumes MoveNext when the task completes, and this call
						// returns at once so the caller is not blocked.
						this.Builder.AwaitUnsafeOnCompleted<TaskAwaiter, QsoLogForm.TaskAwaitStateMachine>(ref awaiter, ref this);
						return;
					}
				}
				else
				{
					awaiter = this.awaiter;
					// The stored awaiter is cleared so the struct no longer holds the finished
					// task.
					this.awaiter = default(TaskAwaiter);
					num = (this.State = -1);
				}
				// GetResult rethrows any exception from RefreshAsync, so the catch below hands it
				// to the builder.
				awaiter.GetResult();
			}
			catch (Exception exception)
			{
				// -2 marks the machine finished, whether it ended by exception or normally.
				this.State = -2;
				this.Builder.SetException(exception);
				return;
			}
			this.State = -2;
			this.Builder.SetResult();
		}

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			this.Builder.SetStateMachine(stateMachine);
		}
	}

	/// <summary>
	/// Follows the same steps as TaskAwaitStateMachine, reading the form from Owner instead of
	/// Form.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	private struct TaskAwaitStateMachineAlt : IAsyncStateMachine
	{
		/// <summary>
		/// 0 means suspended on RefreshAsync and -2 means finished. Any other value makes MoveNext
		/// start a new RefreshAsync call.
		/// </summary>
		public int State;

		public AsyncVoidMethodBuilder Builder;

		public QsoLogForm Owner;

		private TaskAwaiter awaiter;

		void IAsyncStateMachine.MoveNext()
		{
			int num = this.State;
			QsoLogForm form = this.Owner;
			TaskAwaiter awaiter;
			try
			{
				if (num != 0)
				{
					awaiter = form.RefreshAsync().GetAwaiter();
					if (!awaiter.IsCompleted)
					{
						num = (this.State = 0);
						this.awaiter = awaiter;
						this.Builder.AwaitUnsafeOnCompleted<TaskAwaiter, QsoLogForm.TaskAwaitStateMachineAlt>(ref awaiter, ref this);
						return;
					}
				}
				else
				{
					awaiter = this.awaiter;
					this.awaiter = default(TaskAwaiter);
					num = (this.State = -1);
				}
				awaiter.GetResult();
			}
			catch (Exception exception)
			{
				this.State = -2;
				this.Builder.SetException(exception);
				return;
			}
			this.State = -2;
			this.Builder.SetResult();
		}

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			this.Builder.SetStateMachine(stateMachine);
		}
	}

	private sealed partial class EnrichmentState
	{
		public QsoLogForm Form;

		public Log ContactLog;

		public int ProcessedCount;

		/// <summary>
		/// Recomputes Distance and AntAz from MyGridSquare and Gridsquare. A record is handled when
		/// bandConfirmedCheck is checked or its Distance is zero or less; for example, with the box
		/// unchecked, Distance 0 is processed and Distance 1234 is skipped.
		/// </summary>
		internal void UpdateGridDistances()
		{
			foreach (QSO qso in ContactLog)
			{
				try
				{
					// The handler is read into a local before the null check. The shared counter
					// only advances when a handler is attached.
					ProgressHandler downSampleStepHndlr = Form.criteria;
					if (downSampleStepHndlr != null)
					{
						int num = ProcessedCount + 1;
						ProcessedCount = num;
						downSampleStepHndlr(num, -1);
					}

					if (Form.bandConfirmedCheck.Checked || qso.Distance <= 0m)
					{
						// Without bandQslCheck, a missing own locator is reported in
						// bandResultsList and the record is left alone. With it, the station
						// locator from the running config is used instead.
						if (string.IsNullOrEmpty(qso.MyGridSquare))
						{
							if (Form.bandQslCheck.Checked)
							{
								qso.MyGridSquare = ProgramStorage.RunningConfig.StationLocator;
							}
							else
							{
								Form.bandResultsList.AddRow(ResourceStrings.Text(1581501465) + qso.Keys);
								continue;
							}
						}

						if (string.IsNullOrEmpty(qso.Gridsquare))
						{
							if (Form.bandQslCheck.Checked)
							{
								// The contacted grid falls back to the country table entry for the
								// record's Dxcc. If that lookup throws, the catch logs both grid
								// values and the loop moves on to the next record.
								qso.Gridsquare = ProgramStorage.TheCountries[qso.QsoCountry.Dxcc].GridSquare;
							}
							else
							{
								Form.bandResultsList.AddRow(ResourceStrings.Text(1581501896) + qso.Keys);
								continue;
							}
						}

						qso.Distance = (decimal)NORDABEX.Common.GridSquare.Distance(qso.MyGridSquare, qso.Gridsquare);
						qso.AntAz = (decimal)NORDABEX.Common.GridSquare.Azimuth(qso.MyGridSquare, qso.Gridsquare);
						LogWriter.Write(ResourceStrings.Text(1581501826) + qso.Distance.ToString() + ResourceStrings.Text(1581416809) + qso.AntAz.ToString() + ResourceStrings.Text(1581501868) + qso.Keys);
						if (Form.bandLotwCheck.Checked)
						{
							Form.bandResultsList.AddRow(ResourceStrings.Text(1581501875) + qso.Distance.ToString() + ResourceStrings.Text(1581416809) + qso.AntAz.ToString() + ResourceStrings.Text(1581501868) + qso.Keys);
						}

						qso.Action = QsoActionEnum.Update;
						// The shutdown check is reached only after a record was updated, so
						// skipped records never end the pass early.
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
					else
					{
						continue;
					}
				}
				catch (Exception e)
				{
					LogWriter.Write(ResourceStrings.Text(1581501790) + qso.Gridsquare + ResourceStrings.Text(1581501815) + qso.MyGridSquare, e);
				}
			}
		}

		/// <summary>
		/// Overwrites StationCallsign, Operator and OwnerCallsign from the running config when the
		/// callsign is blank or whitespace, or on every record when bandConfirmedCheck is checked.
		/// </summary>
		internal void ApplyStationCallsigns()
		{
			foreach (QSO qso in ContactLog)
			{
				try
				{
					ProgressHandler downSampleStepHndlr = Form.criteria;
					if (downSampleStepHndlr != null)
					{
						int num = ProcessedCount + 1;
						ProcessedCount = num;
						downSampleStepHndlr(num, -1);
					}

					if (Form.bandConfirmedCheck.Checked || string.IsNullOrWhiteSpace(qso.StationCallsign))
					{
						qso.StationCallsign = ProgramStorage.RunningConfig.StationCallsign;
						qso.Operator = ProgramStorage.RunningConfig.Operator;
						qso.OwnerCallsign = ProgramStorage.RunningConfig.OwnerCallsign;
						LogWriter.Write(ResourceStrings.Text(1581501707) + qso.Keys);
						if (Form.bandLotwCheck.Checked)
						{
							Form.bandResultsList.AddRow(ResourceStrings.Text(1581501758) + qso.Keys);
						}

						qso.Action = QsoActionEnum.Update;
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
					else
					{
						continue;
					}
				}
				catch (Exception e)
				{
					LogWriter.Write(qso.LogInformation, e);
				}
			}
		}

		/// <summary>
		/// Replaces MyAssociations from the running config when the record has none, or on every
		/// record when bandConfirmedCheck is checked.
		/// </summary>
		internal void ApplyStationAssociations()
		{
			foreach (QSO qso in ContactLog)
			{
				try
				{
					ProgressHandler downSampleStepHndlr = Form.criteria;
					if (downSampleStepHndlr != null)
					{
						int num = ProcessedCount + 1;
						ProcessedCount = num;
						downSampleStepHndlr(num, -1);
					}

					if (Form.bandConfirmedCheck.Checked || qso.MyAssociations.Count <= 0)
					{
						qso.MyAssociations = ProgramStorage.RunningConfig.MyAssociations;
						LogWriter.Write(ResourceStrings.Text(1581502190) + qso.Keys);
						if (Form.bandLotwCheck.Checked)
						{
							Form.bandResultsList.AddRow(ResourceStrings.Text(1581502088) + qso.Keys);
						}

						qso.Action = QsoActionEnum.Update;
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
					else
					{
						continue;
					}
				}
				catch (Exception e)
				{
					LogWriter.Write(qso.LogInformation, e);
				}
			}
		}

		/// <summary>
		/// The condition here differs from the other passes. Records whose StationCallsign equals
		/// the configured one are always rewritten, and bandQslCheck extends the rewrite to every
		/// record, while bandConfirmedCheck plays no part.
		/// </summary>
		internal void ApplyStationDetails()
		{
			foreach (QSO qso in ContactLog)
			{
				try
				{
					ProgressHandler downSampleStepHndlr = Form.criteria;
					if (downSampleStepHndlr != null)
					{
						int num = ProcessedCount + 1;
						ProcessedCount = num;
						downSampleStepHndlr(num, -1);
					}

					if (qso.StationCallsign == ProgramStorage.RunningConfig.StationCallsign ||
					    Form.bandQslCheck.Checked)
					{
						qso.StationCountry = (Country)ProgramStorage.RunningConfig.StationCountry.Clone();
						qso.MyCity = ProgramStorage.RunningConfig.MyCity;
						qso.MyCnty = ProgramStorage.RunningConfig.MyCounty;
						qso.MyName = ProgramStorage.RunningConfig.MyName;
						qso.MyPostalCode = ProgramStorage.RunningConfig.MyPostCode;
						qso.MyState = ProgramStorage.RunningConfig.MyState;
						qso.MyStreet = ProgramStorage.RunningConfig.MyStreet;
						LogWriter.Write(ResourceStrings.Text(1581502135) + qso.Keys);
						if (Form.bandLotwCheck.Checked)
						{
							Form.bandResultsList.AddRow(ResourceStrings.Text(1581502034) + qso.Keys);
						}

						qso.Action = QsoActionEnum.Update;
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
					else
					{
						continue;
					}
				}
				catch (Exception e)
				{
					LogWriter.Write(qso.LogInformation, e);
				}
			}
		}

		internal void ApplyStationLocator()
		{
			foreach (QSO qso in ContactLog)
			{
				try
				{
					ProgressHandler downSampleStepHndlr = Form.criteria;
					if (downSampleStepHndlr != null)
					{
						int num = ProcessedCount + 1;
						ProcessedCount = num;
						downSampleStepHndlr(num, -1);
					}

					// A locator that GridSquare.Valid rejects is replaced with the configured
					// station locator. With bandConfirmedCheck checked, every locator is replaced.
					if (Form.bandConfirmedCheck.Checked || !GridSquare.Valid(qso.MyGridSquare))
					{
						qso.MyGridSquare = ProgramStorage.RunningConfig.StationLocator;
						LogWriter.Write(ResourceStrings.Text(1581502074) + ProgramStorage.RunningConfig.StationLocator + ResourceStrings.Text(1581400410) + qso.Keys);
						if (Form.bandLotwCheck.Checked)
						{
							Form.bandResultsList.AddRow(ResourceStrings.Text(1581501978) +
								ProgramStorage.RunningConfig.StationLocator + ResourceStrings.Text(1581400410) +
								qso.Keys);
						}

						qso.Action = QsoActionEnum.Update;
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
					else
					{
						continue;
					}
				}
				catch (Exception e)
				{
					LogWriter.Write(qso.LogInformation, e);
				}
			}
		}

		internal void FixBands()
		{
			foreach (QSO qso in ContactLog)
			{
				try
				{
					ProgressHandler downSampleStepHndlr = Form.criteria;
					int num;
					if (downSampleStepHndlr != null)
					{
						num = ProcessedCount + 1;
						ProcessedCount = num;
						downSampleStepHndlr(num, -1);
					}

					// Records whose Band is already in TheBands are kept unless bandConfirmedCheck
					// is checked.
					if (!Form.bandConfirmedCheck.Checked && ProgramStorage.TheBands.Contains(qso.Band))
					{
						continue;
					}

					// Without a positive frequency no band can be derived, so the record is left
					// unchanged and is not flagged.
					if (qso.Freq > 0m)
					{
						NORDABEX.BE.Mode mode;
						// The mode returned by the band plan is not used; only the band is stored.
						qso.Band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(qso.Freq, out mode);
						LogWriter.Write(ResourceStrings.Text(1581502407) + qso.Band + ResourceStrings.Text(1581400410) + qso.Keys);
						if (Form.bandLotwCheck.Checked)
						{
							Form.bandResultsList.AddRow(ResourceStrings.Text(1581502428) + qso.Band + ResourceStrings.Text(1581400410) + qso.Keys);
						}

						qso.Action = QsoActionEnum.Update;
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
				}
				catch (Exception e)
				{
					LogWriter.Write(qso.LogInformation, e);
				}
			}
		}

		internal void FixStates()
		{
			foreach (QSO qso in ContactLog)
			{
				try
				{
					ProgressHandler downSampleStepHndlr = Form.criteria;
					int num;
					if (downSampleStepHndlr != null)
					{
						num = ProcessedCount + 1;
						ProcessedCount = num;
						downSampleStepHndlr(num, -1);
					}

					if (string.IsNullOrEmpty(qso.State))
					{
						continue;
					}

					// A Dxcc of 0 gives FixState nothing to work with. Such a record is always
					// reported in bandResultsList, even when bandLotwCheck is unchecked.
					if (qso.QsoCountry.Dxcc == 0)
					{
						LogWriter.Write(ResourceStrings.Text(1581502454) + qso.Keys);
						Form.bandResultsList.AddRow(ResourceStrings.Text(1581502380) +
							qso.Keys);
						continue;
					}

					// The old value is compared trimmed and upper-cased. If FixState turns "ny "
					// into "NY", both compare as "NY", so the record is not flagged, although
					// qso.State was already reassigned.
					string sOldState = qso.State.Trim().ToUpper();
					qso.State = DataEnrichManagement.FixState(qso.QsoCountry.Dxcc, qso.State);
					if (qso.State.Trim().ToUpper() != sOldState)
					{
						LogWriter.Write(ResourceStrings.Text(1581502311) + sOldState + ResourceStrings.Text(1581502329) +
							qso.State + ResourceStrings.Text(1581400410) + qso.Keys);
						if (Form.bandLotwCheck.Checked)
						{
							Form.bandResultsList.AddRow(ResourceStrings.Text(1581502210) +
								sOldState + ResourceStrings.Text(1581502329) + qso.State + ResourceStrings.Text(1581400410) +
								qso.Keys);
						}

						qso.Action = QsoActionEnum.Update;
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
					else
					{
						continue;
					}
				}
				catch (Exception e)
				{
					LogWriter.Write(qso.LogInformation, e);
				}
			}
		}

		internal Task ProcessQsosAsync()
		{
			// The loop's state machine stands nowhere; its readable form is EnrichDataAsync.
			return EnrichDataAsync();
		}

		/// <summary>
		/// Marks every record with a non-blank SatName as a satellite contact and sets its
		/// PropMode. It flags the record for update only when it has no errors.
		/// </summary>
		internal void MarkSatelliteQsos()
		{
			foreach (QSO qso in ContactLog)
			{
				try
				{
					ProgressHandler downSampleStepHndlr = Form.criteria;
					if (downSampleStepHndlr != null)
					{
						int num = ProcessedCount + 1;
						ProcessedCount = num;
						downSampleStepHndlr(num, -1);
					}

					if (string.IsNullOrWhiteSpace(qso.SatName))
					{
						continue;
					}

					qso.SatelliteQso = true;
					qso.PropMode = ResourceStrings.Text(1581499371);
					LogWriter.Write(ResourceStrings.Text(1581501550) + qso.Keys);
					if (!qso.HasErrors)
					{
						if (Form.bandLotwCheck.Checked)
						{
							Form.bandResultsList.AddRow(ResourceStrings.Text(1581501447) +
								qso.Keys);
						}

						qso.Action = QsoActionEnum.Update;
					}

					// Unlike the other passes, the shutdown check here runs for every satellite
					// record, whether or not it was flagged.
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						break;
					}
				}
				catch (Exception e)
				{
					LogWriter.Write(qso.LogInformation, e);
				}
			}
		}
	}
}
