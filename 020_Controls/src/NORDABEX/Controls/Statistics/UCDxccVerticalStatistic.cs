/*
 * Shows, for one numbered country, a grid of small flag pictures with one column per mode (digital
 * at x 47, phone at 67, CW at 87) and one row per band. SetValue drives it: it grays every picture
 * through Clear, fetches the country's statistic from ProgramStorage.CountryStats or a supplied
 * collection, and turns a picture blue for each band and mode that is Worked or Confirmed.
 * Pictures are found by their Name property, so the names set in InitializeComponent decide which
 * flags can change.
 */
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace NORDABEX.Controls.Statistics
{

	public class UCDxccVerticalStatistic : NORDABEXControlBase
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// CW column at x 87, one picture per band row.
		/// </summary>
		private System.Windows.Forms.PictureBox pbCW10;
		private System.Windows.Forms.PictureBox pbCW6;
		private System.Windows.Forms.PictureBox pbCW12;
		private System.Windows.Forms.PictureBox pbCW160;
		private System.Windows.Forms.PictureBox pbCW15;
		private System.Windows.Forms.PictureBox pbCW17;
		private System.Windows.Forms.PictureBox pbCW20;
		private System.Windows.Forms.PictureBox pbCW30;
		private System.Windows.Forms.PictureBox pbCW40;
		private System.Windows.Forms.PictureBox pbCW60;
		private System.Windows.Forms.PictureBox pbCW80;
		private System.Windows.Forms.PictureBox pbCW3;
		private System.Windows.Forms.PictureBox pbCW1;
		/// <summary>
		/// Phone column at x 67.
		/// </summary>
		private System.Windows.Forms.PictureBox pbPhone10;
		private System.Windows.Forms.PictureBox pbPhone6;
		private System.Windows.Forms.PictureBox pbPhone12;
		private System.Windows.Forms.PictureBox pbPhone160;
		private System.Windows.Forms.PictureBox pbPhone15;
		private System.Windows.Forms.PictureBox pbPhone17;
		private System.Windows.Forms.PictureBox pbPhone20;
		private System.Windows.Forms.PictureBox pbPhone30;
		private System.Windows.Forms.PictureBox pbPhone40;
		private System.Windows.Forms.PictureBox pbPhone60;
		private System.Windows.Forms.PictureBox pbPhone80;
		private System.Windows.Forms.PictureBox pbPhone3;
		private System.Windows.Forms.PictureBox pbPhone1;
		private System.Windows.Forms.Label lblBand10;
		/// <summary>
		/// Digital column at x 47; these Names fit the "pbDigiBand" key prefix built in SetValue.
		/// </summary>
		private System.Windows.Forms.PictureBox pbDigiBand10;
		private System.Windows.Forms.Label lblBand1_8;
		private System.Windows.Forms.PictureBox pbDigiBand6;
		private System.Windows.Forms.PictureBox pbDigiBand12;
		private System.Windows.Forms.PictureBox pbDigiBand160;
		private System.Windows.Forms.PictureBox pbDigiBand15;
		private System.Windows.Forms.PictureBox pbDigiBand17;
		private System.Windows.Forms.PictureBox pbDigiBand20;
		private System.Windows.Forms.PictureBox pbDigiBand30;
		private System.Windows.Forms.PictureBox pbDigiBand40;
		private System.Windows.Forms.PictureBox pbDigiBand60;
		private System.Windows.Forms.PictureBox pbDigiBand80;
		private System.Windows.Forms.PictureBox pbDigiBand3;
		private System.Windows.Forms.PictureBox pbDigiBand1;
		private System.Windows.Forms.Label lblPhone10;
		private System.Windows.Forms.Label lblPhone6;
		private System.Windows.Forms.Label lblPhone12;
		private System.Windows.Forms.Label lblBand3;
		private System.Windows.Forms.Label lblBand40;
		private System.Windows.Forms.Label lblBand12;
		private System.Windows.Forms.Label lblBand160;
		private System.Windows.Forms.Label lblBand20;
		private System.Windows.Forms.Label lblBand15;
		private System.Windows.Forms.Label lblBand17;
		private System.Windows.Forms.Label lblBand30;
		private System.Windows.Forms.Label lblBand80;
		private System.Windows.Forms.Label lblBand60;
		private System.Windows.Forms.Label lblBand10Alt;
		/// <summary>
		/// Bold country number; the LabelForeColor getter also reads its colour.
		/// </summary>
		private System.Windows.Forms.Label lblEntity;
		/// <summary>
		/// The row at y 52 across all three columns; these Names carry the "Band" part that
		/// SetValue's keys contain.
		/// </summary>
		private System.Windows.Forms.PictureBox pbPhoneBand17;
		private System.Windows.Forms.PictureBox pbPhoneBand15;
		private System.Windows.Forms.PictureBox pbPhoneBand12;
		private System.Windows.Forms.Label lblBand17x;

		public UCDxccVerticalStatistic()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The setter recolours only direct children whose exact type is Label, so nested or
		/// derived labels keep their colour; the control's own ForeColor changes too.
		/// </summary>
		public System.Drawing.Color LabelForeColor
		{
			get
			{
				return this.lblEntity.ForeColor;
			}
			set
			{
				foreach (System.Windows.Forms.Control control in this.Controls)
				{
					if (control.GetType() == typeof(System.Windows.Forms.Label))
					{
						((System.Windows.Forms.Label)control).ForeColor = value;
					}
				}
				this.ForeColor = value;
			}
		}

		private void UCDxccVerticalStatistic_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// SetValue calls this first so marks from the previous country do not carry over; any
		/// exception is logged, not rethrown.
		/// </summary>
		public void Clear()
		{
			try
			{
				this.lblEntity.Text = "0";
				foreach (System.Windows.Forms.Control control in this.Controls)
				{
					if (control.GetType() == typeof(System.Windows.Forms.PictureBox))
					{
						((System.Windows.Forms.PictureBox)control).Image = Resources.GrayFlag;
					}
				}
			}
			catch (System.Exception ex)
			{
				LogWriter.Write(ex);
			}
		}

		/// <summary>
		/// A country number of zero or below leaves the control cleared and showing "0". Any
		/// exception is logged and the display stays as far as it got; ResumeLayout in finally
		/// balances the SuspendLayout on every path.
		/// </summary>
		public void SetValue(int nCountry, CountryStatistics csCollection = null)
		{
			try
			{
				this.SuspendLayout();
				Clear();
				if (nCountry > 0)
				{
					this.lblEntity.Text = nCountry.ToString();
					CountryStatistic countryStatistic = null;
					if (csCollection == null)
					{
						countryStatistic = ProgramStorage.CountryStats[nCountry];
					}
					else
					{
						countryStatistic = csCollection[nCountry];
					}
					System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>
					{
						"10M",
						"12M",
						"15M",
						"160M",
						"17M",
						"20M",
						"30M",
						"40M",
						"60M",
						"80M",
						"6M",
						"2M",
						"1.8M",
						"1.2G"
					};
					ShortStatistics shortStatisticsCollection = countryStatistic.CountryStat.GetShortStatistics(string.Empty, nCountry, list, ConfirmationTypeEnum.None); // the None bucket holds every confirmation type
					// Lookups search direct children only. For example, a result with Band "20"
					// and DIGITAL Confirmed builds "pbDigiBand20", the picture at (47, 124), which
					// turns blue; a key with no matching Name is skipped.
					foreach (ShortStatistic current in shortStatisticsCollection)
					{
						if (current.Phone == ShortStatusEnum.Worked || current.Phone == ShortStatusEnum.Confirmed)
						{
							string key = "pbPhoneBand" + current.Band;
							System.Windows.Forms.Control control = this.Controls.Find(key, false).FirstOrDefault();
							if (control != null)
							{
								((System.Windows.Forms.PictureBox)control).Image = Resources.BlueFlag;
							}
						}
						if (current.CW == ShortStatusEnum.Worked || current.CW == ShortStatusEnum.Confirmed)
						{
							string key2 = "pbCWBand" + current.Band;
							System.Windows.Forms.Control control2 = this.Controls.Find(key2, false).FirstOrDefault();
							if (control2 != null)
							{
								((System.Windows.Forms.PictureBox)control2).Image = Resources.BlueFlag;
							}
						}
						if (current.DIGITAL == ShortStatusEnum.Worked || current.DIGITAL == ShortStatusEnum.Confirmed)
						{
							string key3 = "pbDigiBand" + current.Band;
							System.Windows.Forms.Control control3 = this.Controls.Find(key3, false).FirstOrDefault();
							if (control3 != null)
							{
								((System.Windows.Forms.PictureBox)control3).Image = Resources.BlueFlag;
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				LogWriter.Write(ex);
			}
			finally
			{
				this.ResumeLayout();
			}
		}
		/// <summary>
		/// The components container is disposed only on an explicit Dispose, not from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Pictures are 20 by 18 pixels with no margin, in rows 18 pixels apart. Digital pictures
		/// reuse the CW images. Some Names differ from their fields (lblBand30 is "lblBand157",
		/// lblEntity is "lblDEntity").
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(UCDxccVerticalStatistic));
			this.pbCW10 = new System.Windows.Forms.PictureBox();
			this.pbCW6 = new System.Windows.Forms.PictureBox();
			this.pbCW12 = new System.Windows.Forms.PictureBox();
			this.pbCW160 = new System.Windows.Forms.PictureBox();
			this.pbCW15 = new System.Windows.Forms.PictureBox();
			this.pbCW17 = new System.Windows.Forms.PictureBox();
			this.pbCW20 = new System.Windows.Forms.PictureBox();
			this.pbCW30 = new System.Windows.Forms.PictureBox();
			this.pbCW40 = new System.Windows.Forms.PictureBox();
			this.pbCW60 = new System.Windows.Forms.PictureBox();
			this.pbCW80 = new System.Windows.Forms.PictureBox();
			this.pbCW3 = new System.Windows.Forms.PictureBox();
			this.pbCW1 = new System.Windows.Forms.PictureBox();
			this.pbPhone10 = new System.Windows.Forms.PictureBox();
			this.pbPhone6 = new System.Windows.Forms.PictureBox();
			this.pbPhone12 = new System.Windows.Forms.PictureBox();
			this.pbPhone160 = new System.Windows.Forms.PictureBox();
			this.pbPhone15 = new System.Windows.Forms.PictureBox();
			this.pbPhone17 = new System.Windows.Forms.PictureBox();
			this.pbPhone20 = new System.Windows.Forms.PictureBox();
			this.pbPhone30 = new System.Windows.Forms.PictureBox();
			this.pbPhone40 = new System.Windows.Forms.PictureBox();
			this.pbPhone60 = new System.Windows.Forms.PictureBox();
			this.pbPhone80 = new System.Windows.Forms.PictureBox();
			this.pbPhone3 = new System.Windows.Forms.PictureBox();
			this.pbPhone1 = new System.Windows.Forms.PictureBox();
			this.lblBand10 = new System.Windows.Forms.Label();
			this.pbDigiBand10 = new System.Windows.Forms.PictureBox();
			this.lblBand1_8 = new System.Windows.Forms.Label();
			this.pbDigiBand6 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand12 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand160 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand15 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand17 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand20 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand30 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand40 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand60 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand80 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand3 = new System.Windows.Forms.PictureBox();
			this.pbDigiBand1 = new System.Windows.Forms.PictureBox();
			this.lblPhone10 = new System.Windows.Forms.Label();
			this.lblPhone6 = new System.Windows.Forms.Label();
			this.lblPhone12 = new System.Windows.Forms.Label();
			this.lblBand3 = new System.Windows.Forms.Label();
			this.lblBand40 = new System.Windows.Forms.Label();
			this.lblBand12 = new System.Windows.Forms.Label();
			this.lblBand160 = new System.Windows.Forms.Label();
			this.lblBand20 = new System.Windows.Forms.Label();
			this.lblBand15 = new System.Windows.Forms.Label();
			this.lblBand17 = new System.Windows.Forms.Label();
			this.lblBand30 = new System.Windows.Forms.Label();
			this.lblBand80 = new System.Windows.Forms.Label();
			this.lblBand60 = new System.Windows.Forms.Label();
			this.lblBand10Alt = new System.Windows.Forms.Label();
			this.lblEntity = new System.Windows.Forms.Label();
			this.pbPhoneBand17 = new System.Windows.Forms.PictureBox();
			this.pbPhoneBand15 = new System.Windows.Forms.PictureBox();
			this.pbPhoneBand12 = new System.Windows.Forms.PictureBox();
			this.lblBand17x = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.pbCW10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW12).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW160).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW15).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW17).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW20).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW30).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW40).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW60).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW80).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone12).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone160).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone15).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone17).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone20).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone30).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone40).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone60).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone80).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand12).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand160).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand15).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand17).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand20).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand30).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand40).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand60).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand80).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhoneBand17).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhoneBand15).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhoneBand12).BeginInit();
			this.SuspendLayout();
			this.pbCW10.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW10");
			this.pbCW10.Location = new System.Drawing.Point(87, 250);
			this.pbCW10.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW10.Name = "pbCW10";
			this.pbCW10.Size = new System.Drawing.Size(20, 18);
			this.pbCW10.TabIndex = 122;
			this.pbCW10.TabStop = false;
			this.pbCW6.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW6");
			this.pbCW6.Location = new System.Drawing.Point(87, 16);
			this.pbCW6.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW6.Name = "pbCW6";
			this.pbCW6.Size = new System.Drawing.Size(20, 18);
			this.pbCW6.TabIndex = 121;
			this.pbCW6.TabStop = false;
			this.pbCW12.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW12");
			this.pbCW12.Location = new System.Drawing.Point(87, 34);
			this.pbCW12.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW12.Name = "pbCW12";
			this.pbCW12.Size = new System.Drawing.Size(20, 18);
			this.pbCW12.TabIndex = 120;
			this.pbCW12.TabStop = false;
			this.pbCW160.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW160");
			this.pbCW160.Location = new System.Drawing.Point(87, 70);
			this.pbCW160.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW160.Name = "pbCW160";
			this.pbCW160.Size = new System.Drawing.Size(20, 18);
			this.pbCW160.TabIndex = 119;
			this.pbCW160.TabStop = false;
			this.pbCW15.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW15");
			this.pbCW15.Location = new System.Drawing.Point(87, 88);
			this.pbCW15.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW15.Name = "pbCW15";
			this.pbCW15.Size = new System.Drawing.Size(20, 18);
			this.pbCW15.TabIndex = 118;
			this.pbCW15.TabStop = false;
			this.pbCW17.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW17");
			this.pbCW17.Location = new System.Drawing.Point(87, 106);
			this.pbCW17.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW17.Name = "pbCW17";
			this.pbCW17.Size = new System.Drawing.Size(20, 18);
			this.pbCW17.TabIndex = 117;
			this.pbCW17.TabStop = false;
			this.pbCW20.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW20");
			this.pbCW20.Location = new System.Drawing.Point(87, 124);
			this.pbCW20.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW20.Name = "pbCW20";
			this.pbCW20.Size = new System.Drawing.Size(20, 18);
			this.pbCW20.TabIndex = 116;
			this.pbCW20.TabStop = false;
			this.pbCW30.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW30");
			this.pbCW30.Location = new System.Drawing.Point(87, 142);
			this.pbCW30.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW30.Name = "pbCW30";
			this.pbCW30.Size = new System.Drawing.Size(20, 18);
			this.pbCW30.TabIndex = 115;
			this.pbCW30.TabStop = false;
			this.pbCW40.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW40");
			this.pbCW40.Location = new System.Drawing.Point(87, 160);
			this.pbCW40.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW40.Name = "pbCW40";
			this.pbCW40.Size = new System.Drawing.Size(20, 18);
			this.pbCW40.TabIndex = 114;
			this.pbCW40.TabStop = false;
			this.pbCW60.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW60");
			this.pbCW60.Location = new System.Drawing.Point(87, 178);
			this.pbCW60.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW60.Name = "pbCW60";
			this.pbCW60.Size = new System.Drawing.Size(20, 18);
			this.pbCW60.TabIndex = 113;
			this.pbCW60.TabStop = false;
			this.pbCW80.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW80");
			this.pbCW80.Location = new System.Drawing.Point(87, 196);
			this.pbCW80.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW80.Name = "pbCW80";
			this.pbCW80.Size = new System.Drawing.Size(20, 18);
			this.pbCW80.TabIndex = 112;
			this.pbCW80.TabStop = false;
			this.pbCW3.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW3");
			this.pbCW3.Location = new System.Drawing.Point(87, 214);
			this.pbCW3.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW3.Name = "pbCW3";
			this.pbCW3.Size = new System.Drawing.Size(20, 18);
			this.pbCW3.TabIndex = 111;
			this.pbCW3.TabStop = false;
			this.pbCW1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW1");
			this.pbCW1.Location = new System.Drawing.Point(87, 232);
			this.pbCW1.Margin = new System.Windows.Forms.Padding(0);
			this.pbCW1.Name = "pbCW1";
			this.pbCW1.Size = new System.Drawing.Size(20, 18);
			this.pbCW1.TabIndex = 110;
			this.pbCW1.TabStop = false;
			this.pbPhone10.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone10");
			this.pbPhone10.Location = new System.Drawing.Point(67, 250);
			this.pbPhone10.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone10.Name = "pbPhone10";
			this.pbPhone10.Size = new System.Drawing.Size(20, 18);
			this.pbPhone10.TabIndex = 109;
			this.pbPhone10.TabStop = false;
			this.pbPhone6.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone6");
			this.pbPhone6.Location = new System.Drawing.Point(67, 16);
			this.pbPhone6.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone6.Name = "pbPhone6";
			this.pbPhone6.Size = new System.Drawing.Size(20, 18);
			this.pbPhone6.TabIndex = 108;
			this.pbPhone6.TabStop = false;
			this.pbPhone12.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone12");
			this.pbPhone12.Location = new System.Drawing.Point(67, 34);
			this.pbPhone12.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone12.Name = "pbPhone12";
			this.pbPhone12.Size = new System.Drawing.Size(20, 18);
			this.pbPhone12.TabIndex = 107;
			this.pbPhone12.TabStop = false;
			this.pbPhone160.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone160");
			this.pbPhone160.Location = new System.Drawing.Point(67, 70);
			this.pbPhone160.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone160.Name = "pbPhone160";
			this.pbPhone160.Size = new System.Drawing.Size(20, 18);
			this.pbPhone160.TabIndex = 106;
			this.pbPhone160.TabStop = false;
			this.pbPhone15.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone15");
			this.pbPhone15.Location = new System.Drawing.Point(67, 88);
			this.pbPhone15.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone15.Name = "pbPhone15";
			this.pbPhone15.Size = new System.Drawing.Size(20, 18);
			this.pbPhone15.TabIndex = 105;
			this.pbPhone15.TabStop = false;
			this.pbPhone17.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone17");
			this.pbPhone17.Location = new System.Drawing.Point(67, 106);
			this.pbPhone17.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone17.Name = "pbPhone17";
			this.pbPhone17.Size = new System.Drawing.Size(20, 18);
			this.pbPhone17.TabIndex = 104;
			this.pbPhone17.TabStop = false;
			this.pbPhone20.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone20");
			this.pbPhone20.Location = new System.Drawing.Point(67, 124);
			this.pbPhone20.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone20.Name = "pbPhone20";
			this.pbPhone20.Size = new System.Drawing.Size(20, 18);
			this.pbPhone20.TabIndex = 103;
			this.pbPhone20.TabStop = false;
			this.pbPhone30.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone30");
			this.pbPhone30.Location = new System.Drawing.Point(67, 142);
			this.pbPhone30.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone30.Name = "pbPhone30";
			this.pbPhone30.Size = new System.Drawing.Size(20, 18);
			this.pbPhone30.TabIndex = 102;
			this.pbPhone30.TabStop = false;
			this.pbPhone40.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone40");
			this.pbPhone40.Location = new System.Drawing.Point(67, 160);
			this.pbPhone40.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone40.Name = "pbPhone40";
			this.pbPhone40.Size = new System.Drawing.Size(20, 18);
			this.pbPhone40.TabIndex = 101;
			this.pbPhone40.TabStop = false;
			this.pbPhone60.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone60");
			this.pbPhone60.Location = new System.Drawing.Point(67, 178);
			this.pbPhone60.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone60.Name = "pbPhone60";
			this.pbPhone60.Size = new System.Drawing.Size(20, 18);
			this.pbPhone60.TabIndex = 100;
			this.pbPhone60.TabStop = false;
			this.pbPhone80.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone80");
			this.pbPhone80.Location = new System.Drawing.Point(67, 196);
			this.pbPhone80.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone80.Name = "pbPhone80";
			this.pbPhone80.Size = new System.Drawing.Size(20, 18);
			this.pbPhone80.TabIndex = 99;
			this.pbPhone80.TabStop = false;
			this.pbPhone3.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone3");
			this.pbPhone3.Location = new System.Drawing.Point(67, 214);
			this.pbPhone3.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone3.Name = "pbPhone3";
			this.pbPhone3.Size = new System.Drawing.Size(20, 18);
			this.pbPhone3.TabIndex = 98;
			this.pbPhone3.TabStop = false;
			this.pbPhone1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone1");
			this.pbPhone1.Location = new System.Drawing.Point(67, 232);
			this.pbPhone1.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhone1.Name = "pbPhone1";
			this.pbPhone1.Size = new System.Drawing.Size(20, 18);
			this.pbPhone1.TabIndex = 97;
			this.pbPhone1.TabStop = false;
			this.lblBand10.AutoSize = true;
			this.lblBand10.Location = new System.Drawing.Point(15, 254);
			this.lblBand10.Name = "lblBand10";
			this.lblBand10.Size = new System.Drawing.Size(15, 14);
			this.lblBand10.TabIndex = 96;
			this.lblBand10.Text = "10";
			this.pbDigiBand10.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW10");
			this.pbDigiBand10.Location = new System.Drawing.Point(47, 250);
			this.pbDigiBand10.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand10.Name = "pbDigiBand10";
			this.pbDigiBand10.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand10.TabIndex = 95;
			this.pbDigiBand10.TabStop = false;
			this.lblBand1_8.AutoSize = true;
			this.lblBand1_8.Location = new System.Drawing.Point(15, 237);
			this.lblBand1_8.Name = "lblBand1\\.8";
			this.lblBand1_8.Size = new System.Drawing.Size(15, 14);
			this.lblBand1_8.TabIndex = 94;
			this.lblBand1_8.Text = "1.8";
			this.pbDigiBand6.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW6");
			this.pbDigiBand6.Location = new System.Drawing.Point(47, 16);
			this.pbDigiBand6.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand6.Name = "pbDigiBand6";
			this.pbDigiBand6.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand6.TabIndex = 93;
			this.pbDigiBand6.TabStop = false;
			this.pbDigiBand12.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW12");
			this.pbDigiBand12.Location = new System.Drawing.Point(47, 34);
			this.pbDigiBand12.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand12.Name = "pbDigiBand12";
			this.pbDigiBand12.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand12.TabIndex = 92;
			this.pbDigiBand12.TabStop = false;
			this.pbDigiBand160.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW160");
			this.pbDigiBand160.Location = new System.Drawing.Point(47, 70);
			this.pbDigiBand160.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand160.Name = "pbDigiBand160";
			this.pbDigiBand160.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand160.TabIndex = 91;
			this.pbDigiBand160.TabStop = false;
			this.pbDigiBand15.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW15");
			this.pbDigiBand15.Location = new System.Drawing.Point(47, 88);
			this.pbDigiBand15.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand15.Name = "pbDigiBand15";
			this.pbDigiBand15.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand15.TabIndex = 90;
			this.pbDigiBand15.TabStop = false;
			this.pbDigiBand17.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW17");
			this.pbDigiBand17.Location = new System.Drawing.Point(47, 106);
			this.pbDigiBand17.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand17.Name = "pbDigiBand17";
			this.pbDigiBand17.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand17.TabIndex = 89;
			this.pbDigiBand17.TabStop = false;
			this.pbDigiBand20.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW20");
			this.pbDigiBand20.Location = new System.Drawing.Point(47, 124);
			this.pbDigiBand20.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand20.Name = "pbDigiBand20";
			this.pbDigiBand20.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand20.TabIndex = 88;
			this.pbDigiBand20.TabStop = false;
			this.pbDigiBand30.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW30");
			this.pbDigiBand30.Location = new System.Drawing.Point(47, 142);
			this.pbDigiBand30.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand30.Name = "pbDigiBand30";
			this.pbDigiBand30.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand30.TabIndex = 87;
			this.pbDigiBand30.TabStop = false;
			this.pbDigiBand40.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW40");
			this.pbDigiBand40.Location = new System.Drawing.Point(47, 160);
			this.pbDigiBand40.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand40.Name = "pbDigiBand40";
			this.pbDigiBand40.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand40.TabIndex = 86;
			this.pbDigiBand40.TabStop = false;
			this.pbDigiBand60.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW60");
			this.pbDigiBand60.Location = new System.Drawing.Point(47, 178);
			this.pbDigiBand60.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand60.Name = "pbDigiBand60";
			this.pbDigiBand60.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand60.TabIndex = 85;
			this.pbDigiBand60.TabStop = false;
			this.pbDigiBand80.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW80");
			this.pbDigiBand80.Location = new System.Drawing.Point(47, 196);
			this.pbDigiBand80.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand80.Name = "pbDigiBand80";
			this.pbDigiBand80.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand80.TabIndex = 84;
			this.pbDigiBand80.TabStop = false;
			this.pbDigiBand3.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW3");
			this.pbDigiBand3.Location = new System.Drawing.Point(47, 214);
			this.pbDigiBand3.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand3.Name = "pbDigiBand3";
			this.pbDigiBand3.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand3.TabIndex = 83;
			this.pbDigiBand3.TabStop = false;
			this.pbDigiBand1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbCW1");
			this.pbDigiBand1.Location = new System.Drawing.Point(47, 232);
			this.pbDigiBand1.Margin = new System.Windows.Forms.Padding(0);
			this.pbDigiBand1.Name = "pbDigiBand1";
			this.pbDigiBand1.Size = new System.Drawing.Size(20, 18);
			this.pbDigiBand1.TabIndex = 82;
			this.pbDigiBand1.TabStop = false;
			this.lblPhone10.AutoSize = true;
			this.lblPhone10.Location = new System.Drawing.Point(85, 1);
			this.lblPhone10.Name = "lblPhone10";
			this.lblPhone10.Size = new System.Drawing.Size(27, 14);
			this.lblPhone10.TabIndex = 81;
			this.lblPhone10.Text = "160";
			this.lblPhone6.AutoSize = true;
			this.lblPhone6.Location = new System.Drawing.Point(63, 1);
			this.lblPhone6.Name = "lblPhone6";
			this.lblPhone6.Size = new System.Drawing.Size(26, 14);
			this.lblPhone6.TabIndex = 80;
			this.lblPhone6.Text = "1,8";
			this.lblPhone12.AutoSize = true;
			this.lblPhone12.Location = new System.Drawing.Point(43, 1);
			this.lblPhone12.Name = "lblPhone12";
			this.lblPhone12.Size = new System.Drawing.Size(22, 14);
			this.lblPhone12.TabIndex = 79;
			this.lblPhone12.Text = "18";
			this.lblBand3.AutoSize = true;
			this.lblBand3.Location = new System.Drawing.Point(15, 219);
			this.lblBand3.Name = "lblBand3";
			this.lblBand3.Size = new System.Drawing.Size(14, 14);
			this.lblBand3.TabIndex = 78;
			this.lblBand3.Text = "3";
			this.lblBand40.AutoSize = true;
			this.lblBand40.Location = new System.Drawing.Point(15, 200);
			this.lblBand40.Name = "lblBand40";
			this.lblBand40.Size = new System.Drawing.Size(14, 14);
			this.lblBand40.TabIndex = 77;
			this.lblBand40.Text = "40";
			this.lblBand12.AutoSize = true;
			this.lblBand12.Location = new System.Drawing.Point(15, 17);
			this.lblBand12.Name = "lblBand12";
			this.lblBand12.Size = new System.Drawing.Size(28, 14);
			this.lblBand12.TabIndex = 76;
			this.lblBand12.Text = "12";
			this.lblBand160.AutoSize = true;
			this.lblBand160.Location = new System.Drawing.Point(15, 37);
			this.lblBand160.Name = "lblBand160";
			this.lblBand160.Size = new System.Drawing.Size(21, 14);
			this.lblBand160.TabIndex = 75;
			this.lblBand160.Text = "160";
			this.lblBand20.AutoSize = true;
			this.lblBand20.Location = new System.Drawing.Point(15, 72);
			this.lblBand20.Name = "lblBand20";
			this.lblBand20.Size = new System.Drawing.Size(21, 14);
			this.lblBand20.TabIndex = 74;
			this.lblBand20.Text = "20";
			this.lblBand15.AutoSize = true;
			this.lblBand15.Location = new System.Drawing.Point(15, 90);
			this.lblBand15.Name = "lblBand15";
			this.lblBand15.Size = new System.Drawing.Size(21, 14);
			this.lblBand15.TabIndex = 73;
			this.lblBand15.Text = "15";
			this.lblBand17.AutoSize = true;
			this.lblBand17.Location = new System.Drawing.Point(15, 109);
			this.lblBand17.Name = "lblBand17";
			this.lblBand17.Size = new System.Drawing.Size(21, 14);
			this.lblBand17.TabIndex = 72;
			this.lblBand17.Text = "17";
			this.lblBand30.AutoSize = true;
			this.lblBand30.Location = new System.Drawing.Point(15, 127);
			this.lblBand30.Name = "lblBand157";
			this.lblBand30.Size = new System.Drawing.Size(21, 14);
			this.lblBand30.TabIndex = 71;
			this.lblBand30.Text = "30";
			this.lblBand80.AutoSize = true;
			this.lblBand80.Location = new System.Drawing.Point(15, 145);
			this.lblBand80.Name = "lblBand80";
			this.lblBand80.Size = new System.Drawing.Size(21, 14);
			this.lblBand80.TabIndex = 70;
			this.lblBand80.Text = "80";
			this.lblBand60.AutoSize = true;
			this.lblBand60.Location = new System.Drawing.Point(15, 164);
			this.lblBand60.Name = "lblBand60";
			this.lblBand60.Size = new System.Drawing.Size(21, 14);
			this.lblBand60.TabIndex = 69;
			this.lblBand60.Text = "60";
			this.lblBand10Alt.AutoSize = true;
			this.lblBand10Alt.Location = new System.Drawing.Point(15, 182);
			this.lblBand10Alt.Name = "lblBand10";
			this.lblBand10Alt.Size = new System.Drawing.Size(21, 14);
			this.lblBand10Alt.TabIndex = 68;
			this.lblBand10Alt.Text = "10";
			this.lblEntity.AutoSize = true;
			this.lblEntity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEntity.Location = new System.Drawing.Point(3, 0);
			this.lblEntity.Name = "lblDEntity";
			this.lblEntity.Size = new System.Drawing.Size(12, 14);
			this.lblEntity.TabIndex = 123;
			this.lblEntity.Text = "0";
			this.pbPhoneBand17.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone17");
			this.pbPhoneBand17.Location = new System.Drawing.Point(87, 52);
			this.pbPhoneBand17.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhoneBand17.Name = "pbPhoneBand17";
			this.pbPhoneBand17.Size = new System.Drawing.Size(20, 18);
			this.pbPhoneBand17.TabIndex = 127;
			this.pbPhoneBand17.TabStop = false;
			this.pbPhoneBand15.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone15");
			this.pbPhoneBand15.Location = new System.Drawing.Point(67, 52);
			this.pbPhoneBand15.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhoneBand15.Name = "pbPhoneBand15";
			this.pbPhoneBand15.Size = new System.Drawing.Size(20, 18);
			this.pbPhoneBand15.TabIndex = 126;
			this.pbPhoneBand15.TabStop = false;
			this.pbPhoneBand12.Image = (System.Drawing.Image)componentResourceManager.GetObject("pbPhone12");
			this.pbPhoneBand12.Location = new System.Drawing.Point(47, 52);
			this.pbPhoneBand12.Margin = new System.Windows.Forms.Padding(0);
			this.pbPhoneBand12.Name = "pbPhoneBand12";
			this.pbPhoneBand12.Size = new System.Drawing.Size(20, 18);
			this.pbPhoneBand12.TabIndex = 125;
			this.pbPhoneBand12.TabStop = false;
			this.lblBand17x.AutoSize = true;
			this.lblBand17x.Location = new System.Drawing.Point(15, 54);
			this.lblBand17x.Name = "lblBand17x";
			this.lblBand17x.Size = new System.Drawing.Size(21, 14);
			this.lblBand17x.TabIndex = 124;
			this.lblBand17x.Text = "17";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblBand160);
			this.Controls.Add(this.pbPhoneBand17);
			this.Controls.Add(this.pbPhoneBand15);
			this.Controls.Add(this.pbPhoneBand12);
			this.Controls.Add(this.lblBand17x);
			this.Controls.Add(this.lblEntity);
			this.Controls.Add(this.pbCW10);
			this.Controls.Add(this.pbCW6);
			this.Controls.Add(this.pbCW12);
			this.Controls.Add(this.pbCW160);
			this.Controls.Add(this.pbCW15);
			this.Controls.Add(this.pbCW17);
			this.Controls.Add(this.pbCW20);
			this.Controls.Add(this.pbCW30);
			this.Controls.Add(this.pbCW40);
			this.Controls.Add(this.pbCW60);
			this.Controls.Add(this.pbCW80);
			this.Controls.Add(this.pbCW3);
			this.Controls.Add(this.pbCW1);
			this.Controls.Add(this.pbPhone10);
			this.Controls.Add(this.pbPhone6);
			this.Controls.Add(this.pbPhone12);
			this.Controls.Add(this.pbPhone160);
			this.Controls.Add(this.pbPhone15);
			this.Controls.Add(this.pbPhone17);
			this.Controls.Add(this.pbPhone20);
			this.Controls.Add(this.pbPhone30);
			this.Controls.Add(this.pbPhone40);
			this.Controls.Add(this.pbPhone60);
			this.Controls.Add(this.pbPhone80);
			this.Controls.Add(this.pbPhone3);
			this.Controls.Add(this.pbPhone1);
			this.Controls.Add(this.lblBand10);
			this.Controls.Add(this.pbDigiBand10);
			this.Controls.Add(this.lblBand1_8);
			this.Controls.Add(this.pbDigiBand6);
			this.Controls.Add(this.pbDigiBand12);
			this.Controls.Add(this.pbDigiBand160);
			this.Controls.Add(this.pbDigiBand15);
			this.Controls.Add(this.pbDigiBand17);
			this.Controls.Add(this.pbDigiBand20);
			this.Controls.Add(this.pbDigiBand30);
			this.Controls.Add(this.pbDigiBand40);
			this.Controls.Add(this.pbDigiBand60);
			this.Controls.Add(this.pbDigiBand80);
			this.Controls.Add(this.pbDigiBand3);
			this.Controls.Add(this.pbDigiBand1);
			this.Controls.Add(this.lblPhone10);
			this.Controls.Add(this.lblPhone6);
			this.Controls.Add(this.lblPhone12);
			this.Controls.Add(this.lblBand3);
			this.Controls.Add(this.lblBand40);
			this.Controls.Add(this.lblBand12);
			this.Controls.Add(this.lblBand20);
			this.Controls.Add(this.lblBand15);
			this.Controls.Add(this.lblBand17);
			this.Controls.Add(this.lblBand30);
			this.Controls.Add(this.lblBand80);
			this.Controls.Add(this.lblBand60);
			this.Controls.Add(this.lblBand10Alt);
			this.Name = "UCDxccVerticalStatistic";
			this.Size = new System.Drawing.Size(112, 272);
			this.Load += new System.EventHandler(this.UCDxccVerticalStatistic_Load);
			((System.ComponentModel.ISupportInitialize)this.pbCW10).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW12).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW160).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW15).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW17).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW20).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW30).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW40).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW60).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW80).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCW1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone10).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone12).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone160).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone15).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone17).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone20).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone30).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone40).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone60).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone80).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhone1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand10).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand12).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand160).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand15).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand17).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand20).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand30)
						.EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand40).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand60).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand80).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDigiBand1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhoneBand17).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhoneBand15).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPhoneBand12).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
