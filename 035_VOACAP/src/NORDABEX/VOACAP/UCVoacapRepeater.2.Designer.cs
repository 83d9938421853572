namespace NORDABEX.VOACAP
{
    partial class UCVoacapRepeater
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.tcCustom = new System.Windows.Forms.TabControl();
            this.tpPrediction = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBand = new System.Windows.Forms.Label();
            this.cboVoacapBand = new System.Windows.Forms.ComboBox();
            this.tcCharts = new System.Windows.Forms.TabControl();
            this.tpFreq = new System.Windows.Forms.TabPage();
            this.chartVoacapFreq = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tpRel = new System.Windows.Forms.TabPage();
            this.chartVoacapRel = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tpNoise = new System.Windows.Forms.TabPage();
            this.chartVoacapNoise = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblNotSync = new System.Windows.Forms.Label();
            this.lblCircuit = new System.Windows.Forms.Label();
            this.lblOffline = new System.Windows.Forms.Label();
            this.tpMessages = new System.Windows.Forms.TabPage();
            this.advancedListboxVoacapMsg = new NORDABEX.Controls.UCAdvancedListbox();
            this.lblSource = new System.Windows.Forms.Label();
            this.cboVoacapSource = new System.Windows.Forms.ComboBox();
            this.tcCustom.SuspendLayout();
            this.tpPrediction.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tcCharts.SuspendLayout();
            this.tpFreq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartVoacapFreq)).BeginInit();
            this.tpRel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartVoacapRel)).BeginInit();
            this.tpNoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartVoacapNoise)).BeginInit();
            this.tpMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcCustom
            // 
            this.tcCustom.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tcCustom.Controls.Add(this.tpPrediction);
            this.tcCustom.Controls.Add(this.tpMessages);
            this.tcCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCustom.HotTrack = true;
            this.tcCustom.Location = new System.Drawing.Point(0, 0);
            this.tcCustom.Name = "tcCustom";
            this.tcCustom.SelectedIndex = 0;
            this.tcCustom.Size = new System.Drawing.Size(515, 243);
            this.tcCustom.TabIndex = 0;
            // 
            // tpPrediction
            // 
            this.tpPrediction.Controls.Add(this.tableLayoutPanel1);
            this.tpPrediction.Location = new System.Drawing.Point(4, 26);
            this.tpPrediction.Name = "tpPrediction";
            this.tpPrediction.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrediction.Size = new System.Drawing.Size(507, 213);
            this.tpPrediction.TabIndex = 0;
            this.tpPrediction.Text = "Prediction";
            this.tpPrediction.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblBand, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcCharts, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNotSync, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCircuit, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOffline, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboVoacapBand, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSource, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboVoacapSource, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(501, 207);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblBand
            // 
            this.lblBand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBand.AutoSize = true;
            this.lblBand.Location = new System.Drawing.Point(3, 7);
            this.lblBand.Name = "lblBand";
            this.lblBand.Size = new System.Drawing.Size(72, 14);
            this.lblBand.TabIndex = 0;
            this.lblBand.Text = "Band";
            // 
            // cboVoacapBand
            // 
            this.cboVoacapBand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboVoacapBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoacapBand.FormattingEnabled = true;
            this.cboVoacapBand.Items.AddRange(new object[] {
            "160m",
            "80m",
            "60m",
            "40m",
            "30m",
            "20m",
            "17m",
            "15m",
            "12m",
            "10m"});
            this.cboVoacapBand.Location = new System.Drawing.Point(81, 3);
            this.cboVoacapBand.Name = "cboVoacapBand";
            this.cboVoacapBand.Size = new System.Drawing.Size(88, 22);
            this.cboVoacapBand.TabIndex = 1;
            // 
            // tcCharts
            // 
            this.tcCharts.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tableLayoutPanel1.SetColumnSpan(this.tcCharts, 7);
            this.tcCharts.Controls.Add(this.tpFreq);
            this.tcCharts.Controls.Add(this.tpRel);
            this.tcCharts.Controls.Add(this.tpNoise);
            this.tcCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCharts.HotTrack = true;
            this.tcCharts.Location = new System.Drawing.Point(3, 31);
            this.tcCharts.Name = "tcCharts";
            this.tcCharts.SelectedIndex = 0;
            this.tcCharts.Size = new System.Drawing.Size(495, 173);
            this.tcCharts.TabIndex = 2;
            // 
            // tpFreq
            // 
            this.tpFreq.Controls.Add(this.chartVoacapFreq);
            this.tpFreq.Location = new System.Drawing.Point(4, 26);
            this.tpFreq.Name = "tpFreq";
            this.tpFreq.Padding = new System.Windows.Forms.Padding(3);
            this.tpFreq.Size = new System.Drawing.Size(487, 143);
            this.tpFreq.TabIndex = 0;
            this.tpFreq.Text = "SNR";
            this.tpFreq.UseVisualStyleBackColor = true;
            // 
            // chartVoacapFreq
            // 
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.Title = "dB";
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.Name = "ChartArea1";
            this.chartVoacapFreq.ChartAreas.Add(chartArea1);
            this.chartVoacapFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chartVoacapFreq.Legends.Add(legend1);
            this.chartVoacapFreq.Location = new System.Drawing.Point(3, 3);
            this.chartVoacapFreq.Name = "chartVoacapFreq";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineRange;
            series1.LabelToolTip = "range";
            series1.Legend = "Legend1";
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "range";
            series1.ShadowOffset = 3;
            series1.ToolTip = "#VALY2 - #VALY";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series1.YValuesPerPoint = 2;
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.IsValueShownAsLabel = true;
            series2.Legend = "Legend1";
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Name = "snrxx";
            series2.ToolTip = "#VALX: #VALY";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.IsValueShownAsLabel = true;
            series3.Legend = "Legend1";
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = "snr";
            series3.ShadowOffset = 1;
            series3.ToolTip = "#VALX: #VALY";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartVoacapFreq.Series.Add(series1);
            this.chartVoacapFreq.Series.Add(series2);
            this.chartVoacapFreq.Series.Add(series3);
            this.chartVoacapFreq.Size = new System.Drawing.Size(481, 137);
            this.chartVoacapFreq.TabIndex = 2;
            this.chartVoacapFreq.Text = "chart1";
            title1.Name = "Title1";
            this.chartVoacapFreq.Titles.Add(title1);
            // 
            // tpRel
            // 
            this.tpRel.Controls.Add(this.chartVoacapRel);
            this.tpRel.Location = new System.Drawing.Point(4, 26);
            this.tpRel.Name = "tpRel";
            this.tpRel.Padding = new System.Windows.Forms.Padding(3);
            this.tpRel.Size = new System.Drawing.Size(487, 145);
            this.tpRel.TabIndex = 1;
            this.tpRel.Text = "Reliability";
            this.tpRel.UseVisualStyleBackColor = true;
            // 
            // chartVoacapRel
            // 
            chartArea2.AxisX.Interval = 1D;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.Maximum = 100D;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.Title = "%";
            chartArea2.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY2.Title = "%";
            chartArea2.Name = "ChartArea1";
            this.chartVoacapRel.ChartAreas.Add(chartArea2);
            this.chartVoacapRel.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Name = "Legend1";
            this.chartVoacapRel.Legends.Add(legend2);
            this.chartVoacapRel.Location = new System.Drawing.Point(3, 3);
            this.chartVoacapRel.Name = "chartVoacapRel";
            this.chartVoacapRel.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
            series4.Legend = "Legend1";
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series4.Name = "rel";
            series4.ShadowOffset = 1;
            series4.ToolTip = "#VALX: #VALY%";
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartVoacapRel.Series.Add(series4);
            this.chartVoacapRel.Size = new System.Drawing.Size(481, 139);
            this.chartVoacapRel.TabIndex = 3;
            this.chartVoacapRel.Text = "chart1";
            title2.Name = "Title1";
            this.chartVoacapRel.Titles.Add(title2);
            // 
            // tpNoise
            // 
            this.tpNoise.Controls.Add(this.chartVoacapNoise);
            this.tpNoise.Location = new System.Drawing.Point(4, 26);
            this.tpNoise.Name = "tpNoise";
            this.tpNoise.Size = new System.Drawing.Size(487, 145);
            this.tpNoise.TabIndex = 2;
            this.tpNoise.Text = "sdbw";
            this.tpNoise.UseVisualStyleBackColor = true;
            // 
            // chartVoacapNoise
            // 
            chartArea3.AxisX.Interval = 1D;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.Title = "dBW";
            chartArea3.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.Name = "ChartArea1";
            this.chartVoacapNoise.ChartAreas.Add(chartArea3);
            this.chartVoacapNoise.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.Name = "Legend1";
            this.chartVoacapNoise.Legends.Add(legend3);
            this.chartVoacapNoise.Location = new System.Drawing.Point(0, 0);
            this.chartVoacapNoise.Name = "chartVoacapNoise";
            series5.BorderWidth = 3;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series5.IsValueShownAsLabel = true;
            series5.Legend = "Legend1";
            series5.MarkerSize = 8;
            series5.Name = "sdbw";
            series5.ShadowOffset = 1;
            series5.ToolTip = "#VALX: #VALY dBW";
            series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartVoacapNoise.Series.Add(series5);
            this.chartVoacapNoise.Size = new System.Drawing.Size(487, 145);
            this.chartVoacapNoise.TabIndex = 3;
            this.chartVoacapNoise.Text = "chart2";
            title3.Name = "Title1";
            this.chartVoacapNoise.Titles.Add(title3);
            // 
            // lblNotSync
            // 
            this.lblNotSync.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNotSync.AutoSize = true;
            this.lblNotSync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblNotSync.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotSync.ForeColor = System.Drawing.Color.White;
            this.lblNotSync.Location = new System.Drawing.Point(353, 7);
            this.lblNotSync.Name = "lblNotSync";
            this.lblNotSync.Size = new System.Drawing.Size(135, 14);
            this.lblNotSync.TabIndex = 3;
            this.lblNotSync.Text = "NOT SYNCHRONIZED";
            // 
            // lblCircuit
            // 
            this.lblCircuit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCircuit.AutoSize = true;
            this.lblCircuit.Location = new System.Drawing.Point(624, 7);
            this.lblCircuit.Name = "lblCircuit";
            this.lblCircuit.Size = new System.Drawing.Size(1, 14);
            this.lblCircuit.TabIndex = 4;
            this.lblCircuit.Text = "";
            this.lblCircuit.Visible = false;
            // 
            // lblOffline
            // 
            this.lblOffline.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOffline.AutoSize = true;
            this.lblOffline.BackColor = System.Drawing.Color.Red;
            this.lblOffline.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffline.ForeColor = System.Drawing.Color.White;
            this.lblOffline.Location = new System.Drawing.Point(494, 7);
            this.lblOffline.Name = "lblOffline";
            this.lblOffline.Size = new System.Drawing.Size(124, 14);
            this.lblOffline.TabIndex = 5;
            this.lblOffline.Text = "VOACAP OFFLINE";
            this.lblOffline.Visible = false;
            // 
            // tpMessages
            // 
            this.tpMessages.Controls.Add(this.advancedListboxVoacapMsg);
            this.tpMessages.Location = new System.Drawing.Point(4, 26);
            this.tpMessages.Name = "tpMessages";
            this.tpMessages.Padding = new System.Windows.Forms.Padding(3);
            this.tpMessages.Size = new System.Drawing.Size(507, 213);
            this.tpMessages.TabIndex = 1;
            this.tpMessages.Text = "Messages";
            this.tpMessages.UseVisualStyleBackColor = true;
            // 
            // advancedListboxVoacapMsg
            // 
            this.advancedListboxVoacapMsg.AddDateInfo = false;
            this.advancedListboxVoacapMsg.AddTimeInfo = false;
            this.advancedListboxVoacapMsg.AllowClean = false;
            this.advancedListboxVoacapMsg.AllowLock = false;
            this.advancedListboxVoacapMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedListboxVoacapMsg.Font = new System.Drawing.Font("Tahoma", 9F);
            this.advancedListboxVoacapMsg.ListboxName = "VoacapMessages";
            this.advancedListboxVoacapMsg.Location = new System.Drawing.Point(3, 3);
            this.advancedListboxVoacapMsg.MaxRows = 0;
            this.advancedListboxVoacapMsg.Name = "advancedListboxVoacapMsg";
            this.advancedListboxVoacapMsg.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
            this.advancedListboxVoacapMsg.Size = new System.Drawing.Size(501, 207);
            this.advancedListboxVoacapMsg.TabIndex = 0;
            // 
            // lblSource
            // 
            this.lblSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(175, 7);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(45, 14);
            this.lblSource.TabIndex = 6;
            this.lblSource.Text = "Source";
            // 
            // cboVoacapSource
            // 
            this.cboVoacapSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboVoacapSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoacapSource.FormattingEnabled = true;
            this.cboVoacapSource.Location = new System.Drawing.Point(226, 3);
            this.cboVoacapSource.Name = "cboVoacapSource";
            this.cboVoacapSource.Size = new System.Drawing.Size(121, 22);
            this.cboVoacapSource.TabIndex = 7;
            // 
            // UCVoacapRepeater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcCustom);
            this.Name = "UCVoacapRepeater";
            this.Size = new System.Drawing.Size(515, 243);
            this.Load += new System.EventHandler(this.UCVoacapRepeater_Load);
            this.tcCustom.ResumeLayout(false);
            this.tpPrediction.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tcCharts.ResumeLayout(false);
            this.tpFreq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartVoacapFreq)).EndInit();
            this.tpRel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartVoacapRel)).EndInit();
            this.tpNoise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartVoacapNoise)).EndInit();
            this.tpMessages.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tcCustom;
        private System.Windows.Forms.TabPage tpPrediction;
        private System.Windows.Forms.TabPage tpMessages;
        private NORDABEX.Controls.UCAdvancedListbox advancedListboxVoacapMsg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblBand;
        private System.Windows.Forms.ComboBox cboVoacapBand;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartVoacapFreq;
        private System.Windows.Forms.TabControl tcCharts;
        private System.Windows.Forms.TabPage tpFreq;
        private System.Windows.Forms.TabPage tpRel;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartVoacapRel;
        private System.Windows.Forms.Label lblNotSync;
        private System.Windows.Forms.Label lblCircuit;
        private System.Windows.Forms.TabPage tpNoise;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartVoacapNoise;
        private System.Windows.Forms.Label lblOffline;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.ComboBox cboVoacapSource;
    }
}
