/*
 * Partial class of a Windows Forms user control that lists cluster items in a grid and places them
 * on a map. The constructor subscribes handlers to static events on ProgramStorage and
 * CatManagementHub. OnHandleDestroyed detaches those handlers and the control's own grid, list and
 * map handlers, then saves the layout. A map click searches clusterItems in widening distance
 * rings and offers the matches in a context menu. Grid clicks either hand a copy of the row's item
 * to a background run (left button) or show its joined notes (right button). The properties mirror
 * their values into labels, and setting ClusterKey re-creates the grid and reloads its layout.
 */
using NORDABEX.Cluster.Properties;
using NORDABEX.Controls.DataGridControl;
using NORDABEX.Logger;

namespace NORDABEX.Cluster
{
  using NORDABEX.BE;
  using NORDABEX.BL.CAT;
  using NORDABEX.BL.Cluster;
  using NORDABEX.Common;
  using NORDABEX.Storage;
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Globalization;
  using System.Windows.Forms;
  using Controls;
  using Controls.MapControl;
  using Controls.Statistics;
  using Framework;

  public sealed partial class UCCluster : NORDABEXControlBase
  {
    #region Events]

    /// <summary>
    /// Static events keep a reference to this control, so every subscription is removed here;
    /// otherwise the control would stay reachable and keep receiving callbacks after its window
    /// handle is gone.
    /// </summary>
    protected override void OnHandleDestroyed(EventArgs pIEA_EventArgs)
    {
      // Any exception during detaching or saving is swallowed so the base handler below still
      // runs.
      try
      {
        ProgramStorage.NewClusterItemEvent -= OnNewClusterItem;
        ProgramStorage.StatisticsUpdatedEvent -= OnStatisticsUpdated;
        ProgramStorage.UserInitEvent -= OnUserInit;
        ProgramStorage.ClusterConnectionStatusEvent -= SetConnectionStatus;
        ProgramStorage.SuperClusterConnectionStatusEvent -= SetSecondaryConnectionStatus;
        ProgramStorage.ClusterActivityEvent -= OnClusterActivity;
        ProgramStorage.ClusterThrottlingEvent -= SetControlsEnabled;
        ProgramStorage.ContestConfigChangedEvent -= OnContestConfigChanged;

        bandListBox.ListBox.SelectedIndexChanged -= OnLoadAsync;
        mapImage.MapClickEvent -= OnMapClick;

        clusterGrid.CellMouseClick -= OnGridCellMouseClick;
        clusterGrid.CellMouseDoubleClick -= OnClusterGridCellMouseClick;

        CatManagementHub.BandChangedEvent -= SetStatusText;
        modeListBox.ListBox.SelectedIndexChanged -= OnResizeAsync;
        CatManagementHub.EmissionTypeChangedEvent -= SetEmissionType;

        // The layout is saved after the handlers are detached, while the grid still exists.
        SaveLayout();
      }
      catch
      {
      }

      // Called outside the try block so the base class always gets the notification.
      base.OnHandleDestroyed(pIEA_EventArgs);
    }

