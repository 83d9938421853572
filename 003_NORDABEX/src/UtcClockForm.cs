/*
 * Shows a large clock control in a resizable tool window and keeps the window's always-on-top
 * state matched to the control. On Load the form subscribes to the control's keep-on-top event,
 * and on FormClosing it unsubscribes. On Shown, once the user is initialized, it applies the
 * stored on-top setting to both the control and the form. Each handler logs any exception instead
 * of letting it escape.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed class UtcClockForm : NORDABEXFormBase
{
    private IContainer components;
    private UCLargeClock ucLargeClock;

    public UtcClockForm()
    {
        InitializeComponent();
    }

    private void UtcClockForm_Load(object sender, EventArgs e)
    {
        try
        {
            // The matching removal in FormClosing keeps the control from holding a handler on a
            // closed form.
            ucLargeClock.KeepOnTopEvent += OnKeepOnTopChanged;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050771754), StringLookup.GetString(-1050771792), 37);
        }
    }

    private void OnKeepOnTopChanged(bool keepOnTop)
    {
        try
        {
            TopMost = keepOnTop;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050779270), StringLookup.GetString(-1050771792), 53);
        }
    }

    private void UtcClockForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            ucLargeClock.KeepOnTopEvent -= OnKeepOnTopChanged;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050779297), StringLookup.GetString(-1050771792), 70);
        }
    }

    private void UtcClockForm_Shown(object sender, EventArgs e)
    {
        try
        {
            // Until the user is initialized, the control keeps the designer default of false.
            if (ProgramStorage.UserInitialized)
            {
                ucLargeClock.KeepOnTop = ProgramStorage.RunningConfig.UtcClockOnTop;
                TopMost = ProgramStorage.RunningConfig.UtcClockOnTop;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050779330), StringLookup.GetString(-1050771792), 91);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The clock fills the form's 327x133 client area, and the form has no taskbar entry.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(UtcClockForm));
        ucLargeClock = new UCLargeClock();
        SuspendLayout();
        // 
        // ucLargeClock
        // 
        ucLargeClock.Cursor = System.Windows.Forms.Cursors.Default;
        ucLargeClock.Dock = System.Windows.Forms.DockStyle.Fill;
        ucLargeClock.Font = new System.Drawing.Font("Arial Narrow", 9F);
        ucLargeClock.KeepOnTop = false;
        ucLargeClock.Location = new System.Drawing.Point(0, 0);
        ucLargeClock.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        ucLargeClock.Name = "ucLargeClock";
        ucLargeClock.Size = new System.Drawing.Size(327, 133);
        ucLargeClock.TabIndex = 0;
        // 
        // FrmUTC
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(327, 133);
        Controls.Add(ucLargeClock);
        Font = new System.Drawing.Font("Arial Narrow", 9F);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        Name = "FrmExciterParam";
        ShowInTaskbar = false;
        SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        StatisticId = 13;
        FormClosing += UtcClockForm_FormClosing;
        Load += UtcClockForm_Load;
        Shown += UtcClockForm_Shown;
        ResumeLayout(false);
    }

    public override System.ComponentModel.ISite Site
    {
        get => base.Site;
        set
        {
            base.Site = value;
            // Every site assigned, null included, is passed to SiteRegistry.
            SiteRegistry.TrackSite(value);
        }
    }
}
