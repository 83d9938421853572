/*
 * A WinForms control that shows the state of a CAT-controlled transceiver and sends the user's
 * tuning, band, mode and rig choices back to CatManagementHub. The constructor subscribes to
 * static events on ProgramStorage and CatManagementHub, and OnHandleDestroyed removes those
 * subscriptions. Status updates are filtered to the selected rig and cached in _CatStatus. They
 * are then marshalled with Invoke to UpdateDisplay, which repaints the seven-segment frequencies
 * and indicators and calls Update_Band_and_Mode only when band, modulation or emission differ from
 * the cached _Dto fields. InitializeCatReader builds the band and mode labels, and the highlight
 * methods depend on the labels' Name, Text and Tag values that it sets. The rig spinner's
 * ValueChanged handler is detached whenever code sets the spinner itself, so those writes do not
 * reach CatManagementHub.ChangeRig.
 */
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NORDABEX.CAT
{
    /// <summary>
    /// User control for CAT (Computer Aided Transceiver) radio display and control.
    /// Displays frequency, mode, band information and provides band selection controls.
    /// </summary>
    public class CatControl : NORDABEX.Controls.NORDABEXControlBase
    {

        #region Class Variables
        
        /// <summary>
        /// Stores the actual VFO A frequency
        /// </summary>
        private decimal _ActualVfoAFrequency;

        /// <summary>
        /// Stores the actual VFO B frequency
        /// </summary>
        private decimal _ActualVfoBFrequency;

        /// <summary>
        /// Stores the DTO Modulation Type
        /// </summary>
        private ModulationTypeEnum _DtoModulationType;

        /// <summary>
        /// Stores the DTO Emission Type
        /// </summary>
        private EmissionTypeEnum _DtoEmissionType;

        /// <summary>
        /// Holds information on the status of the CAT transceiver. 
        /// </summary>
        private CatStatus _CatStatus = new CatStatus();


        /// <summary>
        /// Holds information on the Band Name
        /// </summary>
        private string _DtoBandName = string.Empty;
        #endregion

        #region Designer Variables

        /// <summary>
        /// Owns the tooltip, which is created with this container, and is disposed in Dispose when
        /// disposing is true.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Opens CATSettingsForm through ButtonSettings_Click, which is wired in
        /// InitializeComponent.
        /// </summary>
        private Button buttonSettings;
        /// <summary>
        /// Root grid with eleven columns: ten equal percentage columns plus a fixed 52-pixel column
        /// that holds the rig spinner, settings button and power image.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelMain;
        /// <summary>
        /// Shows VFO A; UpdateDisplay resizes its ArrayCount to fit the integer part of the
        /// frequency.
        /// </summary>
        private ucSevenSegmentArray ucSevenSegmentArrayVfoA;
        /// <summary>
        /// Lit LawnGreen by UpdateDisplay only when VFO B is the receive VFO and is listed in
        /// ActiveVFO.
        /// </summary>
        private Label label_RxB;
        /// <summary>
        /// UpdateDisplay writes the VFO B frequency to this display, and the segment click handler
        /// matches it by the Name "ucSevenSegmentArray239".
        /// </summary>
        private ucSevenSegmentArray ucSevenSegmentArray239;
        /// <summary>
        /// Lit red only when VFO B is the transmit VFO and is active.
        /// </summary>
        private Label label_TxB;
        /// <summary>
        /// Lit LawnGreen only when VFO A is the receive VFO and is active.
        /// </summary>
        private Label labelRxA;
        /// <summary>
        /// Filled at run time with one Label per preferred band; Update_Band_and_Mode casts every
        /// child to Label, so only labels may be added here.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelBands;
        /// <summary>
        /// Visibility mirrors catStatus.Split on each display update.
        /// </summary>
        private Label labelSplit;
        /// <summary>
        /// Visibility mirrors catStatus.OnAir on each display update.
        /// </summary>
        private Label labelOnAir;
        /// <summary>
        /// Lit red only when VFO A is the transmit VFO and is active.
        /// </summary>
        private Label labelTxA;
        /// <summary>
        /// Its image switches between pwr_on and pwr_off according to ProgramStorage.CATRunning.
        /// </summary>
        private PictureBox pictureBoxPwr;
        /// <summary>
        /// Holds one label per non-zero ModulationTypeEnum member plus lblSSB and lblPan, which
        /// ChangeModulation and PropagateSpectrumVisibility find by Name.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelModulation;
        /// <summary>
        /// One-based rig number; the designer sets Minimum, Maximum and Value to 1, and Maximum is
        /// later raised to CatManagementHub.AvailableRigs.
        /// </summary>
        private NumericUpDown numericUpDownRigChange;
        /// <summary>
        /// Supplies the "Rig number" tooltip for the spinner.
        /// </summary>
        private ToolTip toolTipCat;
        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Initializes a new instance of the CatControl class
        /// </summary>
        public CatControl()
        {
            // Initialize the component.
            this.InitializeComponent();

            // Subscribe to the event.
            ProgramStorage.UserInitEvent += new ProgramStorage.UserInitHandler(this.ProgramStorage_UserInitEvent);
            // These hub events are static, so the hub keeps a reference to this control until
            // OnHandleDestroyed removes the handler.
            CatManagementHub.CatInformationUpdatedEvent += new CatManagementHub.CATInformationUpdatedHandler(this.CatManagementHub_CatInformationUpdatedEvent);
            CatManagementHub.CATInformationRigChangedEvent += new CatManagementHub.CATInformationRigChangedHandler(this.CatManagementHub_CATInformationRigChangedEvent);
            CatManagementHub.CATEngineChangedEvent += new CatManagementHub.CATEngineChangedHandler(this.CatManagementHub_CATEngineChangedHandler);
            // Both frequency displays share one click handler, which tells them apart by control
            // Name.
            this.ucSevenSegmentArrayVfoA.SegmentClickEvent += new ucSevenSegmentArray.SegmentClickHandler(this.ucSevenSegmentArray_SegmentClickEvent);
            this.ucSevenSegmentArray239.SegmentClickEvent += new ucSevenSegmentArray.SegmentClickHandler(this.ucSevenSegmentArray_SegmentClickEvent);
            ProgramStorage.CatRunningEvent += new ProgramStorage.CatRunningHandler(this.ProgramStorage_CatRunningEvent);
            // Attached here once; the CAT event handlers detach and reattach it around their own
            // writes to the spinner.
            this.numericUpDownRigChange.ValueChanged += new EventHandler(this.NumericUpDownRigChange_ValueChanged);
        }

        /// <summary>
        /// Removing a handler with a new delegate instance works because delegates compare equal
        /// when their target and method match.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // A failure while unsubscribing is only logged, so the base handle teardown still
            // runs.
            try
            {
                // Unsubscribe from the events.
                ProgramStorage.UserInitEvent -= new ProgramStorage.UserInitHandler(this.ProgramStorage_UserInitEvent);
                CatManagementHub.CatInformationUpdatedEvent -= new CatManagementHub.CATInformationUpdatedHandler(this.CatManagementHub_CatInformationUpdatedEvent);
                CatManagementHub.CATInformationRigChangedEvent -= new CatManagementHub.CATInformationRigChangedHandler(this.CatManagementHub_CATInformationRigChangedEvent);
                CatManagementHub.CATEngineChangedEvent -= new CatManagementHub.CATEngineChangedHandler(this.CatManagementHub_CATEngineChangedHandler);
                this.ucSevenSegmentArrayVfoA.SegmentClickEvent -= new ucSevenSegmentArray.SegmentClickHandler(this.ucSevenSegmentArray_SegmentClickEvent);
                this.ucSevenSegmentArray239.SegmentClickEvent -= new ucSevenSegmentArray.SegmentClickHandler(this.ucSevenSegmentArray_SegmentClickEvent);
                ProgramStorage.CatRunningEvent -= new ProgramStorage.CatRunningHandler(this.ProgramStorage_CatRunningEvent);
                this.numericUpDownRigChange.ValueChanged -= new EventHandler(this.NumericUpDownRigChange_ValueChanged);
            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }

            // Runs after the unsubscriptions so that no hub event is delivered to this control
            // after its handle is gone.
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        /// <param name="disposing">True to release managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent did not run; when disposing is false,
            // only the base class cleans up.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes the CAT reader and updates the user interface with current band information.
        /// </summary>
        public void InitializeCatReader()
        {
            // Rebuilds both label panels from scratch, so it can be called again after a
            // configuration change without creating duplicate labels.
            try
            {
                // Clean up existing Controls
                this.flowLayoutPanelBands.Controls.Clear();

                // Add band labels from band plan
                foreach (KeyValuePair<string, decimal> details in ProgramStorage.TheBandPlan[ProgramStorage.RunningConfig.IaruRegion, ProgramStorage.RunningConfig.StationCountry.Dxcc].GetBands())
                {

                    // Bands missing from PreferredBands get no label; an empty preference list
                    // leaves the band panel empty.
                    if (ProgramStorage.RunningConfig.PreferredBands.Contains(details.Key))
                    {
                        // Create the label
                        var lb = new Label();
                        // The name is built from the band key, so band keys must be unique to keep
                        // label names unique.
                        lb.Name = "lbl_Band_" + details.Key;
                        // Holds the band frequency as a decimal; LabelBands_Click turns it into a
                        // string and parses it back, and both steps use the current culture.
                        lb.Tag = details.Value;
                        // Update_Band_and_Mode matches this Text exactly and case-sensitively
                        // against the band name from the CAT status.
                        lb.Text = details.Key;
                        lb.TextAlign = ContentAlignment.MiddleCenter;
                        lb.AutoSize = true;
                        lb.BorderStyle = BorderStyle.FixedSingle;
                        lb.ForeColor = Color.Turquoise;
                        lb.Font = new Font("MS Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        // Clicking a band tunes the transmit VFO to the frequency stored in Tag.
                        lb.Click += new EventHandler(this.LabelBands_Click);

                        // Add to the panel
                        this.flowLayoutPanelBands.Controls.Add(lb);
                    }
                }

                // Clean up existing Controls
                this.flowLayoutPanelModulation.Controls.Clear();

                // Add modulation labels
                foreach (var modulationToken in Enum.GetValues(typeof(ModulationTypeEnum)))
                {
                    // Skips the enum member whose value is zero; unboxing to int succeeds only
                    // because the enum's underlying type is int.
                    if ((int)modulationToken != 0)
                    {
                        // Create the label
                        var lb = new Label();
                        // Name, Tag and Text all hold the enum member name, so
                        // LabelModulation_Click can switch on Tag and ChangeModulation can compare
                        // Text with ToString().
                        lb.Name = "lbl_Modulation_" + modulationToken.ToString();
                        lb.Tag = modulationToken.ToString();
                        lb.Text = modulationToken.ToString();
                        lb.TextAlign = ContentAlignment.MiddleCenter;
                        lb.AutoSize = true;
                        lb.BorderStyle = BorderStyle.FixedSingle;
                        lb.ForeColor = Color.Gold;
                        lb.Font = new Font("MS Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        // Shares the mode click handler with lblSSB; the handler tells the two
                        // apart by Tag.
                        lb.Click += new EventHandler(this.LabelModulation_Click);

                        // Add to the panel
                        this.flowLayoutPanelModulation.Controls.Add(lb);
                    }
                }

                // SSB Selector
                var lblSsb = new Label();
                // ChangeModulation recognises this label by the Name "lblSSB" and colours it from
                // its sstv flag, not by comparing it with the modulation.
                lblSsb.Name = "lblSSB";
                // The Tag "SSB" routes clicks to the SSTV branch of LabelModulation_Click.
                lblSsb.Tag = "SSB";
                lblSsb.Text = "SSB";
                lblSsb.TextAlign = ContentAlignment.MiddleCenter;
                lblSsb.AutoSize = true;
                lblSsb.BorderStyle = BorderStyle.FixedSingle;
                lblSsb.ForeColor = Color.Orange;
                lblSsb.Font = new Font("MS Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                lblSsb.Click += new EventHandler(this.LabelModulation_Click);
                this.flowLayoutPanelModulation.Controls.Add(lblSsb);

                // Panadapter selector
                var lblPan = new Label();
                // lblPan has no Tag and no Click handler; PropagateSpectrumVisibility matches only
                // the Name "lblPan".
                lblPan.Name = "lblPan";
                lblPan.Text = "PAN";
                lblPan.TextAlign = ContentAlignment.MiddleCenter;
                lblPan.AutoSize = true;
                lblPan.BorderStyle = BorderStyle.FixedSingle;
                lblPan.ForeColor = Color.Black;
                lblPan.BackColor = Color.Green;
                // Starts hidden; Update_Band_and_Mode shows it only for LSB or USB with RTTY
                // emission.
                lblPan.Visible = false;
                lblPan.Font = new Font("MS Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.flowLayoutPanelModulation.Controls.Add(lblPan);

                // Display the correct power image
                this.pictureBoxPwr.Image = ProgramStorage.CATRunning ? Resources.pwr_on : Resources.pwr_off;

                // Clean up frequencies
                ucSevenSegmentArrayVfoA.Value = "--.---";
                // VFO B starts blank, while VFO A shows dashes until the first live status
                // arrives.
                ucSevenSegmentArray239.Value = string.Empty;

                // Color Setup
                ucSevenSegmentArrayVfoA.ColorLight = ProgramStorage.RunningConfig.CATConfiguration.ColorIntegers;
                // Integer and decimal digits use separate colours taken from the CAT
                // configuration, and both displays share them.
                ucSevenSegmentArrayVfoA.ColorLightDecimal = ProgramStorage.RunningConfig.CATConfiguration.ColorDecimal;
                ucSevenSegmentArray239.ColorLight = ProgramStorage.RunningConfig.CATConfiguration.ColorIntegers;
                ucSevenSegmentArray239.ColorLightDecimal = ProgramStorage.RunningConfig.CATConfiguration.ColorDecimal;

                // The spinner sync and the status replay are skipped while CAT is stopped.
                if (ProgramStorage.CATRunning)
                {
                    // Update the rigs change box value
                    if (ProgramStorage.RunningConfig == null || ProgramStorage.RunningConfig.CATConfiguration.SelectedRig == 0)
                    {
                        // A SelectedRig of 0 is outside the spinner's one-based range, so rig 1 is
                        // used instead; with the handler attached, this write can also call
                        // ChangeRig.
                        this.numericUpDownRigChange.Value = 1;
                    }
                    else
                    {
                        // Setting a value above the spinner's Maximum throws
                        // ArgumentOutOfRangeException, and the catch below then resets the spinner
                        // to 1.
                        this.numericUpDownRigChange.Value = ProgramStorage.RunningConfig.CATConfiguration.SelectedRig;
                    }

                    // Hook into the latest available update
                    this.CatManagementHub_CatInformationUpdatedEvent(ProgramStorage.ActualCatStatus);
                }

            }
            catch (Exception ex)
            {
                // Resets to 1, the designer minimum, so the spinner keeps a legal value after any
                // failure in this method.
                this.numericUpDownRigChange.Value = 1;
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
        }
        #endregion

        #region Private Methods


        /// <summary>
        /// Handles control load events.
        /// Adapts the rig selector to the available rigs and initializes the display.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event arguments.</param>
        private void CatControl_Load(object sender, EventArgs e)
        {
            // On load, clamps the spinner to the current rig count and then builds the display.
            try
            {
                // Update the control with the available Rigs
                LogWriter.Write("Available rigs:" + CatManagementHub.AvailableRigs.ToString(), false, string.Empty, LogWriter.LogTarget.EventLog);

                // Avoid colision
                if (this.numericUpDownRigChange.Value > CatManagementHub.AvailableRigs)
                {
                    // Clamps before Maximum is lowered; if AvailableRigs is 0, this write is below
                    // the Minimum of 1 and throws, so the catch logs it and InitializeCatReader
                    // does not run.
                    this.numericUpDownRigChange.Value = CatManagementHub.AvailableRigs;
                }

                // Update spin control
                this.numericUpDownRigChange.Maximum = CatManagementHub.AvailableRigs;

                // Plain initialization
                this.InitializeCatReader();

            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
        }

        /// <summary>
        /// Handles updates triggered by changes to the CAT engine status.
        /// Adapts the rig selector to the number of available rigs.
        /// </summary>
        /// <param name="alive">Alive status of the CAT engine.</param>
        private void CatManagementHub_CATEngineChangedHandler(bool alive)
        {
            // Events can arrive after disposal or before a handle exists, and Invoke needs a live
            // handle.
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            // You have to invoke the flush method each time you change something on the screen
            this.Invoke(new EventHandler(delegate
            {
                // Invoke blocks the raising thread until the UI thread has run this delegate.
                try
                {
                    // Update the control with the available Rigs
                    LogWriter.Write("Available rigs:" + CatManagementHub.AvailableRigs.ToString(), false, string.Empty, LogWriter.LogTarget.EventLog);

                    // Detached so that clamping the rig number here does not send a ChangeRig back
                    // to the hub.
                    this.numericUpDownRigChange.ValueChanged -= new EventHandler(this.NumericUpDownRigChange_ValueChanged);

                    // Avoid colision
                    if (this.numericUpDownRigChange.Value > CatManagementHub.AvailableRigs)
                    {
                        // Keeps Value at or below the new Maximum, for example Value 3 with 2 rigs
                        // becomes 2.
                        this.numericUpDownRigChange.Value = CatManagementHub.AvailableRigs;
                    }

                    // Update spin control
                    this.numericUpDownRigChange.Maximum = CatManagementHub.AvailableRigs;
                }
                catch (Exception ex)
                {
                    // Log the error.
                    LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                }
                finally
                {
                    // Reattached in finally, so a failure above cannot leave the spinner
                    // disconnected from ChangeRig.
                    this.numericUpDownRigChange.ValueChanged += new EventHandler(this.NumericUpDownRigChange_ValueChanged);
                }
            }));
        }


        /// <summary>
        /// Handles rig change events from CAT engine.
        /// Updates the rig selector and requests the frequency of the new rig.
        /// </summary>
        /// <param name="rigNumber">Number of the rig being monitored.</param>
        private void CatManagementHub_CATInformationRigChangedEvent(int rigNumber)
        {
            // Same handle guard as the other hub handlers, because Invoke needs a created handle.
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            // You have to invoke the flush method each time you change something on the screen
            this.Invoke(new EventHandler(delegate
            {
                // Shows a rig switch that the hub reported without echoing it back through
                // ValueChanged.
                try
                {
                    // Detached so that showing the new rig number does not call ChangeRig again.
                    this.numericUpDownRigChange.ValueChanged -= new EventHandler(this.NumericUpDownRigChange_ValueChanged);
                    // Maximum is raised before Value, so a rig number up to AvailableRigs is
                    // accepted; a number outside 1..Maximum throws, and GetFrequency is then
                    // skipped.
                    this.numericUpDownRigChange.Maximum = CatManagementHub.AvailableRigs;
                    this.numericUpDownRigChange.Value = rigNumber;
                    // Asks the hub for the new rig's frequency; the return value is not used here.
                    CatManagementHub.GetFrequency(rigNumber);

                }
                catch (Exception ex)
                {
                    // Log the error.
                    LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                }
                finally
                {
                    // Always reattached, even when the rig number was rejected.
                    this.numericUpDownRigChange.ValueChanged += new EventHandler(this.NumericUpDownRigChange_ValueChanged);
                }
            }));
        }

        /// <summary>
        /// Handles CAT information update events.
        /// Updates UI with current frequency, mode, and band information.
        /// </summary>
        /// <param name="catStatus">Received CAT data</param>
        private void CatManagementHub_CatInformationUpdatedEvent(CatStatus catStatus)
        {
            // Filters by rig, caches the status and then marshals the repaint onto the UI thread.
            try
            {
                // Process only if the status belongs to the selected rig
                if (ProgramStorage.RunningConfig.CATConfiguration.SelectedRig != catStatus.SelectedRig) return;

                // Update the Dto
                this._CatStatus = catStatus;

                // && binds tighter than ||, so this returns when the control is disposed, or when
                // neither it nor its form has a handle; FindForm is only evaluated when this
                // control has no handle.
                if (this.IsDisposed || !this.IsHandleCreated && !this.FindForm().IsHandleCreated)
                    return;

                // You have to invoke the flush method each time you change something on the screen
                this.Invoke(new EventHandler(delegate
                {
                    // Also reached directly from InitializeCatReader and ButtonSettings_Click on
                    // the UI thread.
                    this.UpdateDisplay(catStatus);

                }));
            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
        }

        /// <summary>
        /// Performs a delegated update display operation.
        /// </summary>
        /// <param name="catStatus">CAT information</param>
        private void UpdateDisplay(CatStatus catStatus)
        {
            // Repaints every indicator from one status snapshot and checks whether the band and
            // mode labels need redrawing.
            try
            {

                // An indicator is lit only when its VFO both has the role and is in ActiveVFO;
                // otherwise it takes the 64,64,64 grey of the panel background.
                this.labelRxA.BackColor = catStatus.VfoList.RX == VFOEnum.A && catStatus.ActiveVFO.Contains(VFOEnum.A) ? Color.LawnGreen : Color.FromArgb(64, 64, 64);
                this.labelTxA.BackColor = catStatus.VfoList.TX == VFOEnum.A && catStatus.ActiveVFO.Contains(VFOEnum.A) ? Color.Red : Color.FromArgb(64, 64, 64);
                this.label_RxB.BackColor = catStatus.VfoList.RX == VFOEnum.B && catStatus.ActiveVFO.Contains(VFOEnum.B) ? Color.LawnGreen : Color.FromArgb(64, 64, 64);
                this.label_TxB.BackColor = catStatus.VfoList.TX == VFOEnum.B && catStatus.ActiveVFO.Contains(VFOEnum.B) ? Color.Red : Color.FromArgb(64, 64, 64);

                // Update the frequency labels, and look for missing or inactive frequencies
                if (catStatus.ActiveVFO.Contains(VFOEnum.A) && catStatus.Alive)
                {
                    // Correct frequency
                    this._ActualVfoAFrequency = catStatus.VfoList[VFOEnum.A].DisplayFrequency;

                    // Frequency found
                    int intPartLeftDigits = (int)Math.Truncate(this._ActualVfoAFrequency).ToString(CultureInfo.CurrentCulture).Length;
                    // The display needs the integer digit count plus 4 positions; for 14.074 the
                    // integer part "14" has 2 digits, so ArrayCount becomes 6, and for 144.3 it
                    // becomes 7.
                    if (intPartLeftDigits + 1 != this.ucSevenSegmentArrayVfoA.ArrayCount - 3)
                    {
                        this.ucSevenSegmentArrayVfoA.ArrayCount = intPartLeftDigits + 4;
                    }

                    // Four decimals in the current culture, with a comma separator replaced by a
                    // dot, so 14.074 becomes "14.0740" in any locale.
                    this.ucSevenSegmentArrayVfoA.Value = this._ActualVfoAFrequency.ToString("0.0000").Replace(',', '.');
                }
                else if (catStatus.VfoList.RX == VFOEnum.A || catStatus.VfoList.TX == VFOEnum.A)
                {
                    // Inactive VFO
                    this.ucSevenSegmentArrayVfoA.Value = "--.---";
                }
                else
                {
                    // Not this VFO
                    this.ucSevenSegmentArrayVfoA.Value = string.Empty;
                }

                // A VFO that is assigned but not active or not alive shows dashes; a VFO with no
                // RX or TX role is blanked.
                if (catStatus.ActiveVFO.Contains(VFOEnum.B) && catStatus.Alive)
                {
                    // Correct frequency
                    this._ActualVfoBFrequency = catStatus.VfoList[VFOEnum.B].DisplayFrequency;

                    // Same sizing rule as VFO A; ToString() with no argument also uses the current
                    // culture.
                    int intPartLeftDigits = (int)Math.Truncate(this._ActualVfoBFrequency).ToString().Length;
                    // For example, 7.1 has 1 integer digit, so a display that does not already
                    // have 5 elements is set to 5.
                    if (intPartLeftDigits + 1 != this.ucSevenSegmentArray239.ArrayCount - 3)
                    {
                        this.ucSevenSegmentArray239.ArrayCount = intPartLeftDigits + 4;
                    }

                    // Same culture-neutral formatting as VFO A.
                    this.ucSevenSegmentArray239.Value = this._ActualVfoBFrequency.ToString("0.0000").Replace(',', '.');
                }
                else if (catStatus.VfoList.RX == VFOEnum.B || catStatus.VfoList.TX == VFOEnum.B)
                {
                    // Inactive VFO
                    this.ucSevenSegmentArray239.Value = "--.---";
                }
                else
                {
                    // Not this VFO
                    this.ucSevenSegmentArray239.Value = string.Empty;
                }

                // Update the split display
                this.labelSplit.Visible = catStatus.Split;

                // Update the on_air display
                this.labelOnAir.Visible = catStatus.OnAir;

                // Update the frequency band
                string freqBand = string.Empty;

                // Band Info
                ModulationTypeEnum modulation = ModulationTypeEnum.Unknown;
                EmissionTypeEnum emission = EmissionTypeEnum.Unknown;

                // Correct modulation and emission mode
                modulation = catStatus.ModulationType;
                // The mode comes straight from the status; the band comes from whichever VFO is
                // transmitting.
                emission = catStatus.EmissionType;

                // If the transmit VFO is not active, freqBand stays empty and every band label
                // returns to its default colours.
                if (catStatus.VfoList.TX == VFOEnum.A && catStatus.ActiveVFO.Contains(VFOEnum.A))
                {
                    freqBand = catStatus.VfoList[VFOEnum.A].Band;
                }

                // TX holds a single VFO, so at most one of these two branches assigns freqBand.
                if (catStatus.VfoList.TX == VFOEnum.B && catStatus.ActiveVFO.Contains(VFOEnum.B))
                {
                    freqBand = catStatus.VfoList[VFOEnum.B].Band;
                }

                // Check if there was a change to the band
                if (freqBand != this._DtoBandName || modulation != this._DtoModulationType || emission != this._DtoEmissionType)
                {
                    // Compares with the values cached by the last redraw, so the band and mode
                    // labels are only recoloured when something changes.
                    this.Update_Band_and_Mode(freqBand, emission, modulation);
                }
            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
        }

        /// <summary>
        /// Updates display of frequency band and mode.
        /// </summary>
        /// <param name="bandName">Name of the band</param>
        /// <param name="emissionType">Emission being transmitted</param>
        /// <param name="modulationType">Modulation Type</param>
        private void Update_Band_and_Mode(string bandName, EmissionTypeEnum emissionType, ModulationTypeEnum modulationType)
        {
            // Caches the new values, then recolours the band labels and the mode and PAN labels.
            try
            {

                // The cache is updated before recolouring, so if the recolouring fails, it is not
                // retried until one of the three values changes again.
                this._DtoBandName = bandName;
                this._DtoEmissionType = emissionType;
                this._DtoModulationType = modulationType;

                // Band
                foreach (Control control in this.flowLayoutPanelBands.Controls)
                {
                    // Every child is a Label created by InitializeCatReader; the band match is an
                    // exact string comparison with the label text.
                    if (((Label)control).Text.ToString() == bandName)
                    {
                        // The selected band is shown inverted, with a turquoise background and
                        // black text.
                        control.BackColor = Color.Turquoise;
                        control.ForeColor = Color.Black;
                    }
                    else
                    {
                        // All other bands return to black background and turquoise text.
                        control.BackColor = Color.Black;
                        control.ForeColor = Color.Turquoise;
                    }
                }

                // A modulation not named in these cases matches nothing, so the mode and PAN
                // labels keep their previous state.
                switch (modulationType)
                {
                    // CW and CWR light their own label and hide PAN whatever the emission type.
                    case ModulationTypeEnum.CW:
                    case ModulationTypeEnum.CWR:

                        // Modulation Block
                        this.ChangeModulation(modulationType, false);

                        // PAN Block
                        this.PropagateSpectrumVisibility(false);
                        break;

                    case ModulationTypeEnum.LSB:
                    case ModulationTypeEnum.USB:

                        // For sideband modes, the emission decides whether the SSB label lights
                        // and whether PAN is shown; an emission not listed here leaves the labels
                        // unchanged.
                        switch (emissionType)
                        {
                            case EmissionTypeEnum.PHONE:

                                // Modulation Block
                                this.ChangeModulation(modulationType, false);

                                // PAN Block
                                this.PropagateSpectrumVisibility(false);
                                break;

                            // SSTV lights the sideband label and also the SSB label, for example
                            // USB plus SSTV gives gold USB and orange SSB.
                            case EmissionTypeEnum.SSTV:

                                // Modulation Block
                                this.ChangeModulation(modulationType, true);

                                // PAN Block
                                this.PropagateSpectrumVisibility(false);
                                break;

                            // RTTY is the only combination that makes the PAN label visible.
                            case EmissionTypeEnum.RTTY:

                                // Modulation Block
                                this.ChangeModulation(modulationType, false);

                                // PAN Block
                                this.PropagateSpectrumVisibility(true);
                                break;

                            case EmissionTypeEnum.Unknown:

                                // Modulation Block
                                this.ChangeModulation(modulationType, false);

                                // PAN Block
                                this.PropagateSpectrumVisibility(false);
                                break;
                        }
                        // Ends the outer case so it does not fall into the Unknown handling.
                        break;

                    // Every mode label whose text is not "Unknown" returns to its default colours,
                    // and PAN is hidden.
                    case ModulationTypeEnum.Unknown:

                        // Modulation Block
                        this.ChangeModulation(modulationType, false);

                        // PAN Block
                        this.PropagateSpectrumVisibility(false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
        }

        /// <summary>
        /// Redraws the Mode labels by changing color
        /// </summary>
        /// <param name="modulationTypeEnum">Current active modulation</param>
        /// <param name="sstv">Set to active if the modulation is in SSTV</param>
        private void ChangeModulation(ModulationTypeEnum modulationTypeEnum, bool sstv)
        {
            // Selected mode
            foreach (Control control in this.flowLayoutPanelModulation.Controls)
            {
                // Skips the two special labels, which are coloured by their own rules rather than
                // by matching the modulation name.
                if (((Label)control).Name != "lblPan" && ((Label)control).Name != "lblSSB")
                {
                    // Compares the label text with the enum member name that InitializeCatReader
                    // used for it.
                    if (((Label)control).Text.ToString() == modulationTypeEnum.ToString())
                    {
                        control.BackColor = Color.Gold;
                        control.ForeColor = Color.Black;
                    }
                    else
                    {
                        control.BackColor = Color.Black;
                        control.ForeColor = Color.Gold;
                    }
                }

                // The SSB label depends only on the sstv flag, so it stays dark for CW even if
                // SSTV was active before.
                if (((Label)control).Name == "lblSSB")
                {
                    if (sstv)
                    {
                        control.BackColor = Color.Orange;
                        control.ForeColor = Color.Black;
                    }
                    else
                    {
                        control.BackColor = Color.Black;
                        control.ForeColor = Color.Orange;
                    }
                }
            }
        }

        /// <summary>
        /// Sets visibility for the "PAN" label.
        /// </summary>
        /// <param name="mustShow">Flag to indicate visibility status.</param>
        private void PropagateSpectrumVisibility(bool mustShow)
        {
            // Pan function show or not
            foreach (Control control in this.flowLayoutPanelModulation.Controls)
            {
                // Searches by Name because lblPan is not kept in a field.
                if (((Label)control).Name == "lblPan")
                {
                    // Only visibility changes; the label's colours are fixed when it is created.
                    control.Visible = mustShow;
                }
            }
        }

        /// <summary>
        /// Handles frequency changes triggered by mouse clicks or scroll wheel events.
        /// Routes to VFO A or VFO B frequency handlers based on the sender control name.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="idx">Index of the primary segment.</param>
        /// <param name="e">Event arguments.</param>
        private void ucSevenSegmentArray_SegmentClickEvent(object sender, int idx, MouseEventArgs e)
        {
            // validate CAT
            if (!ProgramStorage.CATRunning) return;

            // Turns a click or wheel event on a digit into a new frequency for one VFO and sends
            // it to the hub.
            try
            {
                // Extract the control
                var originControl = (ucSevenSegmentArray)sender;

                // Holds a single VFO-to-frequency entry; SetFrequency receives an empty dictionary
                // if the sender's Name matches neither case.
                Dictionary<VFOEnum, decimal> originControlVfoObjects = new Dictionary<VFOEnum, decimal>();

                // Routing depends on the designer control names, so renaming either display breaks
                // tuning.
                switch (originControl.Name)
                {
                    // A zero frequency means no live status has arrived for this VFO yet, so
                    // nothing is sent.
                    case "ucSevenSegmentArrayVfoA":
                        // Avoid null freqs
                        if (this._ActualVfoAFrequency == decimal.Zero) return;

                        // React to the mouse buttons
                        if (e.Button == MouseButtons.Left)
                        {
                            // Increase
                            decimal newFrequency = this._ActualVfoAFrequency + (decimal)(0.001 * Math.Pow(10, idx));
                            // The step is 0.001 × 10^idx; from 14.074, idx 2 gives 14.174.
                            // Converting the double to decimal keeps 15 significant digits, which
                            // removes binary rounding noise.
                            originControlVfoObjects.Add(VFOEnum.A, newFrequency);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            // Decrease
                            decimal newFrequency = this._ActualVfoAFrequency - (decimal)(0.001 * Math.Pow(10, idx));
                            // A right click lowers the frequency by the same step.
                            originControlVfoObjects.Add(VFOEnum.A, newFrequency);
                        }
                        else if (e.Delta != 0)
                        {
                            // Increase the tuning step
                            decimal newFrequency = this._ActualVfoAFrequency + ((decimal)(0.001 * Math.Pow(10, idx)) * (e.Delta / 120));
                            // Delta / 120 is integer division: 120 gives one step up and -240
                            // gives two steps down, while 60 gives zero, so the unchanged
                            // frequency is still sent.
                            originControlVfoObjects.Add(VFOEnum.A, newFrequency);
                        }
                        else
                        {
                            // Other buttons without wheel movement send nothing.
                            return;
                        }
                        // Leaves the switch to send the single computed entry.
                        break;

                    // Same rules as VFO A, applied to the VFO B display and its cached frequency.
                    case "ucSevenSegmentArray239":
                        // Avoid null freqs
                        if (this._ActualVfoBFrequency == decimal.Zero) return;

                        // React to the mouse buttons
                        if (e.Button == MouseButtons.Left)
                        {
                            // Increase
                            decimal newFrequency = this._ActualVfoBFrequency + (decimal)(0.001 * Math.Pow(10, idx));
                            // A left click raises VFO B by one step of 0.001 × 10^idx.
                            originControlVfoObjects.Add(VFOEnum.B, newFrequency);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            // Decrease the Hertz
                            decimal newFrequency = this._ActualVfoBFrequency - (decimal)(0.001 * Math.Pow(10, idx));
                            // A right click lowers VFO B by the same step.
                            originControlVfoObjects.Add(VFOEnum.B, newFrequency);
                        }
                        else if (e.Delta != 0)
                        {
                            // Increase the tuning step
                            decimal newFrequency = this._ActualVfoBFrequency + ((decimal)(0.001 * Math.Pow(10, idx)) * (e.Delta / 120));
                            // Wheel notches scale the step, as for VFO A.
                            originControlVfoObjects.Add(VFOEnum.B, newFrequency);
                        }
                        else
                        {
                            // Other buttons without wheel movement send nothing for VFO B.
                            return;
                        }
                        // Falls through to the single SetFrequency call shared by both VFOs.
                        break;
                }

                // Set the frequency
                CatManagementHub.SetFrequency(originControlVfoObjects);

            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
        }

        /// <summary>
        /// Handles NumericUpDown value changes to select a different CAT rig.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event arguments.</param>
        private void NumericUpDownRigChange_ValueChanged(object sender, EventArgs e)
        {
            // validate CAT
            if (!ProgramStorage.CATRunning) return;

            // Runs on user edits and on writes made while the handler is attached, such as those
            // in InitializeCatReader and CatControl_Load.
            try
            {
                // Change rig
                CatManagementHub.ChangeRig((int)this.numericUpDownRigChange.Value);

            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
        }

        /// <summary>
        /// Tunes the transmitting VFO to the frequency of the band clicked
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event arguments</param>
        private void LabelBands_Click(object sender, EventArgs e)
        {
            // validate CAT
            if (!ProgramStorage.CATRunning) return;

            // Sends the band's stored frequency to the VFO that the last cached status marks as
            // transmitting.
            try
            {
                // Uses the same one-entry shape that ucSevenSegmentArray_SegmentClickEvent sends.
                Dictionary<VFOEnum, decimal> originControlVfoObjects = new Dictionary<VFOEnum, decimal>();

                // A Tag that does not parse sends nothing; the Tag was written from a decimal in
                // the same culture, so this parse normally succeeds.
                if (decimal.TryParse(((Label)sender).Tag.ToString(), out var requiredFrequency))
                {

                    // Display the frequency
                    originControlVfoObjects.Add(this._CatStatus.VfoList.TX, requiredFrequency);

                    // Set the frequency
                    CatManagementHub.SetFrequency(originControlVfoObjects);
                }
            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
        }

        /// <summary>
        /// Changes the mode according to selection
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event arguments</param>
        private void LabelModulation_Click(object sender, EventArgs e)
        {
            // validate CAT
            if (!ProgramStorage.CATRunning) return;

            // Looks up the band-plan modulation and emission for the current transmit frequency;
            // the Mode result is discarded, and a failure here skips every SetMode below.
            try
            {
                // Get the current modulation, emission and mode
                ProgramStorage.RunningConfig.UserBandPlan.GetBandInfo(
                    this._CatStatus.VfoList.GetTxFreq(),
                    out ModulationTypeEnum modulation,
                    out EmissionTypeEnum emission,
                    out Mode _);

                // Generated labels carry enum names and lblSSB carries "SSB"; tags with no case
                // here do nothing.
                switch (((Label)sender).Tag.ToString())
                {
                    // CW and CWR are always sent with PHONE emission, whatever the band plan says.
                    case "CW":

                        // Set dto and modulation
                        CatManagementHub.SetMode(ModulationTypeEnum.CW, EmissionTypeEnum.PHONE);
                        break;

                    case "CWR":

                        // Set dto and modulation
                        CatManagementHub.SetMode(ModulationTypeEnum.CWR, EmissionTypeEnum.PHONE);
                        break;

                    case "LSB":

                        // With an initialized user and a valid band plan, the sideband is kept
                        // with the plan's emission for that frequency; otherwise PHONE is used.
                        if (ProgramStorage.UserInitialized && ProgramStorage.RunningConfig.UserBandPlan.Valid())
                        {
                            // For example, a transmit frequency inside an RTTY segment sends LSB
                            // with RTTY.
                            CatManagementHub.SetMode(ModulationTypeEnum.LSB, emission);
                        }
                        else
                        {
                            CatManagementHub.SetMode(ModulationTypeEnum.LSB, EmissionTypeEnum.PHONE);
                        }
                        break;

                    case "USB":

                        // Same rule as LSB, for the upper sideband.
                        if (ProgramStorage.UserInitialized && ProgramStorage.RunningConfig.UserBandPlan.Valid())
                        {
                            CatManagementHub.SetMode(ModulationTypeEnum.USB, emission);
                        }
                        else
                        {
                            CatManagementHub.SetMode(ModulationTypeEnum.USB, EmissionTypeEnum.PHONE);
                        }
                        break;

                    case "SSB":

                        // The SSB label forces SSTV emission; the modulation comes from the band
                        // plan, or is USB without a usable plan.
                        if (ProgramStorage.UserInitialized && ProgramStorage.RunningConfig.UserBandPlan.Valid())
                        {
                            // The modulation is whatever GetBandInfo returned for the transmit
                            // frequency, not necessarily a sideband.
                            CatManagementHub.SetMode(modulation, EmissionTypeEnum.SSTV);
                        }
                        else
                        {
                            CatManagementHub.SetMode(ModulationTypeEnum.USB, EmissionTypeEnum.SSTV);
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
        }

        /// <summary>
        /// Shows the CAT settings dialog when settings button is clicked.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event arguments.</param>
        private void ButtonSettings_Click(object sender, EventArgs e)
        {
            // Shows at most one settings form and refreshes the display afterwards.
            try
            {
                // Check if editor is already open.
                foreach (Form loadedForm in Application.OpenForms)
                {
                    // An exact type comparison, so a form derived from CATSettingsForm is not
                    // treated as the editor.
                    if (loadedForm.GetType() == typeof(CATSettingsForm))
                    {
                        // Shows and focuses the existing editor instead of opening a second one.
                        loadedForm.Show();
                        loadedForm.Activate();// Activate the form so it is in focus.
                        // The finally block still runs, so the display is refreshed on this path
                        // too.
                        return;
                    }
                }

                // If the editor wasn't already open, open it.
                var settingsForm = new CATSettingsForm
                {
                    TopMost = true,
                };

                // TopMost together with BringToFront keeps the new dialog above the main window.
                settingsForm.BringToFront();
                // ShowDialog blocks here until the settings form closes, so the refresh below sees
                // the saved settings.
                settingsForm.ShowDialog();

            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
            finally
            {
                // Unlike the event path, this refresh neither checks the rig against the status
                // nor stores the status in _CatStatus.
                this.UpdateDisplay(CatManagementHub.GetFrequency(ProgramStorage.RunningConfig.CATConfiguration.SelectedRig));
            }
        }

        /// <summary>
        /// Initializes CAT interface when user configuration is loaded or modified.
        /// Applies settings if initialization flag is set.
        /// </summary>
        /// <param name="initFlag">Flag indicating successful user settings initialization.</param>
        private void ProgramStorage_UserInitEvent(bool initFlag)
        {
            // A false flag leaves the current display unchanged.
            if (initFlag)
            {
                // Rebuilds directly, without Invoke, unlike the CAT event handlers.
                this.InitializeCatReader();
            }
        }

        /// <summary>
        /// Handles CAT running status changes.
        /// Updates UI controls based on whether CAT is enabled or disabled.
        /// </summary>
        /// <param name="running">CAT running state.</param>
        private void ProgramStorage_CatRunningEvent(bool running)
        {
            // Updates the power icon and the spinner range when CAT starts or stops.
            try
            {
                // Remove hook
                this.numericUpDownRigChange.ValueChanged -= new EventHandler(this.NumericUpDownRigChange_ValueChanged);

                // The handler is detached before this guard, and because returning here still
                // passes through finally, it is reattached.
                if (this.IsDisposed || !this.IsHandleCreated && !this.FindForm().IsHandleCreated)
                    return;

                // You have to invoke the flush method each time you change something on the screen
                this.Invoke(new EventHandler(delegate
                {
                    // Reads ProgramStorage.CATRunning rather than the running argument to choose
                    // the icon.
                    this.pictureBoxPwr.Image = ProgramStorage.CATRunning ? Resources.pwr_on : Resources.pwr_off;

                    // Starting CAT only widens or narrows the spinner range; the display is
                    // refreshed by later status events.
                    if (running)
                    {
                        // A count of zero or less still leaves one selectable rig, so Maximum
                        // never drops below the Minimum of 1.
                        int signedRigs = CatManagementHub.AvailableRigs;

                        // Update Rig number
                        if (signedRigs > 0)
                        {
                            // Adapt the control to the missing rigs
                            this.numericUpDownRigChange.Maximum = signedRigs;
                        }
                        else
                        {
                            // Rig 
                            this.numericUpDownRigChange.Maximum = 1;
                        }
                    }
                    else
                    {
                        // Clean up the control
                        this.ucSevenSegmentArrayVfoA.Value = "--.---";
                        // Stopping restores the same blank state that InitializeCatReader sets up.
                        this.ucSevenSegmentArray239.Value = string.Empty;
                        // Value is set to 1 before Maximum is lowered to 1, and with the handler
                        // detached no ChangeRig is sent.
                        this.numericUpDownRigChange.Value = 1;
                        // Limits the spinner to rig 1 until CAT runs again.
                        this.numericUpDownRigChange.Maximum = 1;
                    }
                }));
            }
            catch (Exception ex)
            {
                // Log the error.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
            }
            finally
            {
                // Restore hook
                this.numericUpDownRigChange.ValueChanged += new EventHandler(this.NumericUpDownRigChange_ValueChanged);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.buttonSettings = new Button();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.numericUpDownRigChange = new NumericUpDown();
            this.ucSevenSegmentArrayVfoA = new ucSevenSegmentArray();
            this.label_RxB = new Label();
            this.ucSevenSegmentArray239 = new ucSevenSegmentArray();
            this.label_TxB = new Label();
            this.labelRxA = new Label();
            this.flowLayoutPanelBands = new FlowLayoutPanel();
            this.flowLayoutPanelModulation = new FlowLayoutPanel();
            this.labelSplit = new Label();
            this.labelOnAir = new Label();
            this.labelTxA = new Label();
            this.pictureBoxPwr = new PictureBox();
            this.toolTipCat = new ToolTip(this.components);
            this.tableLayoutPanelMain.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownRigChange)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxPwr)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSettings
            // 
            this.buttonSettings.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonSettings.BackgroundImage = Resources.settings;
            this.buttonSettings.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonSettings.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            this.buttonSettings.FlatAppearance.BorderSize = 0;
            this.buttonSettings.FlatStyle = FlatStyle.Flat;
            this.buttonSettings.Location = new Point(471, 28);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new Size(28, 26);
            this.buttonSettings.TabIndex = 10;
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new EventHandler(this.ButtonSettings_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = Color.FromArgb(64, 64, 64);
            this.tableLayoutPanelMain.ColumnCount = 11;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanelMain.Controls.Add(this.numericUpDownRigChange, 10, 0);
            this.tableLayoutPanelMain.Controls.Add(this.ucSevenSegmentArrayVfoA, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.buttonSettings, 10, 1);
            this.tableLayoutPanelMain.Controls.Add(this.label_RxB, 9, 0);
            this.tableLayoutPanelMain.Controls.Add(this.ucSevenSegmentArray239, 5, 1);
            this.tableLayoutPanelMain.Controls.Add(this.label_TxB, 8, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelRxA, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelBands, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelModulation, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelSplit, 3, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelOnAir, 6, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelTxA, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.pictureBoxPwr, 10, 3);
            this.tableLayoutPanelMain.Dock = DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 52.94118F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 47.05882F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanelMain.Size = new Size(502, 151);
            this.tableLayoutPanelMain.TabIndex = 4;
            // 
            // numericUpDownRigChange
            // 
            this.numericUpDownRigChange.BackColor = Color.Silver;
            this.numericUpDownRigChange.Font = new Font("MS Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownRigChange.Location = new Point(450, 0);
            this.numericUpDownRigChange.Margin = new Padding(0);
            this.numericUpDownRigChange.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRigChange.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRigChange.Name = "numericUpDownRigChange";
            this.numericUpDownRigChange.Size = new Size(45, 22);
            this.numericUpDownRigChange.TabIndex = 14;
            this.toolTipCat.SetToolTip(this.numericUpDownRigChange, "Rig number");
            this.numericUpDownRigChange.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ucSevenSegmentArrayVfoA
            // 
            this.ucSevenSegmentArrayVfoA.ArrayCount = 9;
            this.ucSevenSegmentArrayVfoA.BackColor = Color.Black;
            this.ucSevenSegmentArrayVfoA.ColorBackground = Color.FromArgb(35, 35, 35);
            this.ucSevenSegmentArrayVfoA.ColorDark = Color.FromArgb(50, 50, 50);
            this.ucSevenSegmentArrayVfoA.ColorLight = Color.Orange;
            this.ucSevenSegmentArrayVfoA.ColorLightDecimal = Color.LightGray;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucSevenSegmentArrayVfoA, 5);
            this.ucSevenSegmentArrayVfoA.DecimalPlaces = 3;
            this.ucSevenSegmentArrayVfoA.DecimalShow = true;
            this.ucSevenSegmentArrayVfoA.Dock = DockStyle.Fill;
            this.ucSevenSegmentArrayVfoA.ElementPadding = new Padding(4);
            this.ucSevenSegmentArrayVfoA.ElementWidth = 10;
            this.ucSevenSegmentArrayVfoA.Font = new Font("MS Sans Serif", 9F);
            this.ucSevenSegmentArrayVfoA.ItalicFactor = 0F;
            this.ucSevenSegmentArrayVfoA.Location = new Point(3, 28);
            this.ucSevenSegmentArrayVfoA.Name = "ucSevenSegmentArrayVfoA";
            this.ucSevenSegmentArrayVfoA.Size = new Size(219, 43);
            this.ucSevenSegmentArrayVfoA.TabIndex = 3;
            this.ucSevenSegmentArrayVfoA.TabStop = false;
            this.ucSevenSegmentArrayVfoA.Value = null;
            // 
            // label_RxB
            // 
            this.label_RxB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_RxB.AutoSize = true;
            this.label_RxB.ForeColor = Color.FromArgb(32, 32, 32);
            this.label_RxB.Location = new Point(426, 0);
            this.label_RxB.Name = "label_RxB";
            this.label_RxB.Size = new Size(21, 14);
            this.label_RxB.TabIndex = 6;
            this.label_RxB.Text = "RX";
            // 
            // ucSevenSegmentArray239
            // 
            this.ucSevenSegmentArray239.ArrayCount = 9;
            this.ucSevenSegmentArray239.BackColor = Color.Black;
            this.ucSevenSegmentArray239.ColorBackground = Color.FromArgb(35, 35, 35);
            this.ucSevenSegmentArray239.ColorDark = Color.FromArgb(50, 50, 50);
            this.ucSevenSegmentArray239.ColorLight = Color.Orange;
            this.ucSevenSegmentArray239.ColorLightDecimal = Color.LightGray;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucSevenSegmentArray239, 5);
            this.ucSevenSegmentArray239.DecimalPlaces = 3;
            this.ucSevenSegmentArray239.DecimalShow = true;
            this.ucSevenSegmentArray239.Dock = DockStyle.Fill;
            this.ucSevenSegmentArray239.ElementPadding = new Padding(4);
            this.ucSevenSegmentArray239.ElementWidth = 10;
            this.ucSevenSegmentArray239.Font = new Font("MS Sans Serif", 9F);
            this.ucSevenSegmentArray239.ItalicFactor = 0F;
            this.ucSevenSegmentArray239.Location = new Point(228, 28);
            this.ucSevenSegmentArray239.Name = "ucSevenSegmentArray239";
            this.ucSevenSegmentArray239.Size = new Size(219, 43);
            this.ucSevenSegmentArray239.TabIndex = 1;
            this.ucSevenSegmentArray239.TabStop = false;
            this.ucSevenSegmentArray239.Value = null;
            // 
            // label_TxB
            // 
            this.label_TxB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_TxB.AutoSize = true;
            this.label_TxB.ForeColor = Color.FromArgb(32, 32, 32);
            this.label_TxB.Location = new Point(380, 0);
            this.label_TxB.Name = "label_TxB";
            this.label_TxB.Size = new Size(22, 14);
            this.label_TxB.TabIndex = 5;
            this.label_TxB.Text = "TX";
            // 
            // labelRxA
            // 
            this.labelRxA.AutoSize = true;
            this.labelRxA.ForeColor = Color.FromArgb(32, 32, 32);
            this.labelRxA.Location = new Point(48, 0);
            this.labelRxA.Name = "labelRxA";
            this.labelRxA.Size = new Size(21, 14);
            this.labelRxA.TabIndex = 4;
            this.labelRxA.Text = "RX";
            // 
            // flowLayoutPanelBands
            // 
            this.flowLayoutPanelBands.BackColor = Color.FromArgb(64, 64, 64);
            this.tableLayoutPanelMain.SetColumnSpan(this.flowLayoutPanelBands, 11);
            this.flowLayoutPanelBands.Dock = DockStyle.Fill;
            this.flowLayoutPanelBands.Location = new Point(0, 74);
            this.flowLayoutPanelBands.Margin = new Padding(0);
            this.flowLayoutPanelBands.Name = "flowLayoutPanelBands";
            this.flowLayoutPanelBands.Size = new Size(502, 44);
            this.flowLayoutPanelBands.TabIndex = 7;
            // 
            // flowLayoutPanelModulation
            // 
            this.flowLayoutPanelModulation.BackColor = Color.FromArgb(64, 64, 64);
            this.tableLayoutPanelMain.SetColumnSpan(this.flowLayoutPanelModulation, 10);
            this.flowLayoutPanelModulation.Dock = DockStyle.Fill;
            this.flowLayoutPanelModulation.Location = new Point(0, 118);
            this.flowLayoutPanelModulation.Margin = new Padding(0);
            this.flowLayoutPanelModulation.Name = "flowLayoutPanelModulation";
            this.flowLayoutPanelModulation.Size = new Size(450, 33);
            this.flowLayoutPanelModulation.TabIndex = 13;
            // 
            // labelSplit
            // 
            this.labelSplit.AutoSize = true;
            this.labelSplit.BackColor = Color.DarkRed;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelSplit, 2);
            this.labelSplit.ForeColor = Color.White;
            this.labelSplit.Location = new Point(138, 0);
            this.labelSplit.Name = "labelSplit";
            this.labelSplit.Size = new Size(39, 14);
            this.labelSplit.TabIndex = 8;
            this.labelSplit.Text = "SPLIT";
            this.labelSplit.Visible = false;
            // 
            // labelOnAir
            // 
            this.labelOnAir.AutoSize = true;
            this.labelOnAir.BackColor = Color.DarkRed;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelOnAir, 2);
            this.labelOnAir.ForeColor = Color.White;
            this.labelOnAir.Location = new Point(273, 0);
            this.labelOnAir.Name = "labelOnAir";
            this.labelOnAir.Size = new Size(46, 14);
            this.labelOnAir.TabIndex = 9;
            this.labelOnAir.Text = "ON AIR";
            this.labelOnAir.Visible = false;
            // 
            // labelTxA
            // 
            this.labelTxA.AutoSize = true;
            this.labelTxA.ForeColor = Color.FromArgb(32, 32, 32);
            this.labelTxA.Location = new Point(3, 0);
            this.labelTxA.Name = "labelTxA";
            this.labelTxA.Size = new Size(22, 14);
            this.labelTxA.TabIndex = 3;
            this.labelTxA.Text = "TX";
            // 
            // pictureBoxPwr
            // 
            this.pictureBoxPwr.BackgroundImage = Resources.pwr_off;
            this.pictureBoxPwr.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBoxPwr.Location = new Point(453, 121);
            this.pictureBoxPwr.Name = "pictureBoxPwr";
            this.pictureBoxPwr.Size = new Size(40, 27);
            this.pictureBoxPwr.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxPwr.TabIndex = 11;
            this.pictureBoxPwr.TabStop = false;
            // 
            // CatControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Cursor = Cursors.Hand;
            this.MinimumSize = new Size(502, 151);
            this.Name = "CatControl";
            this.Size = new Size(502, 151);
            this.Load += new EventHandler(this.CatControl_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownRigChange)).EndInit();
            ((ISupportInitialize)(this.pictureBoxPwr)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
