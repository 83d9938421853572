/*
 * Shows a date/time picker that follows the current UTC time on each tick of CoreTimer. A lock
 * button freezes the picker so the user can pick a date by hand. Ticks are marshalled to the UI
 * thread with Invoke before Tick writes the picker. Pressing the lock button runs OnLkYes, which
 * sets _lock and leaves live mode. Edits then reach DateChangedEvent either 3 seconds after the
 * last change, through _then, or on focus loss when TimedUpdate is off. The event fires only when
 * the picked date differs from today's UTC date.
 */
namespace NORDABEX.Controls
{
  using static NORDABEX.Common.Constants;
  using NORDABEX.Framework;
  using NORDABEX.Logger;
  using System;
  using System.ComponentModel;
  using System.Timers;
  using System.Windows.Forms;

  public class UCClock : NORDABEXControlBase
  {
    #region Variables
    private bool _ro;
    private bool _lock;
    private bool _lockSoft;
    private bool _runningTimer;
    /// <summary>
    /// Debounce timer for timed updates: each edit restarts it and OnThenTick stops it when it
    /// fires, so a burst of edits yields one report.
    /// </summary>
    private System.Windows.Forms.Timer _then = new System.Windows.Forms.Timer();
    /// <summary>
    /// Backs TimedUpdate; true by default, so edits are reported after the pause rather than on
    /// focus loss.
    /// </summary>
    private bool _tDate = true;
    #endregion

    #region Delegates
    public delegate void DateChangedHandler(DateTime t);
    #endregion

    #region Events
    public event DateChangedHandler DateChangedEvent;
    #endregion

    #region Constructors
    public UCClock()
    {
      InitializeComponent();
      CoreTimer.SynchronizingObject = this;
      // The pause in milliseconds after the last edit before the new date is reported.
      _then.Interval = 3000;
    }
    #endregion

    #region Properties
    /// <summary>
    /// Set only when the user edits with TimedUpdate off; OnClockLostFocus reads it to decide
    /// whether to report, then clears it.
    /// </summary>
    private bool _dataUpdated;
    
    public bool DataUpdated
    {
      get { return _dataUpdated; }
    }
    
    private void SetDataUpdatedValue(bool v)
    {
      _dataUpdated = v;
    }

    /// <summary>
    /// True is live mode: the picker is disabled and out of the tab order while Tick keeps
    /// overwriting it, and false frees it for editing. Entering live mode cancels a pending timed
    /// update, and every change clears the edit flag.
    /// </summary>
    public bool RunningTimer
    {
      get { return _runningTimer; }
      set
      {
        _runningTimer = value;
        if (_runningTimer && _tDate) _then.Stop();
        clock.Enabled = !_runningTimer;
        TabStop = !_runningTimer;
        SetDataUpdatedValue(false);
      }
    }
    public void ResetUpdated()
    {
      SetDataUpdatedValue(false);
    }
    [Category("Appearance")]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public bool TimedUpdate
    {
      get { return _tDate; }
      set { _tDate = value; }
    }

    /// <summary>
    /// When the value was edited without the timed update,
    /// losing focus pushes the changed date through.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClockLostFocus(object sender, EventArgs e)
    {
      try
      {
        // Only an edit made with TimedUpdate off sets DataUpdated, so focus loss after timed edits
        // or ticks reports nothing.
        if (DataUpdated)
        {
          // if the date has changed.
          if (DateTime.SpecifyKind(clock.Value, DateTimeKind.Utc).Date != DateTime.UtcNow.Date)
          {
            DateChangedEvent?.Invoke(DateTime.SpecifyKind(clock.Value, DateTimeKind.Utc).Date);
          }
        }
      }
      finally
      {
        // Cleared in finally so an exception from a subscriber does not leave the edit pending for
        // the next focus loss.
        SetDataUpdatedValue(false);
      }
    }

    /// <summary>
    /// This Timer event is for the 3 seconds soft lock.
    /// It fires 3 seconds after the last edit of the value.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnThenTick(object sender, EventArgs e)
    {
      try
      {
        // Stopped first so it fires once per burst: edits at 0 s and 2 s restart it twice, and it
        // fires once at 5 s.
        _then.Stop();
        // SpecifyKind only relabels the value as UTC without shifting it, so this compares the
        // picked calendar day with today's UTC day; picking today reports nothing.
        if (DateTime.SpecifyKind(clock.Value, DateTimeKind.Utc).Date != DateTime.UtcNow.Date)
        {
          DateChangedEvent?.Invoke(DateTime.SpecifyKind(clock.Value, DateTimeKind.Utc).Date);
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Event, "OnThenTick", Company.WriteLog, 125);
      }
      finally
      {
        SetDataUpdatedValue(false);
      }
    }

