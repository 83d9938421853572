/*
 * A WinForms user control for composing and sending a cluster spot. SetData fills the callsign,
 * frequency and comment fields from a ClusterItem and lists the recent QSO items, and picking one
 * of those items refills the fields. The control listens to the shared cluster connection status
 * event from Load until its handle is destroyed, and it enables the send button only while the
 * cluster is connected. Both toolbar buttons raise CloseSpotEvent.
 */
using NORDABEX.BE;
using NORDABEX.BE.Awards;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace NORDABEX.Cluster
{
	public class UCSpot : NORDABEXControlBase
	{
		public delegate void CloseSpotHandler();

		/// <summary>
		/// Raised by the close button, and after every send attempt whether or not a spot went out.
		/// </summary>
		public event CloseSpotHandler CloseSpotEvent;

		private IContainer components;

		private Label label6;

		private Label label7;

		private UCText ucText1;

		private Label label12;

		private Label label13;

		private UCFrequency ucFrequency1;

		private UCText ucText6;

		private ListBox lbLastSpot;

		private ToolStrip toolStrip1;

		private ToolStripButton tsbSendSpot;

		private ToolStripButton tsbClose;

		private TableLayoutPanel tableLayoutPanel1;

		private Label label4;

		public UCSpot()
		{
			try
			{
				InitializeComponent();
				// Prefills the rig's current receive frequency. A later SetData call can replace
				// it.
				if (ProgramStorage.CATRunning && ProgramStorage.ActualCatStatus != null)
				{
					ucFrequency1.Value = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}

		private void UCSpot_Load(object sender, EventArgs e)
		{
			try
			{
				// The handler is removed in OnHandleDestroyed, so the shared event stops calling
				// into a control whose handle is gone.
				ProgramStorage.ClusterConnectionStatusEvent += ProgramStorage_ClusterConnectionStatusEvent;
				// Shows the current status at once rather than waiting for the next event.
				ShowCluserStatus();
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			try
			{
				// Errors are swallowed so that base.OnHandleDestroyed still runs.
				ProgramStorage.ClusterConnectionStatusEvent -= ProgramStorage_ClusterConnectionStatusEvent;
			}
			catch
			{
			}
			base.OnHandleDestroyed(e);
		}

		private void ProgramStorage_ClusterConnectionStatusEvent(ConnectionStatusEnum PConnectionStatus)
		{
			ShowCluserStatus();
		}

		private void TSock_AnswerEvent(AnswerEnum Panswer)
		{
		}

		private void ShowCluserStatus()
		{
			try
			{
				if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Connected)
				{
					label13.BackColor = Color.LightGreen;
					label13.ForeColor = Color.Black;
					label13.Text = "-";
					tsbSendSpot.Enabled = true;
				}
				else
				{
					label13.BackColor = Color.Red;
					label13.ForeColor = Color.White;
					label13.Text = "ClusterCentreStatus_NotConnected";
					tsbSendSpot.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}

		public void SetData(ClusterItem PClusterItem)
		{
			try
			{
				ClusterItemToObject(PClusterItem);
				// Cleared first so that repeated SetData calls do not pile up entries.
				lbLastSpot.Items.Clear();
				if (ProgramStorage.LatestQso != null && ProgramStorage.LatestQso.LongCount() > 0)
				{
					// Reversed, so the last entry of LatestQso is shown first.
					foreach (ClusterItem item in ProgramStorage.LatestQso.Reverse())
					{
						lbLastSpot.Items.Add(item.Clone());
					}
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}

		private void ClusterItemToObject(ClusterItem PClusterItem)
		{
			try
			{
				ucText1.Text = PClusterItem.Callsign;
				// The frequency comes from the item when positive, else from the rig when CAT is
				// running, else zero. A zero frequency blocks sending in tsbSendSpot_Click.
				if (PClusterItem.Frequency > decimal.Zero)
				{
					ucFrequency1.Value = PClusterItem.Frequency;
				}
				else if (ProgramStorage.CATRunning && ProgramStorage.ActualCatStatus != null)
				{
					ucFrequency1.Value = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
				}
				else
				{
					ucFrequency1.Value = decimal.Zero;
				}
				// The comment comes from the references if there are any, else from the trimmed
				// note, else from the mode name. References (A,R1),(B,R2) give "A#R1#B#R2#". Mode
				// FT8 with station locator JN45 and a valid JO22 gives "FT8#JN45->JO22".
				string text = string.Empty;
				if (PClusterItem.References.Count > 0)
				{
					text = string.Empty;
					foreach (QsoReference reference in PClusterItem.References)
					{
						text = text + reference.AwardCode + "#" + reference.ReferenceCode + "#";
					}
				}
				else if (!string.IsNullOrWhiteSpace(PClusterItem.Note))
				{
					text = PClusterItem.Note.Trim();
				}
				else
				{
					text = PClusterItem.SpotMode.RadioModeName;
					if (GridSquare.Valid(PClusterItem.CallsignLocator))
					{
						text = text + "#" + ProgramStorage.RunningConfig.StationLocator + "->" + PClusterItem.CallsignLocator;
					}
				}
				ucText6.Text = text;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}

		private void tsbSendSpot_Click(object sender, EventArgs e)
		{
			try
			{
				// The callsign is trimmed but the comment is sent as typed.
				if (!string.IsNullOrWhiteSpace(ucText1.Text) && ucFrequency1.Value > decimal.Zero)
				{
					ClusterStorage.ClusterInstance.SendSpot(ucText1.Text.Trim(), ucFrequency1.Value, ucText6.Text, TargetClusterEnum.Active);
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
			finally
			{
				// In finally, so the control asks to close even when nothing was sent or the send
				// threw.
				if (this.CloseSpotEvent != null)
				{
					this.CloseSpotEvent();
				}
			}
		}

		private void ToolStripButton1_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.CloseSpotEvent != null)
				{
					this.CloseSpotEvent();
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}

		private void lbLastSpot_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The type check also skips a null selection, for example after the list is
				// cleared.
				if (lbLastSpot.SelectedItem is ClusterItem)
				{
					ClusterItemToObject((ClusterItem)lbLastSpot.SelectedItem);
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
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
		/// The layout is a status label, a toolbar, and a grid: a row of captions, a row of inputs,
		/// the list caption, and the list filling the rest.
		/// </summary>
		private void InitializeComponent()
		{
			label13 = new Label();
			label6 = new Label();
			label7 = new Label();
			ucText1 = new UCText();
			label12 = new Label();
			ucFrequency1 = new UCFrequency();
			ucText6 = new UCText();
			lbLastSpot = new ListBox();
			toolStrip1 = new ToolStrip();
			tsbSendSpot = new ToolStripButton();
			tsbClose = new ToolStripButton();
			tableLayoutPanel1 = new TableLayoutPanel();
			label4 = new Label();
			toolStrip1.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			label13.BackColor = Color.LightGreen;
			label13.BorderStyle = BorderStyle.FixedSingle;
			label13.Dock = DockStyle.Top;
			label13.Location = new Point(0, 0);
			label13.Name = "label13";
			label13.Size = new Size(465, 18);
			label13.TabIndex = 0;
			label13.Text = "-";
			label13.TextAlign = ContentAlignment.MiddleCenter;
			label6.Anchor = AnchorStyles.Left;
			label6.AutoSize = true;
			label6.ForeColor = Color.White;
			label6.Location = new Point(261, 10);
			label6.Margin = new Padding(3, 10, 3, 0);
			label6.Name = "label6";
			label6.Size = new Size(53, 14);
			label6.TabIndex = 4;
			label6.Text = "Comments";
			label7.Anchor = AnchorStyles.Left;
			label7.AutoSize = true;
			label7.ForeColor = Color.White;
			label7.Location = new Point(3, 10);
			label7.Margin = new Padding(3, 10, 3, 0);
			label7.Name = "label7";
			label7.Size = new Size(45, 14);
			label7.TabIndex = 0;
			label7.Text = "DxCall";
			ucText1.AllowedCharacters = string.Empty;
			ucText1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			ucText1.BackColor = SystemColors.Window;
			ucText1.ForeColor = SystemColors.ControlText;
			ucText1.Location = new Point(3, 39);
			ucText1.Name = "ucText1";
			ucText1.Required = false;
			ucText1.Size = new Size(107, 22);
			ucText1.TabIndex = 0;
			ucText1.Watermark = "Dx Callsign";
			label12.Anchor = AnchorStyles.Left;
			label12.AutoSize = true;
			label12.ForeColor = Color.White;
			label12.Location = new Point(116, 10);
			label12.Margin = new Padding(3, 10, 3, 0);
			label12.Name = "label12";
			label12.Size = new Size(64, 14);
			label12.TabIndex = 2;
			label12.Text = "Frequency";
			ucFrequency1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			ucFrequency1.Font = new Font("Courier New", 9f);
			ucFrequency1.LabelForeColor = Color.White;
			ucFrequency1.Location = new Point(113, 24);
			ucFrequency1.Margin = new Padding(0);
			ucFrequency1.Name = "ucFrequency1";
			ucFrequency1.Ro = false;
			ucFrequency1.Size = new Size(145, 40);
			ucFrequency1.TabIndex = 1;
			ucFrequency1.Value = new decimal(new int[4]
			{
				0,
				0,
				0,
				196608
			});
			ucText6.AllowedCharacters = string.Empty;
			ucText6.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			ucText6.BackColor = SystemColors.Window;
			tableLayoutPanel1.SetColumnSpan(ucText6, 2);
			ucText6.ForeColor = SystemColors.ControlText;
			ucText6.Location = new Point(261, 39);
			ucText6.Name = "ucText6";
			ucText6.Required = false;
			ucText6.Size = new Size(201, 22);
			ucText6.TabIndex = 2;
			ucText6.Watermark = "Comments";
			tableLayoutPanel1.SetColumnSpan(lbLastSpot, 2);
			lbLastSpot.Dock = DockStyle.Fill;
			lbLastSpot.FormattingEnabled = true;
			lbLastSpot.IntegralHeight = false;
			lbLastSpot.ItemHeight = 14;
			lbLastSpot.Location = new Point(3, 81);
			lbLastSpot.Name = "lbLastSpot";
			lbLastSpot.Size = new Size(252, 96);
			lbLastSpot.TabIndex = 3;
			lbLastSpot.SelectedIndexChanged += new EventHandler(lbLastSpot_SelectedIndexChanged);
			toolStrip1.BackColor = Color.DarkGray;
			toolStrip1.Items.AddRange(new ToolStripItem[2]
			{
				tsbSendSpot,
				tsbClose
			});
			toolStrip1.Location = new Point(0, 18);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new Size(465, 25);
			toolStrip1.TabIndex = 4;
			toolStrip1.TabStop = true;
			toolStrip1.Text = "toolStrip1";
			tsbSendSpot.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsbSendSpot.Image = (Image)Resources2.ClusterSend_23px();
			tsbSendSpot.ImageTransparentColor = Color.Magenta;
			tsbSendSpot.Name = "tsbSendSpot";
			tsbSendSpot.Size = new Size(23, 22);
			tsbSendSpot.ToolTipText = "Send Spot";
			tsbSendSpot.Click += new EventHandler(tsbSendSpot_Click);
			tsbClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsbClose.Image = (Image)Resources2.Close3_23px();
			tsbClose.ImageTransparentColor = Color.Magenta;
			tsbClose.Name = "tsbClose";
			tsbClose.Size = new Size(23, 22);
			tsbClose.ToolTipText = "Close";
			tsbClose.Click += new EventHandler(ToolStripButton1_Click);
			tableLayoutPanel1.ColumnCount = 4;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.Controls.Add(lbLastSpot, 0, 3);
			tableLayoutPanel1.Controls.Add(ucText6, 2, 1);
			tableLayoutPanel1.Controls.Add(label7, 0, 0);
			tableLayoutPanel1.Controls.Add(label6, 2, 0);
			tableLayoutPanel1.Controls.Add(ucText1, 0, 1);
			tableLayoutPanel1.Controls.Add(ucFrequency1, 1, 1);
			tableLayoutPanel1.Controls.Add(label12, 1, 0);
			tableLayoutPanel1.Controls.Add(label4, 0, 2);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(0, 43);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 4;
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.Size = new Size(465, 180);
			tableLayoutPanel1.TabIndex = 5;
			label4.Anchor = AnchorStyles.Left;
			label4.AutoSize = true;
			label4.ForeColor = Color.White;
			label4.Location = new Point(3, 64);
			label4.Name = "label4";
			label4.Size = new Size(72, 14);
			label4.TabIndex = 5;
			label4.Text = "Last 10 Spots";
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(64, 64, 64);
			base.Controls.Add(tableLayoutPanel1);
			base.Controls.Add(toolStrip1);
			base.Controls.Add(label13);
			base.Name = "UCSpot";
			base.Size = new Size(465, 223);
			Load += new EventHandler(UCSpot_Load);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
