/*
 * Tool window showing a large clock control that fills the whole form, with the form's TopMost
 * state following the clock's keep-on-top setting. The handler is subscribed on Load and removed
 * on FormClosing. On Shown, the stored setting is applied to both the clock and the form, but only
 * once the user is initialized.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;


using NORDABEX.Common;
using NORDABEX.BE.Contact;
using NORDABEX.Controls;
using NORDABEX.Storage;
using NORDABEX.Framework;
using NORDABEX.BL.Cluster;
using NORDABEX.Logger;

public sealed class UtcClockForm : NORDABEXFormBase
{
    private IContainer components = null;
    private UCLargeClock largeClock;

    public UtcClockForm()
    {
        this.InitializeComponent();
    }

    private void UtcClockForm_Load(object sender, EventArgs e)
    {
        try
        {
            largeClock.KeepOnTopEvent += new UCLargeClock.KeepOnTopHandler(this.OnKeepOnTopChanged);
        }
        catch (Exception ex)
        { LogWriter.Write(ex); }
    }

    /// <summary>
    /// Mirrors the clock's keep-on-top toggle onto the window so the two stay in step.
    /// </summary>
    private void OnKeepOnTopChanged(bool keepOnTop)
    {
        try
        {
            this.TopMost = keepOnTop;
        }
        catch (Exception ex)
        { LogWriter.Write(ex); }
    }
    
    private void UtcClockForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            largeClock.KeepOnTopEvent -= OnKeepOnTopChanged;
        }
        catch (Exception ex)
        { LogWriter.Write(ex); }
    }

    private void UtcClockForm_Shown(object sender, EventArgs e)
    {
        try
        {
            // Before user initialization RunningConfig is not read, so the designer default of
            // false stays in effect.
            if (ProgramStorage.UserInitialized)
            {
                this.largeClock.KeepOnTop = ProgramStorage.RunningConfig.UtcClockOnTop;
                this.TopMost = ProgramStorage.RunningConfig.UtcClockOnTop;
            }
        }
        catch (Exception ex)
        { LogWriter.Write(ex); }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        { this.components.Dispose(); }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(UtcClockForm));
        this.largeClock = new UCLargeClock();
        this.SuspendLayout();
        // 
        // largeClock
        // 
        this.largeClock.Cursor = Cursors.Default;
        this.largeClock.Dock = DockStyle.Fill;
        this.largeClock.Font = new Font("Microsoft Sans Serif", 9F);
        this.largeClock.KeepOnTop = false;
        this.largeClock.Location = new System.Drawing.Point(0, 0);
        this.largeClock.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.largeClock.Name = "dje_z9XCXNP4JHMKHDTQ_ejd";
        this.largeClock.Size = new System.Drawing.Size(327, 133);
        this.largeClock.TabIndex = 0;
        // 
        // UtcClockForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(327, 133);
        this.Controls.Add(this.largeClock);
        this.Font= new Font("Microsoft Sans Serif", 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("drj_zTMPL7Y74D48BEA42S5GZPSEWKDA28W3JKW_ejd.Icon")));
        this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        this.Name = "drj_zTMPL7Y74D48BEA42S5GZPSEWKDA28W3JKW_ejd";
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StatisticId = 13;
        this.FormClosing += new FormClosingEventHandler(this.UtcClockForm_FormClosing);
        this.Load += new System.EventHandler(this.UtcClockForm_Load);
        this.Shown += new EventHandler(this.UtcClockForm_Shown);
        this.ResumeLayout(false);

    }
}
