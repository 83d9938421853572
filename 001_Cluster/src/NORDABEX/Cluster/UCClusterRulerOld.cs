/*
 * Draws a scrollable vertical frequency ruler for one band and places that band's cluster spots
 * beside it. A single click selects a spot and a double click tunes the radio to it. Setting
 * ActualBand loads the band edges, and RulerScale sets how many pixels each frequency unit takes.
 * Every repaint of the picture box runs pb_Paint and makeGraphic, which rebuild occupiedPositions
 * and itemPositions from scratch, and the mouse handlers hit-test against the itemPositions of the
 * last paint. Program-wide events for new spots, program start and CAT updates turn into repaints,
 * band-list reloads or band changes; they are subscribed in the constructor and dropped in
 * OnHandleDestroyed.
 */
namespace NORDABEX.Cluster
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using NORDABEX.Common;
    using NORDABEX.BL.CAT;
    using NORDABEX.BE;
    using NORDABEX.Storage;
    using NORDABEX.Framework;
    using NORDABEX.Controls;
    using NORDABEX.Logger;

    #endregion

    public class UCClusterRulerOld : NORDABEXControlBase
    {
        /// <summary>
        /// Wires the program-wide and combo events. Any exception during setup is logged, and
        /// construction still completes with whatever was wired before the failure.
        /// </summary>
        public UCClusterRulerOld()
        {
            InitializeComponent();

            try
            {
                // Runs before the subscriptions, so the window handle exists on the constructing
                // thread when ProgramStorage_ProgramInit calls Invoke, which needs a handle.
                RefreshCreateGraphics();

                // This buffers only the user control itself; the panel that hosts the picture box
                // gets buffering through reflection below, because Panel.DoubleBuffered is
                // protected.
                DoubleBuffered = true;

                // register events
                ProgramStorage.NewClusterItemEvent += ProgramStorage_NewClusterItem;
                // ProgramInit reloads the band list and NewClusterItem triggers a repaint; both
                // handlers go through Invoke, so the work runs on the thread that owns the handle.
                ProgramStorage.ProgramInitEvent += ProgramStorage_ProgramInit;
                // ActualBand and RefreshConfiguration detach and reattach this handler around
                // their own SelectedIndex changes, so those changes do not loop back into the band
                // setter.
                cbBand.SelectedIndexChanged += Band_SelectedIndexChanged;

                // CAT updates let a rig-locked ruler follow the receive band and let the VFO
                // markers move.
                CatManagementHub.CatInformationUpdatedEvent += CatManagementHub_CatInformationUpdated;

                // double buffering on the panel, to reduce flicker 
                typeof(Panel).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty 
                    | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, mainPanel, new object[] { true });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #region Events

        /// <summary>
        /// Receives the band name and the ruler scale.
        /// </summary>
        public delegate void KeyValueChangedHandler(string p0, decimal p1);
        /// <summary>
        /// Raised from the band combo and zoom menu handlers, in their finally blocks, so listeners
        /// get the current band and scale even after a failed change; ActualBand, SetConfiguration
        /// and the scale buttons do not raise it.
        /// </summary>
        public event KeyValueChangedHandler KeyValueChangedEvent;

        #endregion

        #region Properties
        /// <summary>
        /// Upper band edge, in the same unit as spot frequencies; it maps to y = 100 on the ruler.
        /// Zero means not loaded, which makes pb_Paint fetch both edges again.
        /// </summary>
        private decimal upperFrequency;
        /// <summary>
        /// Lower band edge; it maps to the bottom of the ruler at y = 100 + (upper − lower) ×
        /// scale.
        /// </summary>
        private decimal lowerFrequency;
        /// <summary>
        /// Pixels per frequency unit, used by yposOf and the height calculation; the setter turns
        /// zero or negative values into 1.
        /// </summary>
        private decimal rulerScale = 1;
        /// <summary>
        /// Band name used for the edges, the VFO marker checks and KeyValueChangedEvent. The spot
        /// filter reads the combo text instead, so the setter keeps the combo selection in step
        /// with this field.
        /// </summary>
        private string actualBand = null;

        /// <summary>
        /// The three fonts serve major frequency labels, then minor labels and notes, then
        /// callsigns still inside the maximum age.
        /// </summary>
        private System.Drawing.Font fontMajor = new Font("Consolas", 10, FontStyle.Bold);
        private System.Drawing.Font fontRegular = new Font("Consolas", 9, FontStyle.Regular);
        private System.Drawing.Font fontBold = new Font("Consolas", 9, FontStyle.Bold);

        /// <summary>
        /// Label y positions taken so far in the current paint; makeGraphic replaces the list at
        /// the start of each draw and checkIfAccepted reads it.
        /// </summary>
        private List<decimal> occupiedPositions = new List<decimal>();

        /// <summary>
        /// Filtered emissions
        /// </summary>
        private List<EmissionTypeEnum> emissionTypes = new List<EmissionTypeEnum>();

        /// <summary>
        /// List of confirmations to be shown
        /// </summary>
        private List<ConfirmationTypeEnum> confirmationTypes = new List<ConfirmationTypeEnum>();

        /// <summary>
        /// Maps each drawn spot to the y of its label from the last paint; both mouse handlers
        /// hit-test clicks against these values.
        /// </summary>
        private Dictionary<ClusterItem, decimal> itemPositions = new Dictionary<ClusterItem, decimal>();   

        #endregion

        #region Accessor's
        /// <summary>
        /// Hands out the live list, so editing the returned list changes the filter used by the
        /// next paint. A null or empty list lets every emission type through.
        /// </summary>
        public List<EmissionTypeEnum> emissionTypeFilter
        {
            set
            {
                emissionTypes = value;
            }
            get
            {
                return emissionTypes;
            }
        }

        /// <summary>
        /// Confirmation types passed to ClusterFunctions.GetItemStatistics for each spot;
        /// UCClusterRuler_Load adds DXCC to whatever list is set at that time.
        /// </summary>
        public List<ConfirmationTypeEnum> listConf
        {
            set
            {
                confirmationTypes = value;
            }
            get
            {
                return confirmationTypes;
            }
        }

        /// <summary>
        /// Setting the scale invalidates the picture box and rescales the vertical scroll offset,
        /// so the view stays near the same frequency.
        /// </summary>
        public decimal RulerScale
        {
            set
            {
                // The previous scale is kept to rescale the scroll offset after the change.
                decimal oldV = rulerScale;
                
                // ruler scale: at least 1.0
                try
                {

                    // Example: scaling down from 1 gives 0, which becomes 1, so stepping down from
                    // 1 stays at 1; fractions above zero are kept as given.
                    rulerScale = value > 0 ? value : 1;

                    // Invalidate only queues a repaint. AutoScrollPosition reads back negative
                    // offsets, so the next step takes absolute values and multiplies Y by new over
                    // old scale: Y −400 at scale 2 becomes 800 at scale 4. Errors in this step are
                    // swallowed without logging.
                    pb.Invalidate();

                    // scale the scroll position
                    mainPanel.AutoScrollPosition = new System.Drawing.Point(Math.Abs(mainPanel.AutoScrollPosition.X),
                        (int)Math.Abs((decimal)mainPanel.AutoScrollPosition.Y / oldV * rulerScale));
                }
                catch
                {   }
            }

            get
            {
                return rulerScale;
            }
        }


        /// <summary>
        /// Locking hides the band combo, so the band then follows the rig through
        /// CatManagementHub_CatInformationUpdated rather than the user.
        /// </summary>
        public bool RigLocked
        {
            set
            {
                try
                {
                    // hide/show band combobox
                    cbBand.Visible = !value;

                    // Keeps the button in step when the property is set from outside; clicks
                    // already toggle it through CheckOnClick.
                    btnRigLock.Checked = value;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    // Placed in finally so the colour matches the checked state even if hiding the
                    // combo failed.
                    btnRigLock.BackColor = btnRigLock.Checked ? System.Drawing.Color.Maroon : System.Drawing.SystemColors.Window;
                }
            }
            get
            {
                return btnRigLock.Checked;
            }
        }

        /// <summary>
        /// Setting it selects the matching combo entry, loads the band edges from the user band
        /// plan and repaints at once.
        /// </summary>
        public string ActualBand
        {
            set
            {
                try
                {
                    actualBand = value;

                    // Detached so that selecting the entry does not call
                    // Band_SelectedIndexChanged, which would set this property again and raise
                    // KeyValueChangedEvent.
                    cbBand.SelectedIndexChanged -= Band_SelectedIndexChanged;

                    // FindStringExact returns −1 for a name that is not in the list, which clears
                    // the selection.
                    cbBand.SelectedIndex = cbBand.FindStringExact(actualBand);

                    // Both edges come from the user band plan. If a lookup throws, the catch
                    // clears the combo selection.
                    upperFrequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandUpperFreq(actualBand);
                    lowerFrequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandLowerFreq(actualBand);
             
                }
                catch (Exception)
                {
                    // The band edges keep whatever values they held when the lookup failed.
                    cbBand.SelectedIndex = -1;
                }
                finally
                {
                    // Reattached in finally so a failed lookup cannot leave user selections
                    // disconnected.
                    cbBand.SelectedIndexChanged += Band_SelectedIndexChanged;

                    // make the paint....................:)
                    pb.Refresh();
                }
            }

            get
            {
                return actualBand;
            }
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Drops the subscriptions made in the constructor, so the program-wide sources stop
        /// calling into a control whose handle is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // unregister events
                ProgramStorage.NewClusterItemEvent -= ProgramStorage_NewClusterItem;
                ProgramStorage.ProgramInitEvent -= ProgramStorage_ProgramInit;
                cbBand.SelectedIndexChanged -= Band_SelectedIndexChanged;

                CatManagementHub.CatInformationUpdatedEvent -= CatManagementHub_CatInformationUpdated;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Runs when the control loads. It fills the band combo, adds DXCC to the confirmation
        /// list, replaces the emission filter with CW, SSB and DIGITAL, and then repaints.
        /// </summary>
        private void UCClusterRuler_Load(object sender, EventArgs e)
        {
            try
            {
                RefreshConfiguration();

                // Adds to the existing list, so a list set through listConf before loading keeps
                // its entries plus DXCC.
                listConf.Add(ConfirmationTypeEnum.DXCC);

                // A new list replaces the old one rather than clearing it, so a list handed in
                // before loading is not modified.
                emissionTypeFilter = new List<EmissionTypeEnum>();
                emissionTypeFilter.Add(EmissionTypeEnum.CW);
                emissionTypeFilter.Add(EmissionTypeEnum.SSB);
                emissionTypeFilter.Add(EmissionTypeEnum.DIGITAL);

                pb.Refresh();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// A negative scale, which is the default, keeps the current scale. A band different from
        /// actualBand resets the scale to 1 even when a scale is passed: SetConfiguration(b, 5)
        /// gives 5 when b equals actualBand and 1 otherwise. The scale is written to the field,
        /// which bypasses the setter's zero check and scroll rescaling; ActualBand then repaints.
        /// </summary>
        public void SetConfiguration(string band, decimal scale = -1)
        {
            try
            {
                // Set the values
                if (scale >= 0) rulerScale = scale;

                // the scale is reseted, if the band is the changing
                if (actualBand != band) rulerScale = 1;

                ActualBand = band;

            }
            catch
            {
                // Reset the Control
                cbBand.SelectedIndex = 0;
                // Goes through the setter, so the scroll offset is rescaled and a repaint is
                // queued. The earlier reset of the combo to its first entry runs with the handler
                // attached, so it may fire Band_SelectedIndexChanged.
                RulerScale = 1;

                // make the paint....................:)
                pb.Refresh();
            }
        }

        /// <summary>
        /// Refills the band combo from the preferred bands and restores the previous selection by
        /// its text, or picks the first entry if that text is gone. With the handler detached, this
        /// changes neither actualBand nor the band edges, and it raises no event.
        /// </summary>
        private void RefreshConfiguration()
        {
            try
            {
                cbBand.SelectedIndexChanged -= Band_SelectedIndexChanged;

                // retain the selected item
                var lastText = cbBand.Text;

                // fill and sort the available bands per totally available qrg-ranges
                cbBand.Items.Clear();
                // The cast requires PreferredBands to be a List<string> at run time; otherwise the
                // catch logs the error and the combo stays empty after the Clear.
                foreach (string actBand in (List<string>)ProgramStorage.RunningConfig.PreferredBands)
                {
                    cbBand.Items.Add(actBand);
                }

                // Returns −1 when nothing was selected before or when the previous band is no
                // longer in the list; the next step handles that case.
                cbBand.SelectedIndex = cbBand.FindStringExact(lastText);

                // if not a default band set, take first from the list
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
                // Reattached in finally so a failure while filling leaves user selections working.
                cbBand.SelectedIndexChanged += Band_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Invoke blocks the raising thread until RefreshConfiguration has run on the control's
        /// thread.
        /// </summary>
        private void ProgramStorage_ProgramInit(bool initialized)
        {
            try
            {
                Invoke(new EventHandler((s2, e2) => RefreshConfiguration()));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// There are two cases. With the lock on, CAT running and the rig's receive band differing
        /// from actualBand, the ruler switches to the rig's band. Otherwise, a flagged update on
        /// the shown band repaints so the VFO markers move, and updates for other bands do nothing.
        /// </summary>
        private void CatManagementHub_CatInformationUpdated(CatStatus status)
        {
            try
            {
                if (btnRigLock.Checked && ProgramStorage.CATRunning && status.VfoList.GetRxBand() != actualBand)
                {
                    // the control can't be changed by the click event
                    ActualBand = status.VfoList.GetRxBand();
                }
                else if (status.Updated && status.VfoList.GetRxBand() == actualBand)
                {
                    // Refresh paints synchronously instead of waiting for the message queue.
                    pb.Refresh();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Skips a disposed control or one without a handle, because Invoke needs a live handle;
        /// otherwise it repaints on the handle's thread through pb_Invalidated.
        /// </summary>
        private void ProgramStorage_NewClusterItem()
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;

                Invoke(new EventHandler(pb_Invalidated));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the band structure.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void Band_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Picking a band sets ActualBand, whose setter reselects the same entry with the
                // handler detached, loads the edges and repaints.
                ActualBand = cbBand.Text;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Raised in finally, so listeners hear the band and scale even when the setter
                // threw.
                if (KeyValueChangedEvent != null) KeyValueChangedEvent(actualBand, RulerScale);
            }
        }


        /// <summary>
        /// Handles the Click event of the zoom structure.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each of the thirteen menu entries carries its scale as text in Tag, from "1" to
                // "100". A failed parse or a missing Tag falls back to scale 1 in the catch.
                RulerScale = FwStrings.StringToDecimal(((ToolStripMenuItem)sender).Tag.ToString());

                // Forces an immediate paint on top of the invalidate that the setter queued.
                pb.Refresh();
            }
            catch (Exception ex)
            {
                RulerScale = 1.0M;

                LogWriter.Write(ex);
            }
            finally
            {
                // Raised whether parsing succeeded or the scale fell back to 1.
                if (KeyValueChangedEvent != null) KeyValueChangedEvent(actualBand, RulerScale);
            }
        }

        /// <summary>
        /// Handles the MouseClick event of the pb structure.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pb_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Selects the first spot, in dictionary order, whose label lies less than 10
                // pixels above or below the click; x is ignored. Labels are placed more than 10
                // pixels apart, so at most two can qualify, and the first one found wins even when
                // it is not the nearest.
                System.Drawing.Point pt = e.Location;

                foreach (KeyValuePair<ClusterItem, decimal> kv in itemPositions)
                {
                    if (Math.Abs(kv.Value - pt.Y) < 10)
                    {
                        ProgramStorage.ClusterItemSelected(kv.Key);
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
        /// Handles the MouseDoubleClick event of the pb structure.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Unlike the single click, there is no break here: every spot whose label is
                // within 10 pixels of the click, at most two, is passed to SetRadioToSpotData in
                // dictionary order.
                System.Drawing.Point pt = e.Location;

                foreach (KeyValuePair<ClusterItem, decimal> kv in itemPositions)
                {
                    if (Math.Abs(kv.Value - pt.Y) < 10)
                    {
                        ClusterFunctions.SetRadioToSpotData(kv.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void Filter_Click(object sender, EventArgs e)
        {
            try
            {
                UCClusterRuler_Filters frmFilter = new UCClusterRuler_Filters();

                // The dialog receives the live lists. Its results replace them once the modal
                // ShowDialog returns, whatever way it was closed.
                frmFilter.EmissionTypeFilter = emissionTypeFilter;
                frmFilter.ConfirmationFilter = listConf;

                frmFilter.ShowDialog();

                emissionTypeFilter = frmFilter.EmissionTypeFilter;
                listConf = frmFilter.ConfirmationFilter;


                // Repaints so the new emission filter and confirmation list take effect.
                pb.Refresh();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }


        /// <summary>
        /// Example steps: 20 → 15, 17 → 16, 15 → 14, and 1 → 0, which the setter turns back into 1.
        /// Steps of 5 apply only above 15 and at a multiple of 5, so 23 goes 22, 21, 20 and then
        /// 15.
        /// </summary>
        private void btnDownScale_Click(object sender, EventArgs e)
        {
            try
            {
                // on small scaling factors we'll have steps of 1, above 15 steps of 5
                if (RulerScale > 15)
                {
                    if (rulerScale % 5 == 0) RulerScale -= 5;
                    else RulerScale -= 1;
                }
                else
                {
                    RulerScale -= 1;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Example steps: 14 → 15, 15 → 20, 22 → 27. If the ruler would then exceed 32768 pixels,
        /// makeGraphic steps the scale back down.
        /// </summary>
        private void btnUpScale_Click(object sender, EventArgs e)
        {
            try
            {
                // on small scaling factors we'll have steps of 1, from 15 on steps of 5
                if (RulerScale >= 15)
                {
                    RulerScale += 5;
                }
                else
                {
                    RulerScale += 1;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnRigLock structure.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnRigLock_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckOnClick has already flipped Checked before Click runs, so this applies the
                // new state to the combo's visibility and the button's colour.
                RigLocked = btnRigLock.Checked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion

        #region Graphical User Interface

        /// <summary>
        /// Holds the tooltip so Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripComboBox cbBand;
        /// <summary>
        /// Drawing surface, docked inside mainPanel and painted entirely by pb_Paint; the click
        /// handlers use its coordinates.
        /// </summary>
        private System.Windows.Forms.PictureBox pb;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSplitButton zoomSplitButton;
        /// <summary>
        /// Scrolls the picture box; makeGraphic sets its AutoScrollMinSize to the full ruler
        /// height.
        /// </summary>
        private System.Windows.Forms.Panel mainPanel;
        /// <summary>
        /// The zoom menu entries' Tag values are parsed as the new scale by
        /// zoomToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem zoomLevel1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel4MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel5MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel6MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel7MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel8MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel9MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel10MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel11MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel12MenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomLevel13MenuItem;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripStatusLabel lblQso;
        private System.Windows.Forms.ToolStripStatusLabel lblBand;
        private System.Windows.Forms.ToolStripStatusLabel lblMode;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripButton btnDownScale;
        private System.Windows.Forms.ToolStripButton btnUpScale;
        /// <summary>
        /// Check-on-click toggle behind RigLocked.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnRigLock;

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases what the container holds, the tooltip; base.Dispose releases the child
            // controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCClusterRulerOld));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.cbBand = new System.Windows.Forms.ToolStripComboBox();
            this.btnDownScale = new System.Windows.Forms.ToolStripButton();
            this.btnUpScale = new System.Windows.Forms.ToolStripButton();
            this.btnRigLock = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.zoomSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.zoomLevel1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel6MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel7MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel8MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel9MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel10MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel11MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel12MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomLevel13MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblQso = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBand = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.pb = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbBand,
            this.btnDownScale,
            this.btnUpScale,
            this.btnRigLock,
            this.btnFilter});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(210, 25);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip";
            // 
            // cbBand
            // 
            this.cbBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBand.Name = "cbBand";
            this.cbBand.Size = new System.Drawing.Size(75, 25);
            // 
            // btnDownScale
            // 
            this.btnDownScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDownScale.Image = Properties.Resources.ZoomOut;
            this.btnDownScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDownScale.Name = "btnDownScale";
            this.btnDownScale.Size = new System.Drawing.Size(23, 22);
            this.btnDownScale.Text = "Scale down";
            this.btnDownScale.Click += new System.EventHandler(this.btnDownScale_Click);
            // 
            // btnUpScale
            // 
            this.btnUpScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUpScale.Image = Properties.Resources.ZoomIn;
            this.btnUpScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpScale.Name = "btnUpScale";
            this.btnUpScale.Size = new System.Drawing.Size(23, 22);
            this.btnUpScale.Text = "Scale up";
            this.btnUpScale.Click += new System.EventHandler(this.btnUpScale_Click);
            // 
            // btnRigLock
            // 
            this.btnRigLock.CheckOnClick = true;
            this.btnRigLock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRigLock.Image = Properties.Resources.RigLock;
            this.btnRigLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRigLock.Name = "btnRigLock";
            this.btnRigLock.Size = new System.Drawing.Size(23, 22);
            this.btnRigLock.Text = "Lock to rig";
            this.btnRigLock.Click += new System.EventHandler(this.btnRigLock_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = Properties.Resources.Filter;
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new System.EventHandler(this.Filter_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomSplitButton,
            this.lblQso,
            this.lblBand,
            this.lblMode});
            this.statusStrip.Location = new System.Drawing.Point(0, 452);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(210, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // zoomSplitButton
            // 
            this.zoomSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.zoomSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomLevel1MenuItem,
            this.zoomLevel2MenuItem,
            this.zoomLevel3MenuItem,
            this.zoomLevel4MenuItem,
            this.zoomLevel5MenuItem,
            this.zoomLevel6MenuItem,
            this.zoomLevel7MenuItem,
            this.zoomLevel8MenuItem,
            this.zoomLevel9MenuItem,
            this.zoomLevel10MenuItem,
            this.zoomLevel11MenuItem,
            this.zoomLevel12MenuItem,
            this.zoomLevel13MenuItem});
            this.zoomSplitButton.Image = ((System.Drawing.Image)(resources.GetObject("zoomSplitButton.Image")));
            this.zoomSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomSplitButton.Name = "zoomSplitButton";
            this.zoomSplitButton.Size = new System.Drawing.Size(50, 20);
            this.zoomSplitButton.Tag = "1";
            this.zoomSplitButton.Text = "1 %";
            // 
            // zoomLevel1MenuItem
            // 
            this.zoomLevel1MenuItem.Name = "zoomLevel1MenuItem";
            this.zoomLevel1MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel1MenuItem.Tag = "1";
            this.zoomLevel1MenuItem.Text = "1 %";
            this.zoomLevel1MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel2MenuItem
            // 
            this.zoomLevel2MenuItem.Name = "zoomLevel2MenuItem";
            this.zoomLevel2MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel2MenuItem.Tag = "2";
            this.zoomLevel2MenuItem.Text = "2 %";
            this.zoomLevel2MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel3MenuItem
            // 
            this.zoomLevel3MenuItem.Name = "zoomLevel3MenuItem";
            this.zoomLevel3MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel3MenuItem.Tag = "3";
            this.zoomLevel3MenuItem.Text = "3 %";
            this.zoomLevel3MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel4MenuItem
            // 
            this.zoomLevel4MenuItem.Name = "zoomLevel4MenuItem";
            this.zoomLevel4MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel4MenuItem.Tag = "4";
            this.zoomLevel4MenuItem.Text = "4 %";
            this.zoomLevel4MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel5MenuItem
            // 
            this.zoomLevel5MenuItem.Name = "zoomLevel5MenuItem";
            this.zoomLevel5MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel5MenuItem.Tag = "5";
            this.zoomLevel5MenuItem.Text = "5 %";
            this.zoomLevel5MenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.zoomLevel5MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel6MenuItem
            // 
            this.zoomLevel6MenuItem.Name = "zoomLevel6MenuItem";
            this.zoomLevel6MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel6MenuItem.Tag = "10";
            this.zoomLevel6MenuItem.Text = "10 %";
            this.zoomLevel6MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel7MenuItem
            // 
            this.zoomLevel7MenuItem.Name = "zoomLevel7MenuItem";
            this.zoomLevel7MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel7MenuItem.Tag = "15";
            this.zoomLevel7MenuItem.Text = "15 %";
            this.zoomLevel7MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel8MenuItem
            // 
            this.zoomLevel8MenuItem.Name = "zoomLevel8MenuItem";
            this.zoomLevel8MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel8MenuItem.Tag = "20";
            this.zoomLevel8MenuItem.Text = "20 %";
            this.zoomLevel8MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel9MenuItem
            // 
            this.zoomLevel9MenuItem.Name = "zoomLevel9MenuItem";
            this.zoomLevel9MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel9MenuItem.Tag = "25";
            this.zoomLevel9MenuItem.Text = "25 %";
            this.zoomLevel9MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel10MenuItem
            // 
            this.zoomLevel10MenuItem.Name = "zoomLevel10MenuItem";
            this.zoomLevel10MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel10MenuItem.Tag = "30";
            this.zoomLevel10MenuItem.Text = "30 %";
            this.zoomLevel10MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel11MenuItem
            // 
            this.zoomLevel11MenuItem.Name = "zoomLevel11MenuItem";
            this.zoomLevel11MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel11MenuItem.Tag = "40";
            this.zoomLevel11MenuItem.Text = "40 %";
            this.zoomLevel11MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel12MenuItem
            // 
            this.zoomLevel12MenuItem.Name = "zoomLevel12MenuItem";
            this.zoomLevel12MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel12MenuItem.Tag = "50";
            this.zoomLevel12MenuItem.Text = "50 %";
            this.zoomLevel12MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoomLevel13MenuItem
            // 
            this.zoomLevel13MenuItem.Name = "zoomLevel13MenuItem";
            this.zoomLevel13MenuItem.Size = new System.Drawing.Size(128, 22);
            this.zoomLevel13MenuItem.Tag = "100";
            this.zoomLevel13MenuItem.Text = "100 %";
            this.zoomLevel13MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // lblQso
            // 
            this.lblQso.ForeColor = System.Drawing.Color.Red;
            this.lblQso.Name = "lblQso";
            this.lblQso.Size = new System.Drawing.Size(33, 17);
            this.lblQso.Text = "QSO";
            // 
            // lblBand
            // 
            this.lblBand.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblBand.Name = "lblBand";
            this.lblBand.Size = new System.Drawing.Size(39, 17);
            this.lblBand.Text = "Band";
            // 
            // lblMode
            // 
            this.lblMode.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(41, 17);
            this.lblMode.Text = "Mode";
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.pb);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 25);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(210, 427);
            this.mainPanel.TabIndex = 3;
            // 
            // pb
            // 
            this.pb.BackColor = System.Drawing.Color.White;
            this.pb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb.Location = new System.Drawing.Point(0, 0);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(210, 427);
            this.pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb.TabIndex = 1;
            this.pb.TabStop = false;
            this.pb.Paint += new System.Windows.Forms.PaintEventHandler(this.pb_Paint);
            this.pb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pb_MouseClick);
            this.pb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDoubleClick);
            // 
            // UCClusterRulerOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.MinimumSize = new System.Drawing.Size(210, 474);
            this.Name = "UCClusterRulerOld";
            this.Size = new System.Drawing.Size(210, 474);
            this.Load += new System.EventHandler(this.UCClusterRuler_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region paint
        /// <summary>
        /// Handles the Paint event of the pb structure.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PaintEventArgs" /> instance containing the event data.</param>
        private void pb_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;

                // Zero edges mean the band was not loaded, for example before ActualBand was first
                // set, so both edges are fetched here for actualBand.
                if (upperFrequency == 0 || lowerFrequency == 0)
                {
                    upperFrequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandUpperFreq(actualBand);
                    lowerFrequency = ProgramStorage.RunningConfig.UserBandPlan.GetBandLowerFreq(actualBand);
                }
                    
                // Drawing needs a positive upper edge and a non-negative lower edge; otherwise the
                // ruler is left unpainted.
                if (upperFrequency > 0 && lowerFrequency >= 0)
                {
                    makeGraphic(g);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Passes the picture box's paint arguments to this control's OnPaint, which raises
                // the control's own Paint event with them.
                base.OnPaint(e);
            }
        }
        #endregion

        #region aux functions when draving/locating cluster items

        private void RefreshCreateGraphics()
        {
            try
            {
                // forcing the control's create Graphics operation to the UI-Thread, to avoid cross thread operations
                CreateGraphics();
                // Places the control at (250, 5) in its parent's coordinates.
                Left = 250;
                Top = 5;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Makes the ruler control
        /// </summary>
        /// <param name="gr">The graphics to draw on.</param>
        private void makeGraphic(Graphics gr)
        {
            try
            {
                pb.SuspendLayout();

                //// Ensure change of the scale factor if total height is > 32768 pixel
                int totalHeight = (int)Math.Truncate((upperFrequency - lowerFrequency) * RulerScale) + 200;
                // Height is the band span times the scale plus 200 pixels, 100 above and 100
                // below. Past 32768, the scale drops by 1 and drawing stops; the setter's
                // invalidate repaints at the lower scale and repeats until the ruler fits. A
                // 350-unit span at scale 100 gives 35200, and the scale falls to 93, giving 32750.
                if (totalHeight > 32768)
                {
                    RulerScale -= 1;
                    return;
                }

                // Rebuilt on every paint, so placement only avoids labels from this draw.
                occupiedPositions = new List<decimal>();

                // adjust the information density 0 (0.8 is the minimum)
                int levelOfDetail = 0;
                // clear dictionry
                itemPositions = new Dictionary<ClusterItem, decimal>();

                // if there is room in the ruler, give more details
                if ((totalHeight - 200) / (int)(Math.Truncate(upperFrequency - lowerFrequency)) >= 3)
                {
                    // totalHeight − 200 is the truncated span times the scale, so dividing by the
                    // truncated span gives roughly the whole scale. At 3 or more, ten-unit labels
                    // appear; at 6, five-unit ticks and labels are added; at 16, every unit is
                    // labelled. A 350-unit span at scale 6 gives 2100 / 350 = 6, which is level 2.
                    levelOfDetail = 1;
                }
                if ((totalHeight - 200) / (int)(Math.Truncate(upperFrequency - lowerFrequency)) >= 6)
                {
                    levelOfDetail = 2;
                }
                if ((totalHeight - 200) / (int)(Math.Truncate(upperFrequency - lowerFrequency)) >= 16)
                {
                    levelOfDetail = 3;
                }


                // lanes and axis
                int axisX = (upperFrequency.ToString().Length * 11) + 30;

                // clear ruler
                gr.FillRectangle(Brushes.White, 0, 0, pb.Width, pb.Height);
                // The axis sits to the right of the labels: 11 pixels per character of
                // upperFrequency's text, plus 30. For "14350" that is 5 × 11 + 30 = 85.
                gr.DrawRectangle(Pens.Black, 0, 0, pb.Width, pb.Height);


                // fill allocations
                gr.FillRectangle(Brushes.LightGray, axisX, 0, pb.Width, 100);
                // Grey marks the areas outside the band: y below 100 is above upperFrequency, and
                // y past yposOf(lowerFrequency) is below the lower edge. The peach strip behind
                // the labels spans the full height.
                gr.FillRectangle(Brushes.LightGray, axisX, yposOf(lowerFrequency), pb.Width, pb.Height);
                gr.FillRectangle(Brushes.PeachPuff, 0, 0, axisX, pb.Height);

                // frequency ruler
                gr.DrawLine(Pens.Black, axisX, 0, axisX, totalHeight);

                // tell the control how large he have to be (the others are redrawn automaticly)
                mainPanel.AutoScrollMinSize = new Size(axisX * 8, totalHeight);

                // Walks the band in steps of 1 from the lower edge. The lower edge, and the upper
                // edge when it is reached exactly, take the first branch. Otherwise the truncated
                // remainder picks a tick of 25, 15, 10 or 5 pixels for multiples of 100, 10, 5 and
                // the rest, with labels gated by levelOfDetail. With whole-number edges, 14005 at
                // level 2 gets a red 10-pixel tick and a label.
                for (decimal freq = lowerFrequency; freq <= upperFrequency; freq++)
                {
                    Pen myPen = Pens.Green;
                    if (Math.Truncate(freq % 100) == 0 || freq == lowerFrequency || freq == upperFrequency)
                    {
                        gr.DrawLine(Pens.Black, axisX - 25, yposOf(freq), axisX, yposOf(freq));
                        gr.DrawString(string.Format("{0:0}", freq), fontMajor, Brushes.Black, 5, yposOf(freq) - 8, new StringFormat());
                    }
                    else if (Math.Truncate(freq % 10) == 0 || freq == lowerFrequency || freq == upperFrequency)
                    {
                        gr.DrawLine(Pens.Black, axisX - 15, yposOf(freq), axisX, yposOf(freq));

                        if (levelOfDetail >= 1)
                        {
                            gr.DrawString(string.Format("{0:0}", freq), fontRegular, Brushes.DarkRed, 5, yposOf(freq) - 8, new StringFormat());
                        }
                    }
                    else if (Math.Truncate(freq % 5) == 0 || freq == lowerFrequency || freq == upperFrequency)
                    {
                        if (levelOfDetail >= 2)
                        {
                            myPen = Pens.Red;
                            gr.DrawLine(myPen, axisX - 10, yposOf(freq), axisX, yposOf(freq));
                            gr.DrawString(string.Format("{0:0}", freq), fontRegular, Brushes.DarkRed, 5, yposOf(freq) - 8, new StringFormat());
                        }
                    }
                    else if (levelOfDetail >= 3 || freq == lowerFrequency || freq == upperFrequency)
                    {
                        myPen = Pens.Red;
                        gr.DrawLine(myPen, axisX - 5, yposOf(freq), axisX, yposOf(freq));
                        gr.DrawString(string.Format("{0:0}", freq), fontRegular, Brushes.DarkSlateGray, 5, yposOf(freq) - 8, new StringFormat());
                    }
                }

                // draw rx/tx status
                int yVfoPos = 0;
                // yVfoPos stays 0 when CAT is off, or when the receive frequency is on another
                // band or more than 100 units outside this one; a 0 also turns off the tuned-spot
                // colouring below.
                if (ProgramStorage.CATRunning)
                {
                    try
                    {
                        // Markers are triangles pointing at the axis, 10 pixels above and below
                        // the frequency: blue for receive and red for transmit. The transmit
                        // marker is drawn only when its frequency differs from receive, and both
                        // markers accept frequencies up to 100 units beyond the band edges.
                        var rxFreq = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
                        var txFreq = ProgramStorage.ActualCatStatus.VfoList.GetTxFreq();

                        // RX-Indicator
                        if (ProgramStorage.ActualCatStatus.VfoList.GetRxBand() == ActualBand 
                            && rxFreq > 0 
                            && rxFreq <= upperFrequency + 100 
                            && rxFreq >= lowerFrequency - 100)
                        {
                            yVfoPos = yposOf(rxFreq);
                            Point[] pVfoPoly = new Point[] { new Point(axisX - 10, yVfoPos - 10), new Point(axisX, yVfoPos), new Point(axisX - 10, yVfoPos + 10) };
                            gr.FillPolygon(new SolidBrush(Color.DodgerBlue), pVfoPoly);
                            gr.DrawPolygon(new Pen(Color.Black), pVfoPoly);
                        }

                        // TX-Indicator
                        if (ProgramStorage.ActualCatStatus.VfoList.GetTxBand() == ActualBand
                            && rxFreq != txFreq
                            && txFreq > 0 
                            && txFreq <= upperFrequency + 100 && 
                            txFreq >= lowerFrequency - 100)
                        {
                            var yPosTxVfo = yposOf(txFreq);

                            Point[] pTxVfoPoly = new Point[] 
                            { 
                                new Point(axisX -10, yPosTxVfo - 10), 
                                new Point(axisX, yPosTxVfo), 
                                new Point(axisX - 10, yPosTxVfo + 10) 
                            };

                            gr.FillPolygon(new SolidBrush(Color.Red), pTxVfoPoly);
                            gr.DrawPolygon(new Pen(Color.Black), pTxVfoPoly);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                }

                // aux variabel 
                int counter = 0;

                // fonts for the spots
                System.Drawing.Font myFont;

                // The maximum count and the maximum age in minutes limit which spots are shown,
                // and the age also decides which spots use the bold font.
                int clusterRulerMaxCount = ProgramStorage.RunningConfig.ClusterConfig.ClusterRulerMaxCount;
                int clusterRulerMaxAge = ProgramStorage.RunningConfig.ClusterConfig.ClusterRulerMaxAge;

                // the term under "where" has to be there because of accessing the database :(
                foreach (var item in ProgramStorage.TheCluster
                    .Where(cluster_BandFilter)
                    .ToList()
                    .OrderByDescending(l => l.Frequency)
                    .ThenByDescending(o => o.ReceivedDateTime))
                {
                    // Spots were filtered on the band combo's text, materialised by ToList, and
                    // sorted highest frequency first and then newest first, so labels are placed
                    // from the top of the ruler downwards. A null or empty emission filter passes
                    // every spot.
                    if (emissionTypeFilter != null && emissionTypeFilter.Count > 0
                        && !emissionTypeFilter.Contains(item.EmissionType))
                        continue;

                    // ReceivedDateTime is turned into text and parsed with the pattern
                    // yyyyMMddHHmm; the result is compared with DateTime.UtcNow below.
                    DateTime recDateTime = FwDateTime.StringToDate(item.ReceivedDateTime.ToString(), "yyyyMMddHHmm");

                    // counter++ runs for every spot that passes the emission filter. The first
                    // ClusterRulerMaxCount spots in sort order are therefore always shown, and
                    // later ones only while younger than ClusterRulerMaxAge minutes. With 20 and
                    // 30, the 25th spot appears only if it was received within the last 30
                    // minutes.
                    if (!(counter++ < clusterRulerMaxCount || recDateTime.AddMinutes(clusterRulerMaxAge) >= DateTime.UtcNow))
                    {
                        // next entry if cluster filter is enabled
                        continue;
                    }

                    // freq is the spot's true y on the ruler; actFrequ becomes the y of its label
                    // after collisions are avoided.
                    var freq = (decimal)yposOf(item.Frequency);
                    var actFrequ = freq;

                    // look for a free position, alternately below and above the spot
                    int step = 1;
                    var basePos = actFrequ;
                    // Each pass tries 10 × step pixels below, then above, and widens step until it
                    // finds a slot more than 10 pixels from every taken label; because the
                    // occupied list is finite, the search ends. With 500 taken and a spot at 500,
                    // both 510 and 490 are rejected at exactly 10, so step 2 gives 520. With 500
                    // and 520 taken, step 2 rejects 520 and takes 480.
                    while (!checkIfAccepted(actFrequ))
                    {
                        if (checkIfAccepted(basePos + 10 * step))
                        {
                            actFrequ = basePos + 10 * step;
                        }
                        else if (checkIfAccepted(basePos - 10 * step))
                        {
                            actFrequ = basePos - 10 * step;
                        }
                        else
                        {
                            step++;
                        }
                    }
                    occupiedPositions.Add(actFrequ);

                    // Labels start at twice the axis x, for example 170 when axisX is 85. The line
                    // below joins the true frequency on the axis to the label and slants when the
                    // label was moved.
                    int xPos = axisX * 2;

                    // connection line
                    gr.DrawLine(Pens.Green, axisX + 3, (int)Math.Truncate(freq), xPos - 30, (int)Math.Truncate(actFrequ));

                    // infos on the confirmations
                    bool isClusterStat;
                    // A null result gives a plain green line. Otherwise, three 9 × 3 boxes at 30,
                    // 20 and 10 pixels left of the label mark overall, band and mode status in
                    // red, orange and blue. In the worked-status branch a box means not worked,
                    // and a green line means everything is worked. In the other branch, red means
                    // not worked, while orange and blue mean that the received status is anything
                    // but Wanted.
                    var its = ClusterFunctions.GetItemStatistics(item, listConf, out isClusterStat);
                    
                    if (its == null)
                    {
                        // qso unknown => draw a green line
                        gr.DrawLine(Pens.Green, xPos - 30, (int)Math.Truncate(actFrequ), xPos, (int)Math.Truncate(actFrequ));
                    }
                    else if (isClusterStat)
                    {
                        bool greenLine = false;
                        if (!its.Worked)
                        {
                            // qso with cluster not ok => red on main/qso
                            gr.FillRectangle(Brushes.Red, xPos - 30, (int)Math.Truncate(actFrequ) - 1, 9, 3);
                            greenLine = true;
                        }

                        if (!its.BMConfStatus.GetConfirmation((item.Band)).Worked)
                        {
                            // qso with band not ok => orange on band
                            gr.FillRectangle(Brushes.DarkOrange, xPos - 20, (int)Math.Truncate(actFrequ) - 1, 9, 3);
                            greenLine = true;
                        }

                        if (!its.BMConfStatus.GetConfirmation(item.EmissionType, String.Empty).Worked)
                        {
                            // qso with mode not ok => blue on mode
                            gr.FillRectangle(Brushes.DodgerBlue, xPos - 10, (int)Math.Truncate(actFrequ) - 1, 9, 3);
                            greenLine = true;
                        }

                        if (!greenLine)
                        {
                            // if everything is worked, draw a green line, like in the cw or ssb sections section
                            gr.DrawLine(Pens.Green, xPos - 30, (int)Math.Truncate(actFrequ), xPos, (int)Math.Truncate(actFrequ));
                        }
                    }
                    else
                    {
                        // here we are confirming certain confirmations (DXCC, band-DXCC, mode-DXCC)
                        if (!its.BMConfStatus.GetConfirmation().Worked)
                        {
                            // qso with cluster not ok => red on main/qso
                            gr.FillRectangle(Brushes.Red, xPos - 30, (int)Math.Truncate(actFrequ) - 1, 9, 3);
                        }

                        if (its.BMConfStatus.GetConfirmation((item.Band)).Received != ReceivedStatusEnum.Wanted)
                        {
                            // qso with band not ok => orange on band
                            gr.FillRectangle(Brushes.DarkOrange, xPos - 20, (int)Math.Truncate(actFrequ) - 1, 9, 3);
                        }

                        if (its.BMConfStatus.GetConfirmation(item.EmissionType, String.Empty).Received != ReceivedStatusEnum.Wanted)
                        {
                            // qso with mode not ok => blue on mode
                            gr.FillRectangle(Brushes.DodgerBlue, xPos - 10, (int)Math.Truncate(actFrequ) - 1, 9, 3);
                        }
                    }


                    // fonts
                    System.Drawing.Brush br = Brushes.Black;
                    // Spots received within ClusterRulerMaxAge minutes get the bold font. After
                    // the colour switch, a spot whose true y is within 5 frequency units of the
                    // receive marker turns blue: at scale 2, a marker at y 300 and a spot at y 306
                    // give 6 / 2 = 3.
                    if (recDateTime.AddMinutes(clusterRulerMaxAge) > DateTime.UtcNow)
                    {
                        myFont = fontBold;
                    }
                    else
                    {
                        myFont = fontRegular;
                    }

                    // font colors
                    switch (item.EmissionType)
                    {
                        // Emission types not listed here keep the black brush.
                        case EmissionTypeEnum.CW:
                            br = Brushes.Purple;
                            break;
                        case EmissionTypeEnum.DIGITAL:
                            br = Brushes.Black;
                            break;
                        case EmissionTypeEnum.SSB:
                            br = Brushes.DarkOrange;
                            break;
                    }

                    // mark, if the QRG ist be tuned on the radio
                    if (yVfoPos > 0 && Math.Abs((yVfoPos - freq) / RulerScale) < 5)
                    {
                        // Blue for tuned qrg
                        br = Brushes.DodgerBlue;
                    }


                    // notice
                    gr.DrawString(item.Callsign, myFont, br, xPos + 5, (int)Math.Truncate(actFrequ - 7), new StringFormat());

                    // infotext
                    gr.DrawString(item.Note, fontRegular, Brushes.Black, xPos + 100, (int)Math.Truncate(actFrequ - 7), new StringFormat());

                    // add to hashtable
                    itemPositions.Add((ClusterItem)item.Clone(), actFrequ);
                }

                // set scaling text
                zoomSplitButton.Text = string.Format("{0} %", rulerScale.ToString());
            }
            catch (Exception ex)
            {
                // Any exception stops drawing the remaining spots for this paint and is logged;
                // itemPositions then holds only the spots drawn so far, and the zoom text is not
                // updated.
                LogWriter.Write(ex);
            }
            finally
            {
                // Placed in finally so it pairs with the SuspendLayout at the start, including on
                // the early return when the scale is too large.
                pb.ResumeLayout();
            }
        }

        /// <summary>
        /// A y position is free only when it is more than 10 pixels from every label placed in this
        /// paint; with an empty list, every position is free.
        /// </summary>
        private bool checkIfAccepted(decimal pFreq)
        {
            foreach (var tmp in occupiedPositions)
            {
                if (Math.Abs(pFreq - tmp) <= 10)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Ypositions for specific graphs
        /// </summary>
        /// <param name="frequency">The frequency.</param>
        /// <returns></returns>
        private int yposOf(decimal frequency)
        {
            // With upper 14350 at scale 2, 14350 maps to 100 and 14000 maps to 800, and
            // frequencies above the upper edge give y below 100. A conversion that overflows int
            // is logged and yields 0.
            try
            {
                return (int)(100 + (upperFrequency - frequency) * RulerScale);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return 0;
            }
        }
        #endregion

        #region events and delegates

        /// <summary>
        /// Serves as the Invoke target of ProgramStorage_NewClusterItem; Refresh repaints at once.
        /// </summary>
        private void pb_Invalidated(object sender, EventArgs e)
        {
            // redraw the ruler if neccessary
            pb.Refresh();
        }

        #endregion

        /// <summary>
        /// Compares against the combo text rather than actualBand. Because it reads a control, it
        /// runs during painting on the control's thread.
        /// </summary>
        private bool cluster_BandFilter(ClusterItem i)
        {
            return i.Band == cbBand.Text;
        }

        #region Site Property

        /// <summary>
        /// Every Site assignment is also passed to ComponentSiteRegistry.Register.
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            set
            {
                base.Site = value;
                ComponentSiteRegistry.Register(value);
            }
            get
            {
                return base.Site;
            }
        }
        #endregion
    }
}