    protected override void Dispose(bool pbDisposing)
    {
      try
      {
        // Designer components are disposed only on an explicit Dispose call, not from a finalizer;
        // failures are logged instead of thrown.
        if (pbDisposing)
        {
          components?.Dispose();
        }

        base.Dispose(pbDisposing);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
    }

    private void OnUserInit(bool pbInit)
    {
      try
      {
        // Invoke runs PopulateBandList synchronously on the control's UI thread, because the event
        // may be raised from another thread.
        Invoke(new EventHandler(PopulateBandList));
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
    }

    private void OnMapClick(string psCallsignLocator, LatLong pLLGeocode, Point point)
    {
      try
      {

        //create menu for all spots in viewing distance
        var contextMenuQsos = new ContextMenuStrip();
        contextMenuQsos.ItemClicked += OnContextMenuItemClicked;

        var miHeader = new ToolStripMenuItem();
        miHeader.Enabled = false;
        miHeader.ForeColor = Color.Black;
        miHeader.Text = Resources.UCCluster_MapClusterItems_MapClickEvent_;

        contextMenuQsos.Items.Add(miHeader);

        // The search radius grows through 250, 500, 750 and 1000, in the units of
        // GridSquare.Distance. For example, with nothing within 250 but two items within 500, the
        // loop stops after the 500 pass with the header and those two entries.
        for (int iR = 250; iR <= 1000; iR += 250)
        {
          foreach (ClusterItem objER in clusterItems)
          {
            double fER = 0;
            // An item without its own locator is measured from its country's grid square instead.
            if (string.IsNullOrEmpty(objER.CallsignLocator))
            {
              fER = GridSquare.Distance(objER.Country.GridSquare, psCallsignLocator);
            }
            else
            {
              fER = GridSquare.Distance(objER.CallsignLocator, psCallsignLocator);
            }

            if (fER <= iR)
            {
              var lEtagert = new ToolStripMenuItem();
              // The entry text is callsign, country, band, frequency and the age in whole minutes.
              // An item received 12.7 minutes ago shows 12', since the cast truncates.
              lEtagert.Text = objER.Callsign + @" " + objER.Country + @"-" + objER.Band + @"-" +
                              objER.Frequency.ToString(CultureInfo.InvariantCulture).Trim() + @"-" +
                              ((int)(DateTime.UtcNow - objER.Received).TotalMinutes) + @"'";

              // The tag holds a clone, so the menu click handler works on a copy that stays stable
              // when the live list changes.
              lEtagert.Tag = objER.Clone();
              lEtagert.Name = objER.Callsign;

              lEtagert.ToolTipText = objER.Note;

              // The tooltip is the note, then " -" and the trimmed extended note when both exist,
              // or the trimmed extended note alone when the note is empty.
              if (objER.Note.Length > 0)
              {
                lEtagert.ToolTipText = objER.Note;

                if (objER.ExtendedNote.Length > 0)
                {
                  lEtagert.ToolTipText += @" -" + objER.ExtendedNote.Trim();
                }
              }
              else
              {
                if (objER.ExtendedNote.Length > 0)
                {
                  lEtagert.ToolTipText = objER.ExtendedNote.Trim();
                }
              }

              // The header counts as one item, so this cap allows at most 21 entries below it.
              if (contextMenuQsos.Items.Count <= 21)
              {
                contextMenuQsos.Items.Add(lEtagert);
              }
            }
          }

          // A count above one means the header plus at least one match, so no wider ring is
          // searched.
          if (contextMenuQsos.Items.Count > 1)
          {
            break;
          }
        }

        //show context menu
        if (contextMenuQsos.Items.Count > 1)
        {
          // The menu opens at the clicked point relative to the map; with no match, nothing is
          // shown.
          contextMenuQsos.Show(mapImage, point);
        }

      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
    }

    private void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      // Clicks on header rows or columns report index -1 and are ignored.
      if (e == null ||
          e.RowIndex == -1 ||
          e.ColumnIndex == -1)
      {
        return;
      }

      try
      {
        // The row's item is read from the cell named "_ClusterItem" and cloned, so the actions
        // below never change the object bound to the grid.
        ClusterItem objER =
          (ClusterItem)((ClusterItem)clusterGrid.Rows[e.RowIndex].Cells["_ClusterItem"].Value).Clone();

        switch (e.Button)
        {
          //çklick Mouse
          case MouseButtons.Left:

            #region Toggle

            // Left click passes the copy to RunItemInBackground.
            RunItemInBackground(objER);

            #endregion

            break;

          case MouseButtons.Right:

            //çklick Mouse

            #region Show info

            if (objER.NoteList.Count > 0)
            {
              // Non-empty notes are joined with " -". For example, notes "A", "" and "B" give "A
              // -B". The message box appears only when the result is not empty.
              string sER = string.Empty;

              foreach (string sItem in objER.NoteList)
              {
                if (!string.IsNullOrEmpty(sItem))
                {
                  if (sER.Length > 0)
                  {
                    sER += @" -" + sItem;
                  }
                  else
                  {
                    sER = sItem;
                  }
                }
              }

              if (!string.IsNullOrEmpty(sER))
              {
                MessageBox.Show(sER, Resources.UCCluster_DataGridViewClusterItems_Show_Information_Title,
                  MessageBoxButtons.OK, MessageBoxIcon.None);
              }
            }

            #endregion

            break;
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
    }

    #endregion

    #region Variables

    private bool suppressEvents;
    private string clusterKey = string.Empty;
    private ClusterBeamEnum currentBeam = ClusterBeamEnum.Unknown;
    /// <summary>
    /// Collection searched by the map click handler.
    /// </summary>
    private ClusterItems clusterItems = new ClusterItems();
    private EventSourceEnum clusterTarget = EventSourceEnum.UNKNOWN;
    private bool longPath;

    private bool initialized;
    private bool busy;
    private int pageIndex;
    /// <summary>
    /// Container disposed in Dispose.
    /// </summary>
    private IContainer components;
    private UCDataGrid clusterGrid;
    private TabControl mainTabs;
    private TabPage filterTab;
    private CheckBox bandCheckBox;
    private CheckBox dupeCheckBox;
    private CheckBox modeCheckBox;
    private TabPage statisticsTab;
    private UCBandsGrid bandsGrid;
    private TabControl detailTabs;
    private TabPage listTab;
    private TabPage mapTab;
    private UCMapImage mapImage;
    private CheckBox mapCheckBox;
    private CheckBox spotCheckBox;
    private Label captionLabel;
    private CheckBox alertCheckBox;
    private CheckBox newOnlyCheckBox;
    private CheckBox workedCheckBox;
    private TabPage settingsTab;
    private UCListBox bandListBox;
    private UCListBox modeListBox;
    private UCHint hintPanel;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel totalLabel;
    private ToolStripStatusLabel statusLabel;
    private TableLayoutPanel layoutPanel;
    private TabPage logTab;
    private CheckBox autoScrollCheckBox;
    private Button clearButton;
    private Button refreshButton;
    private Button exportButton;
    private Button saveButton;
    private Button deleteButton;
    private Button copyButton;
    private Button openButton;
    private Button closeButton;
    private Button browseButton;
    private Label currentBeamLabel;
    private Label keyLabel;
    private Label longPathLabel;
    private Label countLabel;
    private Label titleLabel;
    private TrackBar intensityTrackBar;
    private Button resetButton;
    private Label filterLabel;
    private ComboBox bandComboBox;
    private Button applyButton;
    private ToolTip toolTip;
    private ToolStripStatusLabel sourceLabel;
    private ToolStripStatusLabel connectionLabel;
    private ToolStripStatusLabel activityLabel;
    private ToolStripStatusLabel throttleLabel;
    private ToolStripStatusLabel secondaryConnectionLabel;
    private ToolStripStatusLabel userLabel;
    private ToolStripStatusLabel contestLabel;
    private ToolStripStatusLabel timeStampLabel;
    private CheckBox enableCheckBox;
    private ToolStripStatusLabel bandStatusLabel;
    private ToolStripStatusLabel modeStatusLabel;
    private UCTabControl contentTabs;
    private TabPage infoTab;
    private TabPage optionsTab;
    private CheckBox pathCheckBox;
    private RadioButton shortPathRadio;
    private RadioButton longPathRadio;
    private UCTextDelayed searchText;
    private Label searchLabel;
    private Label noteLabel;
    private ComboBox modeComboBox;


    #endregion

    #region Construction
    public UCCluster()
    {
      try
      {
        InitializeComponent();

        // Forcing handle creation lets Invoke in OnUserInit work before the control is first
        // shown. The subscriptions in the finally block are made even when initialization throws.
        CreateHandle();
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
      finally
      {
        //Add Events

        ProgramStorage.NewClusterItemEvent += OnNewClusterItem;
        ProgramStorage.StatisticsUpdatedEvent += OnStatisticsUpdated;
        ProgramStorage.UserInitEvent += OnUserInit;
        ProgramStorage.ClusterConnectionStatusEvent += SetConnectionStatus;
        ProgramStorage.SuperClusterConnectionStatusEvent += SetSecondaryConnectionStatus;
        ProgramStorage.ClusterActivityEvent += OnClusterActivity;
        ProgramStorage.ClusterThrottlingEvent += SetControlsEnabled;
        ProgramStorage.ContestConfigChangedEvent += OnContestConfigChanged;

        // Band and emission changes reported by CatManagementHub update the status text and
        // emission type.
        CatManagementHub.BandChangedEvent += SetStatusText;
        CatManagementHub.EmissionTypeChangedEvent += SetEmissionType;

      }
    }
    #endregion

    #region Properties

    public ClusterBeamEnum CurrentBeam
    {
      get
      {
        return currentBeam;
      }
      set
      {
        // Setting the beam also refreshes its label, so the property and the display stay in step.
        currentBeam = value;

        currentBeamLabel.Text = currentBeam.ToString();
      }
    }

    public bool LongPath
    {
      get
      {
        return longPath;
      }
      set
      {
        longPath = value;

        // The label shows the long path or short path resource text, following the new value.
        longPathLabel.Text = LongPath ? Resources.UCCluster_Ausrichtung_Long : Resources.UCCluster_Ausrichtung_Short;
      }
    }

    public string ClusterKey
    {
      get => clusterKey;
      set
      {
        clusterKey = value;
        // The grid is initialized under the name "DGV" plus the key, so a key of "HF" gives
        // "DGVHF". LoadLayout then restores the saved layout for that name, so the key must be set
        // after InitializeComponent has created the grid.
        clusterGrid.InitDataGridView($"DGV{clusterKey}", null, null);

        LoadLayout();
      }
    }

    [Category("Design")]
    [Description("Identifies the Cluster target item")]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public EventSourceEnum ClusterTarget
    {
      get
      {
        return clusterTarget;
      }
      // The value is kept only in the field; the attributes above expose it in the designer under
      // the Design category.
      set => clusterTarget = value;
    }

    #endregion
  }
}
