namespace NORDABEX.VOACAP
{
    partial class UCVoacapRepeater
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPagePrediction = new System.Windows.Forms.TabPage();
            this.tlpPrediction = new System.Windows.Forms.TableLayoutPanel();
            this.lblBand = new System.Windows.Forms.Label();
            this.cboBand = new System.Windows.Forms.ComboBox();
            this.tabCharts = new System.Windows.Forms.TabControl();
            this.tabPageFreq = new System.Windows.Forms.TabPage();
            this.chtFreq = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPageFot = new System.Windows.Forms.TabPage();
            this.chtFot = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPageSdbw = new System.Windows.Forms.TabPage();
            this.chtSDBW = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblFreqWarning = new System.Windows.Forms.Label();
            this.lblPathWarning = new System.Windows.Forms.Label();
            this.lblVoacapWarning = new System.Windows.Forms.Label();
            this.tabPageRawData = new System.Windows.Forms.TabPage();
            this.utbVoacapData = new NORDABEX.Controls.UCAdvancedListbox();
            this.lblSource = new System.Windows.Forms.Label();
            this.cboSource = new System.Windows.Forms.ComboBox();
            this.tabMain.SuspendLayout();
            this.tabPagePrediction.SuspendLayout();
            this.tlpPrediction.SuspendLayout();
            this.tabCharts.SuspendLayout();
            this.tabPageFreq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtFreq)).BeginInit();
            this.tabPageFot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtFot)).BeginInit();
            this.tabPageSdbw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtSDBW)).BeginInit();
            this.tabPageRawData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabMain.Controls.Add(this.tabPagePrediction);
            this.tabMain.Controls.Add(this.tabPageRawData);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.HotTrack = true;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(515, 243);
            this.tabMain.TabIndex = 0;
            // 
            // tabPagePrediction
            // 
            this.tabPagePrediction.Controls.Add(this.tlpPrediction);
            this.tabPagePrediction.Location = new System.Drawing.Point(4, 26);
            this.tabPagePrediction.Name = "tabPagePrediction";
            this.tabPagePrediction.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrediction.Size = new System.Drawing.Size(507, 213);
            this.tabPagePrediction.TabIndex = 0;
            this.tabPagePrediction.Text = "Prediction";
            this.tabPagePrediction.UseVisualStyleBackColor = true;
            // 
            // tlpPrediction
            // 
            this.tlpPrediction.ColumnCount = 7;
            this.tlpPrediction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrediction.Controls.Add(this.lblBand, 0, 0);
            this.tlpPrediction.Controls.Add(this.tabCharts, 0, 1);
            this.tlpPrediction.Controls.Add(this.lblFreqWarning, 4, 0);
            this.tlpPrediction.Controls.Add(this.lblPathWarning, 6, 0);
            this.tlpPrediction.Controls.Add(this.lblVoacapWarning, 5, 0);
            this.tlpPrediction.Controls.Add(this.cboBand, 1, 0);
            this.tlpPrediction.Controls.Add(this.lblSource, 2, 0);
            this.tlpPrediction.Controls.Add(this.cboSource, 3, 0);
            this.tlpPrediction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrediction.Location = new System.Drawing.Point(3, 3);
            this.tlpPrediction.Name = "tlpPrediction";
            this.tlpPrediction.RowCount = 2;
            this.tlpPrediction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrediction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrediction.Size = new System.Drawing.Size(501, 207);
            this.tlpPrediction.TabIndex = 0;
            // 
            // lblBand
            // 
            this.lblBand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBand.AutoSize = true;
            this.lblBand.Location = new System.Drawing.Point(3, 7);
            this.lblBand.Name = "lblBand";
            this.lblBand.Size = new System.Drawing.Size(72, 14);
            this.lblBand.TabIndex = 0;
            this.lblBand.Text = "Frequency:";
            // 
            // cboBand
            // 
            this.cboBand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBand.FormattingEnabled = true;
            this.cboBand.Items.AddRange(new object[] {
            Resources.STR_FREQ_1840,
            Resources.STR_FREQ_3573,
            Resources.STR_FREQ_5357,
            Resources.STR_FREQ_7074,
            Resources.STR_FREQ_10136,
            Resources.STR_FREQ_14074,
            Resources.STR_FREQ_18100,
            Resources.STR_FREQ_21074,
            Resources.STR_FREQ_24915,
            Resources.STR_FREQ_28074});
            this.cboBand.Location = new System.Drawing.Point(81, 3);
            this.cboBand.Name = "cboBand";
            this.cboBand.Size = new System.Drawing.Size(88, 22);
            this.cboBand.TabIndex = 1;
            // 
            // tabCharts
            // 
            this.tabCharts.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tlpPrediction.SetColumnSpan(this.tabCharts, 7);
            this.tabCharts.Controls.Add(this.tabPageFreq);
            this.tabCharts.Controls.Add(this.tabPageFot);
            this.tabCharts.Controls.Add(this.tabPageSdbw);
            this.tabCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCharts.HotTrack = true;
            this.tabCharts.Location = new System.Drawing.Point(3, 31);
            this.tabCharts.Name = "tabCharts";
            this.tabCharts.SelectedIndex = 0;
            this.tabCharts.Size = new System.Drawing.Size(495, 173);
            this.tabCharts.TabIndex = 2;
            // 
            // tabPageFreq
            // 
            this.tabPageFreq.Controls.Add(this.chtFreq);
            this.tabPageFreq.Location = new System.Drawing.Point(4, 26);
            this.tabPageFreq.Name = "tabPageFreq";
            this.tabPageFreq.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFreq.Size = new System.Drawing.Size(487, 143);
            this.tabPageFreq.TabIndex = 0;
            this.tabPageFreq.Text = "SNR";
            this.tabPageFreq.UseVisualStyleBackColor = true;
            // 
            // chtFreq
            // 
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.Title = "SNR (dB)";
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.Name = "ChartArea1";
            this.chtFreq.ChartAreas.Add(chartArea1);
            this.chtFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chtFreq.Legends.Add(legend1);
            this.chtFreq.Location = new System.Drawing.Point(3, 3);
            this.chtFreq.Name = "chtFreq";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineRange;
            series1.LabelToolTip = Resources.STR_FREQ_SERIE;
            series1.Legend = "Legend1";
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = Resources.STR_FREQ_SERIE;
            series1.ShadowOffset = 3;
            series1.ToolTip = "#VALX: #VALY1 / #VALY2";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series1.YValuesPerPoint = 2;
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.IsValueShownAsLabel = true;
            series2.Legend = "Legend1";
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Name = Resources.STR_FREQ_LUF_SERIE;
            series2.ToolTip = "#VALX: #VALY";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.IsValueShownAsLabel = true;
            series3.Legend = "Legend1";
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = Resources.STR_FREQ_MUF_SERIE;
            series3.ShadowOffset = 1;
            series3.ToolTip = "#VALX: #VALY";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chtFreq.Series.Add(series1);
            this.chtFreq.Series.Add(series2);
            this.chtFreq.Series.Add(series3);
            this.chtFreq.Size = new System.Drawing.Size(481, 137);
            this.chtFreq.TabIndex = 2;
            this.chtFreq.Text = "chart1";
            title1.Name = "Title1";
            this.chtFreq.Titles.Add(title1);
            // 
            // tabPageFot
            // 
            this.tabPageFot.Controls.Add(this.chtFot);
            this.tabPageFot.Location = new System.Drawing.Point(4, 26);
            this.tabPageFot.Name = "tabPageFot";
            this.tabPageFot.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFot.Size = new System.Drawing.Size(487, 145);
            this.tabPageFot.TabIndex = 1;
            this.tabPageFot.Text = "Reliability";
            this.tabPageFot.UseVisualStyleBackColor = true;
            // 
            // chtFot
            // 
            chartArea2.AxisX.Interval = 1D;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.Maximum = 100D;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.Title = "Reliability (%)";
            chartArea2.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY2.Title = "Reliability";
            chartArea2.Name = "ChartArea1";
            this.chtFot.ChartAreas.Add(chartArea2);
            this.chtFot.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Name = "Legend1";
            this.chtFot.Legends.Add(legend2);
            this.chtFot.Location = new System.Drawing.Point(3, 3);
            this.chtFot.Name = "chtFot";
            this.chtFot.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
            series4.Legend = "Legend1";
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series4.Name = Resources.STR_FOT_SERIE;
            series4.ShadowOffset = 1;
            series4.ToolTip = "#VALX: #VALY %";
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chtFot.Series.Add(series4);
            this.chtFot.Size = new System.Drawing.Size(481, 139);
            this.chtFot.TabIndex = 3;
            this.chtFot.Text = "chart1";
            title2.Name = "Title1";
            this.chtFot.Titles.Add(title2);
            // 
            // tabPageSdbw
            // 
            this.tabPageSdbw.Controls.Add(this.chtSDBW);
            this.tabPageSdbw.Location = new System.Drawing.Point(4, 26);
            this.tabPageSdbw.Name = "tabPageSdbw";
            this.tabPageSdbw.Size = new System.Drawing.Size(487, 145);
            this.tabPageSdbw.TabIndex = 2;
            this.tabPageSdbw.Text = Resources.STR_SDBW_SERIE;
            this.tabPageSdbw.UseVisualStyleBackColor = true;
            // 
            // chtSDBW
            // 
            chartArea3.AxisX.Interval = 1D;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.Title = "Signal (dBW)";
            chartArea3.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.Name = "ChartArea1";
            this.chtSDBW.ChartAreas.Add(chartArea3);
            this.chtSDBW.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.Name = "Legend1";
            this.chtSDBW.Legends.Add(legend3);
            this.chtSDBW.Location = new System.Drawing.Point(0, 0);
            this.chtSDBW.Name = "chtSDBW";
            series5.BorderWidth = 3;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series5.IsValueShownAsLabel = true;
            series5.Legend = "Legend1";
            series5.MarkerSize = 8;
            series5.Name = Resources.STR_SDBW_SERIE;
            series5.ShadowOffset = 1;
            series5.ToolTip = "#VALX: #VALY dBW";
            series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chtSDBW.Series.Add(series5);
            this.chtSDBW.Size = new System.Drawing.Size(487, 145);
            this.chtSDBW.TabIndex = 3;
            this.chtSDBW.Text = "chart2";
            title3.Name = "Title1";
            this.chtSDBW.Titles.Add(title3);
            // 
            // lblFreqWarning
            // 
            this.lblFreqWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFreqWarning.AutoSize = true;
            this.lblFreqWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblFreqWarning.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreqWarning.ForeColor = System.Drawing.Color.White;
            this.lblFreqWarning.Location = new System.Drawing.Point(353, 7);
            this.lblFreqWarning.Name = "lblFreqWarning";
            this.lblFreqWarning.Size = new System.Drawing.Size(135, 14);
            this.lblFreqWarning.TabIndex = 3;
            this.lblFreqWarning.Text = "No frequency data";
            // 
            // lblPathWarning
            // 
            this.lblPathWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPathWarning.AutoSize = true;
            this.lblPathWarning.Location = new System.Drawing.Point(624, 7);
            this.lblPathWarning.Name = "lblPathWarning";
            this.lblPathWarning.Size = new System.Drawing.Size(1, 14);
            this.lblPathWarning.TabIndex = 4;
            this.lblPathWarning.Text = "";
            this.lblPathWarning.Visible = false;
            // 
            // lblVoacapWarning
            // 
            this.lblVoacapWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVoacapWarning.AutoSize = true;
            this.lblVoacapWarning.BackColor = System.Drawing.Color.Red;
            this.lblVoacapWarning.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoacapWarning.ForeColor = System.Drawing.Color.White;
            this.lblVoacapWarning.Location = new System.Drawing.Point(494, 7);
            this.lblVoacapWarning.Name = "lblVoacapWarning";
            this.lblVoacapWarning.Size = new System.Drawing.Size(124, 14);
            this.lblVoacapWarning.TabIndex = 5;
            this.lblVoacapWarning.Text = "Predictions disabled";
            this.lblVoacapWarning.Visible = false;
            // 
            // tabPageRawData
            // 
            this.tabPageRawData.Controls.Add(this.utbVoacapData);
            this.tabPageRawData.Location = new System.Drawing.Point(4, 26);
            this.tabPageRawData.Name = "tabPageRawData";
            this.tabPageRawData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRawData.Size = new System.Drawing.Size(507, 213);
            this.tabPageRawData.TabIndex = 1;
            this.tabPageRawData.Text = "Raw data";
            this.tabPageRawData.UseVisualStyleBackColor = true;
            // 
            // utbVoacapData
            // 
            this.utbVoacapData.AddDateInfo = false;
            this.utbVoacapData.AddTimeInfo = false;
            this.utbVoacapData.AllowClean = false;
            this.utbVoacapData.AllowLock = false;
            this.utbVoacapData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utbVoacapData.Font = new System.Drawing.Font("Tahoma", 9F);
            this.utbVoacapData.ListboxName = "VoacapData";
            this.utbVoacapData.Location = new System.Drawing.Point(3, 3);
            this.utbVoacapData.MaxRows = 0;
            this.utbVoacapData.Name = "utbVoacapData";
            this.utbVoacapData.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
            this.utbVoacapData.Size = new System.Drawing.Size(501, 207);
            this.utbVoacapData.TabIndex = 0;
            // 
            // lblSource
            // 
            this.lblSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(175, 7);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(45, 14);
            this.lblSource.TabIndex = 6;
            this.lblSource.Text = "Source:";
            // 
            // cboSource
            // 
            this.cboSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSource.FormattingEnabled = true;
            this.cboSource.Location = new System.Drawing.Point(226, 3);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new System.Drawing.Size(121, 22);
            this.cboSource.TabIndex = 7;
            // 
            // UCVoacapRepeater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Name = "UCVoacapRepeater";
            this.Size = new System.Drawing.Size(515, 243);
            this.Load += new System.EventHandler(this.Loader_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPagePrediction.ResumeLayout(false);
            this.tlpPrediction.ResumeLayout(false);
            this.tlpPrediction.PerformLayout();
            this.tabCharts.ResumeLayout(false);
            this.tabPageFreq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtFreq)).EndInit();
            this.tabPageFot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtFot)).EndInit();
            this.tabPageSdbw.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtSDBW)).EndInit();
            this.tabPageRawData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPagePrediction;
        private System.Windows.Forms.TabPage tabPageRawData;
        private NORDABEX.Controls.UCAdvancedListbox utbVoacapData;
        private System.Windows.Forms.TableLayoutPanel tlpPrediction;
        private System.Windows.Forms.Label lblBand;
        private System.Windows.Forms.ComboBox cboBand;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtFreq;
        private System.Windows.Forms.TabControl tabCharts;
        private System.Windows.Forms.TabPage tabPageFreq;
        private System.Windows.Forms.TabPage tabPageFot;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtFot;
        private System.Windows.Forms.Label lblFreqWarning;
        private System.Windows.Forms.Label lblPathWarning;
        private System.Windows.Forms.TabPage tabPageSdbw;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtSDBW;
        private System.Windows.Forms.Label lblVoacapWarning;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.ComboBox cboSource;
    }
}
