/*
 * Edits a single QSO's callsign, name, QTH, country, association references and SIG fields. The
 * caller reads the public Qso field after the dialog returns OK. Passing an existing QSO edits a
 * clone of it with the callsign locked. Save looks the callsign up through DataEnrichManagement
 * and replaces Qso with the result. Save and Close copies the fields back into Qso.
 */
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class QsoEditForm : NORDABEXFormBase
{
  private IContainer components;
  private TableLayoutPanel tableLayoutPanel;
  private Label labelCallsign;
  private Label labelName;
  private Label labelQth;
  private Label labelCountry;
  private Label labelAssociation;
  private Label labelSig;
  private UCTextDelayed textCallsign;
  private UCText textName;
  private UCText textQth;
  private UCCountry countrySelector;
  /// <summary>
  /// Stays a new, empty QSO when the constructor gets no argument.
  /// </summary>
  public NORDABEX.BE.Contact.QSO Qso = new NORDABEX.BE.Contact.QSO();
  private UCText textSigInfo;
  private UCText textSig;
  private UCAssociations associations;
  private Label labelSigInfo;
  private StatusStrip statusStrip;
  private ToolStrip toolStrip;
  private ToolStripButton buttonSaveClose;
  private ToolStripButton buttonSave;

  public QsoEditForm(NORDABEX.BE.Contact.QSO qso = null)
  {
    InitializeComponent();
    if (!object.ReferenceEquals(qso, null))
    {
      ((Control) textCallsign).Enabled = false;
      // Works on a clone, so the caller's object stays unchanged unless it takes Qso back after
      // OK.
      Qso = (NORDABEX.BE.Contact.QSO) qso.Clone();
      ((Control) textCallsign).Text = Qso.Callsign;
      ((Control) textName).Text = Qso.Name;
      ((Control) textQth).Text = Qso.QTH;
      countrySelector.SetValue(Qso.QsoCountry, true);
      associations.Value = Qso.ContactAssociations;
      ((Control) textSig).Text = Qso.Sig;
      ((Control) textSigInfo).Text = Qso.SigInfo;
    }
  }

  /// <summary>
  /// The lookup result replaces Qso as a whole, overwriting name, QTH and country typed into the
  /// form. Associations and SIG fields are not refreshed from it.
  /// </summary>
  private async void ButtonSave_Click(object sender, EventArgs e)
  {
    try
    {
      if (string.IsNullOrEmpty(((Control) textCallsign).Text))
        return;
      NORDABEX.BE.Contact.QSO qso = await DataEnrichManagement.EnrichQsoDataAsync(((Control) textCallsign).Text.Trim(), new DateTime?(DateTime.UtcNow), true); // the built DataEnrichManagement takes (callsign, qsoTime, useExternal)
      Qso = qso;
      ((Control) textCallsign).Text = Qso.Callsign;
      ((Control) textName).Text = Qso.Name;
      ((Control) textQth).Text = Qso.QTH;
      countrySelector.SetValue(Qso.QsoCountry, true);
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  private void ButtonSaveClose_Click(object sender, EventArgs e)
  {
    try
    {
      // StoreValues catches its own exceptions, so the dialog still closes with OK even if copying
      // a field fails.
      StoreValues();
      DialogResult = DialogResult.OK;
      Close();
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  private void StoreValues()
  {
    try
    {
      // Callsign and name are stored upper-cased. QTH and the SIG fields keep the user's casing.
      Qso.Callsign = ((Control) textCallsign).Text.Trim().ToUpper();
      Qso.Name = ((Control) textName).Text.Trim().ToUpper();
      Qso.QTH = ((Control) textQth).Text.Trim();
      Qso.QsoCountry = countrySelector.GetValue();
      Qso.ContactAssociations = associations.GetValue();
      Qso.Sig = ((Control) textSig).Text.Trim();
      Qso.SigInfo = ((Control) textSigInfo).Text.Trim();
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  private void TextCallsign_Leave(object sender, EventArgs e)
  {
    try
    {
      Country country = ProgramStorage.TheCountries.SearchCallsign(((Control) textCallsign).Text, false, true);
      // The country selector is left as it was when the prefix lookup gives no valid country.
      if (!country.Valid)
        return;
      countrySelector.SetValue(country, true);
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

  private void InitializeComponent()
  {
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (QsoEditForm));
    tableLayoutPanel = new TableLayoutPanel();
    textSigInfo = new UCText();
    textSig = new UCText();
    associations = new UCAssociations();
    labelCallsign = new Label();
    labelName = new Label();
    labelQth = new Label();
    labelCountry = new Label();
    labelAssociation = new Label();
    labelSig = new Label();
    textCallsign = new UCTextDelayed();
    textName = new UCText();
    textQth = new UCText();
    countrySelector = new UCCountry();
    labelSigInfo = new Label();
    statusStrip = new StatusStrip();
    toolStrip = new ToolStrip();
    buttonSave = new ToolStripButton();
    buttonSaveClose = new ToolStripButton();
    tableLayoutPanel.SuspendLayout();
    toolStrip.SuspendLayout();
    SuspendLayout();
    tableLayoutPanel.ColumnCount = 2;
    tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
    tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
    tableLayoutPanel.Controls.Add((Control) textSigInfo, 1, 6);
    tableLayoutPanel.Controls.Add((Control) textSig, 1, 5);
    tableLayoutPanel.Controls.Add((Control) associations, 1, 4);
    tableLayoutPanel.Controls.Add((Control) labelCallsign, 0, 0);
    tableLayoutPanel.Controls.Add((Control) labelName, 0, 1);
    tableLayoutPanel.Controls.Add((Control) labelQth, 0, 2);
    tableLayoutPanel.Controls.Add((Control) labelCountry, 0, 3);
    tableLayoutPanel.Controls.Add((Control) labelAssociation, 0, 4);
    tableLayoutPanel.Controls.Add((Control) labelSig, 0, 5);
    tableLayoutPanel.Controls.Add((Control) textCallsign, 1, 0);
    tableLayoutPanel.Controls.Add((Control) textName, 1, 1);
    tableLayoutPanel.Controls.Add((Control) textQth, 1, 2);
    tableLayoutPanel.Controls.Add((Control) countrySelector, 1, 3);
    tableLayoutPanel.Controls.Add((Control) labelSigInfo, 0, 6);
    tableLayoutPanel.Dock = DockStyle.Fill;
    tableLayoutPanel.Location = new Point(0, 25);
    tableLayoutPanel.Name = "tableLayoutPanel1";
    tableLayoutPanel.RowCount = 7;
    tableLayoutPanel.RowStyles.Add(new RowStyle());
    tableLayoutPanel.RowStyles.Add(new RowStyle());
    tableLayoutPanel.RowStyles.Add(new RowStyle());
    tableLayoutPanel.RowStyles.Add(new RowStyle());
    tableLayoutPanel.RowStyles.Add(new RowStyle());
    tableLayoutPanel.RowStyles.Add(new RowStyle());
    tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
    tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
    tableLayoutPanel.Size = new Size(489, 303);
    tableLayoutPanel.TabIndex = 0;
    textSigInfo.AllowedCharacters = string.Empty;
    ((Control) textSigInfo).BackColor = SystemColors.Window;
    ((Control) textSigInfo).Dock = DockStyle.Fill;
    ((Control) textSigInfo).ForeColor = Color.Black;
    ((Control) textSigInfo).Location = new Point(168, 208);
    ((System.Windows.Forms.TextBoxBase) textSigInfo).Multiline = true;
    ((Control) textSigInfo).Name = "ucText1";
    textSigInfo.Required = false;
    ((Control) textSigInfo).Size = new Size(318, 92);
    ((Control) textSigInfo).TabIndex = 43;
    textSigInfo.Watermark = "Signcall, WWFFcode";
    textSig.AllowedCharacters = string.Empty;
    ((Control) textSig).BackColor = SystemColors.Window;
    ((Control) textSig).ForeColor = Color.Black;
    ((Control) textSig).Location = new Point(168, 180);
    ((Control) textSig).Name = "ucText1";
    textSig.Required = false;
    ((Control) textSig).Size = new Size(220, 22);
    ((Control) textSig).TabIndex = 42;
    textSig.Watermark = "WW-FF or GMA";
    associations.Anchor = AnchorStyles.Left;
    associations.Font = new Font("Microsoft Sans Serif", 9f);
    associations.Location = new Point(168, 149);
    associations.Name = "ucAssociations1";
    associations.Size = new Size(304, 25);
    associations.TabIndex = 40;
    associations.Value = (System.Collections.Generic.Dictionary<string, string>) componentResourceManager.GetObject("ucAssociations1.Value");
    labelCallsign.Anchor = AnchorStyles.Left;
    labelCallsign.AutoSize = true;
    labelCallsign.Location = new Point(3, 9);
    labelCallsign.Name = "label1";
    labelCallsign.Size = new Size(45, 14);
    labelCallsign.TabIndex = 0;
    labelCallsign.Text = "Call sign";
    labelName.Anchor = AnchorStyles.Left;
    labelName.AutoSize = true;
    labelName.Location = new Point(3, 40);
    labelName.Name = "label2";
    labelName.Size = new Size(38, 14);
    labelName.TabIndex = 1;
    labelName.Text = "Name";
    labelQth.Anchor = AnchorStyles.Left;
    labelQth.AutoSize = true;
    labelQth.Location = new Point(3, 68);
    labelQth.Name = "label3";
    labelQth.Size = new Size(32, 14);
    labelQth.TabIndex = 2;
    labelQth.Text = "QTH";
    labelCountry.Anchor = AnchorStyles.Left;
    labelCountry.AutoSize = true;
    labelCountry.Location = new Point(3, 110);
    labelCountry.Name = "label4";
    labelCountry.Size = new Size(50, 14);
    labelCountry.TabIndex = 3;
    labelCountry.Text = "Country";
    labelAssociation.Anchor = AnchorStyles.Left;
    labelAssociation.AutoSize = true;
    labelAssociation.Location = new Point(3, 154);
    labelAssociation.Name = "label5";
    labelAssociation.Size = new Size(159, 14);
    labelAssociation.TabIndex = 4;
    labelAssociation.Text = "Association reference number";
    labelSig.Anchor = AnchorStyles.Left;
    labelSig.AutoSize = true;
    labelSig.Location = new Point(3, 184);
    labelSig.Name = "label6";
    labelSig.Size = new Size(128, 14);
    labelSig.TabIndex = 5;
    labelSig.Text = "Signifcant Information";
    textCallsign.AllowedCharacters = " ABCDEFGHIJKLMNOPQRSTUVWXYZ 0123456789 /";
    ((Control) textCallsign).Anchor = AnchorStyles.Left;
    ((Control) textCallsign).BackColor = SystemColors.Window;
    textCallsign.CharacterCasing = CharacterCasing.Upper;
    textCallsign.DelayedTextChangedTimeout = 1000;
    ((Control) textCallsign).Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    ((Control) textCallsign).ForeColor = Color.Black;
    ((Control) textCallsign).Location = new Point(168, 3);
    ((Control) textCallsign).Name = "ucText1";
    textCallsign.Required = false;
    ((Control) textCallsign).Size = new Size(187, 27);
    ((Control) textCallsign).TabIndex = 6;
    textCallsign.Watermark = "Enter Callsign";
    ((Control) textCallsign).Leave += new EventHandler(TextCallsign_Leave);
    textName.AllowedCharacters = string.Empty;
    ((Control) textName).Anchor = AnchorStyles.Left;
    ((Control) textName).BackColor = SystemColors.Window;
    ((Control) textName).ForeColor = Color.Black;
    ((Control) textName).Location = new Point(168, 36);
    ((Control) textName).Name = "ucText2";
    textName.Required = false;
    ((Control) textName).Size = new Size(220, 22);
    ((Control) textName).TabIndex = 7;
    textName.Watermark = "Enter Name";
    textQth.AllowedCharacters = string.Empty;
    ((Control) textQth).Anchor = AnchorStyles.Left;
    ((Control) textQth).BackColor = SystemColors.Window;
    ((Control) textQth).ForeColor = Color.Black;
    ((Control) textQth).Location = new Point(168, 64);
    ((Control) textQth).Name = "ucText3";
    textQth.Required = false;
    ((Control) textQth).Size = new Size(220, 22);
    ((Control) textQth).TabIndex = 8;
    textQth.Watermark = "QTH";
    countrySelector.CQ = 0;
    ((Control) countrySelector).Font = new Font("Microsoft Sans Serif", 9f);
    countrySelector.ITU = 0;
    countrySelector.LabelForeColor = SystemColors.ControlText;
    ((Control) countrySelector).Location = new Point(168, 92);
    ((Control) countrySelector).MaximumSize = new Size(190, 51);
    ((Control) countrySelector).MinimumSize = new Size(190, 51);
    ((Control) countrySelector).Name = "ucCountry1";
    countrySelector.ShowCQITU = true;
    countrySelector.ShowInactive = false;
    ((Control) countrySelector).Size = new Size(190, 51);
    ((Control) countrySelector).TabIndex = 9;
    labelSigInfo.Anchor = AnchorStyles.Left;
    labelSigInfo.AutoSize = true;
    labelSigInfo.Location = new Point(3, 247);
    labelSigInfo.Name = "label7";
    labelSigInfo.Size = new Size(152, 14);
    labelSigInfo.TabIndex = 41;
    labelSigInfo.Text = "Other significant information";
    statusStrip.Location = new Point(0, 328);
    statusStrip.Name = "statusStrip1";
    statusStrip.Size = new Size(489, 22);
    statusStrip.TabIndex = 1;
    statusStrip.Text = "statusStrip1";
    toolStrip.BackColor = Color.Silver;
    toolStrip.Items.AddRange(new ToolStripItem[2]
    {
      (ToolStripItem) buttonSave,
      (ToolStripItem) buttonSaveClose
    });
    toolStrip.Location = new Point(0, 0);
    toolStrip.Name = "toolStrip1";
    toolStrip.Size = new Size(489, 25);
    toolStrip.TabIndex = 2;
    toolStrip.Text = "toolStrip1";
    buttonSave.Image = (Image) Resources2.eau();
    buttonSave.ImageTransparentColor = Color.Magenta;
    buttonSave.Name = "menuTSaveContinue";
    buttonSave.Size = new Size(62, 22);
    buttonSave.Text = "&Save";
    buttonSave.Click += new EventHandler(ButtonSave_Click);
    buttonSaveClose.Image = (Image) Resources2.eal();
    buttonSaveClose.ImageTransparentColor = Color.Magenta;
    buttonSaveClose.Name = "menuTSaveClose";
    buttonSaveClose.Size = new Size(172, 22);
    buttonSaveClose.Text = "&Save and Close";
    buttonSaveClose.Click += new EventHandler(ButtonSaveClose_Click);
    AutoScaleDimensions = new SizeF(7f, 14f);
    AutoScaleMode = AutoScaleMode.Font;
    ClientSize = new Size(489, 350);
    Controls.Add((Control) tableLayoutPanel);
    Controls.Add((Control) toolStrip);
    Controls.Add((Control) statusStrip);
    Font = new Font("Microsoft Sans Serif", 9f);
    FormBorderStyle = FormBorderStyle.FixedToolWindow;
    FormId = "EditSend";
    Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
    Name = "EditSend";
    Text = "Edit received message";
    tableLayoutPanel.ResumeLayout(false);
    tableLayoutPanel.PerformLayout();
    toolStrip.ResumeLayout(false);
    toolStrip.PerformLayout();
    ResumeLayout(false);
    PerformLayout();
  }

  public override ISite Site
  {
    get
    {
      return base.Site;
    }
    set
    {
      base.Site = value;
      SiteHelper.ha(value);
    }
  }
}
