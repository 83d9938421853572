/*
 * Hosts an alert-configuration control that fills the form. On load it asks the control to refresh
 * its alerts. On closing it clears the stored cluster alert history, then puts a clone of the
 * control's alerts into the running configuration. Errors in either handler are logged to file and
 * are not rethrown, so the form still opens or closes.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Storage;
using NORDABEX.Logger;
using NORDABEX.Controls;
using NORDABEX.BE;


public sealed class AlertConfigurationForm : NORDABEX.Controls.NORDABEXFormBase
{
    private System.ComponentModel.IContainer components;
	private NORDABEX.Controls.UCAlertConfiguration UCAlertConfiguration;
	public AlertConfigurationForm()
	{
		InitializeComponent();
	}

    private void AlertConfigurationForm_Load(object sender, EventArgs e)
    {
        try{
            this.UCAlertConfiguration.RefreshAlerts(false);
            }catch(Exception ex){
                LogWriter.Write(ex, LogWriter.LogTarget.File, "default_Load", "NORDABEX.Controls.cUCAlertConfiguration.vb", 33);
            }
    }
    private void AlertConfigurationForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try{
            ProgramStorage.ClearClusterAlertHistory();
            // The running configuration gets the object returned by Clone, not the control's own
            // Alerts instance.
            ProgramStorage.RunningConfig.Alerts = (ClusterAlerts) this.UCAlertConfiguration.Alerts.Clone();
            }catch(Exception ex){
                LogWriter.Write(ex, LogWriter.LogTarget.File, "default_FormClosing", "NORDABEX.Controls.cUCAlertConfiguration.vb", 51);
            }
    }
		
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
			components.Dispose();
		base.Dispose(disposing);
	}
	
	#region " Windows Form Designer generated code "
	
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertConfigurationForm));
            this.UCAlertConfiguration = new NORDABEX.Controls.UCAlertConfiguration();
            this.SuspendLayout();
            // 
            // UCAlertConfiguration
            // 
            this.UCAlertConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCAlertConfiguration.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.UCAlertConfiguration.Location = new System.Drawing.Point(0, 0);
            this.UCAlertConfiguration.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCAlertConfiguration.MinimumSize = new System.Drawing.Size(730, 400);
            this.UCAlertConfiguration.Name = "UCAlertConfiguration";
            this.UCAlertConfiguration.Size = new System.Drawing.Size(826, 431);
            this.UCAlertConfiguration.TabIndex = 0;
            // 
            // FormAlertConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 431);
            this.Controls.Add(this.UCAlertConfiguration);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormId = "FormAlertConfiguration";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormAlertConfiguration";
            this.StatisticId = 12;
            this.Text = "Alert Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlertConfigurationForm_FormClosing);
            this.Load += new System.EventHandler(this.AlertConfigurationForm_Load);
            this.ResumeLayout(false);

	}
	
	#endregion
	
	#region Site property stuff
	
	public override System.ComponentModel.ISite Site 
	{
		get {return base.Site;}
		set
		{
            base.Site = value;
            // Each value assigned to Site, null included, is passed to SiteRegistry after the base
            // stores it.
            SiteRegistry.TrackSite(value);
		}
	}
	
	#endregion
	
}
