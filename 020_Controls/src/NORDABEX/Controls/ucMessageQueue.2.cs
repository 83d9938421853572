/*
 * An icon that stays hidden while ProgramStorage.NotificationQueue is empty and otherwise shows an
 * image chosen by ProgramStorage.MessageSeverity. Static notification and clean events are
 * subscribed in the constructor and removed when the handle is destroyed. Each event invokes
 * OnMessage on the handle's thread. Left-clicking opens or reactivates one MessageQueueForm; other
 * buttons clear the queue.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using NORDABEX.Storage;
using NORDABEX.Logger;
using NORDABEX.Common;

namespace NORDABEX.Controls
{
    public class ucMessageQueue : NORDABEXControlBase
    {
        private IContainer      components = null;
        private PictureBox      pBox;
        private ToolTip tooltip = new ToolTip();

        public ucMessageQueue()
        {
            this.InitializeComponent();
            // The static events hold this control until the handle-destroyed override removes both
            // subscriptions.
            ProgramStorage.NotificationMessageEvent +=
                new ProgramStorage.RaiseNotificationMessageHandler(this.ProgramStorage_MessageEvent);
            ProgramStorage.CleanMessageEvent +=
                new ProgramStorage.CleanMessageHandler(this.ProgramStorage_MessageEvent);

            this.tooltip.SetToolTip(this.pBox, t.ds(1388419710));
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                ProgramStorage.NotificationMessageEvent -=
                    new ProgramStorage.RaiseNotificationMessageHandler(this.ProgramStorage_MessageEvent);
                ProgramStorage.CleanMessageEvent -=
                    new ProgramStorage.CleanMessageHandler(this.ProgramStorage_MessageEvent);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }

        private void ProgramStorage_MessageEvent(bool warning) => ProgramStorage_MessageEvent(); // ProgramStorage raises it with a flag; the queue ignores it

        private void ProgramStorage_MessageEvent()
        {
            // Without a handle Invoke would fail, so events that arrive before creation or after
            // disposal are skipped.
            if (base.IsDisposed || !this.IsHandleCreated)
                return;

            try
            {
                base.Invoke(new EventHandler(this.OnMessage));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void pBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Only the first MessageQueueForm found is shown and activated; a new one is
                    // created only when none is open.
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType() == typeof(MessageQueueForm))
                        {
                            form.Show();
                            form.Activate();
                            form.TopLevel = true;
                            return;
                        }
                    }

                    MessageQueueForm form2 = new MessageQueueForm();
                    form2.Show();
                }
                else
                {
                    // Emptying the queue first means a later OnMessage hides the icon.
                    ProgramStorage.NotificationQueue.Clear();
                    ProgramStorage.CleanNotification();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// pBox starts hidden and fills a 28 by 26 control, so nothing shows until the first event
        /// finds a non-empty queue.
        /// </summary>
        private void InitializeComponent()
        {
            this.pBox     = new PictureBox();
            ((ISupportInitialize)this.pBox).BeginInit();
            this.SuspendLayout();

            this.pBox.Dock          = DockStyle.Fill;
            this.pBox.Image         = x.lo();
            this.pBox.InitialImage  = x.lo();
            this.pBox.Location      = new System.Drawing.Point(0, 0);
            this.pBox.MinimumSize   = new System.Drawing.Size(28, 26);
            this.pBox.Name          = t.ds(1388419663);
            this.pBox.Size          = new System.Drawing.Size(28, 26);
            this.pBox.SizeMode      = PictureBoxSizeMode.Zoom;
            this.pBox.TabIndex      = 0;
            this.pBox.TabStop       = false;
            this.pBox.Visible       = false;
            this.pBox.MouseClick   += new MouseEventHandler(this.pBox_MouseClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode       = AutoScaleMode.Font;
            this.Controls.Add(this.pBox);
            this.Name = t.ds(1388419597);
            this.Size = new System.Drawing.Size(28, 26);

            ((ISupportInitialize)this.pBox).EndInit();
            this.ResumeLayout(false);
        }

        private void OnMessage(object sender, EventArgs e)
        {
            this.SuspendLayout();
            if (ProgramStorage.NotificationQueue.Count == 0)
            {
                this.pBox.Visible = false;
            }
            else
            {
                this.pBox.Visible = true;
                MessageSeverityEnum severity = ProgramStorage.MessageSeverity;
                // Severity is read only when items exist. A value other than None, Warning or
                // Critic keeps whatever image was shown before, such as the initial one set in
                // InitializeComponent.
                if (severity == MessageSeverityEnum.None)
                {
                    this.pBox.Image = x.lp();
                }
                else if (severity == MessageSeverityEnum.Warning)
                {
                    this.pBox.Image = x.lm();
                }
                else if (severity == MessageSeverityEnum.Critic)
                {
                    this.pBox.Image = x.jt();
                }
            }
            this.ResumeLayout();
        }
    }
}
