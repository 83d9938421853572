/*
 * Shows the program scheduler's items as a one-column list, sorted by next run time and colored by
 * schedule kind. On load the control subscribes to the storage's scheduler-updated notification
 * and fills the list. Each later notification is marshalled onto the UI thread through Invoke and
 * rebuilds the whole list. The subscription is removed when the window handle is destroyed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE.Configuration;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Common;

namespace NORDABEX.Controls
{
    public class UCSchedulerControl : NORDABEXControlBase
    {
        public UCSchedulerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// شروع لود
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucSchedulerControl1_Load(object sender, EventArgs e)
        {
            try
            {
                // Paired with the removal in OnHandleDestroyed; without that removal the
                // notification would keep reaching a control whose handle is gone.
                ProgramStorage.SchedulerUpdatedEvent += ProgramStorage_SchedulerUpdatedEvent;

                // This resolves to the private parameterless Update below, which hides the
                // inherited Control.Update, so it rebuilds the list rather than repainting.
                Update();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// لغو ثبت رویداد هنگام از بین رفتن دستگیره
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                ProgramStorage.SchedulerUpdatedEvent -= ProgramStorage_SchedulerUpdatedEvent;
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }

            // The handler is detached before the base call, so no notification is handled during
            // the base teardown.
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// در زمان اپدیت شدن حافظه
        /// </summary>
        private void ProgramStorage_SchedulerUpdatedEvent()
        {
            // Invoke needs a live handle, so the call is skipped when the control is disposed, not
            // placed on a form, or neither the control nor its form has a handle yet.
            if (IsDisposed || (FindForm() == null) || (!IsHandleCreated && !FindForm().IsHandleCreated))
                return;

            try
            {
                // Invoke runs the wrapper on the UI thread and blocks the notifying thread until
                // the list is rebuilt; any failure here is only logged.
                Invoke(new EventHandler(ProgramStorage_SchedulerUpdatedEvent__));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// به روز رسانی
        /// </summary>
        private void Update()
        {
            try
            {
                // Layout stays suspended while every row is recreated, and the finally block
                // resumes it even if the loop throws.
                SuspendLayout();

                Clear();

                // The ToList snapshot is sorted by NextRun ascending, so an item due at 09:00 is
                // listed above one due at 10:00.
                foreach (ScheduleItem item in ProgramStorage.ProgramScheduler.ScheduleItems.OrderBy(itm => itm.NextRun).ToList())
                {
                    ListViewItem lvi = new ListViewItem();

                    // Schedule values not named in these cases keep the ListView's default
                    // background.
                    switch (item.Schedule)
                    {
                        case NORDABEX.Common.ScheduleEnum.Unload:
                        case NORDABEX.Common.ScheduleEnum.Waiting:
                        case NORDABEX.Common.ScheduleEnum.Saving:
                            lvi.BackColor = System.Drawing.Color.White;
                            break;

                        case NORDABEX.Common.ScheduleEnum.Load:
                            lvi.BackColor = System.Drawing.Color.LightGreen;
                            break;

                        case NORDABEX.Common.ScheduleEnum.Startup:
                            lvi.BackColor = System.Drawing.Color.Orange;
                            break;

                        case NORDABEX.Common.ScheduleEnum.Timer:
                            lvi.BackColor = System.Drawing.Color.Gold;
                            break;
                    }

                    // System processes get black text and all other items get white text.
                    if (!item.SystemProcess)
                    {
                        lvi.ForeColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        lvi.ForeColor = System.Drawing.Color.Black;
                    }

                    // The item's ToString output fills the single column.
                    lvi.Text = item.ToString();

                    this.lvComments.Items.Add(lvi);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// پاک کردن عناصر
        /// </summary>
        public void Clear()
        {
            try
            {
                lvComments.Items.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// در زمان تغییر اندازه
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucSchedulerControl1_Resize(object sender, EventArgs e)
        {
            // Wired to the list's SizeChanged; the list docks Fill, so it tracks the control's
            // size and the one column always spans the full width.
            lvComments.Columns[0].Width = this.Width;
        }

        /// <summary>
        /// آزادسازی منابع کنترل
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvComments = new System.Windows.Forms.ListView();
            this.chSchedule = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvComments
            // 
            this.lvComments.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvComments.AutoArrange = false;
            this.lvComments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSchedule});
            this.lvComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvComments.FullRowSelect = true;
            this.lvComments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvComments.HoverSelection = true;
            this.lvComments.LabelWrap = false;
            this.lvComments.Location = new System.Drawing.Point(0, 0);
            this.lvComments.MultiSelect = false;
            this.lvComments.Name = "lvComments";
            this.lvComments.Size = new System.Drawing.Size(238, 232);
            this.lvComments.TabIndex = 0;
            this.lvComments.UseCompatibleStateImageBehavior = false;
            this.lvComments.View = System.Windows.Forms.View.Details;
            this.lvComments.SizeChanged += new System.EventHandler(this.ucSchedulerControl1_Resize);
            // 
            // chSchedule
            // 
            this.chSchedule.Text = "";
            this.chSchedule.Width = 250;
            // 
            // UCSchedulerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvComments);
            this.Name = "UCSchedulerControl";
            this.Size = new System.Drawing.Size(238, 232);
            this.Load += new System.EventHandler(this.ucSchedulerControl1_Load);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lvComments;
        private System.Windows.Forms.ColumnHeader chSchedule;

        /// <summary>
        /// به روز رسانی
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgramStorage_SchedulerUpdatedEvent__(object sender, EventArgs e)
        {
            // Matches the EventHandler signature that Invoke needs, ignores both arguments, and
            // simply rebuilds the list.
            Update();
        }

        #endregion
    }
}
