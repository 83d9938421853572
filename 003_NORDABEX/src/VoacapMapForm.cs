/*
 * Hosts a map control that fills the form. The Load handler is wired but does nothing, so the
 * control sets itself up. Dispose releases the designer container.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Controls;


public sealed class VoacapMapForm : NORDABEX.Controls.NORDABEXFormBase
{
	private System.ComponentModel.IContainer components;
	private NORDABEX.VOACAP.UCVoacapMap UCVoacapMap;
	public VoacapMapForm()
	{
		InitializeComponent();
	}
    
	private void VoacapMapForm_Load(object sender,EventArgs e)
	{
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoacapMapForm));
            this.UCVoacapMap = new NORDABEX.VOACAP.UCVoacapMap();
            this.SuspendLayout();
            // 
            // UCVoacapMap
            // 
            this.UCVoacapMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCVoacapMap.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.UCVoacapMap.Location = new System.Drawing.Point(0, 0);
            this.UCVoacapMap.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCVoacapMap.Name = "UCVoacapMap";
            this.UCVoacapMap.Size = new System.Drawing.Size(933, 485);
            this.UCVoacapMap.TabIndex = 0;
            // 
            // MapControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 485);
            this.Controls.Add(this.UCVoacapMap);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormId = "MapControl";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MapControl";
            this.StatisticId = 17;
            this.Text = "Map";
            this.Load += new System.EventHandler(this.VoacapMapForm_Load);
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
            // Each site assigned is reported to SiteRegistry after the base stores it.
            SiteRegistry.TrackSite(value);
		}
	}
	
	#endregion
	
}
