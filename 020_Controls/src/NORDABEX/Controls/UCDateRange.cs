/*
 * A WinForms user control for picking an optional date range: a caption label above two date
 * pickers, each with its own check box. On Load the pickers' ValueChanged events are forwarded as
 * one ValueChangedEvent, and both pickers are then cleared. Clear and SetValue run their work on
 * the UI thread through Invoke and do nothing until the control's handle exists. The From, To,
 * FromTime and ToTime properties return a date only while the matching picker is checked, and To
 * is clamped so it never falls before From. Exceptions are logged rather than rethrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    public class UCDateRange : NORDABEXControlBase
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);

        public UCDateRange()
        {
            InitializeComponent();
        }

        public event ValueChangedHandler ValueChangedEvent;

        private void UCDateRange_Load(object sender, EventArgs e)
        {
            try
            {
                // Clear runs after the handlers are attached, so any ValueChanged the reset raises
                // is forwarded through ValueChangedEvent.
                dateTimePickerFrom.ValueChanged += ValueChanged;
                dateTimePickerTo.ValueChanged += ValueChanged;
                Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "UCDateRange.UCDateRange_Load", "Controls/UCDateRange.cs");
            }
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            // Notifications that arrive after disposal or before the handle exists are dropped;
            // subscribers receive null, not EventArgs.Empty, as the event arguments.
            if (IsDisposed || !IsHandleCreated) return;
            if (ValueChangedEvent != null) ValueChangedEvent(this, null);
        }

        /// <summary>
        /// Designer snap lines align to the caption label.
        /// </summary>
        protected override Control SnapLineControl
        {
            get { return labelDescription; }
        }

        public string Description
        {
            get { return labelDescription.Text; }
            set { labelDescription.Text = value; }
        }

        public bool FromChecked
        {
            get { return dateTimePickerFrom.Checked; }
            set { dateTimePickerFrom.Checked = value; }
        }

        public bool ToChecked
        {
            get { return dateTimePickerTo.Checked; }
            set { dateTimePickerTo.Checked = value; }
        }

        public void Clear()
        {
            if (IsDisposed || !IsHandleCreated) return;
            try
            {
                Invoke(new EventHandler(DoClear));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "UCDateRange.Clear", "Controls/UCDateRange.cs");
            }
        }

        /// <summary>
        /// Both pickers get the same bounds. MinDate is set before MaxDate, so a new lower bound
        /// above the current MaxDate makes the first assignment throw; the exception is logged and
        /// the remaining bounds are left unchanged.
        /// </summary>
        public void SetLimits(DateTime from, DateTime to)
        {
            try
            {
                dateTimePickerFrom.MinDate = from;
                dateTimePickerFrom.MaxDate = to;
                dateTimePickerTo.MinDate = from;
                dateTimePickerTo.MaxDate = to;
            }
            catch
            {
                LogWriter.Write("Invalid datetimes from : " + from.ToString() + " to: " + to.ToString(), LogWriter.Level.ERROR);
            }
        }

        /// <summary>
        /// A supplied date always leaves its picker checked, so the flags only matter for a null
        /// date, which resets that picker to today's UTC date. For example, SetValue(null, d) gives
        /// From = today, unchecked, and To = d, checked.
        /// </summary>
        public void SetValue(DateTime? from = null, DateTime? to = null, bool fromChecked = false, bool toChecked = false)
        {
            if (IsDisposed || !IsHandleCreated) return;
            try
            {
                Invoke(new EventHandler((o, e) =>
                {
                    if (from.HasValue)
                    {
                        try
                        {
                            // SpecifyKind only relabels the Kind without converting the time, and
                            // .Date drops the time of day. The catch handles dates outside the
                            // picker's limits by falling back to MinDate; To falls back to MaxDate
                            // instead.
                            dateTimePickerFrom.Value = DateTime.SpecifyKind(from.Value, DateTimeKind.Utc).Date;
                        }
                        catch { dateTimePickerFrom.Value = dateTimePickerFrom.MinDate.Date; }
                        finally { dateTimePickerFrom.Checked = true; }
                    }
                    else
                    {
                        dateTimePickerFrom.Value = DateTime.UtcNow.Date;
                        dateTimePickerFrom.Checked = fromChecked;
                    }

                    if (to.HasValue)
                    {
                        try
                        {
                            dateTimePickerTo.Value = DateTime.SpecifyKind(to.Value, DateTimeKind.Utc).Date;
                        }
                        catch { dateTimePickerTo.Value = dateTimePickerTo.MaxDate.Date; }
                        finally { dateTimePickerTo.Checked = true; }
                    }
                    else
                    {
                        dateTimePickerTo.Value = DateTime.UtcNow.Date;
                        dateTimePickerTo.Checked = toChecked;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "UCDateRange.SetValue", "Controls/UCDateRange.cs");
            }
        }

        /// <summary>
        /// From and FromTime both return the picked date at midnight, marked as UTC.
        /// </summary>
        public DateTime? From
        {
            get
            {
                if (dateTimePickerFrom.Checked)
                {
                    return DateTime.SpecifyKind(dateTimePickerFrom.Value.Date, DateTimeKind.Utc).Date;
                }
                else return null;
            }
        }

        public DateTime? FromTime
        {
            get
            {
                if (dateTimePickerFrom.Checked)
                {
                    return DateTime.SpecifyKind(dateTimePickerFrom.Value.Date, DateTimeKind.Utc).Date;
                }
                else return null;
            }
        }

        /// <summary>
        /// When both pickers are checked and To is earlier than From, From's date is returned, so
        /// callers never see a reversed range. For example, From 10 Mar and To 5 Mar give To = 10
        /// Mar.
        /// </summary>
        public DateTime? To
        {
            get
            {
                if (dateTimePickerTo.Checked)
                {
                    return (dateTimePickerFrom.Checked && dateTimePickerTo.Value.Date < (dateTimePickerFrom.Value.Date)) ? DateTime.SpecifyKind(dateTimePickerFrom.Value, DateTimeKind.Utc).Date : DateTime.SpecifyKind(dateTimePickerTo.Value, DateTimeKind.Utc).Date;
                }
                else return null;
            }
        }

        /// <summary>
        /// This uses the same clamp as To, then adds 23:59:59 to mark the end of that day, so To =
        /// 5 Mar gives 5 Mar 23:59:59. This makes the value usable as an inclusive upper bound.
        /// </summary>
        public DateTime? ToTime
        {
            get
            {
                if (dateTimePickerTo.Checked)
                {
                    if (dateTimePickerFrom.Checked && dateTimePickerTo.Value.Date < dateTimePickerFrom.Value.Date)
                        return DateTime.SpecifyKind(dateTimePickerFrom.Value, DateTimeKind.Utc).Date.Date.Add(new TimeSpan(23, 59, 59));
                    else
                        return DateTime.SpecifyKind(dateTimePickerTo.Value, DateTimeKind.Utc).Date.Date.Add(new TimeSpan(23, 59, 59));
                }
                else return null;
            }
        }

        /// <summary>
        /// The handlers are detached before base disposal, and any failure while detaching is
        /// ignored.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                dateTimePickerFrom.ValueChanged -= ValueChanged;
                dateTimePickerTo.ValueChanged -= ValueChanged;
            }
            catch { }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components;
        private Label labelDescription;
        private DateTimePicker dateTimePickerFrom;
        private Label labelFrom;
        private Label labelTo;
        private DateTimePicker dateTimePickerTo;

        #region Component Designer generated code

        /// <summary>
        /// Builds a fixed 204x81 layout in which both pickers start unchecked, show a check box and
        /// share the same minimum date.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDescription = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.labelFrom = new System.Windows.Forms.Label();
            this.labelTo = new System.Windows.Forms.Label();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.BackColor = System.Drawing.Color.Silver;
            this.labelDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDescription.Location = new System.Drawing.Point(0, 0);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(204, 17);
            this.labelDescription.TabIndex = 1;
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Checked = false;
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFrom.Location = new System.Drawing.Point(50, 23);
            this.dateTimePickerFrom.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.ShowCheckBox = true;
            this.dateTimePickerFrom.Size = new System.Drawing.Size(150, 22);
            this.dateTimePickerFrom.TabIndex = 0;
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(3, 29);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(34, 14);
            this.labelFrom.TabIndex = 3;
            this.labelFrom.Text = "From";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(3, 59);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(22, 14);
            this.labelTo.TabIndex = 5;
            this.labelTo.Text = "To";
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Checked = false;
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTo.Location = new System.Drawing.Point(50, 53);
            this.dateTimePickerTo.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.ShowCheckBox = true;
            this.dateTimePickerTo.Size = new System.Drawing.Size(150, 22);
            this.dateTimePickerTo.TabIndex = 1;
            // 
            // UCDateRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.dateTimePickerTo);
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.dateTimePickerFrom);
            this.MaximumSize = new System.Drawing.Size(204, 81);
            this.MinimumSize = new System.Drawing.Size(204, 81);
            this.Name = "UCDateRange";
            this.Size = new System.Drawing.Size(204, 81);
            this.Load += new System.EventHandler(this.UCDateRange_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs on the UI thread through Clear's Invoke. Unlike SetValue, it keeps the current time
        /// of day. Both pickers end up unchecked, so From and To read null afterwards.
        /// </summary>
        private void DoClear(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.UtcNow;
            dateTimePickerFrom.Checked = false;
            dateTimePickerTo.Value = DateTime.UtcNow;
            dateTimePickerTo.Checked = false;
        }

        #endregion

        #endregion Component Designer generated code
    }
}
