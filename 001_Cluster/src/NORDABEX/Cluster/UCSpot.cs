/*
 * A WinForms control for writing a cluster spot. SetData fills the callsign, frequency and comment
 * fields from a ClusterItem and lists ProgramStorage.LatestQso in reverse of its stored order.
 * Picking an entry in that list refills the fields through the same SetCallInformation path. The
 * status banner and the send button follow ProgramStorage's cluster connection status, which is
 * subscribed on Load and unsubscribed when the handle is destroyed. Send and cancel both raise
 * CloseSpotEvent so the host can close the control.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.Controls;

namespace NORDABEX.Cluster
{
	public class UCSpot : NORDABEXControlBase
	{
		public delegate void CloseSpotHandler();

		private CloseSpotHandler CloseSpotHandler1;

		private IContainer components;

		private Label LabelClusterConnectionStatus;

		private Label labelCall;

		private Label label1;

		private UCText textCall;

		private ListBox lbLatestQSO;

		private ToolStrip ToolbarSpot;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private TableLayoutPanel tableLayoutPanel1;

		private Label labelMemo;

		public UCFrequency textFrequency;

		private UCText textNote;

		private Label label2;

		/// <summary>
		/// Each accessor retries the compare-exchange until the field still holds the delegate it
		/// combined from, so concurrent add and remove calls cannot drop a subscriber.
		/// </summary>
		public event CloseSpotHandler CloseSpotEvent
		{
			add
			{
				CloseSpotHandler closeSpotHandler = CloseSpotHandler1;
				CloseSpotHandler closeSpotHandler2;
				do
				{
					closeSpotHandler2 = closeSpotHandler;
					CloseSpotHandler value2 = (CloseSpotHandler)Delegate.Combine(closeSpotHandler2, value);
					closeSpotHandler = Interlocked.CompareExchange(ref CloseSpotHandler1, value2, closeSpotHandler2);
				}
				while ((object)closeSpotHandler != closeSpotHandler2);
			}
			remove
			{
				CloseSpotHandler closeSpotHandler = CloseSpotHandler1;
				CloseSpotHandler closeSpotHandler2;
				do
				{
					closeSpotHandler2 = closeSpotHandler;
					CloseSpotHandler value2 = (CloseSpotHandler)Delegate.Remove(closeSpotHandler2, value);
					closeSpotHandler = Interlocked.CompareExchange(ref CloseSpotHandler1, value2, closeSpotHandler2);
				}
				while ((object)closeSpotHandler != closeSpotHandler2);
			}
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
			}
		}

		/// <summary>
		/// If CAT is running and has a status, the frequency field starts at the VFO receive
		/// frequency. Errors are logged, not thrown, so the control still builds.
		/// </summary>
		public UCSpot()
		{
			try
			{
				InitializeComponent();
				if (ProgramStorage.CATRunning && ProgramStorage.ActualCatStatus != null)
				{
					textFrequency.Value = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
				}
			}
			catch (Exception eventArgs)
			{
				LogWriter.Write(eventArgs, LogWriter.LogTarget.File, "ExceptionControl", "UCSpot.cs", 35);
			}
		}

		private void UCSpot_Load(object sender, EventArgs e)
		{
			try
			{
				// This handler is removed in OnHandleDestroyed. Without that, the static event
				// would keep calling into a control whose labels are gone.
				ProgramStorage.ClusterConnectionStatusEvent += ProgramStorage_ClusterConnectionStatusEvent;
				methodLabelSetUI();
			}
			catch (Exception eventArgs)
			{
				LogWriter.Write(eventArgs, LogWriter.LogTarget.File, "Exception", "UCSpot.cs", 53);
			}
		}

		/// <summary>
		/// The empty catch lets base teardown run even if the unsubscribe throws.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			try
			{
				ProgramStorage.ClusterConnectionStatusEvent -= ProgramStorage_ClusterConnectionStatusEvent;
			}
			catch
			{
			}
			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// The passed status is ignored, and methodLabelSetUI rereads
		/// ProgramStorage.ClusterConnectionStatus.
		/// </summary>
		private void ProgramStorage_ClusterConnectionStatusEvent(ConnectionStatusEnum pvData)
		{
			methodLabelSetUI();
		}

		private void methodLabelSetUI()
		{
			try
			{
				// Any status other than Connected is shown as disconnected and disables the send
				// button.
				if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Connected)
				{
					LabelClusterConnectionStatus.BackColor = Color.LightGreen;
					LabelClusterConnectionStatus.ForeColor = Color.Black;
					LabelClusterConnectionStatus.Text = "CONNECTED";
					toolStripButton1.Enabled = true;
				}
				else
				{
					LabelClusterConnectionStatus.BackColor = Color.Red;
					LabelClusterConnectionStatus.ForeColor = Color.White;
					LabelClusterConnectionStatus.Text = "DISCONNECTED";
					toolStripButton1.Enabled = false;
				}
			}
			catch (Exception eventArgs)
			{
				LogWriter.Write(eventArgs, LogWriter.LogTarget.File, "Exception", "UCSpot.cs", 116);
			}
		}

		public void SetData(ClusterItem pvData)
		{
			try
			{
				SetCallInformation(pvData);
				// The list is cleared first, so repeated SetData calls replace the entries rather
				// than adding to them.
				lbLatestQSO.Items.Clear();
				if (ProgramStorage.LatestQso != null && ProgramStorage.LatestQso.Count > 0)
				{
					foreach (ClusterItem item in ProgramStorage.LatestQso.Reverse())
					{
						lbLatestQSO.Items.Add(item.Clone());
					}
				}
			}
			catch (Exception eventArgs)
			{
				LogWriter.Write(eventArgs, LogWriter.LogTarget.File, "UptadeSpot", "UCSpot.cs", 143);
			}
		}

		private void SetCallInformation(ClusterItem pvData)
		{
			try
			{
				textCall.Text = pvData.Callsign;
				// The spot's own frequency wins if it is positive. Otherwise the CAT receive
				// frequency is used, and failing both the value is 0, which buttonSend_Click
				// refuses to send.
				if (pvData.Frequency > 0m)
				{
					textFrequency.Value = pvData.Frequency;
				}
				else if (ProgramStorage.CATRunning && ProgramStorage.ActualCatStatus != null)
				{
					textFrequency.Value = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
				}
				else
				{
					textFrequency.Value = 0m;
				}
				// The comment is built in priority order. References come first as code pairs, so
				// two references give "A;R1;B;R2;" with a trailing semicolon. Next comes the
				// trimmed note. Last comes the mode name, followed by ";ownLocator#theirLocator"
				// when the spot's locator is a valid grid square.
				string text = string.Empty;
				if (pvData.References.Count > 0)
				{
					text = string.Empty;
					foreach (QsoReference reference in pvData.References)
					{
						text = text + reference.AwardCode + ";" + reference.ReferenceCode + ";";
					}
				}
				else if (!string.IsNullOrWhiteSpace(pvData.Note))
				{
					text = pvData.Note.Trim();
				}
				else
				{
					text = pvData.SpotMode.RadioModeName;
					if (GridSquare.Valid(pvData.CallsignLocator))
					{
						text = text + ";" + ProgramStorage.RunningConfig.StationLocator + "#" + pvData.CallsignLocator;
					}
				}
				textNote.Text = text;
			}
			catch (Exception eventArgs)
			{
				LogWriter.Write(eventArgs, LogWriter.LogTarget.File, "Exception", "UCSpot.cs", 202);
			}
		}

		private void buttonSend_Click(object sender, EventArgs e)
		{
			try
			{
				// A spot is sent only with a non-blank callsign and a positive frequency. The
				// callsign is trimmed but the comment is sent as typed, to all clusters.
				if (!string.IsNullOrWhiteSpace(textCall.Text) && textFrequency.Value > 0m)
				{
					ClusterStorage.ClusterInstance.SendSpot(textCall.Text.Trim(), textFrequency.Value, textNote.Text, TargetClusterEnum.All);
				}
			}
			catch (Exception eventArgs)
			{
				LogWriter.Write(eventArgs, LogWriter.LogTarget.File, "Exception", "UCSpot.cs", 223);
			}
			finally
			{
				// Because this runs in finally, the close event fires even when nothing was sent
				// or the send threw.
				CloseSpotHandler1?.Invoke();
			}
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			try
			{
				CloseSpotHandler1?.Invoke();
			}
			catch (Exception eventArgs)
			{
				LogWriter.Write(eventArgs, LogWriter.LogTarget.File, "Exception", "UCSpot.cs", 244);
			}
		}

		private void lbLatestQSO_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The type check skips a null selection, for example after the list is cleared.
				if (lbLatestQSO.SelectedItem is ClusterItem)
				{
					SetCallInformation((ClusterItem)lbLatestQSO.SelectedItem);
				}
			}
			catch (Exception eventArgs)
			{
				LogWriter.Write(eventArgs, LogWriter.LogTarget.File, "Exception", "UCSpot.cs", 264);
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
		/// The table has four columns and four rows, and the last column and last row take the
		/// remaining space. The toolbar's first button sends and the second cancels.
		/// </summary>
		private void InitializeComponent()
		{
			LabelClusterConnectionStatus = new Label();
			labelMemo = new Label();
			labelCall = new Label();
			textCall = new NORDABEX.Controls.UCText();
			label1 = new Label();
			textFrequency = new NORDABEX.Controls.UCFrequency();
			textNote = new NORDABEX.Controls.UCText();
			lbLatestQSO = new ListBox();
			ToolbarSpot = new ToolStrip();
			toolStripButton1 = new ToolStripButton();
			toolStripButton2 = new ToolStripButton();
			tableLayoutPanel1 = new TableLayoutPanel();
			label2 = new Label();
			ToolbarSpot.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			LabelClusterConnectionStatus.BackColor = Color.LightGreen;
			LabelClusterConnectionStatus.BorderStyle = BorderStyle.FixedSingle;
			LabelClusterConnectionStatus.Dock = DockStyle.Top;
			LabelClusterConnectionStatus.Location = new Point(0, 0);
			LabelClusterConnectionStatus.Name = "LabelClusterConnectionStatus";
			LabelClusterConnectionStatus.Size = new Size(465, 18);
			LabelClusterConnectionStatus.TabIndex = 0;
			LabelClusterConnectionStatus.Text = "CONNECTED";
			LabelClusterConnectionStatus.TextAlign = ContentAlignment.MiddleCenter;
			labelMemo.Anchor = AnchorStyles.Left;
			labelMemo.AutoSize = true;
			labelMemo.ForeColor = Color.White;
			labelMemo.Location = new Point(261, 10);
			labelMemo.Margin = new Padding(3, 10, 3, 0);
			labelMemo.Name = "labelMemo";
			labelMemo.Size = new Size(53, 14);
			labelMemo.TabIndex = 4;
			labelMemo.Text = "Comment";
			labelCall.Anchor = AnchorStyles.Left;
			labelCall.AutoSize = true;
			labelCall.ForeColor = Color.White;
			labelCall.Location = new Point(3, 10);
			labelCall.Margin = new Padding(3, 10, 3, 0);
			labelCall.Name = "labelCall";
			labelCall.Size = new Size(45, 14);
			labelCall.TabIndex = 0;
			labelCall.Text = "Callsign";
			textCall.AllowedCharacters = "";
			textCall.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			textCall.BackColor = SystemColors.Window;
			textCall.ForeColor = SystemColors.ControlText;
			textCall.Location = new Point(3, 39);
			textCall.Name = "textCall";
			textCall.Required = false;
			textCall.Size = new Size(107, 22);
			textCall.TabIndex = 0;
			textCall.Watermark = "Callsign";
			label1.Anchor = AnchorStyles.Left;
			label1.AutoSize = true;
			label1.ForeColor = Color.White;
			label1.Location = new Point(116, 10);
			label1.Margin = new Padding(3, 10, 3, 0);
			label1.Name = "label1";
			label1.Size = new Size(64, 14);
			label1.TabIndex = 2;
			label1.Text = "Frequency";
			textFrequency.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			textFrequency.Font = new Font("ProFontWindows", 9f);
			textFrequency.LabelForeColor = Color.White;
			textFrequency.Location = new Point(113, 24);
			textFrequency.Margin = new Padding(0);
			textFrequency.Name = "textFrequency";
			textFrequency.Ro = false;
			textFrequency.Size = new Size(145, 40);
			textFrequency.TabIndex = 1;
			textFrequency.Value = new decimal(new int[4] { 0, 0, 0, 196608 });
			textNote.AllowedCharacters = "";
			textNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			textNote.BackColor = SystemColors.Window;
			tableLayoutPanel1.SetColumnSpan(textNote, 2);
			textNote.ForeColor = SystemColors.ControlText;
			textNote.Location = new Point(261, 39);
			textNote.Name = "textNote";
			textNote.Required = false;
			textNote.Size = new Size(201, 22);
			textNote.TabIndex = 2;
			textNote.Watermark = "Comment";
			tableLayoutPanel1.SetColumnSpan(lbLatestQSO, 2);
			lbLatestQSO.Dock = DockStyle.Fill;
			lbLatestQSO.FormattingEnabled = true;
			lbLatestQSO.IntegralHeight = false;
			lbLatestQSO.ItemHeight = 14;
			lbLatestQSO.Location = new Point(3, 81);
			lbLatestQSO.Name = "lbLatestQSO";
			lbLatestQSO.Size = new Size(252, 96);
			lbLatestQSO.TabIndex = 3;
			lbLatestQSO.SelectedIndexChanged += new EventHandler(lbLatestQSO_SelectedIndexChanged);
			ToolbarSpot.BackColor = Color.DarkGray;
			ToolbarSpot.Items.AddRange(new ToolStripItem[2] { toolStripButton1, toolStripButton2 });
			ToolbarSpot.Location = new Point(0, 18);
			ToolbarSpot.Name = "toolStrip1";
			ToolbarSpot.Size = new Size(465, 25);
			ToolbarSpot.TabIndex = 4;
			ToolbarSpot.TabStop = true;
			ToolbarSpot.Text = "toolStrip1";
			toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton1.Image = Properties.Resources.Send_16;
			toolStripButton1.ImageTransparentColor = Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new Size(23, 22);
			toolStripButton1.ToolTipText = "Send spot to cluster";
			toolStripButton1.Click += new EventHandler(buttonSend_Click);
			toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton2.Image = Properties.Resources.Cancel_16;
			toolStripButton2.ImageTransparentColor = Color.Magenta;
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new Size(23, 22);
			toolStripButton2.ToolTipText = "Cancel";
			toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
			tableLayoutPanel1.ColumnCount = 4;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.Controls.Add(lbLatestQSO, 0, 3);
			tableLayoutPanel1.Controls.Add(textNote, 2, 1);
			tableLayoutPanel1.Controls.Add(labelCall, 0, 0);
			tableLayoutPanel1.Controls.Add(labelMemo, 2, 0);
			tableLayoutPanel1.Controls.Add(textCall, 0, 1);
			tableLayoutPanel1.Controls.Add(textFrequency, 1, 1);
			tableLayoutPanel1.Controls.Add(label1, 1, 0);
			tableLayoutPanel1.Controls.Add(label2, 0, 2);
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
			label2.Anchor = AnchorStyles.Left;
			label2.AutoSize = true;
			label2.ForeColor = Color.White;
			label2.Location = new Point(3, 64);
			label2.Name = "label2";
			label2.Size = new Size(72, 14);
			label2.TabIndex = 5;
			label2.Text = "Latest spots";
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(64, 64, 64);
			base.Controls.Add(tableLayoutPanel1);
			base.Controls.Add(ToolbarSpot);
			base.Controls.Add(LabelClusterConnectionStatus);
			base.Name = "UCSpot";
			base.Size = new Size(465, 223);
			base.Load += new EventHandler(UCSpot_Load);
			ToolbarSpot.ResumeLayout(false);
			ToolbarSpot.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
