/*
 * Shows a horizontal pair of checkable date pickers labelled From and To, and exposes them as
 * nullable UTC-kind dates, where an unchecked picker yields null. On Load, both pickers'
 * ValueChanged events are routed to one handler that raises ValueChangedEvent, and then Clear
 * resets both pickers to today and unchecked. Clear and SetValue run their writes on the UI thread
 * through Invoke, and they do nothing before the handle exists or after disposal. To and ToTime
 * never return a day earlier than a checked From day, and ToTime extends the end day to 23:59:59.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Logger;
namespace NORDABEX.Controls
{
    ///THIS CONTROL SHOULD ALWAYS RETURN FROM DATE AND SHOULD TO DATE 

    public class UCDateRangeH : NORDABEXControlBase
    {
        /// <summary>
        /// Value changed event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The System.EventArgs instance containing the event data.</param>
        public delegate void ValueChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// Occurs when value changed.
        /// </summary>
        public event ValueChangedHandler ValueChangedEvent;

        System.ComponentModel.IContainer components;
        System.Windows.Forms.DateTimePicker dtpStart;
        System.Windows.Forms.Label lblFromLabel;
        System.Windows.Forms.Label lblToLabel;
        System.Windows.Forms.DateTimePicker dtpEnd;

        /// <summary>
        /// Initializes a new instance of the <see cref="UCDateRangeH" /> class.
        /// </summary>
        public UCDateRangeH()
        {
            InitializeComponent();
        }

        private void UCDateRangeH_Load(object sender, EventArgs e)
        {
            try
            {
                this.dtpStart.ValueChanged += DateTimePicker_ValueChanged;
                this.dtpEnd.ValueChanged += DateTimePicker_ValueChanged;
                // Clear runs after the subscriptions, so the values it sets can already raise
                // ValueChangedEvent to attached listeners.
                this.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.All, "UCDateRangeH_Load", "NORDABEX.Controls.UCDateRangeH.cs", 32);
            }
        }

        private void DateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Picker events that arrive before the handle exists or after disposal are not
            // forwarded to listeners.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            // The sender is this control rather than the picker that changed, and the event args
            // are null, so handlers must not dereference e.
            ValueChangedEvent?.Invoke(this, null);
        }

        /// <summary>
        /// Unchecking the start picker makes From and FromTime return null, and it stops To and
        /// ToTime from clamping against the start day.
        /// </summary>
        public bool FromChecked
        {
            get { return dtpStart.Checked; }
            set { dtpStart.Checked = value; }
        }

        public bool ToChecked
        {
            get { return dtpEnd.Checked; }
            set { dtpEnd.Checked = value; }
        }

        /// <summary>
        /// Invoke runs ClearValues synchronously on the handle's owning thread, so callers on other
        /// threads can use Clear; exceptions, including those from Invoke itself, are logged and
        /// not rethrown.
        /// </summary>
        public void Clear()
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                this.Invoke(new EventHandler(ClearValues));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Clear", "NORDABEX.Controls.UCDateRangeH.cs", 108);
            }
        }

        /// <summary>
        /// Each Value is set before its Checked flag is cleared, so both pickers end up unchecked;
        /// the time of day that is stored is later stripped by the getters.
        /// </summary>
        private void ClearValues(object sender, EventArgs e)
        {
            this.dtpStart.Value = System.DateTime.UtcNow;
            this.dtpStart.Checked = false;
            this.dtpEnd.Value = System.DateTime.UtcNow;
            this.dtpEnd.Checked = false;
        }

        /// <summary>
        /// Method used to set the min and max dates of the controls
        /// Do not parse Dates with .DATE
        /// </summary>
        /// <param name="minDate">The minimum date.</param>
        /// <param name="maxDate">The maximum date.</param>
        public void SetLimits(DateTime minDate, DateTime maxDate)
        {
            try
            {
                // DateTimePicker throws if MinDate is set above the current MaxDate, so the order
                // matters; if the new range lies entirely beyond the old MaxDate, the first
                // assignment fails, the catch logs both bounds, and the remaining limits stay
                // unchanged.
                this.dtpStart.MinDate = minDate;
                this.dtpStart.MaxDate = maxDate;
                this.dtpEnd.MinDate = minDate;
                this.dtpEnd.MaxDate = maxDate;
            }
            catch
            {
                LogWriter.Write("SetLimits: Minimun Date:" + minDate.ToString() + " Maximum date:" + maxDate.ToString(), LogWriter.Level.Error, false, string.Empty, LogWriter.LogTarget.All, "NORDABEX.Controls.UCDateRangeH.SetLimits", "NORDABEX.Controls.UCDateRangeH.cs", 128);
            }
        }


        /// <summary>
        /// A non-null date always checks its picker whatever fromChecked or toChecked say; those
        /// flags apply only when the date is null, in which case the picker shows today.
        /// </summary>
        public void SetValue(DateTime? from = null, DateTime? to = null, bool fromChecked = false, bool toChecked = false)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                // SetValues is a local function that captures the parameters and runs
                // synchronously on the UI thread through Invoke.
                this.Invoke(new EventHandler(SetValues));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.All, "SetValue", "NORDABEX.Controls.UCDateRangeH.cs", 195);
            }

            void SetValues(object sender, EventArgs e)
            {
                if (from != null)
                {
                    try
                    {
                        // A date outside MinDate..MaxDate makes the Value setter throw, and the
                        // catch falls back to the start picker's MinDate; finally still checks the
                        // picker, so a from value earlier than a 1900 minimum becomes the minimum
                        // day, checked.
                        this.dtpStart.Value = DateTime.SpecifyKind((DateTime)from, DateTimeKind.Utc).Date;
                    }
                    catch
                    {
                        this.dtpStart.Value = this.dtpStart.MinDate.Date;
                    }
                    finally
                    {
                        this.dtpStart.Checked = true;
                    }
                }
                else
                {
                    this.dtpStart.Value = DateTime.UtcNow.Date;
                    this.dtpStart.Checked = fromChecked;
                }


                if (to != null)
                {
                    try
                    {
                        this.dtpEnd.Value = DateTime.SpecifyKind((DateTime)to, DateTimeKind.Utc).Date;
                    }
                    catch
                    {
                        // The end picker falls back to MaxDate instead, so an out-of-range to
                        // value lands on the upper limit.
                        this.dtpEnd.Value = this.dtpEnd.MaxDate.Date;
                    }
                    finally
                    {
                        this.dtpEnd.Checked = true;
                    }
                }
                else
                {
                    this.dtpEnd.Value = DateTime.UtcNow.Date;
                    this.dtpEnd.Checked = toChecked;
                }
            }
        }

        /// <summary>
        /// Gets from.
        /// </summary>
        /// <value>
        /// From.
        /// </value>
        public DateTime? From
        {
            get
            {
                // SpecifyKind only relabels the kind as Utc and does not convert the clock time,
                // so a picked day comes back as that same day at 00:00.
                if (this.dtpStart.Checked)
                {
                    DateTime date = this.dtpStart.Value;
                    date = DateTime.SpecifyKind(date.Date, DateTimeKind.Utc);
                    return date.Date;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets from time.
        /// </summary>
        /// <value>
        /// From.
        /// </value>
        public DateTime? FromTime
        {
            get
            {
                // Returns the same midnight value as From; unlike ToTime, no time of day is added
                // here.
                if (this.dtpStart.Checked)
                {
                    DateTime date = this.dtpStart.Value;
                    date = DateTime.SpecifyKind(date.Date, DateTimeKind.Utc);
                    return date.Date;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets to.
        /// </summary>
        /// <value>
        /// To.
        /// </value>
        public DateTime? To
        {
            get
            {
                // When both pickers are checked and the end day precedes the start day, the start
                // day is returned instead; for example, a start on day 10 and an end on day 8
                // gives day 10.
                if (this.dtpEnd.Checked)
                {
                    if (dtpStart.Checked)
                    {
                        // The comparison uses whole days, so two values on the same day never
                        // trigger the clamp, whatever their times.
                        if (this.dtpEnd.Value.Date < this.dtpStart.Value.Date)
                        {
                            return DateTime.SpecifyKind(dtpStart.Value, DateTimeKind.Utc).Date;
                        }
                        else
                        {
                            return DateTime.SpecifyKind(dtpEnd.Value, DateTimeKind.Utc).Date;
                        }
                    }
                    else
                    {
                        return DateTime.SpecifyKind(dtpEnd.Value, DateTimeKind.Utc).Date;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gets to time.
        /// </summary>
        public DateTime? ToTime
        {
            get
            {
                // The clamping is the same as in To, then 23:59:59 is added so the end covers its
                // final day; for example, an end on day 8 with a start on day 10 gives day 10 at
                // 23:59:59.
                if (this.dtpEnd.Checked)
                {
                    DateTime date;
                    if (this.dtpStart.Checked)
                    {
                        date = this.dtpEnd.Value;
                        date = date.Date;
                        if (date < dtpStart.Value.Date)
                        {
                            date = DateTime.SpecifyKind(dtpStart.Value, DateTimeKind.Utc);
                            date = date.Date;
                            return date.Add(new TimeSpan(23, 59, 59));
                        }
                        else
                        {
                            date = DateTime.SpecifyKind(dtpEnd.Value, DateTimeKind.Utc);
                            date = date.Date;
                            date = date.Date;
                            return date.Add(new TimeSpan(23, 59, 59));
                        }
                    }
                    else
                    {
                        date = DateTime.SpecifyKind(dtpEnd.Value, DateTimeKind.Utc);
                        date = date.Date;
                        date = date.Date;
                        return date.Add(new TimeSpan(23, 59, 59));
                    }
                }
                return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            
            // Unsubscribing is wrapped in an empty catch so that Dispose always goes on to release
            // components and call the base, even when it is called with disposing false.
            try
            {
                this.dtpStart.ValueChanged -= DateTimePicker_ValueChanged;
                this.dtpEnd.ValueChanged -= DateTimePicker_ValueChanged;
            }
            catch
            {
            }

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblFromLabel = new System.Windows.Forms.Label();
            this.lblToLabel = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // dtpStart
            // 
            this.dtpStart.Checked = false;
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(50, 2);
            this.dtpStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowCheckBox = true;
            this.dtpStart.Size = new System.Drawing.Size(124, 22);
            this.dtpStart.TabIndex = 0;
            // 
            // lblFromLabel
            // 
            this.lblFromLabel.AutoSize = true;
            this.lblFromLabel.Location = new System.Drawing.Point(3, 8);
            this.lblFromLabel.Name = "lblFromLabel";
            this.lblFromLabel.Size = new System.Drawing.Size(34, 14);
            this.lblFromLabel.TabIndex = 3;
            this.lblFromLabel.Text = "From";
            // 
            // label1
            // 
            this.lblToLabel.AutoSize = true;
            this.lblToLabel.Location = new System.Drawing.Point(182, 8);
            this.lblToLabel.Name = "label1";
            this.lblToLabel.Size = new System.Drawing.Size(22, 14);
            this.lblToLabel.TabIndex = 5;
            this.lblToLabel.Text = "To";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Checked = false;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(210, 2);
            this.dtpEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowCheckBox = true;
            this.dtpEnd.Size = new System.Drawing.Size(124, 22);
            this.dtpEnd.TabIndex = 1;
            // 
            // NORDABEX.Controls.UCDateRangeH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblToLabel);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lblFromLabel);
            this.Controls.Add(this.dtpStart);
            this.Name = "UCDateRangeH";
            this.Size = new System.Drawing.Size(337, 26);
            this.Load += new System.EventHandler(this.UCDateRangeH_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
