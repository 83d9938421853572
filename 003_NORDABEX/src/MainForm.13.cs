/*
 * Form-level handlers for the main window: a delegate cache forwards menu and scheduler actions to
 * the QSO, ADIF, version-check, cluster and scheduler services, and shows version boxes or a
 * single automatic-message window. A data-changed closure keeps a running count of records in a
 * status label, clears the bands grid and queues UDP change notices. A connection-status closure
 * recolours status controls and registers or removes a running-process entry. A toggle starts or
 * stops the super cluster depending on its current state.
 */
#nullable disable

using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class MainForm : NORDABEXFormBase
{
  private sealed partial class DelegateCache
  {
    internal async Task SendQsoAsync()
    {
      await QsoManagement.SendQSOAsync();
    }

    internal void ShowSingleForm(object sender, EventArgs e)
    {
      // Any already open automatic-message window is reused and brought forward; the early return
      // stops a second instance being created.
      foreach (Form openForm in Application.OpenForms)
      {
        if (openForm.GetType() == typeof (AutomaticMessageForm))
        {
          openForm.Show();
          openForm.Activate();
          return;
        }
      }
      // Only reached when none is open; ShowDialog makes the new window modal, so this handler
      // blocks until it is closed.
      AutomaticMessageForm automaticMessageForm = new AutomaticMessageForm();
      automaticMessageForm.BringToFront();
      automaticMessageForm.ShowDialog();
    }

    internal void ShowVersionInfo(object sender, EventArgs e)
    {
      // The message is two lookup strings wrapped around the current version number; the beta box
      // below has the same layout with the beta number.
      MessageBox.Show(StringLookup.GetString(-1050767224) + ProgramStorage.VersionInfo.VersionNumber + StringLookup.GetString(-1050766480), StringLookup.GetString(-1050766509), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    internal void ShowBetaVersionInfo(object sender, EventArgs e)
    {
      MessageBox.Show(StringLookup.GetString(-1050766524) + ProgramStorage.VersionInfo.BetaVersionNumber + StringLookup.GetString(-1050766480), StringLookup.GetString(-1050766568), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Hands the whole configured cluster list to the shared cluster instance in one call.
    /// </summary>
    internal void ConnectCluster() => ClusterStorage.ClusterInstance.Connect(ProgramStorage.RunningConfig.ClusterConfig.Clusters);

    internal async Task CheckLastVersionAsync()
    {
      await new VersionCheck().CheckLastVersion();
    }

    internal async Task RunWsjtxParserAsync()
    {
      // When no scheduler instance exists, a completed task is awaited, so nothing runs and no
      // exception is thrown.
      await (ServiceStorage.ProgramSchedulerInstance?.InvokeSchedulerExecution(ScheduleEnum.WSJTX_PARSER) ?? Task.CompletedTask);
    }

    internal async Task SendAdifAsync()
    {
      await QsoManagement.SendADIFAsync();
    }
  }

  private sealed class DataChangedClosure
  {
    public DataChangedEnum ChangeKind;
    public MainForm Owner;

    /// <summary>
    /// Being async void, any exception after the await in the mass-insert branch goes to the
    /// synchronization context rather than back to the event raiser.
    /// </summary>
    internal async void OnDataChanged(object sender, EventArgs e)
    {
      // While shutting down or without a database, the label gets lookup text and the grid is left
      // untouched.
      if (Constants.ShutdownInProgress || !ProgramStorage.DbConnected)
      {
        this.Owner.bandStatusLabel.Text = StringLookup.GetString(-1050692594);
        return;
      }
      switch (this.ChangeKind)
      {
        case DataChangedEnum.DIRECT_INSERT:
          // Single inserts and deletes adjust the count by one instead of recounting, e.g. 10
          // becomes 11 after an insert and 9 after a delete.
          ++this.Owner.refreshCounter;
          if (ProgramStorage.UDPOutboundserviceEnabled)
          {
            FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.QSO_DATACHANGE, this.ChangeKind.ToString()));
            break;
          }
          break;
        case DataChangedEnum.DIRECT_DELETE:
          --this.Owner.refreshCounter;
          if (ProgramStorage.UDPOutboundserviceEnabled)
          {
            FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.QSO_DATACHANGE, this.ChangeKind.ToString()));
            break;
          }
          break;
        case DataChangedEnum.GENERIC:
          // A generic change replaces the running count with a fresh database count.
          this.Owner.refreshCounter = DatabaseManagement.CurrentDatabase.GetCount();
          break;
        case DataChangedEnum.MASS_INSERT:
          // The form is reinitialised before recounting, so the count reflects the mass-inserted
          // rows.
          await this.Owner.InitializeAsync();
          this.Owner.refreshCounter = DatabaseManagement.CurrentDatabase.GetCount();
          if (ProgramStorage.UDPOutboundserviceEnabled)
          {
            FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.QSO_DATACHANGE, this.ChangeKind.ToString()));
            break;
          }
          break;
      }
      // Runs for every kind, including kinds with no case above.
      this.Owner.bandsGrid.Clear();
      // A negative count, e.g. a delete when the count was 0 giving -1, shows lookup text instead
      // of the number.
      if (this.Owner.refreshCounter >= 0)
      {
        this.Owner.bandStatusLabel.Text = this.Owner.refreshCounter.ToString();
      }
      else
      {
        this.Owner.bandStatusLabel.Text = StringLookup.GetString(-1050692594);
      }
    }
  }

  private async void ToggleSuperCluster()
  {
    try
    {
      // Stopping is synchronous while starting is awaited; failures from either are only logged to
      // file.
      if (ProgramStorage.SuperClusterConnectionStatus == ConnectionStatusEnum.CONNECTED)
      {
        SuperClusterManagement.StopSuperCluster();
      }
      else
      {
        await SuperClusterManagement.StartSuperCluster();
      }
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringLookup.GetString(-1050763415), StringLookup.GetString(-1050766299), 2235);
    }
  }

  private sealed class ConnectionStatusContext
  {
    public ConnectionStatusEnum Status;
    public MainForm Owner;

    internal void OnConnectionStatusChanged(object sender, EventArgs e)
    {
      // Statuses other than these two leave the colours and process list as they are.
      switch (this.Status)
      {
        case ConnectionStatusEnum.DISCONNECTED:
          this.Owner.gridStatusLabel.BackColor = SystemColors.Control;
          this.Owner.gridStatusLabel.ForeColor = Color.Black;
          this.Owner.exportButton.BackColor = Color.DarkGray;
          // The same lookup key is used when adding the process on connect, so the two calls match
          // the same entry.
          ProgramStorage.RemoveProcess(StringLookup.GetString(-1050766391), string.Empty);
          break;
        case ConnectionStatusEnum.CONNECTED:
          this.Owner.gridStatusLabel.BackColor = Color.DarkGreen;
          this.Owner.gridStatusLabel.ForeColor = Color.White;
          this.Owner.exportButton.BackColor = Color.Green;
          ProgramStorage.AddProcess(StringLookup.GetString(-1050766391), default (RunningProcessType), false, string.Empty);
          break;
      }
    }
  }
}
