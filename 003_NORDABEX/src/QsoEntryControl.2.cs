/*
 * Adds the public surface of a QSO entry control: subscribe and unsubscribe methods for six
 * listener fields, designer properties, getters that read child input controls, soft lock
 * handling, and the load handler. Each Add/Remove pair updates its delegate field with a
 * compare-exchange retry loop, so concurrent subscribers do not overwrite each other. The Tab, tip
 * and RightPanelVisible properties only store values, which OnControlLoad then applies to the tabs
 * and tooltips, so they need to be set before the control loads. SetPower marshals its work onto
 * the UI thread through Invoke.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.CHRON;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.VOACAP;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    /// <summary>
    /// Reads the current list, builds a combined delegate and publishes it only if the field still
    /// holds the list that was read. If another thread changed the field first, CompareExchange
    /// returns the newer list and the loop retries from it, so no concurrent subscription is lost.
    /// A null value makes Combine return the same list, so one pass changes nothing.
    /// </summary>
    public void AddStateChanged(CountrySelectedHandler value)
    {
        CountrySelectedHandler current = this.quinaryListeners;
        CountrySelectedHandler previous;
        do
        {
            previous = current;
            var combined = (CountrySelectedHandler)Delegate.Combine(previous, value);
            // CompareExchange returns the field's value before the call; it equals previous only
            // when the swap took place.
            current = Interlocked.CompareExchange(ref this.quinaryListeners, combined, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same retry loop as AddStateChanged, using Delegate.Remove, which drops the last occurrence
    /// of value. An unsubscribed handler gives back the same list, so nothing changes. Removing the
    /// only handler leaves the field null.
    /// </summary>
    public void RemoveStateChanged(CountrySelectedHandler value)
    {
        CountrySelectedHandler current = this.quinaryListeners;
        CountrySelectedHandler previous;
        do
        {
            previous = current;
            var reduced = (CountrySelectedHandler)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref this.quinaryListeners, reduced, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same compare-exchange subscribe loop as AddStateChanged, applied to linkChangedListeners.
    /// </summary>
    public void AddLinkChanged(LinkChangedHandler value)
    {
        LinkChangedHandler current = this.linkChangedListeners;
        LinkChangedHandler previous;
        do
        {
            previous = current;
            var combined = (LinkChangedHandler)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref this.linkChangedListeners, combined, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same removal loop as RemoveStateChanged, applied to linkChangedListeners.
    /// </summary>
    public void RemoveLinkChanged(LinkChangedHandler value)
    {
        LinkChangedHandler current = this.linkChangedListeners;
        LinkChangedHandler previous;
        do
        {
            previous = current;
            var reduced = (LinkChangedHandler)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref this.linkChangedListeners, reduced, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same compare-exchange subscribe loop, applied to septenaryListeners.
    /// </summary>
    public void AddCallsignChanged(CallsignChangedHandler value)
    {
        CallsignChangedHandler current = this.septenaryListeners;
        CallsignChangedHandler previous;
        do
        {
            previous = current;
            var combined = (CallsignChangedHandler)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref this.septenaryListeners, combined, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same removal loop, applied to septenaryListeners.
    /// </summary>
    public void RemoveCallsignChanged(CallsignChangedHandler value)
    {
        CallsignChangedHandler current = this.septenaryListeners;
        CallsignChangedHandler previous;
        do
        {
            previous = current;
            var reduced = (CallsignChangedHandler)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref this.septenaryListeners, reduced, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same compare-exchange subscribe loop, applied to octonaryListeners.
    /// </summary>
    public void AddFrequencyChanged(FrequencyChangedHandler value)
    {
        FrequencyChangedHandler current = this.octonaryListeners;
        FrequencyChangedHandler previous;
        do
        {
            previous = current;
            var combined = (FrequencyChangedHandler)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref this.octonaryListeners, combined, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same removal loop, applied to octonaryListeners.
    /// </summary>
    public void RemoveFrequencyChanged(FrequencyChangedHandler value)
    {
        FrequencyChangedHandler current = this.octonaryListeners;
        FrequencyChangedHandler previous;
        do
        {
            previous = current;
            var reduced = (FrequencyChangedHandler)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref this.octonaryListeners, reduced, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same compare-exchange subscribe loop, applied to nonaryListeners.
    /// </summary>
    public void AddClusterSpot(ClusterSpotHandler value)
    {
        ClusterSpotHandler current = this.nonaryListeners;
        ClusterSpotHandler previous;
        do
        {
            previous = current;
            var combined = (ClusterSpotHandler)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref this.nonaryListeners, combined, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same removal loop, applied to nonaryListeners.
    /// </summary>
    public void RemoveClusterSpot(ClusterSpotHandler value)
    {
        ClusterSpotHandler current = this.nonaryListeners;
        ClusterSpotHandler previous;
        do
        {
            previous = current;
            var reduced = (ClusterSpotHandler)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref this.nonaryListeners, reduced, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same compare-exchange subscribe loop, applied to the plain EventHandler in statusHandler.
    /// </summary>
    public void AddEntryChanged(EventHandler value)
    {
        EventHandler current = this.statusHandler;
        EventHandler previous;
        do
        {
            previous = current;
            var combined = (EventHandler)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref this.statusHandler, combined, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Same removal loop, applied to statusHandler.
    /// </summary>
    public void RemoveEntryChanged(EventHandler value)
    {
        EventHandler current = this.statusHandler;
        EventHandler previous;
        do
        {
            previous = current;
            var reduced = (EventHandler)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref this.statusHandler, reduced, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Identifies the QSO Data Entry item
    /// </summary>
    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Identifies the QSO Data Entry item")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public EventSourceEnum EventSource
    {
        get { return this.eventSource; }
        set { this.eventSource = value; }
    }

    /// <summary>
    /// Show/hides the add/clear buttons of the control
    /// </summary>
    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Show/hides the add/clear buttons of the control")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public bool ButtonsVisible
    {
        // Maps straight onto the tool strip, so it takes effect at once. In WinForms the Visible
        // getter also reads false while any parent is hidden, so the value read back can differ
        // from the value set.
        get => this.toolStrip.Visible;
        set => this.toolStrip.Visible = value;
    }

    /// <summary>
    /// The soft lock state lives on the clock control, not on this control.
    /// </summary>
    public bool GetSoftLock()
    {
        return this.clock.SoftLock;
    }

    public void SetSoftLock(bool value)
    {
        this.clock.SoftLock = value;
    }

    /// <summary>
    /// Flips the lock only while a callsign is entered. With an empty callsign the lock is forced
    /// off, so it cannot be switched on without a callsign.
    /// </summary>
    public void ToggleSoftLock()
    {
        try
        {
            if (!string.IsNullOrEmpty(this.delayedTextInput.Text))
            {
                this.clock.SoftLock = !this.clock.SoftLock;
            }
            else
            {
                this.clock.SoftLock = false;
            }
        }
        catch (Exception ex)
        {
            // Failures are written to the log file instead of being passed to the caller.
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050788190), StringLookup.GetString(-1050788104));
        }
    }

    /// <summary>
    /// Show/hide the right part of the panel
    /// </summary>
    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Show/hide the right part of the panel")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public bool RightPanelVisible
    {
        // Only stored here. OnControlLoad uses it to enable and show mainTabs.
        get { return this.rightPanelVisible; }
        set { this.rightPanelVisible = value; }
    }

    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Show/hide the right part of the panel")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public string Tab1Text
    {
        // Tab1Text to Tab5Text are copied to tab pages 0 to 4 when the control loads.
        get { return this.tab1Text; }
        set { this.tab1Text = value; }
    }

    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Show/hide the right part of the panel")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public string Tab2Text
    {
        get { return this.suffixText; }
        set { this.suffixText = value; }
    }

    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Show/hide the right part of the panel")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public string Tab3Text
    {
        get { return this.separatorText; }
        set { this.separatorText = value; }
    }

    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Show/hide the right part of the panel")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public string Tab4Text
    {
        get { return this.emptyText; }
        set { this.emptyText = value; }
    }

    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Show/hide the right part of the panel")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public string Tab5Text
    {
        get { return this.defaultText; }
        set { this.defaultText = value; }
    }

    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Show/hide the right part of the panel")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public string CallsignTip
    {
        // Appended after a looked-up prefix to form the saveButton tooltip at load.
        get { return this.titleText; }
        set { this.titleText = value; }
    }

    [System.ComponentModel.Category("Design")]
    [System.ComponentModel.Description("Show/hide the right part of the panel")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    public string FrequencyTip
    {
        // Appended after a looked-up prefix to form the refreshButton tooltip at load.
        get { return this.captionText; }
        set { this.captionText = value; }
    }

    public string GetCallsign()
    {
        return this.delayedTextInput.Text;
    }

    public void SetCallsign(string value)
    {
        // A value that FwHam.ValidCallsign rejects is ignored and the previous text stays. An
        // accepted value is stored trimmed and upper-cased, so " ab1cd " becomes "AB1CD".
        if (FwHam.ValidCallsign(value))
        {
            this.delayedTextInput.Text = value.Trim().ToUpper();
        }
    }

    public string GetRstSent()
    {
        return this.rstReceived.Value;
    }

    public string GetRstReceived()
    {
        return this.rstSent.Value;
    }

    public string GetCallsignInput()
    {
        // Trimmed so that stray spaces typed around the input are not returned.
        return this.blinkingText.Text.Trim();
    }

    public string GetReceivedStat()
    {
        return this.contestControl.Received;
    }

    public string GetSentStat()
    {
        return this.contestControl.Sent;
    }

    public decimal GetFrequency()
    {
        return this.secondFrequencyInput.Value;
    }

    public decimal GetPower()
    {
        return this.frequencyInput.Value;
    }

    public string GetOperatorName()
    {
        return this.bandInput.GetValue();
    }

    public string GetQth()
    {
        return this.secondBandInput.GetValue();
    }

    public Mode GetMode()
    {
        return this.modeInput.GetValue();
    }

    public string GetContest()
    {
        return this.gridSquareInput.GetValue();
    }

    public Country GetCountry()
    {
        return this.countryInput.GetValue();
    }

    public decimal GetPowerValue()
    {
        // Returns 0 once the control is disposed or before its window handle exists, so no control
        // value is read then.
        if (IsDisposed || !IsHandleCreated) return 0;
        return this.antennaUpDown.Value;
    }

    public void SetPower(decimal value)
    {
        // The value is saved in a capture object, so the UI-thread callback can apply it after the
        // call is marshalled.
        var capture = new EnabledValueCapture();
        capture.owner = this;
        capture.savedValue = value;
        // Invoke needs a live window handle. Without one the call returns quietly and the value is
        // dropped.
        if (IsDisposed || !IsHandleCreated) return;
        // Invoke blocks until HandleEnabledChanged finishes on the UI thread. When called on that
        // thread it runs directly.
        Invoke(new EventHandler(capture.HandleEnabledChanged));
    }

    public decimal GetTxPower()
    {
        return this.stationSelection.TXPower;
    }

    private void OnControlLoad(object sender, EventArgs e)
    {
        // Runs outside the try block, so an exception from InitializePanel is not logged by this
        // handler.
        this.InitializePanel();
        try
        {
            // Enabled and Visible both follow RightPanelVisible, so a hidden panel cannot take
            // input either.
            this.mainTabs.Enabled = RightPanelVisible;
            this.mainTabs.Visible = RightPanelVisible;
            // Needs at least five tab pages. With fewer, indexing throws, the catch logs it, and
            // the tooltips, timers and cluster status below are left unset.
            this.mainTabs.TabPages[0].Text = Tab1Text;
            this.mainTabs.TabPages[1].Text = Tab2Text;
            this.mainTabs.TabPages[2].Text = Tab3Text;
            this.mainTabs.TabPages[3].Text = Tab4Text;
            this.mainTabs.TabPages[4].Text = Tab5Text;
            this.saveButton.ToolTipText = StringLookup.GetString(-1050788215) + CallsignTip;
            this.refreshButton.ToolTipText = StringLookup.GetString(-1050788218) + FrequencyTip;

            // Both timers get a 3000 ms (three second) interval. This only sets the period and
            // does not start either timer.
            this.statusTimer.Interval = 3000;
            this.pollTimer.Interval = 3000;
            // Keeps the control itself out of the tab order, while its child inputs can still take
            // focus.
            this.TabStop = false;
            // Shows the cluster connection status already recorded in ProgramStorage, so the
            // display matches the current state when the control appears.
            this.UpdateClusterStatus(ProgramStorage.ClusterConnectionStatus);
        }
        catch (Exception ex)
        {
            // Any failure in the setup steps above is logged to file, and the rest of the setup
            // after the failing step is skipped.
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050795671), StringLookup.GetString(-1050788104));
        }
    }
}
