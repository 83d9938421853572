using NORDABEX.Controls;
using NORDABEX.Controls.ContestControl;
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

#nullable disable

public sealed class ContestSettingsForm : NORDABEXFormBase
{
  private IContainer components = (IContainer) null;
  private UCContestManager contestManager;

  public ContestSettingsForm() => InitializeComponent();

  ~ContestSettingsForm()
  {
  }

  private void ContestSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
  {
    try
    {
      this.contestManager.SaveValue();
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    ComponentResourceManager manager = new ComponentResourceManager(typeof (ContestSettingsForm));
    this.contestManager = new UCContestManager();
    this.SuspendLayout();
    this.contestManager.Font = new Font(StringTable.ii(-1560945687), 9f);
    this.contestManager.Location = new Point(-5, 1);
    this.contestManager.Name = StringTable.ii(-1560995192);
    this.contestManager.Size = new Size(429, 166);
    this.contestManager.TabIndex = 0;
    this.AutoScaleDimensions = new SizeF(7f, 14f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(425, 167);
    this.Controls.Add((Control) this.contestManager);
    this.Font = new Font(StringTable.ii(-1560945687), 9f);
    this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
    this.FormId = StringTable.ii(-1560995168);
    this.Icon = (Icon) manager.GetObject(StringTable.ii(-1560947903));
    this.Name = StringTable.ii(-1560995168);
    this.Text = StringTable.ii(-1560995142);
    this.FormClosing += new FormClosingEventHandler(this.ContestSettingsForm_FormClosing);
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
