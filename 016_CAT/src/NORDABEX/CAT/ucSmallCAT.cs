/*
 * Shows the two VFO frequencies of one selected rig on seven-segment displays, with RX, TX, split
 * and PTT indicators, and lets the user retune by clicking display segments and choose the rig
 * with a numeric selector. The constructor subscribes to static events of ProgramStorage and
 * CatManagementHub. Most handlers check the window handle and then run their UI work through
 * Invoke. Status updates pass through OnCatInformationUpdated into UpdateUi, which also caches the
 * shown frequencies that OnSegmentClick uses as its base for retuning. The rig-change,
 * engine-change and running handlers detach nudRigList_ValueChanged while they set the selector
 * and reattach it afterwards, so only user edits reach CatManagementHub.ChangeRig.
 */
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static NORDABEX.Logger.LogWriter;

namespace NORDABEX.CAT
{
    /// <summary>
    /// Small CAT user control
    /// </summary>
    public class ucSmallCAT : Controls.NORDABEXControlBase
    {
        /// <summary>
        /// Last VFO A frequency written by UpdateUi; zero means nothing has been shown yet, and
        /// OnSegmentClick then ignores clicks on that display.
        /// </summary>
        private decimal frequencyA = 0;
        /// <summary>
        /// Same as frequencyA, but for VFO B.
        /// </summary>
        private decimal frequencyB = 0;
        private System.ComponentModel.IContainer components;
        private Button CATConfigButton;
        private Label lblVFOB;
        private Label lblTXB;
        private Label lblVFOA;
        private Label lblTXA;
        private Controls.ucSevenSegmentArray ucSevenSegmentArrayFirstFrequency;
        private Controls.ucSevenSegmentArray ucSevenSegmentArraySecondFrequency;
        private Label lblPTT;
        private Label lblSplit;
        private NumericUpDown nudRigList;
        private ToolTip toolTip;

        public ucSmallCAT() : base()
        {
            InitializeComponent();

            // These events are static, so they hold a reference to this control until
            // OnHandleDestroyed removes the handlers again.
            ProgramStorage.UserInitEvent += this.OnUserInit;
            CatManagementHub.CatInformationUpdatedEvent += this.OnCatInformationUpdated;
            CatManagementHub.CATInformationRigChangedEvent += this.OnCatRigChanged;
            CatManagementHub.CATEngineChangedEvent += this.OnCatEngineChanged;
            
            // Both displays share one click handler, which tells them apart by the control Name
            // set in InitializeComponent.
            this.ucSevenSegmentArrayFirstFrequency.SegmentClickEvent += this.OnSegmentClick;
            this.ucSevenSegmentArraySecondFrequency.SegmentClickEvent += this.OnSegmentClick;
            ProgramStorage.CatRunningEvent += OnCatRunning;
            // Attached only after InitializeComponent, so the designer's initial Value of 1 does
            // not trigger a rig change.
            nudRigList.ValueChanged += this.nudRigList_ValueChanged;
        }
        
        /// <summary>
        /// Remove Handle destroyed
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // Removes every handler added in the constructor, in the same order, so the static
                // events stop calling into this control.
                ProgramStorage.UserInitEvent -= this.OnUserInit;
                CatManagementHub.CatInformationUpdatedEvent -= this.OnCatInformationUpdated;
                CatManagementHub.CATInformationRigChangedEvent -= this.OnCatRigChanged;
                CatManagementHub.CATEngineChangedEvent -= this.OnCatEngineChanged;

                this.ucSevenSegmentArrayFirstFrequency.SegmentClickEvent -= this.OnSegmentClick;
                this.ucSevenSegmentArraySecondFrequency.SegmentClickEvent -= this.OnSegmentClick;
                ProgramStorage.CatRunningEvent -= OnCatRunning;

