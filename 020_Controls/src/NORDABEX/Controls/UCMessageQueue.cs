/*
 * Shows an icon whose visibility and image follow the static notification queue and severity in
 * ProgramStorage. The control subscribes to ProgramStorage's notification and clean events when
 * constructed and unsubscribes when its window handle is destroyed. Both handlers hand their work
 * to the UI thread with Invoke and do nothing once the control is disposed or has no handle. A
 * left click on the icon opens or brings forward a single MessageQueueForm. Any other mouse button
 * empties the queue and calls ProgramStorage.CleanNotification.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NORDABEX.Logger;
using NORDABEX.Storage ;
using NORDABEX.Common;

namespace NORDABEX.Controls
{
    public class UCMessageQueue : NORDABEXControlBase 
    {
        private IContainer components;

        private ToolTip tt = new ToolTip(); 

        private PictureBox MessagePictureBox;

        public UCMessageQueue()
        {
            InitializeComponent();
            // These are static events, so they keep a reference to this control until
            // OnHandleDestroyed removes the handlers.
            ProgramStorage.NotificationMessageEvent += new ProgramStorage.RaiseNotificationMessageHandler(ProgramStorage_NotificationMessageEvent);
            ProgramStorage.CleanMessageEvent += new ProgramStorage.CleanMessageHandler(ProgramStorage_CleanMessageEvent);
           
            #region ToolTip

            tt.SetToolTip(MessagePictureBox , "Ολοκλήρωση Αιτήματος");
              
           #endregion
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // Removal works with newly created delegates because delegate equality compares
                // the target instance and the method.
                ProgramStorage.NotificationMessageEvent -= new ProgramStorage.RaiseNotificationMessageHandler(ProgramStorage_NotificationMessageEvent);
                ProgramStorage.CleanMessageEvent -= new ProgramStorage.CleanMessageHandler(ProgramStorage_CleanMessageEvent);
               
            }
            catch (Exception ex) { LogWriter.Write(ex , LogWriter.LogTarget.Debug , "OnHandleDestroyed" , "NORDABEX.Controls.UCMessageQueue" ); }
            base.OnHandleDestroyed(e);
        }

        private void ProgramStorage_CleanMessageEvent()
        {
            // Invoke needs a created handle, so events that arrive before the control is shown or
            // after it is disposed are dropped.
            if (this.IsDisposed || !this.IsHandleCreated)
                return;
            try
            {
                // Invoke is synchronous, so the code that raised the event waits until the UI
                // thread has hidden the icon.
                this.Invoke(new EventHandler(this.HandleCleanMessageEvent));
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.Debug, "ProgramStorage_CleanMessageEvent", "NORDABEX.Controls.UCMessageQueue"); }
        }

        private void ProgramStorage_NotificationMessageEvent(bool alarm)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
                return;
            
            try
            {
                // The UI-thread handler reads the queue and severity itself rather than using the
                // alarm argument.
                this.Invoke(new EventHandler(this.HandleNotificationMessageEvent));
            }
            catch (Exception ex) { LogWriter.Write(ex , LogWriter.LogTarget.Debug , "ProgramStorage_NotificationMessageEvent" , "NORDABEX.Controls.UCMessageQueue" );
        }
            }

        private void MessagePictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Only an exact MessageQueueForm type matches. The first match is shown and
                    // activated, and the return prevents a second form from being opened.
                    foreach (Form modelessForm in Application.OpenForms)
                    {
                        if (modelessForm.GetType() == typeof(MessageQueueForm))
                        {
                            modelessForm.Show();
                            modelessForm.Activate();
                            modelessForm.TopLevel = true;
                            return;
                        }
                    }
                    MessageQueueForm mf = new MessageQueueForm();
                    mf.Show();
                   
                }
                else
                {
                    // The queue is emptied before CleanNotification is called.
                    ProgramStorage.NotificationQueue.Clear();
                    ProgramStorage.CleanNotification();
                }
            }
            catch (Exception ex) { LogWriter.Write(ex , LogWriter.LogTarget.Debug , "MessagePictureBox_MouseClick" , "NORDABEX.Controls.UCMessageQueue"); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MessagePictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.MessagePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MessagePictureBox
            // 
            this.MessagePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessagePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessagePictureBox.Image = global::NORDABEX.Controls.UIManager.GetEmbeddeResourceImage("Success.ico");
            this.MessagePictureBox.InitialImage = global::NORDABEX.Controls.UIManager.GetEmbeddeResourceImage("Information.ico");
            this.MessagePictureBox.Location = new System.Drawing.Point(0, 0);
            this.MessagePictureBox.MinimumSize = new System.Drawing.Size(33, 28);
            this.MessagePictureBox.Name = "MessagePictureBox";
            this.MessagePictureBox.Size = new System.Drawing.Size(33, 28);
            this.MessagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MessagePictureBox.TabIndex = 0;
            this.MessagePictureBox.TabStop = false;
            this.MessagePictureBox.Visible = false;
            this.MessagePictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MessagePictureBox_MouseClick);
            // 
            // UCMessageQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MessagePictureBox);
            this.Name = "UCMessageQueue";
            this.Size = new System.Drawing.Size(33, 28);
            ((System.ComponentModel.ISupportInitialize)(this.MessagePictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        private void HandleCleanMessageEvent(object sender, EventArgs a)
        {
            this.SuspendLayout();
            // The icon is hidden whatever the queue still holds.
            MessagePictureBox.Visible = false;
            this.ResumeLayout();
        }

        private void HandleNotificationMessageEvent(object sender, EventArgs e)
        {
                this.SuspendLayout();
                // An empty queue hides the icon. Otherwise the icon is shown and its image is
                // chosen from the single shared severity, for example Warning loads warning.ico.
                if (ProgramStorage.NotificationQueue.Count == 0)
                {
                    MessagePictureBox.Visible = false  ;
                }
                else
                {
                    MessagePictureBox.Visible = true;

                    // A severity other than the three listed leaves the previous image in place.
                    switch (ProgramStorage.MessageSeverity)
                    {
                        case MessageSeverityEnum.Information:
                            MessagePictureBox.Image = global::NORDABEX.Controls.UIManager.GetEmbeddeResourceImage("Success.ico");
                            break;
                        case MessageSeverityEnum.Warning:
                            MessagePictureBox.Image = global::NORDABEX.Controls.UIManager.GetEmbeddeResourceImage("warning.ico");
                            break;
                        case MessageSeverityEnum.Error:
                            MessagePictureBox.Image = global::NORDABEX.Controls .UIManager.GetEmbeddeResourceImage("Error.ico") ;
                            break;
                       
                    }
                }
                this.ResumeLayout();
        }
    }
}
