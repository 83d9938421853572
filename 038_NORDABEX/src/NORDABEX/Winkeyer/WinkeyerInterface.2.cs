/*
 * Builds and lays out the keyer form: a ten-column table holds the send box, speed and pot fields
 * and five tabs, with buttons wired to the class's handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.BL.AWARDS;
using NORDABEX.BL.CAT;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.VOACAP;
using NORDABEX.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ContestControl;
using NORDABEX.Controls.MapControl;
using NORDABEX.Controls.Statistics;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.TALK;

namespace NORDABEX.Winkeyer
{
  /// <summary is="winkeyerinterface">
  /// Main Winkeyer form
  /// </summary>
  public partial class WinkeyerInterface : NORDABEX.Controls.NORDABEXFormBase
  {
    /// <summary>
    /// Layout stays suspended and numeric fields sit inside BeginInit/EndInit, so Minimum, Maximum
    /// and Value are applied together before any range check or relayout.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinkeyerInterface));
      this.statusStrip = new System.Windows.Forms.StatusStrip();
      this.tsslConnection = new System.Windows.Forms.ToolStripStatusLabel();
      this.tsslSpacer = new System.Windows.Forms.ToolStripStatusLabel();
      this.tsslInfo = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStrip = new System.Windows.Forms.ToolStrip();
      this.tsbConnect = new System.Windows.Forms.ToolStripButton();
      this.tsbKeyer = new System.Windows.Forms.ToolStripButton();
      this.tsbAutoLog = new System.Windows.Forms.ToolStripButton();
      this.tsbSave = new System.Windows.Forms.ToolStripButton();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.btnClose = new System.Windows.Forms.Button();
      this.btnLog = new System.Windows.Forms.Button();
      this.btnRefreshPorts = new System.Windows.Forms.Button();
      this.btnLoadMemories = new System.Windows.Forms.Button();
      this.btnSaveMemories = new System.Windows.Forms.Button();
      this.btnPlay = new System.Windows.Forms.Button();
      this.btnStop = new System.Windows.Forms.Button();
      this.picWarning = new System.Windows.Forms.PictureBox();
      this.txtCall = new NORDABEX.Controls.UCTextDelayed();
      this.nudSpeed = new System.Windows.Forms.NumericUpDown();
      this.btnInfo = new System.Windows.Forms.Button();
      this.lblWarning = new System.Windows.Forms.Label();
      this.lblSend = new System.Windows.Forms.Label();
      this.lblEcho = new System.Windows.Forms.Label();
      this.txtSend = new System.Windows.Forms.TextBox();
      this.txtEcho = new System.Windows.Forms.TextBox();
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tabQso = new System.Windows.Forms.TabPage();
      this.tableLayoutQso = new System.Windows.Forms.TableLayoutPanel();
      this.pnlQso = new System.Windows.Forms.Panel();
      this.ucFrequency = new NORDABEX.Controls.UCFrequency();
      this.ucDxccStatistic = new NORDABEX.Controls.Statistics.UCDxccStatistic();
      this.lblFrequency = new System.Windows.Forms.Label();
      this.ucBeamDistance = new NORDABEX.Controls.UCBeamDistance();
      this.ucCountryFlag = new NORDABEX.Controls.UCCountryFlag();
      this.ucTimedLabelCall = new NORDABEX.Controls.UCTimedLabel();
      this.lblRstSent = new System.Windows.Forms.Label();
      this.ucContest = new NORDABEX.Controls.ContestControl.UCContest();
      this.lblComment = new System.Windows.Forms.Label();
      this.lblWorkedBefore = new System.Windows.Forms.Label();
      this.cboComment = new System.Windows.Forms.ComboBox();
      this.txtContestExchange = new NORDABEX.Controls.UCText();
      this.lblCountry = new System.Windows.Forms.Label();
      this.ucTimedLabelStatus = new NORDABEX.Controls.UCTimedLabel();
      this.ucLabelContainer = new NORDABEX.Controls.UCLabelContainer();
      this.ucGridSquare = new NORDABEX.Controls.UCGridSquare();
      this.ucLockComment = new NORDABEX.Controls.UCLockButton();
      this.lblBand = new System.Windows.Forms.Label();
      this.lblGrid = new System.Windows.Forms.Label();
      this.txtName = new NORDABEX.Controls.UCText();
      this.ucBand = new NORDABEX.Controls.UCBand();
      this.ucRstSent = new NORDABEX.Controls.UCRST();
      this.lblRstReceived = new System.Windows.Forms.Label();
      this.ucRstReceived = new NORDABEX.Controls.UCRST();
      this.ucCountry = new NORDABEX.Controls.UCCountry();
      this.toolStripMemories = new System.Windows.Forms.ToolStrip();
      this.tsbMemory1 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory2 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory3 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory4 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory5 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory6 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory7 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory8 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory9 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory10 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory11 = new System.Windows.Forms.ToolStripButton();
      this.tsbMemory12 = new System.Windows.Forms.ToolStripButton();
      this.ucLog = new NORDABEX.Controls.UCAdvancedListbox();
      this.tabMaps = new System.Windows.Forms.TabControl();
      this.tabMapImage = new System.Windows.Forms.TabPage();
      this.ucMapImage = new NORDABEX.Controls.MapControl.UCMapImage();
      this.tabMap = new System.Windows.Forms.TabPage();
      this.ucMapControl = new NORDABEX.Controls.MapControl.UCMapControl();
      this.tabReferences = new System.Windows.Forms.TabPage();
      this.ucReferences = new NORDABEX.Controls.References.UCReferences();
      this.tabMemories = new System.Windows.Forms.TabPage();
      this.txtCaption12 = new System.Windows.Forms.TextBox();
      this.txtMemory12 = new System.Windows.Forms.TextBox();
      this.txtCaption11 = new System.Windows.Forms.TextBox();
      this.txtMemory11 = new System.Windows.Forms.TextBox();
      this.txtCaption10 = new System.Windows.Forms.TextBox();
      this.txtCaption9 = new System.Windows.Forms.TextBox();
      this.txtCaption8 = new System.Windows.Forms.TextBox();
      this.txtCaption7 = new System.Windows.Forms.TextBox();
      this.txtCaption6 = new System.Windows.Forms.TextBox();
      this.txtCaption5 = new System.Windows.Forms.TextBox();
      this.txtCaption4 = new System.Windows.Forms.TextBox();
      this.txtCaption3 = new System.Windows.Forms.TextBox();
      this.txtCaption2 = new System.Windows.Forms.TextBox();
      this.txtCaption1 = new System.Windows.Forms.TextBox();
      this.txtMemory10 = new System.Windows.Forms.TextBox();
      this.txtMemory9 = new System.Windows.Forms.TextBox();
      this.txtMemory8 = new System.Windows.Forms.TextBox();
      this.txtMemory7 = new System.Windows.Forms.TextBox();
      this.txtMemory6 = new System.Windows.Forms.TextBox();
      this.txtMemory5 = new System.Windows.Forms.TextBox();
      this.txtMemory4 = new System.Windows.Forms.TextBox();
      this.txtMemory3 = new System.Windows.Forms.TextBox();
      this.txtMemory2 = new System.Windows.Forms.TextBox();
      this.txtMemory1 = new System.Windows.Forms.TextBox();
      this.lblCaption12 = new System.Windows.Forms.Label();
      this.btnMemory12 = new System.Windows.Forms.Button();
      this.lblMemory12 = new System.Windows.Forms.Label();
      this.lblCaption11 = new System.Windows.Forms.Label();
      this.btnMemory11 = new System.Windows.Forms.Button();
      this.lblMemory11 = new System.Windows.Forms.Label();
      this.lblCaption10 = new System.Windows.Forms.Label();
      this.lblCaption9 = new System.Windows.Forms.Label();
      this.lblCaption8 = new System.Windows.Forms.Label();
      this.lblCaption7 = new System.Windows.Forms.Label();
      this.lblCaption6 = new System.Windows.Forms.Label();
      this.lblCaption5 = new System.Windows.Forms.Label();
      this.lblCaption4 = new System.Windows.Forms.Label();
      this.lblCaption3 = new System.Windows.Forms.Label();
      this.lblCaption2 = new System.Windows.Forms.Label();
      this.lblCaption1 = new System.Windows.Forms.Label();
      this.btnMemory10 = new System.Windows.Forms.Button();
      this.btnMemory9 = new System.Windows.Forms.Button();
      this.btnMemory8 = new System.Windows.Forms.Button();
      this.btnMemory7 = new System.Windows.Forms.Button();
      this.btnMemory6 = new System.Windows.Forms.Button();
      this.btnMemory5 = new System.Windows.Forms.Button();
      this.btnMemory4 = new System.Windows.Forms.Button();
      this.btnMemory3 = new System.Windows.Forms.Button();
      this.btnMemory2 = new System.Windows.Forms.Button();
      this.btnMemory1 = new System.Windows.Forms.Button();
      this.lblMemory10 = new System.Windows.Forms.Label();
      this.lblMemory9 = new System.Windows.Forms.Label();
      this.lblMemory8 = new System.Windows.Forms.Label();
      this.lblMemory7 = new System.Windows.Forms.Label();
      this.lblMemory6 = new System.Windows.Forms.Label();
      this.lblMemory5 = new System.Windows.Forms.Label();
      this.lblMemory4 = new System.Windows.Forms.Label();
      this.lblMemory3 = new System.Windows.Forms.Label();
      this.lblMemory2 = new System.Windows.Forms.Label();
      this.lblMemory1 = new System.Windows.Forms.Label();
      this.tabSettings = new System.Windows.Forms.TabPage();
      this.chkAutoConnect = new System.Windows.Forms.CheckBox();
      this.lblFarnsworth = new System.Windows.Forms.Label();
      this.nudFarnsworth = new System.Windows.Forms.NumericUpDown();
      this.cboSidetone = new System.Windows.Forms.ComboBox();
      this.lblSidetone = new System.Windows.Forms.Label();
      this.lblKeyerMode = new System.Windows.Forms.Label();
      this.lblCompensationHint = new System.Windows.Forms.Label();
      this.lblCompensation = new System.Windows.Forms.Label();
      this.btnHidden = new System.Windows.Forms.Button();
      this.nudCompensation = new System.Windows.Forms.NumericUpDown();
      this.lblKeyerModeHint = new System.Windows.Forms.Label();
      this.cboKeyerMode = new System.Windows.Forms.ComboBox();
      this.grpOutput = new System.Windows.Forms.GroupBox();
      this.chkSidetone = new System.Windows.Forms.CheckBox();
      this.chkPtt = new System.Windows.Forms.CheckBox();
      this.rbOutput2 = new System.Windows.Forms.RadioButton();
      this.rbOutput1 = new System.Windows.Forms.RadioButton();
      this.lblFirstExtension = new System.Windows.Forms.Label();
      this.nudFirstExtension = new System.Windows.Forms.NumericUpDown();
      this.lblTail = new System.Windows.Forms.Label();
      this.lblLeadIn = new System.Windows.Forms.Label();
      this.lblRatio = new System.Windows.Forms.Label();
      this.lblWeight = new System.Windows.Forms.Label();
      this.grpModeOptions = new System.Windows.Forms.GroupBox();
      this.chkOption6 = new System.Windows.Forms.CheckBox();
      this.rbOption6 = new System.Windows.Forms.RadioButton();
      this.chkOption5 = new System.Windows.Forms.CheckBox();
      this.rbOption5 = new System.Windows.Forms.RadioButton();
      this.chkOption4 = new System.Windows.Forms.CheckBox();
      this.rbOption1 = new System.Windows.Forms.RadioButton();
      this.chkOption3 = new System.Windows.Forms.CheckBox();
      this.rbOption4 = new System.Windows.Forms.RadioButton();
      this.chkOption2 = new System.Windows.Forms.CheckBox();
      this.rbOption3 = new System.Windows.Forms.RadioButton();
      this.chkOption1 = new System.Windows.Forms.CheckBox();
      this.rbOption2 = new System.Windows.Forms.RadioButton();
      this.lblPort = new System.Windows.Forms.Label();
      this.lblRatioHint = new System.Windows.Forms.Label();
      this.nudWeight = new System.Windows.Forms.NumericUpDown();
      this.cboPort = new System.Windows.Forms.ComboBox();
      this.lblTailHint = new System.Windows.Forms.Label();
      this.nudRatio = new System.Windows.Forms.NumericUpDown();
      this.nudLeadIn = new System.Windows.Forms.NumericUpDown();
      this.lblWeightHint = new System.Windows.Forms.Label();
      this.lblLeadInHint = new System.Windows.Forms.Label();
      this.nudTail = new System.Windows.Forms.NumericUpDown();
      this.tabHelp = new System.Windows.Forms.TabPage();
      this.txtHelp = new System.Windows.Forms.TextBox();
      this.nudPotMin = new System.Windows.Forms.NumericUpDown();
      this.lblPotMin = new System.Windows.Forms.Label();
      this.lblSpeed = new System.Windows.Forms.Label();
      this.chkUsePot = new System.Windows.Forms.CheckBox();
      this.nudPotRange = new System.Windows.Forms.NumericUpDown();
      this.lblPotRange = new System.Windows.Forms.Label();
      this.chkTune = new System.Windows.Forms.CheckBox();
      this.toolStripSide = new System.Windows.Forms.ToolStrip();
      this.statusStrip.SuspendLayout();
      this.toolStrip.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSpeed)).BeginInit();
      this.tableLayoutPanel.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.tabQso.SuspendLayout();
      this.tableLayoutQso.SuspendLayout();
      this.pnlQso.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ucCountryFlag)).BeginInit();
      this.toolStripMemories.SuspendLayout();
      this.tabMaps.SuspendLayout();
      this.tabMapImage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ucMapImage)).BeginInit();
      this.tabMap.SuspendLayout();
      this.tabReferences.SuspendLayout();
      this.tabMemories.SuspendLayout();
      this.tabSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudFarnsworth)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudCompensation)).BeginInit();
      this.grpOutput.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudFirstExtension)).BeginInit();
      this.grpModeOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRatio)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudLeadIn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudTail)).BeginInit();
      this.tabHelp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudPotMin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudPotRange)).BeginInit();
      this.SuspendLayout();
      // 
      // statusStrip
      // 
      this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslConnection,
            this.tsslSpacer,
            this.tsslInfo});
      this.statusStrip.Location = new System.Drawing.Point(0, 534);
      this.statusStrip.Name = StringTable.Get(794630965);
      this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
      this.statusStrip.Size = new System.Drawing.Size(954, 22);
      this.statusStrip.TabIndex = 0;
      this.statusStrip.Text = StringTable.Get(794630965);
      // 
      // tsslConnection
      // 
      this.tsslConnection.BackColor = System.Drawing.Color.Red;
      this.tsslConnection.ForeColor = System.Drawing.Color.White;
      this.tsslConnection.Name = StringTable.Get(794630918);
      this.tsslConnection.Size = new System.Drawing.Size(93, 17);
      this.tsslConnection.Text = StringTable.Get(794630935);
      // 
      // tsslSpacer
      // 
      this.tsslSpacer.Name = StringTable.Get(794630893);
      this.tsslSpacer.Size = new System.Drawing.Size(10, 17);
      this.tsslSpacer.Text = StringTable.Get(794630857);
      // 
      // tsslInfo
      // 
      this.tsslInfo.Name = StringTable.Get(794630865);
      this.tsslInfo.Size = new System.Drawing.Size(43, 17);
      this.tsslInfo.Text = StringTable.Get(794630818);
      // 
      // toolStrip
      // 
      this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbConnect,
            this.tsbKeyer,
            this.tsbAutoLog,
            this.tsbSave});
      this.toolStrip.Location = new System.Drawing.Point(0, 0);
      this.toolStrip.Name = StringTable.Get(794630833);
      this.toolStrip.Size = new System.Drawing.Size(954, 31);
      this.toolStrip.TabIndex = 1;
      // 
      // tsbConnect
      // 
      this.tsbConnect.CheckOnClick = true;
      this.tsbConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbConnect.Image = (System.Drawing.Image)ImageResources.Connect();
      this.tsbConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbConnect.Name = StringTable.Get(794630790);
      this.tsbConnect.Size = new System.Drawing.Size(28, 28);
      this.tsbConnect.ToolTipText = StringTable.Get(794630806);
      this.tsbConnect.Click += new System.EventHandler(this.TsbConnect_Click);
      // 
      // tsbKeyer
      // 
      this.tsbKeyer.CheckOnClick = true;
      this.tsbKeyer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbKeyer.Enabled = false;
      this.tsbKeyer.Image = (System.Drawing.Image)ImageResources.Keyer();
      this.tsbKeyer.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbKeyer.Name = StringTable.Get(794630767);
      this.tsbKeyer.Size = new System.Drawing.Size(28, 28);
      this.tsbKeyer.ToolTipText = StringTable.Get(794630720);
      this.tsbKeyer.Click += new System.EventHandler(this.TsbKeyer_Click);
      // 
      // tsbAutoLog
      // 
      this.tsbAutoLog.CheckOnClick = true;
      this.tsbAutoLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAutoLog.Image = (System.Drawing.Image)ImageResources.AutoLog();
      this.tsbAutoLog.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAutoLog.Name = StringTable.Get(794630746);
      this.tsbAutoLog.Size = new System.Drawing.Size(28, 28);
      this.tsbAutoLog.ToolTipText = StringTable.Get(794630702);
      this.tsbAutoLog.Click += new System.EventHandler(this.FocusSendText);
      // 
      // tsbSave
      // 
      this.tsbSave.CheckOnClick = true;
      this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbSave.Image = (System.Drawing.Image)ImageResources.Save();
      this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbSave.Name = StringTable.Get(794630659);
      this.tsbSave.Size = new System.Drawing.Size(28, 28);
      this.tsbSave.Text = StringTable.Get(794630677);
      this.tsbSave.Click += new System.EventHandler(this.WinkeyerInterface_VisibleChanged);
      // 
      // btnClose
      // 
      this.btnClose.BackgroundImage = (System.Drawing.Image)ImageResources.Cancel();
      this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnClose.Location = new System.Drawing.Point(909, 3);
      this.btnClose.Name = StringTable.Get(794630631);
      this.tableLayoutPanel.SetRowSpan(this.btnClose, 2);
      this.btnClose.Size = new System.Drawing.Size(42, 42);
      this.btnClose.TabIndex = 3;
      this.btnClose.TabStop = false;
      this.toolTip.SetToolTip(this.btnClose, StringTable.Get(794630645));
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
      // 
      // btnLog
      // 
      this.btnLog.BackgroundImage = (System.Drawing.Image)ImageResources.Log();
      this.btnLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnLog.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnLog.Location = new System.Drawing.Point(861, 3);
      this.btnLog.Name = StringTable.Get(794630593);
      this.tableLayoutPanel.SetRowSpan(this.btnLog, 2);
      this.btnLog.Size = new System.Drawing.Size(42, 42);
      this.btnLog.TabIndex = 2;
      this.btnLog.TabStop = false;
      this.toolTip.SetToolTip(this.btnLog, StringTable.Get(794630617));
      this.btnLog.UseVisualStyleBackColor = true;
      this.btnLog.Click += new System.EventHandler(this.BtnLog_Click);
      // 
      // btnRefreshPorts
      // 
      this.btnRefreshPorts.BackgroundImage = (System.Drawing.Image)ImageResources.Refresh();
      this.btnRefreshPorts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnRefreshPorts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnRefreshPorts.Location = new System.Drawing.Point(201, 10);
      this.btnRefreshPorts.Name = StringTable.Get(794630565);
      this.btnRefreshPorts.Size = new System.Drawing.Size(30, 28);
      this.btnRefreshPorts.TabIndex = 87;
      this.toolTip.SetToolTip(this.btnRefreshPorts, StringTable.Get(794630587));
      this.btnRefreshPorts.UseVisualStyleBackColor = true;
      this.btnRefreshPorts.Click += new System.EventHandler(this.CbSerialPort_DropDown);
      // 
      // btnLoadMemories
      // 
      this.btnLoadMemories.BackgroundImage = (System.Drawing.Image)ImageResources.Open();
      this.btnLoadMemories.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnLoadMemories.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnLoadMemories.Location = new System.Drawing.Point(846, 332);
      this.btnLoadMemories.Name = StringTable.Get(794630548);
      this.btnLoadMemories.Size = new System.Drawing.Size(48, 43);
      this.btnLoadMemories.TabIndex = 21;
      this.toolTip.SetToolTip(this.btnLoadMemories, StringTable.Get(794630499));
      this.btnLoadMemories.UseVisualStyleBackColor = true;
      this.btnLoadMemories.Click += new System.EventHandler(this.BtnOpenFile_Click);
      // 
      // btnSaveMemories
      // 
      this.btnSaveMemories.BackgroundImage = (System.Drawing.Image)ImageResources.Save();
      this.btnSaveMemories.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnSaveMemories.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnSaveMemories.Location = new System.Drawing.Point(901, 332);
      this.btnSaveMemories.Name = StringTable.Get(794630517);
      this.btnSaveMemories.Size = new System.Drawing.Size(48, 43);
      this.btnSaveMemories.TabIndex = 22;
      this.toolTip.SetToolTip(this.btnSaveMemories, StringTable.Get(794630471));
      this.btnSaveMemories.UseVisualStyleBackColor = true;
      this.btnSaveMemories.Click += new System.EventHandler(this.BtnSaveMemories_Click);
      // 
      // btnPlay
      // 
      this.btnPlay.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.btnPlay.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.btnPlay.BackgroundImage = (System.Drawing.Image)ImageResources.Play();
      this.btnPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnPlay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnPlay.Location = new System.Drawing.Point(927, 59);
      this.btnPlay.Name = StringTable.Get(794630489);
      this.btnPlay.Size = new System.Drawing.Size(24, 24);
      this.btnPlay.TabIndex = 12;
      this.toolTip.SetToolTip(this.btnPlay, StringTable.Get(794630438));
      this.btnPlay.UseVisualStyleBackColor = false;
      this.btnPlay.Click += new System.EventHandler(this.BtnSendTextUp_Click);
      // 
      // btnStop
      // 
      this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.btnStop.BackColor = System.Drawing.Color.Khaki;
      this.btnStop.BackgroundImage = (System.Drawing.Image)ImageResources.Cancel();
      this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnStop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnStop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnStop.Location = new System.Drawing.Point(879, 59);
      this.btnStop.Name = StringTable.Get(794630454);
      this.btnStop.Size = new System.Drawing.Size(24, 24);
      this.btnStop.TabIndex = 13;
      this.toolTip.SetToolTip(this.btnStop, StringTable.Get(794630409));
      this.btnStop.UseVisualStyleBackColor = false;
      this.btnStop.Click += new System.EventHandler(this.BtnClearSendBuffer_Click);
      // 
      // picWarning
      // 
      this.picWarning.BackColor = System.Drawing.Color.Red;
      this.picWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picWarning.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794630421))));
      this.picWarning.Location = new System.Drawing.Point(240, 115);
      this.picWarning.Name = StringTable.Get(794630381);
      this.picWarning.Size = new System.Drawing.Size(25, 24);
      this.picWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.picWarning.TabIndex = 63;
      this.picWarning.TabStop = false;
      this.toolTip.SetToolTip(this.picWarning, StringTable.Get(794630399));
      this.picWarning.Visible = false;
      // 
      // txtCall
      // 
      this.txtCall.AllowedCharacters = StringTable.Get(794630353);
      this.txtCall.BackColor = System.Drawing.SystemColors.Window;
      this.txtCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCall.DelayedTextChangedTimeout = 1000;
      this.txtCall.Font = new System.Drawing.Font(StringTable.Get(794630333), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtCall.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtCall.Location = new System.Drawing.Point(3, 2);
      this.txtCall.Name = StringTable.Get(794630280);
      this.txtCall.Required = false;
      this.txtCall.Size = new System.Drawing.Size(168, 26);
      this.txtCall.TabIndex = 1;
      this.toolTip.SetToolTip(this.txtCall, StringTable.Get(794630299));
      this.txtCall.Watermark = StringTable.Get(794630269);
      this.txtCall.TextChanged += new System.EventHandler(this.TxtCall_TextChanged);
      this.txtCall.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DxccCallsign_MouseClick);
      // 
      // nudSpeed
      // 
      this.nudSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.nudSpeed.Location = new System.Drawing.Point(116, 60);
      this.nudSpeed.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
      this.nudSpeed.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
      this.nudSpeed.Name = StringTable.Get(794630218);
      this.nudSpeed.Size = new System.Drawing.Size(66, 22);
      this.nudSpeed.TabIndex = 4;
      this.nudSpeed.TabStop = false;
      this.toolTip.SetToolTip(this.nudSpeed, StringTable.Get(794630235));
      this.nudSpeed.Value = new decimal(new int[] { 20, 0, 0, 0 });
      // 
      // btnInfo
      // 
      this.btnInfo.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btnInfo.BackgroundImage = (System.Drawing.Image)ImageResources.Info();
      this.btnInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnInfo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btnInfo.Location = new System.Drawing.Point(241, 87);
      this.btnInfo.Name = StringTable.Get(794630205);
      this.btnInfo.Size = new System.Drawing.Size(24, 24);
      this.btnInfo.TabIndex = 97;
      this.toolTip.SetToolTip(this.btnInfo, StringTable.Get(794630156));
      this.btnInfo.UseVisualStyleBackColor = false;
      this.btnInfo.Visible = false;
      this.btnInfo.Click += new System.EventHandler(this.BtnSendSpot_Click);
      // 
      // lblWarning
      // 
      this.lblWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblWarning.AutoSize = true;
      this.lblWarning.BackColor = System.Drawing.Color.Gainsboro;
      this.tableLayoutPanel.SetColumnSpan(this.lblWarning, 3);
      this.lblWarning.ForeColor = System.Drawing.Color.Red;
      this.lblWarning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblWarning.Location = new System.Drawing.Point(473, 7);
      this.lblWarning.Name = StringTable.Get(794630172);
      this.lblWarning.Size = new System.Drawing.Size(320, 14);
      this.lblWarning.TabIndex = 20;
      this.lblWarning.Text = StringTable.Get(794630128);
      // 
      // lblSend
      // 
      this.lblSend.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblSend.AutoSize = true;
      this.lblSend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblSend.Location = new System.Drawing.Point(3, 7);
      this.lblSend.Name = StringTable.Get(794630063);
      this.lblSend.Size = new System.Drawing.Size(76, 14);
      this.lblSend.TabIndex = 19;
      this.lblSend.Text = StringTable.Get(794630077);
      // 
      // lblEcho
      // 
      this.lblEcho.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblEcho.AutoSize = true;
      this.lblEcho.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEcho.Location = new System.Drawing.Point(3, 35);
      this.lblEcho.Name = StringTable.Get(794630028);
      this.lblEcho.Size = new System.Drawing.Size(107, 14);
      this.lblEcho.TabIndex = 18;
      this.lblEcho.Text = StringTable.Get(794629990);
      this.lblEcho.Visible = false;
      // 
      // txtSend
      // 
      this.txtSend.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tableLayoutPanel.SetColumnSpan(this.txtSend, 4);
      this.txtSend.Location = new System.Drawing.Point(116, 3);
      this.txtSend.Name = StringTable.Get(794629953);
      this.txtSend.Size = new System.Drawing.Size(336, 22);
      this.txtSend.TabIndex = 1;
      this.txtSend.TabStop = false;
      this.txtSend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbSendUp_KeyPress);
      // 
      // txtEcho
      // 
      this.txtEcho.BackColor = System.Drawing.SystemColors.InactiveBorder;
      this.tableLayoutPanel.SetColumnSpan(this.txtEcho, 7);
      this.txtEcho.Enabled = false;
      this.txtEcho.Location = new System.Drawing.Point(116, 31);
      this.txtEcho.Name = StringTable.Get(794629969);
      this.txtEcho.Size = new System.Drawing.Size(695, 22);
      this.txtEcho.TabIndex = 17;
      this.txtEcho.Visible = false;
      // 
      // tableLayoutPanel
      // 
      this.tableLayoutPanel.ColumnCount = 10;
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tableLayoutPanel.Controls.Add(this.tabControl, 0, 4);
      this.tableLayoutPanel.Controls.Add(this.lblSend, 0, 0);
      this.tableLayoutPanel.Controls.Add(this.txtSend, 1, 0);
      this.tableLayoutPanel.Controls.Add(this.btnClose, 9, 0);
      this.tableLayoutPanel.Controls.Add(this.btnLog, 8, 0);
      this.tableLayoutPanel.Controls.Add(this.nudPotMin, 3, 3);
      this.tableLayoutPanel.Controls.Add(this.lblPotMin, 2, 3);
      this.tableLayoutPanel.Controls.Add(this.nudSpeed, 1, 3);
      this.tableLayoutPanel.Controls.Add(this.txtEcho, 1, 1);
      this.tableLayoutPanel.Controls.Add(this.lblEcho, 0, 1);
      this.tableLayoutPanel.Controls.Add(this.lblSpeed, 0, 3);
      this.tableLayoutPanel.Controls.Add(this.lblWarning, 2, 0);
      this.tableLayoutPanel.Controls.Add(this.chkUsePot, 6, 3);
      this.tableLayoutPanel.Controls.Add(this.nudPotRange, 5, 3);
      this.tableLayoutPanel.Controls.Add(this.lblPotRange, 4, 3);
      this.tableLayoutPanel.Controls.Add(this.btnPlay, 9, 3);
      this.tableLayoutPanel.Controls.Add(this.chkTune, 7, 3);
      this.tableLayoutPanel.Controls.Add(this.btnStop, 8, 3);
      this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel.Location = new System.Drawing.Point(0, 31);
      this.tableLayoutPanel.Name = StringTable.Get(794629980);
      this.tableLayoutPanel.RowCount = 5;
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel.Size = new System.Drawing.Size(954, 503);
      this.tableLayoutPanel.TabIndex = 3;
      // 
      // tabControl
      // 
      this.tableLayoutPanel.SetColumnSpan(this.tabControl, 10);
      this.tabControl.Controls.Add(this.tabQso);
      this.tabControl.Controls.Add(this.tabReferences);
      this.tabControl.Controls.Add(this.tabMemories);
      this.tabControl.Controls.Add(this.tabSettings);
      this.tabControl.Controls.Add(this.tabHelp);
      this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl.Location = new System.Drawing.Point(3, 89);
      this.tabControl.Name = StringTable.Get(794629930);
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(948, 411);
      this.tabControl.TabIndex = 0;
      // 
      // tabQso
      // 
      this.tabQso.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.tabQso.Controls.Add(this.tableLayoutQso);
      this.tabQso.Location = new System.Drawing.Point(4, 23);
      this.tabQso.Name = StringTable.Get(794629889);
      this.tabQso.Padding = new System.Windows.Forms.Padding(3);
      this.tabQso.Size = new System.Drawing.Size(940, 384);
      this.tabQso.TabIndex = 0;
      this.tabQso.Text = StringTable.Get(794629901);
      // 
      // tableLayoutQso
      // 
      this.tableLayoutQso.ColumnCount = 3;
      this.tableLayoutQso.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutQso.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutQso.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutQso.Controls.Add(this.pnlQso, 0, 0);
      this.tableLayoutQso.Controls.Add(this.toolStripMemories, 2, 0);
      this.tableLayoutQso.Controls.Add(this.ucLog, 1, 1);
      this.tableLayoutQso.Controls.Add(this.tabMaps, 1, 0);
      this.tableLayoutQso.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutQso.Location = new System.Drawing.Point(3, 3);
      this.tableLayoutQso.Name = StringTable.Get(794629916);
      this.tableLayoutQso.RowCount = 2;
      this.tableLayoutQso.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.tableLayoutQso.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
      this.tableLayoutQso.Size = new System.Drawing.Size(934, 378);
      this.tableLayoutQso.TabIndex = 0;
      // 
      // pnlQso
      // 
      this.pnlQso.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.pnlQso.Controls.Add(this.btnInfo);
      this.pnlQso.Controls.Add(this.ucFrequency);
      this.pnlQso.Controls.Add(this.txtCall);
      this.pnlQso.Controls.Add(this.ucDxccStatistic);
      this.pnlQso.Controls.Add(this.lblFrequency);
      this.pnlQso.Controls.Add(this.ucBeamDistance);
      this.pnlQso.Controls.Add(this.ucCountryFlag);
      this.pnlQso.Controls.Add(this.ucTimedLabelCall);
      this.pnlQso.Controls.Add(this.lblRstSent);
      this.pnlQso.Controls.Add(this.ucContest);
      this.pnlQso.Controls.Add(this.lblComment);
      this.pnlQso.Controls.Add(this.lblWorkedBefore);
      this.pnlQso.Controls.Add(this.cboComment);
      this.pnlQso.Controls.Add(this.txtContestExchange);
      this.pnlQso.Controls.Add(this.lblCountry);
      this.pnlQso.Controls.Add(this.ucTimedLabelStatus);
      this.pnlQso.Controls.Add(this.ucLabelContainer);
      this.pnlQso.Controls.Add(this.ucGridSquare);
      this.pnlQso.Controls.Add(this.ucLockComment);
      this.pnlQso.Controls.Add(this.lblBand);
      this.pnlQso.Controls.Add(this.picWarning);
      this.pnlQso.Controls.Add(this.lblGrid);
      this.pnlQso.Controls.Add(this.txtName);
      this.pnlQso.Controls.Add(this.ucBand);
      this.pnlQso.Controls.Add(this.ucRstSent);
      this.pnlQso.Controls.Add(this.lblRstReceived);
      this.pnlQso.Controls.Add(this.ucRstReceived);
      this.pnlQso.Controls.Add(this.ucCountry);
      this.pnlQso.ForeColor = System.Drawing.Color.White;
      this.pnlQso.Location = new System.Drawing.Point(3, 3);
      this.pnlQso.MinimumSize = new System.Drawing.Size(410, 360);
      this.pnlQso.Name = StringTable.Get(794629864);
      this.tableLayoutQso.SetRowSpan(this.pnlQso, 2);
      this.pnlQso.Size = new System.Drawing.Size(410, 372);
      this.pnlQso.TabIndex = 0;
      // 
      // ucFrequency
      // 
      this.ucFrequency.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F);
      this.ucFrequency.LabelForeColor = System.Drawing.Color.White;
      this.ucFrequency.Location = new System.Drawing.Point(86, 198);
      this.ucFrequency.Margin = new System.Windows.Forms.Padding(0);
      this.ucFrequency.MaximumSize = new System.Drawing.Size(166, 34);
      this.ucFrequency.MinimumSize = new System.Drawing.Size(166, 34);
      this.ucFrequency.Name = StringTable.Get(794629878);
      this.ucFrequency.Ro = false;
      this.ucFrequency.Size = new System.Drawing.Size(166, 34);
      this.ucFrequency.TabIndex = 10;
      this.ucFrequency.Value = new decimal(new int[] { 0, 0, 0, 196608 });
      // 
      // ucDxccStatistic
      // 
      this.ucDxccStatistic.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F);
      this.ucDxccStatistic.ForeColor = System.Drawing.Color.White;
      this.ucDxccStatistic.LabelForeColor = System.Drawing.Color.White;
      this.ucDxccStatistic.Location = new System.Drawing.Point(3, 293);
      this.ucDxccStatistic.MaximumSize = new System.Drawing.Size(300, 74);
      this.ucDxccStatistic.MinimumSize = new System.Drawing.Size(300, 74);
      this.ucDxccStatistic.Name = StringTable.Get(794629832);
      this.ucDxccStatistic.Size = new System.Drawing.Size(300, 74);
      this.ucDxccStatistic.TabIndex = 76;
      // 
      // lblFrequency
      // 
      this.lblFrequency.AutoSize = true;
      this.lblFrequency.ForeColor = System.Drawing.Color.White;
      this.lblFrequency.Location = new System.Drawing.Point(0, 213);
      this.lblFrequency.Name = StringTable.Get(794629851);
      this.lblFrequency.Size = new System.Drawing.Size(31, 14);
      this.lblFrequency.TabIndex = 56;
      this.lblFrequency.Text = StringTable.Get(794629801);
      // 
      // ucBeamDistance
      // 
      this.ucBeamDistance.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F);
      this.ucBeamDistance.ForeColor = System.Drawing.Color.White;
      this.ucBeamDistance.Location = new System.Drawing.Point(3, 266);
      this.ucBeamDistance.Name = StringTable.Get(794629810);
      this.ucBeamDistance.Size = new System.Drawing.Size(264, 24);
      this.ucBeamDistance.TabIndex = 75;
      // 
      // ucCountryFlag
      // 
      this.ucCountryFlag.ErrorImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794629772))));
      this.ucCountryFlag.Location = new System.Drawing.Point(175, 4);
      this.ucCountryFlag.Name = StringTable.Get(794629732);
      this.ucCountryFlag.Size = new System.Drawing.Size(35, 23);
      this.ucCountryFlag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.ucCountryFlag.TabIndex = 64;
      this.ucCountryFlag.TabStop = false;
      // 
      // ucTimedLabelCall
      // 
      this.ucTimedLabelCall.AutoSize = true;
      this.ucTimedLabelCall.BackColor = System.Drawing.Color.Transparent;
      this.ucTimedLabelCall.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F, System.Drawing.FontStyle.Bold);
      this.ucTimedLabelCall.ForeColor = System.Drawing.Color.Transparent;
      this.ucTimedLabelCall.Location = new System.Drawing.Point(178, 65);
      this.ucTimedLabelCall.Name = StringTable.Get(794629708);
      this.ucTimedLabelCall.Size = new System.Drawing.Size(11, 13);
      this.ucTimedLabelCall.TabIndex = 74;
      this.ucTimedLabelCall.Text = StringTable.Get(794629727);
      this.ucTimedLabelCall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblRstSent
      // 
      this.lblRstSent.AutoSize = true;
      this.lblRstSent.ForeColor = System.Drawing.Color.White;
      this.lblRstSent.Location = new System.Drawing.Point(217, 10);
      this.lblRstSent.Name = StringTable.Get(794629671);
      this.lblRstSent.Size = new System.Drawing.Size(14, 14);
      this.lblRstSent.TabIndex = 65;
      this.lblRstSent.Text = StringTable.Get(794629685);
      // 
      // ucContest
      // 
      this.ucContest.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ucContest.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F);
      this.ucContest.ForeColor = System.Drawing.Color.White;
      this.ucContest.Location = new System.Drawing.Point(111, 31);
      this.ucContest.Name = StringTable.Get(794629693);
      this.ucContest.Size = new System.Drawing.Size(180, 24);
      this.ucContest.TabIndex = 3;
      this.ucContest.Visible = false;
      // 
      // lblComment
      // 
      this.lblComment.AutoSize = true;
      this.lblComment.ForeColor = System.Drawing.Color.White;
      this.lblComment.Location = new System.Drawing.Point(0, 241);
      this.lblComment.Name = StringTable.Get(794629647);
      this.lblComment.Size = new System.Drawing.Size(60, 14);
      this.lblComment.TabIndex = 66;
      this.lblComment.Text = StringTable.Get(794629661);
      // 
      // lblWorkedBefore
      // 
      this.lblWorkedBefore.AutoSize = true;
      this.lblWorkedBefore.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
      this.lblWorkedBefore.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblWorkedBefore.ForeColor = System.Drawing.Color.Black;
      this.lblWorkedBefore.Location = new System.Drawing.Point(3, 34);
      this.lblWorkedBefore.Name = StringTable.Get(794629611);
      this.lblWorkedBefore.Size = new System.Drawing.Size(61, 14);
      this.lblWorkedBefore.TabIndex = 73;
      this.lblWorkedBefore.Text = StringTable.Get(794629630);
      this.lblWorkedBefore.Visible = false;
      // 
      // cboComment
      // 
      this.cboComment.FormattingEnabled = true;
      this.cboComment.IntegralHeight = false;
      this.cboComment.ItemHeight = 14;
      this.cboComment.Location = new System.Drawing.Point(86, 237);
      this.cboComment.Name = StringTable.Get(794629580);
      this.cboComment.Size = new System.Drawing.Size(299, 22);
      this.cboComment.TabIndex = 11;
      // 
      // txtContestExchange
      // 
      this.txtContestExchange.AllowedCharacters = string.Empty;
      this.txtContestExchange.BackColor = System.Drawing.SystemColors.Window;
      this.txtContestExchange.ForeColor = System.Drawing.SystemColors.ControlText;
      this.txtContestExchange.Location = new System.Drawing.Point(297, 31);
      this.txtContestExchange.Name = StringTable.Get(794629599);
      this.txtContestExchange.Required = false;
      this.txtContestExchange.Size = new System.Drawing.Size(102, 22);
      this.txtContestExchange.TabIndex = 5;
      this.txtContestExchange.Visible = false;
      this.txtContestExchange.Watermark = StringTable.Get(794629559);
      // 
      // lblCountry
      // 
      this.lblCountry.AutoSize = true;
      this.lblCountry.ForeColor = System.Drawing.Color.White;
      this.lblCountry.Location = new System.Drawing.Point(0, 146);
      this.lblCountry.Name = StringTable.Get(794629512);
      this.lblCountry.Size = new System.Drawing.Size(50, 14);
      this.lblCountry.TabIndex = 68;
      this.lblCountry.Text = StringTable.Get(794629526);
      // 
      // ucTimedLabelStatus
      // 
      this.ucTimedLabelStatus.AutoSize = true;
      this.ucTimedLabelStatus.BackColor = System.Drawing.Color.Transparent;
      this.ucTimedLabelStatus.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F, System.Drawing.FontStyle.Bold);
      this.ucTimedLabelStatus.ForeColor = System.Drawing.Color.Transparent;
      this.ucTimedLabelStatus.Location = new System.Drawing.Point(6, 276);
      this.ucTimedLabelStatus.Name = StringTable.Get(794629476);
      this.ucTimedLabelStatus.Size = new System.Drawing.Size(11, 13);
      this.ucTimedLabelStatus.TabIndex = 70;
      this.ucTimedLabelStatus.Text = StringTable.Get(794629727);
      this.ucTimedLabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // ucLabelContainer
      // 
      this.ucLabelContainer.BackColor = System.Drawing.Color.DimGray;
      this.ucLabelContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ucLabelContainer.Location = new System.Drawing.Point(271, 87);
      this.ucLabelContainer.Name = StringTable.Get(794629496);
      this.ucLabelContainer.Size = new System.Drawing.Size(137, 145);
      this.ucLabelContainer.TabIndex = 62;
      // 
      // ucGridSquare
      // 
      this.ucGridSquare.BackColor = System.Drawing.SystemColors.Window;
      this.ucGridSquare.ForeColor = System.Drawing.SystemColors.WindowText;
      this.ucGridSquare.Location = new System.Drawing.Point(56, 60);
      this.ucGridSquare.MaxLength = 12;
      this.ucGridSquare.Name = StringTable.Get(794629456);
      this.ucGridSquare.Required = false;
      this.ucGridSquare.Ro = false;
      this.ucGridSquare.Size = new System.Drawing.Size(116, 22);
      this.ucGridSquare.TabIndex = 6;
      this.ucGridSquare.Watermark = string.Empty;
      this.ucGridSquare.GridChangedEvent += new NORDABEX.Controls.UCGridSquare.GridChangedHandler(this.DrawGridSquare);
      this.ucGridSquare.GridClearedEvent += new NORDABEX.Controls.UCGridSquare.GridClearedHandler(this.DrawCountry);
      // 
      // ucLockComment
      // 
      this.ucLockComment.Appearance = System.Windows.Forms.Appearance.Button;
      this.ucLockComment.AutoSize = true;
      this.ucLockComment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794629413))));
      this.ucLockComment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.ucLockComment.ControlName = StringTable.Get(794629580);
      this.ucLockComment.Location = new System.Drawing.Point(386, 237);
      this.ucLockComment.MinimumSize = new System.Drawing.Size(22, 22);
      this.ucLockComment.Name = StringTable.Get(794629384);
      this.ucLockComment.Size = new System.Drawing.Size(22, 22);
      this.ucLockComment.TabIndex = 54;
      this.ucLockComment.TabStop = false;
      this.ucLockComment.UseVisualStyleBackColor = true;
      // 
      // lblBand
      // 
      this.lblBand.AutoSize = true;
      this.lblBand.ForeColor = System.Drawing.Color.White;
      this.lblBand.Location = new System.Drawing.Point(0, 118);
      this.lblBand.Name = StringTable.Get(794629407);
      this.lblBand.Size = new System.Drawing.Size(34, 14);
      this.lblBand.TabIndex = 46;
      this.lblBand.Text = StringTable.Get(794629357);
      // 
      // lblGrid
      // 
      this.lblGrid.AutoSize = true;
      this.lblGrid.ForeColor = System.Drawing.Color.White;
      this.lblGrid.Location = new System.Drawing.Point(0, 64);
      this.lblGrid.Name = StringTable.Get(794629366);
      this.lblGrid.Size = new System.Drawing.Size(28, 14);
      this.lblGrid.TabIndex = 69;
      this.lblGrid.Text = StringTable.Get(794629316);
      // 
      // txtName
      // 
      this.txtName.AllowedCharacters = string.Empty;
      this.txtName.BackColor = System.Drawing.SystemColors.Window;
      this.txtName.ForeColor = System.Drawing.SystemColors.ControlText;
      this.txtName.Location = new System.Drawing.Point(56, 87);
      this.txtName.Name = StringTable.Get(794629329);
      this.txtName.Required = false;
      this.txtName.Size = new System.Drawing.Size(182, 22);
      this.txtName.TabIndex = 7;
      this.txtName.Watermark = StringTable.Get(794629340);
      // 
      // ucBand
      // 
      this.ucBand.AllowBlankBand = false;
      this.ucBand.AllowLock = true;
      this.ucBand.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F);
      this.ucBand.FullBandList = false;
      this.ucBand.Location = new System.Drawing.Point(56, 115);
      this.ucBand.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.ucBand.MaximumSize = new System.Drawing.Size(350, 24);
      this.ucBand.MinimumSize = new System.Drawing.Size(58, 24);
      this.ucBand.Name = StringTable.Get(794629296);
      this.ucBand.Ro = false;
      this.ucBand.Size = new System.Drawing.Size(181, 24);
      this.ucBand.TabIndex = 8;
      // 
      // ucRstSent
      // 
      this.ucRstSent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.ucRstSent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ucRstSent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ucRstSent.FormattingEnabled = true;
      this.ucRstSent.Location = new System.Drawing.Point(240, 5);
      this.ucRstSent.Name = StringTable.Get(794629249);
      this.ucRstSent.Size = new System.Drawing.Size(62, 22);
      this.ucRstSent.TabIndex = 2;
      this.ucRstSent.Value = string.Empty;
      // 
      // lblRstReceived
      // 
      this.lblRstReceived.AutoSize = true;
      this.lblRstReceived.ForeColor = System.Drawing.Color.White;
      this.lblRstReceived.Location = new System.Drawing.Point(318, 10);
      this.lblRstReceived.Name = StringTable.Get(794629265);
      this.lblRstReceived.Size = new System.Drawing.Size(14, 14);
      this.lblRstReceived.TabIndex = 44;
      this.lblRstReceived.Text = StringTable.Get(794629279);
      // 
      // ucRstReceived
      // 
      this.ucRstReceived.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.ucRstReceived.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ucRstReceived.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ucRstReceived.FormattingEnabled = true;
      this.ucRstReceived.Location = new System.Drawing.Point(337, 6);
      this.ucRstReceived.Name = StringTable.Get(794629223);
      this.ucRstReceived.Size = new System.Drawing.Size(62, 22);
      this.ucRstReceived.TabIndex = 4;
      this.ucRstReceived.Value = string.Empty;
      // 
      // ucCountry
      // 
      this.ucCountry.CQ = 0;
      this.ucCountry.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F);
      this.ucCountry.ITU = 0;
      this.ucCountry.LabelForeColor = System.Drawing.Color.White;
      this.ucCountry.Location = new System.Drawing.Point(56, 143);
      this.ucCountry.MaximumSize = new System.Drawing.Size(222, 55);
      this.ucCountry.MinimumSize = new System.Drawing.Size(222, 55);
      this.ucCountry.Name = StringTable.Get(794629243);
      this.ucCountry.ShowCQITU = false;
      this.ucCountry.ShowInactive = false;
      this.ucCountry.Size = new System.Drawing.Size(222, 55);
      this.ucCountry.TabIndex = 9;
      this.ucCountry.CountryValueChangedEvent += new NORDABEX.Controls.UCCountry.CountryValueChangedHandler(this.UCCountryPrefix_VaildCountryChangedEvent);
      // 
      // toolStripMemories
      // 
      this.toolStripMemories.Dock = System.Windows.Forms.DockStyle.Right;
      this.toolStripMemories.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMemory1,
            this.tsbMemory2,
            this.tsbMemory3,
            this.tsbMemory4,
            this.tsbMemory5,
            this.tsbMemory6,
            this.tsbMemory7,
            this.tsbMemory8,
            this.tsbMemory9,
            this.tsbMemory10,
            this.tsbMemory11,
            this.tsbMemory12});
      this.toolStripMemories.Location = new System.Drawing.Point(910, 0);
      this.toolStripMemories.Name = StringTable.Get(794629195);
      this.tableLayoutQso.SetRowSpan(this.toolStripMemories, 2);
      this.toolStripMemories.Size = new System.Drawing.Size(24, 378);
      this.toolStripMemories.TabIndex = 1;
      this.toolStripMemories.Text = StringTable.Get(794629215);
      // 
      // tsbMemory1
      // 
      this.tsbMemory1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794629166))));
      this.tsbMemory1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory1.Name = StringTable.Get(794629122);
      this.tsbMemory1.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory1.Tag = StringTable.Get(794629136);
      this.tsbMemory1.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory2
      // 
      this.tsbMemory2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794629144))));
      this.tsbMemory2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory2.Name = StringTable.Get(794629100);
      this.tsbMemory2.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory2.Tag = StringTable.Get(794629114);
      this.tsbMemory2.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory3
      // 
      this.tsbMemory3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory3.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794629058))));
      this.tsbMemory3.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory3.Name = StringTable.Get(794629078);
      this.tsbMemory3.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory3.Tag = StringTable.Get(794629028);
      this.tsbMemory3.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory4
      // 
      this.tsbMemory4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory4.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794629036))));
      this.tsbMemory4.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory4.Name = StringTable.Get(794628992);
      this.tsbMemory4.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory4.Tag = StringTable.Get(794629006);
      this.tsbMemory4.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory5
      // 
      this.tsbMemory5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory5.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794629014))));
      this.tsbMemory5.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory5.Name = StringTable.Get(794628970);
      this.tsbMemory5.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory5.Tag = StringTable.Get(794628984);
      this.tsbMemory5.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory6
      // 
      this.tsbMemory6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory6.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794628928))));
      this.tsbMemory6.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory6.Name = StringTable.Get(794628948);
      this.tsbMemory6.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory6.Tag = StringTable.Get(794628898);
      this.tsbMemory6.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory7
      // 
      this.tsbMemory7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory7.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794628906))));
      this.tsbMemory7.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory7.Name = StringTable.Get(794628926);
      this.tsbMemory7.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory7.Tag = StringTable.Get(794628876);
      this.tsbMemory7.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory8
      // 
      this.tsbMemory8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory8.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794628884))));
      this.tsbMemory8.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory8.Name = StringTable.Get(794628840);
      this.tsbMemory8.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory8.Tag = StringTable.Get(794628854);
      this.tsbMemory8.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory9
      // 
      this.tsbMemory9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory9.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794628862))));
      this.tsbMemory9.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory9.Name = StringTable.Get(794628818);
      this.tsbMemory9.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory9.Tag = StringTable.Get(794628768);
      this.tsbMemory9.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory10
      // 
      this.tsbMemory10.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory10.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794628776))));
      this.tsbMemory10.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory10.Name = StringTable.Get(794628799);
      this.tsbMemory10.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory10.Tag = StringTable.Get(794628748);
      this.tsbMemory10.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory11
      // 
      this.tsbMemory11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory11.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794628759))));
      this.tsbMemory11.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory11.Name = StringTable.Get(794628714);
      this.tsbMemory11.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory11.Tag = StringTable.Get(794628731);
      this.tsbMemory11.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // tsbMemory12
      // 
      this.tsbMemory12.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.tsbMemory12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbMemory12.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794628674))));
      this.tsbMemory12.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbMemory12.Name = StringTable.Get(794628697);
      this.tsbMemory12.Size = new System.Drawing.Size(21, 4);
      this.tsbMemory12.Tag = StringTable.Get(794628646);
      this.tsbMemory12.Click += new System.EventHandler(this.TsbMemory_Click);
      // 
      // ucLog
      // 
      this.ucLog.AddDateInfo = false;
      this.ucLog.AddTimeInfo = true;
      this.ucLog.AllowClean = true;
      this.ucLog.AllowLock = false;
      this.ucLog.DisplayBackColor = System.Drawing.Color.FromArgb(59, 59, 59);
      this.ucLog.DisplayForeColor = System.Drawing.Color.FromArgb(251, 140, 11);
      this.ucLog.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucLog.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F);
      this.ucLog.ListboxName = string.Empty;
      this.ucLog.Location = new System.Drawing.Point(419, 154);
      this.ucLog.MaxRows = 0;
      this.ucLog.Name = StringTable.Get(794628657);
      this.ucLog.SaveOnLog = default(NORDABEX.Logger.LogWriter.Level);
      this.ucLog.Size = new System.Drawing.Size(488, 221);
      this.ucLog.TabIndex = 0;
      // 
      // tabMaps
      // 
      this.tabMaps.Controls.Add(this.tabMapImage);
      this.tabMaps.Controls.Add(this.tabMap);
      this.tabMaps.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabMaps.Location = new System.Drawing.Point(419, 3);
      this.tabMaps.Multiline = true;
      this.tabMaps.Name = StringTable.Get(794628669);
      this.tabMaps.SelectedIndex = 0;
      this.tabMaps.Size = new System.Drawing.Size(488, 145);
      this.tabMaps.TabIndex = 2;
      // 
      // tabMapImage
      // 
      this.tabMapImage.Controls.Add(this.ucMapImage);
      this.tabMapImage.Location = new System.Drawing.Point(4, 23);
      this.tabMapImage.Name = StringTable.Get(794628616);
      this.tabMapImage.Padding = new System.Windows.Forms.Padding(3);
      this.tabMapImage.Size = new System.Drawing.Size(480, 118);
      this.tabMapImage.TabIndex = 0;
      this.tabMapImage.Text = StringTable.Get(794628633);
      this.tabMapImage.UseVisualStyleBackColor = true;
      // 
      // ucMapImage
      // 
      this.ucMapImage.AutoUpdate = true;
      this.ucMapImage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucMapImage.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(794628594))));
      this.ucMapImage.Location = new System.Drawing.Point(3, 3);
      this.ucMapImage.MapMode = default(NORDABEX.Common.MapModeEnum);
      this.ucMapImage.Name = StringTable.Get(794628552);
      this.ucMapImage.Size = new System.Drawing.Size(474, 112);
      this.ucMapImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.ucMapImage.TabIndex = 2;
      this.ucMapImage.TabStop = false;
      // 
      // tabMap
      // 
      this.tabMap.Controls.Add(this.ucMapControl);
      this.tabMap.Location = new System.Drawing.Point(4, 23);
      this.tabMap.Name = StringTable.Get(794628568);
      this.tabMap.Padding = new System.Windows.Forms.Padding(3);
      this.tabMap.Size = new System.Drawing.Size(480, 118);
      this.tabMap.TabIndex = 1;
      this.tabMap.Text = StringTable.Get(794628521);
      this.tabMap.UseVisualStyleBackColor = true;
      // 
      // ucMapControl
      // 
      this.ucMapControl.Cursor = System.Windows.Forms.Cursors.Default;
      this.ucMapControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucMapControl.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F);
      this.ucMapControl.GridSquare = string.Empty;
      this.ucMapControl.GridsquarePrecision = 0;
      this.ucMapControl.Location = new System.Drawing.Point(3, 3);
      this.ucMapControl.MaxZoom = 18;
      this.ucMapControl.MinimumSize = new System.Drawing.Size(385, 100);
      this.ucMapControl.MinZoom = 0;
      this.ucMapControl.Name = StringTable.Get(794628487);
      this.ucMapControl.Size = new System.Drawing.Size(474, 112);
      this.ucMapControl.TabIndex = 0;
      this.ucMapControl.Zoom = 2D;
      // 
      // tabReferences
      // 
      this.tabReferences.Controls.Add(this.ucReferences);
      this.tabReferences.Location = new System.Drawing.Point(4, 23);
      this.tabReferences.Name = StringTable.Get(794628509);
      this.tabReferences.Padding = new System.Windows.Forms.Padding(3);
      this.tabReferences.Size = new System.Drawing.Size(940, 388);
      this.tabReferences.TabIndex = 4;
      this.tabReferences.Text = StringTable.Get(794628469);
      this.tabReferences.UseVisualStyleBackColor = true;
      // 
      // ucReferences
      // 
      this.ucReferences.AllowUpdate = false;
      this.ucReferences.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F);
      this.ucReferences.Location = new System.Drawing.Point(3, 3);
      this.ucReferences.MaximumSize = new System.Drawing.Size(509, 191);
      this.ucReferences.MinimumSize = new System.Drawing.Size(509, 191);
      this.ucReferences.Name = StringTable.Get(794628435);
      this.ucReferences.Size = new System.Drawing.Size(509, 191);
      this.ucReferences.TabIndex = 10;
      // 
      // tabMemories
      // 
      this.tabMemories.Controls.Add(this.txtCaption12);
      this.tabMemories.Controls.Add(this.txtMemory12);
      this.tabMemories.Controls.Add(this.txtCaption11);
      this.tabMemories.Controls.Add(this.txtMemory11);
      this.tabMemories.Controls.Add(this.txtCaption10);
      this.tabMemories.Controls.Add(this.txtCaption9);
      this.tabMemories.Controls.Add(this.txtCaption8);
      this.tabMemories.Controls.Add(this.txtCaption7);
      this.tabMemories.Controls.Add(this.txtCaption6);
      this.tabMemories.Controls.Add(this.txtCaption5);
      this.tabMemories.Controls.Add(this.txtCaption4);
      this.tabMemories.Controls.Add(this.txtCaption3);
      this.tabMemories.Controls.Add(this.txtCaption2);
      this.tabMemories.Controls.Add(this.txtCaption1);
      this.tabMemories.Controls.Add(this.txtMemory10);
      this.tabMemories.Controls.Add(this.txtMemory9);
      this.tabMemories.Controls.Add(this.txtMemory8);
      this.tabMemories.Controls.Add(this.txtMemory7);
      this.tabMemories.Controls.Add(this.txtMemory6);
      this.tabMemories.Controls.Add(this.txtMemory5);
      this.tabMemories.Controls.Add(this.txtMemory4);
      this.tabMemories.Controls.Add(this.txtMemory3);
      this.tabMemories.Controls.Add(this.txtMemory2);
      this.tabMemories.Controls.Add(this.txtMemory1);
      this.tabMemories.Controls.Add(this.lblCaption12);
      this.tabMemories.Controls.Add(this.btnMemory12);
      this.tabMemories.Controls.Add(this.lblMemory12);
      this.tabMemories.Controls.Add(this.lblCaption11);
      this.tabMemories.Controls.Add(this.btnMemory11);
      this.tabMemories.Controls.Add(this.lblMemory11);
      this.tabMemories.Controls.Add(this.lblCaption10);
      this.tabMemories.Controls.Add(this.lblCaption9);
      this.tabMemories.Controls.Add(this.lblCaption8);
      this.tabMemories.Controls.Add(this.lblCaption7);
      this.tabMemories.Controls.Add(this.lblCaption6);
      this.tabMemories.Controls.Add(this.lblCaption5);
      this.tabMemories.Controls.Add(this.lblCaption4);
      this.tabMemories.Controls.Add(this.lblCaption3);
      this.tabMemories.Controls.Add(this.lblCaption2);
      this.tabMemories.Controls.Add(this.lblCaption1);
      this.tabMemories.Controls.Add(this.btnSaveMemories);
      this.tabMemories.Controls.Add(this.btnLoadMemories);
      this.tabMemories.Controls.Add(this.btnMemory10);
      this.tabMemories.Controls.Add(this.btnMemory9);
      this.tabMemories.Controls.Add(this.btnMemory8);
      this.tabMemories.Controls.Add(this.btnMemory7);
      this.tabMemories.Controls.Add(this.btnMemory6);
      this.tabMemories.Controls.Add(this.btnMemory5);
      this.tabMemories.Controls.Add(this.btnMemory4);
      this.tabMemories.Controls.Add(this.btnMemory3);
      this.tabMemories.Controls.Add(this.btnMemory2);
      this.tabMemories.Controls.Add(this.btnMemory1);
      this.tabMemories.Controls.Add(this.lblMemory10);
      this.tabMemories.Controls.Add(this.lblMemory9);
      this.tabMemories.Controls.Add(this.lblMemory8);
      this.tabMemories.Controls.Add(this.lblMemory7);
      this.tabMemories.Controls.Add(this.lblMemory6);
      this.tabMemories.Controls.Add(this.lblMemory5);
      this.tabMemories.Controls.Add(this.lblMemory4);
      this.tabMemories.Controls.Add(this.lblMemory3);
      this.tabMemories.Controls.Add(this.lblMemory2);
      this.tabMemories.Controls.Add(this.lblMemory1);
      this.tabMemories.Location = new System.Drawing.Point(4, 23);
      this.tabMemories.Name = StringTable.Get(794628393);
      this.tabMemories.Padding = new System.Windows.Forms.Padding(3);
      this.tabMemories.Size = new System.Drawing.Size(940, 388);
      this.tabMemories.TabIndex = 1;
      this.tabMemories.Text = StringTable.Get(794628406);
      this.tabMemories.UseVisualStyleBackColor = true;
      // 
      // txtCaption12
      // 
      this.txtCaption12.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption12.Location = new System.Drawing.Point(694, 266);
      this.txtCaption12.MaxLength = 10;
      this.txtCaption12.Name = StringTable.Get(794628362);
      this.txtCaption12.Size = new System.Drawing.Size(101, 22);
      this.txtCaption12.TabIndex = 24;
      this.txtCaption12.Tag = StringTable.Get(794628646);
      this.txtCaption12.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtMemory12
      // 
      this.txtMemory12.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory12.Location = new System.Drawing.Point(92, 267);
      this.txtMemory12.MaxLength = 128;
      this.txtMemory12.Name = StringTable.Get(794628378);
      this.txtMemory12.Size = new System.Drawing.Size(510, 22);
      this.txtMemory12.TabIndex = 23;
      // 
      // txtCaption11
      // 
      this.txtCaption11.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption11.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption11.Location = new System.Drawing.Point(694, 242);
      this.txtCaption11.MaxLength = 10;
      this.txtCaption11.Name = StringTable.Get(794628332);
      this.txtCaption11.Size = new System.Drawing.Size(101, 22);
      this.txtCaption11.TabIndex = 22;
      this.txtCaption11.Tag = StringTable.Get(794628731);
      this.txtCaption11.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtMemory11
      // 
      this.txtMemory11.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory11.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory11.Location = new System.Drawing.Point(92, 243);
      this.txtMemory11.MaxLength = 128;
      this.txtMemory11.Name = StringTable.Get(794628348);
      this.txtMemory11.Size = new System.Drawing.Size(510, 22);
      this.txtMemory11.TabIndex = 21;
      // 
      // txtCaption10
      // 
      this.txtCaption10.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption10.Location = new System.Drawing.Point(694, 219);
      this.txtCaption10.MaxLength = 10;
      this.txtCaption10.Name = StringTable.Get(794628302);
      this.txtCaption10.Size = new System.Drawing.Size(101, 22);
      this.txtCaption10.TabIndex = 20;
      this.txtCaption10.Tag = StringTable.Get(794628748);
      this.txtCaption10.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtCaption9
      // 
      this.txtCaption9.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption9.Location = new System.Drawing.Point(694, 195);
      this.txtCaption9.MaxLength = 10;
      this.txtCaption9.Name = StringTable.Get(794628318);
      this.txtCaption9.Size = new System.Drawing.Size(101, 22);
      this.txtCaption9.TabIndex = 18;
      this.txtCaption9.Tag = StringTable.Get(794628768);
      this.txtCaption9.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtCaption8
      // 
      this.txtCaption8.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption8.Location = new System.Drawing.Point(694, 171);
      this.txtCaption8.MaxLength = 10;
      this.txtCaption8.Name = StringTable.Get(794628271);
      this.txtCaption8.Size = new System.Drawing.Size(101, 22);
      this.txtCaption8.TabIndex = 16;
      this.txtCaption8.Tag = StringTable.Get(794628854);
      this.txtCaption8.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtCaption7
      // 
      this.txtCaption7.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption7.Location = new System.Drawing.Point(694, 148);
      this.txtCaption7.MaxLength = 10;
      this.txtCaption7.Name = StringTable.Get(794628284);
      this.txtCaption7.Size = new System.Drawing.Size(101, 22);
      this.txtCaption7.TabIndex = 14;
      this.txtCaption7.Tag = StringTable.Get(794628876);
      this.txtCaption7.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtCaption6
      // 
      this.txtCaption6.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption6.Location = new System.Drawing.Point(694, 124);
      this.txtCaption6.MaxLength = 10;
      this.txtCaption6.Name = StringTable.Get(794628237);
      this.txtCaption6.Size = new System.Drawing.Size(101, 22);
      this.txtCaption6.TabIndex = 12;
      this.txtCaption6.Tag = StringTable.Get(794628898);
      this.txtCaption6.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtCaption5
      // 
      this.txtCaption5.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption5.Location = new System.Drawing.Point(694, 100);
      this.txtCaption5.MaxLength = 10;
      this.txtCaption5.Name = StringTable.Get(794628250);
      this.txtCaption5.Size = new System.Drawing.Size(101, 22);
      this.txtCaption5.TabIndex = 10;
      this.txtCaption5.Tag = StringTable.Get(794628984);
      this.txtCaption5.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtCaption4
      // 
      this.txtCaption4.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption4.Location = new System.Drawing.Point(694, 76);
      this.txtCaption4.MaxLength = 10;
      this.txtCaption4.Name = StringTable.Get(794628203);
      this.txtCaption4.Size = new System.Drawing.Size(101, 22);
      this.txtCaption4.TabIndex = 8;
      this.txtCaption4.Tag = StringTable.Get(794629006);
      this.txtCaption4.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtCaption3
      // 
      this.txtCaption3.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption3.Location = new System.Drawing.Point(694, 53);
      this.txtCaption3.MaxLength = 10;
      this.txtCaption3.Name = StringTable.Get(794628216);
      this.txtCaption3.Size = new System.Drawing.Size(101, 22);
      this.txtCaption3.TabIndex = 6;
      this.txtCaption3.Tag = StringTable.Get(794629028);
      this.txtCaption3.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtCaption2
      // 
      this.txtCaption2.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption2.Location = new System.Drawing.Point(694, 29);
      this.txtCaption2.MaxLength = 10;
      this.txtCaption2.Name = StringTable.Get(794628169);
      this.txtCaption2.Size = new System.Drawing.Size(101, 22);
      this.txtCaption2.TabIndex = 4;
      this.txtCaption2.Tag = StringTable.Get(794629114);
      this.txtCaption2.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtCaption1
      // 
      this.txtCaption1.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtCaption1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaption1.Location = new System.Drawing.Point(694, 5);
      this.txtCaption1.MaxLength = 10;
      this.txtCaption1.Name = StringTable.Get(794628182);
      this.txtCaption1.Size = new System.Drawing.Size(101, 22);
      this.txtCaption1.TabIndex = 2;
      this.txtCaption1.Tag = StringTable.Get(794629136);
      this.txtCaption1.TextChanged += new System.EventHandler(this.TxtCaption_TextChanged);
      // 
      // txtMemory10
      // 
      this.txtMemory10.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory10.Location = new System.Drawing.Point(92, 220);
      this.txtMemory10.MaxLength = 128;
      this.txtMemory10.Name = StringTable.Get(794628135);
      this.txtMemory10.Size = new System.Drawing.Size(510, 22);
      this.txtMemory10.TabIndex = 19;
      // 
      // txtMemory9
      // 
      this.txtMemory9.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory9.Location = new System.Drawing.Point(92, 196);
      this.txtMemory9.MaxLength = 128;
      this.txtMemory9.Name = StringTable.Get(794628153);
      this.txtMemory9.Size = new System.Drawing.Size(510, 22);
      this.txtMemory9.TabIndex = 17;
      // 
      // txtMemory8
      // 
      this.txtMemory8.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory8.Location = new System.Drawing.Point(92, 172);
      this.txtMemory8.MaxLength = 128;
      this.txtMemory8.Name = StringTable.Get(794628104);
      this.txtMemory8.Size = new System.Drawing.Size(510, 22);
      this.txtMemory8.TabIndex = 15;
      // 
      // txtMemory7
      // 
      this.txtMemory7.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory7.Location = new System.Drawing.Point(92, 149);
      this.txtMemory7.MaxLength = 128;
      this.txtMemory7.Name = StringTable.Get(794628123);
      this.txtMemory7.Size = new System.Drawing.Size(510, 22);
      this.txtMemory7.TabIndex = 13;
      // 
      // txtMemory6
      // 
      this.txtMemory6.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory6.Location = new System.Drawing.Point(92, 125);
      this.txtMemory6.MaxLength = 128;
      this.txtMemory6.Name = StringTable.Get(794628074);
      this.txtMemory6.Size = new System.Drawing.Size(510, 22);
      this.txtMemory6.TabIndex = 11;
      // 
      // txtMemory5
      // 
      this.txtMemory5.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory5.Location = new System.Drawing.Point(92, 101);
      this.txtMemory5.MaxLength = 128;
      this.txtMemory5.Name = StringTable.Get(794628093);
      this.txtMemory5.Size = new System.Drawing.Size(510, 22);
      this.txtMemory5.TabIndex = 9;
      // 
      // txtMemory4
      // 
      this.txtMemory4.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory4.Location = new System.Drawing.Point(92, 78);
      this.txtMemory4.MaxLength = 128;
      this.txtMemory4.Name = StringTable.Get(794628044);
      this.txtMemory4.Size = new System.Drawing.Size(510, 22);
      this.txtMemory4.TabIndex = 7;
      // 
      // txtMemory3
      // 
      this.txtMemory3.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory3.Location = new System.Drawing.Point(92, 54);
      this.txtMemory3.MaxLength = 128;
      this.txtMemory3.Name = StringTable.Get(794628063);
      this.txtMemory3.Size = new System.Drawing.Size(510, 22);
      this.txtMemory3.TabIndex = 5;
      // 
      // txtMemory2
      // 
      this.txtMemory2.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory2.Location = new System.Drawing.Point(92, 30);
      this.txtMemory2.MaxLength = 128;
      this.txtMemory2.Name = StringTable.Get(794628014);
      this.txtMemory2.Size = new System.Drawing.Size(510, 22);
      this.txtMemory2.TabIndex = 3;
      // 
      // txtMemory1
      // 
      this.txtMemory1.BackColor = System.Drawing.Color.NavajoWhite;
      this.txtMemory1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMemory1.Location = new System.Drawing.Point(92, 6);
      this.txtMemory1.MaxLength = 128;
      this.txtMemory1.Name = StringTable.Get(794627969);
      this.txtMemory1.Size = new System.Drawing.Size(510, 22);
      this.txtMemory1.TabIndex = 1;
      // 
      // lblCaption12
      // 
      this.lblCaption12.AutoSize = true;
      this.lblCaption12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption12.Location = new System.Drawing.Point(610, 270);
      this.lblCaption12.Name = StringTable.Get(794627984);
      this.lblCaption12.Size = new System.Drawing.Size(66, 14);
      this.lblCaption12.TabIndex = 216;
      this.lblCaption12.Text = StringTable.Get(794627998);
      // 
      // btnMemory12
      // 
      this.btnMemory12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory12.Location = new System.Drawing.Point(803, 266);
      this.btnMemory12.Name = StringTable.Get(794627953);
      this.btnMemory12.Size = new System.Drawing.Size(87, 25);
      this.btnMemory12.TabIndex = 215;
      this.btnMemory12.TabStop = false;
      this.btnMemory12.Tag = StringTable.Get(794628646);
      this.btnMemory12.Text = StringTable.Get(794627967);
      this.btnMemory12.UseVisualStyleBackColor = true;
      this.btnMemory12.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // lblMemory12
      // 
      this.lblMemory12.AutoSize = true;
      this.lblMemory12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory12.Location = new System.Drawing.Point(9, 270);
      this.lblMemory12.Name = StringTable.Get(794627916);
      this.lblMemory12.Size = new System.Drawing.Size(71, 14);
      this.lblMemory12.TabIndex = 214;
      this.lblMemory12.Text = StringTable.Get(794627930);
      // 
      // lblCaption11
      // 
      this.lblCaption11.AutoSize = true;
      this.lblCaption11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption11.Location = new System.Drawing.Point(610, 247);
      this.lblCaption11.Name = StringTable.Get(794627885);
      this.lblCaption11.Size = new System.Drawing.Size(66, 14);
      this.lblCaption11.TabIndex = 211;
      this.lblCaption11.Text = StringTable.Get(794627998);
      // 
      // btnMemory11
      // 
      this.btnMemory11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory11.Location = new System.Drawing.Point(803, 242);
      this.btnMemory11.Name = StringTable.Get(794627899);
      this.btnMemory11.Size = new System.Drawing.Size(87, 25);
      this.btnMemory11.TabIndex = 210;
      this.btnMemory11.TabStop = false;
      this.btnMemory11.Tag = StringTable.Get(794628731);
      this.btnMemory11.Text = StringTable.Get(794627849);
      this.btnMemory11.UseVisualStyleBackColor = true;
      this.btnMemory11.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // lblMemory11
      // 
      this.lblMemory11.AutoSize = true;
      this.lblMemory11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory11.Location = new System.Drawing.Point(9, 247);
      this.lblMemory11.Name = StringTable.Get(794627862);
      this.lblMemory11.Size = new System.Drawing.Size(71, 14);
      this.lblMemory11.TabIndex = 209;
      this.lblMemory11.Text = StringTable.Get(794627812);
      // 
      // lblCaption10
      // 
      this.lblCaption10.AutoSize = true;
      this.lblCaption10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption10.Location = new System.Drawing.Point(610, 223);
      this.lblCaption10.Name = StringTable.Get(794627831);
      this.lblCaption10.Size = new System.Drawing.Size(66, 14);
      this.lblCaption10.TabIndex = 206;
      this.lblCaption10.Text = StringTable.Get(794627998);
      // 
      // lblCaption9
      // 
      this.lblCaption9.AutoSize = true;
      this.lblCaption9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption9.Location = new System.Drawing.Point(610, 199);
      this.lblCaption9.Name = StringTable.Get(794627781);
      this.lblCaption9.Size = new System.Drawing.Size(66, 14);
      this.lblCaption9.TabIndex = 204;
      this.lblCaption9.Text = StringTable.Get(794627998);
      // 
      // lblCaption8
      // 
      this.lblCaption8.AutoSize = true;
      this.lblCaption8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption8.Location = new System.Drawing.Point(610, 176);
      this.lblCaption8.Name = StringTable.Get(794627795);
      this.lblCaption8.Size = new System.Drawing.Size(66, 14);
      this.lblCaption8.TabIndex = 202;
      this.lblCaption8.Text = StringTable.Get(794627998);
      // 
      // lblCaption7
      // 
      this.lblCaption7.AutoSize = true;
      this.lblCaption7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption7.Location = new System.Drawing.Point(610, 152);
      this.lblCaption7.Name = StringTable.Get(794627745);
      this.lblCaption7.Size = new System.Drawing.Size(66, 14);
      this.lblCaption7.TabIndex = 200;
      this.lblCaption7.Text = StringTable.Get(794627998);
      // 
      // lblCaption6
      // 
      this.lblCaption6.AutoSize = true;
      this.lblCaption6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption6.Location = new System.Drawing.Point(610, 128);
      this.lblCaption6.Name = StringTable.Get(794627759);
      this.lblCaption6.Size = new System.Drawing.Size(66, 14);
      this.lblCaption6.TabIndex = 198;
      this.lblCaption6.Text = StringTable.Get(794627998);
      // 
      // lblCaption5
      // 
      this.lblCaption5.AutoSize = true;
      this.lblCaption5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption5.Location = new System.Drawing.Point(610, 104);
      this.lblCaption5.Name = StringTable.Get(794627773);
      this.lblCaption5.Size = new System.Drawing.Size(66, 14);
      this.lblCaption5.TabIndex = 196;
      this.lblCaption5.Text = StringTable.Get(794627998);
      // 
      // lblCaption4
      // 
      this.lblCaption4.AutoSize = true;
      this.lblCaption4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption4.Location = new System.Drawing.Point(610, 81);
      this.lblCaption4.Name = StringTable.Get(794627723);
      this.lblCaption4.Size = new System.Drawing.Size(66, 14);
      this.lblCaption4.TabIndex = 194;
      this.lblCaption4.Text = StringTable.Get(794627998);
      // 
      // lblCaption3
      // 
      this.lblCaption3.AutoSize = true;
      this.lblCaption3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption3.Location = new System.Drawing.Point(610, 57);
      this.lblCaption3.Name = StringTable.Get(794627737);
      this.lblCaption3.Size = new System.Drawing.Size(66, 14);
      this.lblCaption3.TabIndex = 192;
      this.lblCaption3.Text = StringTable.Get(794627998);
      // 
      // lblCaption2
      // 
      this.lblCaption2.AutoSize = true;
      this.lblCaption2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption2.Location = new System.Drawing.Point(610, 33);
      this.lblCaption2.Name = StringTable.Get(794627687);
      this.lblCaption2.Size = new System.Drawing.Size(66, 14);
      this.lblCaption2.TabIndex = 190;
      this.lblCaption2.Text = StringTable.Get(794627998);
      // 
      // lblCaption1
      // 
      this.lblCaption1.AutoSize = true;
      this.lblCaption1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCaption1.Location = new System.Drawing.Point(610, 10);
      this.lblCaption1.Name = StringTable.Get(794627701);
      this.lblCaption1.Size = new System.Drawing.Size(66, 14);
      this.lblCaption1.TabIndex = 188;
      this.lblCaption1.Text = StringTable.Get(794627998);
      // 
      // btnMemory10
      // 
      this.btnMemory10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory10.Location = new System.Drawing.Point(803, 219);
      this.btnMemory10.Name = StringTable.Get(794627651);
      this.btnMemory10.Size = new System.Drawing.Size(87, 25);
      this.btnMemory10.TabIndex = 184;
      this.btnMemory10.TabStop = false;
      this.btnMemory10.Tag = StringTable.Get(794628748);
      this.btnMemory10.Text = StringTable.Get(794627665);
      this.btnMemory10.UseVisualStyleBackColor = true;
      this.btnMemory10.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // btnMemory9
      // 
      this.btnMemory9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory9.Location = new System.Drawing.Point(803, 195);
      this.btnMemory9.Name = StringTable.Get(794627678);
      this.btnMemory9.Size = new System.Drawing.Size(87, 25);
      this.btnMemory9.TabIndex = 181;
      this.btnMemory9.TabStop = false;
      this.btnMemory9.Tag = StringTable.Get(794628768);
      this.btnMemory9.Text = StringTable.Get(794627629);
      this.btnMemory9.UseVisualStyleBackColor = true;
      this.btnMemory9.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // btnMemory8
      // 
      this.btnMemory8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory8.Location = new System.Drawing.Point(803, 171);
      this.btnMemory8.Name = StringTable.Get(794627643);
      this.btnMemory8.Size = new System.Drawing.Size(87, 25);
      this.btnMemory8.TabIndex = 178;
      this.btnMemory8.TabStop = false;
      this.btnMemory8.Tag = StringTable.Get(794628854);
      this.btnMemory8.Text = StringTable.Get(794627590);
      this.btnMemory8.UseVisualStyleBackColor = true;
      this.btnMemory8.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // btnMemory7
      // 
      this.btnMemory7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory7.Location = new System.Drawing.Point(803, 148);
      this.btnMemory7.Name = StringTable.Get(794627604);
      this.btnMemory7.Size = new System.Drawing.Size(87, 25);
      this.btnMemory7.TabIndex = 177;
      this.btnMemory7.TabStop = false;
      this.btnMemory7.Tag = StringTable.Get(794628876);
      this.btnMemory7.Text = StringTable.Get(794627555);
      this.btnMemory7.UseVisualStyleBackColor = true;
      this.btnMemory7.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // btnMemory6
      // 
      this.btnMemory6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory6.Location = new System.Drawing.Point(803, 124);
      this.btnMemory6.Name = StringTable.Get(794627569);
      this.btnMemory6.Size = new System.Drawing.Size(87, 25);
      this.btnMemory6.TabIndex = 173;
      this.btnMemory6.TabStop = false;
      this.btnMemory6.Tag = StringTable.Get(794628898);
      this.btnMemory6.Text = StringTable.Get(794627580);
      this.btnMemory6.UseVisualStyleBackColor = true;
      this.btnMemory6.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // btnMemory5
      // 
      this.btnMemory5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory5.Location = new System.Drawing.Point(803, 100);
      this.btnMemory5.Name = StringTable.Get(794627530);
      this.btnMemory5.Size = new System.Drawing.Size(87, 25);
      this.btnMemory5.TabIndex = 170;
      this.btnMemory5.TabStop = false;
      this.btnMemory5.Tag = StringTable.Get(794628984);
      this.btnMemory5.Text = StringTable.Get(794627545);
      this.btnMemory5.UseVisualStyleBackColor = true;
      this.btnMemory5.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // btnMemory4
      // 
      this.btnMemory4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory4.Location = new System.Drawing.Point(803, 76);
      this.btnMemory4.Name = StringTable.Get(794627495);
      this.btnMemory4.Size = new System.Drawing.Size(87, 25);
      this.btnMemory4.TabIndex = 167;
      this.btnMemory4.TabStop = false;
      this.btnMemory4.Tag = StringTable.Get(794629006);
      this.btnMemory4.Text = StringTable.Get(794627506);
      this.btnMemory4.UseVisualStyleBackColor = true;
      this.btnMemory4.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // btnMemory3
      // 
      this.btnMemory3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory3.Location = new System.Drawing.Point(803, 53);
      this.btnMemory3.Name = StringTable.Get(794627456);
      this.btnMemory3.Size = new System.Drawing.Size(87, 25);
      this.btnMemory3.TabIndex = 164;
      this.btnMemory3.TabStop = false;
      this.btnMemory3.Tag = StringTable.Get(794629028);
      this.btnMemory3.Text = StringTable.Get(794627471);
      this.btnMemory3.UseVisualStyleBackColor = true;
      this.btnMemory3.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // btnMemory2
      // 
      this.btnMemory2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory2.Location = new System.Drawing.Point(803, 29);
      this.btnMemory2.Name = StringTable.Get(794627485);
      this.btnMemory2.Size = new System.Drawing.Size(87, 25);
      this.btnMemory2.TabIndex = 161;
      this.btnMemory2.TabStop = false;
      this.btnMemory2.Tag = StringTable.Get(794629114);
      this.btnMemory2.Text = StringTable.Get(794627432);
      this.btnMemory2.UseVisualStyleBackColor = true;
      this.btnMemory2.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // btnMemory1
      // 
      this.btnMemory1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMemory1.Location = new System.Drawing.Point(803, 5);
      this.btnMemory1.Name = StringTable.Get(794627446);
      this.btnMemory1.Size = new System.Drawing.Size(87, 25);
      this.btnMemory1.TabIndex = 158;
      this.btnMemory1.TabStop = false;
      this.btnMemory1.Tag = StringTable.Get(794629136);
      this.btnMemory1.Text = StringTable.Get(794627397);
      this.btnMemory1.UseVisualStyleBackColor = true;
      this.btnMemory1.Click += new System.EventHandler(this.BtnMemory_Click);
      // 
      // lblMemory10
      // 
      this.lblMemory10.AutoSize = true;
      this.lblMemory10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory10.Location = new System.Drawing.Point(9, 223);
      this.lblMemory10.Name = StringTable.Get(794627411);
      this.lblMemory10.Size = new System.Drawing.Size(71, 14);
      this.lblMemory10.TabIndex = 182;
      this.lblMemory10.Text = StringTable.Get(794627361);
      // 
      // lblMemory9
      // 
      this.lblMemory9.AutoSize = true;
      this.lblMemory9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory9.Location = new System.Drawing.Point(9, 199);
      this.lblMemory9.Name = StringTable.Get(794627376);
      this.lblMemory9.Size = new System.Drawing.Size(64, 14);
      this.lblMemory9.TabIndex = 179;
      this.lblMemory9.Text = StringTable.Get(794627390);
      // 
      // lblMemory8
      // 
      this.lblMemory8.AutoSize = true;
      this.lblMemory8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory8.Location = new System.Drawing.Point(9, 176);
      this.lblMemory8.Name = StringTable.Get(794627342);
      this.lblMemory8.Size = new System.Drawing.Size(64, 14);
      this.lblMemory8.TabIndex = 176;
      this.lblMemory8.Text = StringTable.Get(794627356);
      // 
      // lblMemory7
      // 
      this.lblMemory7.AutoSize = true;
      this.lblMemory7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory7.Location = new System.Drawing.Point(9, 152);
      this.lblMemory7.Name = StringTable.Get(794627308);
      this.lblMemory7.Size = new System.Drawing.Size(64, 14);
      this.lblMemory7.TabIndex = 174;
      this.lblMemory7.Text = StringTable.Get(794627322);
      // 
      // lblMemory6
      // 
      this.lblMemory6.AutoSize = true;
      this.lblMemory6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory6.Location = new System.Drawing.Point(9, 128);
      this.lblMemory6.Name = StringTable.Get(794627274);
      this.lblMemory6.Size = new System.Drawing.Size(64, 14);
      this.lblMemory6.TabIndex = 171;
      this.lblMemory6.Text = StringTable.Get(794627288);
      // 
      // lblMemory5
      // 
      this.lblMemory5.AutoSize = true;
      this.lblMemory5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory5.Location = new System.Drawing.Point(9, 104);
      this.lblMemory5.Name = StringTable.Get(794627240);
      this.lblMemory5.Size = new System.Drawing.Size(64, 14);
      this.lblMemory5.TabIndex = 168;
      this.lblMemory5.Text = StringTable.Get(794627254);
      // 
      // lblMemory4
      // 
      this.lblMemory4.AutoSize = true;
      this.lblMemory4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory4.Location = new System.Drawing.Point(9, 81);
      this.lblMemory4.Name = StringTable.Get(794627206);
      this.lblMemory4.Size = new System.Drawing.Size(64, 14);
      this.lblMemory4.TabIndex = 165;
      this.lblMemory4.Text = StringTable.Get(794627220);
      // 
      // lblMemory3
      // 
      this.lblMemory3.AutoSize = true;
      this.lblMemory3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory3.Location = new System.Drawing.Point(9, 57);
      this.lblMemory3.Name = StringTable.Get(794627172);
      this.lblMemory3.Size = new System.Drawing.Size(64, 14);
      this.lblMemory3.TabIndex = 162;
      this.lblMemory3.Text = StringTable.Get(794627186);
      // 
      // lblMemory2
      // 
      this.lblMemory2.AutoSize = true;
      this.lblMemory2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory2.Location = new System.Drawing.Point(9, 33);
      this.lblMemory2.Name = StringTable.Get(794627138);
      this.lblMemory2.Size = new System.Drawing.Size(64, 14);
      this.lblMemory2.TabIndex = 159;
      this.lblMemory2.Text = StringTable.Get(794627152);
      // 
      // lblMemory1
      // 
      this.lblMemory1.AutoSize = true;
      this.lblMemory1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMemory1.Location = new System.Drawing.Point(9, 10);
      this.lblMemory1.Name = StringTable.Get(794627104);
      this.lblMemory1.Size = new System.Drawing.Size(64, 14);
      this.lblMemory1.TabIndex = 156;
      this.lblMemory1.Text = StringTable.Get(794627118);
      // 
      // tabSettings
      // 
      this.tabSettings.Controls.Add(this.chkAutoConnect);
      this.tabSettings.Controls.Add(this.lblFarnsworth);
      this.tabSettings.Controls.Add(this.nudFarnsworth);
      this.tabSettings.Controls.Add(this.cboSidetone);
      this.tabSettings.Controls.Add(this.lblSidetone);
      this.tabSettings.Controls.Add(this.lblKeyerMode);
      this.tabSettings.Controls.Add(this.lblCompensationHint);
      this.tabSettings.Controls.Add(this.lblCompensation);
      this.tabSettings.Controls.Add(this.btnHidden);
      this.tabSettings.Controls.Add(this.nudCompensation);
      this.tabSettings.Controls.Add(this.lblKeyerModeHint);
      this.tabSettings.Controls.Add(this.cboKeyerMode);
      this.tabSettings.Controls.Add(this.grpOutput);
      this.tabSettings.Controls.Add(this.lblFirstExtension);
      this.tabSettings.Controls.Add(this.nudFirstExtension);
      this.tabSettings.Controls.Add(this.lblTail);
      this.tabSettings.Controls.Add(this.lblLeadIn);
      this.tabSettings.Controls.Add(this.lblRatio);
      this.tabSettings.Controls.Add(this.lblWeight);
      this.tabSettings.Controls.Add(this.grpModeOptions);
      this.tabSettings.Controls.Add(this.lblPort);
      this.tabSettings.Controls.Add(this.lblRatioHint);
      this.tabSettings.Controls.Add(this.nudWeight);
      this.tabSettings.Controls.Add(this.cboPort);
      this.tabSettings.Controls.Add(this.lblTailHint);
      this.tabSettings.Controls.Add(this.nudRatio);
      this.tabSettings.Controls.Add(this.nudLeadIn);
      this.tabSettings.Controls.Add(this.lblWeightHint);
      this.tabSettings.Controls.Add(this.lblLeadInHint);
      this.tabSettings.Controls.Add(this.nudTail);
      this.tabSettings.Controls.Add(this.btnRefreshPorts);
      this.tabSettings.Location = new System.Drawing.Point(4, 23);
      this.tabSettings.Name = StringTable.Get(794627134);
      this.tabSettings.Size = new System.Drawing.Size(940, 388);
      this.tabSettings.TabIndex = 2;
      this.tabSettings.Text = StringTable.Get(794627088);
      this.tabSettings.UseVisualStyleBackColor = true;
      // 
      // chkAutoConnect
      // 
      this.chkAutoConnect.AutoSize = true;
      this.chkAutoConnect.Location = new System.Drawing.Point(512, 134);
      this.chkAutoConnect.Name = StringTable.Get(794627049);
      this.chkAutoConnect.Size = new System.Drawing.Size(184, 18);
      this.chkAutoConnect.TabIndex = 92;
      this.chkAutoConnect.Text = StringTable.Get(794627067);
      this.chkAutoConnect.UseVisualStyleBackColor = true;
      // 
      // lblFarnsworth
      // 
      this.lblFarnsworth.AutoSize = true;
      this.lblFarnsworth.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblFarnsworth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblFarnsworth.Location = new System.Drawing.Point(509, 107);
      this.lblFarnsworth.Name = StringTable.Get(794627037);
      this.lblFarnsworth.Size = new System.Drawing.Size(60, 13);
      this.lblFarnsworth.TabIndex = 91;
      this.lblFarnsworth.Text = StringTable.Get(794626987);
      // 
      // nudFarnsworth
      // 
      this.nudFarnsworth.Location = new System.Drawing.Point(604, 104);
      this.nudFarnsworth.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.nudFarnsworth.Name = StringTable.Get(794627002);
      this.nudFarnsworth.Size = new System.Drawing.Size(71, 22);
      this.nudFarnsworth.TabIndex = 90;
      // 
      // cboSidetone
      // 
      this.cboSidetone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSidetone.FormattingEnabled = true;
      this.cboSidetone.Items.AddRange(new object[] {
            StringTable.Get(794626959),
            StringTable.Get(794626970),
            StringTable.Get(794626921),
            StringTable.Get(794626932),
            StringTable.Get(794626883),
            StringTable.Get(794626894),
            StringTable.Get(794626909),
            StringTable.Get(794626859),
            StringTable.Get(794626873),
            StringTable.Get(794626823)});
      this.cboSidetone.Location = new System.Drawing.Point(573, 75);
      this.cboSidetone.Name = StringTable.Get(794626837);
      this.cboSidetone.Size = new System.Drawing.Size(102, 22);
      this.cboSidetone.TabIndex = 89;
      // 
      // lblSidetone
      // 
      this.lblSidetone.AutoSize = true;
      this.lblSidetone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblSidetone.Location = new System.Drawing.Point(509, 79);
      this.lblSidetone.Name = StringTable.Get(794626791);
      this.lblSidetone.Size = new System.Drawing.Size(56, 14);
      this.lblSidetone.TabIndex = 88;
      this.lblSidetone.Text = StringTable.Get(794626805);
      // 
      // lblKeyerMode
      // 
      this.lblKeyerMode.AutoSize = true;
      this.lblKeyerMode.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblKeyerMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblKeyerMode.Location = new System.Drawing.Point(7, 211);
      this.lblKeyerMode.Name = StringTable.Get(794626754);
      this.lblKeyerMode.Size = new System.Drawing.Size(33, 13);
      this.lblKeyerMode.TabIndex = 86;
      this.lblKeyerMode.Text = StringTable.Get(794626768);
      // 
      // lblCompensationHint
      // 
      this.lblCompensationHint.AutoSize = true;
      this.lblCompensationHint.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblCompensationHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCompensationHint.Location = new System.Drawing.Point(164, 182);
      this.lblCompensationHint.Name = StringTable.Get(794626781);
      this.lblCompensationHint.Size = new System.Drawing.Size(131, 13);
      this.lblCompensationHint.TabIndex = 85;
      this.lblCompensationHint.Text = StringTable.Get(794626731);
      // 
      // lblCompensation
      // 
      this.lblCompensation.AutoSize = true;
      this.lblCompensation.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblCompensation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCompensation.Location = new System.Drawing.Point(7, 182);
      this.lblCompensation.Name = StringTable.Get(794626696);
      this.lblCompensation.Size = new System.Drawing.Size(41, 13);
      this.lblCompensation.TabIndex = 84;
      this.lblCompensation.Text = StringTable.Get(794626710);
      // 
      // btnHidden
      // 
      this.btnHidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHidden.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnHidden.Enabled = false;
      this.btnHidden.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnHidden.Location = new System.Drawing.Point(-22498, -9530);
      this.btnHidden.Name = StringTable.Get(794626658);
      this.btnHidden.Size = new System.Drawing.Size(124, 56);
      this.btnHidden.TabIndex = 80;
      this.btnHidden.TabStop = false;
      this.btnHidden.Text = StringTable.Get(794626625);
      this.btnHidden.UseVisualStyleBackColor = true;
      this.btnHidden.Click += new System.EventHandler(this.BtnResetWinkey_Click);
      // 
      // nudCompensation
      // 
      this.nudCompensation.Location = new System.Drawing.Point(87, 180);
      this.nudCompensation.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
      this.nudCompensation.Name = StringTable.Get(794626653);
      this.nudCompensation.Size = new System.Drawing.Size(71, 22);
      this.nudCompensation.TabIndex = 69;
      // 
      // lblKeyerModeHint
      // 
      this.lblKeyerModeHint.AutoSize = true;
      this.lblKeyerModeHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblKeyerModeHint.Location = new System.Drawing.Point(164, 211);
      this.lblKeyerModeHint.Name = StringTable.Get(794626602);
      this.lblKeyerModeHint.Size = new System.Drawing.Size(114, 14);
      this.lblKeyerModeHint.TabIndex = 83;
      this.lblKeyerModeHint.Text = StringTable.Get(794626616);
      // 
      // cboKeyerMode
      // 
      this.cboKeyerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboKeyerMode.FormattingEnabled = true;
      this.cboKeyerMode.Items.AddRange(new object[] {
            StringTable.Get(794626578),
            StringTable.Get(794626531),
            StringTable.Get(794626544),
            StringTable.Get(794626497)});
      this.cboKeyerMode.Location = new System.Drawing.Point(52, 208);
      this.cboKeyerMode.Name = StringTable.Get(794626510);
      this.cboKeyerMode.Size = new System.Drawing.Size(105, 22);
      this.cboKeyerMode.TabIndex = 70;
      // 
      // grpOutput
      // 
      this.grpOutput.Controls.Add(this.chkSidetone);
      this.grpOutput.Controls.Add(this.chkPtt);
      this.grpOutput.Controls.Add(this.rbOutput2);
      this.grpOutput.Controls.Add(this.rbOutput1);
      this.grpOutput.Location = new System.Drawing.Point(512, 12);
      this.grpOutput.Name = StringTable.Get(794626524);
      this.grpOutput.Size = new System.Drawing.Size(163, 58);
      this.grpOutput.TabIndex = 82;
      this.grpOutput.TabStop = false;
      this.grpOutput.Text = StringTable.Get(794626476);
      // 
      // chkSidetone
      // 
      this.chkSidetone.AutoSize = true;
      this.chkSidetone.Checked = true;
      this.chkSidetone.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkSidetone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkSidetone.Location = new System.Drawing.Point(75, 37);
      this.chkSidetone.Name = StringTable.Get(794626432);
      this.chkSidetone.Size = new System.Drawing.Size(75, 18);
      this.chkSidetone.TabIndex = 24;
      this.chkSidetone.Text = StringTable.Get(794626805);
      this.chkSidetone.UseVisualStyleBackColor = true;
      // 
      // chkPtt
      // 
      this.chkPtt.AutoSize = true;
      this.chkPtt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkPtt.Location = new System.Drawing.Point(75, 20);
      this.chkPtt.Name = StringTable.Get(794626451);
      this.chkPtt.Size = new System.Drawing.Size(49, 18);
      this.chkPtt.TabIndex = 23;
      this.chkPtt.Text = StringTable.Get(794626463);
      this.chkPtt.UseVisualStyleBackColor = true;
      // 
      // rbOutput2
      // 
      this.rbOutput2.AutoSize = true;
      this.rbOutput2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbOutput2.Location = new System.Drawing.Point(7, 36);
      this.rbOutput2.Name = StringTable.Get(794626409);
      this.rbOutput2.Size = new System.Drawing.Size(56, 18);
      this.rbOutput2.TabIndex = 22;
      this.rbOutput2.Text = StringTable.Get(794626420);
      this.rbOutput2.UseVisualStyleBackColor = true;
      // 
      // rbOutput1
      // 
      this.rbOutput1.AutoSize = true;
      this.rbOutput1.Checked = true;
      this.rbOutput1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbOutput1.Location = new System.Drawing.Point(7, 19);
      this.rbOutput1.Name = StringTable.Get(794626368);
      this.rbOutput1.Size = new System.Drawing.Size(56, 18);
      this.rbOutput1.TabIndex = 21;
      this.rbOutput1.TabStop = true;
      this.rbOutput1.Text = StringTable.Get(794626383);
      this.rbOutput1.UseVisualStyleBackColor = true;
      // 
      // lblFirstExtension
      // 
      this.lblFirstExtension.AutoSize = true;
      this.lblFirstExtension.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblFirstExtension.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblFirstExtension.Location = new System.Drawing.Point(7, 154);
      this.lblFirstExtension.Name = StringTable.Get(794626395);
      this.lblFirstExtension.Size = new System.Drawing.Size(33, 13);
      this.lblFirstExtension.TabIndex = 81;
      this.lblFirstExtension.Text = StringTable.Get(794626345);
      // 
      // nudFirstExtension
      // 
      this.nudFirstExtension.Location = new System.Drawing.Point(87, 152);
      this.nudFirstExtension.Name = StringTable.Get(794626357);
      this.nudFirstExtension.Size = new System.Drawing.Size(71, 22);
      this.nudFirstExtension.TabIndex = 68;
      // 
      // lblTail
      // 
      this.lblTail.AutoSize = true;
      this.lblTail.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblTail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblTail.Location = new System.Drawing.Point(7, 98);
      this.lblTail.Name = StringTable.Get(794626306);
      this.lblTail.Size = new System.Drawing.Size(24, 13);
      this.lblTail.TabIndex = 78;
      this.lblTail.Text = StringTable.Get(794626321);
      // 
      // lblLeadIn
      // 
      this.lblLeadIn.AutoSize = true;
      this.lblLeadIn.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblLeadIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblLeadIn.Location = new System.Drawing.Point(7, 70);
      this.lblLeadIn.Name = StringTable.Get(794626330);
      this.lblLeadIn.Size = new System.Drawing.Size(43, 13);
      this.lblLeadIn.TabIndex = 77;
      this.lblLeadIn.Text = StringTable.Get(794626281);
      // 
      // lblRatio
      // 
      this.lblRatio.AutoSize = true;
      this.lblRatio.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblRatio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblRatio.Location = new System.Drawing.Point(7, 126);
      this.lblRatio.Name = StringTable.Get(794626295);
      this.lblRatio.Size = new System.Drawing.Size(32, 13);
      this.lblRatio.TabIndex = 79;
      this.lblRatio.Text = StringTable.Get(794626245);
      // 
      // lblWeight
      // 
      this.lblWeight.AutoSize = true;
      this.lblWeight.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblWeight.Location = new System.Drawing.Point(7, 43);
      this.lblWeight.Name = StringTable.Get(794626257);
      this.lblWeight.Size = new System.Drawing.Size(41, 13);
      this.lblWeight.TabIndex = 76;
      this.lblWeight.Text = StringTable.Get(794626268);
      // 
      // grpModeOptions
      // 
      this.grpModeOptions.Controls.Add(this.chkOption6);
      this.grpModeOptions.Controls.Add(this.rbOption6);
      this.grpModeOptions.Controls.Add(this.chkOption5);
      this.grpModeOptions.Controls.Add(this.rbOption5);
      this.grpModeOptions.Controls.Add(this.chkOption4);
      this.grpModeOptions.Controls.Add(this.rbOption1);
      this.grpModeOptions.Controls.Add(this.chkOption3);
      this.grpModeOptions.Controls.Add(this.rbOption4);
      this.grpModeOptions.Controls.Add(this.chkOption2);
      this.grpModeOptions.Controls.Add(this.rbOption3);
      this.grpModeOptions.Controls.Add(this.chkOption1);
      this.grpModeOptions.Controls.Add(this.rbOption2);
      this.grpModeOptions.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.grpModeOptions.Location = new System.Drawing.Point(386, 13);
      this.grpModeOptions.Name = StringTable.Get(794626219);
      this.grpModeOptions.Size = new System.Drawing.Size(113, 224);
      this.grpModeOptions.TabIndex = 71;
      this.grpModeOptions.TabStop = false;
      this.grpModeOptions.Text = StringTable.Get(794626235);
      // 
      // chkOption6
      // 
      this.chkOption6.AutoSize = true;
      this.chkOption6.Checked = true;
      this.chkOption6.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkOption6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkOption6.Location = new System.Drawing.Point(7, 201);
      this.chkOption6.Name = StringTable.Get(794626186);
      this.chkOption6.Size = new System.Drawing.Size(80, 17);
      this.chkOption6.TabIndex = 20;
      this.chkOption6.Text = StringTable.Get(794626207);
      this.chkOption6.UseVisualStyleBackColor = true;
      // 
      // rbOption6
      // 
      this.rbOption6.AutoSize = true;
      this.rbOption6.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.rbOption6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbOption6.Location = new System.Drawing.Point(7, 96);
      this.rbOption6.Name = StringTable.Get(794626161);
      this.rbOption6.Size = new System.Drawing.Size(91, 17);
      this.rbOption6.TabIndex = 14;
      this.rbOption6.Text = StringTable.Get(794626115);
      this.rbOption6.UseVisualStyleBackColor = true;
      // 
      // chkOption5
      // 
      this.chkOption5.AutoSize = true;
      this.chkOption5.Checked = true;
      this.chkOption5.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkOption5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkOption5.Location = new System.Drawing.Point(7, 185);
      this.chkOption5.Name = StringTable.Get(794626135);
      this.chkOption5.Size = new System.Drawing.Size(87, 17);
      this.chkOption5.TabIndex = 19;
      this.chkOption5.Text = StringTable.Get(794626088);
      this.chkOption5.UseVisualStyleBackColor = true;
      // 
      // rbOption5
      // 
      this.rbOption5.AutoSize = true;
      this.rbOption5.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.rbOption5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbOption5.Location = new System.Drawing.Point(7, 80);
      this.rbOption5.Name = StringTable.Get(794626106);
      this.rbOption5.Size = new System.Drawing.Size(86, 17);
      this.rbOption5.TabIndex = 13;
      this.rbOption5.Text = StringTable.Get(794626060);
      this.rbOption5.UseVisualStyleBackColor = true;
      // 
      // chkOption4
      // 
      this.chkOption4.AutoSize = true;
      this.chkOption4.Checked = true;
      this.chkOption4.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkOption4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkOption4.Location = new System.Drawing.Point(7, 169);
      this.chkOption4.Name = StringTable.Get(794626016);
      this.chkOption4.Size = new System.Drawing.Size(79, 17);
      this.chkOption4.TabIndex = 18;
      this.chkOption4.Text = StringTable.Get(794626034);
      this.chkOption4.UseVisualStyleBackColor = true;
      // 
      // rbOption1
      // 
      this.rbOption1.AutoSize = true;
      this.rbOption1.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.rbOption1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbOption1.Location = new System.Drawing.Point(7, 15);
      this.rbOption1.Name = StringTable.Get(794625986);
      this.rbOption1.Size = new System.Drawing.Size(74, 17);
      this.rbOption1.TabIndex = 9;
      this.rbOption1.Text = StringTable.Get(794626005);
      this.rbOption1.UseVisualStyleBackColor = true;
      // 
      // chkOption3
      // 
      this.chkOption3.AutoSize = true;
      this.chkOption3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkOption3.Location = new System.Drawing.Point(7, 153);
      this.chkOption3.Name = StringTable.Get(794625957);
      this.chkOption3.Size = new System.Drawing.Size(74, 17);
      this.chkOption3.TabIndex = 17;
      this.chkOption3.Text = StringTable.Get(794625973);
      this.chkOption3.UseVisualStyleBackColor = true;
      // 
      // rbOption4
      // 
      this.rbOption4.AutoSize = true;
      this.rbOption4.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.rbOption4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbOption4.Location = new System.Drawing.Point(7, 64);
      this.rbOption4.Name = StringTable.Get(794625922);
      this.rbOption4.Size = new System.Drawing.Size(65, 17);
      this.rbOption4.TabIndex = 12;
      this.rbOption4.Text = StringTable.Get(794625939);
      this.rbOption4.UseVisualStyleBackColor = true;
      // 
      // chkOption2
      // 
      this.chkOption2.AutoSize = true;
      this.chkOption2.Checked = true;
      this.chkOption2.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkOption2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkOption2.Location = new System.Drawing.Point(7, 137);
      this.chkOption2.Name = StringTable.Get(794625891);
      this.chkOption2.Size = new System.Drawing.Size(79, 17);
      this.chkOption2.TabIndex = 16;
      this.chkOption2.Text = StringTable.Get(794625909);
      this.chkOption2.UseVisualStyleBackColor = true;
      // 
      // rbOption3
      // 
      this.rbOption3.AutoSize = true;
      this.rbOption3.Checked = true;
      this.rbOption3.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.rbOption3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbOption3.Location = new System.Drawing.Point(7, 47);
      this.rbOption3.Name = StringTable.Get(794625861);
      this.rbOption3.Size = new System.Drawing.Size(66, 17);
      this.rbOption3.TabIndex = 11;
      this.rbOption3.TabStop = true;
      this.rbOption3.Text = StringTable.Get(794625877);
      this.rbOption3.UseVisualStyleBackColor = true;
      // 
      // chkOption1
      // 
      this.chkOption1.AutoSize = true;
      this.chkOption1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkOption1.Location = new System.Drawing.Point(7, 121);
      this.chkOption1.Name = StringTable.Get(794625826);
      this.chkOption1.Size = new System.Drawing.Size(53, 17);
      this.chkOption1.TabIndex = 15;
      this.chkOption1.Text = StringTable.Get(794625841);
      this.chkOption1.UseVisualStyleBackColor = true;
      // 
      // rbOption2
      // 
      this.rbOption2.AutoSize = true;
      this.rbOption2.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.rbOption2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbOption2.Location = new System.Drawing.Point(7, 31);
      this.rbOption2.Name = StringTable.Get(794625850);
      this.rbOption2.Size = new System.Drawing.Size(66, 17);
      this.rbOption2.TabIndex = 10;
      this.rbOption2.Text = StringTable.Get(794625802);
      this.rbOption2.UseVisualStyleBackColor = true;
      // 
      // lblPort
      // 
      this.lblPort.AutoSize = true;
      this.lblPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPort.Location = new System.Drawing.Point(7, 16);
      this.lblPort.Name = StringTable.Get(794625819);
      this.lblPort.Size = new System.Drawing.Size(67, 14);
      this.lblPort.TabIndex = 64;
      this.lblPort.Text = StringTable.Get(794625766);
      // 
      // lblRatioHint
      // 
      this.lblRatioHint.AutoSize = true;
      this.lblRatioHint.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblRatioHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblRatioHint.Location = new System.Drawing.Point(164, 126);
      this.lblRatioHint.Name = StringTable.Get(794625783);
      this.lblRatioHint.Size = new System.Drawing.Size(184, 13);
      this.lblRatioHint.TabIndex = 75;
      this.lblRatioHint.Text = StringTable.Get(794625730);
      // 
      // nudWeight
      // 
      this.nudWeight.Location = new System.Drawing.Point(87, 41);
      this.nudWeight.Name = StringTable.Get(794625712);
      this.nudWeight.Size = new System.Drawing.Size(71, 22);
      this.nudWeight.TabIndex = 63;
      this.nudWeight.Value = new decimal(new int[] { 50, 0, 0, 0 });
      // 
      // cboPort
      // 
      this.cboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboPort.FormattingEnabled = true;
      this.cboPort.Location = new System.Drawing.Point(87, 13);
      this.cboPort.Name = StringTable.Get(794625664);
      this.cboPort.Size = new System.Drawing.Size(105, 22);
      this.cboPort.TabIndex = 62;
      // 
      // lblTailHint
      // 
      this.lblTailHint.AutoSize = true;
      this.lblTailHint.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblTailHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblTailHint.Location = new System.Drawing.Point(164, 98);
      this.lblTailHint.Name = StringTable.Get(794625683);
      this.lblTailHint.Size = new System.Drawing.Size(189, 13);
      this.lblTailHint.TabIndex = 74;
      this.lblTailHint.Text = StringTable.Get(794625694);
      // 
      // nudRatio
      // 
      this.nudRatio.Location = new System.Drawing.Point(87, 124);
      this.nudRatio.Maximum = new decimal(new int[] { 66, 0, 0, 0 });
      this.nudRatio.Minimum = new decimal(new int[] { 33, 0, 0, 0 });
      this.nudRatio.Name = StringTable.Get(794625615);
      this.nudRatio.Size = new System.Drawing.Size(71, 22);
      this.nudRatio.TabIndex = 67;
      this.nudRatio.Value = new decimal(new int[] { 50, 0, 0, 0 });
      // 
      // nudLeadIn
      // 
      this.nudLeadIn.Location = new System.Drawing.Point(87, 68);
      this.nudLeadIn.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
      this.nudLeadIn.Name = StringTable.Get(794625628);
      this.nudLeadIn.ReadOnly = true;
      this.nudLeadIn.Size = new System.Drawing.Size(71, 22);
      this.nudLeadIn.TabIndex = 65;
      // 
      // lblWeightHint
      // 
      this.lblWeightHint.AutoSize = true;
      this.lblWeightHint.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblWeightHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblWeightHint.Location = new System.Drawing.Point(164, 43);
      this.lblWeightHint.Name = StringTable.Get(794625580);
      this.lblWeightHint.Size = new System.Drawing.Size(173, 13);
      this.lblWeightHint.TabIndex = 72;
      this.lblWeightHint.Text = StringTable.Get(794625595);
      // 
      // lblLeadInHint
      // 
      this.lblLeadInHint.AutoSize = true;
      this.lblLeadInHint.Font = new System.Drawing.Font(StringTable.Get(794629747), 8.25F);
      this.lblLeadInHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblLeadInHint.Location = new System.Drawing.Point(164, 70);
      this.lblLeadInHint.Name = StringTable.Get(794625511);
      this.lblLeadInHint.Size = new System.Drawing.Size(155, 13);
      this.lblLeadInHint.TabIndex = 73;
      this.lblLeadInHint.Text = StringTable.Get(794625525);
      // 
      // nudTail
      // 
      this.nudTail.Location = new System.Drawing.Point(87, 96);
      this.nudTail.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
      this.nudTail.Name = StringTable.Get(794625500);
      this.nudTail.ReadOnly = true;
      this.nudTail.Size = new System.Drawing.Size(71, 22);
      this.nudTail.TabIndex = 66;
      // 
      // tabHelp
      // 
      this.tabHelp.Controls.Add(this.txtHelp);
      this.tabHelp.Location = new System.Drawing.Point(4, 23);
      this.tabHelp.Name = StringTable.Get(794625450);
      this.tabHelp.Size = new System.Drawing.Size(940, 388);
      this.tabHelp.TabIndex = 3;
      this.tabHelp.Text = StringTable.Get(794625464);
      this.tabHelp.UseVisualStyleBackColor = true;
      // 
      // txtHelp
      // 
      this.txtHelp.BackColor = System.Drawing.Color.LightGray;
      this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtHelp.Font = new System.Drawing.Font(StringTable.Get(794625427), 8.25F);
      this.txtHelp.Location = new System.Drawing.Point(0, 0);
      this.txtHelp.Multiline = true;
      this.txtHelp.Name = StringTable.Get(794625381);
      this.txtHelp.ReadOnly = true;
      this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtHelp.Size = new System.Drawing.Size(940, 388);
      this.txtHelp.TabIndex = 1;
      this.txtHelp.Text = resources.GetString(StringTable.Get(794625394));
      // 
      // nudPotMin
      // 
      this.nudPotMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.nudPotMin.Location = new System.Drawing.Point(293, 60);
      this.nudPotMin.Maximum = new decimal(new int[] { 98, 0, 0, 0 });
      this.nudPotMin.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
      this.nudPotMin.Name = StringTable.Get(794625350);
      this.nudPotMin.Size = new System.Drawing.Size(66, 22);
      this.nudPotMin.TabIndex = 5;
      this.nudPotMin.TabStop = false;
      this.nudPotMin.Value = new decimal(new int[] { 5, 0, 0, 0 });
      // 
      // lblPotMin
      // 
      this.lblPotMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblPotMin.AutoSize = true;
      this.lblPotMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPotMin.Location = new System.Drawing.Point(188, 64);
      this.lblPotMin.Name = StringTable.Get(794625366);
      this.lblPotMin.Size = new System.Drawing.Size(99, 14);
      this.lblPotMin.TabIndex = 24;
      this.lblPotMin.Text = StringTable.Get(794625316);
      // 
      // lblSpeed
      // 
      this.lblSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblSpeed.AutoSize = true;
      this.lblSpeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblSpeed.Location = new System.Drawing.Point(3, 64);
      this.lblSpeed.Name = StringTable.Get(794625339);
      this.lblSpeed.Size = new System.Drawing.Size(43, 14);
      this.lblSpeed.TabIndex = 22;
      this.lblSpeed.Text = StringTable.Get(794625286);
      // 
      // chkUsePot
      // 
      this.chkUsePot.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.chkUsePot.AutoSize = true;
      this.chkUsePot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkUsePot.Location = new System.Drawing.Point(545, 62);
      this.chkUsePot.Name = StringTable.Get(794625298);
      this.chkUsePot.Size = new System.Drawing.Size(125, 18);
      this.chkUsePot.TabIndex = 7;
      this.chkUsePot.TabStop = false;
      this.chkUsePot.Text = StringTable.Get(794625261);
      this.chkUsePot.UseVisualStyleBackColor = true;
      this.chkUsePot.CheckedChanged += new System.EventHandler(this.ChkUsePot_CheckedChanged);
      // 
      // nudPotRange
      // 
      this.nudPotRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.nudPotRange.Location = new System.Drawing.Point(473, 60);
      this.nudPotRange.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.nudPotRange.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
      this.nudPotRange.Name = StringTable.Get(794625218);
      this.nudPotRange.Size = new System.Drawing.Size(66, 22);
      this.nudPotRange.TabIndex = 6;
      this.nudPotRange.TabStop = false;
      this.nudPotRange.Value = new decimal(new int[] { 30, 0, 0, 0 });
      // 
      // lblPotRange
      // 
      this.lblPotRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblPotRange.AutoSize = true;
      this.lblPotRange.Location = new System.Drawing.Point(365, 64);
      this.lblPotRange.Name = StringTable.Get(794625234);
      this.lblPotRange.Size = new System.Drawing.Size(102, 14);
      this.lblPotRange.TabIndex = 25;
      this.lblPotRange.Text = StringTable.Get(794625185);
      // 
      // chkTune
      // 
      this.chkTune.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.chkTune.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkTune.AutoSize = true;
      this.chkTune.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkTune.Location = new System.Drawing.Point(676, 59);
      this.chkTune.Name = StringTable.Get(794625204);
      this.chkTune.Size = new System.Drawing.Size(48, 24);
      this.chkTune.TabIndex = 8;
      this.chkTune.TabStop = false;
      this.chkTune.Text = StringTable.Get(794625155);
      this.chkTune.UseVisualStyleBackColor = true;
      this.chkTune.CheckedChanged += new System.EventHandler(this.CkKeyDown_CheckedChanged);
      // 
      // toolStripSide
      // 
      this.toolStripSide.AccessibleName = StringTable.Get(794625164);
      this.toolStripSide.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
      this.toolStripSide.AutoSize = false;
      this.toolStripSide.CanOverflow = false;
      this.toolStripSide.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStripSide.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStripSide.Location = new System.Drawing.Point(1, 16);
      this.toolStripSide.Name = StringTable.Get(794625133);
      this.toolStripSide.Size = new System.Drawing.Size(24, 345);
      this.toolStripSide.TabIndex = 1;
      // 
      // WinkeyerInterface
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(954, 556);
      this.Controls.Add(this.tableLayoutPanel);
      this.Controls.Add(this.toolStrip);
      this.Controls.Add(this.statusStrip);
      this.Font = new System.Drawing.Font(StringTable.Get(794630333), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(794625089))));
      this.KeyPreview = true;
      this.MinimumSize = new System.Drawing.Size(970, 595);
      this.Name = StringTable.Get(794625104);
      this.Text = StringTable.Get(794625064);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WinkeyerInterface_FormClosing);
      this.Load += new System.EventHandler(this.WinkeyerInterface_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TExt_SendUp_KeyDown);
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSpeed)).EndInit();
      this.tableLayoutPanel.ResumeLayout(false);
      this.tableLayoutPanel.PerformLayout();
      this.tabControl.ResumeLayout(false);
      this.tabQso.ResumeLayout(false);
      this.tableLayoutQso.ResumeLayout(false);
      this.tableLayoutQso.PerformLayout();
      this.pnlQso.ResumeLayout(false);
      this.pnlQso.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ucCountryFlag)).EndInit();
      this.toolStripMemories.ResumeLayout(false);
      this.toolStripMemories.PerformLayout();
      this.tabMaps.ResumeLayout(false);
      this.tabMapImage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ucMapImage)).EndInit();
      this.tabMap.ResumeLayout(false);
      this.tabReferences.ResumeLayout(false);
      this.tabMemories.ResumeLayout(false);
      this.tabMemories.PerformLayout();
      this.tabSettings.ResumeLayout(false);
      this.tabSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudFarnsworth)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudCompensation)).EndInit();
      this.grpOutput.ResumeLayout(false);
      this.grpOutput.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudFirstExtension)).EndInit();
      this.grpModeOptions.ResumeLayout(false);
      this.grpModeOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRatio)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudLeadIn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudTail)).EndInit();
      this.tabHelp.ResumeLayout(false);
      this.tabHelp.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudPotMin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudPotRange)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
