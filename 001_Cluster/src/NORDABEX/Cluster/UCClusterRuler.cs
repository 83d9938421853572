/*
 * Draws a vertical frequency ruler for one band inside a picture box and lists recent cluster
 * spots beside it, so the user can see, select and tune to them. Band, zoom, filters and the
 * rig-lock flag live in fields. SaveConfig writes them to the running configuration, and
 * LoadConfig reads them back under the BandMapId key; setting BandMapId triggers that load.
 * Storage and CAT events reach handlers that Invoke onto the UI thread and end in a repaint. Each
 * paint pass rebuilds the spot position list that the mouse handlers hit-test against, and toolbar
 * or combo changes save the configuration afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.BE.Stats;
using NORDABEX.BL.CAT;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{
    /// <summary>
    /// User control whose state is shown through PBRuler; most state changes end in an Invalidate
    /// or Refresh of that picture box, so drawing always reflects the current fields.
    /// </summary>
    public class UCClusterRuler : NORDABEXControlBase
    {
        /// <summary>
        /// Signature for listeners told about the current band and zoom; the zoom is an int field
        /// passed as decimal.
        /// </summary>
        public delegate void KeyValueChangedHandler(string pBand, decimal pZoomFactor);

        private KeyValueChangedHandler KeyValueChangedHandlerValue;
        /// <summary>
        /// Band edges in the same units as spot frequencies. Zero means not yet loaded, and the
        /// paint handler reloads them from the band plan in that case.
        /// </summary>
        private decimal TopBandFrequency = 0;
        private decimal LowerBandFrequency = 0;
        /// <summary>
        /// Frequency drawn at the vertical middle of the ruler; band changes reset it to the band
        /// midpoint and a locked rig moves it to the receive frequency.
        /// </summary>
        private decimal CenterFrequencyValue = 0;
        /// <summary>
        /// Despite its name, holds the visible span in frequency units, height divided by zoom with
        /// integer division; the mouse wheel step is chosen from it.
        /// </summary>
        private decimal TopFrequencyValue = 0;
        /// <summary>
        /// Highest frequency on screen, at y = 0; positions grow downward as frequency falls.
        /// </summary>
        private decimal BottomFrequencyValue = 0;
        /// <summary>
        /// Lowest frequency on screen, BottomFrequencyValue minus the visible span; spots and tick
        /// marks are limited to this range.
        /// </summary>
        private decimal LowerFrequencyMark;

        /// <summary>
        /// Subscribes to storage, CAT and UI events here; OnHandleDestroyed detaches the same
        /// handlers so none reach the control after its window is gone.
        /// </summary>
        public UCClusterRuler()
        {
            InitializeComponent();
            try
            {
                DoubleBuffered = true;
                ProgramStorage.NewClusterItemEvent += NewItemFromCluster;
                ProgramStorage.UserInitEvent += ProgramStorage_UserInitEvent;
                CatManagementHub.CatInformationUpdatedEvent += CatManagementHub_CatInformationUpdatedEvent;
                cbBand.SelectedIndexChanged += cbBand_SelectedIndexChanged;
                PBRuler.MouseWheel += PBRuler_MouseWheel;

                // set double buffer for the ruler panel
                typeof (Panel).InvokeMember("DoubleBuffered",
                    System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance |
                    System.Reflection.BindingFlags.NonPublic, null, PnlRuler, new object[] {true});

                InitPosition();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #region Public Properties;

        /// <summary>
        /// Explicit add and remove keep subscribers in KeyValueChangedHandlerValue, which the band
        /// combo and zoom menu handlers invoke after each change.
        /// </summary>
        public event KeyValueChangedHandler KeyValueChangedEvent
        {
            add { KeyValueChangedHandlerValue = (KeyValueChangedHandler)Delegate.Combine(KeyValueChangedHandlerValue, value);}
            remove { KeyValueChangedHandlerValue = (KeyValueChangedHandler)Delegate.Remove(KeyValueChangedHandlerValue, value);}
        }
        /// <summary>
        /// Pixels per frequency unit; RulerScale keeps it at 1 or more, though SetConfiguration
        /// writes it directly.
        /// </summary>
        private int ZoomFactorValue = 1;
        private string WorkingMapId = string.Empty;

        private string ActualBandValue = "LocalMap";

        private readonly Font DefaultFont = new Font("Segoe UI", 10, FontStyle.Bold);

        private readonly Font NormalFont = new Font("Segoe UI", 9, FontStyle.Regular);

        private readonly Font BoldFont = new Font("Segoe UI", 9, FontStyle.Bold);
        /// <summary>
        /// Y positions of spot labels already placed in the current paint pass, used to keep labels
        /// at least 10 pixels apart.
        /// </summary>
        private List<decimal> SpotMarks = new List<decimal>();

        /// <summary>
        /// Rebuilt on every paint: maps a clone of each drawn spot to the y of its label, so clicks
        /// can find the spot whose label lies within 10 pixels.
        /// </summary>
        private Dictionary<ClusterItem, decimal> ClusterItemPosList = new Dictionary<ClusterItem, decimal>();

        /// <summary>
        /// Passed to ProgramStorage.ClusterItemSelected when a spot is clicked, telling it which
        /// target the selection is for.
        /// </summary>
        private EventSourceEnum ClusterTargetValue = EventSourceEnum.Both;
        [Category("Design")]
        [Description("Identifies the Cluster target item")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public EventSourceEnum ClusterTarget
        {
            get { return ClusterTargetValue; }
            set { ClusterTargetValue = value; }
        } 
        
        /// <summary>
        /// Emission types to show; the paint pass shows every type when this list is null or empty.
        /// </summary>
        private List<EmissionTypeEnum> emissionTypeFilterValue = new List<EmissionTypeEnum>();
        /// <summary>
        /// Getter and setter are written as an overloaded method pair; the setter replaces the list
        /// reference rather than copying items.
        /// </summary>
        private List<EmissionTypeEnum> emissionTypeFilter()
        {
            return emissionTypeFilterValue;
        }

        private void emissionTypeFilter(List<EmissionTypeEnum> value)
        {
            emissionTypeFilterValue = value;
        }

        /// <summary>
        /// Passed to ClusterFunctions.GetItemStatistics for each spot; LoadConfig and the Load
        /// handler seed it with NeverWorked when nothing is stored.
        /// </summary>
        private List<ConfirmationTypeEnum> confirmationTypeFilterValue = new List<ConfirmationTypeEnum>();

        private List<ConfirmationTypeEnum> confirmationTypeFilter()
        {
            return confirmationTypeFilterValue;
        }

        private void confirmationTypeFilter(List<ConfirmationTypeEnum> value)
        {
            confirmationTypeFilterValue = value;
        }

        /// <summary>
        /// When true, the paint pass skips spots whose mode name matches either of two names read
        /// from StringTable.
        /// </summary>
        private bool modeFilterValue = false;

        private bool modeFilter()
        {
            return modeFilterValue;
        }

        private void modeFilter(bool value)
        {
            modeFilterValue = value;
        }

        /// <summary>
        /// Values of zero or less become 1, so a zoom step below 1 stops at 1; Invalidate only
        /// queues a repaint.
        /// </summary>
        public int RulerScale
        {
            get { return ZoomFactorValue; }
            set
            {
                try
                {
                    ZoomFactorValue = value > 0 ? value : 1;
                    PBRuler.Invalidate();
                }
                catch
                {
                    // no actions;
                }
            }
        }

        /// <summary>
        /// Assigning the key immediately loads that map's saved band, zoom, filters and lock state.
        /// </summary>
        public string BandMapId
        {
            get { return WorkingMapId; }
            set
            {
                WorkingMapId = value;
                LoadConfig();
            }
        }

        /// <summary>
        /// Invalidate queues a repaint, so the ruler re-centres on the next paint rather than at
        /// once.
        /// </summary>
        public decimal CenterFrequency
        {
            get { return CenterFrequencyValue; }
            set
            {
                CenterFrequencyValue = value;
                PBRuler.Invalidate();
            }
        }

        /// <summary>
        /// The lock button's Checked state is the stored flag. Locking hides the band combo,
        /// because the band then follows the rig.
        /// </summary>
        public bool RigLocked
        {
            get { return TBBLock.Checked; }
            set
            {
                try
                {
                    cbBand.Visible = !value;
                    TBBLock.Checked = value;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    TBBLock.BackColor = TBBLock.Checked ? Color.Maroon : SystemColors.Window;
                    // With CAT running, the update handler runs at once with the latest status, so
                    // a newly locked ruler jumps to the rig's band and frequency without waiting
                    // for the next CAT event.
                    if (ProgramStorage.CATRunning)
                    {
                        CatManagementHub_CatInformationUpdatedEvent(ProgramStorage.ActualCatStatus);
                    }
                }
            }
        }

        /// <summary>
        /// Setting a band loads its edges, centres the ruler on the band midpoint and repaints
        /// synchronously; the old zoom stays unchanged.
        /// </summary>
        public string ActualBand
        {
            get { return ActualBandValue; }
            set
            {
                try
                {
                    ActualBandValue = value;
                    // Detached while the combo is changed in code, because its handler sets
                    // ActualBand again and saves the configuration, which would recurse.
                    cbBand.SelectedIndexChanged -= cbBand_SelectedIndexChanged;
                    cbBand.SelectedIndex = cbBand.FindStringExact(ActualBandValue);
                    // Edges come from the user band plan once a user is initialised; before that,
                    // the fixed LocalMap entry of the default plan is used whatever band was asked
                    // for.
                    if (ProgramStorage.UserInitialized)
                    {
                        TopBandFrequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandUpperFreq(ActualBandValue);
                        LowerBandFrequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandLowerFreq(ActualBandValue);
                    }
                    else
                    {
                        TopBandFrequency =
                            ProgramStorage.TheBandPlan[1, 0]
                                .GetBandUpperFreq("LocalMap");
                        LowerBandFrequency =
                            ProgramStorage.TheBandPlan[1, 0]
                                .GetBandLowerFreq("LocalMap");
                    }
                    // Midpoint of the band, e.g. lower 14000 and upper 14350 give 14000 + 350 / 2
                    // = 14175.
                    CenterFrequencyValue = LowerBandFrequency + (TopBandFrequency - LowerBandFrequency) / 2;
                }
                catch (Exception)
                {
                    // On any failure the combo shows no band and the centre drops to 0.
                    cbBand.SelectedIndex = -1;
                    CenterFrequencyValue = 0;
                }
                finally
                {
                    // Reattached in finally so a failed lookup cannot leave the combo without its
                    // handler.
                    cbBand.SelectedIndexChanged += cbBand_SelectedIndexChanged;
                    PBRuler.Refresh();
                }
            }
        }

        #endregion public Properties;

        #region UI Event Handlers;

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                ProgramStorage.NewClusterItemEvent -= NewItemFromCluster;
                ProgramStorage.UserInitEvent -= ProgramStorage_UserInitEvent;
                cbBand.SelectedIndexChanged -= cbBand_SelectedIndexChanged;
                CatManagementHub.CatInformationUpdatedEvent -= CatManagementHub_CatInformationUpdatedEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Builds a BandMapConfiguration from the current fields, marks it valid and adds it to the
        /// running configuration's map list under WorkingMapId.
        /// </summary>
        private void SaveConfig()
        {
            try
            {
                var newConfig = new BandMapConfiguration(WorkingMapId)
                {
                    Band = ActualBand,
                    ConfirmationType = confirmationTypeFilter(),
                    CurrentZoom = ZoomFactorValue,
                    Emissiontype = emissionTypeFilter(),
                    RigLocked = RigLocked,
                    ModeFilter = modeFilter(),
                    Valid = true
                };
                ProgramStorage.RunningConfig.BandMapConfigs.Add(newConfig);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Restores state for BandMapId. An empty id does nothing, and an entry whose Valid flag is
        /// false resets everything to defaults.
        /// </summary>
        public void LoadConfig()
        {
            if (BandMapId == string.Empty)
            {
                return;
            }
            try
            {
                var retConfig = ProgramStorage.RunningConfig.BandMapConfigs[BandMapId];
                if (!retConfig.Valid)
                {
                    // The missing-map warning is written only when the running configuration
                    // itself is valid.
                    if (ProgramStorage.RunningConfig.Valid)
                    {
                        LogWriter.Write("Cluster subsystem: BandMapId not found in configuration definition:" + BandMapId,
                            LogWriter.Level.Warning);
                    }
                    // Defaults: NeverWorked confirmations, CW, SSB and Digital emissions, scale 1,
                    // LocalMap band, rig unlocked and mode filter off.
                    confirmationTypeFilter().Clear();
                    confirmationTypeFilter().Add(ConfirmationTypeEnum.NeverWorked);
                    emissionTypeFilter().Clear();
                    emissionTypeFilter(new List<EmissionTypeEnum>() {EmissionTypeEnum.CW, EmissionTypeEnum.SSB, EmissionTypeEnum.Digital});
                    RulerScale = 1;
                    ActualBandValue = "LocalMap";
                    RigLocked = false;
                    modeFilter(false);
                    return;
                }
                // Empty stored lists are replaced by the same defaults used for a missing map, so
                // the ruler never starts with empty filters.
                if (retConfig.ConfirmationType.Count == 0)
                {
                    confirmationTypeFilter().Clear();
                    confirmationTypeFilter().Add(ConfirmationTypeEnum.NeverWorked);
                }
                else
                {
                    confirmationTypeFilter(retConfig.ConfirmationType);
                }
                if (retConfig.Emissiontype.Count == 0)
                {
                    emissionTypeFilter().Clear();
                    emissionTypeFilter(new List<EmissionTypeEnum>() {EmissionTypeEnum.CW, EmissionTypeEnum.SSB, EmissionTypeEnum.Digital});
                }
                else
                {
                    emissionTypeFilter(retConfig.Emissiontype);
                }

                // A band not in the known list keeps only the stored zoom and sets the band field
                // to LocalMap without touching the combo or the band edges.
                if (ProgramStorage.TheBands.Contains(retConfig.Band))
                {
                    SetConfiguration(retConfig.Band, retConfig.CurrentZoom);
                }
                else
                {
                    RulerScale = retConfig.CurrentZoom;
                    ActualBandValue = "LocalMap";
                }

                modeFilter(retConfig.ModeFilter);
                // Applied last because the RigLocked setter may sync from CAT, which should see
                // the band already loaded above.
                RigLocked = retConfig.RigLocked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Selects a band with an optional zoom. A zoom of 0 or more is taken as given. With the
        /// default -1, switching to a different band resets zoom to 1, while reselecting the same
        /// band keeps the current zoom.
        /// </summary>
        public void SetConfiguration(string pBand, int pZoom = -1)
        {
            try
            {
                if (pZoom >= 0)
                {
                    ZoomFactorValue = pZoom;
                }
                if (ActualBandValue != pBand && pZoom == -1)
                {
                    ZoomFactorValue = 1;
                }
                ActualBand = pBand;
            }
            catch
            {
                // On failure the combo falls back to its first entry and the scale to 1.
                cbBand.SelectedIndex = 0;
                RulerScale = 1;
                PBRuler.Refresh();
            }
        }

        /// <summary>
        /// Refills the combo from the user's preferred bands when a user is initialised and has
        /// any, otherwise from all known bands. It then reselects the previous text, or the first
        /// entry if that text is gone.
        /// </summary>
        private void LoadBandCombo()
        {
            try
            {
                // Unhooked so refilling and reselecting the combo neither changes ActualBand nor
                // saves the configuration.
                cbBand.SelectedIndexChanged -= cbBand_SelectedIndexChanged;
                string actBand = cbBand.Text;
                cbBand.Items.Clear();
                if (ProgramStorage.UserInitialized && ProgramStorage.RunningConfig.PreferredBands.Count > 0)
                {
                    foreach (var band in ProgramStorage.RunningConfig.PreferredBands)
                    {
                        cbBand.Items.Add(band);
                    }
                }
                else
                {
                    foreach (var band in ProgramStorage.TheBands)
                    {
                        cbBand.Items.Add(band);
                    }
                }
                cbBand.SelectedIndex = cbBand.FindStringExact(actBand);
                if (cbBand.SelectedIndex == -1 && cbBand.Items.Count > 0)
                {
                    cbBand.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                cbBand.SelectedIndexChanged += cbBand_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Reacts only when a user becomes active, refilling the combo and reloading this map's
        /// saved state on the UI thread.
        /// </summary>
        private void ProgramStorage_UserInitEvent(bool pActive)
        {
            try
            {
                if (pActive)
                {
                    Invoke(new EventHandler(cbBand_Refresh));
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Follows the rig. A dead or stopped CAT link is ignored, and the rest runs on the UI
        /// thread through Invoke.
        /// </summary>
        private void CatManagementHub_CatInformationUpdatedEvent(CatStatus pCatInfo)
        {
            // Local function capturing pCatInfo so it can be passed to Invoke as an EventHandler.
            void UpdateFromCat(object o, EventArgs eventArgs)
            {
                // Only a locked ruler follows the rig onto another band; an unlocked one keeps the
                // user's band.
                if (TBBLock.Checked && pCatInfo.VfoList.GetRxBand() != ActualBandValue)
                {
                    ActualBand = pCatInfo.VfoList.GetRxBand();
                }
                // For a fresh update on the shown band, a locked ruler re-centres on the receive
                // frequency; an unlocked one only redraws so the RX and TX markers move.
                if (pCatInfo.Updated && pCatInfo.VfoList.GetRxBand() == ActualBandValue)
                {
                    if (TBBLock.Checked)
                    {
                        CenterFrequency = pCatInfo.VfoList.GetRxFreq();
                    }
                    else
                    {
                        PBRuler.Refresh();
                    }
                }
            }

            if (!ProgramStorage.CATRunning || !pCatInfo.Alive)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler(UpdateFromCat));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }


        /// <summary>
        /// Repaints when a new spot arrives. The guard skips disposed or handle-less controls,
        /// because Invoke needs a window handle.
        /// </summary>
        private void NewItemFromCluster()
        {
            if (IsDisposed || !IsHandleCreated) return;
            try
            {
                Invoke(new EventHandler(EventHandler_Invalidate));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// A user band choice goes through the ActualBand setter, then listeners are told and the
        /// configuration is saved in finally, even if the band lookup failed.
        /// </summary>
        private void cbBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ActualBand = cbBand.Text;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // save stored data
                KeyValueChangedHandlerValue?.Invoke(ActualBandValue, ZoomFactorValue);
                SaveConfig();
            }
        }

        /// <summary>
        /// The clicked menu item's Tag holds the zoom as text. A tag that int.Parse cannot read,
        /// such as "0.5", lands in the catch and sets the scale to 1.
        /// </summary>
        private void ZoomMenuItem_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                RulerScale = int.Parse(((ToolStripMenuItem)sender).Tag.ToString());
                PBRuler.Refresh();
            }
            catch (Exception ex)
            {
                RulerScale = 1;
                LogWriter.Write(ex);
            }
            finally
            {
                KeyValueChangedHandlerValue?.Invoke(ActualBandValue, ZoomFactorValue);
                SaveConfig();
            }
        }

        /// <summary>
        /// Hit-tests the click against label positions from the last paint. The first entry within
        /// 10 pixels vertically is selected, with its CallsignLocator cleared before it is handed
        /// to ProgramStorage.
        /// </summary>
        private void PBRuler_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Point clickedPoint = e.Location;
                foreach (KeyValuePair<ClusterItem, decimal> pos in ClusterItemPosList)
                {
                    if (Math.Abs(pos.Value - clickedPoint.Y) < 10)
                    {
                        // Invoke is called from a pool task, so the click handler returns before
                        // the selection work runs on the UI thread.
                        Task.Run(() =>
                        {
                            Invoke((EventHandler) ((o, args) =>
                            {
                                pos.Key.CallsignLocator = string.Empty;
                                ProgramStorage.ClusterItemSelected(pos.Key, ClusterTarget);
                            }));
                        });
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// A double click on a spot label tunes the radio to that spot, using the same 10 pixel hit
        /// test as a single click.
        /// </summary>
        private async void PBRuler_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                Point clickedPoint = e.Location;
                foreach (KeyValuePair<ClusterItem, decimal> pos in ClusterItemPosList)
                {
                    if (Math.Abs(pos.Value - clickedPoint.Y) < 10)
                    {
                        await ClusterFunctions.SetRadioToSpotData(pos.Key);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Each wheel notch moves the centre by a step that grows with the visible span and ignores
        /// the size of Delta. For example, a height of 427 at zoom 10 gives a span of 42, which is
        /// in the 35 to 70 bracket, so each notch moves the centre by 10.
        /// </summary>
        private void PBRuler_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                if (TopFrequencyValue <= 20)
                {
                    this.CenterFrequency = (CenterFrequency + Math.Sign(e.Delta));
                }
                else if (TopFrequencyValue <= 35)
                {
                    this.CenterFrequency = (CenterFrequency + (Math.Sign(e.Delta) * 5));
                }
                else if (TopFrequencyValue <= 70)
                {
                    this.CenterFrequency = (CenterFrequency + (Math.Sign(e.Delta) * 10));
                }
                else
                {
                    this.CenterFrequency = (CenterFrequency + (Math.Sign(e.Delta) * 50));
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Opens the filter dialog seeded with the current lists and mode flag, then takes back
        /// whatever the dialog holds after it closes, repaints and saves.
        /// </summary>
        private void TBFilter_Click(object sender, EventArgs e)
        {
            try
            {
                UCClusterRuler_Filters frm = new UCClusterRuler_Filters
                {
                    EmissionTypeFilter = emissionTypeFilter(),
                    ConfirmationFilter = confirmationTypeFilter(),
                    EmissionModeFilter = modeFilter()
                };

                frm.ShowDialog();
                emissionTypeFilter(frm.EmissionTypeFilter);
                confirmationTypeFilter(frm.ConfirmationFilter);
                modeFilter(frm.EmissionModeFilter);
                PBRuler.Refresh();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                SaveConfig();
            }
        }

        /// <summary>
        /// Zooms out by 5 above 15 when the zoom is a multiple of 5, otherwise by 1. For example,
        /// 20 becomes 15, 17 becomes 16, and 1 becomes 0, which RulerScale clamps back to 1.
        /// </summary>
        private void cmOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (RulerScale > 15)
                {
                    if (ZoomFactorValue % 5 == 0)
                    {
                        RulerScale = RulerScale - 5;
                    }
                    else
                    {
                        RulerScale = RulerScale - 1;
                    }
                }
                else
                {
                    RulerScale = RulerScale - 1;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                SaveConfig();
            }
        }

        /// <summary>
        /// Zooms in by 5 from 15 upward and by 1 below, e.g. 14 becomes 15 and 15 becomes 20; each
        /// change is saved.
        /// </summary>
        private void cmIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (RulerScale >= 15)
                {
                    RulerScale = RulerScale + 5;
                }
                else
                {
                    RulerScale = RulerScale + 1;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                SaveConfig();
            }
        }

        /// <summary>
        /// The button has CheckOnClick set, so Checked already holds the new state here; assigning
        /// it through RigLocked applies combo visibility, colour and CAT sync before saving.
        /// </summary>
        private void TBBLock_Click(object sender, EventArgs e)
        {
            try
            {
                RigLocked = TBBLock.Checked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                SaveConfig();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCClusterRuler));
            this.TSBand = new System.Windows.Forms.ToolStrip();
            this.cbBand = new System.Windows.Forms.ToolStripComboBox();
            this.cmOut = new System.Windows.Forms.ToolStripButton();
            this.cmIn = new System.Windows.Forms.ToolStripButton();
            this.TBBLock = new System.Windows.Forms.ToolStripButton();
            this.TBFilter = new System.Windows.Forms.ToolStripButton();
            this.StStrip = new System.Windows.Forms.StatusStrip();
            this.TBZoom = new System.Windows.Forms.ToolStripSplitButton();
            this.Zoom05Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom10Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom15Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom25Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom50Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom75Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom90Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom95Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom98Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom99Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom995Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom999Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Zoom100Item = new System.Windows.Forms.ToolStripMenuItem();
            this.TBBand = new System.Windows.Forms.ToolStripStatusLabel();
            this.TBActualBand = new System.Windows.Forms.ToolStripStatusLabel();
            this.TBDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.TTip = new System.Windows.Forms.ToolTip(this.components);
            this.PBRuler = new System.Windows.Forms.PictureBox();
            this.PnlRuler = new System.Windows.Forms.Panel();
            this.TSBand.SuspendLayout();
            this.StStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBRuler)).BeginInit();
            this.PnlRuler.SuspendLayout();
            this.SuspendLayout();
            // 
            // TSBand
            // 
            this.TSBand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbBand,
            this.cmOut,
            this.cmIn,
            this.TBBLock,
            this.TBFilter});
            this.TSBand.Location = new System.Drawing.Point(0, 0);
            this.TSBand.Name = "TSBand";
            this.TSBand.Size = new System.Drawing.Size(210, 25);
            this.TSBand.TabIndex = 0;
            this.TSBand.Text = "TSBand";
            // 
            // cbBand
            // 
            this.cbBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBand.Name = "cbBand";
            this.cbBand.Size = new System.Drawing.Size(75, 25);
            // 
            // cmOut
            // 
            this.cmOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmOut.Image = ((System.Drawing.Image)(Resources2.dje_zRT4G8CCH7TLA9CQ_ejd()));
            this.cmOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmOut.Name = "cmOut";
            this.cmOut.Size = new System.Drawing.Size(23, 22);
            this.cmOut.Text = "cmOut";
            this.cmOut.Click += new System.EventHandler(this.cmOut_Click);
            // 
            // cmIn
            // 
            this.cmIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmIn.Image = ((System.Drawing.Image)(Resources2.dje_zHQRRLX4PEJ2V69A_ejd()));
            this.cmIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmIn.Name = "cmIn";
            this.cmIn.Size = new System.Drawing.Size(23, 22);
            this.cmIn.Text = "cmIn";
            this.cmIn.Click += new System.EventHandler(this.cmIn_Click);
            // 
            // TBBLock
            // 
            this.TBBLock.CheckOnClick = true;
            this.TBBLock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBBLock.Image = ((System.Drawing.Image)(Resources2.dje_zVZVMFCKTJ58NT4A_ejd()));
            this.TBBLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBBLock.Name = "TBBLock";
            this.TBBLock.Size = new System.Drawing.Size(23, 22);
            this.TBBLock.Text = "TBBLock";
            this.TBBLock.Click += new System.EventHandler(this.TBBLock_Click);
            // 
            // TBFilter
            // 
            this.TBFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBFilter.Image = ((System.Drawing.Image)(Resources2.dje_zJ4BX7N7FN7R28EU34YVL2GPQB7AQ_ejd()));
            this.TBFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBFilter.Name = "TBFilter";
            this.TBFilter.Size = new System.Drawing.Size(23, 22);
            this.TBFilter.Text = "TBFilter";
            this.TBFilter.Click += new System.EventHandler(this.TBFilter_Click);
            // 
            // StStrip
            // 
            this.StStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBZoom,
            this.TBBand,
            this.TBActualBand,
            this.TBDateTime});
            this.StStrip.Location = new System.Drawing.Point(0, 452);
            this.StStrip.Name = "StStrip";
            this.StStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.StStrip.Size = new System.Drawing.Size(210, 22);
            this.StStrip.TabIndex = 2;
            // 
            // TBZoom
            // 
            this.TBZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TBZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Zoom05Item,
            this.Zoom10Item,
            this.Zoom15Item,
            this.Zoom25Item,
            this.Zoom50Item,
            this.Zoom75Item,
            this.Zoom90Item,
            this.Zoom95Item,
            this.Zoom98Item,
            this.Zoom99Item,
            this.Zoom995Item,
            this.Zoom999Item,
            this.Zoom100Item});
            this.TBZoom.Image = ((System.Drawing.Image)(resources.GetObject("TBZoom.Image")));
            this.TBZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBZoom.Name = "TBZoom";
            this.TBZoom.Size = new System.Drawing.Size(50, 20);
            this.TBZoom.Tag = "Zoom";
            this.TBZoom.Text = "1X";
            // 
            // Zoom05Item
            // 
            this.Zoom05Item.Name = "Zoom05Item";
            this.Zoom05Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom05Item.Tag = "0.5";
            this.Zoom05Item.Text = "0,5x";
            this.Zoom05Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom10Item
            // 
            this.Zoom10Item.Name = "Zoom10Item";
            this.Zoom10Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom10Item.Tag = "1";
            this.Zoom10Item.Text = "1x";
            this.Zoom10Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom15Item
            // 
            this.Zoom15Item.Name = "Zoom15Item";
            this.Zoom15Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom15Item.Tag = "2";
            this.Zoom15Item.Text = "2x";
            this.Zoom15Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom25Item
            // 
            this.Zoom25Item.Name = "Zoom25Item";
            this.Zoom25Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom25Item.Tag = "3";
            this.Zoom25Item.Text = "3x";
            this.Zoom25Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom50Item
            // 
            this.Zoom50Item.Name = "Zoom50Item";
            this.Zoom50Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom50Item.Tag = "4";
            this.Zoom50Item.Text = "4x";
            this.Zoom50Item.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Zoom50Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom75Item
            // 
            this.Zoom75Item.Name = "Zoom75Item";
            this.Zoom75Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom75Item.Tag = "5";
            this.Zoom75Item.Text = "5x";
            this.Zoom75Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom90Item
            // 
            this.Zoom90Item.Name = "Zoom90Item";
            this.Zoom90Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom90Item.Tag = "10";
            this.Zoom90Item.Text = "10x";
            this.Zoom90Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom95Item
            // 
            this.Zoom95Item.Name = "Zoom95Item";
            this.Zoom95Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom95Item.Tag = "20";
            this.Zoom95Item.Text = "20x";
            this.Zoom95Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom98Item
            // 
            this.Zoom98Item.Name = "Zoom98Item";
            this.Zoom98Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom98Item.Tag = "50";
            this.Zoom98Item.Text = "50x";
            this.Zoom98Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom99Item
            // 
            this.Zoom99Item.Name = "Zoom99Item";
            this.Zoom99Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom99Item.Tag = "100";
            this.Zoom99Item.Text = "100x";
            this.Zoom99Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom995Item
            // 
            this.Zoom995Item.Name = "Zoom995Item";
            this.Zoom995Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom995Item.Tag = "500";
            this.Zoom995Item.Text = "500x";
            this.Zoom995Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom999Item
            // 
            this.Zoom999Item.Name = "Zoom999Item";
            this.Zoom999Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom999Item.Tag = "999";
            this.Zoom999Item.Text = "Full";
            this.Zoom999Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // Zoom100Item
            // 
            this.Zoom100Item.Name = "Zoom100Item";
            this.Zoom100Item.Size = new System.Drawing.Size(128, 22);
            this.Zoom100Item.Tag = "1000";
            this.Zoom100Item.Text = "1000x";
            this.Zoom100Item.Click += new System.EventHandler(this.ZoomMenuItem_Click);
            // 
            // TBBand
            // 
            this.TBBand.ForeColor = System.Drawing.Color.Red;
            this.TBBand.Name = "TBBand";
            this.TBBand.Size = new System.Drawing.Size(33, 17);
            this.TBBand.Text = "TBBand";
            // 
            // TBActualBand
            // 
            this.TBActualBand.ForeColor = System.Drawing.Color.DarkOrange;
            this.TBActualBand.Name = "TBActualBand";
            this.TBActualBand.Size = new System.Drawing.Size(39, 17);
            this.TBActualBand.Text = "TBActualBand";
            // 
            // TBDateTime
            // 
            this.TBDateTime.ForeColor = System.Drawing.Color.DodgerBlue;
            this.TBDateTime.Name = "TBDateTime";
            this.TBDateTime.Size = new System.Drawing.Size(41, 17);
            this.TBDateTime.Text = "TBTime";
            // 
            // PBRuler
            // 
            this.PBRuler.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PBRuler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PBRuler.Location = new System.Drawing.Point(0, 0);
            this.PBRuler.Name = "PBRuler";
            this.PBRuler.Size = new System.Drawing.Size(210, 427);
            this.PBRuler.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBRuler.TabIndex = 3;
            this.PBRuler.TabStop = false;
            this.PBRuler.Paint += new System.Windows.Forms.PaintEventHandler(this.PBRuler_Paint);
            this.PBRuler.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PBRuler_MouseClick);
            this.PBRuler.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PBRuler_MouseDoubleClick);
            // 
            // PnlRuler
            // 
            this.PnlRuler.Controls.Add(this.PBRuler);
            this.PnlRuler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlRuler.Location = new System.Drawing.Point(0, 25);
            this.PnlRuler.Name = "PnlRuler";
            this.PnlRuler.Size = new System.Drawing.Size(210, 427);
            this.PnlRuler.TabIndex = 4;
            // 
            // UCClusterRuler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.PnlRuler);
            this.Controls.Add(this.StStrip);
            this.Controls.Add(this.TSBand);
            this.MinimumSize = new System.Drawing.Size(210, 474);
            this.Name = "UCClusterRuler";
            this.Size = new System.Drawing.Size(210, 474);
            this.Load += new System.EventHandler(this.UCClusterRuler_Load);
            this.TSBand.ResumeLayout(false);
            this.TSBand.PerformLayout();
            this.StStrip.ResumeLayout(false);
            this.StStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBRuler)).EndInit();
            this.PnlRuler.ResumeLayout(false);
            this.PnlRuler.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip TSBand;
        private System.Windows.Forms.ToolStripComboBox cbBand;
        private System.Windows.Forms.StatusStrip StStrip;
        private System.Windows.Forms.ToolStripSplitButton TBZoom;
        private System.Windows.Forms.ToolStripMenuItem Zoom05Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom10Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom15Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom25Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom50Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom75Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom90Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom95Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom98Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom99Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom995Item;
        private System.Windows.Forms.ToolStripMenuItem Zoom999Item;
        private System.Windows.Forms.ToolStripButton cmOut;
        private System.Windows.Forms.ToolStripStatusLabel TBBand;
        private System.Windows.Forms.ToolStripStatusLabel TBActualBand;
        private System.Windows.Forms.ToolStripStatusLabel TBDateTime;
        private System.Windows.Forms.ToolTip TTip;
        private System.Windows.Forms.ToolStripButton cmIn;
        private System.Windows.Forms.ToolStripButton TBFilter;
        private System.Windows.Forms.ToolStripMenuItem Zoom100Item;
        /// <summary>
        /// Drawing surface for the whole ruler; its Paint, MouseClick and MouseDoubleClick handlers
        /// carry all ruler interaction.
        /// </summary>
        private System.Windows.Forms.PictureBox PBRuler;
        /// <summary>
        /// Lock toggle whose Checked state RigLocked reads and writes.
        /// </summary>
        private System.Windows.Forms.ToolStripButton TBBLock;
        private System.Windows.Forms.Panel PnlRuler;

        #endregion

        /// <summary>
        /// Reloads band edges when either one is still 0, then paints if the top edge is positive.
        /// Without usable edges, it still paints centred on the rig's receive frequency when CAT is
        /// alive.
        /// </summary>
        private void PBRuler_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics toPaint = e.Graphics;
                if (TopBandFrequency == 0 || LowerBandFrequency == 0)
                {
                    if (ProgramStorage.UserInitialized)
                    {
                        TopBandFrequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandUpperFreq(ActualBandValue);
                        LowerBandFrequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandLowerFreq(ActualBandValue);
                    }
                    else
                    {
                        TopBandFrequency =
                            ProgramStorage.TheBandPlan[1, 0]
                                .GetBandUpperFreq("LocalMap");
                        LowerBandFrequency =
                            ProgramStorage.TheBandPlan[1, 0]
                                .GetBandLowerFreq("LocalMap");
                    }
                }

                if (TopBandFrequency > 0 && LowerBandFrequency >= 0)
                {
                    PaintScreen(toPaint);
                }
                else
                {
                    if (ProgramStorage.CATRunning && ProgramStorage.ActualCatStatus.Alive)
                    {
                        CenterFrequencyValue = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
                        PaintScreen(toPaint);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// Fills the combo, seeds default filters and turns off panel scrolling so the picture box
        /// stays fitted to the panel. It then syncs from CAT if that is running.
        /// </summary>
        private void UCClusterRuler_Load(object sender, EventArgs e)
        {
            try
            {
                LoadBandCombo();
                confirmationTypeFilter().Add(ConfirmationTypeEnum.NeverWorked);
                emissionTypeFilter(new List<EmissionTypeEnum>() {EmissionTypeEnum.CW, EmissionTypeEnum.SSB, EmissionTypeEnum.Digital});
                PnlRuler.VerticalScroll.Maximum = 0;
                PnlRuler.AutoScroll = false;
                PnlRuler.VerticalScroll.Visible = false;
                PBRuler.Refresh();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                if (ProgramStorage.CATRunning)
                {
                    CatManagementHub_CatInformationUpdatedEvent(ProgramStorage.ActualCatStatus);
                }
            }
        }

        /// <summary>
        /// Places the control at a fixed offset within its parent when constructed.
        /// </summary>
        private void InitPosition()
        {
            try
            {
                CreateGraphics();
                Left = 250;
                Top = 5;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// One full redraw. It fills the background, shades off-band areas, draws tick marks and
        /// labels, draws the RX and TX markers, then draws up to the configured number of recent
        /// spots. While drawing, it rebuilds SpotMarks and ClusterItemPosList.
        /// </summary>
        private void PaintScreen(Graphics g)
        {
            try
            {
                PBRuler.SuspendLayout();
                int height = PBRuler.Height;
                int width = PBRuler.Width;
                int Zoom = this.ZoomFactorValue;
                SpotMarks = new List<decimal>();
                ClusterItemPosList.Clear();
                // Level of tick detail: 0 shows only 100 and 10 ticks with labels at 100, 1 above
                // zoom 3 labels every 10, 2 from zoom 7 adds 5-unit ticks, and 3 from zoom 16
                // marks every unit.
                int stepMap = 0;
                if(Zoom > 3) stepMap = 1;
                if (Zoom >= 7) stepMap = 2;
                if (Zoom >= 16) stepMap = 3;

                // Example: height 427 at zoom 1 gives a span of 427. With centre 14175, the top is
                // 14175 + 213.5 = 14388.5 and the lowest visible frequency is 14388.5 - 427 =
                // 13961.5.
                TopFrequencyValue = (decimal) (height/Zoom);
                BottomFrequencyValue = (decimal) CenterFrequencyValue + TopFrequencyValue/2;
                LowerFrequencyMark = BottomFrequencyValue - (decimal) (height/ZoomFactorValue);

                // Width of the label column: 11 pixels per digit of the integer centre plus 30,
                // capped at the control width. For example, centre 14175 has 5 digits, giving 85.
                int labelX = ((int) CenterFrequencyValue).ToString().Length*11 + 30 > width ? width : ((int)CenterFrequencyValue).ToString().Length * 11 + 30;
                g.FillRectangle(Brushes.White, 0, 0, width, height);
                g.DrawRectangle(Pens.Black, 0, 0, width, height);

                // Positions are taken unclamped at the top, so a band top above the screen gives a
                // negative value and no grey strip; a positive one shades everything above the
                // band.
                if (FrequencyToPosition(TopBandFrequency, true) > 0)
                {
                    g.FillRectangle(Brushes.LightGray, 0, 0, width, FrequencyToPosition(TopBandFrequency, true));
                }
                if (FrequencyToPosition(LowerBandFrequency, true) > 0)
                {
                    g.FillRectangle(Brushes.LightGray, 0, FrequencyToPosition(LowerBandFrequency, true), width, height);
                }
                // When the visible range lies wholly above or below the band, the whole ruler is
                // greyed.
                if (LowerFrequencyMark > TopBandFrequency || BottomFrequencyValue < LowerBandFrequency)
                {
                    g.FillRectangle(Brushes.LightGray, 0, 0, width, height);
                }
                g.FillRectangle(Brushes.PeachPuff, 0, 0, labelX, height);
                g.DrawLine(Pens.Black, labelX, 0, labelX, height);
                PnlRuler.AutoScrollMinSize = new Size(labelX * 8, PnlRuler.Height);
                decimal mark = LowerFrequencyMark;
                // Steps one unit from the lowest visible frequency, which can carry a fraction
                // such as .5. Truncating the remainder still picks the mark just past each round
                // value, e.g. 14000.5 % 100 truncates to 0.
                while (mark <= BottomFrequencyValue)
                {
                    int posY = FrequencyToPosition(mark, false);
                    if (posY >= 0)
                    {
                        // Text is drawn 8 pixels above the tick so the label sits roughly centred
                        // on it.
                        int DrawPos = posY - 8;

                        if (Math.Truncate(mark%100m) == 0m || mark == LowerBandFrequency ||
                            mark == TopBandFrequency)
                        {
                            g.DrawLine(Pens.Black, labelX - 25, posY, labelX, posY);
                            g.DrawString(string.Format("{0:0.0}", mark), DefaultFont, Brushes.Black, 5, (float)DrawPos, new StringFormat());
                        }
                        else if (Math.Truncate(mark%10m) == 0m || mark == LowerBandFrequency ||
                                 mark == TopBandFrequency)
                        {
                            g.DrawLine(Pens.Black, labelX - 15, posY, labelX, posY);
                            if (stepMap >= 1)
                            {
                                g.DrawString(string.Format("{0:0.0}", mark), NormalFont, Brushes.DarkRed, 5, (float)DrawPos, new StringFormat());
                            }
                        }
                        else if (Math.Truncate(mark%5m) == 0m || mark == LowerBandFrequency ||
                                 mark == TopBandFrequency)
                        {
                            if (stepMap >= 2)
                            {
                                g.DrawLine(Pens.Red, labelX - 10, posY, labelX, posY);
                                g.DrawString(string.Format("{0:0.0}", mark), NormalFont, Brushes.DarkRed, 5, (float)DrawPos, new StringFormat());
                            }
                        }
                        else if(stepMap >= 3 || mark == LowerBandFrequency || mark == TopBandFrequency)
                        {
                            g.DrawLine(Pens.Red, labelX - 5, posY, labelX, posY);
                            g.DrawString(string.Format("{0:0.0}", mark), NormalFont, Brushes.DarkSlateGray, 5, (float)DrawPos, new StringFormat());
                        }
                    }

                    mark += 1m;
                }

                decimal rxPos = 0;
                decimal txPos = 0;
                int rxY = 0;
                int txY = 0;
                // RX and TX markers are right-pointing triangles at the label column edge. They
                // are drawn only when the VFO band equals the shown band and the frequency is on
                // screen, and TX only when it differs from RX. rxY stays 0 otherwise, which later
                // turns off the highlight of spots near RX.
                if (ProgramStorage.CATRunning)
                {
                    try
                    {
                        rxPos = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
                        txPos = ProgramStorage.ActualCatStatus.VfoList.GetTxFreq();
                        if (ProgramStorage.ActualCatStatus.VfoList.GetRxBand() == ActualBand && rxPos > 0 && rxPos <= BottomFrequencyValue && rxPos >= LowerFrequencyMark)
                        {
                            rxY = FrequencyToPosition(rxPos, false);
                            var RxCenterPoints = new[]
                            {
                                new Point(labelX - 10, rxY - 10),
                                new Point(labelX, rxY),
                                new Point(labelX - 10, rxY + 10)
                            };
                            g.FillPolygon(new SolidBrush(Color.DodgerBlue), RxCenterPoints);
                            g.DrawPolygon(new Pen(Color.Black), RxCenterPoints);
                        }
                        if (ProgramStorage.ActualCatStatus.VfoList.GetTxBand() == ActualBand && rxPos != txPos && txPos > 0 && txPos <= BottomFrequencyValue && txPos >= LowerFrequencyMark)
                        {
                            txY = FrequencyToPosition(txPos, false);
                            var txRxCenterPoints = new[]
                            {
                                    new Point(labelX - 10, txY - 10),
                                    new Point(labelX, txY),
                                    new Point(labelX - 10, txY + 10)
                                };
                            g.FillPolygon(new SolidBrush(Color.Red), txRxCenterPoints);
                            g.DrawPolygon(new Pen(Color.Black), txRxCenterPoints);
                        }
                    }
                    catch (Exception ex2)
                    {
                        LogWriter.Write(ex2);
                    }
                }
                //paint spots;
                int spotCount = 0;
                Font mFont;
                // Defaults of 10 spots and 20 minutes apply when there is no running
                // configuration.
                var maxSpots = ProgramStorage.RunningConfig?.ClusterConfig.ClusterRulerMaxCount ?? 10;
                var maxAge = ProgramStorage.RunningConfig?.ClusterConfig.ClusterRulerMaxAge ?? 20;
                // Works on a copy of the cluster list. It keeps spots younger than maxAge minutes,
                // going by ReceivedDateTime read as yyyyMMddHHmm, that lie inside the visible
                // range, orders them from highest frequency down with newer spots first at equal
                // frequency, and then applies the emission filter.
                foreach (var item in ProgramStorage.TheCluster.ToList().Where(zw
                        => FwDateTime.StringToDate(zw.ReceivedDateTime.ToString(), "yyyyMMddHHmm", null).AddMinutes(maxAge) >= DateTime.UtcNow &&
                           zw.Frequency >= LowerFrequencyMark && zw.Frequency <= BottomFrequencyValue)
                    .OrderByDescending(it => it.Frequency).ThenByDescending(id => id.ReceivedDateTime)
                    .ToList().Where(it => emissionTypeFilter() == null || emissionTypeFilter().Count == 0 || emissionTypeFilter().Contains(it.EmissionType)))
                {

                    if (modeFilter() &&
                        item.SpotMode != null &&
                        (item.SpotMode.RadioModeName == StringTable.dje_zMKMMBK2F_ejd(-19415113) ||
                         item.SpotMode.RadioModeName == StringTable.dje_zMKMMBK2F_ejd(-19415111)))
                    {
                        continue;
                    }
                    DateTime spotTime = FwDateTime.StringToDate(item.ReceivedDateTime.ToString(), "yyyyMMddHHmm", null);
                    // Counting after the mode filter means skipped spots do not use up the limit;
                    // with maxSpots 10 the eleventh drawable spot ends the loop.
                    if (spotCount++ >= maxSpots) break;
                    // Unclamped pixel y of the spot's real frequency, which the green leader line
                    // starts from.
                    decimal cur = FrequencyToPosition(item.Frequency, true);
                    decimal NormalizedCur = cur;
                    int o = 1;
                    decimal temp = NormalizedCur;
                    // Moves a crowded label outward in 10 pixel steps, trying below then above at
                    // each distance. For example, with a mark at 100 and a spot at 105, 105 is
                    // taken, 115 is 15 away and is used.
                    while (!SpotMarksIsFree(NormalizedCur))
                    {
                        if (SpotMarksIsFree(temp + 10 * o))
                        {
                            NormalizedCur = temp + 10 * o;
                        }
                        else if (SpotMarksIsFree(temp - 10 * o))
                        {
                            NormalizedCur = temp - 10 * o;
                        }
                        else
                        {
                            o++;
                        }
                    }

                    SpotMarks.Add(NormalizedCur);
                    // Label block starts at twice the label column width; the 30 pixels before it
                    // carry the leader line or status bars.
                    int spotX = labelX * 2;
                    g.DrawLine(Pens.Green, labelX + 3, (int)Math.Truncate(cur), spotX - 30, (int)Math.Truncate(NormalizedCur));
                    // A null result means no statistics exist for the spot, and only a plain green
                    // line is drawn. Otherwise WorkItem chooses between worked-based and
                    // confirmation-based status bars.
                    Statistic cs = ClusterFunctions.GetItemStatistics(item, confirmationTypeFilter(), false, out bool WorkItem);
                    if (cs == null) //Callsigns and Locator arr not in program storage;
                    {
                        g.DrawLine(Pens.Green, spotX - 30, (int) Math.Truncate(NormalizedCur), spotX,
                            (int) Math.Truncate(NormalizedCur));
                    }
                    else
                    {
                        // Three 9 by 3 bars at fixed offsets: red when not worked at all, orange
                        // when the band is not worked, blue when the emission type is not worked.
                        // A plain green line is drawn only when none of them applies.
                        if (WorkItem)
                        {
                            bool noPosColor = false;
                            if (!cs.Worked)
                            {
                                // typical; ignore base;
                                g.FillRectangle(Brushes.Red, spotX - 30, (int) Math.Truncate(NormalizedCur) - 1, 9, 3);
                                noPosColor = true;
                            }

                            if (!cs.BMConfStatus.GetConfirmation(item.Band).Worked)
                            {
                                //Band confirmation not worked;
                                g.FillRectangle(Brushes.DarkOrange, spotX - 20, (int) Math.Truncate(NormalizedCur) - 1, 9, 3);
                                noPosColor = true;
                            }

                            if (!cs.BMConfStatus.GetConfirmation(item.EmissionType, string.Empty).Worked)
                            {
                                //Mode confirmation not worked;
                                g.FillRectangle(Brushes.DodgerBlue, spotX - 10, (int) Math.Truncate(NormalizedCur) - 1, 9, 3);
                                noPosColor = true;
                            }

                            if (!noPosColor)
                            {
                                g.DrawLine(Pens.Green, spotX - 30, (int) Math.Truncate(NormalizedCur), spotX,
                                    (int) Math.Truncate(NormalizedCur));
                            }
                        }
                        else
                        {
                            // Same bar layout, but orange and blue mean the band or emission type
                            // lacks a received confirmation, while red still tests the overall
                            // worked flag.
                            bool noPosColor = false;
                            if (!cs.BMConfStatus.GetConfirmation().Worked)
                            {
                                // typical; ignore base;
                                g.FillRectangle(Brushes.Red, spotX - 30, (int) Math.Truncate(NormalizedCur) - 1, 9, 3);
                                noPosColor = true;
                            }

                            if (!(cs.BMConfStatus.GetConfirmation(item.Band).Received == ReceivedStatusEnum.Confirmed))
                            {
                                //Band confirmation not confirmed;
                                g.FillRectangle(Brushes.DarkOrange, spotX - 20, (int) Math.Truncate(NormalizedCur) - 1, 9, 3);
                                noPosColor = true;
                            }

                            if (!(cs.BMConfStatus.GetConfirmation(item.EmissionType, string.Empty).Received == ReceivedStatusEnum.Confirmed))
                            {
                                //Mode confirmation not confirmed;
                                g.FillRectangle(Brushes.DodgerBlue, spotX - 10, (int) Math.Truncate(NormalizedCur) - 1, 9, 3);
                                noPosColor = true;
                            }

                            if (!noPosColor)
                            {
                                g.DrawLine(Pens.Green, spotX - 30, (int) Math.Truncate(NormalizedCur), spotX,
                                    (int) Math.Truncate(NormalizedCur));
                            }
                        }
                    }

                    Brush brush = Brushes.Black;
                    // Spots younger than 5 minutes get the bold font.
                    if (spotTime.AddMinutes(5) > DateTime.UtcNow)
                    {
                        mFont = BoldFont;
                    }
                    else
                    {
                        mFont = NormalFont;
                    }

                    // Colour by emission type: purple for CW, orange for SSB, black for Digital
                    // and for any other type.
                    switch (item.EmissionType)
                    {
                        case EmissionTypeEnum.CW:
                            brush = Brushes.Purple;
                            break;
                        case EmissionTypeEnum.Digital:
                            brush = Brushes.Black;
                            break;
                        case EmissionTypeEnum.SSB:
                            brush = Brushes.DarkOrange;
                            break;
                    }

                    // Highlights spots within one frequency unit of the receive marker. Dividing
                    // the pixel gap by the scale converts it back to frequency, e.g. at zoom 4 a
                    // gap of up to 4 pixels qualifies.
                    if (rxY > 0 && Math.Abs(((decimal) rxY - cur) / RulerScale) <= 1)
                    {
                        brush = Brushes.DodgerBlue;
                    }

                    // Text is raised 7 pixels so it is centred on the label line; the note column
                    // starts 100 pixels right of the label block.
                    g.DrawString(item.Callsign, mFont, brush, spotX + 5, (int) Math.Truncate(NormalizedCur - 7), new StringFormat());
                    g.DrawString(item.Note, NormalFont, Brushes.Black, spotX + 100, (int) Math.Truncate(NormalizedCur - 7), new StringFormat());

                    ClusterItemPosList.Add((ClusterItem) item.Clone(), NormalizedCur);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs even after a failed paint, so the zoom label always shows the current
                // factor.
                TBZoom.Text = "Zoom * " + ZoomFactorValue + "x";
                PBRuler.ResumeLayout();
            }
        }

        /// <summary>
        /// Converts a frequency to pixel y as (top frequency - freq) * zoom, capped at the picture
        /// box height. For example, with a top of 14388.5 at zoom 1, 14350 maps to 38. Without
        /// fixPos, frequencies off screen return -1; with it, they can give negative values.
        /// </summary>
        private int FrequencyToPosition (decimal freq, bool fixPos = false)
        {
            try
            {
                if (!fixPos)
                {
                    if (freq > BottomFrequencyValue || freq < LowerFrequencyMark) return -1;
                }
                int Pos = (int) ((BottomFrequencyValue - freq) * ZoomFactorValue);
                if (Pos > PBRuler.Height) return PBRuler.Height;
                else return Pos;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            return -1;
        }

        private decimal PositionToFrequency(int actPos)
        {
            try
            {
                if (actPos > PBRuler.Height) return -1;

                return BottomFrequencyValue + actPos / RulerScale;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            return -1;
        }

        /// <summary>
        /// A y position is free when every label already placed this pass is more than 10 pixels
        /// away; with no marks yet, any position is free.
        /// </summary>
        private bool SpotMarksIsFree(decimal testRange)
        {
            foreach (var spotMark in SpotMarks)
            {
                if (Math.Abs(testRange - spotMark) <= 10)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Run through Invoke after user initialisation; the combo is refilled first so LoadConfig
        /// can select the saved band in it.
        /// </summary>
        private void cbBand_Refresh(object o, EventArgs eventArgs)
        {
            LoadBandCombo();
            LoadConfig();
        }

        /// <summary>
        /// Refresh repaints at once, so a new cluster spot shows as soon as this runs on the UI
        /// thread.
        /// </summary>
        private void EventHandler_Invalidate(object o, EventArgs eventArgs)
        {
            PBRuler.Refresh();
        }
    }
}