                nudRigList.ValueChanged -= this.nudRigList_ValueChanged;

            }
            catch (Exception xx)
            {
                LogWriter.Write(xx, LogTarget.Errors, "EventHandler", "J Doe", 52);
            }
            base.OnHandleDestroyed(e);
        }

        public void InitializeCatReader()
        {
            try
            {
                //initialize cat
                ucSevenSegmentArrayFirstFrequency.Value = "- - -";
                // The second display is blanked, not dashed, until a status arrives.
                ucSevenSegmentArraySecondFrequency.Value = string.Empty;

                //apply color from Configfile
                ucSevenSegmentArrayFirstFrequency.ColorLight = ProgramStorage.RunningConfig.CATConfiguration.ColorIntegers;
                ucSevenSegmentArrayFirstFrequency.ColorLightDecimal = ProgramStorage.RunningConfig.CATConfiguration.ColorDecimal;
                ucSevenSegmentArraySecondFrequency.ColorLight = ProgramStorage.RunningConfig.CATConfiguration.ColorIntegers;
                ucSevenSegmentArraySecondFrequency.ColorLightDecimal = ProgramStorage.RunningConfig.CATConfiguration.ColorDecimal;

                //select Rig from config file
                try
                {
                    // The selector is only set from the configuration while CAT is running.
                    // Setting nudRigList.Value here still raises ValueChanged, which calls
                    // ChangeRig.
                    if (ProgramStorage.CATRunning)
                    {
                        if (ProgramStorage.RunningConfig == null || ProgramStorage.RunningConfig.CATConfiguration.SelectedRig == 0)
                        {
                            // A SelectedRig of 0 falls back to rig 1, because the selector's
                            // Minimum is 1.
                            nudRigList.Value = 1;
                        }
                        else
                        {
                            nudRigList.Value = ProgramStorage.RunningConfig.CATConfiguration.SelectedRig;
                        }

                        OnCatInformationUpdated(ProgramStorage.ActualCatStatus);
                    }
                }
                catch (Exception jx)
                {
                    // Setting a Value outside Minimum..Maximum throws in NumericUpDown; this
                    // resets the selector to the first rig.
                    nudRigList.Value = 1;
                    LogWriter.Write(jx, LogTarget.Errors, "EventHandler", "J Doe", 85);
                }
            }
            catch (Exception fx)
            {
                // With Minimum also at 1, this leaves rig 1 as the only choice.
                nudRigList.Maximum = 1;
                LogWriter.Write(fx, LogTarget.Errors, "EventHandler", "J Doe", 91);
            }
        }

        private void ucSmallCAT_Load(object sender, System.EventArgs e)
        {
            try
            {
                LogWriter.Write("Rigs: " + CatManagementHub.AvailableRigs.ToString(), false);

                // Maximum is raised first so that InitializeCatReader can set a configured rig
                // number above the designer's Maximum of 1.
                nudRigList.Maximum = CatManagementHub.AvailableRigs;

                InitializeCatReader();
           
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogTarget.Errors, nameof(ucSmallCAT_Load), "J Doe", 110);
            }
        }

        private void OnCatEngineChanged(bool changed)
        {
            // Invoke needs a window handle, so events that arrive before the handle exists or
            // after disposal are dropped.
            if (IsDisposed || !IsHandleCreated) { return; }
                
            // The changed flag is not read; ApplyAvailableRigs always re-reads the rig count.
            this.Invoke(new System.EventHandler(ApplyAvailableRigs));
        }
        
        private void OnCatRigChanged(int rigIndex)
        {
            if (IsDisposed || !IsHandleCreated) { return; }

            // Invoke blocks the raising thread until the delegate has finished on the UI thread.
            this.Invoke(new System.EventHandler(delegate (object sender, EventArgs e)
            {
                try
                {
                    LogWriter.Write("Rigs: " + CatManagementHub.AvailableRigs.ToString(), false);
                    // Detached so that showing the hub's new rig index does not call ChangeRig
                    // again.
                    nudRigList.ValueChanged -= this.nudRigList_ValueChanged;
                    // Maximum is set before Value so that rigIndex is within range when it is
                    // assigned.
                    nudRigList.Maximum = CatManagementHub.AvailableRigs;
                    nudRigList.Value = rigIndex;
                    CatManagementHub.GetFrequency(rigIndex);

                }
                catch (Exception x)
                {
                    LogWriter.Write(x, LogTarget.Errors, nameof(OnCatRigChanged), "J Doe", 176);
                }
                finally
                {
                    // Reattached in finally so a failure partway through still leaves the selector
                    // live for the user.
                    nudRigList.ValueChanged += this.nudRigList_ValueChanged;
                }

            }));
        }

        private void OnCatInformationUpdated(CatStatus status)
        {
            if (IsDisposed || !IsHandleCreated) { return; }
            try
            {
                // Statuses for other rigs are ignored. If RunningConfig or CATConfiguration is
                // null, the lifted comparison is false and nothing is drawn.
                if (ProgramStorage.RunningConfig?.CATConfiguration?.SelectedRig == status.SelectedRig)
                {
                    this.Invoke(new System.EventHandler(delegate (object sender, EventArgs e)
                    {
                        UpdateUi(status);
                    }));
                    
                }
                
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogTarget.Errors, nameof(OnCatInformationUpdated), "J Doe", 210);
            }

        }

        private void OnUserInit(bool initialized)
        {
            // Only a successful initialization reloads colours and the selected rig.
            if (initialized)
            {
                InitializeCatReader();
            }
        }

        /// <summary>
        /// Cat Running eseménye
        /// </summary>
        private void OnCatRunning(bool running)
        {
            try
            {
                // Detached before the handle check. The finally block reattaches it even on the
                // early return, so attach and detach stay paired.
                nudRigList.ValueChanged -= this.nudRigList_ValueChanged;
                if (IsDisposed || !IsHandleCreated) { return; }

                this.Invoke(new EventHandler(delegate (object sender, EventArgs e)
                {
                    if (running)
                    {
                        // The selector's Maximum follows the hub's rig count. With no rigs it is
                        // clamped to 1, because Minimum is 1 and a lower Maximum would not fit the
                        // range.
                        int ki = CatManagementHub.AvailableRigs;
                        
                        if (ki > 0)
                        {
                            nudRigList.Maximum = ki;
                        }
                        else
                        {
                            nudRigList.Maximum = 1;
                        }
                        
                    }
                    else
                    {
                        // When CAT stops, the displays return to the same placeholder state that
                        // InitializeCatReader sets.
                        ucSevenSegmentArrayFirstFrequency.Value = "- - -";
                        ucSevenSegmentArraySecondFrequency.Value = string.Empty;
                        // Value is lowered before Maximum, so the selector never holds a value
                        // above its new limit.
                        nudRigList.Value = 1;
                        nudRigList.Maximum = 1;
                    }
                }));
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogTarget.Errors, nameof(OnCatRunning), "J Doe", 271);
            }
            finally
            {
                nudRigList.ValueChanged += this.nudRigList_ValueChanged;
            }
        }

        private void nudRigList_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // NumericUpDown.Value is a decimal with no decimal places here, so the cast gives
                // the 1-based rig number directly.
                CatManagementHub.ChangeRig((int)nudRigList.Value);
            }
            catch (Exception yx)
            {
                LogWriter.Write(yx, LogTarget.Errors, nameof(nudRigList_ValueChanged), "J Doe", 294);
            }
        }

        private void OnSegmentClick(object sender, int segmentIndex, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!ProgramStorage.CATRunning) { return; }
                Dictionary<VFOEnum, decimal> ish = new Dictionary<VFOEnum, decimal>();

                // The case strings must match the Name values assigned in InitializeComponent.
                switch (((Controls.ucSevenSegmentArray)sender).Name)
                {
                    case "ucSevenSegmentArrayFirstFrequency":

                        // Zero means UpdateUi has not yet shown a frequency for this VFO, so there
                        // is no base to step from.
                        if (frequencyA == 0) { return; }

                        if (e.Button == System.Windows.Forms.MouseButtons.Left)
                        {
                            // Segment index n gives a step of 0.001 × 10^n. For example, index 4
                            // gives 10, so a left click on 7074 sends 7084.
                            decimal huet = frequencyA + (decimal)(1E-3 * Math.Pow(10, segmentIndex));
                            ish.Add(VFOEnum.A, huet);
                        }
                        else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                        {
                            // A right click subtracts the same step. Index 3 gives 1, so 7074
                            // becomes 7073.
                            decimal fhu = frequencyA - (decimal)(1E-3 * Math.Pow(10, segmentIndex));
                            ish.Add(VFOEnum.A, fhu);
                        }
                        else
                        {
                            // Any other button, including None for a wheel event, uses the wheel
                            // delta instead.
                            if (e.Delta != 0)
                            {
                                // e.Delta / 120 is integer division. A delta of -240 gives -2
                                // steps, and any delta between -119 and 119 gives 0 steps, so the
                                // frequency is resent unchanged.
                                decimal ekew = frequencyA + (decimal)(1E-3 * Math.Pow(10, segmentIndex))*(decimal)(e.Delta / 120);
                                ish.Add(VFOEnum.A, ekew);
                            }
                            else { return; }
                        }

                        break;
                    case "ucSevenSegmentArraySecondFrequency":

                        if (frequencyB == 0) { return; }

                        if (e.Button == System.Windows.Forms.MouseButtons.Left)
                        {
                            decimal nepc = frequencyB + (decimal)(1E-3 * Math.Pow(10, segmentIndex));
                            ish.Add(VFOEnum.B, nepc);
                        }
                        else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                        {
                            decimal imir = frequencyB - (decimal)(1E-3 * Math.Pow(10, segmentIndex));
                            ish.Add(VFOEnum.B, imir);
                        }
                        else
                        {
                            if (e.Delta != 0)
                            {
                                decimal oqlt = frequencyB + (decimal)(1E-3 * Math.Pow(10, segmentIndex))*(decimal)(e.Delta / 120);
                                ish.Add(VFOEnum.B, oqlt);
                            }
                            else { return; }
                        }



                        break;
                }

                // Only one VFO entry is added per call, so the hub receives a single-key
                // dictionary.
                CatManagementHub.SetFrequency(ish);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogTarget.Errors, nameof(OnSegmentClick), "J Doe", 371);
            }
        }

        /// <summary>
        /// Cat schow
        /// </summary>
        private void CATConfigButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If a settings form is already open, it is brought forward instead of opening a
                // second one.
                foreach (Form item in Application.OpenForms)
                {
                    if (item.GetType() == typeof(CATSettingsForm))
                    {
                        item.Show();
                        item.Activate();
                        return;
                    }
                }

                CATSettingsForm fc = new CATSettingsForm();
                fc.TopMost = true;
                fc.BringToFront();
                // ShowDialog blocks until the form closes, so the refresh in finally runs after
                // the user leaves the settings.
                fc.ShowDialog();
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogTarget.Errors, nameof(CATConfigButton_Click), "J Doe", 401);
            }
            finally
            {
                // Runs on every path, including the early return above, and redraws from the hub's
                // current status for the configured rig.
                UpdateUi(CatManagementHub.GetFrequency(ProgramStorage.RunningConfig.CATConfiguration.SelectedRig));
            }
        }

        /// <summary>
        /// UI frissítése
        /// </summary>
        private void UpdateUi(CatStatus status)
        {
            try
            {
                //initialize rx/tx icons

                lblVFOA.BackColor = status.VfoList.RX == VFOEnum.A && status.ActiveVFO.Contains(VFOEnum.A) ? Color.LawnGreen : Color.FromArgb(64, 64, 64);
                // Inactive indicators use the control's own background grey, so they blend into
                // it.
                lblTXA.BackColor = status.VfoList.TX == VFOEnum.A && status.ActiveVFO.Contains(VFOEnum.A) ? Color.Red : Color.FromArgb(64, 64, 64);
                lblVFOB.BackColor = status.VfoList.RX == VFOEnum.B && status.ActiveVFO.Contains(VFOEnum.B) ? Color.LawnGreen : Color.FromArgb(64, 64, 64);
                lblTXB.BackColor = status.VfoList.TX == VFOEnum.B && status.ActiveVFO.Contains(VFOEnum.B) ? Color.Red : Color.FromArgb(64, 64, 64);

                //update vfo a frequency
                if (status.ActiveVFO.Contains(VFOEnum.A) && status.Alive)
                {
                    // Cached here so that OnSegmentClick steps from the value currently on
                    // display.
                    frequencyA = (decimal)status.VfoList[VFOEnum.A].DisplayFrequency;
                    // Counts the digits of the integer part. For example, 14074200 gives 8.
                    int hf = Math.Truncate(frequencyA).ToString().Length;
                    
                    // This equals checking ArrayCount against hf + 4. For the 8-digit example the
                    // display is resized to 12 cells; a 4-digit value such as 7074 gives 8.
                    if (hf + 1 != ucSevenSegmentArrayFirstFrequency.ArrayCount - 3)
                    {
                        ucSevenSegmentArrayFirstFrequency.ArrayCount = hf + 4;
                    }
                    // N0 rounds to a whole number and groups digits. Replacing commas with dots
                    // turns 14,074,200 into 14.074.200 under a culture that groups with commas.
                    ucSevenSegmentArrayFirstFrequency.Value = frequencyA.ToString("N0").Replace(',', '.');
                }
                else
                {
                    // A VFO that is routed to RX or TX but inactive or not alive shows dashes; an
                    // unused VFO is blanked.
                    if (status.VfoList.RX == VFOEnum.A || status.VfoList.TX == VFOEnum.A)
                    {
                        ucSevenSegmentArrayFirstFrequency.Value = "- - -";
                    }
                    else
                    {
                        ucSevenSegmentArrayFirstFrequency.Value = string.Empty;
                    }
                }

                //update vfo b frequency
                if (status.ActiveVFO.Contains(VFOEnum.B))
                {
                    // Same sizing and formatting as VFO A. Here only ActiveVFO is checked, not
                    // status.Alive.
                    frequencyB = (decimal)status.VfoList[VFOEnum.B].DisplayFrequency;
                    int uff = Math.Truncate(frequencyB).ToString().Length;
                    if (uff + 1 != ucSevenSegmentArraySecondFrequency.ArrayCount - 3)
                    {
                        ucSevenSegmentArraySecondFrequency.ArrayCount = uff + 4;
                    }
                    ucSevenSegmentArraySecondFrequency.Value = frequencyB.ToString("N0").Replace(',', '.');
                }
                else
                {
                    if (status.VfoList.RX == VFOEnum.B || status.VfoList.TX == VFOEnum.B)
                    {
                        ucSevenSegmentArraySecondFrequency.Value = "- - -";
                    }
                    else
                    {
                        ucSevenSegmentArraySecondFrequency.Value = string.Empty;
                    }
                }

                //split icon
                lblSplit.Visible = status.Split;

                //ptt icon
                lblPTT.Visible = status.OnAir;

            }
            catch (Exception zx)
            {
                LogWriter.Write(zx, LogTarget.Errors, nameof(UpdateUi), "J Doe", 493);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created ToolTip; child controls are disposed by the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CATConfigButton = new System.Windows.Forms.Button();
            this.lblVFOB = new System.Windows.Forms.Label();
            this.lblTXB = new System.Windows.Forms.Label();
            this.lblVFOA = new System.Windows.Forms.Label();
            this.lblTXA = new System.Windows.Forms.Label();
            this.ucSevenSegmentArrayFirstFrequency = new NORDABEX.Controls.ucSevenSegmentArray();
            this.ucSevenSegmentArraySecondFrequency = new NORDABEX.Controls.ucSevenSegmentArray();
            this.lblPTT = new System.Windows.Forms.Label();
            this.lblSplit = new System.Windows.Forms.Label();
            this.nudRigList = new System.Windows.Forms.NumericUpDown();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudRigList)).BeginInit();
            this.SuspendLayout();
            // 
            // ucSmallCAT_CATConfigButton
            // 
            this.CATConfigButton.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.CAT.ResourceImages.SettingsIcon()));
            this.CATConfigButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CATConfigButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.CATConfigButton.FlatAppearance.BorderSize = 0;
            this.CATConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CATConfigButton.Location = new System.Drawing.Point(580, 10);
            this.CATConfigButton.Name = "ucSmallCAT_CATConfigButton";
            this.CATConfigButton.Size = new System.Drawing.Size(21, 19);
            this.CATConfigButton.TabIndex = 10;
            this.CATConfigButton.UseVisualStyleBackColor = true;
            this.CATConfigButton.Click += new System.EventHandler(this.CATConfigButton_Click);
            // 
            // ucSmallCAT_lblVFOB
            // 
            this.lblVFOB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblVFOB.Location = new System.Drawing.Point(448, 3);
            this.lblVFOB.Name = "ucSmallCAT_lblVFOB";
            this.lblVFOB.Size = new System.Drawing.Size(26, 15);
            this.lblVFOB.TabIndex = 6;
            this.lblVFOB.Text = "VFOB";
            // 
            // ucSmallCAT_lblTXB
            // 
            this.lblTXB.AutoSize = true;
            this.lblTXB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblTXB.Location = new System.Drawing.Point(448, 19);
            this.lblTXB.Name = "ucSmallCAT_lblTXB";
            this.lblTXB.Size = new System.Drawing.Size(22, 14);
            this.lblTXB.TabIndex = 5;
            this.lblTXB.Text = "TXB";
            // 
            // ucSmallCAT_lblVFOA
            // 
            this.lblVFOA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblVFOA.Location = new System.Drawing.Point(5, 3);
            this.lblVFOA.Name = "ucSmallCAT_lblVFOA";
            this.lblVFOA.Size = new System.Drawing.Size(26, 15);
            this.lblVFOA.TabIndex = 4;
            this.lblVFOA.Text = "VFOA";
            // 
            // ucSmallCAT_lblTXA
            // 
            this.lblTXA.AutoSize = true;
            this.lblTXA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblTXA.Location = new System.Drawing.Point(5, 19);
            this.lblTXA.Name = "ucSmallCAT_lblTXA";
            this.lblTXA.Size = new System.Drawing.Size(22, 14);
            this.lblTXA.TabIndex = 3;
            this.lblTXA.Text = "TXA";
            // 
            // ucSevenSegmentArrayFirstFrequency
            // 
            this.ucSevenSegmentArrayFirstFrequency.ArrayCount = 9;
            this.ucSevenSegmentArrayFirstFrequency.BackColor = System.Drawing.Color.Black;
            this.ucSevenSegmentArrayFirstFrequency.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.ucSevenSegmentArrayFirstFrequency.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ucSevenSegmentArrayFirstFrequency.ColorLight = System.Drawing.Color.Orange;
            this.ucSevenSegmentArrayFirstFrequency.ColorLightDecimal = System.Drawing.Color.LightGray;
            this.ucSevenSegmentArrayFirstFrequency.DecimalPlaces = 3;
            this.ucSevenSegmentArrayFirstFrequency.DecimalShow = true;
            this.ucSevenSegmentArrayFirstFrequency.ElementPadding = new System.Windows.Forms.Padding(4);
            this.ucSevenSegmentArrayFirstFrequency.ElementWidth = 10;
            this.ucSevenSegmentArrayFirstFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ucSevenSegmentArrayFirstFrequency.ItalicFactor = 0F;
            this.ucSevenSegmentArrayFirstFrequency.Location = new System.Drawing.Point(36, 3);
            this.ucSevenSegmentArrayFirstFrequency.Name = "ucSevenSegmentArrayFirstFrequency";
            this.ucSevenSegmentArrayFirstFrequency.Size = new System.Drawing.Size(199, 31);
            this.ucSevenSegmentArrayFirstFrequency.TabIndex = 5;
            this.ucSevenSegmentArrayFirstFrequency.TabStop = false;
            this.ucSevenSegmentArrayFirstFrequency.Value = null;
            // 
            // ucSevenSegmentArraySecondFrequency
            // 
            this.ucSevenSegmentArraySecondFrequency.ArrayCount = 9;
            this.ucSevenSegmentArraySecondFrequency.BackColor = System.Drawing.Color.Black;
            this.ucSevenSegmentArraySecondFrequency.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.ucSevenSegmentArraySecondFrequency.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ucSevenSegmentArraySecondFrequency.ColorLight = System.Drawing.Color.Orange;
            this.ucSevenSegmentArraySecondFrequency.ColorLightDecimal = System.Drawing.Color.LightGray;
            this.ucSevenSegmentArraySecondFrequency.DecimalPlaces = 3;
            this.ucSevenSegmentArraySecondFrequency.DecimalShow = true;
            this.ucSevenSegmentArraySecondFrequency.ElementPadding = new System.Windows.Forms.Padding(4);
            this.ucSevenSegmentArraySecondFrequency.ElementWidth = 10;
            this.ucSevenSegmentArraySecondFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ucSevenSegmentArraySecondFrequency.ItalicFactor = 0F;
            this.ucSevenSegmentArraySecondFrequency.Location = new System.Drawing.Point(243, 3);
            this.ucSevenSegmentArraySecondFrequency.Name = "ucSevenSegmentArraySecondFrequency";
            this.ucSevenSegmentArraySecondFrequency.Size = new System.Drawing.Size(199, 31);
            this.ucSevenSegmentArraySecondFrequency.TabIndex = 6;
            this.ucSevenSegmentArraySecondFrequency.TabStop = false;
            this.ucSevenSegmentArraySecondFrequency.Value = null;
            // 
            // ucSmallCAT_lblPTT
            // 
            this.lblPTT.AutoSize = true;
            this.lblPTT.BackColor = System.Drawing.Color.DarkRed;
            this.lblPTT.ForeColor = System.Drawing.Color.White;
            this.lblPTT.Location = new System.Drawing.Point(478, 19);
            this.lblPTT.Name = "ucSmallCAT_lblPTT";
            this.lblPTT.Size = new System.Drawing.Size(46, 14);
            this.lblPTT.TabIndex = 9;
            this.lblPTT.Text = "PTT RX";
            this.lblPTT.Visible = false;
            // 
            // ucSmallCAT_lblSplit
            // 
            this.lblSplit.AutoSize = true;
            this.lblSplit.BackColor = System.Drawing.Color.DarkRed;
            this.lblSplit.ForeColor = System.Drawing.Color.White;
            this.lblSplit.Location = new System.Drawing.Point(478, 3);
            this.lblSplit.Name = "ucSmallCAT_lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(39, 14);
            this.lblSplit.TabIndex = 8;
            this.lblSplit.Text = "SPLIT";
            this.lblSplit.Visible = false;
            // 
            // ucSmallCAT_nudRigList
            // 
            this.nudRigList.BackColor = System.Drawing.Color.Silver;
            this.nudRigList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudRigList.ForeColor = System.Drawing.Color.Black;
            this.nudRigList.Location = new System.Drawing.Point(531, 8);
            this.nudRigList.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRigList.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRigList.Name = "ucSmallCAT_nudRigList";
            this.nudRigList.Size = new System.Drawing.Size(45, 22);
            this.nudRigList.TabIndex = 11;
            this.toolTip.SetToolTip(this.nudRigList, "Vhf Select");
            this.nudRigList.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ucSmallCAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.nudRigList);
            this.Controls.Add(this.lblVFOB);
            this.Controls.Add(this.CATConfigButton);
            this.Controls.Add(this.lblPTT);
            this.Controls.Add(this.lblSplit);
            this.Controls.Add(this.lblTXB);
            this.Controls.Add(this.ucSevenSegmentArraySecondFrequency);
            this.Controls.Add(this.lblVFOA);
            this.Controls.Add(this.ucSevenSegmentArrayFirstFrequency);
            this.Controls.Add(this.lblTXA);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ucSmallCAT";
            this.Size = new System.Drawing.Size(605, 39);
            this.Load += new System.EventHandler(this.ucSmallCAT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudRigList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        

        /// <summary>
        /// Called through Invoke when the CAT engine changes. It adapts the selector to the hub's
        /// current rig count without issuing a rig change.
        /// </summary>
        private void ApplyAvailableRigs(object sender, System.EventArgs e)
        {
            try
            {
                LogWriter.Write("Rigs: " + CatManagementHub.AvailableRigs.ToString(), false);
                // Detached so that clamping Value below does not send ChangeRig.
                nudRigList.ValueChanged -= this.nudRigList_ValueChanged;
                // The current value is clamped before Maximum is lowered. For example, Value 3
                // with two rigs becomes 2, then Maximum becomes 2.
                if (nudRigList.Value > CatManagementHub.AvailableRigs)
                {
                    nudRigList.Value = CatManagementHub.AvailableRigs;
                }
                nudRigList.Maximum = CatManagementHub.AvailableRigs;

            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogTarget.Errors, nameof(OnCatEngineChanged), "J Doe", 141);
            }
            finally
            {
                // Reattached on every path so that user edits reach ChangeRig again.
                nudRigList.ValueChanged += this.nudRigList_ValueChanged;
            }
        }

        #endregion
    }
}
