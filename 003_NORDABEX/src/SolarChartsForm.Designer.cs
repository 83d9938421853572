using NORDABEX.Controls;
using NORDABEX.Controls.ChartingControl;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

#nullable disable

public sealed class SolarChartsForm : NORDABEXFormBase
{
  private IContainer components = (IContainer) null;
  private UCSolarFlux solarFluxChart;
  private TabControl chartsTabControl;
  private TabPage solarFluxTabPage;
  private TabPage solarFluxKTabPage;
  private UCSolarFluxK solarFluxKChart;
  private TabPage sunspotsTabPage;
  private UCSunspots sunspotsChart;
  private TabPage sunspotPredictTabPage;
  private UCSunspotPredict sunspotPredictChart;

  public SolarChartsForm() => InitializeComponent();

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    ComponentResourceManager manager = new ComponentResourceManager(typeof (SolarChartsForm));
    this.chartsTabControl = new TabControl();
    this.solarFluxTabPage = new TabPage();
    this.solarFluxChart = new UCSolarFlux();
    this.solarFluxKTabPage = new TabPage();
    this.solarFluxKChart = new UCSolarFluxK();
    this.sunspotsTabPage = new TabPage();
    this.sunspotsChart = new UCSunspots();
    this.sunspotPredictTabPage = new TabPage();
    this.sunspotPredictChart = new UCSunspotPredict();
    this.chartsTabControl.SuspendLayout();
    this.solarFluxTabPage.SuspendLayout();
    this.solarFluxKTabPage.SuspendLayout();
    this.sunspotsTabPage.SuspendLayout();
    this.sunspotPredictTabPage.SuspendLayout();
    this.SuspendLayout();
    this.chartsTabControl.Appearance = TabAppearance.Buttons;
    this.chartsTabControl.Controls.Add((Control) this.solarFluxTabPage);
    this.chartsTabControl.Controls.Add((Control) this.solarFluxKTabPage);
    this.chartsTabControl.Controls.Add((Control) this.sunspotsTabPage);
    this.chartsTabControl.Controls.Add((Control) this.sunspotPredictTabPage);
    this.chartsTabControl.Dock = DockStyle.Fill;
    this.chartsTabControl.Location = new Point(0, 0);
    this.chartsTabControl.Name = StringTable.ii(-1560996842);
    this.chartsTabControl.SelectedIndex = 0;
    this.chartsTabControl.Size = new Size(806, 360);
    this.chartsTabControl.TabIndex = 1;
    this.solarFluxTabPage.Controls.Add((Control) this.solarFluxChart);
    this.solarFluxTabPage.Location = new Point(4, 26);
    this.solarFluxTabPage.Name = StringTable.ii(-1560974879);
    this.solarFluxTabPage.Padding = new Padding(3);
    this.solarFluxTabPage.Size = new Size(798, 330);
    this.solarFluxTabPage.TabIndex = 0;
    this.solarFluxTabPage.Text = StringTable.ii(-1561033388);
    this.solarFluxTabPage.UseVisualStyleBackColor = true;
    this.solarFluxChart.Dock = DockStyle.Fill;
    this.solarFluxChart.Font = new Font(StringTable.ii(-1560945687), 9f);
    this.solarFluxChart.Location = new Point(3, 3);
    this.solarFluxChart.Name = StringTable.ii(-1561033374);
    this.solarFluxChart.Size = new Size(792, 324);
    this.solarFluxChart.TabIndex = 0;
    this.solarFluxKTabPage.Controls.Add((Control) this.solarFluxKChart);
    this.solarFluxKTabPage.Location = new Point(4, 26);
    this.solarFluxKTabPage.Name = StringTable.ii(-1560995270);
    this.solarFluxKTabPage.Padding = new Padding(3);
    this.solarFluxKTabPage.Size = new Size(798, 330);
    this.solarFluxKTabPage.TabIndex = 1;
    this.solarFluxKTabPage.Text = StringTable.ii(-1561033347);
    this.solarFluxKTabPage.UseVisualStyleBackColor = true;
    this.solarFluxKChart.Dock = DockStyle.Fill;
    this.solarFluxKChart.Font = new Font(StringTable.ii(-1560945687), 9f);
    this.solarFluxKChart.Location = new Point(3, 3);
    this.solarFluxKChart.Name = StringTable.ii(-1561033589);
    this.solarFluxKChart.Size = new Size(792, 324);
    this.solarFluxKChart.TabIndex = 0;
    this.sunspotsTabPage.Controls.Add((Control) this.sunspotsChart);
    this.sunspotsTabPage.Location = new Point(4, 26);
    this.sunspotsTabPage.Name = StringTable.ii(-1560995881);
    this.sunspotsTabPage.Padding = new Padding(3);
    this.sunspotsTabPage.Size = new Size(798, 330);
    this.sunspotsTabPage.TabIndex = 2;
    this.sunspotsTabPage.Text = StringTable.ii(-1561033561);
    this.sunspotsTabPage.UseVisualStyleBackColor = true;
    this.sunspotsChart.Dock = DockStyle.Fill;
    this.sunspotsChart.Font = new Font(StringTable.ii(-1560945687), 9f);
    this.sunspotsChart.Location = new Point(3, 3);
    this.sunspotsChart.Name = StringTable.ii(-1561033546);
    this.sunspotsChart.Size = new Size(792, 324);
    this.sunspotsChart.TabIndex = 0;
    this.sunspotPredictTabPage.Controls.Add((Control) this.sunspotPredictChart);
    this.sunspotPredictTabPage.Location = new Point(4, 26);
    this.sunspotPredictTabPage.Name = StringTable.ii(-1560995937);
    this.sunspotPredictTabPage.Padding = new Padding(3);
    this.sunspotPredictTabPage.Size = new Size(798, 330);
    this.sunspotPredictTabPage.TabIndex = 3;
    this.sunspotPredictTabPage.Text = StringTable.ii(-1561033536);
    this.sunspotPredictTabPage.UseVisualStyleBackColor = true;
    this.sunspotPredictChart.Dock = DockStyle.Fill;
    this.sunspotPredictChart.Font = new Font(StringTable.ii(-1560945687), 9f);
    this.sunspotPredictChart.Location = new Point(3, 3);
    this.sunspotPredictChart.Name = StringTable.ii(-1561033519);
    this.sunspotPredictChart.Size = new Size(792, 324);
    this.sunspotPredictChart.TabIndex = 0;
    this.AutoScaleDimensions = new SizeF(7f, 14f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(806, 360);
    this.Controls.Add((Control) this.chartsTabControl);
    this.Font = new Font(StringTable.ii(-1560945687), 9f);
    this.FormId = StringTable.ii(-1561033495);
    this.Icon = (Icon) manager.GetObject(StringTable.ii(-1560947903));
    this.Name = StringTable.ii(-1561033495);
    this.Text = StringTable.ii(-1561033723);
    this.chartsTabControl.ResumeLayout(false);
    this.solarFluxTabPage.ResumeLayout(false);
    this.solarFluxKTabPage.ResumeLayout(false);
    this.sunspotsTabPage.ResumeLayout(false);
    this.sunspotPredictTabPage.ResumeLayout(false);
    this.ResumeLayout(false);
  }

  public override ISite Site
  {
    get => base.Site;
    set
    {
      base.Site = value;
      SiteHelper.ha(value);
    }
  }
}
