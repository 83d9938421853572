using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Controls;
using NORDABEX.FL;
using NORDABEX.Logger;

public sealed class LogViewerForm2 : NORDABEXFormBase
{
    #region standard code

    public LogViewerForm2()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
    #endregion

    private IContainer components;
    private UCLazyLog ucLazyLog1;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(LogViewerForm2));
        ucLazyLog1 = new UCLazyLog();
        this.SuspendLayout();
        // 
        // lazyLogUC1
        // 
        this.ucLazyLog1.Dock = DockStyle.Fill;
        this.ucLazyLog1.Font = new Font("Segoe UI", 9F);
        this.ucLazyLog1.Location = new Point(0, 0);
        this.ucLazyLog1.MinimumSize = new Size(725, 420);
        this.ucLazyLog1.Name = "lazyLogUC1";
        this.ucLazyLog1.Size = new Size(873, 450);
        this.ucLazyLog1.TabIndex = 0;
        // 
        // FormFullLogLazyContest
        // 
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(873, 450);
        this.Controls.Add(this.ucLazyLog1);
        this.Font = new Font("Segoe UI", 9F);
        this.FormId = "LogLazyContestForm";
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.Name = "LogLazyContestForm";
        this.Text = @"NORDABEX (lazy contest log) v1.0"; 
       
        this.FormClosing += delegate(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (ucLazyLog1.UnsavedItems)
                {
                    if (MessageBox.Show(@"You have unsaved contacts, exit anyway ?",
                        @"Some unsaved items detected !!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) is DialogResult.OK)
                        return;
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
            }
        };

        this.Load += delegate
        {
            try
            {
                ucLazyLog1.Init();
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
            }
        };


        this.ResumeLayout(false);

    }

    #endregion Windows Form Designer generated code

    public override ISite Site
    {
        get => base.Site;
        set
        {
            base.Site = value;
            SiteHelper.SetFormSite(value);
        }
    }
}
