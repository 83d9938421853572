/*
 * Holds the asynchronous steps and event-handler objects behind a contact-entry panel. They fill
 * the form from an existing contact, check and save a new contact, look up references for a
 * callsign, react to mode and country changes, and refresh worked statistics. Each async routine
 * is a struct whose MoveNext runs until an await, stores the awaiter and State, and returns. When
 * the awaited task completes, MoveNext is called again and resumes at the matching branch: -1
 * means running, 0 or 1 names the suspended await, and -2 means finished. Owner fields such as
 * isUpdating and cancellationSource, plus the static updateSemaphore, coordinate these runs. The
 * small sealed classes carry captured values so event handlers can call back into the owner.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using QSO = NORDABEX.BE.Contact.QSO;

/// <summary>Represents the visual class for the NORDABEX log entry panel.</summary>
public sealed partial class QsoEntryControl : NORDABEXControlBase
{
	private partial struct ApplyQsoTagsStateMachine : IAsyncStateMachine
	{
		/// <summary>
		/// On a first run, num is not 0: this fills band, mode and frequencies from Qso, resets the
		/// form and starts the reference lookup. When resumed with num 0, it takes the stored
		/// awaiter instead. Any exception in the body is logged, not rethrown, so the returned task
		/// still completes normally.
		/// </summary>
		void IAsyncStateMachine.MoveNext()
		{
			int num = State;
			QsoEntryControl owner = Owner;
			try
			{
				try
				{
					TaskAwaiter pending = default(TaskAwaiter);
					bool lookupStarted = true;
					if (num != 0)
					{
						// isUpdating stays set while the lookup is pending and is cleared only in
						// the finally block of a finishing run. ModeChangeStateMachine checks this
						// flag and skips its statistics refresh while it is set.
						owner.isUpdating = true;
						if (!string.IsNullOrEmpty(Qso.Band))
						{
							owner.bandSelector.SetValue(Qso.Band);
						}
						if (Qso.Mode.IsValid)
						{
							owner.modeSelector.SetValue(Qso.Mode, false);
						}
						if (!ProgramStorage.CATRunning)
						{
							// Frequencies are copied only when CAT is not running. A Freq of zero
							// or less keeps the current secondary value, while a FreqRx of zero or
							// less resets primary to zero. For example, Freq 14.074 with FreqRx 0
							// gives secondary 14.074 and primary 0.
							owner.secondaryFrequency.Value = Qso.Freq > decimal.Zero ? Qso.Freq : owner.secondaryFrequency.Value;
							owner.primaryFrequency.Value = Qso.FreqRx > decimal.Zero ? Qso.FreqRx : decimal.Zero;
						}
						// The previous token is cancelled before the form is cleared, so a lookup
						// still running on it stops. A fresh source follows so the new lookup gets
						// an uncancelled token.
						owner.cancellationSource.Cancel();
						owner.ClearEntryForm(true);
						owner.cancellationSource = new CancellationTokenSource();
						// An invalid callsign skips the lookup and everything after it, including
						// recent items and reports. num is still negative on that path, so the
						// finally block still clears isUpdating and raises refreshed.
						if (FwHam.ValidCallsign(Qso.Callsign))
						{
							TextBoxExtensions.SetText(owner.callsignInput, Qso.Callsign);
							// Pumps pending window messages so the new callsign text is processed
							// before the lookup starts.
							Application.DoEvents();
							// The grid square is passed only when GridSquare.Valid accepts it;
							// otherwise an empty string goes in its place.
							pending = owner.LookupReferencesAsync(Qso.Callsign, owner.cancellationSource.Token, GridSquare.Valid(Qso.Gridsquare) ? Qso.Gridsquare : string.Empty, Qso.ContactReferenceList).GetAwaiter();
							// If the lookup is still running, the awaiter and State 0 are saved
							// and MoveNext returns. The builder calls MoveNext again on
							// completion, which enters the else branch below.
							if (!pending.IsCompleted)
							{
								num = 0;
								State = 0;
								awaiter = pending;
								Builder.AwaitUnsafeOnCompleted(ref pending, ref this);
								return;
							}
						}
						else
						{
							lookupStarted = false;
						}
					}
					else
					{
						pending = awaiter;
						awaiter = default(TaskAwaiter);
						num = -1;
						State = -1;
					}
					if (lookupStarted)
					{
						// GetResult rethrows any lookup failure, including cancellation, into the
						// catch below, which only logs it.
						pending.GetResult();
						Application.DoEvents();
						if (Qso.QsoTag.ContainsKey(StringTable.ii(-1561017618)))
						{
							owner.isBusy = true;
						}
						// Recent items are added only when the selection box is enabled and the
						// list is non-empty; the first added item is then selected.
						if (owner.selectionBox.Enabled && RecentItems != null && RecentItems.Count > 0)
						{
							foreach (string item in RecentItems)
							{
								owner.selectionBox.Items.Add(item);
							}
							if (owner.selectionBox.Items.Count > 0)
							{
								owner.selectionBox.SelectedIndex = 0;
							}
						}
						if (!string.IsNullOrWhiteSpace(Qso.RstRcvd))
						{
							// FindStringExact returns -1 when no item matches, which leaves the
							// current selection. RstRcvd goes to sentReport and RstSent to
							// receivedReport, the same pairing SaveQsoStateMachine reads back.
							int receivedIndex = owner.sentReport.FindStringExact(Qso.RstRcvd);
							if (receivedIndex > -1)
							{
								owner.sentReport.SelectedIndex = receivedIndex;
							}
						}
						if (!string.IsNullOrWhiteSpace(Qso.RstSent))
						{
							int sentIndex = owner.receivedReport.FindStringExact(Qso.RstSent);
							if (sentIndex > -1)
							{
								owner.receivedReport.SelectedIndex = sentIndex;
							}
						}
					}
				}
				catch (Exception value)
				{
					LogWriter.Write(value);
				}
				finally
				{
					// num is negative only on a finishing run, not when MoveNext returned to
					// await. So the flag reset and the refreshed event happen once per call.
					if (num < 0)
					{
						owner.isUpdating = false;
						owner.refreshed?.Invoke(owner, null);
					}
				}
			}
			catch (Exception exception)
			{
				State = -2;
				Builder.SetException(exception);
				return;
			}
			State = -2;
			Builder.SetResult();
		}

		/// <summary>
		/// Forwards the boxed state machine to the builder so later resumptions run on that same
		/// instance.
		/// </summary>
		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			Builder.SetStateMachine(stateMachine);
		}
	}

	/// <summary>
	/// Builds a QSO from the form controls and saves it through QsoManagement.AddQsoAsync,
	/// returning the outcome as the task's bool. Every failed precondition, invalid QSO or logged
	/// error yields false.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	private struct SaveQsoStateMachine : IAsyncStateMachine
	{
		public int State;

		public AsyncTaskMethodBuilder<bool> Builder;

		public QsoEntryControl Owner;

		/// <summary>
		/// Kept as a field because the QSO must survive the suspension and is used after the save
		/// completes.
		/// </summary>
		private QSO savedQso;

		private TaskAwaiter<bool> pendingResultAwaiter;

		void IAsyncStateMachine.MoveNext()
		{
			int num = State;
			QsoEntryControl owner = Owner;
			bool result = false;
			try
			{
				bool canSave = true;
				if (num != 0)
				{
					// Missing configuration, no database connection, or a callsign equal to a
					// fixed string all reject the save without any message.
					if (ProgramStorage.RunningConfig == null || !ProgramStorage.DbConnected || owner.callsignInput.Text.Trim() == StringTable.ii(-1561018249))
					{
						canSave = false;
					}
					else if (string.IsNullOrWhiteSpace(owner.callsignInput.Text) || string.IsNullOrWhiteSpace(owner.bandSelector.GetValue()) || !owner.modeSelector.GetValue().IsValid)
					{
						// A missing callsign, band or valid mode shows an orange message for three
						// seconds.
						owner.timedLabel.SetMessage(StringTable.ii(-1561017465), Color.Orange, Color.Black, 3);
						canSave = false;
					}
					else if (owner.references.Unsaved && MessageBox.Show(StringTable.ii(-1561017426), StringTable.ii(-1561017399), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
					{
						// When references are unsaved, the user is asked to confirm; any answer
						// other than OK cancels the save.
						canSave = false;
					}
					else if (ProgramStorage.ContestMode && (string.IsNullOrWhiteSpace(owner.contest.Sent) || string.IsNullOrWhiteSpace(owner.contest.Received)))
					{
						// In contest mode, both the sent and received exchange are required; focus
						// moves to the contest control.
						owner.timedLabel.SetMessage(StringTable.ii(-1561017369), Color.Red, Color.White, 5);
						owner.contest.Focus();
						canSave = false;
					}
				}
				if (canSave)
				{
					try
					{
						TaskAwaiter<bool> pending = default(TaskAwaiter<bool>);
						bool submitted = true;
						if (num != 0)
						{
							savedQso = new QSO();
							savedQso.NewQso();
							savedQso.Callsign = owner.callsignInput.Text.Trim().ToUpper();
							LogWriter.Write(StringTable.ii(-1561017599) + savedQso.Callsign + StringTable.ii(-1561017575), false, string.Empty);
							savedQso.Name = owner.nameInput.Text.Trim();
							savedQso.QsoDate = owner.utcClock.Value;
							savedQso.QsoEndDate = owner.localClock.Value;
							// An end time earlier than the start is raised to the start. For
							// example, a start of 12:05 with an end of 12:00 stores 12:05 for
							// both.
							if (savedQso.QsoEndDate.HasValue && savedQso.QsoDate > savedQso.QsoEndDate.Value)
							{
								savedQso.QsoEndDate = savedQso.QsoDate;
							}
							savedQso.Band = owner.bandSelector.GetValue();
							savedQso.BandRx = owner.secondaryBand.GetValue();
							savedQso.Mode = owner.modeSelector.GetValue();
							// Freq comes from secondaryFrequency and FreqRx from primaryFrequency,
							// the reverse of how ApplyQsoTagsStateMachine writes them into the
							// form.
							savedQso.Freq = owner.secondaryFrequency.Value;
							savedQso.FreqRx = owner.primaryFrequency.Value;
							savedQso.RstSent = owner.receivedReport.Value;
							savedQso.RstRcvd = owner.sentReport.Value;
							savedQso.QsoCountry = owner.countryInput.GetValue();
							savedQso.Antenna = owner.stationSelection.Antenna;
							savedQso.MyRig = owner.stationSelection.Radio;
							savedQso.Comment = owner.selectionBox.Text.Trim();
							savedQso.Notes = owner.notesTextBox.Text.Trim();
							savedQso.Pfx = owner.operatorTextBox.Text.Trim().ToUpper();
							savedQso.Cnty = owner.ownerTextBox.Text.Trim();
							savedQso.State = owner.stateSelector.GetValue();
							savedQso.QTH = owner.antennaTextBox.Text.Trim();
							savedQso.Address = owner.rigTextBox.Text.Trim();
							savedQso.QslMsg = owner.qthTextBox.Text.Trim();
							savedQso.QslVia = owner.stationTextBox.Text.Trim();
							savedQso.EMail = owner.contestTextBox.Text.Trim();
							// Sig and SigInfo are trimmed first, then cut to at most 50
							// characters.
							savedQso.Sig = FwStrings.TruncateString(owner.confirmationTextBox.Text.Trim(), 50);
							savedQso.SigInfo = FwStrings.TruncateString(owner.stationNotesTextBox.Text.Trim(), 50);
							// Empty combo text stores an empty string; otherwise the ToString of
							// GetValue is stored, which is null when GetValue returns null.
							savedQso.PropMode = string.IsNullOrEmpty(owner.exchangeComboBox.Text) ? string.Empty : owner.exchangeComboBox.GetValue()?.ToString();
							// Satellite fields are filled only when autoAdvanceCheckBox is
							// checked; otherwise they keep the values NewQso left.
							if (owner.autoAdvanceCheckBox.Checked)
							{
								savedQso.SatelliteQso = true;
								savedQso.SatMode = string.IsNullOrEmpty(owner.modeComboBox.Text) ? string.Empty : owner.modeComboBox.GetValue()?.ToString();
								savedQso.SatName = string.IsNullOrEmpty(owner.contestComboBox.Text) ? string.Empty : owner.contestComboBox.GetValue()?.ToString();
							}
							savedQso.QsoConfirmations = owner.confirmation.GetConfirmations();
							savedQso.AntAz = owner.txPowerInput.Value;
							savedQso.AntEl = owner.powerInput.Value;
							savedQso.AntPath = string.IsNullOrEmpty(owner.bandComboBox.Text) ? string.Empty : owner.bandComboBox.GetValue()?.ToString();
							savedQso.TxPwr = owner.stationSelection.TXPower;
							savedQso.RxPwr = owner.serialNumberInput.Value;
							savedQso.ContactReferenceList = owner.references.GetValue();
							savedQso.ContactAssociations = owner.associations.GetValue();
							savedQso.MyAssociations = ProgramStorage.RunningConfig.MyAssociations;
							if (ProgramStorage.ContestMode)
							{
								savedQso.ContestId = owner.contest.ContestId;
								savedQso.STxString = owner.contest.Sent.Trim().ToUpper();
								savedQso.SRxString = owner.contest.Received.Trim().ToUpper();
								int sentNumber;
								// The sent number is parsed from the sent string, so "012" gives
								// 12. A string like "599 012" fails to parse and falls back to
								// ExchangedNumber when it is positive, else 0. SRx is set only
								// when its string parses.
								if (int.TryParse(savedQso.STxString.Trim().ToUpper(), out sentNumber))
								{
									savedQso.STx = sentNumber;
								}
								else
								{
									savedQso.STx = owner.contest.ExchangedNumber > 0 ? owner.contest.ExchangedNumber : 0;
								}
								int receivedNumber;
								if (int.TryParse(savedQso.SRxString.Trim().ToUpper(), out receivedNumber))
								{
									savedQso.SRx = receivedNumber;
								}
							}
							// The grid square is stored only when the control reports it valid;
							// otherwise Gridsquare keeps its default.
							if (owner.gridSquare.Valid)
							{
								savedQso.Gridsquare = owner.gridSquare.Text;
							}
							// The form is cleared before the save is awaited, so from here the
							// entered values live only in savedQso. An invalid QSO leaves the form
							// untouched and returns false.
							if (savedQso.Valid)
							{
								owner.ClearEntryForm(true);
								pending = QsoManagement.AddQsoAsync(savedQso, false, true, AwardSearchEnum.Full, false, true).GetAwaiter();
								if (!pending.IsCompleted)
								{
									num = 0;
									State = 0;
									pendingResultAwaiter = pending;
									Builder.AwaitUnsafeOnCompleted(ref pending, ref this);
									return;
								}
							}
							else
							{
								submitted = false;
							}
						}
						else
						{
							pending = pendingResultAwaiter;
							pendingResultAwaiter = default(TaskAwaiter<bool>);
							num = -1;
							State = -1;
						}
						// When submitted is false, the check short-circuits, so GetResult is never
						// called on the default awaiter.
						if (submitted && pending.GetResult())
						{
							// alertRaised handlers receive the result of Clone, while savedQso
							// itself goes into the contest list.
							owner.alertRaised?.Invoke((QSO)savedQso.Clone());
							if (ProgramStorage.ContestMode)
							{
								ProgramStorage.MarkContact();
								if (ProgramStorage.ContestContactList != null)
								{
									ProgramStorage.ContestContactList.Add(savedQso);
								}
								try
								{
									// Statistics updates have their own try, so a failure here is
									// logged and the save still returns true. countryStatistics is
									// null-checked here, but gridSquareStatistics is not.
									owner.countryStatistics?[savedQso.QsoCountry.Dxcc].CountryStat.MarkWorked(savedQso.Band, savedQso.Mode);
									if (!string.IsNullOrEmpty(savedQso.Gridsquare) && GridSquare.Valid(savedQso.Gridsquare))
									{
										owner.gridSquareStatistics[savedQso.Gridsquare, savedQso.QsoCountry.Dxcc].GridSquareStat.MarkWorked(savedQso.Band, savedQso.Mode);
									}
								}
								catch (Exception statisticsException)
								{
									LogWriter.Write(statisticsException);
								}
							}
							result = true;
						}
						else
						{
							result = false;
						}
					}
					catch (Exception saveException)
					{
						// Any exception while building or saving the contact is logged and turns
						// into a false result.
						LogWriter.Write(saveException);
						result = false;
					}
				}
			}
			catch (Exception exception)
			{
				State = -2;
				Builder.SetException(exception);
				return;
			}
			State = -2;
			Builder.SetResult(result);
		}

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			Builder.SetStateMachine(stateMachine);
		}
	}

	/// <summary>
	/// Enables and shows actionButton only for Connected. Disconnected, Connecting and Error
	/// disable it. Any status outside the switch leaves Enabled as it was but still hides the
	/// button.
	/// </summary>
	private sealed class ConnectionStatusContext
	{
		public ConnectionStatusEnum Status;

		public QsoEntryControl Owner;

		internal void OnConnectionStatusChanged(object sender, EventArgs e)
		{
			switch (Status)
			{
			case ConnectionStatusEnum.Connected:
				Owner.actionButton.Enabled = true;
				break;
			case ConnectionStatusEnum.Disconnected:
			case ConnectionStatusEnum.Connecting:
			case ConnectionStatusEnum.Error:
				Owner.actionButton.Enabled = false;
				break;
			}

			Owner.actionButton.Visible = Status == ConnectionStatusEnum.Connected;
		}
	}

	/// <summary>
	/// When a note is selected, passes the captured Qso and the item's NoteList to
	/// ApplyQsoTagsAsync without awaiting the returned task.
	/// </summary>
	private sealed class ClusterNoteHandler
	{
		public QsoEntryControl Owner;

		public ClusterItem Item;

		public QSO Qso;

		internal void OnNoteSelected(object sender, EventArgs e)
		{
			Owner.ApplyQsoTagsAsync(Qso, Item.NoteList);
		}
	}

	/// <summary>
	/// Awaits ValidateEntryAsync and discards its bool. Exceptions are logged inside, so none reach
	/// the void builder.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	private struct DataRefreshStateMachine : IAsyncStateMachine
	{
		public int State;

		public AsyncVoidMethodBuilder Builder;

		public QsoEntryControl Owner;

		private TaskAwaiter<bool> pendingAwaiter;

		void IAsyncStateMachine.MoveNext()
		{
			int num = State;
			QsoEntryControl owner = Owner;
			try
			{
				try
				{
					TaskAwaiter<bool> awaiter;
					if (num != 0)
					{
						awaiter = owner.ValidateEntryAsync().GetAwaiter();
						if (!awaiter.IsCompleted)
						{
							num = 0;
							State = 0;
							pendingAwaiter = awaiter;
							Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
							return;
						}
					}
					else
					{
						awaiter = pendingAwaiter;
						pendingAwaiter = default(TaskAwaiter<bool>);
						num = -1;
						State = -1;
					}
					awaiter.GetResult();
				}
				catch (Exception value)
				{
					LogWriter.Write(value);
				}
			}
			catch (Exception exception)
			{
				State = -2;
				Builder.SetException(exception);
				return;
			}
			State = -2;
			Builder.SetResult();
		}

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			Builder.SetStateMachine(stateMachine);
		}
	}

	/// <summary>
	/// Writes the captured contact's grid square into the given grid control.
	/// </summary>
	private sealed class GridSquareSetter
	{
		public QSO Qso;

		internal void ApplyGridSquare(UCGridSquare control)
		{
			control.SetValue(Qso.Gridsquare);
		}
	}

	/// <summary>
	/// Runs the reference lookup for one callsign, one lookup at a time across all instances
	/// through the static updateSemaphore. State 0 is waiting for the semaphore and 1 is waiting
	/// for the Task.Run work; the semaphore is released in the finally block.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	private struct LookupReferencesStateMachine : IAsyncStateMachine
	{
		public int State;

		public AsyncTaskMethodBuilder Builder;

		public QsoEntryControl Owner;

		public CancellationToken Token;

		public string Callsign;

		public string Gridsquare;

		public QsoReferences References;

		/// <summary>
		/// Carries the lookup inputs to the pooled work item; the grid square travels in its
		/// Comment field.
		/// </summary>
		private AsyncEventRelay runContext;

		private TaskAwaiter pendingAwaiter;

		void IAsyncStateMachine.MoveNext()
		{
			int num = State;
			QsoEntryControl owner = Owner;
			try
			{
				bool resuming = num == 0 || num == 1;
				if (!resuming)
				{
					runContext = new AsyncEventRelay();
					runContext.Owner = Owner;
					runContext.CancelToken = Token;
					runContext.Callsign = Callsign;
					runContext.Comment = Gridsquare;
					runContext.References = References;
				}
				// The disposed and handle checks apply only on a first run. If the control is
				// disposed or has no handle, the lookup is skipped and the task completes without
				// error.
				if (resuming || (!owner.IsDisposed && owner.IsHandleCreated))
				{
					TaskAwaiter awaiter;
					if (num != 1)
					{
						if (num != 0)
						{
							awaiter = updateSemaphore.WaitAsync().GetAwaiter();
							if (!awaiter.IsCompleted)
							{
								num = 0;
								State = 0;
								pendingAwaiter = awaiter;
								Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
								return;
							}
						}
						else
						{
							awaiter = pendingAwaiter;
							pendingAwaiter = default(TaskAwaiter);
							num = -1;
							State = -1;
						}
						awaiter.GetResult();
					}
					try
					{
						if (num != 1)
						{
							// When the token is already cancelled, Task.Run returns a completed
							// cancelled task. GetResult then throws, the finally block releases
							// the semaphore, and the exception reaches the returned task.
							awaiter = Task.Run(new Action(runContext.InvokeOnOwnerThread), runContext.CancelToken).GetAwaiter();
							if (!awaiter.IsCompleted)
							{
								num = 1;
								State = 1;
								pendingAwaiter = awaiter;
								Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
								return;
							}
						}
						else
						{
							awaiter = pendingAwaiter;
							pendingAwaiter = default(TaskAwaiter);
							num = -1;
							State = -1;
						}
						awaiter.GetResult();
					}
					finally
					{
						// Releases only on a finishing run, never while suspended in state 1, so
						// each acquired slot is released exactly once.
						if (num < 0)
						{
							updateSemaphore.Release();
						}
					}
					// Written only after the work finishes without an exception.
					LogWriter.Write(StringTable.ii(-1561002561), LogWriter.Level.Debug, true, StringTable.ii(-1561002522));
				}
			}
			catch (Exception value)
			{
				State = -2;
				// Clears runContext on both exit paths so the finished machine no longer holds the
				// owner, token or references.
				runContext = null;
				Builder.SetException(value);
				return;
			}
			State = -2;
			runContext = null;
			Builder.SetResult();
		}

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			Builder.SetStateMachine(stateMachine);
		}
	}

	/// <summary>
	/// Value is an object: ApplyBand sets its lower-cased ToString on the band control, and
	/// ApplyMode casts it to Mode, which throws if it holds anything else.
	/// </summary>
	private sealed class BandModeSetter
	{
		public object Value;

		public QsoEntryControl Owner;

		internal void ApplyBand(UCBand control)
		{
			control.SetValue(Value.ToString().ToLower());
		}

		internal void ApplyMode(UCMode control)
		{
			control.SetValue((Mode)Value, false);
		}
	}

	/// <summary>
	/// Its handler loads the captured Qso into the form through ApplyQsoTagsAsync with a null
	/// second argument, without awaiting it.
	/// </summary>
	private sealed class ContactSaveHandler
	{
		public QSO Qso;

		public BandModeSetter Parent;

		internal void OnRequestSave(object sender, EventArgs e)
		{
			Parent.Owner.ApplyQsoTagsAsync(Qso, null);
		}
	}

	/// <summary>
	/// Copies the delayed text control's current text into Text.
	/// </summary>
	private sealed class PendingCallsignContext
	{
		public string Text;

		public BandModeSetter Parent;

		internal void CaptureText(UCTextDelayed control)
		{
			Text = control.Text;
		}
	}

	/// <summary>
	/// A valid country sets stateSelector's Dxcc and awaits RunBackgroundTaskAsync; any other
	/// country clears stateSelector. On completion, logCleared is raised with the country in both
	/// cases, and errors are logged.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	private struct ApplyCountryStateMachine : IAsyncStateMachine
	{
		public int State;

		public AsyncVoidMethodBuilder Builder;

		public Country Country;

		public QsoEntryControl Owner;

		private TaskAwaiter pendingAwaiter;

		void IAsyncStateMachine.MoveNext()
		{
			int num = State;
			QsoEntryControl owner = Owner;
			try
			{
				try
				{
					try
					{
						if (num == 0 || Country.Valid)
						{
							TaskAwaiter awaiter;
							if (num != 0)
							{
								owner.stateSelector.Dxcc = Country.Dxcc;
								awaiter = owner.RunBackgroundTaskAsync().GetAwaiter();
								if (!awaiter.IsCompleted)
								{
									num = 0;
									State = 0;
									pendingAwaiter = awaiter;
									Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
									return;
								}
							}
							else
							{
								awaiter = pendingAwaiter;
								pendingAwaiter = default(TaskAwaiter);
								num = -1;
								State = -1;
							}
							awaiter.GetResult();
						}
						else
						{
							owner.stateSelector.Clear();
						}
					}
					catch (Exception value)
					{
						LogWriter.Write(value);
					}
				}
				finally
				{
					if (num < 0)
					{
						owner.logCleared?.Invoke(Country);
					}
				}
			}
			catch (Exception exception)
			{
				State = -2;
				Builder.SetException(exception);
				return;
			}
			State = -2;
			Builder.SetResult();
		}

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			Builder.SetStateMachine(stateMachine);
		}
	}

	/// <summary>
	/// Shows Message for Duration: Info in gold on black, Warning in orange on black, Error in red
	/// on white. Any other severity shows nothing.
	/// </summary>
	private sealed class LogMessageContext
	{
		public MessageSeverityEnum Severity;

		public QsoEntryControl Owner;

		public string Message;

		public int Duration;

		internal void OnMessageSeverity(object sender, EventArgs e)
		{
			switch (Severity)
			{
			case MessageSeverityEnum.Info:
				Owner.timedLabel.SetMessage(Message, Color.Gold, Color.Black, Duration);
				break;
			case MessageSeverityEnum.Warning:
				Owner.timedLabel.SetMessage(Message, Color.Orange, Color.Black, Duration);
				break;
			case MessageSeverityEnum.Error:
				Owner.timedLabel.SetMessage(Message, Color.Red, Color.White, Duration);
				break;
			}
		}
	}

	/// <summary>
	/// Reaches the owner through two Parent links and loads the captured Qso through
	/// ApplyQsoTagsAsync with a null second argument.
	/// </summary>
	private sealed class CallsignQsoContext
	{
		public QSO Qso;

		public PendingCallsignContext Parent;

		internal void OnRequestUpdate(object sender, EventArgs e)
		{
			Parent.Parent.Owner.ApplyQsoTagsAsync(Qso, null);
		}
	}

	/// <summary>
	/// Reloads both report lists for the new mode and then refreshes statistics unless isUpdating
	/// is set. When the run finishes, it raises RequestedQsoEntryUpdate for all targets with a
	/// clone of the mode, even if the refresh failed or was skipped.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	private struct ModeChangeStateMachine : IAsyncStateMachine
	{
		public int State;

		public AsyncVoidMethodBuilder Builder;

		public QsoEntryControl Owner;

		public Mode Mode;

		private TaskAwaiter pendingAwaiter;

		void IAsyncStateMachine.MoveNext()
		{
			int num = State;
			QsoEntryControl owner = Owner;
			try
			{
				try
				{
					try
					{
						TaskAwaiter awaiter = default(TaskAwaiter);
						bool refreshStarted = true;
						if (num != 0)
						{
							owner.receivedReport.LoadValues(Mode);
							owner.sentReport.LoadValues(Mode);
							if (owner.isUpdating)
							{
								refreshStarted = false;
							}
							else
							{
								awaiter = owner.RunBackgroundTaskAsync().GetAwaiter();
								if (!awaiter.IsCompleted)
								{
									num = 0;
									State = 0;
									pendingAwaiter = awaiter;
									Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
									return;
								}
							}
						}
						else
						{
							awaiter = pendingAwaiter;
							pendingAwaiter = default(TaskAwaiter);
							num = -1;
							State = -1;
						}
						if (refreshStarted)
						{
							awaiter.GetResult();
						}
					}
					catch (Exception value)
					{
						LogWriter.Write(value);
					}
				}
				finally
				{
					if (num < 0)
					{
						ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.RequestedQsoEntryUpdate, EventSourceEnum.Unknown, EventTargetEnum.All, (Mode)Mode.Clone());
					}
				}
			}
			catch (Exception exception)
			{
				State = -2;
				Builder.SetException(exception);
				return;
			}
			State = -2;
			Builder.SetResult();
		}

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			Builder.SetStateMachine(stateMachine);
		}
	}

	/// <summary>
	/// Holds a shared instance and static delegate fields; ClearContainer clears the given label
	/// container.
	/// </summary>
	[Serializable]
	private sealed class CachedActions
	{
		public static readonly CachedActions Instance = new CachedActions();

		public static Action<QsoEntryControl> OwnerActions;

		public static Action<UCLabelContainer> ContainerActions;

		internal void ClearContainer(UCLabelContainer container)
		{
			container.Clear();
		}
	}

	/// <summary>
	/// Takes a snapshot of the form's callsign, country, band, mode and grid square. With a
	/// callsign, band and valid mode, it awaits qsoStatistic.SetValue (state 0). It then raises
	/// spotReceived for a valid country and always awaits references.RefreshAwardList (state 1).
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	private struct BackgroundTaskStateMachine : IAsyncStateMachine
	{
		public int State;

		public AsyncTaskMethodBuilder Builder;

		public QsoEntryControl Owner;

		private QSO qso;

		private TaskAwaiter pendingAwaiter;

		void IAsyncStateMachine.MoveNext()
		{
			int num = State;
			QsoEntryControl owner = Owner;
			try
			{
				try
				{
					TaskAwaiter awaiter = default(TaskAwaiter);
					if (num != 1)
					{
						bool statisticsStarted = true;
						if (num != 0)
						{
							qso = new QSO();
							qso.Callsign = owner.callsignInput.Text;
							qso.QsoCountry = owner.countryInput.GetValue();
							qso.Band = owner.bandSelector.GetValue();
							qso.Mode = owner.modeSelector.GetValue();
							qso.Gridsquare = owner.gridSquare.Text;
							if (string.IsNullOrEmpty(qso.Callsign) || string.IsNullOrEmpty(qso.Band) || !qso.Mode.IsValid)
							{
								statisticsStarted = false;
							}
							else
							{
								// When gridSquareStatistics is null, null is passed for the grid
								// statistics.
								awaiter = owner.qsoStatistic.SetValue(qso, owner.countryStatistics, owner.gridSquareStatistics?[qso.Gridsquare, qso.Dxcc]).GetAwaiter();
								if (!awaiter.IsCompleted)
								{
									num = 0;
									State = 0;
									pendingAwaiter = awaiter;
									Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
									return;
								}
							}
						}
						else
						{
							awaiter = pendingAwaiter;
							pendingAwaiter = default(TaskAwaiter);
							num = -1;
							State = -1;
						}
						if (statisticsStarted)
						{
							awaiter.GetResult();
						}
						// This runs even when the statistics step was skipped, so a contact
						// without a band can still raise spotReceived.
						if (qso.QsoCountry.Valid)
						{
							owner.spotReceived?.Invoke(ProgramStorage.CountryStats[qso.QsoCountry.Dxcc].GetShortStatistics((List<string>)ProgramStorage.RunningConfig.PreferredBands, ProgramStorage.RunningConfig.ConfirmationView), qso.Band, qso.Mode.EmissionType);
						}
						awaiter = owner.references.RefreshAwardList(qso.QsoCountry.Dxcc, qso.Mode.EmissionType, qso.Band, default(DateTime?), true).GetAwaiter();
						if (!awaiter.IsCompleted)
						{
							num = 1;
							State = 1;
							pendingAwaiter = awaiter;
							Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
							return;
						}
					}
					else
					{
						awaiter = pendingAwaiter;
						pendingAwaiter = default(TaskAwaiter);
						num = -1;
						State = -1;
					}
					awaiter.GetResult();
					// The snapshot is released only after both awaits finish; on an exception it
					// stays until the machine is dropped.
					qso = null;
				}
				catch (Exception value)
				{
					LogWriter.Write(value);
				}
			}
			catch (Exception exception)
			{
				State = -2;
				Builder.SetException(exception);
				return;
			}
			State = -2;
			Builder.SetResult();
		}

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			Builder.SetStateMachine(stateMachine);
		}
	}

	[StructLayout(LayoutKind.Auto)]
	private partial struct LookupCallsignStateMachine : IAsyncStateMachine
	{
		/// <summary>
		/// Follows the same State convention: 0 while suspended on awaiter, -1 while running, -2
		/// when done.
		/// </summary>
		public int State;

		public AsyncVoidMethodBuilder Builder;

		public QsoEntryControl Owner;

		private TaskAwaiter awaiter;
	}
}
