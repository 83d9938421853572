/*
 * Shows two radio VFO frequencies on seven-segment arrays, with RX/TX indicator labels and SPLIT
 * and ON AIR flags, and lets the user retune by clicking or scrolling a digit. The constructor
 * subscribes to ProgramStorage and CatManagementHub events, and OnHandleDestroyed removes the same
 * subscriptions. Hub status updates for the configured rig are passed with Invoke to
 * UpdateCATInformation on the control's thread. That method caches the frequencies in _VFO_A and
 * _VFO_B, and SegmentClickEvent adjusts those cached values and sends the result back through
 * CatManagementHub.SetFrequency.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.BE;
using System.Collections.Generic;
using NORDABEX.BL.CAT;

namespace NORDABEX.CAT
{
    public class ucTinyCAT : NORDABEXControlBase
    {
        /// <summary>
        /// Last frequency shown for VFO A. It stays zero until a live status arrives, and
        /// SegmentClickEvent ignores clicks on vfoA while it is zero.
        /// </summary>
        private decimal _VFO_A;
        /// <summary>
        /// Last frequency shown for VFO B, with the same zero rule as _VFO_A.
        /// </summary>
        private decimal _VFO_B;
        private System.ComponentModel.IContainer components;
        private Label lblA;
        private Label lblB;
        private Label lblTX_B;
        private Label lblTX_A;
        private ucSevenSegmentArray vfoA;
        private ucSevenSegmentArray vfoB;
        private Label lblTX;
        private Label lblSplit;
        private ToolTip tltpUcTinyCat;

        /// <summary>
        /// The five subscriptions made here must match the five removals in OnHandleDestroyed; a
        /// handler added in one place and not the other stays attached to the hub-level events.
        /// </summary>
        public ucTinyCAT()
        {
            InitializeComponent();
            
            ProgramStorage.UserInitEvent += PS_UserInitEvent;
            CatManagementHub.CatInformationUpdatedEvent += CatManagementHub_CatInformationUpdatedEvent;
            vfoA.SegmentClickEvent += SegmentClickEvent;
            vfoB.SegmentClickEvent += SegmentClickEvent;
            ProgramStorage.CatRunningEvent += ProgramStorage_CatRunningEvent;
        }


        /// <summary>
        /// Detaching when the handle goes away stops the hub and storage events from calling into a
        /// control that can no longer Invoke.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                ProgramStorage.UserInitEvent -= PS_UserInitEvent;
                CatManagementHub.CatInformationUpdatedEvent -= CatManagementHub_CatInformationUpdatedEvent;
                vfoA.SegmentClickEvent -= SegmentClickEvent;
                vfoB.SegmentClickEvent -= SegmentClickEvent;
                ProgramStorage.CatRunningEvent -= ProgramStorage_CatRunningEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Resets both displays to their idle state, with dashes on A and blank on B, and applies
        /// the configured digit colours. If CAT is already running, it replays
        /// ProgramStorage.ActualCatStatus through the normal update handler so the display is
        /// filled without waiting for the next hub event.
        /// </summary>
        public void InitializeCatReader()
        {
            try
            {
                vfoA.Value = "--------";
                vfoB.Value = string.Empty;

                vfoA.ColorLight = ProgramStorage.RunningConfig.CATConfiguration.ColorIntegers;
                vfoA.ColorLightDecimal = ProgramStorage.RunningConfig.CATConfiguration.ColorDecimal;
                vfoB.ColorLight = ProgramStorage.RunningConfig.CATConfiguration.ColorIntegers;
                vfoB.ColorLightDecimal = ProgramStorage.RunningConfig.CATConfiguration.ColorDecimal;

                vfoA.Parent = this;
                vfoB.Parent = this;
                
                // The inner try logs a failed replay on its own, so the colours set above are
                // kept.
                try
                {
                    if (ProgramStorage.CATRunning)
                    {
                        CatManagementHub_CatInformationUpdatedEvent(ProgramStorage.ActualCatStatus);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void ucTinyCAT_Load(object sender, EventArgs e)
        {
            try
            {
                LogWriter.Write("Rigs :" + CatManagementHub.AvailableRigs.ToString(), false);
                this.InitializeCatReader();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Updates for any rig other than the configured SelectedRig are dropped. A disposed
        /// control or one without a handle returns early, because Invoke needs a live handle.
        /// Invoke blocks the caller until UpdateCATInformation has run on the control's thread.
        /// </summary>
        private void CatManagementHub_CatInformationUpdatedEvent(CatStatus cat)
        {
            try
            {
                if (ProgramStorage.RunningConfig.CATConfiguration.SelectedRig != cat.SelectedRig)
                    return;

                if (base.IsDisposed || !base.IsHandleCreated)
                    return;

                base.Invoke(new EventHandler(delegate { this.UpdateCATInformation(cat); }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The display is rebuilt only when the flag reports a change.
        /// </summary>
        private void PS_UserInitEvent(bool Changed)
        {
            if (Changed)
                InitializeCatReader();
        }

        private void ProgramStorage_CatRunningEvent(bool isRunning)
        {
            if (base.IsDisposed || !base.IsHandleCreated)
                return;

            try
            {
                // When CAT stops, both displays are blanked. When it starts, nothing changes here
                // and the next status update fills the digits.
                base.Invoke(new EventHandler(delegate
                {
                    if (!isRunning)
                    {
                        this.vfoA.Value = "--------";
                        this.vfoB.Value = string.Empty;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The digit index sets the step as 0.001 × 10^element, so element 0 gives 0.001 and
        /// element 3 gives 1. A left click adds one step and a right click subtracts one. The wheel
        /// adds Delta/120 steps using integer division, so a Delta of 240 gives 2 steps and -120
        /// gives -1.
        /// </summary>
        private void SegmentClickEvent(object sender, int element, MouseEventArgs e)
        {
            try
            {
                if (!ProgramStorage.CATRunning)
                    return;

                // Each case adds at most one entry to this dictionary.
                var frequency = new Dictionary<VFOEnum, decimal>();

                // The sender is matched by the Name set in InitializeComponent.
                switch (((ucSevenSegmentArray)sender).Name)
                {
                    case "vfoA":
                        if (_VFO_A == decimal.Zero)
                            return;
                        if (e.Button == MouseButtons.Left)
                        {
                            // The step is computed in double and then cast to decimal. For
                            // example, element 2 gives 0.001 × 100 = 0.1.
                            decimal front = (decimal)(0.001 * Math.Pow(10, element));
                            frequency.Add(VFOEnum.A, _VFO_A + front);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            decimal front = (decimal)(0.001 * Math.Pow(10, element));
                            frequency.Add(VFOEnum.A, _VFO_A - front);
                        }
                        else if(e.Delta != 0)
                        {
                            // A wheel Delta below 120 in magnitude divides to 0, so the unchanged
                            // frequency is sent.
                            decimal front = (decimal)(0.001 * Math.Pow(10, element)) * (e.Delta / 120);
                            frequency.Add(VFOEnum.A, _VFO_A + front);
                        }
                        else
                            return;
                    break;
                    case "vfoB":
                        if (_VFO_B == decimal.Zero)
                            return;
                        if (e.Button == MouseButtons.Left)
                        {
                            decimal front = (decimal)(0.001 * Math.Pow(10, element));
                            frequency.Add(VFOEnum.B, _VFO_B + front);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            decimal front = (decimal)(0.001 * Math.Pow(10, element));
                            frequency.Add(VFOEnum.B, _VFO_B - front);
                        }
                        else if (e.Delta != 0)
                        {
                            decimal front = (decimal)(0.001 * Math.Pow(10, element)) * (e.Delta / 120);
                            frequency.Add(VFOEnum.B, _VFO_B + front);
                        }
                        else
                            return;
                        break;
                }

                CatManagementHub.SetFrequency(frequency);
                
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        
        

        /// <summary>
        /// lblTX_B and lblTX_A sit left of vfoA, with texts RX and TX, and light for VFO A. lblA
        /// and lblB sit right of vfoB and light for VFO B. Green marks the receive VFO and red
        /// marks the transmit VFO, each only while that VFO is active.
        /// </summary>
        private void UpdateCATInformation(CatStatus _cat)
        {
            try
            {
                lblTX_B.BackColor = (_cat.VfoList.RX == VFOEnum.A && _cat.ActiveVFO.Contains(VFOEnum.A)) ? Color.LawnGreen : Color.FromArgb(64, 64, 64);
                lblTX_A.BackColor = (_cat.VfoList.TX == VFOEnum.A && _cat.ActiveVFO.Contains(VFOEnum.A)) ? Color.Red : Color.FromArgb(64, 64, 64);

                lblA.BackColor = (_cat.VfoList.RX == VFOEnum.B && _cat.ActiveVFO.Contains(VFOEnum.B)) ? Color.LawnGreen : Color.FromArgb(64, 64, 64);
                lblB.BackColor = (_cat.VfoList.TX == VFOEnum.B && _cat.ActiveVFO.Contains(VFOEnum.B)) ? Color.Red : Color.FromArgb(64, 64, 64);

                // VFO A digits are shown only while the status is also Alive. The VFO B branch
                // below checks only ActiveVFO.
                if (_cat.ActiveVFO.Contains(VFOEnum.A) && _cat.Alive)
                {
                    _VFO_A = _cat.VfoList[VFOEnum.A].DisplayFrequency;
                    // ArrayCount is set to the integer digit count plus 4, and only when it
                    // differs. For example, 14.074 has 2 integer digits, so the array needs 6
                    // cells, and the value is written as "14.07400".
                    int intLength = Math.Truncate(_VFO_A).ToString().Length;
                    if (intLength + 1 != vfoA.ArrayCount - 3)
                        vfoA.ArrayCount = intLength + 4;
                    // The comma is replaced so that cultures using a decimal comma still produce
                    // the dot form written to Value.
                    vfoA.Value = _VFO_A.ToString("F5").Replace(',', '.');
                }
                else if (_cat.VfoList.RX == VFOEnum.A || _cat.VfoList.TX == VFOEnum.A)
                {
                    vfoA.Value = "--------";
                }
                else
                {
                    vfoA.Value = string.Empty;
                }

                if (_cat.ActiveVFO.Contains(VFOEnum.B))
                {
                    _VFO_B = _cat.VfoList[VFOEnum.B].DisplayFrequency;
                    int intLength = Math.Truncate(_VFO_B).ToString().Length;

                    if (intLength + 1 != vfoB.ArrayCount - 3)
                        vfoB.ArrayCount = intLength + 4;
                    vfoB.Value = _VFO_B.ToString("F5").Replace(',', '.');
                }
                else if (_cat.VfoList.RX == VFOEnum.B || _cat.VfoList.TX == VFOEnum.B)
                {
                    vfoB.Value = "--------";
                }
                else
                {
                    vfoB.Value = string.Empty;
                }


                // Both flags follow the latest status directly.
                lblSplit.Visible = _cat.Split;
                lblTX.Visible = _cat.OnAir;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// components owns the ToolTip, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblA = new Label();
            lblB = new Label();
            lblTX_B = new Label();
            lblTX_A = new Label();
            vfoA = new ucSevenSegmentArray();
            vfoB = new ucSevenSegmentArray();
            lblTX = new Label();
            lblSplit = new Label();
            tltpUcTinyCat = new ToolTip(components);
            SuspendLayout();
            // 
            // lblA
            // 
            this.lblA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblA.Location = new System.Drawing.Point(448, 3);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(26, 15);
            this.lblA.TabIndex = 6;
            this.lblA.Text = "RX";
            // 
            // lblB
            // 
            this.lblB.AutoSize = true;
            this.lblB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblB.Location = new System.Drawing.Point(448, 19);
            this.lblB.Name = "lblB";
            this.lblB.Size = new System.Drawing.Size(22, 14);
            this.lblB.TabIndex = 5;
            this.lblB.Text = "TX";
            // 
            // lblTX_B
            // 
            this.lblTX_B.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblTX_B.Location = new System.Drawing.Point(5, 3);
            this.lblTX_B.Name = "lblTX_B";
            this.lblTX_B.Size = new System.Drawing.Size(26, 15);
            this.lblTX_B.TabIndex = 4;
            this.lblTX_B.Text = "RX";
            // 
            // lblTX_A
            // 
            this.lblTX_A.AutoSize = true;
            this.lblTX_A.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblTX_A.Location = new System.Drawing.Point(5, 19);
            this.lblTX_A.Name = "lblTX_A";
            this.lblTX_A.Size = new System.Drawing.Size(22, 14);
            this.lblTX_A.TabIndex = 3;
            this.lblTX_A.Text = "TX";
            // 
            // vfoA
            // 
            this.vfoA.ArrayCount = 9;
            this.vfoA.BackColor = Color.Transparent;
            this.vfoA.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.vfoA.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.vfoA.ColorLight = System.Drawing.Color.Orange;
            this.vfoA.ColorLightDecimal = System.Drawing.Color.LightGray;
            this.vfoA.DecimalPlaces = 3;
            this.vfoA.DecimalShow = true;
            this.vfoA.ElementPadding = new System.Windows.Forms.Padding(4);
            this.vfoA.ElementWidth = 10;
            this.vfoA.Font = new Font("Digital Display", 9F);
            this.vfoA.ItalicFactor = 0F;
            this.vfoA.Location = new System.Drawing.Point(36, 3);
            this.vfoA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.vfoA.Name = "vfoA";
            this.vfoA.Size = new System.Drawing.Size(199, 31);
            this.vfoA.TabIndex = 5;
            this.vfoA.TabStop = false;
            this.vfoA.Value = null;
            // 
            // vfoB
            // 
            this.vfoB.ArrayCount = 9;
            this.vfoB.BackColor = Color.Transparent;
            this.vfoB.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.vfoB.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.vfoB.ColorLight = System.Drawing.Color.Orange;
            this.vfoB.ColorLightDecimal = System.Drawing.Color.LightGray;
            this.vfoB.DecimalPlaces = 3;
            this.vfoB.DecimalShow = true;
            this.vfoB.ElementPadding = new System.Windows.Forms.Padding(4);
            this.vfoB.ElementWidth = 10;
            this.vfoB.Font = new Font("Digital Display", 9F);
            this.vfoB.ItalicFactor = 0F;
            this.vfoB.Location = new System.Drawing.Point(243, 3);
            this.vfoB.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.vfoB.Name = "vfoB";
            this.vfoB.Size = new System.Drawing.Size(199, 31);
            this.vfoB.TabIndex = 6;
            this.vfoB.TabStop = false;
            this.vfoB.Value = null;
            // 
            // lblTX
            // 
            this.lblTX.AutoSize = true;
            this.lblTX.BackColor = System.Drawing.Color.DarkRed;
            this.lblTX.ForeColor = System.Drawing.Color.White;
            this.lblTX.Location = new System.Drawing.Point(478, 19);
            this.lblTX.Name = "lblTX";
            this.lblTX.Size = new System.Drawing.Size(46, 14);
            this.lblTX.TabIndex = 9;
            this.lblTX.Text = "ON AIR";
            this.lblTX.Visible = false;
            // 
            // lblSplit
            // 
            this.lblSplit.AutoSize = true;
            this.lblSplit.BackColor = System.Drawing.Color.DarkRed;
            this.lblSplit.ForeColor = System.Drawing.Color.White;
            this.lblSplit.Location = new System.Drawing.Point(478, 3);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(39, 14);
            this.lblSplit.TabIndex = 8;
            this.lblSplit.Text = "SPLIT";
            this.lblSplit.Visible = false;
            // 
            // ucTinyCAT
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            Controls.Add(this.lblA);
            Controls.Add(lblTX);
            Controls.Add(lblSplit);
            Controls.Add(this.lblB);
            Controls.Add(this.vfoB);
            Controls.Add(this.lblTX_B);
            Controls.Add(this.vfoA);
            Controls.Add(this.lblTX_A);
            this.Cursor = Cursors.Hand;
            Name = "ucTinyCAT";
            Size = new System.Drawing.Size(537, 39);
            Load += new System.EventHandler(this.ucTinyCAT_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public override ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                // The base site is assigned before DesignTimeGuard.ThrowIfDesignMode is called
                // with the same value.
                base.Site = value;
                DesignTimeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
