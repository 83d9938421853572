/*
 * Holds MainForm's helper classes and two static tasks. CountRefreshHandler reacts to a
 * data-change event by updating the form's pendingOperations counter according to DataChange,
 * optionally queueing a UDP DataChanged message, clearing bandsGrid and showing the counter in
 * mapCoordLabel. OpenDocumentAsync opens a document from the application folder, or asks the user
 * and downloads it first, and RunStatisticsRecalculationAsync wraps a statistics recalculation
 * between two log entries. ConnectionErrorCallback and ActiveStateHandler each carry a state and
 * an Owner form and recolor its controls when their handler runs; ThemeColorContext and
 * StatusContext only hold values.
 */
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

/// <summary>
/// Log4OM2 class
/// </summary>
public sealed partial class MainForm : NORDABEXFormBase
{
    /// <summary>
    /// Refreshes the QSO count after a data change
    /// </summary>
    private sealed partial class CountRefreshHandler
    {
        /// <summary>
        /// Data change eventhandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal async void OnRefreshRequested(object sender, EventArgs e)
        {
            // During shutdown or without a database connection the label is reset and the counter,
            // the grid and the UDP queue are all left untouched.
            if (Constants.ShutdownInProgress || !ProgramStorage.DbConnected)
            {
                Owner.mapCoordLabel.Text = StringTable.ii(-1560944973);
                return;
            }

            // Insert and Delete adjust the counter by one without querying the database, while
            // Refresh and Reload recount it with GetCount; any other value leaves the counter as
            // it is but still clears the grid and updates the label.
            switch (DataChange)
            {
                case DataChangedEnum.Insert:
                    Owner.pendingOperations = Owner.pendingOperations + 1;
                    if (ProgramStorage.UDPOutboundserviceEnabled)
                    {
                        // The message text is the enum name of the change, for example "Insert".
                        NORDABEX.Framework.FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.DataChanged, DataChange.ToString()));
                    }
                    break;
                case DataChangedEnum.Delete:
                    // A counter already at 0 becomes -1 here; the check below then shows the
                    // placeholder text instead of a negative number.
                    Owner.pendingOperations = Owner.pendingOperations - 1;
                    if (ProgramStorage.UDPOutboundserviceEnabled)
                    {
                        NORDABEX.Framework.FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.DataChanged, DataChange.ToString()));
                    }
                    break;
                case DataChangedEnum.Refresh:
                    Owner.pendingOperations = DatabaseManagement.CurrentDatabase.GetCount();
                    break;
                case DataChangedEnum.Reload:
                    // Reinitialization is awaited before counting, so the count reflects the
                    // reloaded database.
                    await Owner.InitializeAsync();
                    Owner.pendingOperations = DatabaseManagement.CurrentDatabase.GetCount();
                    if (ProgramStorage.UDPOutboundserviceEnabled)
                    {
                        NORDABEX.Framework.FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.DataChanged, DataChange.ToString()));
                    }
                    break;
            }

            Owner.bandsGrid.Clear();
            // For example, a counter of 42 shows "42", while -1 shows the same placeholder used
            // when disconnected.
            if (Owner.pendingOperations >= 0)
            {
                Owner.mapCoordLabel.Text = Owner.pendingOperations.ToString();
            }
            else
            {
                Owner.mapCoordLabel.Text = StringTable.ii(-1560944973);
            }
        }
    }

    /// <summary>
    /// Opens a document, downloading it first when required
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="silentMode"></param>
    /// <returns></returns>
    private static async Task OpenDocumentAsync(string fileName, bool silentMode)
    {
        try
        {
            // The relative path comes from a configured template with a placeholder replaced by
            // fileName; the URL is the configured base plus the same relative path, so the
            // download lands exactly where the existence check looks.
            string relativePath = Functions.GetConfigKey(StringTable.ii(-1561001190), StringTable.ii(-1561001176)).Replace(StringTable.ii(-1560949436), fileName);
            string url = Functions.GetConfigKey(StringTable.ii(-1561001190), StringTable.ii(-1561001165)) + relativePath;
            string localPath = Path.Combine(Constants.Log4OM2Folder, relativePath);

            // A local file is opened directly only outside silent mode and only if it ends with
            // the configured suffix; silent mode always goes through the prompt and download, even
            // when the file exists.
            if (File.Exists(localPath) && localPath.EndsWith(StringTable.ii(-1561001150)) && !silentMode)
            {
                Process.Start(localPath);
                return;
            }

            // Any answer other than Yes cancels without downloading.
            if (MessageBox.Show(StringTable.ii(-1561001131), StringTable.ii(-1561001316), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            await NORDABEX.Framework.FWWeb.DownloadFileFromUrlAsync(url, localPath, 300);

            // After the download the file is opened only if it now exists with the expected
            // suffix; otherwise nothing further happens.
            if (File.Exists(localPath) && localPath.EndsWith(StringTable.ii(-1561001150)))
            {
                LogWriter.Write(fileName + StringTable.ii(-1561001309), false, string.Empty);
                Process.Start(localPath);
            }
        }
        catch (Exception ex)
        {
            // Errors from configuration, download or Process.Start are logged and not rethrown, so
            // an awaiting caller always sees the task complete normally.
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Recalculates the statistics
    /// </summary>
    /// <returns></returns>
    private static async Task RunStatisticsRecalculationAsync()
    {
        try
        {
            LogWriter.Write(StringTable.ii(-1560986197), true, string.Empty);
            await new StatisticsManagement().RecalculateStatisticsAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Sits in finally, so the closing log entry is written even when the recalculation
            // throws.
            LogWriter.Write(StringTable.ii(-1560986129), true, string.Empty);
        }
    }

    /// <summary>
    /// Applies the colors of a connection status
    /// </summary>
    private sealed class ConnectionErrorCallback
    {
        public ConnectionStatusEnum Status;
        public MainForm Owner;

        internal void ApplyStatusColors(object sender, EventArgs e)
        {
            // Connected and Disconnected leave the connect button enabled, Connecting and
            // Disconnecting disable it until another status is applied, and any other status
            // changes nothing.
            switch (Status)
            {
                case ConnectionStatusEnum.Connected:
                    Owner.frequencyLabel.BackColor = Color.DarkGreen;
                    Owner.frequencyLabel.ForeColor = Color.White;
                    Owner.connectButton.Image = (Image)Resources2.eei();
                    Owner.connectButton.BackColor = Color.Green;
                    Owner.connectButton.ToolTipText = StringTable.ii(-1561001783);
                    Owner.connectButton.Enabled = true;
                    return;
                case ConnectionStatusEnum.Disconnected:
                    Owner.frequencyLabel.BackColor = SystemColors.Control;
                    Owner.frequencyLabel.ForeColor = Color.Black;
                    Owner.connectButton.Image = (Image)Resources2.eei();
                    Owner.connectButton.BackColor = Color.DarkGray;
                    Owner.connectButton.ToolTipText = StringTable.ii(-1561001756);
                    Owner.connectButton.Enabled = true;
                    return;
                case ConnectionStatusEnum.Connecting:
                    Owner.frequencyLabel.BackColor = Color.Gold;
                    Owner.frequencyLabel.ForeColor = Color.Black;
                    Owner.connectButton.Image = (Image)Resources2.eei();
                    Owner.connectButton.BackColor = Color.Gold;
                    Owner.connectButton.ToolTipText = StringTable.ii(-1561001744);
                    Owner.connectButton.Enabled = false;
                    return;
                case ConnectionStatusEnum.Disconnecting:
                    Owner.frequencyLabel.BackColor = Color.Orange;
                    Owner.frequencyLabel.ForeColor = Color.Black;
                    Owner.connectButton.Image = (Image)Resources2.eei();
                    Owner.connectButton.BackColor = Color.Gold;
                    Owner.connectButton.ToolTipText = StringTable.ii(-1561001968);
                    Owner.connectButton.Enabled = false;
                    return;
                default:
                    return;
            }
        }
    }

    /// <summary>
    /// Applies the colors of the active state
    /// </summary>
    private sealed class ActiveStateHandler
    {
        public bool IsActive;
        public MainForm Owner;

        internal void ApplyActiveColors(object sender, EventArgs e)
        {
            // Exactly one of the two menu items is enabled: refresh while inactive, search while
            // active.
            if (IsActive)
            {
                Owner.voacapStatusLabel.BackColor = Color.DarkGreen;
                Owner.voacapStatusLabel.ForeColor = Color.White;
            }
            else
            {
                Owner.voacapStatusLabel.BackColor = SystemColors.Window;
                Owner.voacapStatusLabel.ForeColor = Color.Black;
            }
            Owner.wkdRefreshMenuItem.Enabled = !IsActive;
            Owner.wkdSearchMenuItem.Enabled = IsActive;
        }
    }

    /// <summary>
    /// Only carries an owner form, a text and a color pair; no behavior is defined here.
    /// </summary>
    private sealed class ThemeColorContext
    {
        public MainForm Owner;
        public string Text;
        public Color BackColor;
        public Color ForeColor;
    }

    /// <summary>
    /// Pairs a connection status with the form it belongs to; no behavior is defined here.
    /// </summary>
    private sealed class StatusContext
    {
        public ConnectionStatusEnum Status;
        public MainForm Owner;
    }
}