    private void OnUCClockLoad(object sender, EventArgs e)
    {
      // Handlers are hooked here and unhooked in OnHandleDestroyed.
      CoreTimer.Elapsed += OnCoreTimerElapsed;
      clock.ValueChanged += OnClockValueChanged;
      _then.Tick += OnThenTick;
      clock.LostFocus += OnClockLostFocus;
      // Set last, so live mode starts only once every handler is in place.
      RunningTimer = true;
    }
    protected override void OnHandleDestroyed(EventArgs e)
    {
      try
      {
        SetDataUpdatedValue(false);
        CoreTimer.Elapsed -= OnCoreTimerElapsed;
        clock.ValueChanged -= OnClockValueChanged;
        _then.Tick -= OnThenTick;
        clock.LostFocus -= OnClockLostFocus;
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Event, "OnHandleDestroyed", Company.WriteLog, 165);
      }
      base.OnHandleDestroyed(e);
    }
    /// <summary>
    /// With the timed update the change fires 3 seconds later, otherwise when the control loses focus.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClockValueChanged(object sender, EventArgs e)
    {
      try
      {
        // In live mode changes come from Tick or the Text setters; a date other than today is
        // reported at once.
        if (RunningTimer)
        {
          if (DateTime.SpecifyKind(clock.Value, DateTimeKind.Utc).Date != DateTime.UtcNow.Date)
          {
            DateChangedEvent?.Invoke(DateTime.SpecifyKind(clock.Value, DateTimeKind.Utc).Date);
          }
        }
        else
        {
          // timed update set.. then we restart the 3 seconds timer.. and move on..
          if (_tDate)
          {
            // Stop then Start restarts the full 3000 ms interval from this edit.
            _then.Stop();
            _then.Start();
            SetDataUpdatedValue(false);
          }
          else
            SetDataUpdatedValue(true);
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Event, "OnClockValueChanged", Company.WriteLog, 202);
      }
    }
    private void OnCoreTimerElapsed(object sender, ElapsedEventArgs e)
    {
      // Skips the work when the picker is frozen or the control has no window handle, which Invoke
      // needs.
      if (!RunningTimer || IsDisposed || !IsHandleCreated) return;

      try
      {
        // Invoke blocks until Tick has run on the UI thread; any exception, such as the handle
        // going away after the check, is dropped so the timer thread carries on.
        Invoke(new EventHandler(Tick));
      }
      catch { }
    }
    #endregion
    protected override Control SnapLineControl => clock;

    #region Public Properties
    public DateTimePicker Clock
    {
      get { return clock; }
    }

    /// <summary>
    /// Read-only hides the lock button and unchecks it; that reaches SetOn through OnLkYes only if
    /// the button was checked.
    /// </summary>
    public bool Ro
    {
      get { return _ro; }
      set
      {
        _ro = value;
        ucLocked1.Visible = !value;
        if (_ro) Lock = false;
      }
    }

    public DateTimePickerFormat Format
    {
      get { return clock.Format; }
      set
      {
        clock.Format = value;
        PerformLayout();
      }
    }

    public bool Lock
    {
      get { return _lock; }
      // Only sets the button; _lock itself changes in OnLkYes through CheckedChanged, so setting
      // the current value again does nothing.
      set { ucLocked1.Checked = value; }
    }

    public bool SoftLock
    {
      get { return _lockSoft; }
      // Checking the button also locks through OnLkYes; SetOn later clears _lockSoft together with
      // _lock.
      set
      {
        _lockSoft = value;
        ucLocked1.Checked = value;
      }
    }

    public bool ShowUpDown
    {
      get { return clock.ShowUpDown; }
      set
      {
        clock.ShowUpDown = value;
        PerformLayout();
      }
    }

    public bool ShowCheckBox
    {
      get { return clock.ShowCheckBox; }
      set
      {
        clock.ShowCheckBox = value;
        PerformLayout();
      }
    }
    public DateTime Value
    {
      get { return DateTime.SpecifyKind(clock.Value, DateTimeKind.Utc); }
      // Ignored while locked. Otherwise it leaves live mode first, so the next Tick does not
      // overwrite the new value.
      set
      {
        if (!_lock)
        {
          SuspendLayout();
          RunningTimer = false;
          clock.Value = DateTime.SpecifyKind(value, DateTimeKind.Utc);
          ResumeLayout();
        }
      }
    }

