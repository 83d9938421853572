/*
 * A dialog for editing the map parameters: required SNR, bandwidth, noise figure, noise
 * environment, transmit and receive antennas, and system losses. On Load it fills the combo boxes
 * and picks its parameters: the object passed to the constructor, or, if none was passed, a new
 * one seeded from ProgramStorage.RunningConfig. It then copies those values into the controls. The
 * preset and Default buttons change only the controls. FormClosing copies every control back into
 * voacapParameters whenever the form closes, so the caller's object holds the edited values
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.VOACAP;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.VOACAP
{
	public class FormVoacapMapParams : NORDABEXFormBase
	{
		/// <summary>
		/// Holds the caller's object or the one Load creates; FormClosing mutates this same
		/// instance, so the caller reads results from it after the dialog closes.
		/// </summary>
		public NORDABEX.BE.VOACAP.VoacapParameters voacapParameters;

		private IContainer components = null;
		private Panel panelPresets;
		private Button btnDefaultConfig;
		private Button btnPresetDig;
		private Button btnPresetSsb;
		private Button btnPresetPsk;
		private Button btnPresetRtty;
		private Button btnPresetCw;
		private Button btnPresetFbd;
		private Button btnPresetFbs;
		private Button btnPresetFbb;
		private Label lblPresets;
		private NumericUpDown nudRxSystemLosses;
		private Label lblRxSystemLosses;
		private NumericUpDown nudTxSystemLosses;
		private Label lblTxSystemLosses;
		private ComboBox cmbAntennaRx;
		private Label lblAntennaRx;
		private ComboBox cmbAntennaTx;
		private Label lblAntennaTx;
		private UCHint ucHintNoiseFigure;
		private Label lblNoiseFigure;
		private NumericUpDown nudNoiseFigureFactor;
		private ComboBox cmbNoiseEnvironment;
		private Label lblNoiseEnvironment;
		private UCHint ucHintBandwidth;
		private Label lblBandwidth;
		private NumericUpDown nudBandwidth;
		private UCHint ucHintSnr;
		private Label lblSnr;
		private NumericUpDown nudSnr;
		private Button btnOk;
		private Button btnCancel;
		private Button btnSaveDefault;

		/// <summary>
		/// A null argument is allowed; Load then builds the parameters from the running
		/// configuration.
		/// </summary>
		public FormVoacapMapParams(VoacapParameters _voacapParameters = null)
		{
			InitializeComponent();
			try
			{
				voacapParameters = _voacapParameters ?? null;      
			}
			catch (Exception p)
			{
				LogWriter.Write(p);
			}
		}

		private void FormVoacapMapParams_Load(object sender, EventArgs e)
		{
			try
			{
				cmbNoiseEnvironment.Items.Clear();
				foreach (NoiseEnvironmentEnum value in Enum.GetValues(typeof(NoiseEnvironmentEnum)))
				{
					cmbNoiseEnvironment.Items.Add(value);
				}
				// Selects the third enum value as a placeholder before the stored value is
				// applied; an enum with fewer than three values would throw here, be logged, and
				// skip the rest of Load.
				cmbNoiseEnvironment.SelectedIndex = 2;

				cmbAntennaTx.Items.Clear();
				cmbAntennaRx.Items.Clear();
				foreach (var antennaName in ProgramStorage.VoacapAntennas)
				{
					cmbAntennaTx.Items.Add(antennaName);
					cmbAntennaRx.Items.Add(antennaName);
				}
				// Index 0 requires at least one antenna in ProgramStorage.VoacapAntennas; an empty
				// list throws and the remaining setup is skipped.
				cmbAntennaTx.SelectedIndex = 0;
				cmbAntennaRx.SelectedIndex = 0;

				if (voacapParameters == null)
				{
					voacapParameters = new VoacapParameters();
					voacapParameters.RequiredSnr = ProgramStorage.RunningConfig.VoacapSNR;
					voacapParameters.BandwidthHz = ProgramStorage.RunningConfig.VoacapBandWidthHz;
					voacapParameters.NoiseFiguredB = ProgramStorage.RunningConfig.VoacapNoiseFiguredB;
					voacapParameters.NoiseEnvironment = ProgramStorage.RunningConfig.VoacapNoiseEnvironment;
					voacapParameters.TxAntennaId = ProgramStorage.RunningConfig.VoacapTxAntennaId;
					voacapParameters.RxAntennaId = ProgramStorage.RunningConfig.VoacapRxAntennaId;
					voacapParameters.RxSystemLosses = ProgramStorage.RunningConfig.VoacapRxSystemLosses;
					voacapParameters.TxSystemLosses = ProgramStorage.RunningConfig.VoacapTxSystemLosses;
				}
				
				// NumericUpDown.Value throws when outside Minimum..Maximum (SNR -50..90, bandwidth
				// 10..10000, noise figure 0..30, losses 0..10); the catch then leaves the later
				// controls at their designer values.
				nudSnr.Value = voacapParameters.RequiredSnr;
				nudBandwidth.Value = voacapParameters.BandwidthHz;
				nudNoiseFigureFactor.Value = voacapParameters.NoiseFiguredB;
				cmbNoiseEnvironment.SelectedItem = voacapParameters.NoiseEnvironment;
				
				// Antenna ids are matched against the list entries; an id that is not in the list
				// leaves the first antenna selected from above.
				cmbAntennaTx.SelectedItem = voacapParameters.TxAntennaId;
				cmbAntennaRx.SelectedItem = voacapParameters.RxAntennaId;
				
				nudRxSystemLosses.Value = voacapParameters.RxSystemLosses;
				nudTxSystemLosses.Value = voacapParameters.TxSystemLosses;
			}
			catch (Exception exception)
			{
				LogWriter.Write(exception);
			}
		}

		/// <summary>
		/// Shared by all eight preset buttons and dispatched on each button's Tag. It changes only
		/// SNR and bandwidth, so for example CW sets 13 dB and 50 Hz. An unknown or non-string Tag
		/// does nothing.
		/// </summary>
		private void btnPresetList_Click(object sender, EventArgs e)
		{
			try
			{
				var btn = sender as Button;
				if (btn?.Tag is string)
				{
					switch (btn.Tag.ToString())
					{
						case "FBB":
							nudSnr.Value = 20;
							nudBandwidth.Value = 2500;
							break;
						case "FBS":
							nudSnr.Value = 10;
							nudBandwidth.Value = 400;
							break;
						case "FBD":
							nudSnr.Value = 12;
							nudBandwidth.Value = 250;
							break;
						case "CW":
							nudSnr.Value = 13;
							nudBandwidth.Value = 50;
							break;
						case "RTTY":
							nudSnr.Value = 7;
							nudBandwidth.Value = 3000;
							break;
						case "PSK":
							nudSnr.Value = 9;
							nudBandwidth.Value = 3000;
							break;
						case "SSB":
							nudSnr.Value = 22;
							nudBandwidth.Value = 6000;
							break;
						case "DIG":
							nudSnr.Value = 20;
							nudBandwidth.Value = 3000;
							break;
					}
				}
			}
			catch (Exception exception)
			{
				LogWriter.Write(exception);
			}
		}

		/// <summary>
		/// Resets every control to fixed values, for example SNR 32 dB, bandwidth 2500 Hz and 2 dB
		/// losses; voacapParameters changes only when the form closes.
		/// </summary>
		private void btnDefaultConfig_Click(object sender, EventArgs e)
		{
			try
			{
				nudSnr.Value =32;
				nudBandwidth.Value = 2500;
				nudNoiseFigureFactor.Value = 6;
				cmbNoiseEnvironment.SelectedItem = NoiseEnvironmentEnum.Quiet_Suburban;
				
				cmbAntennaTx.SelectedIndex = 0;
				cmbAntennaRx.SelectedIndex = 0;
				
				nudRxSystemLosses.Value = new decimal(2);
				nudTxSystemLosses.Value = new decimal(2);
			}
			catch (Exception exception)
			{
				LogWriter.Write(exception);
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				// Close raises FormClosing, which copies the controls into voacapParameters.
				this.Close();
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception exception)
			{
				LogWriter.Write(exception);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
			// The result is No here, yet FormClosing still writes the controls into
			// voacapParameters.
			this.DialogResult = DialogResult.No;
		}

		/// <summary>
		/// The antenna fields are taken from each combo's Text, the displayed name. If no noise
		/// environment is selected, the enum cast throws and the later fields keep their previous
		/// values.
		/// </summary>
		private void FormVoacapMapParams_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				voacapParameters.RequiredSnr = nudSnr.Value;
				voacapParameters.BandwidthHz = nudBandwidth.Value;
				voacapParameters.NoiseFiguredB = nudNoiseFigureFactor.Value;
				voacapParameters.NoiseEnvironment = (NoiseEnvironmentEnum) cmbNoiseEnvironment.SelectedItem;
				
				voacapParameters.TxAntennaId = cmbAntennaTx.Text;
				voacapParameters.RxAntennaId = cmbAntennaRx.Text;
				
				voacapParameters.RxSystemLosses = nudRxSystemLosses.Value;
				voacapParameters.TxSystemLosses = nudTxSystemLosses.Value;
			}
			catch (Exception exception)
			{
				LogWriter.Write(exception);
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				// Choosing Cancel in the prompt returns and leaves the dialog open with nothing
				// saved.
				if (MessageBox.Show(
							"Save these values as the default map parameters?", 
							"Default parameters",
							MessageBoxButtons.OKCancel, 
							MessageBoxIcon.Warning) !=
					DialogResult.OK)
					return;
				
				// RunningConfig is updated only when a user is initialized; either way the dialog
				// closes with OK, and FormClosing updates voacapParameters.
				if (ProgramStorage.UserInitialized)
				{
					ProgramStorage.RunningConfig.VoacapSNR = nudSnr.Value;
					ProgramStorage.RunningConfig.VoacapBandWidthHz = nudBandwidth.Value;
					ProgramStorage.RunningConfig.VoacapNoiseFiguredB = nudNoiseFigureFactor.Value;
					ProgramStorage.RunningConfig.VoacapNoiseEnvironment = (NoiseEnvironmentEnum) cmbNoiseEnvironment.SelectedItem;
					
					ProgramStorage.RunningConfig.VoacapTxAntennaId = cmbAntennaTx.Text;
					ProgramStorage.RunningConfig.VoacapRxAntennaId = cmbAntennaRx.Text;
					
					ProgramStorage.RunningConfig.VoacapRxSystemLosses = nudRxSystemLosses.Value;
					ProgramStorage.RunningConfig.VoacapTxSystemLosses = nudTxSystemLosses.Value;
				}
				
				this.Close();
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception exception)
			{
				LogWriter.Write(exception);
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
		/// Wires all eight preset buttons to btnPresetList_Click and Save as default to
		/// button1_Click, and sets the numeric ranges that Load relies on.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVoacapMapParams));
			this.panelPresets = new Panel();
			this.btnDefaultConfig = new Button();
			this.btnPresetDig = new Button();
			this.btnPresetSsb = new Button();
			this.btnPresetPsk = new Button();
			this.btnPresetRtty = new Button();
			this.btnPresetCw = new Button();
			this.btnPresetFbd = new Button();
			this.btnPresetFbs = new Button();
			this.btnPresetFbb = new Button();
			this.lblPresets = new Label();
			this.nudRxSystemLosses = new NumericUpDown();
			this.lblRxSystemLosses = new Label();
			this.nudTxSystemLosses = new NumericUpDown();
			this.lblTxSystemLosses = new Label();
			this.cmbAntennaRx = new ComboBox();
			this.lblAntennaRx = new Label();
			this.cmbAntennaTx = new ComboBox();
			this.lblAntennaTx = new Label();
			this.lblNoiseFigure = new Label();
			this.nudNoiseFigureFactor = new NumericUpDown();
			this.cmbNoiseEnvironment = new ComboBox();
			this.lblNoiseEnvironment = new Label();
			this.lblBandwidth = new Label();
			this.nudBandwidth = new NumericUpDown();
			this.lblSnr = new Label();
			this.nudSnr = new NumericUpDown();
			this.ucHintNoiseFigure = new UCHint();
			this.ucHintBandwidth = new UCHint();
			this.ucHintSnr = new UCHint();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.btnSaveDefault = new Button();
			this.panelPresets.SuspendLayout();
			((ISupportInitialize)(this.nudRxSystemLosses)).BeginInit();
			((ISupportInitialize)(this.nudTxSystemLosses)).BeginInit();
			((ISupportInitialize)(this.nudNoiseFigureFactor)).BeginInit();
			((ISupportInitialize)(this.nudBandwidth)).BeginInit();
			((ISupportInitialize)(this.nudSnr)).BeginInit();
			((ISupportInitialize)(this.ucHintNoiseFigure)).BeginInit();
			((ISupportInitialize)(this.ucHintBandwidth)).BeginInit();
			((ISupportInitialize)(this.ucHintSnr)).BeginInit();
			this.SuspendLayout();
			// 
			// panelPresets
			// 
			this.panelPresets.Controls.Add(this.btnDefaultConfig);
			this.panelPresets.Controls.Add(this.btnPresetDig);
			this.panelPresets.Controls.Add(this.btnPresetSsb);
			this.panelPresets.Controls.Add(this.btnPresetPsk);
			this.panelPresets.Controls.Add(this.btnPresetRtty);
			this.panelPresets.Controls.Add(this.btnPresetCw);
			this.panelPresets.Controls.Add(this.btnPresetFbd);
			this.panelPresets.Controls.Add(this.btnPresetFbs);
			this.panelPresets.Controls.Add(this.btnPresetFbb);
			this.panelPresets.Controls.Add(this.lblPresets);
			this.panelPresets.Location = new Point(575, 5);
			this.panelPresets.Margin = new Padding(4, 3, 4, 3);
			this.panelPresets.Name = "panelPresets";
			this.panelPresets.Size = new Size(290, 142);
			this.panelPresets.TabIndex = 82;
			// 
			// btnDefaultConfig
			// 
			this.btnDefaultConfig.Location = new Point(192, 112);
			this.btnDefaultConfig.Margin = new Padding(4, 3, 4, 3);
			this.btnDefaultConfig.Name = "btnDefaultConfig";
			this.btnDefaultConfig.Size = new Size(88, 25);
			this.btnDefaultConfig.TabIndex = 18;
			this.btnDefaultConfig.Tag = "";
			this.btnDefaultConfig.Text = "Default";
			this.btnDefaultConfig.UseVisualStyleBackColor = true;
			this.btnDefaultConfig.Click += new EventHandler(this.btnDefaultConfig_Click);
			// 
			// btnPresetDig
			// 
			this.btnPresetDig.Location = new Point(98, 83);
			this.btnPresetDig.Margin = new Padding(4, 3, 4, 3);
			this.btnPresetDig.Name = "btnPresetDig";
			this.btnPresetDig.Size = new Size(88, 25);
			this.btnPresetDig.TabIndex = 17;
			this.btnPresetDig.Tag = "DIG";
			this.btnPresetDig.Text = "DIG";
			this.btnPresetDig.UseVisualStyleBackColor = true;
			this.btnPresetDig.Click += new EventHandler(this.btnPresetList_Click);
			// 
			// btnPresetSsb
			// 
			this.btnPresetSsb.Location = new Point(4, 83);
			this.btnPresetSsb.Margin = new Padding(4, 3, 4, 3);
			this.btnPresetSsb.Name = "btnPresetSsb";
			this.btnPresetSsb.Size = new Size(88, 25);
			this.btnPresetSsb.TabIndex = 16;
			this.btnPresetSsb.Tag = "SSB";
			this.btnPresetSsb.Text = "SSB";
			this.btnPresetSsb.UseVisualStyleBackColor = true;
			this.btnPresetSsb.Click += new EventHandler(this.btnPresetList_Click);
			// 
			// btnPresetPsk
			// 
			this.btnPresetPsk.Location = new Point(192, 53);
			this.btnPresetPsk.Margin = new Padding(4, 3, 4, 3);
			this.btnPresetPsk.Name = "btnPresetPsk";
			this.btnPresetPsk.Size = new Size(88, 25);
			this.btnPresetPsk.TabIndex = 15;
			this.btnPresetPsk.Tag = "PSK";
			this.btnPresetPsk.Text = "PSK";
			this.btnPresetPsk.UseVisualStyleBackColor = true;
			this.btnPresetPsk.Click += new EventHandler(this.btnPresetList_Click);
			// 
			// btnPresetRtty
			// 
			this.btnPresetRtty.Location = new Point(98, 53);
			this.btnPresetRtty.Margin = new Padding(4, 3, 4, 3);
			this.btnPresetRtty.Name = "btnPresetRtty";
			this.btnPresetRtty.Size = new Size(88, 25);
			this.btnPresetRtty.TabIndex = 14;
			this.btnPresetRtty.Tag = "RTTY";
			this.btnPresetRtty.Text = "RTTY";
			this.btnPresetRtty.UseVisualStyleBackColor = true;
			this.btnPresetRtty.Click += new EventHandler(this.btnPresetList_Click);
			// 
			// btnPresetCw
			// 
			this.btnPresetCw.Location = new Point(4, 53);
			this.btnPresetCw.Margin = new Padding(4, 3, 4, 3);
			this.btnPresetCw.Name = "btnPresetCw";
			this.btnPresetCw.Size = new Size(88, 25);
			this.btnPresetCw.TabIndex = 13;
			this.btnPresetCw.Tag = "CW";
			this.btnPresetCw.Text = "CW";
			this.btnPresetCw.UseVisualStyleBackColor = true;
			this.btnPresetCw.Click += new EventHandler(this.btnPresetList_Click);
			// 
			// btnPresetFbd
			// 
			this.btnPresetFbd.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnPresetFbd.Location = new Point(192, 24);
			this.btnPresetFbd.Margin = new Padding(4, 3, 4, 3);
			this.btnPresetFbd.Name = "btnPresetFbd";
			this.btnPresetFbd.Size = new Size(88, 25);
			this.btnPresetFbd.TabIndex = 12;
			this.btnPresetFbd.Tag = "FBD";
			this.btnPresetFbd.Text = "FBD";
			this.btnPresetFbd.UseVisualStyleBackColor = true;
			this.btnPresetFbd.Click += new EventHandler(this.btnPresetList_Click);
			// 
			// btnPresetFbs
			// 
			this.btnPresetFbs.Location = new Point(98, 24);
			this.btnPresetFbs.Margin = new Padding(4, 3, 4, 3);
			this.btnPresetFbs.Name = "btnPresetFbs";
			this.btnPresetFbs.Size = new Size(88, 25);
			this.btnPresetFbs.TabIndex = 11;
			this.btnPresetFbs.Tag = "FBS";
			this.btnPresetFbs.Text = "FBS";
			this.btnPresetFbs.UseVisualStyleBackColor = true;
			this.btnPresetFbs.Click += new EventHandler(this.btnPresetList_Click);
			// 
			// btnPresetFbb
			// 
			this.btnPresetFbb.Location = new Point(4, 25);
			this.btnPresetFbb.Margin = new Padding(4, 3, 4, 3);
			this.btnPresetFbb.Name = "btnPresetFbb";
			this.btnPresetFbb.Size = new Size(88, 25);
			this.btnPresetFbb.TabIndex = 10;
			this.btnPresetFbb.Tag = "FBB";
			this.btnPresetFbb.Text = "FBB";
			this.btnPresetFbb.UseVisualStyleBackColor = true;
			this.btnPresetFbb.Click += new EventHandler(this.btnPresetList_Click);
			// 
			// lblPresets
			// 
			this.lblPresets.AutoSize = true;
			this.lblPresets.BackColor = Color.LightSteelBlue;
			this.lblPresets.BorderStyle = BorderStyle.FixedSingle;
			this.lblPresets.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblPresets.ForeColor = Color.Black;
			this.lblPresets.ImeMode = ImeMode.NoControl;
			this.lblPresets.Location = new Point(4, 4);
			this.lblPresets.Margin = new Padding(4, 0, 4, 0);
			this.lblPresets.Name = "lblPresets";
			this.lblPresets.Size = new Size(63, 16);
			this.lblPresets.TabIndex = 9;
			this.lblPresets.Text = "Presets";
			// 
			// nudRxSystemLosses
			// 
			this.nudRxSystemLosses.DecimalPlaces = 1;
			this.nudRxSystemLosses.Location = new Point(373, 214);
			this.nudRxSystemLosses.Margin = new Padding(4, 3, 4, 3);
			this.nudRxSystemLosses.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudRxSystemLosses.Name = "nudRxSystemLosses";
			this.nudRxSystemLosses.Size = new Size(63, 22);
			this.nudRxSystemLosses.TabIndex = 80;
			this.nudRxSystemLosses.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// lblRxSystemLosses
			// 
			this.lblRxSystemLosses.AutoSize = true;
			this.lblRxSystemLosses.Location = new Point(14, 216);
			this.lblRxSystemLosses.Margin = new Padding(4, 0, 4, 0);
			this.lblRxSystemLosses.Name = "lblRxSystemLosses";
			this.lblRxSystemLosses.Size = new Size(323, 14);
			this.lblRxSystemLosses.TabIndex = 79;
			this.lblRxSystemLosses.Text = "Receiver system losses (dB):";
			// 
			// nudTxSystemLosses
			// 
			this.nudTxSystemLosses.DecimalPlaces = 1;
			this.nudTxSystemLosses.Location = new Point(373, 185);
			this.nudTxSystemLosses.Margin = new Padding(4, 3, 4, 3);
			this.nudTxSystemLosses.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudTxSystemLosses.Name = "nudTxSystemLosses";
			this.nudTxSystemLosses.Size = new Size(63, 22);
			this.nudTxSystemLosses.TabIndex = 78;
			this.nudTxSystemLosses.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// lblTxSystemLosses
			// 
			this.lblTxSystemLosses.AutoSize = true;
			this.lblTxSystemLosses.Location = new Point(14, 187);
			this.lblTxSystemLosses.Margin = new Padding(4, 0, 4, 0);
			this.lblTxSystemLosses.Name = "lblTxSystemLosses";
			this.lblTxSystemLosses.Size = new Size(295, 14);
			this.lblTxSystemLosses.TabIndex = 77;
			this.lblTxSystemLosses.Text = "Transmitter system losses (dB):";
			// 
			// cmbAntennaRx
			// 
			this.cmbAntennaRx.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbAntennaRx.DropDownWidth = 200;
			this.cmbAntennaRx.FormattingEnabled = true;
			this.cmbAntennaRx.Location = new Point(373, 155);
			this.cmbAntennaRx.Margin = new Padding(4, 3, 4, 3);
			this.cmbAntennaRx.Name = "cmbAntennaRx";
			this.cmbAntennaRx.Size = new Size(194, 22);
			this.cmbAntennaRx.TabIndex = 76;
			// 
			// lblAntennaRx
			// 
			this.lblAntennaRx.AutoSize = true;
			this.lblAntennaRx.Location = new Point(14, 158);
			this.lblAntennaRx.Margin = new Padding(4, 0, 4, 0);
			this.lblAntennaRx.Name = "lblAntennaRx";
			this.lblAntennaRx.Size = new Size(281, 14);
			this.lblAntennaRx.TabIndex = 75;
			this.lblAntennaRx.Text = "Receive antenna:";
			// 
			// cmbAntennaTx
			// 
			this.cmbAntennaTx.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbAntennaTx.DropDownWidth = 200;
			this.cmbAntennaTx.FormattingEnabled = true;
			this.cmbAntennaTx.Location = new Point(373, 125);
			this.cmbAntennaTx.Margin = new Padding(4, 3, 4, 3);
			this.cmbAntennaTx.Name = "cmbAntennaTx";
			this.cmbAntennaTx.Size = new Size(194, 22);
			this.cmbAntennaTx.TabIndex = 74;
			// 
			// lblAntennaTx
			// 
			this.lblAntennaTx.AutoSize = true;
			this.lblAntennaTx.Location = new Point(14, 128);
			this.lblAntennaTx.Margin = new Padding(4, 0, 4, 0);
			this.lblAntennaTx.Name = "lblAntennaTx";
			this.lblAntennaTx.Size = new Size(190, 14);
			this.lblAntennaTx.TabIndex = 73;
			this.lblAntennaTx.Text = "Transmit antenna:";
			// 
			// lblNoiseFigure
			// 
			this.lblNoiseFigure.AutoSize = true;
			this.lblNoiseFigure.Location = new Point(14, 68);
			this.lblNoiseFigure.Margin = new Padding(4, 0, 4, 0);
			this.lblNoiseFigure.Name = "lblNoiseFigure";
			this.lblNoiseFigure.Size = new Size(120, 14);
			this.lblNoiseFigure.TabIndex = 71;
			this.lblNoiseFigure.Text = "Noise figure (dB):";
			// 
			// nudNoiseFigureFactor
			// 
			this.nudNoiseFigureFactor.DecimalPlaces = 1;
			this.nudNoiseFigureFactor.Location = new Point(373, 66);
			this.nudNoiseFigureFactor.Margin = new Padding(4, 3, 4, 3);
			this.nudNoiseFigureFactor.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudNoiseFigureFactor.Name = "nudNoiseFigureFactor";
			this.nudNoiseFigureFactor.Size = new Size(63, 22);
			this.nudNoiseFigureFactor.TabIndex = 70;
			this.nudNoiseFigureFactor.Value = new decimal(new int[] { 6, 0, 0, 0 });
			// 
			// cmbNoiseEnvironment
			// 
			this.cmbNoiseEnvironment.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbNoiseEnvironment.FormattingEnabled = true;
			this.cmbNoiseEnvironment.Location = new Point(373, 95);
			this.cmbNoiseEnvironment.Margin = new Padding(4, 3, 4, 3);
			this.cmbNoiseEnvironment.Name = "cmbNoiseEnvironment";
			this.cmbNoiseEnvironment.Size = new Size(140, 22);
			this.cmbNoiseEnvironment.TabIndex = 69;
			// 
			// lblNoiseEnvironment
			// 
			this.lblNoiseEnvironment.AutoSize = true;
			this.lblNoiseEnvironment.Location = new Point(14, 98);
			this.lblNoiseEnvironment.Margin = new Padding(4, 0, 4, 0);
			this.lblNoiseEnvironment.Name = "lblNoiseEnvironment";
			this.lblNoiseEnvironment.Size = new Size(166, 14);
			this.lblNoiseEnvironment.TabIndex = 68;
			this.lblNoiseEnvironment.Text = "Noise environment:";
			// 
			// lblBandwidth
			// 
			this.lblBandwidth.AutoSize = true;
			this.lblBandwidth.Location = new Point(14, 39);
			this.lblBandwidth.Margin = new Padding(4, 0, 4, 0);
			this.lblBandwidth.Name = "lblBandwidth";
			this.lblBandwidth.Size = new Size(176, 14);
			this.lblBandwidth.TabIndex = 66;
			this.lblBandwidth.Text = "Bandwidth (Hz):";
			// 
			// nudBandwidth
			// 
			this.nudBandwidth.Location = new Point(373, 37);
			this.nudBandwidth.Margin = new Padding(4, 3, 4, 3);
			this.nudBandwidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nudBandwidth.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudBandwidth.Name = "nudBandwidth";
			this.nudBandwidth.Size = new Size(63, 22);
			this.nudBandwidth.TabIndex = 65;
			this.nudBandwidth.Value = new decimal(new int[] { 2400, 0, 0, 0 });
			// 
			// lblSnr
			// 
			this.lblSnr.AutoSize = true;
			this.lblSnr.Location = new Point(14, 10);
			this.lblSnr.Margin = new Padding(4, 0, 4, 0);
			this.lblSnr.Name = "lblSnr";
			this.lblSnr.Size = new Size(351, 14);
			this.lblSnr.TabIndex = 63;
			this.lblSnr.Text = "Required signal-to-noise ratio (dB):";
			// 
			// nudSnr
			// 
			this.nudSnr.DecimalPlaces = 1;
			this.nudSnr.Location = new Point(373, 8);
			this.nudSnr.Margin = new Padding(4, 3, 4, 3);
			this.nudSnr.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
			this.nudSnr.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
			this.nudSnr.Name = "nudSnr";
			this.nudSnr.Size = new Size(63, 22);
			this.nudSnr.TabIndex = 62;
			this.nudSnr.Value = new decimal(new int[] { 20, 0, 0, 0 });
			// 
			// ucHintNoiseFigure
			// 
			this.ucHintNoiseFigure.Image = ((Image)(resources.GetObject("ucHintNoiseFigure.Image")));
			this.ucHintNoiseFigure.Location = new Point(443, 64);
			this.ucHintNoiseFigure.Margin = new Padding(4, 3, 4, 3);
			this.ucHintNoiseFigure.MessageHint = "Noise figure of the receiving system in dB.";
			this.ucHintNoiseFigure.MessagePopup = "";
			this.ucHintNoiseFigure.Name = "ucHintNoiseFigure";
			this.ucHintNoiseFigure.Size = new Size(28, 26);
			this.ucHintNoiseFigure.SizeMode = PictureBoxSizeMode.Zoom;
			this.ucHintNoiseFigure.TabIndex = 72;
			this.ucHintNoiseFigure.TabStop = false;
			// 
			// ucHintBandwidth
			// 
			this.ucHintBandwidth.Image = ((Image)(resources.GetObject("ucHintBandwidth.Image")));
			this.ucHintBandwidth.Location = new Point(443, 34);
			this.ucHintBandwidth.Margin = new Padding(4, 3, 4, 3);
			this.ucHintBandwidth.MessageHint = resources.GetString("ucHintBandwidth.MessageHint");
			this.ucHintBandwidth.MessagePopup = "";
			this.ucHintBandwidth.Name = "ucHintBandwidth";
			this.ucHintBandwidth.Size = new Size(28, 26);
			this.ucHintBandwidth.SizeMode = PictureBoxSizeMode.Zoom;
			this.ucHintBandwidth.TabIndex = 67;
			this.ucHintBandwidth.TabStop = false;
			// 
			// ucHintSnr
			// 
			this.ucHintSnr.Image = ((Image)(resources.GetObject("ucHintSnr.Image")));
			this.ucHintSnr.Location = new Point(443, 5);
			this.ucHintSnr.Margin = new Padding(4, 3, 4, 3);
			this.ucHintSnr.MessageHint = resources.GetString("ucHintSnr.MessageHint");
			this.ucHintSnr.MessagePopup = "";
			this.ucHintSnr.Name = "ucHintSnr";
			this.ucHintSnr.Size = new Size(28, 26);
			this.ucHintSnr.SizeMode = PictureBoxSizeMode.Zoom;
			this.ucHintSnr.TabIndex = 64;
			this.ucHintSnr.TabStop = false;
			// 
			// btnOk
			// 
			this.btnOk.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnOk.ForeColor = Color.White;
			this.btnOk.Location = new Point(777, 214);
			this.btnOk.Margin = new Padding(4, 3, 4, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(88, 25);
			this.btnOk.TabIndex = 19;
			this.btnOk.Tag = "";
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = Color.Silver;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(681, 214);
			this.btnCancel.Margin = new Padding(4, 3, 4, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(88, 25);
			this.btnCancel.TabIndex = 83;
			this.btnCancel.Tag = "";
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// btnSaveDefault
			// 
			this.btnSaveDefault.DialogResult = DialogResult.OK;
			this.btnSaveDefault.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnSaveDefault.Location = new Point(683, 153);
			this.btnSaveDefault.Margin = new Padding(4, 3, 4, 3);
			this.btnSaveDefault.Name = "btnSaveDefault";
			this.btnSaveDefault.Size = new Size(182, 34);
			this.btnSaveDefault.TabIndex = 84;
			this.btnSaveDefault.Tag = "";
			this.btnSaveDefault.Text = "Save as default";
			this.btnSaveDefault.UseVisualStyleBackColor = true;
			this.btnSaveDefault.Click += new EventHandler(this.button1_Click);
			// 
			// FormVoacapMapParams
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(870, 243);
			this.Controls.Add(this.btnSaveDefault);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.panelPresets);
			this.Controls.Add(this.nudRxSystemLosses);
			this.Controls.Add(this.lblRxSystemLosses);
			this.Controls.Add(this.nudTxSystemLosses);
			this.Controls.Add(this.lblTxSystemLosses);
			this.Controls.Add(this.cmbAntennaRx);
			this.Controls.Add(this.lblAntennaRx);
			this.Controls.Add(this.cmbAntennaTx);
			this.Controls.Add(this.lblAntennaTx);
			this.Controls.Add(this.ucHintNoiseFigure);
			this.Controls.Add(this.lblNoiseFigure);
			this.Controls.Add(this.nudNoiseFigureFactor);
			this.Controls.Add(this.cmbNoiseEnvironment);
			this.Controls.Add(this.lblNoiseEnvironment);
			this.Controls.Add(this.ucHintBandwidth);
			this.Controls.Add(this.lblBandwidth);
			this.Controls.Add(this.nudBandwidth);
			this.Controls.Add(this.ucHintSnr);
			this.Controls.Add(this.lblSnr);
			this.Controls.Add(this.nudSnr);
			this.Font = new Font("Tahoma", 9F);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new Padding(5, 3, 5, 3);
			this.Name = "FormVoacapMapParams";
			this.StatisticId = 65;
			this.Text = "Map parameters";
			this.FormClosing += new FormClosingEventHandler(this.FormVoacapMapParams_FormClosing);
			this.Load += new EventHandler(this.FormVoacapMapParams_Load);
			this.panelPresets.ResumeLayout(false);
			this.panelPresets.PerformLayout();
			((ISupportInitialize)(this.nudRxSystemLosses)).EndInit();
			((ISupportInitialize)(this.nudTxSystemLosses)).EndInit();
			((ISupportInitialize)(this.nudNoiseFigureFactor)).EndInit();
			((ISupportInitialize)(this.nudBandwidth)).EndInit();
			((ISupportInitialize)(this.nudSnr)).EndInit();
			((ISupportInitialize)(this.ucHintNoiseFigure)).EndInit();
			((ISupportInitialize)(this.ucHintBandwidth)).EndInit();
			((ISupportInitialize)(this.ucHintSnr)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
