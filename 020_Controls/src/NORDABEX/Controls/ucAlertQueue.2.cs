/*
 * A small status indicator showing whether ProgramStorage.AlertQueue holds entries: it swaps its
 * icon, shows a red label and can play a configured sound. It subscribes to ProgramStorage's
 * static alert and clear events when constructed and unsubscribes when its handle is destroyed.
 * Each event invokes OnMessage on the handle's thread, which reads the queue and updates the
 * display. Left-clicking the icon opens or brings forward a single AlertQueueForm; any other
 * button empties the queue.
 */
using System;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using NORDABEX.Storage;
using NORDABEX.Logger;
using NORDABEX.BE;

namespace NORDABEX.Controls
{
    public class ucAlertQueue : NORDABEXControlBase
    {
        private IContainer      components = null;
        private PictureBox      pBox;
        private Label           lblText;
        private ToolTip tooltip = new ToolTip();

        public ucAlertQueue()
        {
            this.InitializeComponent();
            // The static events keep a reference to this control until the handlers are removed.
            // Each delegate type binds to the handler overload whose signature it matches.
            ProgramStorage.AlertMessageEvent +=
                new ProgramStorage.RaiseNotificationMessageHandler(this.ProgramStorage_AlertMessageEvent);
            ProgramStorage.ClearAlertEvent +=
                new ProgramStorage.CleanMessageHandler(this.ProgramStorage_AlertMessageEvent);

            this.tooltip.SetToolTip(this.pBox, t.ds(1388419710));
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // A newly built delegate removes the earlier one, because delegate equality
                // compares target and method.
                ProgramStorage.AlertMessageEvent -=
                    new ProgramStorage.RaiseNotificationMessageHandler(this.ProgramStorage_AlertMessageEvent);
                ProgramStorage.ClearAlertEvent -=
                    new ProgramStorage.CleanMessageHandler(this.ProgramStorage_AlertMessageEvent);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }

        private void ProgramStorage_AlertMessageEvent(bool warning) => ProgramStorage_AlertMessageEvent(); // ProgramStorage raises it with a flag; the queue ignores it

        private void ProgramStorage_AlertMessageEvent()
        {
            // Invoke needs a created handle, so events that arrive before the handle exists or
            // after disposal are dropped.
            if (base.IsDisposed || !this.IsHandleCreated)
                return;

            try
            {
                // Invoke blocks the raising thread until OnMessage has finished on the handle's
                // thread.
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
                    // The first open AlertQueueForm is reused and the method returns, so a second
                    // one is never created while one is open.
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType() == typeof(AlertQueueForm))
                        {
                            form.Show();
                            form.Activate();
                            form.TopLevel = true;
                            return;
                        }
                    }

                    AlertQueueForm form2 = new AlertQueueForm();
                    form2.Show();
                }
                else
                {
                    // The queue is emptied before ClearAlert is called, so any later OnMessage
                    // finds Count 0, shows the idle image and hides the label.
                    ProgramStorage.AlertQueue.Clear();
                    ProgramStorage.ClearAlert();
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

        private void InitializeComponent()
        {
            this.pBox     = new PictureBox();
            this.lblText  = new Label();
            ((ISupportInitialize)this.pBox).BeginInit();
            this.SuspendLayout();

            this.pBox.Dock          = DockStyle.Fill;
            this.pBox.Image         = x.hk();
            this.pBox.InitialImage  = x.hk();
            this.pBox.Location      = new System.Drawing.Point(0, 0);
            this.pBox.MaximumSize   = new System.Drawing.Size(16, 16);
            this.pBox.MinimumSize   = new System.Drawing.Size(16, 16);
            this.pBox.Name          = t.ds(1388419663);
            this.pBox.Size          = new System.Drawing.Size(16, 16);
            this.pBox.SizeMode      = PictureBoxSizeMode.Zoom;
            this.pBox.TabIndex      = 0;
            this.pBox.TabStop       = false;
            this.pBox.MouseClick   += new MouseEventHandler(this.pBox_MouseClick);

            this.lblText.AutoSize   = true;
            this.lblText.BackColor  = Color.Transparent;
            this.lblText.Font       = new Font(t.ds(1388429798), 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.lblText.ForeColor  = Color.Red;
            this.lblText.Location   = new System.Drawing.Point(13, 1);
            this.lblText.Name       = t.ds(1388419647);
            this.lblText.Size       = new System.Drawing.Size(46, 14);
            this.lblText.TabIndex   = 1;
            this.lblText.Text       = t.ds(1388419628);
            this.lblText.Visible    = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode       = AutoScaleMode.Font;
            this.Controls.Add(this.pBox);
            this.Controls.Add(this.lblText);
            this.Name = t.ds(1388419616);
            this.Size = new System.Drawing.Size(60, 16);

            ((ISupportInitialize)this.pBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OnMessage(object sender, EventArgs e)
        {
            this.SuspendLayout();
            if (ProgramStorage.AlertQueue.Count<ProgramNotification>() == 0)
            {
                this.pBox.Image = x.hk();
                this.lblText.Visible = false;
            }
            else
            {
                this.pBox.Image = x.jq();
                this.lblText.Visible = true;

                // The sound plays on every refresh that finds a non-empty queue, not only when an
                // item is added.
                if (ProgramStorage.RunningConfig.ClusterAlertPlaySound)
                {
                    System.IO.Stream sound = null;
                    // Values 1 to 6 each pick a stream. Zero, negative values and anything above 6
                    // fall to default, which matches case 1.
                    switch (ProgramStorage.RunningConfig.ClusterAlertSound)
                    {
                        case 1: sound = x.em(); break;
                        case 2: sound = x.en(); break;
                        case 3: sound = x.ep(); break;
                        case 4: sound = x.eq(); break;
                        case 5: sound = x.es(); break;
                        case 6: sound = x.et(); break;
                        default: sound = x.em(); break;
                    }

                    SoundPlayer player = new SoundPlayer(sound);
                    // Play loads and plays the sound on a separate thread, so the UI thread is not
                    // held while it runs.
                    player.Play();
                }
            }
            this.ResumeLayout();
        }
    }
}
