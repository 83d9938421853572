/*
 * Turns user and system events on the main form into actions. Text commands become rotator moves,
 * but only while the outbound UDP service is on. Selecting a tab shows or hides a control, the
 * window title is built from the running configuration, and the map is cleared on the UI thread.
 * Contest mode loads contest contacts and statistics into ProgramStorage and filters the QSO grid.
 * On closing, the form saves settings and window positions. Most handlers catch exceptions and
 * write them to LogWriter instead of letting them escape.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class MainForm : NORDABEXFormBase
{
  /// <summary>
  /// The command is checked against four looked-up strings in order. The first two send a rotation
  /// using the map's short-path or long-path bearing, with azimuth -1 and the banner's callsign and
  /// frequency. The next two stop or park the rotator. Any other text is parsed as an azimuth:
  /// "270" sends bearing -1.0 with azimuth 270, an empty callsign and zero frequency. Text that is
  /// not a number is ignored.
  /// </summary>
  private void HandleRotatorCommand(
    string command)
  {
    try
    {
      // With the outbound UDP service off, every command is dropped silently, including stop and
      // park.
      if(!ProgramStorage.UDPOutboundserviceEnabled)
        return;
      if(command == StringLookup.GetString(-1050697480))
        RotatorManagement.SendRotationMessage(this.mapControl.ShortPath, -1, this.statusBanner.GetCallsign(), this.statusBanner.GetFrequency());
      else if(command == StringLookup.GetString(-1050697488))
      {
        RotatorManagement.SendRotationMessage(this.mapControl.LongPath, -1, this.statusBanner.GetCallsign(), this.statusBanner.GetFrequency());
      }
      else if(command == StringLookup.GetString(-1050697496))
        RotatorManagement.StopRotator();
      else if(command == StringLookup.GetString(-1050697499))
      {
        RotatorManagement.ParkRotator();
      }
      else
      {
        int azimuth;
        // TryParse accepts any int, including negative values and values above 360, and no range
        // check is made here.
        if(!int.TryParse(command, out azimuth))
          return;
        RotatorManagement.SendRotationMessage(-1.0, azimuth, string.Empty, Decimal.Zero);
      }
    }
    catch(Exception ex)
    {
      LogWriter.Write(ex, default(LogWriter.LogTarget), StringLookup.GetString(-1050697506), StringLookup.GetString(-1050763445), 304);
    }
  }

  private void MainTabs_SelectedIndexChanged(
    object sender,
    EventArgs e)
  {
    try
    {
      // The control is visible only while the first tab is selected, so an index of -1 (no tab
      // selected) hides it as well.
      this.dje_zJT354ETEXP78DAQ_ejd.Visible = this.mainTabs.SelectedIndex == 0;
    }
    catch(Exception ex)
    {
      LogWriter.Write(ex, default(LogWriter.LogTarget), StringLookup.GetString(-1050747960), StringLookup.GetString(-1050763445), 323);
    }
  }

  /// <summary>
  /// FriendlyDescription takes priority over StationCallsign. If RunningConfig is null or both
  /// values are blank, the suffix stays empty and the title is just the prefix, the version and the
  /// separator.
  /// </summary>
  private void UpdateWindowTitle(
    object sender,
    EventArgs e)
  {
    string str = string.Empty;
    if(ProgramStorage.RunningConfig != null)
    {
      if(!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.FriendlyDescription))
        str = StringLookup.GetString(-1050747996) + ProgramStorage.RunningConfig.FriendlyDescription + StringLookup.GetString(-1050748009);
      else if(!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.StationCallsign))
        str = StringLookup.GetString(-1050748018) + ProgramStorage.RunningConfig.StationCallsign + StringLookup.GetString(-1050748009);
    }
    this.Text = StringLookup.GetString(-1050748308) + Constants.Log4OM2ProgramVersion + StringLookup.GetString(-1050696215) + str;
  }

  /// <summary>
  /// InvokeIfRequired moves the work onto the UI thread when called from another thread.
  /// Clear(true) always runs before Reset.
  /// </summary>
  private void ResetMap() =>
    this.InvokeIfRequired<MainForm>(form =>
    {
      form.mapControl.Clear(true);
      form.mapControl.Reset();
    });

  /// <summary>
  /// This is async void, so callers cannot await it. The grid search in the finally block runs even
  /// if loading failed, and an exception from that search is not caught here.
  /// </summary>
  private async void ApplyContestMode(bool enabled)
  {
    try
    {
      try
      {
        this.rulerHelpMenu.Checked = enabled;
        if(enabled)
        {
          // The contact list is replaced with a new ContestContacts filled from the log queried by
          // ContestParameters, so contacts from an earlier contest run are not kept.
          Log log = DatabaseManagement.CurrentDatabase.GetLog(ProgramStorage.ContestParameters);
          ProgramStorage.ContestContactList = new ContestContacts();
          foreach(QSO qso in log)
            ProgramStorage.ContestContactList.Add(qso);
          StatisticsManagement statisticsManagement = new StatisticsManagement();
          ProgramStorage.ContestCountryStatistics = statisticsManagement.CalculateCountryStatistics(ProgramStorage.ContestParameters);
          ProgramStorage.ContestGridStatistics = statisticsManagement.CalculateGridStatistics(4, ProgramStorage.ContestParameters);
          // Fixed query parameters and a green tool strip mark contest mode. The else branch
          // clears both.
          this.qsoGrid.FixedQueryParameters = ProgramStorage.ContestParameters;
          this.qsoGrid.ToolStripBackColor = System.Drawing.Color.LightGreen;
        }
        else
        {
          this.qsoGrid.FixedQueryParameters = null;
          this.qsoGrid.ToolStripBackColor = System.Drawing.SystemColors.Control;
        }
      }
      catch(Exception ex)
      {
        LogWriter.Write(ex, default(LogWriter.LogTarget), StringLookup.GetString(-1050693556), StringLookup.GetString(-1050765789), 706);
      }
    }
    finally
    {
      // The grid is refreshed after either branch, with no query or sort parameters passed.
      await this.qsoGrid.SearchAsync((QueryParameters) null, (SortParameters) null);
    }
  }

  private async Task RecalculateStatisticsAsync()
  {
    try
    {
      // The finally block writes the closing message whether the recalculation succeeds or fails,
      // so each start entry gets a matching end entry.
      LogWriter.Write(StringLookup.GetString(-1050764941), true, string.Empty, default(LogWriter.LogTarget), StringLookup.GetString(-1050764993), StringLookup.GetString(-1050765789), 162);
      await new StatisticsManagement().RecalculateStatisticsAsync();
    }
    catch(Exception ex)
    {
      LogWriter.Write(ex, default(LogWriter.LogTarget), StringLookup.GetString(-1050764993), StringLookup.GetString(-1050765789), 168);
    }
    finally
    {
      LogWriter.Write(StringLookup.GetString(-1050765026), true, string.Empty, default(LogWriter.LogTarget), StringLookup.GetString(-1050764993), StringLookup.GetString(-1050765789), 172);
    }
  }

  private async void MainForm_FormClosing(object sender, FormClosingEventArgs e)
  {
    try
    {
      // During a system shutdown the confirmation prompt is skipped and a different message is
      // logged.
      if(!ProgramStorage.SystemShutdown)
      {
        // e.Cancel is set before any await, so the close is still blocked synchronously. Returning
        // also skips saving settings and positions.
        if(ProgramStorage.ProgramConfig.AskBeforeExit && MessageBox.Show(StringLookup.GetString(-1050765529), StringLookup.GetString(-1050765561), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
        {
          e.Cancel = true;
          return;
        }
        LogWriter.Write(StringLookup.GetString(-1050765330), LogWriter.Level.Info, false, string.Empty, default(LogWriter.LogTarget), StringLookup.GetString(-1050765420), StringLookup.GetString(-1050766627), 519);
      }
      else
        LogWriter.Write(StringLookup.GetString(-1050765712), LogWriter.Level.Info, false, string.Empty, default(LogWriter.LogTarget), StringLookup.GetString(-1050765420), StringLookup.GetString(-1050766627), 523);
      ProgramStorage.ProgramConfig.LastBand = this.statusBanner.GetOperatorName();
      ProgramStorage.ProgramConfig.LastMode = this.statusBanner.GetMode();
      // ContestMode is copied only when a running configuration exists.
      if(ProgramStorage.RunningConfig != null)
        ProgramStorage.RunningConfig.ContestMode = ProgramStorage.ContestMode;
      // Positions are saved after the settings above are copied and before the awaited call below.
      // Only forms whose direct base type is NORDABEXFormBase match; a form derived one level further
      // is skipped.
      foreach(Form current in Application.OpenForms)
      {
        if(current.GetType().BaseType == typeof (NORDABEXFormBase))
          ((NORDABEXFormBase) current).SaveWindowPosition();
      }
      // Because the handler is async void, the closing process goes on once this await yields, so
      // the call may finish after the handler has returned.
      await this.dje_zNY7BEVBLKU4RCG2_ejd();
    }
    catch(Exception ex)
    {
      LogWriter.Write(ex, default(LogWriter.LogTarget), StringLookup.GetString(-1050765420), StringLookup.GetString(-1050766627), 549);
    }
  }

  private async void GenerateWebPages()
  {
    try
    {
      // Exceptions from the awaited task are logged here instead of escaping the async void
      // method.
      await StaticFunctions.GenerateWebPages();
    }
    catch(Exception ex)
    {
      LogWriter.Write(ex, default(LogWriter.LogTarget), StringLookup.GetString(-1050763657), StringLookup.GetString(-1050766299), 1102);
    }
  }

  /// <summary>
  /// Pairs a status with its form so that ApplyStatusColors can be attached as an
  /// EventHandler-shaped delegate.
  /// </summary>
  private sealed class ConnectionStatusClosure
  {
    public ConnectionStatusEnum connectionStatus;
    public MainForm owner;

    internal void ApplyStatusColors(
      object sender,
      EventArgs e)
    {
      // Each of the four statuses sets its own back and fore colour pair. Any other value leaves
      // the label's colours unchanged.
      switch(connectionStatus)
      {
        case ConnectionStatusEnum.Connected:
          this.owner.messageLabel.BackColor = Color.DarkGreen;
          this.owner.messageLabel.ForeColor = Color.White;
          break;
        case ConnectionStatusEnum.Disconnected:
          this.owner.messageLabel.BackColor = SystemColors.Control;
          this.owner.messageLabel.ForeColor = Color.Black;
          break;
        case ConnectionStatusEnum.Connecting:
          this.owner.messageLabel.BackColor = Color.Gold;
          this.owner.messageLabel.ForeColor = Color.Black;
          break;
        case ConnectionStatusEnum.Error:
          this.owner.messageLabel.BackColor = Color.Orange;
          this.owner.messageLabel.ForeColor = Color.Black;
          break;
      }
    }
  }

  private sealed partial class LocatorRequest
  {
    /// <summary>
    /// Holds a locator request's data: the owning form, the locator text, a silent flag, and an
    /// action to apply to the form.
    /// </summary>
    public MainForm owner;
    public string locator;
    public bool silent;
    public Action<MainForm> updateAction;
  }
}
