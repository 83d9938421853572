/*
 * Hosts one UCAlertConfiguration control that fills the window. On load it refreshes the control's
 * alerts, and on closing it writes a Clone of the control's Alerts into
 * ProgramStorage.RunningConfig. Any exception in either step is logged, not rethrown.
 */
using NORDABEX.BE;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class AlertsForm : NORDABEXFormBase
{
    private IContainer components;
    private UCAlertConfiguration alertConfiguration;

    public AlertsForm()
    {
        this.InitializeComponent();
    }

    private void AlertsForm_Load(object sender, EventArgs e)
    {
        try
        {
            this.alertConfiguration.RefreshAlerts(false);
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void AlertsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // If this throws, the exception is only logged, so the window still closes and
            // RunningConfig keeps its previous alerts.
            ProgramStorage.RunningConfig.Alerts = (ClusterAlerts)this.alertConfiguration.Alerts.Clone();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager manager = new ComponentResourceManager(typeof(AlertsForm));
        this.alertConfiguration = new UCAlertConfiguration();
        base.SuspendLayout();
        this.alertConfiguration.Dock = DockStyle.Fill;
        this.alertConfiguration.Font = new System.Drawing.Font(StringTable.Get(-1560945687), 9f);
        this.alertConfiguration.Location = new System.Drawing.Point(0, 0);
        this.alertConfiguration.MinimumSize = new System.Drawing.Size(730, 400);
        this.alertConfiguration.Name = StringTable.Get(-1561031903);
        this.alertConfiguration.Size = new System.Drawing.Size(0x33a, 0x1af);
        this.alertConfiguration.TabIndex = 0;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(0x33a, 0x1af);
        base.Controls.Add(this.alertConfiguration);
        this.Font = new System.Drawing.Font(StringTable.Get(-1560945687), 9f);
        this.FormId = StringTable.Get(-1561031867);
        base.Icon = (System.Drawing.Icon)manager.GetObject(StringTable.Get(-1560947903));
        this.Name = StringTable.Get(-1561031867);
        this.Text = StringTable.Get(-1561031841);
        base.FormClosing += new FormClosingEventHandler(this.AlertsForm_FormClosing);
        base.Load += new EventHandler(this.AlertsForm_Load);
        base.ResumeLayout(false);
    }

    public override System.ComponentModel.ISite Site
    {
        get => 
            base.Site;
        set
        {
            base.Site = value;
            SiteHelper.Register(value);
        }
    }
}
