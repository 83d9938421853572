namespace NORDABEX.Controls.Statistics
{
    using System;

    using BE.Stats;

    using Common;

    using Logger;

    using Storage;

    /// <summary>
    /// This Control display div band and mod info
    /// </summary>
    //// ReSharper disable once RedundantNameQualifier
    public class UCDxccStatistic : NORDABEXControlBase
    {
        private static string GetLocalValue(int key) => key.ToString(); // the hidden-string lookup: the key's number as text
        private const string LibId = "NORDABEX.Controls"; // the log source its handlers name
        /// <summary>
        /// Information detail, localization
        /// </summary>
        private ShortStatistics localStatList;

        /// <summary>
        /// Information detail about this callsign
        /// </summary>
        private ShortStatistics callsignStatList;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Public Properties

        /// <summary>
        /// Gets or sets the forecolor of the labels.
        /// </summary>
        /// <value>
        /// The color of the label fore.
        /// </value>
        public System.Drawing.Color LabelForeColor
        {
            get
            {
                return this.lblDXCC.ForeColor;
            }

            set
            {
                foreach (System.Windows.Forms.Control c in this.Controls)
                {
                    if (c.GetType() == typeof(System.Windows.Forms.Label))
                    {
                        ((System.Windows.Forms.Label)c).ForeColor = value;
                    }
                }

                this.ForeColor = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears all values.
        /// </summary>
        public void Clear()
        {
            try
            {
                this.toolTip1.SetToolTip(this.lblDXCC, string.Empty);

                this.lblDXCC.Text = GetLocalValue(-1104029299);
                this.localStatList = null;
                this.callsignStatList = null;
                this.pbxStatistic.Refresh();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, GetType().Name + ".Clear()", LibId, 72);
            }
        }

        /// <summary>
        /// Handles the Paint event of the pbxStatistic control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.
        /// </param>
        private void PbxStatisticPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                this.pbxStatistic.SuspendLayout();

                int x, y;
                System.Collections.Generic.List<string> bands = this.GetBandsList();

                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>> present = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>>();
                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>> confirm = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>>();
                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>> callPresent = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>>();
                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>> callConfirm = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>>();

                if (this.localStatList != null)
                {
                    foreach (ShortStatistic ss in this.localStatList)
                    {
                        if (ss.Phone == ShortStatusEnum.Confirm)
                        {
                            confirm.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 0));
                        }
                        else if (ss.Phone == ShortStatusEnum.AtLocation)
                        {
                            present.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 0));
                        }

                        if (ss.CW == ShortStatusEnum.Confirm)
                        {
                            confirm.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 1));
                        }
                        else if (ss.CW == ShortStatusEnum.AtLocation)
                        {
                            present.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 1));
                        }

                        if (ss.DIGITAL == ShortStatusEnum.Confirm)
                        {
                            confirm.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 2));
                        }
                        else if (ss.DIGITAL == ShortStatusEnum.AtLocation)
                        {
                            present.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 2));
                        }
                    }
                }

                if (this.callsignStatList != null)
                {
                    foreach (ShortStatistic ss in this.callsignStatList)
                    {
                        if (ss.Phone == ShortStatusEnum.AtLocation)
                        {
                            callPresent.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 0));
                        }
                        else if (ss.Phone == ShortStatusEnum.Confirm)
                        {
                            callConfirm.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 0));
                        }

                        if (ss.CW == ShortStatusEnum.AtLocation)
                        {
                            callPresent.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 1));
                        }
                        else if (ss.CW == ShortStatusEnum.Confirm)
                        {
                            callConfirm.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 1));
                        }

                        if (ss.DIGITAL == ShortStatusEnum.AtLocation)
                        {
                            callPresent.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 2));
                        }
                        else if (ss.DIGITAL == ShortStatusEnum.Confirm)
                        {
                            callConfirm.Add(new System.Collections.Generic.KeyValuePair<int, int>(bands.IndexOf(ss.Band), 2));
                        }
                    }
                }

                System.Drawing.Graphics g = e.Graphics;

                for (x = 0; x <= 13; x++)
                {
                    for (y = 0; y <= 2; y++)
                    {
                        if (callConfirm.Contains(new System.Collections.Generic.KeyValuePair<int, int>(x, y)))
                        {
                            g.FillRectangle(System.Drawing.Brushes.Blue, x * 18, y * 18, 16, 16);
                        }
                        else if (callPresent.Contains(new System.Collections.Generic.KeyValuePair<int, int>(x, y)))
                        {
                            g.FillRectangle(System.Drawing.Brushes.Cyan, x * 18, y * 18, 16, 16);
                        }
                        else if (confirm.Contains(new System.Collections.Generic.KeyValuePair<int, int>(x, y)))
                        {
                            g.FillRectangle(System.Drawing.Brushes.Green, x * 18, y * 18, 16, 16);
                        }
                        else if (present.Contains(new System.Collections.Generic.KeyValuePair<int, int>(x, y)))
                        {
                            g.FillRectangle(System.Drawing.Brushes.Orange, x * 18, y * 18, 16, 16);
                        }
                        else
                        {
                            g.FillRectangle(System.Drawing.Brushes.LightGray, x * 18, y * 18, 16, 16);
                        }

                        g.DrawRectangle(System.Drawing.Pens.Black, x * 18, y * 18, 16, 16);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, this.GetType().Name + "->LocalStatisticsPainting(BE.Statistics.ShortStatistic)", LibId, 192);
            }
            finally
            {
                this.pbxStatistic.ResumeLayout();
            }
        }

        /// <summary>
        /// Sets the value.
        /// </summary>
        public void SetValue(int dxcc, NORDABEX.BE.Stats.CountryStatistics localStatistics = null, NORDABEX.BE.Stats.CountryStatistic callsignStatistic = null)
        {
            if(dxcc == 0)
            {
                return;
            }

            try
            {
                this.SuspendLayout();
                this.Clear();
                if (dxcc > 0)
                {
                    this.lblDXCC.Text = dxcc.ToString();

                    System.Collections.Generic.List<ConfirmationTypeEnum> typeList = new System.Collections.Generic.List<ConfirmationTypeEnum>() { ConfirmationTypeEnum.Undefined };
                    if (ProgramStorage.RunningConfig?.ConfirmationView.Count > 0)
                    {
                        typeList = ProgramStorage.RunningConfig.ConfirmationView;
                    }

                    // Sets the Tooltip
                    System.String toolTipText = String.Empty;
                    foreach(ConfirmationTypeEnum cc in typeList)
                    {
                       if(!string.IsNullOrWhiteSpace(toolTipText))
                       {
                            toolTipText += GetLocalValue(-1104020517);
                       }

                        toolTipText += cc;
                    }

                    // set my localstatistic
                    if (localStatistics == null)
                    {
                        this.localStatList = ProgramStorage.CountryStats[dxcc].CountryStat.GetShortStatistics(string.Empty, dxcc, this.GetBandsList(), typeList);
                    }
                    else
                    {
                        this.localStatList = localStatistics[dxcc]?.CountryStat.GetShortStatistics(string.Empty, dxcc, this.GetBandsList(), typeList);
                    }

                    // set the contacted localstatistic
                    if (callsignStatistic != null)
                    {
                        this.callsignStatList = callsignStatistic.GetShortStatistics(this.GetBandsList(), typeList);
                    }

                    this.toolTip1.SetToolTip(this.lblDXCC, toolTipText);
                    this.pbxStatistic.Refresh();
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, GetType().Name + ".SetValue(BE.Statistics.ShortStatistic)", LibId, 266);
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Gets the list of all Bands.
        /// </summary>
        /// <returns>
        /// The <see cref="System.Collections.Generic.List{T}"/>.
        /// </returns>
        private System.Collections.Generic.List<string> GetBandsList()
        {
            return new System.Collections.Generic.List<string>()
            {
                GetLocalValue(-1104060435),
                GetLocalValue(-1104060432),
                GetLocalValue(-1104060422),
                GetLocalValue(-1104060468),
                GetLocalValue(-1104060458),
                GetLocalValue(-1104060456),
                GetLocalValue(-1104060510),
                GetLocalValue(-1104060492),
                GetLocalValue(-1104060482),
                GetLocalValue(-1104060544),
                GetLocalValue(-1104060534),
                GetLocalValue(-1104060525),
                GetLocalValue(-1104060828),
                GetLocalValue(-1104060819)
            };
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDxccStatistic));
            this.lblBandSUM160m = new System.Windows.Forms.Label();
            this.lblBandSUM2m = new System.Windows.Forms.Label();
            this.lblBand80m = new System.Windows.Forms.Label();
            this.lblBand40m = new System.Windows.Forms.Label();
            this.lblBand20m = new System.Windows.Forms.Label();
            this.lblBand15m = new System.Windows.Forms.Label();
            this.lblBandSUM10m = new System.Windows.Forms.Label();
            this.lblBandSUM12m = new System.Windows.Forms.Label();
            this.lblBandSUM160 = new System.Windows.Forms.Label();
            this.lblBand17m = new System.Windows.Forms.Label();
            this.lblBand160m = new System.Windows.Forms.Label();
            this.lblBand10m = new System.Windows.Forms.Label();
            this.lblBand30m = new System.Windows.Forms.Label();
            this.lblBand12m = new System.Windows.Forms.Label();
            this.lblBand6m = new System.Windows.Forms.Label();
            this.lblBandSUM6m = new System.Windows.Forms.Label();
            this.lblDXCC = new System.Windows.Forms.Label();
            this.lblBandSUM0_13m = new System.Windows.Forms.Label();
            this.pbxStatistic = new System.Windows.Forms.PictureBox();
            this.uchint1 = new NORDABEX.Controls.UCHint();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbxStatistic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchint1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBandSUM160m
            // 
            this.lblBandSUM160m.AutoSize = true;
            this.lblBandSUM160m.Location = new System.Drawing.Point(285, 3);
            this.lblBandSUM160m.Name = "lblBandSUM160m";
            this.lblBandSUM160m.Size = new System.Drawing.Size(15, 14);
            this.lblBandSUM160m.TabIndex = 96;
            this.lblBandSUM160m.Text = "N";
            // 
            // lblBandSUM2m
            // 
            this.lblBandSUM2m.AutoSize = true;
            this.lblBandSUM2m.Location = new System.Drawing.Point(267, 3);
            this.lblBandSUM2m.Name = "lblBandSUM2m";
            this.lblBandSUM2m.Size = new System.Drawing.Size(15, 14);
            this.lblBandSUM2m.TabIndex = 94;
            this.lblBandSUM2m.Text = "M";
            // 
            // lblBand80m
            // 
            this.lblBand80m.AutoSize = true;
            this.lblBand80m.Location = new System.Drawing.Point(-1, 58);
            this.lblBand80m.Name = "lblBand80m";
            this.lblBand80m.Size = new System.Drawing.Size(27, 14);
            this.lblBand80m.TabIndex = 81;
            this.lblBand80m.Text = "80 M";
            // 
            // lblBand40m
            // 
            this.lblBand40m.AutoSize = true;
            this.lblBand40m.Location = new System.Drawing.Point(-1, 39);
            this.lblBand40m.Name = "lblBand40m";
            this.lblBand40m.Size = new System.Drawing.Size(26, 14);
            this.lblBand40m.TabIndex = 80;
            this.lblBand40m.Text = "40 M";
            // 
            // lblBand20m
            // 
            this.lblBand20m.AutoSize = true;
            this.lblBand20m.Location = new System.Drawing.Point(1, 20);
            this.lblBand20m.Name = "lblBand20m";
            this.lblBand20m.Size = new System.Drawing.Size(22, 14);
            this.lblBand20m.TabIndex = 79;
            this.lblBand20m.Text = "20 M";
            // 
            // lblBand15m
            // 
            this.lblBand15m.AutoSize = true;
            this.lblBand15m.Location = new System.Drawing.Point(249, 3);
            this.lblBand15m.Name = "lblBand15m";
            this.lblBand15m.Size = new System.Drawing.Size(14, 14);
            this.lblBand15m.TabIndex = 78;
            this.lblBand15m.Text = "S";
            // 
            // lblBandSUM10m
            // 
            this.lblBandSUM10m.AutoSize = true;
            this.lblBandSUM10m.Location = new System.Drawing.Point(233, 3);
            this.lblBandSUM10m.Name = "lblBandSUM10m";
            this.lblBandSUM10m.Size = new System.Drawing.Size(14, 14);
            this.lblBandSUM10m.TabIndex = 77;
            this.lblBandSUM10m.Text = "H";
            // 
            // lblBandSUM12m
            // 
            this.lblBandSUM12m.AutoSize = true;
            this.lblBandSUM12m.Location = new System.Drawing.Point(43, 3);
            this.lblBandSUM12m.Name = "lblBandSUM12m";
            this.lblBandSUM12m.Size = new System.Drawing.Size(28, 14);
            this.lblBandSUM12m.TabIndex = 76;
            this.lblBandSUM12m.Text = "12 m";
            // 
            // lblBandSUM160
            // 
            this.lblBandSUM160.AutoSize = true;
            this.lblBandSUM160.Location = new System.Drawing.Point(67, 3);
            this.lblBandSUM160.Name = "lblBandSUM160";
            this.lblBandSUM160.Size = new System.Drawing.Size(21, 14);
            this.lblBandSUM160.TabIndex = 75;
            this.lblBandSUM160.Text = "160";
            // 
            // lblBand17m
            // 
            this.lblBand17m.AutoSize = true;
            this.lblBand17m.Location = new System.Drawing.Point(103, 3);
            this.lblBand17m.Name = "lblBand17m";
            this.lblBand17m.Size = new System.Drawing.Size(21, 14);
            this.lblBand17m.TabIndex = 74;
            this.lblBand17m.Text = "17 m";
            // 
            // lblBand160m
            // 
            this.lblBand160m.AutoSize = true;
            this.lblBand160m.Location = new System.Drawing.Point(122, 3);
            this.lblBand160m.Name = "lblBand160m";
            this.lblBand160m.Size = new System.Drawing.Size(21, 14);
            this.lblBand160m.TabIndex = 73;
            this.lblBand160m.Text = "160 m";
            // 
            // lblBand10m
            // 
            this.lblBand10m.AutoSize = true;
            this.lblBand10m.Location = new System.Drawing.Point(139, 3);
            this.lblBand10m.Name = "lblBand10m";
            this.lblBand10m.Size = new System.Drawing.Size(21, 14);
            this.lblBand10m.TabIndex = 72;
            this.lblBand10m.Text = "10 m";
            // 
            // lblBand30m
            // 
            this.lblBand30m.AutoSize = true;
            this.lblBand30m.Location = new System.Drawing.Point(157, 3);
            this.lblBand30m.Name = "lblBand30m";
            this.lblBand30m.Size = new System.Drawing.Size(21, 14);
            this.lblBand30m.TabIndex = 71;
            this.lblBand30m.Text = "30 m";
            // 
            // lblBand12m
            // 
            this.lblBand12m.AutoSize = true;
            this.lblBand12m.Location = new System.Drawing.Point(174, 3);
            this.lblBand12m.Name = "lblBand12m";
            this.lblBand12m.Size = new System.Drawing.Size(21, 14);
            this.lblBand12m.TabIndex = 70;
            this.lblBand12m.Text = "12 m";
            // 
            // lblBand6m
            // 
            this.lblBand6m.AutoSize = true;
            this.lblBand6m.Location = new System.Drawing.Point(194, 3);
            this.lblBand6m.Name = "lblBand6m";
            this.lblBand6m.Size = new System.Drawing.Size(21, 14);
            this.lblBand6m.TabIndex = 69;
            this.lblBand6m.Text = "6 m";
            // 
            // lblBandSUM6m
            // 
            this.lblBandSUM6m.AutoSize = true;
            this.lblBandSUM6m.Location = new System.Drawing.Point(211, 3);
            this.lblBandSUM6m.Name = "lblBandSUM6m";
            this.lblBandSUM6m.Size = new System.Drawing.Size(21, 14);
            this.lblBandSUM6m.TabIndex = 68;
            this.lblBandSUM6m.Text = "6 m";
            // 
            // lblDXCC
            // 
            this.lblDXCC.AutoSize = true;
            this.lblDXCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDXCC.Location = new System.Drawing.Point(3, 3);
            this.lblDXCC.Name = "lblDXCC";
            this.lblDXCC.Size = new System.Drawing.Size(12, 14);
            this.lblDXCC.TabIndex = 123;
            this.lblDXCC.Text = "J";
            // 
            // lblBandSUM0_13m
            // 
            this.lblBandSUM0_13m.AutoSize = true;
            this.lblBandSUM0_13m.Location = new System.Drawing.Point(85, 3);
            this.lblBandSUM0_13m.Name = "lblBandSUM0_13m";
            this.lblBandSUM0_13m.Size = new System.Drawing.Size(21, 14);
            this.lblBandSUM0_13m.TabIndex = 124;
            this.lblBandSUM0_13m.Text = "0.13 m";
            // 
            // pbxStatistic
            // 
            this.pbxStatistic.Location = new System.Drawing.Point(48, 20);
            this.pbxStatistic.Name = "pbxStatistic";
            this.pbxStatistic.Size = new System.Drawing.Size(252, 54);
            this.pbxStatistic.TabIndex = 125;
            this.pbxStatistic.TabStop = false;
            this.pbxStatistic.Paint += new System.Windows.Forms.PaintEventHandler(this.PbxStatisticPaint);
            // 
            // uchint1
            // 
            this.uchint1.Image = ((System.Drawing.Image)(resources.GetObject(GetLocalValue(-1104031545))));
            this.uchint1.Location = new System.Drawing.Point(30, 22);
            this.uchint1.MessageHint = string.Empty;
            this.uchint1.MessagePopup = GetLocalValue(-1104060679);
            this.uchint1.Name = "uchint1";
            this.uchint1.Size = new System.Drawing.Size(12, 12);
            this.uchint1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.uchint1.TabIndex = 126;
            this.uchint1.TabStop = false;
            // 
            // UCDxccStatistic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uchint1);
            this.Controls.Add(this.pbxStatistic);
            this.Controls.Add(this.lblBandSUM6m);
            this.Controls.Add(this.lblBand6m);
            this.Controls.Add(this.lblBand12m);
            this.Controls.Add(this.lblBand30m);
            this.Controls.Add(this.lblBand10m);
            this.Controls.Add(this.lblBand160m);
            this.Controls.Add(this.lblBand17m);
            this.Controls.Add(this.lblBandSUM160);
            this.Controls.Add(this.lblBandSUM0_13m);
            this.Controls.Add(this.lblDXCC);
            this.Controls.Add(this.lblBandSUM160m);
            this.Controls.Add(this.lblBandSUM2m);
            this.Controls.Add(this.lblBand80m);
            this.Controls.Add(this.lblBand40m);
            this.Controls.Add(this.lblBand20m);
            this.Controls.Add(this.lblBand15m);
            this.Controls.Add(this.lblBandSUM10m);
            this.Controls.Add(this.lblBandSUM12m);
            this.MaximumSize = new System.Drawing.Size(300, 74);
            this.MinimumSize = new System.Drawing.Size(300, 74);
            this.Name = "UCDxccStatistic";
            this.Size = new System.Drawing.Size(300, 74);
            this.Load += new System.EventHandler(this.UCDxccStatistic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxStatistic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchint1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblBandSUM160m;

        private System.Windows.Forms.Label lblBandSUM2m;

        private System.Windows.Forms.Label lblBand80m;

        private System.Windows.Forms.Label lblBand40m;

        private System.Windows.Forms.Label lblBand20m;

        private System.Windows.Forms.Label lblBand15m;

        private System.Windows.Forms.Label lblBandSUM10m;

        private System.Windows.Forms.Label lblBandSUM12m;

        private System.Windows.Forms.Label lblBandSUM160;

        private System.Windows.Forms.Label lblBand17m;

        private System.Windows.Forms.Label lblBand160m;

        private System.Windows.Forms.Label lblBand10m;

        private System.Windows.Forms.Label lblBand30m;

        private System.Windows.Forms.Label lblBand12m;

        private System.Windows.Forms.Label lblBand6m;

        private System.Windows.Forms.Label lblBandSUM6m;

        private System.Windows.Forms.Label lblDXCC;

        private System.Windows.Forms.Label lblBandSUM0_13m;

        private System.Windows.Forms.PictureBox pbxStatistic;

        private UCHint uchint1;

        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Initializes a new instance of the <see cref="UCDxccStatistic"/> class.
        /// </summary>
        public UCDxccStatistic()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Ucs the DXCC statistic load.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void UCDxccStatistic_Load(object sender, EventArgs e)
        {
        }
    }
}
