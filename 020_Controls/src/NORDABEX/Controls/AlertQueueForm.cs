/*
 * Shows pending alert messages from the shared program storage as colored labels, and lets a click
 * on a label tune the radio to the matching cluster spot. The constructor subscribes to the
 * storage alert event and the label container's click event. Form load and each alert event call
 * RefreshAlerts, which drains the queue and tags each label with "callsign|band|emission". A click
 * splits that tag to look the spot up again, and closing the form removes both subscriptions.
 */
using NORDABEX.BE;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace NORDABEX.Controls
{
    public class AlertQueueForm : NORDABEXFormBase
    {
        #region Constructor
        public AlertQueueForm()
        {

            InitializeComponent();

            // Subscribe to program Storage
            ProgramStorage.AlertMessageEvent += StorageAlertMessageEvent;

            ucLabelContainer1.LabelClickedEvent += LabelClickedEvent;

        }


        /// <summary>
        /// The tag must split into exactly three parts, or the click is ignored. An emission text
        /// that Enum.Parse cannot match throws, and the catch below logs it.
        /// </summary>
        private async void LabelClickedEvent(string payload, string text)
        {
            try
            {
                var callsigninfo = text.Split('|');
                if (callsigninfo.Length == 3)
                {
                    // The lookup searches only the Wotasteddi_ITU_List source. A null result means
                    // the click does nothing.
                    var item = ProgramStorage.TheCluster.GetByCallsign(callsigninfo[0],callsigninfo[1],(EmissionTypeEnum)Enum.Parse(typeof(EmissionTypeEnum),callsigninfo[2]),ClusterSourceEnum.Wotasteddi_ITU_List);
                    if (item != null)
                    {

                        await item.SetRadioToSpotData();

                        // The locator is cleared after the radio is set and before the item is
                        // passed to selection listeners.
                        item.CallsignLocator = string.Empty;
                        
                        ProgramStorage.ClusterItemSelected(item,EventSourceEnum.Alertform);
                    }
                }


               
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "AlertQueueForm>LabelClickedEvent");

            }
        }

        /// <summary>
        /// The append flag is ignored, so every notification drains the whole queue.
        /// </summary>
        private void StorageAlertMessageEvent(bool append)
        {
            RefreshAlerts();
        }

        #endregion

        #region Events

        private void LoadEvent(object sender, EventArgs e)
        {

            RefreshAlerts();

        }
        #endregion

        #region Methods

        /// <summary>
        /// Each message is dequeued before it is shown. If one throws, for example because its
        /// Payload is not a ClusterItem, that message is lost and the loop stops. Messages still
        /// queued wait for the next refresh.
        /// </summary>
        public new void RefreshAlerts()
        {
            try
            {
                while (ProgramStorage.AlertQueue.Count > 0)
                {
                    var msg = ProgramStorage.AlertQueue.Dequeue();
                    var spot = (ClusterItem)msg.Payload;

                    switch (msg.MessageSeverity)
                    {
                        case MessageSeverityEnum.Info:
                            ucLabelContainer1.AddLabel(msg.NotificationTime.ToString("dd-MMM-yyyy HH:mm:ss") + " : " + msg.Text, Color.Green, Color.White,spot.Callsign + "|"+ spot.Band + "|" + spot.EmissionType);
                            break;
                        case MessageSeverityEnum.Warning:
                            ucLabelContainer1.AddLabel(msg.NotificationTime.ToString("dd-MMM-yyyy HH:mm:ss") + " : " + msg.Text, Color.Gold, Color.Black, spot.Callsign + "|" + spot.Band + "|" + spot.EmissionType);
                            break;
                        case MessageSeverityEnum.Error:
                            ucLabelContainer1.AddLabel(msg.NotificationTime.ToString("dd-MMM-yyyy HH:mm:ss") + " : " + msg.Text, Color.Red, Color.White, spot.Callsign + "|" + spot.Band + "|" + spot.EmissionType);
                            break;
                        // Any other severity is dequeued and dropped without a label.
                        default:

                            break;
                    }
                    

                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "AlertQueueForm>RefreshAlerts");
            }

            finally
            {
                // Runs even when a message fails, so the cluster alert is cleared after every
                // refresh attempt.
                ProgramStorage.ClearClusterAlert();
            }
        }
        #endregion

        #region Close Event

        private void CloseEvent(object sender, FormClosingEventArgs e)
        {

            try
            {
                // Unsubscribing keeps the storage event from calling into a closed form and keeps
                // the form reachable only while it is open.
                ProgramStorage.AlertMessageEvent -= StorageAlertMessageEvent;
                ucLabelContainer1.LabelClickedEvent -= LabelClickedEvent;

            }

            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File, "AlertQueueForm>CloseEvent");



            }
        }

        #endregion

        private void ClearEvent(object sender, EventArgs e)
        {
            try
            {
                // Only the shown labels and the cluster alert are cleared. Messages still in
                // AlertQueue stay there until the next refresh.
                ucLabelContainer1.Clear();
                ProgramStorage.ClearClusterAlert();
            }
            catch (Exception ex)
            {

                LogWriter.Write(ex, LogWriter.LogTarget.File, "AlertQueueForm>ClearEvent");
            }
        }

        #region Dispose

        private System.ComponentModel.IContainer components = null;
        private UCLabelContainer ucLabelContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertQueueForm));
            this.ucLabelContainer1 = new UCLabelContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucLabelContainer1
            // 
            this.ucLabelContainer1.AutoScroll = true;
            this.ucLabelContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLabelContainer1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.ucLabelContainer1.Location = new System.Drawing.Point(0, 25);
            this.ucLabelContainer1.Name = "ucLabelContainer1";
            this.ucLabelContainer1.Size = new System.Drawing.Size(533, 222);
            this.ucLabelContainer1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(533, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::NORDABEX.Controls.Properties.Resources.broom_sweep_24;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.ToolTipText = "Clear Alerts";
            this.toolStripButton2.Click += new System.EventHandler(this.ClearEvent);
            // 
            // AlertQueueForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(533, 247);
            this.Controls.Add(this.ucLabelContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "AlertQueueForm";
            StatisticId = 57;
            this.Text = "Alert Messages";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CloseEvent);
            this.Load += new System.EventHandler(this.LoadEvent);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }


}
