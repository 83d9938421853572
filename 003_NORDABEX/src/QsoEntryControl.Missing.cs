using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;

// The pieces of the entry panel that its other files call and no file holds: the handler types of
// its Add/Remove methods (QsoEntryControl.10.cs), and the methods that start the async bodies
// written out as state machines in QsoEntryControl.4.2.cs.
public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    public delegate void StatusHandler(string band);

    public delegate void ConnectionHandler(string locator, bool reportable);

    public delegate void ClearedHandler();

    public delegate void ActiveChangedHandler(bool value);

    public delegate void CountryChangedHandler(Country country);

    public delegate void SpotHandler(ShortStatistics statistics, string band, EmissionTypeEnum emissionType);

    public delegate void CommandHandler(Tuple<NetworkOutboundMessageTypeEnum, string> message);

    public delegate void AlertHandler(QSO qso);

    public delegate void MessageHandler(bool value);

    /// <summary>
    /// Checks the entry form and saves it as a new contact (Enter in the main window, the add
    /// button); true when the contact was saved.
    /// </summary>
    public Task<bool> ValidateEntryAsync()
    {
        SaveQsoStateMachine stateMachine = default(SaveQsoStateMachine);
        stateMachine.Builder = AsyncTaskMethodBuilder<bool>.Create();
        stateMachine.Owner = this;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    /// <summary>
    /// The add button: saves the entry form as Enter does.
    /// </summary>
    private void HandleDataRefreshAsync(object sender, EventArgs e)
    {
        DataRefreshStateMachine stateMachine = default(DataRefreshStateMachine);
        stateMachine.Builder = AsyncVoidMethodBuilder.Create();
        stateMachine.Owner = this;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
    }

    private Task ApplyQsoTagsAsync(QSO qso, List<string> recentItems)
    {
        ApplyQsoTagsStateMachine stateMachine = default(ApplyQsoTagsStateMachine);
        stateMachine.Builder = AsyncTaskMethodBuilder.Create();
        stateMachine.Owner = this;
        stateMachine.Qso = qso;
        stateMachine.RecentItems = recentItems;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    private Task LookupReferencesAsync(string callsign, CancellationToken token, string gridsquare, QsoReferences references)
    {
        LookupReferencesStateMachine stateMachine = default(LookupReferencesStateMachine);
        stateMachine.Builder = AsyncTaskMethodBuilder.Create();
        stateMachine.Owner = this;
        stateMachine.Callsign = callsign;
        stateMachine.Token = token;
        stateMachine.Gridsquare = gridsquare;
        stateMachine.References = references;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    private void ApplyCountryAsync(Country country)
    {
        ApplyCountryStateMachine stateMachine = default(ApplyCountryStateMachine);
        stateMachine.Builder = AsyncVoidMethodBuilder.Create();
        stateMachine.Owner = this;
        stateMachine.Country = country;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
    }

    private void SetModeAsync(Mode mode)
    {
        ModeChangeStateMachine stateMachine = default(ModeChangeStateMachine);
        stateMachine.Builder = AsyncVoidMethodBuilder.Create();
        stateMachine.Owner = this;
        stateMachine.Mode = mode;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
    }

    private Task RunBackgroundTaskAsync()
    {
        BackgroundTaskStateMachine stateMachine = default(BackgroundTaskStateMachine);
        stateMachine.Builder = AsyncTaskMethodBuilder.Create();
        stateMachine.Owner = this;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    /// <summary>
    /// The band changed: the callsign is looked up again, so its worked-before and statistics
    /// labels follow the new band.
    /// </summary>
    private void ProcessCallsignAsync(string band) => ProcessInputAsync(callsignInput.Text);

    /// <summary>
    /// A status label was clicked: its key is the callsign it was written for, which goes back to
    /// the callsign box (and is looked up) when another call is there now.
    /// </summary>
    private void ProcessSpotTextAsync(string text, string callsign)
    {
        if (!string.Equals(callsignInput.Text.Trim(), callsign.Trim(), StringComparison.OrdinalIgnoreCase))
            callsignInput.Text = callsign.Trim().ToUpper();
    }

    /// <summary>The QSO date changed: the lookup runs again for the new date.</summary>
    private void UpdateTimeAsync(DateTime date) => ProcessInputAsync(callsignInput.Text);

    /// <summary>
    /// The callsign box's delayed text change: looks the typed callsign up as ApplyQsoTagsAsync
    /// does for a chosen contact, cancelling the lookup still running for the previous text.
    /// </summary>
    private void ProcessInputAsync(string newText)
    {
        LookupCallsignStateMachine stateMachine = default(LookupCallsignStateMachine);
        stateMachine.Builder = AsyncVoidMethodBuilder.Create();
        stateMachine.Owner = this;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
    }

    private partial struct LookupCallsignStateMachine
    {
        void IAsyncStateMachine.MoveNext()
        {
            QsoEntryControl owner = Owner;
            try
            {
                TaskAwaiter pending;
                if (State != 0)
                {
                    owner.cancellationSource.Cancel();
                    owner.cancellationSource = new CancellationTokenSource();
                    pending = owner.LookupReferencesAsync(owner.callsignInput.Text, owner.cancellationSource.Token, string.Empty, null).GetAwaiter();
                    if (!pending.IsCompleted)
                    {
                        State = 0;
                        awaiter = pending;
                        Builder.AwaitUnsafeOnCompleted(ref pending, ref this);
                        return;
                    }
                }
                else
                {
                    pending = awaiter;
                    awaiter = default(TaskAwaiter);
                    State = -1;
                }
                pending.GetResult();
            }
            catch (OperationCanceledException)
            {
                // A newer text cancelled this lookup.
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            State = -2;
            Builder.SetResult();
        }

        void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
        {
            Builder.SetStateMachine(stateMachine);
        }
    }

    private sealed partial class AsyncEventRelay
    {
        /// <summary>
        /// Run on the owner's thread by InvokeOnOwnerThread: the callsign search.
        /// </summary>
        private void HandleInvokeAsync(object sender, EventArgs e)
        {
            SearchCallsign();
        }
    }

    /// <summary>
    /// ProgramStorage.CatRunningEvent (ApplyVisibilityChange): while CAT runs, the rig sets the
    /// frequencies and the band, so their inputs are read-only.
    /// </summary>
    private sealed class ResetClosure
    {
        public bool suppressed;

        public QsoEntryControl owner;

        internal void ResetDisplay(object sender, EventArgs e)
        {
            owner.secondaryFrequency.Ro = suppressed;
            owner.primaryFrequency.Ro = suppressed;
            owner.bandSelector.Ro = suppressed;
        }
    }

    /// <summary>
    /// InvokeStatusUpdate: removes the label that AddColoredLabel put up with this text and key.
    /// </summary>
    private sealed class RemoveLabelClosure
    {
        public QsoEntryControl owner;

        public string group;

        public string key;

        internal void OnRemoveLabelRequested(object sender, EventArgs e)
        {
            owner.labelContainer.RemoveLabel(group, key);
        }
    }

    private partial struct ApplyQsoTagsStateMachine
    {
        public int State;

        public AsyncTaskMethodBuilder Builder;

        public QsoEntryControl Owner;

        public QSO Qso;

        public List<string> RecentItems;

        private TaskAwaiter awaiter;
    }
}

/// <summary>Fills the grid-square box from a contact (QsoEntryControl.3.2.cs hands it to the box's UI thread).</summary>
internal static class QsoGridSquareExtensions
{
    internal static void LoadInformationForGridSquare(this QSO qso, UCGridSquare grid) => grid.SetValue(qso.Gridsquare);
}

