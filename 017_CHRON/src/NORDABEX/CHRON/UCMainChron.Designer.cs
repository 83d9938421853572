using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Controls;

namespace NORDABEX.CHRON;

partial class UCMainChron
{
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label lblCallsign;
    private Label lblDate;
    private Label lblTime;
    private UCSolarImage ucImg1;
    private UCSolarImage ucImg2;
    private UCSolarImage ucSolarImage31;
    private UCSolarImage ucImg4;
    private Panel pnlMap;
    private Label lblMouse;
    private UCChron ucChron;
    private UCWeatherInfo ucSmallWeatherInfo;
    private Label lblIp;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel lblGeoTitle;
    private ToolStripStatusLabel lblGeoValues;
    private ToolStripStatusLabel lblFluxTitle;
    private ToolStripStatusLabel lblFluxValue;
    private ToolStripStatusLabel lblSolarFluxTitle;
    private ToolStripStatusLabel lblSolarFluxValue;
    private ToolStripStatusLabel lblSunspotsTitle;
    private ToolStripStatusLabel lblSunspotsValue;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMainChron));
        tableLayoutPanel = new TableLayoutPanel();
        ucImg4 = new UCSolarImage();
        lblIp = new Label();
        ucImg1 = new UCSolarImage();
        pnlMap = new Panel();
        lblMouse = new Label();
        ucChron = new UCChron();
        lblCallsign = new Label();
        lblDate = new Label();
        lblTime = new Label();
        ucImg2 = new UCSolarImage();
        ucSolarImage31 = new UCSolarImage();
        ucSmallWeatherInfo = new UCWeatherInfo();
        statusStrip = new StatusStrip();
        lblGeoTitle = new ToolStripStatusLabel();
        lblGeoValues = new ToolStripStatusLabel();
        lblFluxTitle = new ToolStripStatusLabel();
        lblFluxValue = new ToolStripStatusLabel();
        lblSolarFluxTitle = new ToolStripStatusLabel();
        lblSolarFluxValue = new ToolStripStatusLabel();
        lblSunspotsTitle = new ToolStripStatusLabel();
        lblSunspotsValue = new ToolStripStatusLabel();
        tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(ucImg4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ucImg1)).BeginInit();
        pnlMap.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(ucChron)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ucImg2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ucSolarImage31)).BeginInit();
        statusStrip.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        tableLayoutPanel.ColumnCount = 6;
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel.Controls.Add(ucImg4, 0, 4);
        tableLayoutPanel.Controls.Add(lblIp, 2, 2);
        tableLayoutPanel.Controls.Add(ucImg1, 3, 0);
        tableLayoutPanel.Controls.Add(pnlMap, 1, 3);
        tableLayoutPanel.Controls.Add(lblCallsign, 0, 0);
        tableLayoutPanel.Controls.Add(lblDate, 0, 1);
        tableLayoutPanel.Controls.Add(lblTime, 0, 2);
        tableLayoutPanel.Controls.Add(ucImg2, 2, 0);
        tableLayoutPanel.Controls.Add(ucSolarImage31, 0, 3);
        tableLayoutPanel.Controls.Add(ucSmallWeatherInfo, 4, 1);
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Location = new Point(0, 0);
        tableLayoutPanel.Name = StringTable.GetString(-198627440);
        tableLayoutPanel.RowCount = 5;
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel.Size = new Size(934, 511);
        tableLayoutPanel.TabIndex = 3;
        // 
        // ucImg4
        // 
        ucImg4.Cursor = Cursors.Hand;
        ucImg4.ImageId = 4;
        ucImg4.Location = new Point(3, 370);
        ucImg4.MinimumSize = new Size(150, 150);
        ucImg4.Name = StringTable.GetString(-198627400);
        ucImg4.Size = new Size(150, 150);
        ucImg4.SizeMode = PictureBoxSizeMode.Zoom;
        ucImg4.TabIndex = 12;
        ucImg4.TabStop = false;
        // 
        // lblIp
        // 
        lblIp.Anchor = AnchorStyles.Left;
        lblIp.AutoSize = true;
        tableLayoutPanel.SetColumnSpan(lblIp, 2);
        lblIp.Font = new Font(StringTable.GetString(-198627919), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblIp.ForeColor = Color.Gray;
        lblIp.Location = new Point(244, 188);
        lblIp.Name = StringTable.GetString(-198627420);
        lblIp.Size = new Size(89, 16);
        lblIp.TabIndex = 15;
        lblIp.Text = StringTable.GetString(-198627368);
        // 
        // ucImg1
        // 
        ucImg1.Cursor = Cursors.Hand;
        ucImg1.ImageId = 2;
        ucImg1.Location = new Point(400, 3);
        ucImg1.Name = StringTable.GetString(-198627388);
        tableLayoutPanel.SetRowSpan(ucImg1, 2);
        ucImg1.Size = new Size(150, 150);
        ucImg1.SizeMode = PictureBoxSizeMode.Zoom;
        ucImg1.TabIndex = 9;
        ucImg1.TabStop = false;
        // 
        // pnlMap
        // 
        tableLayoutPanel.SetColumnSpan(pnlMap, 5);
        pnlMap.Controls.Add(lblMouse);
        pnlMap.Controls.Add(ucChron);
        pnlMap.Dock = DockStyle.Fill;
        pnlMap.Location = new Point(203, 214);
        pnlMap.Name = StringTable.GetString(-198627344);
        tableLayoutPanel.SetRowSpan(pnlMap, 2);
        pnlMap.Size = new Size(728, 294);
        pnlMap.TabIndex = 4;
        // 
        // lblMouse
        // 
        lblMouse.AutoSize = true;
        lblMouse.BackColor = Color.White;
        lblMouse.Font = new Font(StringTable.GetString(-198627919), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblMouse.Location = new Point(3, 3);
        lblMouse.Name = StringTable.GetString(-198627357);
        lblMouse.Size = new Size(12, 14);
        lblMouse.TabIndex = 2;
        lblMouse.Text = StringTable.GetString(-198628262);
        // 
        // ucChron
        // 
        ucChron.BackColor = SystemColors.ActiveBorder;
        ucChron.Dock = DockStyle.Fill;
        ucChron.Image = (Image)resources.GetObject(StringTable.GetString(-198627569));
        ucChron.InitialImage = MapImages.CreateBlankImage();
        ucChron.Location = new Point(0, 0);
        ucChron.Name = StringTable.GetString(-198627529);
        ucChron.Size = new Size(728, 294);
        ucChron.SizeMode = PictureBoxSizeMode.StretchImage;
        ucChron.TabIndex = 0;
        ucChron.TabStop = false;
        // 
        // lblCallsign
        // 
        lblCallsign.Anchor = AnchorStyles.None;
        lblCallsign.AutoSize = true;
        tableLayoutPanel.SetColumnSpan(lblCallsign, 2);
        lblCallsign.Font = new Font(StringTable.GetString(-198627919), 21.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblCallsign.ForeColor = SystemColors.ActiveCaption;
        lblCallsign.Location = new Point(3, 0);
        lblCallsign.Name = StringTable.GetString(-198627551);
        lblCallsign.Size = new Size(235, 35);
        lblCallsign.TabIndex = 5;
        lblCallsign.Text = StringTable.GetString(-198627501);
        // 
        // lblDate
        // 
        lblDate.AutoSize = true;
        lblDate.BackColor = Color.Transparent;
        tableLayoutPanel.SetColumnSpan(lblDate, 2);
        lblDate.Dock = DockStyle.Fill;
        lblDate.Font = new Font(StringTable.GetString(-198627919), 26.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
        lblDate.ForeColor = Color.Gray;
        lblDate.Location = new Point(3, 35);
        lblDate.Name = StringTable.GetString(-198627459);
        lblDate.Size = new Size(235, 147);
        lblDate.TabIndex = 1;
        lblDate.Text = StringTable.GetString(-198627470);
        lblDate.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblTime
        // 
        lblTime.AutoSize = true;
        lblTime.BackColor = Color.Transparent;
        tableLayoutPanel.SetColumnSpan(lblTime, 2);
        lblTime.Dock = DockStyle.Fill;
        lblTime.Font = new Font(StringTable.GetString(-198627919), 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblTime.ForeColor = Color.Gray;
        lblTime.Location = new Point(3, 182);
        lblTime.Name = StringTable.GetString(-198627699);
        lblTime.Size = new Size(235, 29);
        lblTime.TabIndex = 7;
        lblTime.Text = StringTable.GetString(-198627709);
        lblTime.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // ucImg2
        // 
        ucImg2.Cursor = Cursors.Hand;
        ucImg2.ImageId = 1;
        ucImg2.Location = new Point(244, 3);
        ucImg2.Name = StringTable.GetString(-198627672);
        tableLayoutPanel.SetRowSpan(ucImg2, 2);
        ucImg2.Size = new Size(150, 150);
        ucImg2.SizeMode = PictureBoxSizeMode.Zoom;
        ucImg2.TabIndex = 8;
        ucImg2.TabStop = false;
        // 
        // ucSolarImage31
        // 
        ucSolarImage31.Cursor = Cursors.Hand;
        ucSolarImage31.ImageId = 3;
        ucSolarImage31.Location = new Point(3, 214);
        ucSolarImage31.Name = StringTable.GetString(-198627628);
        ucSolarImage31.Size = new Size(150, 150);
        ucSolarImage31.SizeMode = PictureBoxSizeMode.Zoom;
        ucSolarImage31.TabIndex = 11;
        ucSolarImage31.TabStop = false;
        // 
        // ucSmallWeatherInfo
        // 
        ucSmallWeatherInfo.BackColor = Color.Black;
        ucSmallWeatherInfo.Dock = DockStyle.Fill;
        ucSmallWeatherInfo.EventBounded = true;
        ucSmallWeatherInfo.Font = new Font(StringTable.GetString(-198627919), 9F);
        ucSmallWeatherInfo.Location = new Point(558, 38);
        ucSmallWeatherInfo.Margin = new Padding(5, 3, 5, 3);
        ucSmallWeatherInfo.Name = StringTable.GetString(-198627648);
        ucSmallWeatherInfo.Size = new Size(179, 141);
        ucSmallWeatherInfo.TabIndex = 13;
        // 
        // statusStrip
        // 
        statusStrip.BackColor = SystemColors.Control;
        statusStrip.Items.AddRange(new ToolStripItem[] {
            lblGeoTitle,
            lblGeoValues,
            lblFluxTitle,
            lblFluxValue,
            lblSolarFluxTitle,
            lblSolarFluxValue,
            lblSunspotsTitle,
            lblSunspotsValue});
        statusStrip.Location = new Point(0, 511);
        statusStrip.Name = StringTable.GetString(-198627606);
        statusStrip.Size = new Size(934, 22);
        statusStrip.TabIndex = 4;
        statusStrip.Text = StringTable.GetString(-198627606);
        // 
        // lblGeoTitle
        // 
        lblGeoTitle.BackColor = SystemColors.Control;
        lblGeoTitle.Name = StringTable.GetString(-198627817);
        lblGeoTitle.Size = new Size(24, 17);
        lblGeoTitle.Text = StringTable.GetString(-198627781);
        // 
        // lblGeoValues
        // 
        lblGeoValues.Name = StringTable.GetString(-198627795);
        lblGeoValues.Size = new Size(12, 17);
        lblGeoValues.Text = StringTable.GetString(-198628262);
        // 
        // lblFluxTitle
        // 
        lblFluxTitle.Name = StringTable.GetString(-198627808);
        lblFluxTitle.Size = new Size(18, 17);
        lblFluxTitle.Text = StringTable.GetString(-198627772);
        // 
        // lblFluxValue
        // 
        lblFluxValue.Name = StringTable.GetString(-198627713);
        lblFluxValue.Size = new Size(12, 17);
        lblFluxValue.Text = StringTable.GetString(-198628262);
        // 
        // lblSolarFluxTitle
        // 
        lblSolarFluxTitle.Name = StringTable.GetString(-198627725);
        lblSolarFluxTitle.Size = new Size(25, 17);
        lblSolarFluxTitle.Text = StringTable.GetString(-198628969);
        // 
        // lblSolarFluxValue
        // 
        lblSolarFluxValue.Name = StringTable.GetString(-198628984);
        lblSolarFluxValue.Size = new Size(12, 17);
        lblSolarFluxValue.Text = StringTable.GetString(-198628262);
        // 
        // lblSunspotsTitle
        // 
        lblSunspotsTitle.Name = StringTable.GetString(-198628930);
        lblSunspotsTitle.Size = new Size(58, 17);
        lblSunspotsTitle.Text = StringTable.GetString(-198628958);
        // 
        // lblSunspotsValue
        // 
        lblSunspotsValue.Name = StringTable.GetString(-198628910);
        lblSunspotsValue.Size = new Size(12, 17);
        lblSunspotsValue.Text = StringTable.GetString(-198628262);
        // 
        // UCMainChron
        // 
        AutoScaleDimensions = new SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.Black;
        Controls.Add(tableLayoutPanel);
        Controls.Add(statusStrip);
        Margin = new Padding(5, 3, 5, 3);
        Name = StringTable.GetString(-198628865);
        Size = new Size(934, 533);
        tableLayoutPanel.ResumeLayout(false);
        tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(ucImg4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ucImg1)).EndInit();
        pnlMap.ResumeLayout(false);
        pnlMap.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(ucChron)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ucImg2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ucSolarImage31)).EndInit();
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
