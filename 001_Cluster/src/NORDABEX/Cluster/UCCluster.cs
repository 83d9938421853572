/*
 * A WinForms control that shows cluster spots in a data grid, lists nearby stations when the map
 * is clicked, and keeps a set of status labels up to date. The constructor builds the designer
 * layout and subscribes to static ProgramStorage and CatManagementHub events, and
 * OnHandleDestroyed removes those subscriptions along with the grid, map and list box handlers.
 * The contest-config and user-init handlers use Invoke to run on the UI thread. Grid clicks pass a
 * cloned row item to other actions, and map clicks search the _Before collection in widening
 * distance rings to build a context menu.
 */
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        private bool isEnabled;
        private bool downloading;
        private int downloadTimeout;
        private bool _LongPath;
        private System.ComponentModel.IContainer components;
        private NORDABEX.Controls.DataGridControl.UCDataGrid dataGridView;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox cbxCountryInformation;
        private System.Windows.Forms.CheckBox cbxMapInformation;
        private System.Windows.Forms.CheckBox cbxAutomaticTracking;
        private System.Windows.Forms.TabPage tabStatistics;
        private Controls.Statistics.UCBandsGrid bandsGrid;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabMapPage;
        private Controls.MapControl.UCMapImage mapImage;
        private System.Windows.Forms.CheckBox cbxLabel;
        private System.Windows.Forms.CheckBox cbxBorders;
        private System.Windows.Forms.Label lblWorstThrottling;
        private System.Windows.Forms.CheckBox cbxGridLines;
        private System.Windows.Forms.CheckBox cbxCityInfo;
        private System.Windows.Forms.CheckBox cbxLocalTime;
        private System.Windows.Forms.TabPage tabPage4;
        private Controls.UCListBox lbxBands1;
        private Controls.UCListBox lbxRbn;
        private Controls.UCHint hintControl;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblContestActive;
        private System.Windows.Forms.ToolStripStatusLabel lblClusterActivity;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.CheckBox chkCallLookupDownload;
        private System.Windows.Forms.Button btnUploadQsl;
        private System.Windows.Forms.Button btnWorldGrid;
        private System.Windows.Forms.Button btnQsoMapTool;
        private System.Windows.Forms.Button btnSpotter;
        private System.Windows.Forms.Button btnCAT;
        private System.Windows.Forms.Button btnMake;
        private System.Windows.Forms.Button btnRttyScope;
        private System.Windows.Forms.Button btnPropagation;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Label lblBeam;
        private System.Windows.Forms.Label lblInThrottling;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.TrackBar sldThreshold;
        private System.Windows.Forms.Button btnUpdateLogbook;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.ComboBox cmbDownload;
        private System.Windows.Forms.Button btnWxLegacy;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripStatusLabel tssClusterStatus;
        private System.Windows.Forms.ToolStripStatusLabel tssCallSign;
        private System.Windows.Forms.ToolStripStatusLabel lblCallsign;
        private System.Windows.Forms.ToolStripStatusLabel tssConSettingsServerText;
        private System.Windows.Forms.ToolStripStatusLabel lblConSettingsServer;
        private System.Windows.Forms.ToolStripStatusLabel lblProgramVersion;
        private System.Windows.Forms.ToolStripStatusLabel tssSuperClusterStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblSuperClusterStatus;
        private System.Windows.Forms.CheckBox chkClearStats;
        private System.Windows.Forms.ToolStripStatusLabel tssClusterServerText;
        private System.Windows.Forms.ToolStripStatusLabel lblClusterServer;
        private UCTabControl ucTabControl1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.CheckBox cbxSoundAlert;
        private System.Windows.Forms.RadioButton rbnSmartEdit;
        private System.Windows.Forms.RadioButton rbnRegularEdit;
        private UCTextDelayed txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblVisibility;
        private System.Windows.Forms.ComboBox cmbVisibility;
        private bool initialized;
        /// <summary>
        /// Suffix for the grid layout name; the ClusterKey setter passes "Cluster_" plus this value
        /// to the grid.
        /// </summary>
        private string _ClusterKey = string.Empty;
        /// <summary>
        /// Starts as NOTSET; the CurrentBeam setter copies every new value into lblBeam.
        /// </summary>
        private ClusterBeamEnum _CurrentBeam = ClusterBeamEnum.NOTSET;
        /// <summary>
        /// Spots searched by MapImage_MapClickEvent when it builds the nearby-stations menu.
        /// </summary>
        private ClusterItems _Before = new ClusterItems();
        /// <summary>
        /// Defaults to MyStations; it is only read and written through the ClusterTarget property.
        /// </summary>
        private EventSourceEnum _ClusterTarget = EventSourceEnum.MyStations;

        /// <summary>
        /// Builds the controls and hooks the static events that feed this view.
        /// </summary>
        public UCCluster()
        {
            try
            {
                InitializeComponent();
                // Creates the window handle now, because Control.Invoke throws if no handle
                // exists, and the event handlers call Invoke before the control may have been
                // shown.
                this.CreateHandle();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ErrorFile);
            }
            finally
            {
                // These subscriptions sit in finally so they are made even if designer setup
                // throws. Static events hold a reference to this control until OnHandleDestroyed
                // removes them.
                ProgramStorage.NewClusterItemEvent += new ProgramStorage.NewClusterItemHandler(ProgramStorage_NewClusterItemEvent);
                ProgramStorage.StatisticsUpdatedEvent += new ProgramStorage.StatisticsUpdatedHandler(ProgramStorage_StatisticsUpdatedEvent);
                ProgramStorage.UserInitEvent += new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);
                ProgramStorage.ClusterConnectionStatusEvent += new ProgramStorage.ClusterConnectionStatusHandler(ProgramStorage_ClusterConnectionStatusEvent);
                ProgramStorage.SuperClusterConnectionStatusEvent += new ProgramStorage.ClusterConnectionStatusHandler(ProgramStorage_SuperClusterConnectionStatusEvent);
                ProgramStorage.ClusterActivityEvent += new ProgramStorage.ClusterActivityHandler(ProgramStorage_ClusterActivityEvent);
                ProgramStorage.ClusterThrottlingEvent += new ProgramStorage.ClusterThrottlingHandler(ProgramStorage_ClusterThrottlingEvent);
                ProgramStorage.ContestConfigChangedEvent += new ProgramStorage.ContestConfigChangedHandler(ProgramStorage_ContestConfigChangedEvent);
                CatManagementHub.BandChangedEvent += new CatManagementHub.BandChangedHandler(CatManagementHub_BandChangedEvent);
                CatManagementHub.EmissionTypeChangedEvent += new CatManagementHub.EmissionTypeChangedHandler(CatManagementHub_EmissionTypeChangedEvent);
            }
        }

        /// <summary>
        /// Setting the beam also shows its enum name in lblBeam.
        /// </summary>
        public ClusterBeamEnum CurrentBeam
        {
            get { return _CurrentBeam; }
            set
            {
                _CurrentBeam = value;
                lblBeam.Text = _CurrentBeam.ToString();
            }
        }

        /// <summary>
        /// The setter writes "Long Path" or "Short Path" into lblPath.
        /// DataGridView_CellMouseDoubleClick reads that label text and not this field, so changing
        /// the path anywhere other than this setter would desynchronise them.
        /// </summary>
        public bool LongPath
        {
            get { return _LongPath; }
            set
            {
                _LongPath = value;
                this.lblPath.Text = _LongPath == true ? "Long Path" : "Short Path";
            }
        }

        /// <summary>
        /// Setting the key re-initialises the grid under a layout name derived from it and
        /// refreshes the status line. For example, "DX" gives "Cluster_DX".
        /// </summary>
        public string ClusterKey
        {
            get { return _ClusterKey; }
            set
            {
                _ClusterKey = value;
                this.dataGridView.InitDataGridView("Cluster_" + _ClusterKey);
                SetStatus();
            }
        }

        /// <summary>
        /// Designer attributes make this visible in the property grid under Design. The setter only
        /// stores the value and has no side effects.
        /// </summary>
        [Category("Design"), Description("Identifies the Cluster target item"), Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public EventSourceEnum ClusterTarget
        {
            get { return _ClusterTarget; }
            set { _ClusterTarget = value; }
        }

        /// <summary>
        /// Runs the handler on the UI thread. When a contest becomes active, only the status is
        /// refreshed. Otherwise the cluster data is cleared, the grid is emptied and the status is
        /// refreshed.
        /// </summary>
        private void ProgramStorage_ContestConfigChangedEvent(bool Active)
        {
            try
            {
                // An async lambda passed as an EventHandler returns to Invoke at its first await.
                // The clear and the row reset therefore finish later on the UI thread, and an
                // exception after the await does not reach the catch below.
                this.Invoke(new EventHandler(async (s, e) => {
                    if (Active)
                    {
                        SetStatus();
                        return;
                    }

                    await ClusterViewManagementHub.ClearClusterDataAsync();
                    // Zeroing the rows comes after the awaited clear, so the grid is emptied only
                    // once the data behind it has been cleared.
                    dataGridView.NumOfRows = 0;
                    SetStatus();
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ErrorFile);
            }
        }

        /// <summary>
        /// The button stays disabled while the update is awaited, so a second click cannot start
        /// another update.
        /// </summary>
        private async void btnUpdateLogbook_Click(object sender, EventArgs e)
        {
            btnUpdateLogbook.Enabled = false;
            await ProgramStorage.UpdateClusterLogbookFilesAsync();
            btnUpdateLogbook.Enabled = true;
        }

        /// <summary>
        /// The Active flag is not passed on; ProgramStorage_UserInitEventHandler is simply run on
        /// the UI thread.
        /// </summary>
        private void ProgramStorage_UserInitEvent(bool Active)
        {
            try
            {
                this.Invoke(new EventHandler(ProgramStorage_UserInitEventHandler));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ErrorFile);
            }
        }

        /// <summary>
        /// Each removal creates a new delegate, and it still detaches the matching handler because
        /// delegate removal compares target and method. The empty catch means a failure here never
        /// stops base.OnHandleDestroyed from running.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                ProgramStorage.NewClusterItemEvent -= new ProgramStorage.NewClusterItemHandler(ProgramStorage_NewClusterItemEvent);
                ProgramStorage.StatisticsUpdatedEvent -= new ProgramStorage.StatisticsUpdatedHandler(ProgramStorage_StatisticsUpdatedEvent);
                ProgramStorage.UserInitEvent -= new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);
                ProgramStorage.ClusterConnectionStatusEvent -= new ProgramStorage.ClusterConnectionStatusHandler(ProgramStorage_ClusterConnectionStatusEvent);
                ProgramStorage.SuperClusterConnectionStatusEvent -= new ProgramStorage.ClusterConnectionStatusHandler(ProgramStorage_SuperClusterConnectionStatusEvent);
                ProgramStorage.ClusterActivityEvent -= new ProgramStorage.ClusterActivityHandler(ProgramStorage_ClusterActivityEvent);
                ProgramStorage.ClusterThrottlingEvent -= new ProgramStorage.ClusterThrottlingHandler(ProgramStorage_ClusterThrottlingEvent);
                ProgramStorage.ContestConfigChangedEvent -= new ProgramStorage.ContestConfigChangedHandler(ProgramStorage_ContestConfigChangedEvent);
                lbxBands1.ListBox.SelectedIndexChanged -= new System.EventHandler(LbxBands1_SelectedIndexChanged);
                mapImage.MapClickEvent -= new NORDABEX.Controls.MapControl.UCMapImage.MapClickHandler(MapImage_MapClickEvent);
                dataGridView.CellMouseClick -= new System.Windows.Forms.DataGridViewCellMouseEventHandler(DataGridView_CellMouseClick);
                dataGridView.CellMouseDoubleClick -= new System.Windows.Forms.DataGridViewCellMouseEventHandler(DataGridView_CellMouseDoubleClick);
                CatManagementHub.BandChangedEvent -= new CatManagementHub.BandChangedHandler(CatManagementHub_BandChangedEvent);
                lbxRbn.ListBox.SelectedIndexChanged -= new System.EventHandler(LbxRbn_SelectedIndexChanged);
                CatManagementHub.EmissionTypeChangedEvent -= new CatManagementHub.EmissionTypeChangedHandler(CatManagementHub_EmissionTypeChangedEvent);
                // Runs last inside the try, so it is skipped if any removal above throws.
                SaveVisibilitySetting();
            }
            catch { }

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Components are disposed only on the explicit disposing path. Exceptions are logged here
        /// instead of being thrown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    components?.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ErrorFile);
            }
        }

        /// <summary>
        /// Header clicks report -1 as the row or column index and are ignored. A left click passes
        /// the row's item to DoCopyMenuItemClick, and a right click shows its notes.
        /// </summary>
        private void DataGridView_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e == null || e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            try
            {
                // Each row keeps its ClusterItem in the "vClusterItem" cell, and the actions work
                // on a clone of it. A cell holding another type fails the cast and is logged by
                // the catch.
                var item = (ClusterItem)((ClusterItem)dataGridView.Rows[e.RowIndex].Cells["vClusterItem"].Value).Clone();

                switch (e.Button)
                {
                    case System.Windows.Forms.MouseButtons.Left:
                        DoCopyMenuItemClick(item);
                        break;

                    case System.Windows.Forms.MouseButtons.Right:
                        // Blank notes are skipped and the rest are joined with newlines. For
                        // example, ["a", "", "b"] becomes "a", a newline, then "b".
                        if (item.NoteList.Count > 0)
                        {
                            var richText = string.Empty;
                            foreach (string msg in item.NoteList)
                            {
                                if (string.IsNullOrEmpty(msg))
                                {
                                    continue;
                                }

                                if (richText.Length > 0)
                                {
                                    richText += Environment.NewLine + msg;
                                }
                                else
                                {
                                    richText = msg;
                                }
                            }

                            // If every note is blank, no message box is shown.
                            if (!string.IsNullOrEmpty(richText))
                            {
                                MessageBox.Show(richText, "Dx Message", MessageBoxButtons.OK, MessageBoxIcon.None);
                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ErrorFile);
            }
        }

        /// <summary>
        /// Only a right double-click acts: it opens the long/short dialog for a clone of the row's
        /// item.
        /// </summary>
        private async void DataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e == null || e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            try
            {
                var item = (ClusterItem)((ClusterItem)dataGridView.Rows[e.RowIndex].Cells["vClusterItem"].Value).Clone();

                switch (e.Button)
                {
                    case MouseButtons.Right:
                        // The path comes from the label text written by the LongPath setter, not
                        // from _LongPath.
                        if (lblPath.Text == "Long Path")
                        {
                            item.LongPath = true;
                        }
                        else
                        {
                            item.LongPath = false;
                        }

                        await ProgramStorage.ShowLongShortDialog(item);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ErrorFile);
            }
        }

        /// <summary>
        /// Builds a menu of stations near the clicked grid square. The disabled header is always
        /// item 0, so a count above 1 means at least one station was added.
        /// </summary>
        private void MapImage_MapClickEvent(string GridSquare, LatLong ll, System.Drawing.Point location)
        {
            try
            {
                var cms = new ContextMenuStrip();
                cms.ItemClicked += new ToolStripItemClickedEventHandler(DoCopyMenuItem);

                var header = new ToolStripMenuItem();
                header.Enabled = false;
                header.ForeColor = Color.Black;
                header.Text = $"Nearby Stations";
                cms.Items.Add(header);

                // The radii are 250, 500, 750 and 1000 in GridSquare.Distance units, and the loop
                // stops at the first radius that finds any station. For example, if the nearest
                // spot is at 600, the 250 and 500 passes add nothing, and the 750 pass adds it and
                // every other spot within 750. Because of that stop, no spot is added twice by a
                // larger radius.
                for (int rangeItem = 250; rangeItem <= 1000; rangeItem += 250)
                {
                    foreach (ClusterItem p in _Before)
                    {
                        var distance = 0.0;

                        // The spot's own locator is used when it has one; otherwise its country's
                        // grid square stands in for it.
                        if (string.IsNullOrEmpty(p.CallsignLocator))
                        {
                            distance = NORDABEX.Common.GridSquare.Distance(p.Country.GridSquare, GridSquare);
                        }
                        else
                        {
                            distance = NORDABEX.Common.GridSquare.Distance(p.CallsignLocator, GridSquare);
                        }

                        if (distance <= rangeItem)
                        {
                            ToolStripMenuItem subItem = new ToolStripMenuItem();
                            // The result reads callsign, country, band with "M", frequency in
                            // invariant culture, and the age in minutes. The age is measured
                            // against DateTime.UtcNow and truncated by the int cast, so 4.9
                            // minutes shows as 4.
                            subItem.Text =  $"{p.Callsign}" +
                                            $" - {p.Country}" +
                                            $" {p.Band}M" +
                                            $" - {p.Frequency.ToString(CultureInfo.InvariantCulture).Trim()}" +
                                            $" - {((Int32)(DateTime.UtcNow - p.Received).TotalMinutes).ToString()} Mins Ago";

                            // DoCopyMenuItem reads this clone back from Tag when the entry is
                            // clicked.
                            subItem.Tag = p.Clone();
                            subItem.Name = p.Callsign;                            
                            // The tooltip becomes Note, then Note plus the trimmed ExtendedNote on
                            // a new line, or the trimmed ExtendedNote alone when Note is empty.
                            subItem.ToolTipText = p.Note;

                            if (p.Note.Length > 0)
                            {
                                subItem.ToolTipText = p.Note;

                                if (p.ExtendedNote.Length > 0)
                                {
                                    subItem.ToolTipText = subItem.ToolTipText + Environment.NewLine + p.ExtendedNote.Trim();
                                }
                            }
                            else if (p.ExtendedNote.Length > 0)
                            {
                                subItem.ToolTipText = p.ExtendedNote.Trim();
                            }

                            // Items are added while the count is 21 or less, so the menu holds at
                            // most the header plus 21 stations. Matches beyond that are still
                            // scanned but dropped.
                            if (cms.Items.Count <= 21)
                            {
                                cms.Items.Add(subItem);
                            }
                        }
                    }

                    if (cms.Items.Count > 1)
                    {
                        break;
                    }
                }

                // With no station found within 1000, no menu is shown.
                if (cms.Items.Count > 1) 
                {
                    cms.Show(mapImage, location);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ErrorFile);
            }
        }

        /// <summary>
        /// Opens the long/short dialog for the clicked station. The header has no Tag, so clicking
        /// it does nothing.
        /// </summary>
        private async void DoCopyMenuItem(object sender, ToolStripItemClickedEventArgs e)
        {
            ClusterItem clusterItem = (ClusterItem)((ToolStripMenuItem)e?.ClickedItem)?.Tag;

            if (clusterItem != null)
            {
                await ProgramStorage.ShowLongShortDialog(clusterItem);
            }
        }
    }
}
