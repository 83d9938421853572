/*
 * Draws a vertical frequency ruler for one band in a WinForms user control. It marks the band
 * edges, the rig's receive and transmit frequencies and recent cluster spots, and turns mouse and
 * toolbar input into band, zoom, centre and filter changes. Each paint works out the visible range
 * from the centre frequency, the picture box height and the zoom, then rebuilds the label
 * positions in clusterCoordinates and itemCoordinates, which the click and double-click handlers
 * hit-test afterwards. LoadConfig reads the settings stored under BandMapId, and the band, zoom,
 * lock and filter handlers write them back through ReloadConfig. Cluster, user-init and CAT events
 * come from static publishers, run on the UI thread through Invoke, and are unsubscribed when the
 * handle is destroyed.
 */
namespace NORDABEX.Cluster
{
    #region Using Directives
    using NORDABEX.BE;
    using NORDABEX.BL.Cluster;
    using NORDABEX.Common;
    using NORDABEX.Controls;
    using NORDABEX.Framework;
    using NORDABEX.Logger;
    using NORDABEX.Storage;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    #endregion Using Directives

    public class UCClusterRuler : NORDABEXControlBase
    {
        #region Members

        /// <summary>
        /// The available zoom factors
        /// </summary>
        private static readonly int[] ZoomValues = [1, 2, 3, 4, 5, 7, 10, 15, 20, 30, 50, 75, 100, 150];

        /// <summary>
        /// The ruler zoom
        /// </summary>
        private int rulerZoom = 1;
        /// <summary>
        /// The band name
        /// </summary>
        private string bandName = Constants.Band_14M;
        /// <summary>
        /// The band map identifier
        /// </summary>
        private string bandMapId = string.Empty;
        /// <summary>
        /// The separator font
        /// </summary>
        private readonly Font boldFont = new(Constants.FontFamilyCondensed, 10f, FontStyle.Bold);

        /// <summary>
        /// The regular font
        /// </summary>
        private readonly Font regularFont = new(Constants.FontFamilyCondensed, 9f, FontStyle.Regular);

        /// <summary>
        /// The bold font
        /// </summary>
        private readonly Font smallBoldFont = new(Constants.FontFamilyCondensed, 9f, FontStyle.Bold);

        /// <summary>
        /// The cluster coordinates
        /// </summary>
        private List<decimal> clusterCoordinates = [];
        /// <summary>
        /// The item coordinates
        /// </summary>
        private Dictionary<ClusterItem, decimal> itemCoordinates = [];
        /// <summary>
        /// The cluster target
        /// </summary>
        private EventSourceEnum clusterType = EventSourceEnum.Cluster;

        /// <summary>
        /// The cluster emission type filter
        /// </summary>
        private List<EmissionTypeEnum> clusterEmissionType = [];
        /// <summary>
        /// The cluster confirmation type filter
        /// </summary>
        private List<ConfirmationTypeEnum> clusterConfirmationType = [];

        /// <summary>
        /// The upper frequency of the band
        /// </summary>
        private decimal band_High_frequency;
        /// <summary>
        /// The lower frequency of the band
        /// </summary>
        private decimal band_Low_frequency;
        /// <summary>
        /// The central frequency of the ruler
        /// </summary>
        private decimal Central_cluster_frequency;
        /// <summary>
        /// The frequency span of the ruler
        /// </summary>
        private decimal Khz_per_pixel;
        /// <summary>
        /// The maximum frequency shown on the ruler
        /// </summary>
        private decimal max_cluster_frequency;
        /// <summary>
        /// The minimum frequency shown on the ruler
        /// </summary>
        private decimal min_cluster_frequency;

        /// <summary>
        /// Holds the tool tip created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;
        private ToolStrip tsRuler;
        private ToolStripComboBox cbBands;
        private ToolStripButton tsbZoomMinus;
        private ToolStripButton tsbZoomPlus;
        private ToolStripButton tsbRigLocked;
        private ToolStripButton tsbSetting;
        private StatusStrip ssRuler;
        private ToolStripSplitButton tsbRulerZoom;
        private ToolStripMenuItem tsmiZoom1;
        private ToolStripMenuItem tsmiZoom2;
        private ToolStripMenuItem tsmiZoom3;
        private ToolStripMenuItem tsmiZoom4;
        private ToolStripMenuItem tsmiZoom5;
        private ToolStripMenuItem tsmiZoom7;
        private ToolStripMenuItem tsmiZoom10;
        private ToolStripMenuItem tsmiZoom15;
        private ToolStripMenuItem tsmiZoom20;
        private ToolStripMenuItem tsmiZoom30;
        private ToolStripMenuItem tsmiZoom50;
        private ToolStripMenuItem tsmiZoom75;
        private ToolStripMenuItem tsmiZoom100;
        private ToolStripStatusLabel tsslCall;
        private ToolStripStatusLabel tsslBand;
        private ToolStripStatusLabel tsslMode;
        private ToolTip toolTip;
        private PictureBox pbRuler;
        private Panel PanelBackGround;

