/*
 * Shows recent program notifications as coloured labels in a small tool window. The form reads
 * them from a shared static queue in ProgramStorage. When the form loads, and whenever
 * ProgramStorage raises its notification event, RefreshNotifications empties that queue, drops
 * items older than an hour and adds a label for each Info, Caution or Problem item. It then calls
 * CleanNotification. The event handler is attached in the constructor and detached in FormClosing.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Logger;
using NORDABEX.Common;
using NORDABEX.Storage;
using System.Drawing;

namespace NORDABEX.Controls
{
    public class MessageQueueForm : NORDABEXFormBase
    {
        System.ComponentModel.IContainer components;
        private UCLabelContainer ucLabelContainer;

        public MessageQueueForm()
        {
            InitializeComponent();
            // The static event holds a reference to this form until FormClosing detaches the
            // handler.
            ProgramStorage.NotificationMessageEvent += new ProgramStorage.RaiseNotificationMessageHandler(ProgramStorage_RaiseNotificationEvent);
        }

        void ProgramStorage_RaiseNotificationEvent(bool sender)
        {
            RefreshNotifications();
        }

        void MessageQueueForm_Load(object sender, EventArgs e)
        {
            RefreshNotifications();
        }

        public void RefreshNotifications()
        {
            try
            {
                while (ProgramStorage.NotificationQueue.Count > 0)
                {
                    // Dequeue removes the item, so skipped or unmatched items are gone after this
                    // pass.
                    NORDABEX.BE.ProgramNotification item = ProgramStorage.NotificationQueue.Dequeue();
                    // The cutoff is one hour before UTC now; an item stamped 61 minutes ago is
                    // discarded.
                    if (item.NotificationTime < DateTime.UtcNow.AddMinutes(-60))
                        continue;

                    // Severities without a case here produce no label.
                    switch (item.MessageSeverity)
                    {
                        case MessageSeverityEnum.Info:
                            ucLabelContainer.AddLabel(item.NotificationTime.ToString("HH:mm:ss") + " - " + item.Text, Color.Green, Color.White, string.Empty);
                            break;
                        case MessageSeverityEnum.Caution:
                            ucLabelContainer.AddLabel(item.NotificationTime.ToString("HH:mm:ss") + " - " + item.Text, Color.Gold, Color.Black, string.Empty);
                            break;
                        case MessageSeverityEnum.Problem:
                            ucLabelContainer.AddLabel(item.NotificationTime.ToString("HH:mm:ss") + " - " + item.Text, Color.Red, Color.White, string.Empty);
                            break;
                    }
                }
                ProgramStorage.CleanNotification();
            }
            catch (Exception ex)
            {
                // An exception stops the drain, leaving the remaining items queued and skipping
                // CleanNotification.
                LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.File);
            }
        }

        void MessageQueueForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A new delegate instance still detaches the handler, since delegates compare by
                // target and method.
                ProgramStorage.NotificationMessageEvent -= new ProgramStorage.RaiseNotificationMessageHandler(ProgramStorage_RaiseNotificationEvent);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageQueueForm));
            this.ucLabelContainer = new UCLabelContainer();
            this.SuspendLayout();
            // 
            // ucLabelContainer
            // 
            this.ucLabelContainer.AutoScroll = true;
            this.ucLabelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLabelContainer.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.ucLabelContainer.Location = new System.Drawing.Point(0, 0);
            this.ucLabelContainer.Name = "ucLabelContainer";
            this.ucLabelContainer.Size = new System.Drawing.Size(626, 247);
            this.ucLabelContainer.TabIndex = 0;
            // 
            // MessageQueueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 247);
            this.Controls.Add(this.ucLabelContainer);
            this.Font = new System.Drawing.Font("Calibri", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MessageQueueForm";
            this.StatisticId = 60;
            this.Text = "Recent Alerts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MessageQueueForm_FormClosing);
            this.Load += new System.EventHandler(this.MessageQueueForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
