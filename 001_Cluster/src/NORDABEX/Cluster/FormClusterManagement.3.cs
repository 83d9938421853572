/*
 * Event handlers for a cluster management form, turning button and menu clicks into calls on the
 * shared ClusterStorage.ClusterInstance and on helper methods of this partial class. The send
 * handlers read the form's text and numeric controls and forward them with a target of
 * TargetClusterEnum.All, or MobileClient when dje_z7NGNBZY45MPRPFUG6ZUJE_ejd is checked. Each of
 * the three run handlers calls dje_z78MAEL6A3_ejd, waits one second, and then runs its action only
 * if dje_zEMWLBZKDDZ9YSJZ5NPNVRHJGKESQ_ejd holds non-blank text. Connect and disconnect act only
 * when ProgramStorage.ClusterSrvConnectionStatus is in the matching state.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using NORDABEX.Storage;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.BL.Cluster;
using NORDABEX.Controls;
using NORDABEX.Logger;

namespace NORDABEX.Cluster
{
	public partial class FormClusterManagement : NORDABEXFormBase
	{
		private void buttonSendSpot_Click(object sender, EventArgs e)
		{
			try
			{
				// A spot goes out only when the text box has non-whitespace text and the numeric
				// value is non-zero, so a text of "   " or a value of 0 makes the click do
				// nothing.
				if (!string.IsNullOrWhiteSpace(dje_zEMWLBZKDDZ9YSJZ5NPNVRHJGKESQ_ejd.Text) && !(dje_zCP23FTN7J9D78FQ_ejd.Value == 0m))
				{
					TargetClusterEnum target = TargetClusterEnum.All;
					if (dje_z7NGNBZY45MPRPFUG6ZUJE_ejd.Checked)
					{
						target = TargetClusterEnum.MobileClient;
					}
					// The debug entry goes to the log file and holds both trimmed texts, the value
					// and the target name, joined by the string that dje_zAFSGRACB_ejd returns for
					// 2125298803.
					LogWriter.Write(dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298120) + dje_zEMWLBZKDDZ9YSJZ5NPNVRHJGKESQ_ejd.Text.Trim() + dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298803) + dje_zCP23FTN7J9D78FQ_ejd.Value.ToString() + dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298803) + dje_z9VBNR6UHKZSJZH6V858BV_ejd.Text.Trim() + dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298803) + target.ToString(), LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.FILE, dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298105), dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125299288), 936);
					ClusterStorage.ClusterInstance.SendSpot(dje_zEMWLBZKDDZ9YSJZ5NPNVRHJGKESQ_ejd.Text.Trim(), dje_zCP23FTN7J9D78FQ_ejd.Value, dje_z9VBNR6UHKZSJZH6V858BV_ejd.Text.Trim(), target);
					// The inputs are cleared only after SendSpot returns, so if it throws, the
					// catch below logs the error and the user's entries stay in place for another
					// try.
					dje_z9VBNR6UHKZSJZH6V858BV_ejd.Text = string.Empty;
					dje_zEMWLBZKDDZ9YSJZ5NPNVRHJGKESQ_ejd.Text = string.Empty;
					dje_zCP23FTN7J9D78FQ_ejd.Value = 0m;
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298064), ex, LogWriter.LogTarget.FILE, dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298105), dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125299288), 945);
			}
		}

		private void buttonSendMessage_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(dje_z6N98MHEEXN6A2GF54PQFS_ejd.Text))
			{
				TargetClusterEnum target = TargetClusterEnum.All;
				if (dje_z7NGNBZY45MPRPFUG6ZUJE_ejd.Checked)
				{
					target = TargetClusterEnum.MobileClient;
				}
				// This checkbox only chooses which prefix goes before the message text, which is
				// sent untrimmed. There is no try/catch here, so an exception from SendMessage
				// leaves this handler.
				if (dje_zMQ7Z89JFTK4D5JZ_ejd.Checked)
				{
					ClusterStorage.ClusterInstance.SendMessage(dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298057) + dje_z6N98MHEEXN6A2GF54PQFS_ejd.Text, target, null);
				}
				else
				{
					ClusterStorage.ClusterInstance.SendMessage(dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298022) + dje_z6N98MHEEXN6A2GF54PQFS_ejd.Text, target, null);
				}
			}
		}

		private async void buttonRunFirst_Click(object sender, EventArgs e)
		{
			dje_z78MAEL6A3_ejd();
			// The awaited delay frees the UI thread for one second, and the blank check reads the
			// text box only after that second has passed.
			await Task.Delay(1000);
			// Text that trims to empty ends the handler before the action runs, and the catch
			// below drops any exception the action throws.
			if (dje_zEMWLBZKDDZ9YSJZ5NPNVRHJGKESQ_ejd.Text.Trim() == string.Empty)
			{
				return;
			}
			try
			{
				dje_z3JKMTZWJ_ejd();
			}
			catch
			{
			}
		}

		private async void buttonRunSecond_Click(object sender, EventArgs e)
		{
			dje_z78MAEL6A3_ejd();
			await Task.Delay(1000);
			if (dje_zEMWLBZKDDZ9YSJZ5NPNVRHJGKESQ_ejd.Text.Trim() == string.Empty)
			{
				return;
			}
			try
			{
				dje_zD9W3PCZ3QZHSQBQ34SLW9ZJSMHQ4Q();
			}
			catch
			{
			}
		}

		private void buttonBroadcastFirst_Click(object sender, EventArgs e)
		{
			// Sends a fixed message with no user input to TargetClusterEnum.All.
			ClusterStorage.ClusterInstance.SendMessage(dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125298006), TargetClusterEnum.All, null);
		}

		private void buttonBroadcastSecond_Click(object sender, EventArgs e)
		{
			ClusterStorage.ClusterInstance.SendMessage(dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125297990), TargetClusterEnum.All, null);
		}

		private void control_Click(object sender, EventArgs e)
		{
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private async void buttonRunThird_Click(object sender, EventArgs e)
		{
			dje_z78MAEL6A3_ejd();
			await Task.Delay(1000);
			if (dje_zEMWLBZKDDZ9YSJZ5NPNVRHJGKESQ_ejd.Text.Trim() == string.Empty)
			{
				return;
			}
			try
			{
				dje_zRVB3Y3S0ZRBZFJBXZW1TMSXBYN4UQ();
			}
			catch
			{
			}
		}

		private void toolStripFirst_Click(object sender, EventArgs e)
		{
			try
			{
				// Unlike the run handlers, any exception here is written to the log file.
				dje_zLU58J2PM_ejd();
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.FILE, dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125297973), dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125299288), 1119);
			}
		}

		private void toolStripSecond_Click(object sender, EventArgs e)
		{
			try
			{
				dje_zPZ9WE95D_ejd();
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.FILE, dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125297955), dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125299288), 1136);
			}
		}

		private void buttonConnect_Click(object sender, EventArgs e)
		{
			try
			{
				// A connect is tried only from the Closed status, so clicks in any other status
				// are ignored.
				if (ProgramStorage.ClusterSrvConnectionStatus == ConnectionStatusEnum.Closed)
				{
					dje_zWRHTHSTX_ejd();
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.FILE, dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125297924), dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125299288), 1156);
			}
		}

		private void buttonDisconnect_Click(object sender, EventArgs e)
		{
			try
			{
				// A disconnect is tried only in the Remote_Consoled status.
				if (ProgramStorage.ClusterSrvConnectionStatus == ConnectionStatusEnum.Remote_Consoled)
				{
					dje_zFUSSMHGG_ejd();
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.FILE, dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125297918), dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd.dje_zAFSGRACB_ejd(2125299288), 1176);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// dje_zHXF2B6HZ_ejd is disposed only on an explicit dispose and only when it is set,
			// and base.Dispose runs in every case.
			if (disposing && dje_zHXF2B6HZ_ejd != null)
			{
				dje_zHXF2B6HZ_ejd.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