        #endregion //Members


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UCClusterRuler"/> class.
        /// </summary>
        public UCClusterRuler()
        {
            // Must run first, because the subscriptions below attach to cbBands and pbRuler, which
            // it creates.
            this.InitializeComponent();
            try
            {
                // Double buffering on the control reduces flicker, since the ruler repaints on
                // every cluster and CAT update.
                this.DoubleBuffered = true;
                // These three publishers are static, so OnHandleDestroyed removes the handlers
                // again; otherwise they would keep calling into a destroyed control.
                ProgramStorage.NewClusterItemEvent += this.ProgramStorageClusterEvents_Event;
                ProgramStorage.UserInitEvent += this.ProgramStorageUserInitEvents_Event;
                BL.CAT.CatManagementHub.CatInformationUpdatedEvent += this.CatManagerCatStatusEvents_Event;
                this.cbBands.SelectedIndexChanged += this.CbBands_SelectedIndexChanged;
                this.pbRuler.MouseWheel += this.PbRuler_MouseWheel;
                // Panel.DoubleBuffered is a protected property, so it is set through reflection
                // with NonPublic binding flags to double-buffer the scrolling background panel
                // too.
                _ = this.PanelBackGround.GetType().InvokeMember("DoubleBuffered", BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null, this.PanelBackGround, [(true)]);
                this.CheckRulerScreenPosition();
            }
            catch (Exception excp)
            {
                // Errors here are only logged, so the control can still be created even if a
                // subscription or the positioning step failed.
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        #endregion //Constructors


        #region Public Events

        /// <summary>
        /// Change the Key parameters
        /// </summary>
        /// <param name="band">The actual band.</param>
        /// <param name="zoomFactor">The actual zoom.</param>
        public delegate void KeyValueChangedHandler(string band, decimal zoomFactor);
        /// <summary>
        /// Occurs when [key value changed event].
        /// </summary>
        public event KeyValueChangedHandler? KeyValueChangedEvent;

        #endregion //Public Events


        #region Public Properties

        /// <summary>
        /// Gets or sets the zoom factor.
        /// </summary>
        /// <value>The zoom.</value>
        public int RulerScale
        {
            get
            {
                return this.rulerZoom;
            }

            set
            {
                try
                {
                    // Zero or negative zooms become 1. For example, setting -3 stores 1.
                    // Invalidate only queues a repaint; callers that need the new picture at once
                    // call Refresh afterwards.
                    this.rulerZoom = value > 0 ? value : 1;
                    this.pbRuler.Invalidate();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Gets or sets the band map identifier.
        /// </summary>
        /// <value>The band map identifier.</value>
        public string BandMapId
        {
            get
            {
                return this.bandMapId;
            }

            set
            {
                // Setting the identifier loads its stored settings right away, so it should be set
                // once RunningConfig holds the band map configurations.
                this.bandMapId = value;
                this.LoadConfig();
            }
        }

        /// <summary>
        /// Gets or sets the central cluster frequency.
        /// </summary>
        /// <value>The central cluster frequency.</value>
        public decimal CenterFrequency
        {
            get
            {
                return this.Central_cluster_frequency;
            }

            set
            {
                // No range check is made; the next paint derives the visible minimum and maximum
                // from this value, so the band edges may end up off-screen.
                this.Central_cluster_frequency = value;
                this.pbRuler.Invalidate();
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether [rig locked].
        /// </summary>
        /// <value><c>true</c> if [rig locked]; otherwise, <c>false</c>.</value>
        public bool RigLocked
        {
            get
            {
                // The lock state lives only in the button's Checked flag, which CheckOnClick
                // toggles before TsbRigLocked_Click runs.
                return this.tsbRigLocked.Checked;
            }

            set
            {
                try
                {
                    // there is a loop in the change band method based on the fact that the band is synced with Rig
                    // I need to disable the band change if Rig locked is on
                    this.cbBands.Visible = !value;
                    // Sets Checked for calls made from code; when the button is clicked,
                    // CheckOnClick has already set it.
                    this.tsbRigLocked.Checked = value;
                }
                catch (Exception excp)
                {
                    LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
                }
                finally
                {
                    // Runs even when the try block fails, so the maroon background always matches
                    // the actual Checked state.
                    this.tsbRigLocked.BackColor = this.tsbRigLocked.Checked ? Color.Maroon : SystemColors.Window;
                    if (ProgramStorage.CATRunning)
                    {
                        // Replays the last CAT status so that a freshly locked ruler switches to
                        // the rig's band and frequency without waiting for the next CAT update.
                        this.CatManagerCatStatusEvents_Event(ProgramStorage.ActualCatStatus);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the actual band.
        /// </summary>
        /// <value>The actual band.</value>
        public string ActualBand
        {
            get
            {
                return this.bandName;
            }

            set
            {
                try
                {
                    this.bandName = value;
                    // The handler is detached because changing SelectedIndex would fire
                    // CbBands_SelectedIndexChanged, which sets ActualBand again and stores the
                    // configuration.
                    this.cbBands.SelectedIndexChanged -= this.CbBands_SelectedIndexChanged;
                    // FindStringExact returns -1 for a band missing from the list, and that clears
                    // the combo selection rather than throwing.
                    this.cbBands.SelectedIndex = this.cbBands.FindStringExact(this.bandName);
                    if (ProgramStorage.UserInitialized)
                    {
                        // Band edges come from the user band plan only after user initialisation.
                        this.band_High_frequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandUpperFreq(this.bandName);
                        this.band_Low_frequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandLowerFreq(this.bandName);
                    }
                    else
                    {
                        // Before user initialisation, the edges always come from the 14M entry of
                        // the default plan, whatever band name was passed in.
                        this.band_High_frequency = ProgramStorage.TheBandPlan[1, 0].GetBandUpperFreq(Constants.Band_14M);
                        this.band_Low_frequency = ProgramStorage.TheBandPlan[1, 0].GetBandLowerFreq(Constants.Band_14M);
                    }

                    // Centres the ruler on the band midpoint. For example, edges 100 and 300 give
                    // 100 + 200 / 2 = 200.
                    this.Central_cluster_frequency = this.band_Low_frequency + ((this.band_High_frequency - this.band_Low_frequency) / 2);
                }
                catch (Exception)
                {
                    // On failure, the selection and the centre are cleared, so the next paint
                    // shows whatever range lies around 0.
                    this.cbBands.SelectedIndex = -1;
                    this.Central_cluster_frequency = 0;
                }
                finally
                {
                    // The handler is reattached in finally, so a failed lookup cannot leave the
                    // combo unsubscribed.
                    this.cbBands.SelectedIndexChanged += this.CbBands_SelectedIndexChanged;
                    // Refresh repaints at once, unlike the Invalidate used by the other setters.
                    this.pbRuler.Refresh();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [mode filter].
        /// </summary>
        /// <value><c>true</c> if [mode filter]; otherwise, <c>false</c>.</value>
        private bool ModeFilter { get; set; } = false;

        /// <summary>
        /// Gets or sets the target that receives the selected cluster item.
        /// </summary>
        /// <value>The cluster target.</value>
        [Category("Design"), Description("Identifies the Cluster target item"), Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public EventSourceEnum ClusterTarget
        {
            get
            {
                // Passed to ProgramStorage.ClusterItemSelected when a spot label is clicked, and
                // sets which target receives the selection.
                return this.clusterType;
            }

            set
            {
                this.clusterType = value;
            }
        }

        #endregion //Public Properties


        #region Public Methodes

        /// <summary>
        /// Loads the configuration.
        /// </summary>
        public void LoadConfig()
        {
            // With no identifier there is nothing to look up, so all current settings stay as they
            // are.
            if (this.BandMapId == string.Empty)
            {
                return;
            }

            try
            {
                NORDABEX.BE.Configuration.CAT.BandMapConfiguration bmc = ProgramStorage.RunningConfig.BandMapConfigs[this.BandMapId];
                // A configuration not marked valid is replaced by defaults: Unknown confirmation,
                // all three emission types, zoom 1, band 14M, unlocked and no mode filter.
                if (!bmc.Valid)
                {
                    if (ProgramStorage.RunningConfig.Valid)
                    {
                        // The warning is written only when the whole running configuration is
                        // valid, so a single bad band map entry is logged, not a fully invalid
                        // configuration.
                        LogWriter.Write("Configuration file is damaged. BandMap Newly created" + this.BandMapId, LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
                    }

                    this.clusterConfirmationType.Clear();
                    this.clusterConfirmationType.Add(ConfirmationTypeEnum.Unknown);
                    this.clusterEmissionType.Clear();
                    this.PopulateEmissions([EmissionTypeEnum.Phone, EmissionTypeEnum.Data, EmissionTypeEnum.CW]);

                    this.RulerScale = 1;
                    // Written to the field, not through ActualBand, so the combo selection and
                    // band edges are not updated here.
                    this.bandName = Constants.Band_14M;

                    // Goes through the setter, which shows the band combo again and refreshes the
                    // button colour.
                    this.RigLocked = false;
                    this.ModeFilter = false;
                    return;
                }

                // An empty confirmation list falls back to Unknown alone, so GetItemStatistics
                // always receives at least one type.
                if (bmc.ConfirmationType.Count == 0)
                {
                    this.clusterConfirmationType.Clear();
                    this.clusterConfirmationType.Add(ConfirmationTypeEnum.Unknown);
                }
                else
                {
                    // The list reference from the stored configuration is used as is, not copied,
                    // so later changes to either object are seen by both.
                    this.clusterConfirmationType = bmc.ConfirmationType;
                }

                // An empty emission list falls back to all three types.
                if (bmc.Emissiontype.Count == 0)
                {
                    this.clusterEmissionType.Clear();
                    this.PopulateEmissions([EmissionTypeEnum.Phone, EmissionTypeEnum.Data, EmissionTypeEnum.CW]);
                }
                else
                {
                    this.PopulateEmissions(bmc.Emissiontype);
                }

                // Only a band known to ProgramStorage.TheBands is applied through
                // SetConfiguration, which sets both zoom and band. Otherwise only the zoom is kept
                // and the band field falls back to 14M.
                if (ProgramStorage.TheBands.Contains(bmc.Band))
                {
                    this.SetConfiguration(bmc.Band, bmc.CurrentZoom);
                }
                else
                {
                    this.RulerScale = bmc.CurrentZoom;
                    this.bandName = Constants.Band_14M;
                }

                // ModeFilter is restored before RigLocked because the RigLocked setter may replay
                // the CAT status, which can change band and repaint.
                this.ModeFilter = bmc.ModeFilter;
                this.RigLocked = bmc.RigLocked;
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        /// <summary>
        /// Sets the configuration.
        /// </summary>
        /// <param name="bName">The band name.</param>
        /// <param name="zoom">The zoom factor.</param>
        public void SetConfiguration(string bName, int zoom = -1)
        {
            try
            {
                // The default -1 means keep the current zoom; any value of zero or more is stored
                // without the clamp that RulerScale applies.
                if (zoom >= 0)
                {
                    this.rulerZoom = zoom;
                }

                // in the event that I use an old config file that was not filtered for preferred bands
                if (this.bandName != bName && zoom == -1)
                {
                    // A band change without an explicit zoom resets the zoom to 1. For example,
                    // moving to another band with SetConfiguration(name) gives zoom 1, while
                    // SetConfiguration(name, 5) keeps 5.
                    this.rulerZoom = 1;
                }

                // The setter loads the band edges, recentres on the band midpoint, moves the combo
                // selection and repaints.
                this.ActualBand = bName;
            }
            catch
            {
                // If applying the band throws, the first combo entry is selected. Because
                // ActualBand's finally has reattached the handler, this goes through
                // CbBands_SelectedIndexChanged, which also stores the configuration.
                this.cbBands.SelectedIndex = 0;
                this.RulerScale = 1;
                this.pbRuler.Refresh();
            }
        }

        /// <summary>
        /// Next zoom factor
        /// </summary>
        /// <param name="zoom">The actual zoom</param>
        /// <returns>Next zoom factor</returns>
        private static int NeighboringZoomUpFactor(int zoom)
        {
            // Returns the first table value above the current zoom. For example, 4 gives 5 and 12
            // gives 15.
            foreach (int t in ZoomValues)
            {
                if (t > zoom)
                {
                    return t;
                }
            }

            // Above the largest table value, the zoom grows by about 25 percent, rounded to a
            // multiple of ten, and by at least 10. For example, 150 gives ceil(187.5) = 188, plus
            // 5 = 193, then 190, which beats 160; 190 in turn gives 240.
            return Math.Max(((int)Math.Ceiling(zoom * 1.25) + 5) / 10 * 10, zoom + 10);
        }

        /// <summary>
        /// Next zoom factor
        /// </summary>
        /// <param name="zoom">The actual zoom</param>
        /// <returns>Next zoom factor</returns>
        private static int NeighboringZoomDowFactor(int zoom)
        {
            // Scans from the largest entry down and returns the first value below the current
            // zoom. For example, 10 gives 7 and 190 gives 150.
            for (int i = ZoomValues.Length - 1; i >= 0; i--)
            {
                if (ZoomValues[i] < zoom)
                {
                    return ZoomValues[i];
                }
            }

            // Reached only when no table value is smaller, that is for a zoom of 1 or less, so
            // zooming out stops at 1.
            return 1;
        }

        #endregion //Public Methodes


        #region Private and Protected Methodes

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control" /> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose handles the child
            // controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCClusterRuler));
            this.tsRuler = new ToolStrip();
            this.cbBands = new ToolStripComboBox();
            this.tsbZoomMinus = new ToolStripButton();
            this.tsbZoomPlus = new ToolStripButton();
            this.tsbRigLocked = new ToolStripButton();
            this.tsbSetting = new ToolStripButton();
            this.ssRuler = new StatusStrip();
            this.tsbRulerZoom = new ToolStripSplitButton();
            this.tsmiZoom1 = new ToolStripMenuItem();
            this.tsmiZoom2 = new ToolStripMenuItem();
            this.tsmiZoom3 = new ToolStripMenuItem();
            this.tsmiZoom4 = new ToolStripMenuItem();
            this.tsmiZoom5 = new ToolStripMenuItem();
            this.tsmiZoom7 = new ToolStripMenuItem();
            this.tsmiZoom10 = new ToolStripMenuItem();
            this.tsmiZoom15 = new ToolStripMenuItem();
            this.tsmiZoom20 = new ToolStripMenuItem();
            this.tsmiZoom30 = new ToolStripMenuItem();
            this.tsmiZoom50 = new ToolStripMenuItem();
            this.tsmiZoom75 = new ToolStripMenuItem();
            this.tsmiZoom100 = new ToolStripMenuItem();
            this.tsslCall = new ToolStripStatusLabel();
            this.tsslBand = new ToolStripStatusLabel();
            this.tsslMode = new ToolStripStatusLabel();
            this.toolTip = new ToolTip(this.components);
            this.pbRuler = new PictureBox();
            this.PanelBackGround = new Panel();
            this.tsRuler.SuspendLayout();
            this.ssRuler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbRuler).BeginInit();
            this.PanelBackGround.SuspendLayout();
            this.SuspendLayout();

            // tsRuler
            this.tsRuler.Items.AddRange(new ToolStripItem[] { this.cbBands, this.tsbZoomMinus, this.tsbZoomPlus, this.tsbRigLocked, this.tsbSetting });
            this.tsRuler.Location = new Point(0, 0);
            this.tsRuler.Name = "tsRuler";
            this.tsRuler.Size = new Size(210, 25);
            this.tsRuler.TabIndex = 0;
            this.tsRuler.Text = "tsRuler";

            // cbBands
            this.cbBands.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBands.Name = "cbBands";
            this.cbBands.Size = new Size(75, 25);

            // tsbZoomMinus
            this.tsbZoomMinus.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbZoomMinus.Image = Properties.Resources.ZoomMinus;
            this.tsbZoomMinus.ImageTransparentColor = Color.Magenta;
            this.tsbZoomMinus.Name = "tsbZoomMinus";
            this.tsbZoomMinus.Size = new Size(23, 22);
            this.tsbZoomMinus.Text = "Zoom Out";
            this.tsbZoomMinus.Click += this.TsbZoomMinus_Click;

            // tsbZoomPlus
            this.tsbZoomPlus.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbZoomPlus.Image = Properties.Resources.ZoomPlus;
            this.tsbZoomPlus.ImageTransparentColor = Color.Magenta;
            this.tsbZoomPlus.Name = "tsbZoomPlus";
            this.tsbZoomPlus.Size = new Size(23, 22);
            this.tsbZoomPlus.Text = "Zoom In";
            this.tsbZoomPlus.Click += this.TsbZoomPlus_Click;

            // tsbRigLocked
            this.tsbRigLocked.CheckOnClick = true;
            this.tsbRigLocked.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbRigLocked.Image = Properties.Resources.RigLock;
            this.tsbRigLocked.ImageTransparentColor = Color.Magenta;
            this.tsbRigLocked.Name = "tsbRigLocked";
            this.tsbRigLocked.Size = new Size(23, 22);
            this.tsbRigLocked.Text = "Rig Locked";
            this.tsbRigLocked.Click += this.TsbRigLocked_Click;

            // tsbSetting
            this.tsbSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSetting.Image = Properties.Resources.Filters;
            this.tsbSetting.ImageTransparentColor = Color.Magenta;
            this.tsbSetting.Name = "tsbSetting";
            this.tsbSetting.Size = new Size(23, 22);
            this.tsbSetting.Text = "Filters";
            this.tsbSetting.Click += this.TsbSetting_Click;

            // ssRuler
            this.ssRuler.Items.AddRange(new ToolStripItem[] { this.tsbRulerZoom, this.tsslCall, this.tsslBand, this.tsslMode });
            this.ssRuler.Location = new Point(0, 452);
            this.ssRuler.Name = "ssRuler";
            this.ssRuler.Padding = new Padding(1, 0, 16, 0);
            this.ssRuler.Size = new Size(210, 22);
            this.ssRuler.TabIndex = 2;

            // tsbRulerZoom
            this.tsbRulerZoom.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbRulerZoom.DropDownItems.AddRange(new ToolStripItem[] { this.tsmiZoom1, this.tsmiZoom2, this.tsmiZoom3, this.tsmiZoom4, this.tsmiZoom5, this.tsmiZoom7, this.tsmiZoom10, this.tsmiZoom15, this.tsmiZoom20, this.tsmiZoom30, this.tsmiZoom50, this.tsmiZoom75, this.tsmiZoom100 });
            this.tsbRulerZoom.Image = (Image)resources.GetObject("tsbRulerZoom.Image");
            this.tsbRulerZoom.ImageTransparentColor = Color.Magenta;
            this.tsbRulerZoom.Name = "tsbRulerZoom";
            this.tsbRulerZoom.Size = new Size(50, 20);
            this.tsbRulerZoom.Tag = "1";
            this.tsbRulerZoom.Text = "Zoom";

            // tsmiZoom1
            this.tsmiZoom1.Name = "tsmiZoom1";
            this.tsmiZoom1.Size = new Size(128, 22);
            this.tsmiZoom1.Tag = "1";
            this.tsmiZoom1.Text = "x1";
            this.tsmiZoom1.Click += this.MenuSubItem;

            // tsmiZoom2
            this.tsmiZoom2.Name = "tsmiZoom2";
            this.tsmiZoom2.Size = new Size(128, 22);
            this.tsmiZoom2.Tag = "2";
            this.tsmiZoom2.Text = "x2";
            this.tsmiZoom2.Click += this.MenuSubItem;

            // tsmiZoom3
            this.tsmiZoom3.Name = "tsmiZoom3";
            this.tsmiZoom3.Size = new Size(128, 22);
            this.tsmiZoom3.Tag = "3";
            this.tsmiZoom3.Text = "x3";
            this.tsmiZoom3.Click += this.MenuSubItem;

            // tsmiZoom4
            this.tsmiZoom4.Name = "tsmiZoom4";
            this.tsmiZoom4.Size = new Size(128, 22);
            this.tsmiZoom4.Tag = "4";
            this.tsmiZoom4.Text = "x4";
            this.tsmiZoom4.Click += this.MenuSubItem;

            // tsmiZoom5
            this.tsmiZoom5.Name = "tsmiZoom5";
            this.tsmiZoom5.Size = new Size(128, 22);
            this.tsmiZoom5.Tag = "5";
            this.tsmiZoom5.Text = "x5";
            this.tsmiZoom5.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsmiZoom5.Click += this.MenuSubItem;

            // tsmiZoom7
            this.tsmiZoom7.Name = "tsmiZoom7";
            this.tsmiZoom7.Size = new Size(128, 22);
            this.tsmiZoom7.Tag = "7";
            this.tsmiZoom7.Text = "x7";
            this.tsmiZoom7.Click += this.MenuSubItem;

            // tsmiZoom10
            this.tsmiZoom10.Name = "tsmiZoom10";
            this.tsmiZoom10.Size = new Size(128, 22);
            this.tsmiZoom10.Tag = "10";
            this.tsmiZoom10.Text = "x10";
            this.tsmiZoom10.Click += this.MenuSubItem;

            // tsmiZoom15
            this.tsmiZoom15.Name = "tsmiZoom15";
            this.tsmiZoom15.Size = new Size(128, 22);
            this.tsmiZoom15.Tag = "15";
            this.tsmiZoom15.Text = "x15";
            this.tsmiZoom15.Click += this.MenuSubItem;

            // tsmiZoom20
            this.tsmiZoom20.Name = "tsmiZoom20";
            this.tsmiZoom20.Size = new Size(128, 22);
            this.tsmiZoom20.Tag = "20";
            this.tsmiZoom20.Text = "x20";
            this.tsmiZoom20.Click += this.MenuSubItem;

            // tsmiZoom30
            this.tsmiZoom30.Name = "tsmiZoom30";
            this.tsmiZoom30.Size = new Size(128, 22);
            this.tsmiZoom30.Tag = "30";
            this.tsmiZoom30.Text = "x30";
            this.tsmiZoom30.Click += this.MenuSubItem;

            // tsmiZoom50
            this.tsmiZoom50.Name = "tsmiZoom50";
            this.tsmiZoom50.Size = new Size(128, 22);
            this.tsmiZoom50.Tag = "50";
            this.tsmiZoom50.Text = "x50";
            this.tsmiZoom50.Click += this.MenuSubItem;

            // tsmiZoom75
            this.tsmiZoom75.Name = "tsmiZoom75";
            this.tsmiZoom75.Size = new Size(128, 22);
            this.tsmiZoom75.Tag = "75";
            this.tsmiZoom75.Text = "x75";
            this.tsmiZoom75.Click += this.MenuSubItem;

            // tsmiZoom100
            this.tsmiZoom100.Name = "tsmiZoom100";
            this.tsmiZoom100.Size = new Size(128, 22);
            this.tsmiZoom100.Tag = "100";
            this.tsmiZoom100.Text = "x100";
            this.tsmiZoom100.Click += this.MenuSubItem;

            // tsslCall
            this.tsslCall.ForeColor = Color.Red;
            this.tsslCall.Name = "tsslCall";
            this.tsslCall.Size = new Size(33, 17);
            this.tsslCall.Text = "Call";

            // tsslBand
            this.tsslBand.ForeColor = Color.DarkOrange;
            this.tsslBand.Name = "tsslBand";
            this.tsslBand.Size = new Size(39, 17);
            this.tsslBand.Text = "Band";

            // tsslMode
            this.tsslMode.ForeColor = Color.DodgerBlue;
            this.tsslMode.Name = "tsslMode";
            this.tsslMode.Size = new Size(41, 17);
            this.tsslMode.Text = "Mode";

            // pbRuler
            this.pbRuler.BackColor = Color.FromArgb(224, 224, 224);
            this.pbRuler.Dock = DockStyle.Fill;
            this.pbRuler.Location = new Point(0, 0);
            this.pbRuler.Name = "pbRuler";
            this.pbRuler.Size = new Size(210, 427);
            this.pbRuler.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbRuler.TabIndex = 3;
            this.pbRuler.TabStop = false;
            this.pbRuler.Paint += this.PaintOnSelectedBand;
            this.pbRuler.MouseClick += this.PbRuler_MouseClick;
            this.pbRuler.MouseDoubleClick += this.PbRuler_MouseDoubleClick;

            // PanelBackGround
            this.PanelBackGround.Controls.Add(this.pbRuler);
            this.PanelBackGround.Dock = DockStyle.Fill;
            this.PanelBackGround.Location = new Point(0, 25);
            this.PanelBackGround.Name = "PanelBackGround";
            this.PanelBackGround.Size = new Size(210, 427);
            this.PanelBackGround.TabIndex = 4;

            // UCClusterRuler
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.PanelBackGround);
            this.Controls.Add(this.ssRuler);
            this.Controls.Add(this.tsRuler);
            this.MinimumSize = new Size(210, 474);
            this.Name = "UCClusterRuler";
            this.Size = new Size(210, 474);
            this.Load += this.UCClusterRuler_Load;
            this.tsRuler.ResumeLayout(false);
            this.tsRuler.PerformLayout();
            this.ssRuler.ResumeLayout(false);
            this.ssRuler.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbRuler).EndInit();
            this.PanelBackGround.ResumeLayout(false);
            this.PanelBackGround.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Sets the emission type filter.
        /// </summary>
        /// <param name="emissions">The emission types.</param>
        private void PopulateEmissions(List<EmissionTypeEnum> emissions)
        {
            // Stores the caller's list reference, so the filter dialog and the stored
            // configuration may share the same list object.
            this.clusterEmissionType = emissions;
        }

        /// <summary>
        /// Fills the band selector with the preferred bands or, if none, with all bands.
        /// </summary>
        private void PopulateBands()
        {
            try
            {
                // Detached while the items are rebuilt, so clearing and refilling the list does
                // not change the band or store the configuration.
                this.cbBands.SelectedIndexChanged -= this.CbBands_SelectedIndexChanged;
                // The current text is read before Clear, so the same band can be selected again in
                // the rebuilt list.
                string selectedBand = this.cbBands.Text;
                this.cbBands.Items.Clear();
                // Preferred bands are used only once the user is initialised and has at least one;
                // otherwise every known band is listed.
                if (ProgramStorage.UserInitialized && ProgramStorage.RunningConfig.PreferredBands.Count > 0)
                {
                    foreach (string band in ProgramStorage.RunningConfig.PreferredBands)
                    {
                        _ = this.cbBands.Items.Add(band);
                    }
                }
                else
                {
                    foreach (string band in ProgramStorage.TheBands)
                    {
                        _ = this.cbBands.Items.Add(band);
                    }
                }

                // Selects the previous band again if it is still in the list.
                this.cbBands.SelectedIndex = this.cbBands.FindStringExact(selectedBand);
                if (this.cbBands.SelectedIndex == -1 && this.cbBands.Items.Count > 0)
                {
                    // Falls back to the first entry; with the handler detached, this changes only
                    // the displayed item, and bandName and the band edges keep their values.
                    this.cbBands.SelectedIndex = 0;
                }
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                this.cbBands.SelectedIndexChanged += this.CbBands_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Places the ruler at its initial screen position.
        /// </summary>
        private void CheckRulerScreenPosition()
        {
            try
            {
                _ = this.CreateGraphics();
                // Places the control at a fixed offset of 250 by 5 pixels within its parent.
                this.Left = 250;
                this.Top = 5;
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        /// <summary>
        /// Paints the on selected band.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PaintEventArgs"/> instance containing the event data.</param>
        private void PaintOnSelectedBand(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics gr = e.Graphics;
                gr.SmoothingMode = SmoothingMode.AntiAlias;
                gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // A zero edge means the band has not been loaded yet, for example when painting
                // happens before ActualBand was ever set.
                if (this.band_High_frequency == 0 || this.band_Low_frequency == 0)
                {
                    if (ProgramStorage.UserInitialized)
                    {
                        this.band_High_frequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandUpperFreq(this.bandName);
                        this.band_Low_frequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandLowerFreq(this.bandName);
                    }
                    else
                    {
                        this.band_High_frequency = ProgramStorage.TheBandPlan[1, 0].GetBandUpperFreq(Constants.Band_14M);
                        this.band_Low_frequency = ProgramStorage.TheBandPlan[1, 0].GetBandLowerFreq(Constants.Band_14M);
                    }
                }

                // The normal path. When no usable band edges exist but the rig is alive, the ruler
                // is centred on the receive frequency instead, so it still shows something.
                if (this.band_High_frequency > 0 && this.band_Low_frequency >= 0)
                {
                    this.RulerPainting(gr);
                }
                else if (ProgramStorage.CATRunning && ProgramStorage.ActualCatStatus.Alive)
                {
                    this.Central_cluster_frequency = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
                    this.RulerPainting(gr);
                }
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                // Runs in finally, so the base paint logic runs even when drawing the ruler
                // failed.
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// Rulers the painting.
        /// </summary>
        /// <param name="gr">The gr.</param>
        private void RulerPainting(Graphics gr)
        {
            int catFrequencyCoordinateTx;
            int markerWidth;
            try
            {
                // Layout of the picture box stays suspended while drawing and is resumed in
                // finally.
                this.pbRuler.SuspendLayout();

                int heigth = this.pbRuler.Height;
                int width = this.pbRuler.Width;

                int zoom = this.rulerZoom;
                // Both position collections start empty on each paint, so overlap checks and mouse
                // hit tests reflect only what this paint drew.
                this.clusterCoordinates = [];
                this.itemCoordinates.Clear();

                // The tick level grows with zoom: zooms 1 to 3 give level 0, 4 to 6 give 1, 7 to
                // 15 give 2, and 16 or more give 3. The level chooses the tick step and which
                // ticks get labels.
                int ticksLevel = 0;
                if (zoom > 3)
                {
                    ticksLevel = 1;
                }

                if (zoom >= 7)
                {
                    ticksLevel = 2;
                }

                if (zoom >= 16)
                {
                    ticksLevel = 3;
                }

                // Integer division of height by zoom gives the visible span. For example, height
                // 427, zoom 10 and centre 1000 give span 42, maximum 1021 and minimum 1021 - 42 =
                // 979.
                this.Khz_per_pixel = heigth / zoom;
                this.max_cluster_frequency = this.Central_cluster_frequency + (this.Khz_per_pixel / 2);
                this.min_cluster_frequency = this.max_cluster_frequency - (heigth / this.rulerZoom);
                // The marker strip is 11 pixels per digit of the integer centre frequency plus 30,
                // but no wider than the control. For example, centre 1000 has 4 digits, giving 74.
                markerWidth = (((int)this.Central_cluster_frequency).ToString().Length * 11) + 30 > width ? width : (((int)this.Central_cluster_frequency).ToString().Length * 11) + 30;

                gr.FillRectangle(Brushes.White, 0, 0, width, heigth);
                gr.DrawRectangle(Pens.Black, 0, 0, width, heigth);
                // Shades the part above the upper band edge. The y coordinate is only positive
                // when the edge lies inside or below the view; an edge above the view gives a
                // negative value and nothing is shaded.
                if (this.GetYPositionForFrequency(this.band_High_frequency, true) > 0)
                {
                    gr.FillRectangle(Brushes.LightGray, 0, 0, width, this.GetYPositionForFrequency(this.band_High_frequency, true));
                }

                // Shades from the lower band edge to the bottom. The rectangle height overshoots
                // the picture box and is clipped by the drawing surface.
                if (this.GetYPositionForFrequency(this.band_Low_frequency, true) > 0)
                {
                    gr.FillRectangle(Brushes.LightGray, 0, this.GetYPositionForFrequency(this.band_Low_frequency, true), width, heigth);
                }

                // When the whole view lies outside the band, the entire ruler is shaded.
                if (this.min_cluster_frequency > this.band_High_frequency || this.max_cluster_frequency < this.band_Low_frequency)
                {
                    gr.FillRectangle(Brushes.LightGray, 0, 0, width, heigth);
                }

                gr.FillRectangle(Brushes.PeachPuff, 0, 0, markerWidth, heigth);
                gr.DrawLine(Pens.Black, markerWidth, 0, markerWidth, heigth);
                // Reserves horizontal scroll room of eight strip widths, for example 592 pixels
                // for a 74-pixel strip, so that long notes drawn to the right can be scrolled into
                // view.
                this.PanelBackGround.AutoScrollMinSize = new Size(markerWidth * 8, this.PanelBackGround.Height);
                int ticks;
                // Tick step per level: 100 at level 0, 10 at level 1, 5 at level 2, and 1 at level
                // 3.
                switch (ticksLevel)
                {
                    case 3:
                        ticks = 1;
                        break;
                    case 2:
                        ticks = 5;
                        break;
                    case 1:
                        ticks = 10;
                        break;
                    default:
                        ticks = 100;
                        break;
                }

                // Starts on a multiple of the step at or below the visible minimum. For example,
                // minimum 979 with step 5 starts at 975.
                decimal start = Math.Floor(this.min_cluster_frequency / ticks) * ticks;
                bool lowerBandMarker = false;
                bool upperBandMarker = false;
                for (decimal i = start; i <= this.max_cluster_frequency; i += ticks)
                {
                    // Each band edge is drawn as a forced, labelled tick once the loop reaches or
                    // passes it, so edges that are not on the tick grid still get a label.
                    if (!lowerBandMarker && i >= this.band_Low_frequency)
                    {
                        this.DrawingRulerTicks(gr, this.band_Low_frequency, markerWidth, ticksLevel, true);
                        lowerBandMarker = true;
                    }

                    if (!upperBandMarker && i >= this.band_High_frequency)
                    {
                        this.DrawingRulerTicks(gr, this.band_High_frequency, markerWidth, ticksLevel, true);
                        upperBandMarker = true;
                    }

                    // Grid ticks that fall exactly on a band edge are skipped, because the forced
                    // edge tick has already drawn them.
                    if (!(i == this.band_Low_frequency) && !(i == this.band_High_frequency))
                    {
                        this.DrawingRulerTicks(gr, i, markerWidth, ticksLevel);
                    }
                }

                // Edges the loop never reached, because they lie above the view, are drawn here
                // too; DrawingRulerTicks skips any that are outside the visible range.
                if (!lowerBandMarker)
                {
                    this.DrawingRulerTicks(gr, this.band_Low_frequency, markerWidth, ticksLevel, true);
                }

                if (!upperBandMarker)
                {
                    this.DrawingRulerTicks(gr, this.band_High_frequency, markerWidth, ticksLevel, true);
                }

                // Stays 0 unless the receive marker is drawn; later it is used to highlight spots
                // next to the rig frequency.
                int dRitClarCatCoordinateRx = 0;
                if (ProgramStorage.CATRunning)
                {
                    try
                    {
                        decimal catFrequencyRx = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
                        decimal catFrequencyTx = ProgramStorage.ActualCatStatus.VfoList.GetTxFreq();
                        // The blue receive marker is drawn only when the rig's receive band is the
                        // ruler's band and the frequency is positive and inside the visible range.
                        // It is a triangle 20 pixels tall whose point touches the strip edge.
                        if (ProgramStorage.ActualCatStatus.VfoList.GetRxBand() == this.ActualBand && catFrequencyRx > 0 && catFrequencyRx <= this.max_cluster_frequency && catFrequencyRx >= this.min_cluster_frequency)
                        {
                            dRitClarCatCoordinateRx = this.GetYPositionForFrequency(catFrequencyRx);
                            Point[] wififlag =
                                [
                                    new Point(markerWidth - 10, dRitClarCatCoordinateRx - 10),
                                    new Point(markerWidth, dRitClarCatCoordinateRx),
                                    new Point(markerWidth - 10, dRitClarCatCoordinateRx + 10)
                                ];
                            gr.FillPolygon(Brushes.DodgerBlue, wififlag);
                            using Pen p = new(Color.Black, 1.2f);
                            gr.DrawPolygon(p, wififlag);
                        }

                        // The red transmit marker appears only for split operation, when transmit
                        // differs from receive, under the same band and range conditions.
                        if (ProgramStorage.ActualCatStatus.VfoList.GetTxBand() == this.ActualBand && catFrequencyRx != catFrequencyTx && catFrequencyTx > 0 && catFrequencyTx <= this.max_cluster_frequency && catFrequencyTx >= this.min_cluster_frequency)
                        {
                            catFrequencyCoordinateTx = this.GetYPositionForFrequency(catFrequencyTx);
                            Point[] wificlag =
                                [
                                    new Point(markerWidth - 10, catFrequencyCoordinateTx - 10),
                                    new Point(markerWidth, catFrequencyCoordinateTx),
                                    new Point(markerWidth - 10, catFrequencyCoordinateTx + 10)
                                ];
                            gr.FillPolygon(Brushes.Red, wificlag);
                            using Pen p = new(Color.Black, 1.2f);
                            gr.DrawPolygon(p, wificlag);
                        }
                    }
                    catch (Exception excp)
                    {
                        // CAT errors are logged here, so the spots below are still drawn.
                        LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
                    }
                }

                int qspCoord = 0;
                // Without a running configuration, at most 10 spots are drawn and spots older than
                // 20 minutes are dropped.
                int maxClusterItems = ProgramStorage.RunningConfig?.ClusterConfig.ClusterRulerMaxCount ?? 10;
                int MaxAge = ProgramStorage.RunningConfig?.ClusterConfig.ClusterRulerMaxAge ?? 20;
                // Both cutoffs are UTC times: dt drops old spots and st marks spots from the last
                // five minutes for the bold font.
                DateTime now = DateTime.UtcNow;
                DateTime dt = now.AddMinutes(-MaxAge);
                DateTime st = now.AddMinutes(-5);
                // Takes spots inside the visible range that are not older than the cutoff, ordered
                // by frequency from high to low, which matches top to bottom on the ruler, then
                // newest first. ToList takes a snapshot before drawing.
                foreach (ClusterItem ci in ProgramStorage.TheCluster.Where(inItem => inItem.Frequency <= this.max_cluster_frequency && inItem.Frequency >= this.min_cluster_frequency && FwDateTime.StringToDate(inItem.ReceivedDateTime.ToString(), Constants.DateTimeFormatValidation, default) >= dt).OrderByDescending(x => x.Frequency).ThenByDescending(x => x.ReceivedDateTime).ToList<ClusterItem>())
                {
                    if (this.clusterEmissionType == null || this.clusterEmissionType.Count <= 0 || this.clusterEmissionType.Contains(ci.EmissionType))
                    {
                        if (!(ci.Frequency > this.max_cluster_frequency) && !(ci.Frequency < this.min_cluster_frequency))
                        {
                            // When the mode filter is on, spots whose mode name equals the CW or
                            // data constant are hidden; spots without a mode always pass.
                            if (!this.ModeFilter || ci.SpotMode == null || (ci.SpotMode.RadioModeName != Constants.ClusterClusterStringModeCW && ci.SpotMode.RadioModeName != Constants.ClusterClusterStringModeData))
                            {
                                DateTime rd = FwDateTime.StringToDate(ci.ReceivedDateTime.ToString(), Constants.DateTimeFormatValidation, default);
                                // The counter is tested before it is decremented, so exactly
                                // maxClusterItems spots are drawn. For example, with 10, the
                                // eleventh spot sees 0 and stops the loop; with 0, none are drawn.
                                if (maxClusterItems-- <= 0)
                                {
                                    break;
                                }

                                qspCoord = this.GetYPositionForFrequency(ci.Frequency, true);
                                decimal step;
                                // step keeps the spot's true y for the leader line; delta becomes
                                // the label's y after moving it away from other labels.
                                decimal delta = step = qspCoord;
                                int i = 1;
                                decimal deltaBk = delta;
                                // Moves the label in 10-pixel steps, trying below before above and
                                // widening each round. For example, with labels at 100 and 115, a
                                // spot at 108 fails at 118 and 98, then lands at 128. Labels are
                                // not kept inside the picture box.
                                while (!this.SpaceOkForThisQSP(delta))
                                {
                                    if (this.SpaceOkForThisQSP(deltaBk + (10 * i)))
                                    {
                                        delta = deltaBk + (10 * i);
                                    }
                                    else if (this.SpaceOkForThisQSP(deltaBk - (10 * i)))
                                    {
                                        delta = deltaBk - (10 * i);
                                    }
                                    else
                                    {
                                        i++;
                                    }
                                }

                                this.clusterCoordinates.Add(delta);
                                // Labels start at twice the strip width; the 30 pixels before them
                                // hold the leader line end or the status blocks.
                                int itemX = markerWidth * 2;
                                using (Pen p = new(Color.Green, 1f))
                                {
                                    gr.DrawLine(p, markerWidth + 3, (int)Math.Truncate(step), itemX - 30, (int)Math.Truncate(delta));
                                }

                                // Returns null when no statistics exist, which gives a plain green
                                // line; isMultiBandItem selects which confirmation checks apply.
                                var stats = ClusterFunctions.GetItemStatistics(ci, this.clusterConfirmationType, false, out bool isMultiBandItem);
                                if (stats == null)
                                {
                                    gr.DrawLine(Pens.Green, itemX - 30, (int)Math.Truncate(delta), itemX, (int)Math.Truncate(delta));
                                }
                                else if (isMultiBandItem)
                                {
                                    // For multi-band items, each of three 9 by 3 pixel blocks
                                    // marks a gap in what was worked: red when the item was not
                                    // worked at all, orange when this band was not worked, blue
                                    // when this emission type was not worked.
                                    bool drawn_already = false;
                                    if (!stats.Worked)
                                    {
                                        gr.FillRectangle(Brushes.Red, itemX - 30, (int)Math.Truncate(delta) - 1, 9, 3);
                                        drawn_already = true;
                                    }

                                    if (!stats.BMConfStatus.GetConfirmation(ci.Band).Worked)
                                    {
                                        gr.FillRectangle(Brushes.DarkOrange, itemX - 20, (int)Math.Truncate(delta) - 1, 9, 3);
                                        drawn_already = true;
                                    }

                                    if (!stats.BMConfStatus.GetConfirmation(ci.EmissionType).Worked)
                                    {
                                        gr.FillRectangle(Brushes.DodgerBlue, itemX - 10, (int)Math.Truncate(delta) - 1, 9, 3);
                                        drawn_already = true;
                                    }

                                    // The green line is drawn only when none of the three blocks
                                    // was drawn.
                                    if (!drawn_already)
                                    {
                                        gr.DrawLine(Pens.Green, itemX - 30, (int)Math.Truncate(delta), itemX, (int)Math.Truncate(delta));
                                    }
                                }
                                else
                                {
                                    // For other items, red marks no worked confirmation overall,
                                    // while orange and blue mark that the band or the emission
                                    // type has no received confirmation.
                                    bool drawn_already = false;
                                    if (!stats.BMConfStatus.GetConfirmation().Worked)
                                    {
                                        gr.FillRectangle(Brushes.Red, itemX - 30, (int)Math.Truncate(delta) - 1, 9, 3);
                                        drawn_already = true;
                                    }

                                    if (stats.BMConfStatus.GetConfirmation(ci.Band).Received != ReceivedStatusEnum.Received)
                                    {
                                        gr.FillRectangle(Brushes.DarkOrange, itemX - 20, (int)Math.Truncate(delta) - 1, 9, 3);
                                        drawn_already = true;
                                    }

                                    if (stats.BMConfStatus.GetConfirmation(ci.EmissionType).Received != ReceivedStatusEnum.Received)
                                    {
                                        gr.FillRectangle(Brushes.DodgerBlue, itemX - 10, (int)Math.Truncate(delta) - 1, 9, 3);
                                        drawn_already = true;
                                    }

                                    if (!drawn_already)
                                    {
                                        gr.DrawLine(Pens.Green, itemX - 30, (int)Math.Truncate(delta), itemX, (int)Math.Truncate(delta));
                                    }
                                }

                                Brush clusterItemBrush = Brushes.Black;
                                Font clIoFont;
                                // Spots received within the last five minutes are drawn in the
                                // smaller bold font.
                                if (rd > st)
                                {
                                    clIoFont = this.smallBoldFont;
                                }
                                else
                                {
                                    clIoFont = this.regularFont;
                                }

                                // Phone callsigns are purple, CW black and data dark orange; any
                                // other type keeps the black default.
                                switch (ci.EmissionType)
                                {
                                    case EmissionTypeEnum.Phone:
                                        clusterItemBrush = Brushes.Purple;
                                        break;
                                    case EmissionTypeEnum.CW:
                                        clusterItemBrush = Brushes.Black;
                                        break;
                                    case EmissionTypeEnum.Data:
                                        clusterItemBrush = Brushes.DarkOrange;
                                        break;
                                }

                                // Highlights a spot whose y lies within RulerScale pixels of the
                                // receive marker, that is within one frequency unit. For example,
                                // at zoom 10, marker y 200 and spot y 207 give 0.7, so the spot is
                                // highlighted.
                                if (dRitClarCatCoordinateRx > 0 && Math.Abs((dRitClarCatCoordinateRx - qspCoord) / (decimal)this.RulerScale) <= 1)
                                {
                                    clusterItemBrush = Brushes.DodgerBlue;
                                }

                                // The 7-pixel upward offset roughly centres the text on the label
                                // line; the note is placed 100 pixels to the right of the
                                // callsign.
                                gr.DrawString(ci.Callsign, clIoFont, clusterItemBrush, itemX + 5, (int)Math.Truncate(delta - 7));
                                gr.DrawString(ci.Note, this.regularFont, Brushes.Black, itemX + 100, (int)Math.Truncate(delta - 7));
                                // A clone is stored, so the mouse handlers can change the selected
                                // item, such as clearing its locator, without touching the shared
                                // cluster list.
                                this.itemCoordinates.Add((ClusterItem)ci.Clone(), delta);
                            }
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                // The zoom label is updated in finally, so it matches rulerZoom even when drawing
                // failed.
                this.tsbRulerZoom.Text = Constants.RulerZoomLabel + this.rulerZoom.ToString() + Constants.RulerZoomLabel2;
                this.pbRuler.ResumeLayout();
            }
        }

        /// <summary>
        /// Drawing the ruler ticks
        /// </summary>
        /// <param name="graph">Graphics object</param>
        /// <param name="xPos">The frequency</param>
        /// <param name="xWidth">The ruler width</param>
        /// <param name="zoom">The ruler zoom</param>
        /// <param name="force">Optional force writing the text</param>
        private void DrawingRulerTicks(Graphics graph, decimal xPos, int xWidth, int zoom, bool force = false)
        {
            // The parameter named zoom receives the tick level from RulerPainting. Frequencies
            // outside the visible range give -1 and draw nothing.
            int freqYPos = this.GetYPositionForFrequency(xPos);
            if (freqYPos < 0)
            {
                return;
            }

            int textYPosition = freqYPos - 8;
            // Forced ticks and hundreds get a 25-pixel line and a bold label. Truncation means any
            // value up to one unit above a hundred counts. For example, 1000.5 % 100 is 0.5, which
            // truncates to 0.
            if (force || Math.Truncate(xPos % 100) == 0)
            {
                graph.DrawLine(Pens.Black, xWidth - 25, freqYPos, xWidth, freqYPos);
                graph.DrawString(string.Format(Constants.IntegerFormat, xPos), this.boldFont, Brushes.Black, 5, textYPosition);
            }
            else if (Math.Truncate(xPos % 10) == 0)
            {
                graph.DrawLine(Pens.Black, xWidth - 15, freqYPos, xWidth, freqYPos);
                if (zoom >= 1)
                {
                    graph.DrawString(string.Format(Constants.IntegerFormat, xPos), this.regularFont, Brushes.DarkRed, 5, textYPosition);
                }
            }
            else if (Math.Truncate(xPos % 5) == 0)
            {
                // Multiples of five are drawn, in red with a label, only from tick level 2
                // upwards.
                if (zoom >= 2)
                {
                    graph.DrawLine(Pens.Red, xWidth - 10, freqYPos, xWidth, freqYPos);
                    graph.DrawString(string.Format(Constants.IntegerFormat, xPos), this.regularFont, Brushes.DarkRed, 5, textYPosition);
                }
            }
            else if (zoom >= 3)
            {
                graph.DrawLine(Pens.Red, xWidth - 5, freqYPos, xWidth, freqYPos);
                graph.DrawString(string.Format(Constants.IntegerFormat, xPos), this.regularFont, Brushes.DarkSlateGray, 5, textYPosition);
            }
        }

        /// <summary>
        /// Gets the Ypos for frequency.
        /// </summary>
        /// <param name="frq">The FRQ.</param>
        /// <param name="ignoreMinMax">if set to <c>true</c> [ignore minimum maximum].</param>
        /// <returns>yPos for a specific frequency</returns>
        private int GetYPositionForFrequency(decimal frq, bool ignoreMinMax = false)
        {
            try
            {
                if (!ignoreMinMax)
                {
                    // Unless told to ignore the limits, frequencies outside the visible range give
                    // -1, which callers treat as not drawable.
                    if (frq > this.max_cluster_frequency || frq < this.min_cluster_frequency)
                    {
                        return -1;
                    }
                }

                // Distance below the top of the view, in pixels. For example, maximum 1021,
                // frequency 1000 and zoom 10 give 210. Values are capped at the box height, but a
                // frequency above the maximum gives a negative value when limits are ignored.
                int yPos = (int)((this.max_cluster_frequency - frq) * this.rulerZoom);
                return yPos > this.pbRuler.Height ? this.pbRuler.Height : yPos;
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
                return -1;
            }
        }

        /// <summary>
        /// Check if there is space between the two consecutive  ClusterItem
        /// </summary>
        /// <param name="freq">the Ypos coordinate of the next ClusterItem to be written</param>
        /// <returns>True if there is space between the two consecutive  ClusterItem - false otherwise</returns>
        private bool SpaceOkForThisQSP(decimal freq)
        {
            // The parameter is a y coordinate, not a frequency; a position within 10 pixels of any
            // placed label, boundary included, counts as taken.
            foreach (decimal position in this.clusterCoordinates)
            {
                if (Math.Abs(freq - position) <= 10)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Handles the Load event of the UCClusterRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void UCClusterRuler_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Fills the band list first, so the combo has items before the first paint.
                this.PopulateBands();
                // Appends Unknown to the confirmation filter, whatever the list already holds.
                this.clusterConfirmationType.Add(ConfirmationTypeEnum.Unknown);
                // Replaces any emission filter already set, including one loaded by LoadConfig
                // before the control first loaded, with all three types.
                this.clusterEmissionType = new List<EmissionTypeEnum>
                    {
                        EmissionTypeEnum.Phone, EmissionTypeEnum.Data, EmissionTypeEnum.CW
                    };
                // Vertical scrolling is switched off because the ruler always fills the panel
                // height; the horizontal room comes from AutoScrollMinSize set while painting.
                this.PanelBackGround.VerticalScroll.Maximum = 0;
                this.PanelBackGround.AutoScroll = false;
                this.PanelBackGround.VerticalScroll.Visible = false;
                this.pbRuler.Refresh();
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                if (ProgramStorage.CATRunning)
                {
                    // Replays the current CAT status once the control is loaded, so rig lock and
                    // markers take effect at once.
                    this.CatManagerCatStatusEvents_Event(ProgramStorage.ActualCatStatus);
                }
            }
        }

        /// <summary>
        /// Called when [handle destroyed].
        /// </summary>
        /// <param name="e">The e.</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // Unsubscribing here pairs with the subscriptions in the constructor and stops the
                // static publishers from calling Invoke on a control that no longer has a handle.
                ProgramStorage.NewClusterItemEvent -= this.ProgramStorageClusterEvents_Event;
                ProgramStorage.UserInitEvent -= this.ProgramStorageUserInitEvents_Event;
                this.cbBands.SelectedIndexChanged -= this.CbBands_SelectedIndexChanged;
                BL.CAT.CatManagementHub.CatInformationUpdatedEvent -= this.CatManagerCatStatusEvents_Event;

            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        /// <summary>
        /// Stores the current band map settings in the running configuration.
        /// </summary>
        private void ReloadConfig()
        {
            try
            {
                // Builds a complete, valid configuration from the current state; the filter lists
                // are passed by reference, not copied.
                NORDABEX.BE.Configuration.CAT.BandMapConfiguration bmc = new(this.BandMapId)
                {
                    Band = this.bandName,
                    ConfirmationType = this.clusterConfirmationType,
                    CurrentZoom = this.rulerZoom,
                    Emissiontype = this.clusterEmissionType,
                    RigLocked = this.RigLocked,
                    ModeFilter = this.ModeFilter,
                    Valid = true
                };
                // Hands the new entry to BandMapConfigs.Add; LoadConfig later reads entries back
                // by BandMapId.
                ProgramStorage.RunningConfig.BandMapConfigs.Add(bmc);
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        #endregion //Private and Protected Methodes


        #region Events

        /// <summary>
        /// Handles the user initialization event.
        /// </summary>
        /// <param name="initSucceeded">if set to <c>true</c> [initialize succeeded].</param>
        private void ProgramStorageUserInitEvents_Event(bool initSucceeded)
        {
            try
            {
                // A failed initialisation changes nothing, so the previous bands and settings stay
                // in place.
                if (initSucceeded)
                {
                    // The event may come from another thread, so the work runs on the UI thread;
                    // bands are repopulated before LoadConfig so the preferred bands are in the
                    // list when the stored band is selected.
                    _ = this.Invoke((EventHandler)delegate
                        {
                            this.PopulateBands();
                            this.LoadConfig();
                        });
                }
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        /// <summary>
        /// Processes the CAT status update
        /// </summary>
        /// <param name="catStatus">The CAT status</param>
        private void CatManagerCatStatusEvents_Event(BE.CatStatus catStatus)
        {
            // Ignores updates while CAT is stopped or the rig is not alive.
            if (!ProgramStorage.CATRunning || !catStatus.Alive)

            {
                return;
            }

            try
            {
                this.Invoke((EventHandler)delegate
                {
                    // When locked, the ruler follows the rig's receive band; the ActualBand setter
                    // loads the new edges and centres on the band midpoint.
                    if (this.tsbRigLocked.Checked && catStatus.VfoList.GetRxBand() != this.bandName)
                    {
                        this.ActualBand = catStatus.VfoList.GetRxBand();
                    }

                    // If the band now matches and the status is marked updated, a locked ruler
                    // recentres on the receive frequency; an unlocked one only repaints so the
                    // markers move.
                    if (catStatus.Updated && catStatus.VfoList.GetRxBand() == this.bandName)
                    {
                        if (this.tsbRigLocked.Checked)
                        {
                            this.CenterFrequency = catStatus.VfoList.GetRxFreq();
                        }
                        else
                        {
                            this.pbRuler.Refresh();
                        }
                    }
                });
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        /// <summary>
        /// Handles the NewClusterItem event of the ProgramStorageClusterEvents control.
        /// </summary>
        private void ProgramStorageClusterEvents_Event()
        {
            // Cluster events can arrive before the handle exists or after disposal, and Invoke
            // needs a live handle, so such calls are dropped.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            try
            {
                _ = this.Invoke((EventHandler)delegate
                {
                    this.pbRuler.Refresh();
                });
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbBands control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CbBands_SelectedIndexChanged(object? sender, System.EventArgs e)
        {
            try
            {
                // The selected item's text is the band name used to look up the band edges.
                this.ActualBand = this.cbBands.Text;
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                // Runs in finally, so listeners are told the current band and zoom and the
                // settings are stored even when applying the band failed.
                this.KeyValueChangedEvent?.Invoke(this.bandName, this.RulerScale);
                this.ReloadConfig();
            }
        }

        /// <summary>
        /// Handles the Click event of the zoom menu items.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MenuSubItem(object? sender, EventArgs e)
        {
            try
            {
                // Each zoom menu item stores its zoom as a string in Tag, from "1" to "100"; a
                // failed parse falls back to zoom 1 in the catch.
                this.RulerScale = int.Parse(((ToolStripMenuItem)sender!).Tag.ToString()!);
                // Forces an immediate repaint on top of the Invalidate done by RulerScale.
                this.pbRuler.Refresh();
            }
            catch (Exception excp)
            {
                this.RulerScale = 1;
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                // Listeners and the stored configuration are updated even when parsing failed, and
                // then carry zoom 1.
                this.KeyValueChangedEvent?.Invoke(this.bandName, this.RulerScale);
                this.ReloadConfig();
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbZoomMinus control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TsbZoomMinus_Click(object? sender, System.EventArgs e)
        {
            try
            {
                // Steps down one table value, stopping at 1. Unlike the menu handler, it raises no
                // KeyValueChangedEvent and only stores the configuration.
                this.RulerScale = NeighboringZoomDowFactor(this.RulerScale);
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                this.ReloadConfig();
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbZoomPlus control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TsbZoomPlus_Click(object? sender, System.EventArgs e)
        {
            try
            {
                // Steps up one table value, or past 150 by the growth formula in
                // NeighboringZoomUpFactor; no KeyValueChangedEvent is raised here either.
                this.RulerScale = NeighboringZoomUpFactor(this.RulerScale);
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                this.ReloadConfig();
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbRigLocked control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TsbRigLocked_Click(object? sender, EventArgs e)
        {
            try
            {
                // CheckOnClick has already toggled Checked, so the setter only applies the side
                // effects: combo visibility, button colour and the CAT replay.
                this.RigLocked = this.tsbRigLocked.Checked;
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                this.ReloadConfig();
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbSetting control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TsbSetting_Click(object? sender, EventArgs e)
        {
            try
            {
                // The dialog starts from the current filters; its returned lists are applied
                // regardless of the dialog result, and then repainted and stored.
                var frm = new UCClusterRuler_Filters
                {
                    EmissionTypeFilter = this.clusterEmissionType,
                    ConfirmationFilter = this.clusterConfirmationType,
                    EmissionModeFilter = this.ModeFilter
                };
                _ = frm.ShowDialog();
                this.PopulateEmissions(frm.EmissionTypeFilter);
                this.clusterConfirmationType = frm.ConfirmationFilter;
                this.ModeFilter = frm.EmissionModeFilter;
                this.pbRuler.Refresh();
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
            finally
            {
                this.ReloadConfig();
            }
        }

        /// <summary>
        /// Handles the MouseClick event of the pbRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void PbRuler_MouseClick(object? sender, MouseEventArgs e)
        {
            try
            {
                Point p = e.Location;
                foreach (KeyValuePair<ClusterItem, decimal> kvp in this.itemCoordinates)
                {
                    // Only the vertical distance counts. For example, a label at 128 and a click
                    // at 135 differ by 7, which is a hit; the first match in dictionary order
                    // wins.
                    if (Math.Abs(kvp.Value - p.Y) < 10)
                    {
                        // The selection is queued on a pool thread and then marshalled back to the
                        // UI thread, so it runs after this click handler has returned.
                        _ = Task.Run(() =>
                        {
                            this.Invoke((EventHandler)delegate
                            {
                                // The locator of the stored clone is cleared before it is handed
                                // on with the configured target.
                                kvp.Key.CallsignLocator = string.Empty;
                                _ = ProgramStorage.ClusterItemSelected(kvp.Key, this.ClusterTarget);
                            });
                        });
                        break;
                    }
                }
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the pbRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private async void PbRuler_MouseDoubleClick(object? sender, MouseEventArgs e)
        {
            Point p = e.Location;
            try
            {
                foreach (KeyValuePair<ClusterItem, decimal> kvp in this.itemCoordinates)
                {
                    if (Math.Abs(kvp.Value - p.Y) < 10)
                    {
                        // Tunes the radio to the first spot label within 10 pixels of the pointer;
                        // being awaited inside the try, a failed tuning is logged, not raised.
                        await ClusterFunctions.SetRadioToSpotData(kvp.Key);
                        break;
                    }
                }
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        /// <summary>
        /// Handles the MouseWheel event of the pbRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void PbRuler_MouseWheel(object? sender, MouseEventArgs e)
        {
            try
            {
                decimal delta;
                // The scroll step grows with the visible span. For example, height 427 at zoom 10
                // gives span 42 and a step of 5; at zoom 1, a span of 427 gives a step of 50.
                if (this.Khz_per_pixel <= 10)
                {
                    delta = new decimal(0.5);
                }
                else if (this.Khz_per_pixel <= 25)
                {
                    delta = 1;
                }
                else if (this.Khz_per_pixel <= 50)
                {
                    delta = 5;
                }
                else if (this.Khz_per_pixel <= 100)
                {
                    delta = 10;
                }
                else if (this.Khz_per_pixel <= 300)
                {
                    delta = 25;
                }
                else
                {
                    delta = 50;
                }

                // Only the sign of the wheel delta is used, so each notch moves the centre by one
                // step, upwards in frequency for a positive delta.
                this.CenterFrequency = this.Central_cluster_frequency + (Math.Sign(e.Delta) * delta);
            }
            catch (Exception excp)
            {
                LogWriter.Write(excp, LogWriter.LogTarget.LogFileOnly, this.GetType().Name, Constants.Logger_General, LineInformation.LineNumber);
            }
        }

        #endregion //Events


        #region IComponentSite

        /// <summary>
        /// Gets or sets the site of the control.
        /// </summary>
        public override System.ComponentModel.ISite? Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                // After the site is stored, it is passed to SiteExtensions.IfDesignModeGetXMLpath.
                SiteExtensions.IfDesignModeGetXMLpath(value);
            }
        }

        #endregion IComponentSite
    }
}