    /// <summary>
    /// Can set to short / Time format 
    /// the text is read and written in a fixed format depending on the picker format.
    /// </summary>
    public override string Text
    {
      get
      {
        // Long and Short both read as yyyy-MM-dd and Time as HH:mm; any other format reads as an
        // empty string.
        switch (clock.Format)
        {
          case DateTimePickerFormat.Long:
          case DateTimePickerFormat.Short:
            return clock.Value.ToString("yyyy-MM-dd");

          case DateTimePickerFormat.Time:
            return clock.Value.ToString("HH:mm");
        }
        return string.Empty;
      }
      set
      {
        // Null or empty text, and formats other than Long, Short and Time, leave the picker
        // unchanged; unlike Value, neither the lock nor live mode is checked.
        if (string.IsNullOrEmpty(value)) return;

        switch (clock.Format)
        {
          case DateTimePickerFormat.Long:
          case DateTimePickerFormat.Short:
            clock.Value = FwDateTime.StringToDate(value, "yyyy-MM-dd");
            break;

          case DateTimePickerFormat.Time:
            clock.Value = FwDateTime.StringToDate(value, "HH:mm");
            break;
        }
      }
    }
    /// <summary>
    /// Same reading and writing rules as Text.
    /// </summary>
    public string StringValue
    {
      get
      {
        switch (clock.Format)
        {
          case DateTimePickerFormat.Long:
          case DateTimePickerFormat.Short:
            return clock.Value.ToString("yyyy-MM-dd");

          case DateTimePickerFormat.Time:
            return clock.Value.ToString("HH:mm");
        }
        return string.Empty;
      }
      set
      {
        if (string.IsNullOrEmpty(value)) return;
        switch (clock.Format)
        {
          case DateTimePickerFormat.Long:
          case DateTimePickerFormat.Short:
            clock.Value = FwDateTime.StringToDate(value, "yyyy-MM-dd");
            break;

          case DateTimePickerFormat.Time:
            clock.Value = FwDateTime.StringToDate(value, "HH:mm");
            break;
        }
      }
    }
    #endregion

    #region Handlers
    private void OnLkYes(object sender, EventArgs e)
    {
      try
      {
        // Checked means locked: SetOff frees the picker for editing, and unchecking returns to
        // live mode.
        if (ucLocked1.Checked)
          SetOff();
        else
          SetOn();
      }
      catch { }
    }

    private void SetOff()
    {
      try
      {
        _lock = true;
        RunningTimer = false;
      }
      catch (Exception)
      { }
    }

    private void SetOn()
    {
      try
      {
        _lock = false;
        _lockSoft = false;
        RunningTimer = true;
      }
      catch (Exception)
      { }
    }
    #endregion Methods
    /// <summary>
    /// The visual studio supplied codeblock
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private IContainer components;
    /// <summary>
    /// The picker fills the control and the fixed 22 by 22 lock button is docked to its right.
    /// </summary>
    private UCLockButton ucLocked1;
    private UCDateTimePicker clock;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCClock));
      this.ucLocked1 = new UCLockButton();
      this.clock = new UCDateTimePicker();
      this.SuspendLayout();

      //
      // ucLocked1
      //
      this.ucLocked1.Appearance = System.Windows.Forms.Appearance.Button;
      this.ucLocked1.AutoSize = true;
      this.ucLocked1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucLocked1.BackgroundImage")));
      this.ucLocked1.BackgroundImageLayout = ImageLayout.Zoom;
      this.ucLocked1.ControlName = string.Empty;
      this.ucLocked1.Dock = DockStyle.Right;
      this.ucLocked1.Location = new System.Drawing.Point(112, 0);
      this.ucLocked1.Margin = new Padding(0);
      this.ucLocked1.MaximumSize = new System.Drawing.Size(22, 22);
      this.ucLocked1.MinimumSize = new System.Drawing.Size(22, 22);
      this.ucLocked1.Name = "ucLocked1";
      this.ucLocked1.Size = new System.Drawing.Size(22, 22);
      this.ucLocked1.TabIndex = 1;
      this.ucLocked1.TabStop = false;
      this.ucLocked1.UseVisualStyleBackColor = true;
      this.ucLocked1.CheckedChanged += new EventHandler(this.OnLkYes);

      //
      // clock
      //
      this.clock.Dock = DockStyle.Fill;
      this.clock.Format = DateTimePickerFormat.Short;
      this.clock.Location = new System.Drawing.Point(0, 0);
      this.clock.Margin = new Padding(0);
      this.clock.MinimumSize = new System.Drawing.Size(67, 21);
      this.clock.Name = "clock";
      this.clock.ShowUpDown = true;
      this.clock.Size = new System.Drawing.Size(112, 22);
      this.clock.TabIndex = 0;
      // 
      // UCClock
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.clock);
      this.Controls.Add(this.ucLocked1);
      this.Margin = new Padding(0);
      this.MinimumSize = new System.Drawing.Size(134, 24);
      this.Name = "UCClock";
      this.Size = new System.Drawing.Size(134, 24);
      this.Load += this.OnUCClockLoad;
      this.ResumeLayout(false);
      this.PerformLayout();
    }



    private void Tick(object sender, EventArgs e)
    {
      if (clock.Value.Date != DateTime.UtcNow.Date)
      {
        // In Short format a day change snaps the picker to midnight UTC and reports the new date.
        // The write raises ValueChanged, which finds the date equal to today and stays quiet.
        if (clock.Format == DateTimePickerFormat.Short) // dated field..
        {
          clock.Value = DateTime.UtcNow.Date;
          DateChangedEvent?.Invoke(DateTime.SpecifyKind(clock.Value, DateTimeKind.Utc).Date);
          return;
        }
      }
      // Other formats, and Short on the same day, simply follow the current UTC time.
      clock.Value = DateTime.UtcNow;
    }


    #endregion

  }
}
