/*
 * A WinForms control that draws a propagation heat map and remembers the user's choices between
 * sessions. On load it restores the band, view and palette from the app status store, and it
 * writes them back when its window handle is destroyed. Calculate builds a request from the stored
 * station settings and the current UTC hour and month, then parses the returned predictions. It
 * finds the range of the chosen metric, hands everything to the map image control and labels the
 * legend. Picking a palette loads a resource image for the vertical legend strip.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.VOACAP;
using NORDABEX.BL.VOACAP;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.VOACAP;

public class UCVoacapMap : NORDABEXControlBase
{
    public UCVoacapMap()
    {
        InitializeComponent();
    }

    private void UCVoacapMap_Load(object sender, EventArgs e)
    {
        try
        {
            // The designer sets this to true, and it is switched off here before any saved choice
            // is restored.
            voacapImage.AutoUpdate = false;

            var band = Functions.GetStatusKey(SC.APP_LAST_STATUS, SC.VOACAP_REG_BAND);
            // A saved band that is not in the list makes FindStringExact return -1, which leaves
            // the combo with nothing selected rather than falling back to the default.
            if (!string.IsNullOrWhiteSpace(value: band))
                cmbBand.SelectedIndex = cmbBand.FindStringExact(s: band);
            else
                cmbBand.SelectedIndex = cmbBand.FindStringExact(s: SC.VOACAP_DEFAULT_BAND);

            var view = Functions.GetStatusKey(SC.APP_LAST_STATUS, SC.VOACAP_REG_VIEW);
            // Any other saved value, including an empty one, selects the signal-to-noise view.
            if (view == SC.VOACAP_RADIOBTNREG)
                rbReliability.Checked = true;
            else if (view == SC.VOACAP_RADIOBTNABP)
                rbSignalPower.Checked = true;
            else
                rbSnr.Checked = true;

            var parsed =
                int.TryParse(s: Functions.GetStatusKey(SC.APP_LAST_STATUS, SC.VOACAP_REG_MAP_PALETTE),
                    out var paletteIndex);
            // Setting SelectedIndex raises cmbPalette_SelectedIndexChanged, so the legend image is
            // loaded here. A number outside the six entries, such as 9, throws
            // ArgumentOutOfRangeException and falls back to the first palette.
            if (parsed)
                try
                {
                    cmbPalette.SelectedIndex = paletteIndex;
                }
                catch (ArgumentOutOfRangeException)
                {
                    cmbPalette.SelectedIndex = 0;
                }
            else
                cmbPalette.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            // Any other failure while restoring is logged and leaves the first band selected.
            LogWriter.Write(ex);
            cmbBand.SelectedIndex = 0;
        }
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
        try
        {
            // The palette is saved as an index string so that the load handler's int.TryParse can
            // read it back.
            Functions.SetStatusKey(SC.APP_LAST_STATUS, SC.VOACAP_REG_MAP_PALETTE, cmbPalette.SelectedIndex.ToString());
            Functions.SetStatusKey(SC.APP_LAST_STATUS, SC.VOACAP_REG_BAND, cmbBand.Text);

            if (rbReliability.Checked)
                Functions.SetStatusKey(SC.APP_LAST_STATUS, SC.VOACAP_REG_VIEW, SC.VOACAP_RADIOBTNREG);
            else if (rbSnr.Checked)
                Functions.SetStatusKey(SC.APP_LAST_STATUS, SC.VOACAP_REG_VIEW, SC.VOACAP_RADIOBTNSNR);
            else
                Functions.SetStatusKey(SC.APP_LAST_STATUS, SC.VOACAP_REG_VIEW, SC.VOACAP_RADIOBTNABP);

            Functions.SaveStatusIni();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }

        // Called outside the try so that a failed save never keeps the base class from releasing
        // the handle.
        base.OnHandleDestroyed(e: e);
    }

    /// <summary>
    /// Any exception inside CalculateMapAsync is caught and logged there, so none escapes this
    /// async void handler.
    /// </summary>
    private async void btnCalculate_Click(object sender, EventArgs e)
    {
        await CalculateMapAsync();
    }

    private async Task CalculateMapAsync()
    {
        // Returns before the cursor and button change, so there is no state to restore.
        if (!ProgramStorage.UserInitialized)
        {
            MessageBox.Show(text: SC.SC_BE_NOTLOADED);
            return;
        }

        try
        {
            Cursor = Cursors.WaitCursor;
            // Disabled while the await runs so that a second click cannot start an overlapping
            // calculation; finally turns it back on.
            btnCalculate.Enabled = false;

            var parameters = new VoacapParameters();

            parameters.SunSpots = ProgramStorage.CurrentSunSpots();
            parameters.StationLocator = ProgramStorage.RunningConfig.StationLocator;
            parameters.TxPower = ProgramStorage.RunningConfig.TxPower;
            parameters.Band = cmbBand.Text;
            parameters.Hour = DateTime.UtcNow.Hour;
            parameters.Month = DateTime.UtcNow.Month;
            parameters.VoacapFormat = VoacapFormatEnum.heatmap;
            parameters.PaletteId = cmbPalette.SelectedIndex;

            // If neither SNR nor signal power is checked, the reliability grid is requested.
            if (rbSnr.Checked)
                parameters.VoacapView = VoacapViewEnum.snr;
            else if (rbSignalPower.Checked)
                parameters.VoacapView = VoacapViewEnum.sdbw;
            else
                parameters.VoacapView = VoacapViewEnum.relgrid;

            lblInfo.Text = string.Concat(SC.SC_LOCATION, ": ", parameters.StationLocator, " | ",
                SC.SC_POWER_LABEL, ": ", parameters.TxPower.ToString(), "Kw", " ", "SSN: ",
                parameters.SunSpots.ToString(), " | ", SC.SC_BAND, ": ", parameters.Band,
                " | ", SC.SC_HOUR, ": ", parameters.Hour.ToString(), "UTC");

            // If the result is null or not valid, nothing is drawn and the min and max labels keep
            // their old text.
            parameters.Calculations = Predictions.FromJson(await VoacapEngine.CalculatePropagationMapAsync(parameters: parameters));
            if (parameters.Calculations is { Valid: true })
            {
                // -9999 and 9999 mean "not set yet", so the first item replaces both. For SNR
                // values 5, -3, 12: the first gives min 5 and max 5, the second lowers min to -3,
                // the third raises max to 12. A null first value sets both to 0. An empty list
                // passes the markers on unchanged.
                double minValue = -9999;
                double maxValue = 9999;
                foreach (var prediction in parameters.Calculations.Items)
                {
                    if (rbSnr.Checked)
                    {
                        if (prediction.Snrxx < minValue || minValue == -9999)
                            minValue = prediction.Snrxx.GetValueOrDefault();

                        if (prediction.Snrxx > maxValue || maxValue == 9999)
                            maxValue = prediction.Snrxx.GetValueOrDefault();
                    }

                    if (rbSignalPower.Checked)
                    {
                        if (prediction.SDbw < minValue || minValue == -9999)
                            minValue = prediction.SDbw.GetValueOrDefault();

                        if (prediction.SDbw > maxValue || maxValue == 9999)
                            maxValue = prediction.SDbw.GetValueOrDefault();
                    }

                    if (rbReliability.Checked)
                    {
                        if (prediction.Rel < minValue || minValue == -9999)
                            minValue = prediction.Rel.GetValueOrDefault();

                        if (prediction.Rel > maxValue || maxValue == 9999)
                            maxValue = prediction.Rel.GetValueOrDefault();
                    }
                }

                parameters.MinValue = minValue;
                parameters.MaxValue = maxValue;

                // The image control receives the range through parameters.MinValue and MaxValue,
                // which are set just above.
                await voacapImage.DrawHeatMapAsync(parameters: parameters);
                var view = parameters.VoacapView;
                switch (view)
                {
                    // Reliability has no numeric unit, so its labels describe the ends of the
                    // scale instead.
                    case VoacapViewEnum.snr:
                        lblMin.Text = parameters.MinValue + "db";
                        lblMax.Text = parameters.MaxValue + "db";
                        break;

                    case VoacapViewEnum.sdbw:
                        lblMin.Text = minValue + " dbw";
                        lblMax.Text = maxValue + " dbw";
                        break;
                    case VoacapViewEnum.relgrid:
                        lblMin.Text = "Less Reliable";
                        lblMax.Text = "More Reliable";
                        break;
                }
            }

            parameters = null;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            Cursor = Cursors.Default;
            btnCalculate.Enabled = true;
        }
    }

    private void cmbPalette_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            Image paletteImage = null;
            // The resource name is the prefix followed by the index, so palette index 2 looks up
            // the prefix plus "2". A missing resource falls back to the default image.
            paletteImage =
                (Image)ResManager.VOACAP.GetObject(name: SC.VOACAP_LAST_PALETTE + cmbPalette.SelectedIndex.ToString());
            if (paletteImage == null)
                paletteImage = ResManager.VOACAP_DEFAULT;

            // RotateFlip changes the image in place, turning the palette a quarter turn to suit
            // the tall, narrow legend column.
            paletteImage.RotateFlip(rotateFlipType: RotateFlipType.Rotate270FlipNone);

            pbPalette.Image = paletteImage;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Row 0 holds the info line across all columns and row 1 holds the inputs. The map spans rows
    /// 2 to 4 in columns 0 to 6, while column 7 stacks the max label, the palette strip and the min
    /// label from top to bottom.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel = new TableLayoutPanel();
        rbSignalPower = new RadioButton();
        btnCalculate = new Button();
        voacapImage = new UCVoacapImage();
        cmbBand = new ComboBox();
        lblBand = new Label();
        rbSnr = new RadioButton();
        rbReliability = new RadioButton();
        cmbPalette = new ComboBox();
        pbPalette = new PictureBox();
        lblMax = new Label();
        lblMin = new Label();
        lblInfo = new Label();
        tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)voacapImage).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbPalette).BeginInit();
        SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        tableLayoutPanel.ColumnCount = 8;
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
        tableLayoutPanel.Controls.Add(rbSignalPower, 4, 1);
        tableLayoutPanel.Controls.Add(btnCalculate, 0, 1);
        tableLayoutPanel.Controls.Add(voacapImage, 0, 2);
        tableLayoutPanel.Controls.Add(cmbBand, 2, 1);
        tableLayoutPanel.Controls.Add(lblBand, 1, 1);
        tableLayoutPanel.Controls.Add(rbSnr, 3, 1);
        tableLayoutPanel.Controls.Add(rbReliability, 5, 1);
        tableLayoutPanel.Controls.Add(cmbPalette, 6, 1);
        tableLayoutPanel.Controls.Add(pbPalette, 7, 3);
        tableLayoutPanel.Controls.Add(lblMax, 7, 2);
        tableLayoutPanel.Controls.Add(lblMin, 7, 4);
        tableLayoutPanel.Controls.Add(lblInfo, 0, 0);
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Location = new Point(0, 0);
        tableLayoutPanel.Name = "tableLayoutPanel";
        tableLayoutPanel.RowCount = 5;
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        tableLayoutPanel.Size = new Size(813, 405);
        tableLayoutPanel.TabIndex = 0;
        // 
        // rbSignalPower
        // 
        rbSignalPower.Anchor = AnchorStyles.Left;
        rbSignalPower.AutoSize = true;
        rbSignalPower.Location = new Point(399, 28);
        rbSignalPower.Name = "rbSignalPower";
        rbSignalPower.Size = new Size(83, 18);
        rbSignalPower.TabIndex = 5;
        rbSignalPower.Text = "Signal dBW";
        rbSignalPower.UseVisualStyleBackColor = true;
        // 
        // btnCalculate
        // 
        btnCalculate.Anchor = AnchorStyles.Left;
        btnCalculate.Location = new Point(3, 25);
        btnCalculate.Name = "btnCalculate";
        btnCalculate.Size = new Size(87, 25);
        btnCalculate.TabIndex = 1;
        btnCalculate.Text = "Calculate";
        btnCalculate.UseVisualStyleBackColor = true;
        btnCalculate.Click += new EventHandler(btnCalculate_Click);
        // 
        // voacapImage
        // 
        voacapImage.AutoUpdate = true;
        tableLayoutPanel.SetColumnSpan(voacapImage, 7);
        voacapImage.Dock = DockStyle.Fill;
        voacapImage.Location = new Point(3, 56);
        voacapImage.MapMode = MapModeEnum.Standard;
        voacapImage.Name = "voacapImage";
        tableLayoutPanel.SetRowSpan(voacapImage, 3);
        voacapImage.Size = new Size(781, 346);
        voacapImage.SizeMode = PictureBoxSizeMode.Zoom;
        voacapImage.TabIndex = 0;
        voacapImage.TabStop = false;
        // 
        // cmbBand
        // 
        cmbBand.Anchor = AnchorStyles.Left;
        cmbBand.AutoCompleteMode = AutoCompleteMode.Suggest;
        cmbBand.AutoCompleteSource = AutoCompleteSource.ListItems;
        cmbBand.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbBand.FormattingEnabled = true;
        cmbBand.Items.AddRange(new object[]
        {
            "160m",
            "80m",
            "60m",
            "40m",
            "30m",
            SC.VOACAP_DEFAULT_BAND,
            "17m",
            "15m",
            "12m",
            "10m"
        });
        cmbBand.Location = new Point(136, 27);
        cmbBand.Name = "cmbBand";
        cmbBand.Size = new Size(102, 22);
        cmbBand.TabIndex = 2;
        // 
        // lblBand
        // 
        lblBand.Anchor = AnchorStyles.Left;
        lblBand.AutoSize = true;
        lblBand.Location = new Point(96, 30);
        lblBand.Name = "lblBand";
        lblBand.Size = new Size(34, 14);
        lblBand.TabIndex = 3;
        lblBand.Text = "Band";
        // 
        // rbSnr
        // 
        rbSnr.Anchor = AnchorStyles.Left;
        rbSnr.AutoSize = true;
        rbSnr.Checked = true;
        rbSnr.Location = new Point(244, 28);
        rbSnr.Name = "rbSnr";
        rbSnr.Size = new Size(149, 18);
        rbSnr.TabIndex = 4;
        rbSnr.TabStop = true;
        rbSnr.Text = "Signal to Noise Ratio";
        rbSnr.UseVisualStyleBackColor = true;
        // 
        // rbReliability
        // 
        rbReliability.Anchor = AnchorStyles.Left;
        rbReliability.AutoSize = true;
        rbReliability.Location = new Point(488, 28);
        rbReliability.Name = "rbReliability";
        rbReliability.Size = new Size(98, 18);
        rbReliability.TabIndex = 6;
        rbReliability.TabStop = true;
        rbReliability.Text = "Reliability";
        rbReliability.UseVisualStyleBackColor = true;
        // 
        // cmbPalette
        // 
        cmbPalette.Anchor = AnchorStyles.Left;
        cmbPalette.AutoCompleteMode = AutoCompleteMode.Suggest;
        cmbPalette.AutoCompleteSource = AutoCompleteSource.ListItems;
        cmbPalette.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbPalette.FormattingEnabled = true;
        cmbPalette.Items.AddRange(new object[]
        {
            "Palette 1",
            "Palette 2",
            "Palette 3",
            "Palette 4",
            "Palette 5",
            "Palette 6"
        });
        cmbPalette.Location = new Point(592, 27);
        cmbPalette.Name = "cmbPalette";
        cmbPalette.Size = new Size(125, 22);
        cmbPalette.TabIndex = 7;
        cmbPalette.SelectedIndexChanged += new EventHandler(cmbPalette_SelectedIndexChanged);
        // 
        // pbPalette
        // 
        pbPalette.Dock = DockStyle.Fill;
        pbPalette.Location = new Point(790, 78);
        pbPalette.Name = "pbPalette";
        pbPalette.Size = new Size(20, 302);
        pbPalette.SizeMode = PictureBoxSizeMode.StretchImage;
        pbPalette.TabIndex = 8;
        pbPalette.TabStop = false;
        // 
        // lblMax
        // 
        lblMax.AutoSize = true;
        lblMax.Location = new Point(790, 53);
        lblMax.Name = "lblMax";
        lblMax.Size = new Size(11, 14);
        lblMax.TabIndex = 9;
        lblMax.Text = "-";
        // 
        // lblMin
        // 
        lblMin.AutoSize = true;
        lblMin.Location = new Point(790, 383);
        lblMin.Name = "lblMin";
        lblMin.Size = new Size(11, 14);
        lblMin.TabIndex = 10;
        lblMin.Text = "-";
        // 
        // lblInfo
        // 
        lblInfo.Anchor = AnchorStyles.Left;
        lblInfo.AutoSize = true;
        tableLayoutPanel.SetColumnSpan(lblInfo, 8);
        lblInfo.Location = new Point(3, 4);
        lblInfo.Name = "lblInfo";
        lblInfo.Size = new Size(11, 14);
        lblInfo.TabIndex = 11;
        lblInfo.Text = "-";
        // 
        // UCVoacapMap
        // 
        AutoScaleDimensions = new SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tableLayoutPanel);
        Name = "UCVoacapMap";
        Size = new Size(813, 405);
        Load += new EventHandler(UCVoacapMap_Load);
        tableLayoutPanel.ResumeLayout(false);
        tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)voacapImage).EndInit();
        ((System.ComponentModel.ISupportInitialize)pbPalette).EndInit();
        ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Button btnCalculate;
    private ComboBox cmbBand;
    private Label lblBand;
    private RadioButton rbSignalPower;
    private RadioButton rbSnr;
    private RadioButton rbReliability;
    private ComboBox cmbPalette;
    private UCVoacapImage voacapImage;
    private PictureBox pbPalette;
    private Label lblMax;
    private Label lblMin;
    private Label lblInfo;
}
