/*
 * Drives a monitoring window that shows live program status taken from the shared ProgramStorage
 * state and from JT messages. On load it subscribes to three static events and starts a
 * five-second timer. Timer, event and JT callbacks go through Invoke, so the control updates run
 * on the thread that owns the form's handle. The timer refreshes queue counts and the last logged
 * exception. The running-process event rebuilds two label containers from a locked copy of the
 * process list, and warning events drain a shared notification queue. FillRunningProcessStatus
 * builds the AutoIma panel from the inbound connection configuration, and closing stops the timer
 * and unsubscribes the same handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.JT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class MonitorForm : NORDABEXFormBase
{
    private System.Windows.Forms.TabControl mainTabControl;
    private System.Windows.Forms.TabPage tabPageAutoHF;
    private System.Windows.Forms.TabPage tabPageScheduler;
    private UCSchedulerControl ucSchedulerControl1;
    private System.Windows.Forms.TableLayoutPanel qsoTableLayout;
    private UCClock clock1;
    private UCLabelContainer textLoggedInfoContainer;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
    private System.Windows.Forms.ToolStripStatusLabel toolStripImportStatus;
    private System.Windows.Forms.TextBox textLogState;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.ToolStripStatusLabel toolStripImportCaption;
    private System.Windows.Forms.ToolStripStatusLabel toolStripExportStatus;
    private System.Windows.Forms.TableLayoutPanel settingsTableLayout;
    private System.Windows.Forms.TabPage tabPageGeneral;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.ListBox listRemoteRequest;
    private System.Windows.Forms.PictureBox pictureRemoteFlashListenStatus;
    private System.Windows.Forms.Label bandCaptionLabel;
    private System.Windows.Forms.TextBox textRemoteFlashStatus;
    private System.Windows.Forms.ListBox listRemoteCallsign;
    private System.Windows.Forms.Label detailsHeaderLabel;
    private System.Windows.Forms.ListBox listRemoteKeyers;
    private System.Windows.Forms.Label noteLabel;
    private System.Windows.Forms.Label helpBannerLabel;
    private System.Windows.Forms.PictureBox pictureFlashFilterActive;
    private System.Windows.Forms.PictureBox pictureFlashListenActive;
    private System.Windows.Forms.PictureBox pictureFlashServerActive;
    private System.Windows.Forms.Label helpLabel;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label optionsHeaderLabel;
    private System.Windows.Forms.TextBox textFlashServerPort;
    private System.Windows.Forms.TextBox textFlashListenPort;
    private System.Windows.Forms.TextBox textFlashFilterPort;
    private UCLabelContainer flashTextLabelContainer;
    private System.Windows.Forms.Button buttonExportQSOFlash;
    private System.Windows.Forms.TabPage tabPageNotifications;
    private UCLabelContainer notificationsContainer;
    /// <summary>
    /// Created in the field initializer, not by the designer, so it is not added to components. It
    /// is started in Load, restarted at the end of every BroadCastUpdate and stopped in
    /// FormClosing.
    /// </summary>
    private System.Windows.Forms.Timer Timer1 = new System.Windows.Forms.Timer();

    public MonitorForm()
    {
        InitializeComponent();
    }

    private void MonitorForm_Load(object sender, EventArgs e)
    {
        try
        {
            this.Timer1.Tick += new EventHandler(Timer1_Tick);
            // 5000 ms, so the status strip and log text refresh about every five seconds.
            this.Timer1.Interval = 5000;
            this.Timer1.Start();

            // All three subscriptions come before the initial calls below, so an event raised
            // while the form is loading is still handled.
            ProgramStorage.RunningProcessEvent += new ProgramStorage.RunningProcessHandler(ProgramStorage_RunningProcessEvent);
            JTMessageManagement.JTEvent += new JTMessageManagement.JTEventHandler(JTMessageManagement_JTEvent);

            ProgramStorage.WarningMessageEvent += new ProgramStorage.RaiseNotificationMessageHandler(ProcessWarningNotifyMessages);

            // The initial calls fill the form at once instead of waiting for the first event or
            // the first timer tick.
            ProgramStorage_RunningProcessEvent();
            ProcessWarningNotifyMessages(false);

            ScheduleNextUpdate();
            FillRunningProcessStatus();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void MonitorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            this.Timer1.Stop();

            // The events are static, so unsubscribing stops them from holding the form and calling
            // into it after it closes. A new delegate removes the earlier one because delegate
            // equality compares the target and the method.
            ProgramStorage.RunningProcessEvent -= new ProgramStorage.RunningProcessHandler(ProgramStorage_RunningProcessEvent);
            JTMessageManagement.JTEvent -= new JTMessageManagement.JTEventHandler(JTMessageManagement_JTEvent);

            ProgramStorage.WarningMessageEvent -= new ProgramStorage.RaiseNotificationMessageHandler(ProcessWarningNotifyMessages);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ProcessWarningNotifyMessages(bool warningMessageEvent)
    {
        try
        {
            // Drains the whole shared queue, so each notification is shown at most once, even when
            // it is skipped as too old.
            while (ProgramStorage.WarningQueue.Count > 0)
            {
                ProgramNotification notification = ProgramStorage.WarningQueue.Dequeue();

                // if Notification is more than 1 hour old ignore it
                if (notification.NotificationTime >= DateTime.UtcNow.AddMinutes(-60))
                {
                    // Severity picks the colours: Information is white on green, Warning is black
                    // on gold and Error is white on red. Any other severity is dequeued but not
                    // displayed. The time is shown as HH:mm and is compared with UtcNow above.
                    if (notification.MessageSeverity == MessageSeverityEnum.Information)
                    {
                        notificationsContainer.AddLabel(notification.NotificationTime.ToString("HH:mm") + " - " + notification.Text, Color.Green, Color.White, string.Empty);
                    }
                    else if (notification.MessageSeverity == MessageSeverityEnum.Warning)
                    {
                        notificationsContainer.AddLabel(notification.NotificationTime.ToString("HH:mm") + " - " + notification.Text, Color.Gold, Color.Black, string.Empty);
                    }
                    else if (notification.MessageSeverity == MessageSeverityEnum.Error)
                    {
                        notificationsContainer.AddLabel(notification.NotificationTime.ToString("HH:mm") + " - " + notification.Text, Color.Red, Color.White, string.Empty);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }


    private void Timer1_Tick(object sender, EventArgs e)
    {
        ScheduleNextUpdate();
    }

    private void ScheduleNextUpdate()
    {
        // Invoke needs a live window handle. Before the handle exists or after disposal, the
        // update is skipped instead of throwing.
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        // Invoke blocks until BroadCastUpdate has run on the UI thread. Called from Load, it runs
        // the update right away on the same thread.
        this.Invoke(new EventHandler(BroadCastUpdate));
    }

    /// <summary>
    /// Marshals the process-list refresh through Invoke. Any failure from the marshalled call is
    /// discarded.
    /// </summary>
    private void ProgramStorage_RunningProcessEvent()
    {
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        try
        {
            this.Invoke(new EventHandler(ProgramStorage_RunningProcessEventReceived));
        }
        catch
        {
            //Ignore
        }
    }

    private void textLogedInfo_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        try
        {
            // LastException is cleared as well. Otherwise the next BroadCastUpdate, within five
            // seconds, would write the old message back into the box.
            LogWriter.LastException = string.Empty;
            textLogState.Text = string.Empty;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void FillRunningProcessStatus()
    {
        try
        {
            // Starts from blank controls, so the list items added below do not pile up on top of a
            // previous run.
            FreazeServiceStatusLabels();

            int autoimaServiceCount = 0;

            // Only inbound connections are examined. Null entries and connections of other message
            // types fall through to the "not found" updates further down.
            foreach (ProgramConnection programConnection in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Inbound])
            {
                if (programConnection != null && programConnection.NetworkInboundMessageType == NetworkInboundMessageTypeEnum.AutoIma)
                {
                    autoimaServiceCount++;

                    // A disabled AutoIma connection still counts toward the total but skips both
                    // the display block and the fall-through lines below.
                    if (!programConnection.Enabled)
                        continue;

                    pictureRemoteFlashListenStatus.Image = LocalizedResources.GetBitmap71();
                    listRemoteKeyers.Items.Add(StringLookup.GetString(-1050719348));
                    // Overwrites with "=" any text that earlier non-AutoIma entries appended, and
                    // shows the configured source port.
                    textRemoteFlashStatus.Text = StringLookup.GetString(-1050719644) + programConnection.SourcePort.ToString();

                    // The callsign list is filled with the enum names of the connection's service
                    // parameters. The four checks below test those names.
                    listRemoteCallsign.Items.Clear();
                    foreach (InboundParametersTypeEnum serviceParam in programConnection.ServiceParams)
                    {
                        listRemoteCallsign.Items.Add(serviceParam.ToString());
                    }

                    // For each of the first three checks, a present parameter adds an item to the
                    // keyers list and a missing one adds an item to the request list. The fourth
                    // check is inverted.
                    if (listRemoteCallsign.Items.Contains(StringLookup.GetString(-1050719664)))
                    {
                        listRemoteKeyers.Items.Add(StringLookup.GetString(-1050719675));
                    }
                    else
                    {
                        listRemoteRequest.Items.Add(StringLookup.GetString(-1050719743));
                    }

                    if (listRemoteCallsign.Items.Contains(StringLookup.GetString(-1050719562)))
                    {
                        listRemoteKeyers.Items.Add(StringLookup.GetString(-1050719586));
                    }
                    else
                    {
                        listRemoteRequest.Items.Add(StringLookup.GetString(-1050718885));
                    }

                    if (listRemoteCallsign.Items.Contains(StringLookup.GetString(-1050718952)))
                    {
                        listRemoteKeyers.Items.Add(StringLookup.GetString(-1050718965));
                    }
                    else
                    {
                        listRemoteRequest.Items.Add(StringLookup.GetString(-1050718774));
                    }

                    if (listRemoteCallsign.Items.Contains(StringLookup.GetString(-1050718843)))
                    {
                        listRemoteRequest.Items.Add(StringLookup.GetString(-1050719123));
                    }
                    else
                    {
                        listRemoteKeyers.Items.Add(StringLookup.GetString(-1050719190));
                    }

                    // Only the first enabled AutoIma connection is displayed. The count therefore
                    // covers AutoIma entries up to and including that one. For example, with
                    // [disabled AutoIma, enabled AutoIma] the count is 2 and the duplicate warning
                    // appears.
                    break;
                }

                // Runs for every null or non-AutoIma inbound entry reached before the break. Each
                // one appends to the status text and adds one request item.
                pictureRemoteFlashListenStatus.Image = LocalizedResources.GetBitmap129();
                textRemoteFlashStatus.Text += StringLookup.GetString(-1050718999);
                listRemoteRequest.Items.Add(StringLookup.GetString(-1050719044));
            }

            // These fixed messages replace the status text built above. With no AutoIma connection
            // at all, the count is 0.
            if (autoimaServiceCount > 1)
            {
                textRemoteFlashStatus.Text = "Warning duplicate remote config for Clignoflash and Autoima Logging service, view config file";
                listRemoteRequest.Items.Add("Warning duplicate remote config for Autoima Logging littenner, view config file");
            }
            else if (autoimaServiceCount == 0)
            {
                textRemoteFlashStatus.Text = "Configuration incorrect, no remote config for Clignoflash and Autoima Logging service, view config file";
                listRemoteRequest.Items.Add("Warning no config found for Autoima Logging and Clignoflash service, view config file");
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void FreazeServiceStatusLabels()
    {
        try
        {
            // Restores the same image that InitializeComponent assigns to every status picture as
            // its starting state.
            pictureRemoteFlashListenStatus.Image = LocalizedResources.GetBitmap64();
            textRemoteFlashStatus.Text = string.Empty;
            listRemoteKeyers.Items.Clear();
            listRemoteRequest.Items.Clear();
            listRemoteCallsign.Items.Clear();

            pictureFlashFilterActive.Image = LocalizedResources.GetBitmap64();
            pictureFlashListenActive.Image = LocalizedResources.GetBitmap64();
            pictureFlashServerActive.Image = LocalizedResources.GetBitmap64();

            // The three port boxes and their pictures are filled only by later JT messages, so
            // after this reset they stay blank until one arrives.
            textFlashServerPort.Text = string.Empty;
            textFlashListenPort.Text = string.Empty;
            textFlashFilterPort.Text = string.Empty;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void JTMessageManagement_JTEvent(string messageType, string messageText)
    {
        // EventHandler cannot carry the message, so the type and text are kept in a helper object
        // whose method is then invoked. Owner gives it access to the form's private controls.
        JtMessageHandler handler = new JtMessageHandler();

        handler.MessageType = messageType;
        handler.Owner = this;
        handler.MessageText = messageText;

        try
        {
            this.Invoke(new EventHandler(handler.ApplyJtMessage));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void buttonExportQSOFlash_Click(object sender, EventArgs e)
    {
        try
        {
            // FillRunningProcessStatus also calls this reset first, so the panel is rebuilt from
            // scratch on each click.
            FreazeServiceStatusLabels();
            FillRunningProcessStatus();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Update du statut du logiciel
    /// </summary>
    private void BroadCastUpdate(object obj, EventArgs e)
    {
        try
        {
            // A null queue shows "0" instead of failing.
            toolStripImportStatus.Text = (ProgramStorage.ExternalSourceQsoQueue != null) ? ProgramStorage.ExternalSourceQsoQueue.Count.ToString() : "0";
            toolStripExportStatus.Text = (ProgramStorage.ADIFQsoQueue != null) ? ProgramStorage.ADIFQsoQueue.Count.ToString() : "0";

            textLogState.Text = LogWriter.LastException;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // In finally, so the timer restarts even when reading the queues or the log throws.
            Timer1.Start();
        }
    }

    private void ProgramStorage_RunningProcessEventReceived(object sender, EventArgs e)
    {
        try
        {
            // Layout is suspended while both containers are cleared and refilled, then resumed in
            // finally, so layout is not recalculated for each added label.
            this.textLoggedInfoContainer.SuspendLayout();
            this.flashTextLabelContainer.SuspendLayout();

            textLoggedInfoContainer.Clear();
            flashTextLabelContainer.Clear();

            RunningProcesses copy;
            // Clones under the shared lock so the loop runs on a private copy. Other code can then
            // change the list without holding the lock for the whole UI update.
            lock (LockObjects.lockProcessList)
            {
                copy = (RunningProcesses)ProgramStorage.RunningProcessList.Clone();
            }

            foreach (RunningProcess process in copy)
            {
                // Every process gets a label in the first container, with its ProcessId string as
                // the fourth argument. Only DxCluster processes are also added to the flash
                // container.
                textLoggedInfoContainer.AddLabel(process.ProcessCode, process.BackColor, process.ForeColor, process.ProcessId.ToString());

                if (process.ProcessType == RunningProcessType.DxCluster)
                {
                    flashTextLabelContainer.AddLabel(process.ProcessCode, process.BackColor, process.ForeColor, process.ProcessId.ToString());
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.Level.Fatal, false, string.Empty);
        }
        finally
        {
            this.textLoggedInfoContainer.ResumeLayout();
            this.flashTextLabelContainer.ResumeLayout();
        }
    }

    public override ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            // Stores the site first, then passes the new value to SiteRegistry.TrackSite.
            base.Site = value;
            SiteRegistry.TrackSite(value);
        }
    }

    /// <summary>
    /// Carries one JT message into the UI thread. Its three fields must be set before
    /// ApplyJtMessage is invoked.
    /// </summary>
    private sealed class JtMessageHandler
    {
        public string MessageType;
        public MonitorForm Owner;
        public string MessageText;

        internal void ApplyJtMessage(object sender, EventArgs e)
        {
            string messageType = MessageType;

            // Compares the type against three lookup strings. The first match marks one picture
            // with the active image and writes MessageText into one port box. An unmatched type
            // changes nothing.
            if (messageType == StringLookup.GetString(-1050720110))
            {
                Owner.pictureFlashServerActive.Image = LocalizedResources.GetBitmap71();
                Owner.textFlashFilterPort.Text = MessageText;
            }
            else if (messageType == StringLookup.GetString(-1050716079))
            {
                Owner.pictureFlashListenActive.Image = LocalizedResources.GetBitmap71();
                Owner.textFlashListenPort.Text = MessageText;
            }
            else if (messageType == StringLookup.GetString(-1050719391))
            {
                Owner.pictureFlashFilterActive.Image = LocalizedResources.GetBitmap71();
                Owner.textFlashServerPort.Text = MessageText;
            }
        }
    }
}
