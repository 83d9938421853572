/*
 * Shows a small alert indicator that turns red with a plus mark while the shared alert queue holds
 * items and light gray when it is empty, and can play a configured sound. The constructor
 * subscribes to two static ProgramStorage events and OnHandleDestroyed removes them again. Both
 * handlers run their updates on the control's thread through Invoke. A left click reuses an open
 * AlertQueueForm or creates one, and any other button empties the queue and clears cluster alerts.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls {
	public partial class UCAlertQueue : NORDABEXControlBase {
		ToolTip toolTip = new ToolTip();
		public UCAlertQueue() {
			InitializeComponent();
			// Static events hold a reference to this control, which is why OnHandleDestroyed must
			// remove these handlers.
			ProgramStorage.AlertMessageEvent += NotifyAlert;
			ProgramStorage.ClearAlertEvent += ClearAlert;
			toolTip.SetToolTip(picAlertNum,"Alert Message");
			picAlertNum.Image = FwGraphic.CreateColoredImage(Color.LightGray, 16, 16);
		}

		protected override void OnHandleDestroyed(EventArgs e) {
			try {
				ProgramStorage.AlertMessageEvent -= NotifyAlert;
				ProgramStorage.ClearAlertEvent -= ClearAlert;
			} catch (Exception ex) {
				LogWriter.Write(ex, LogWriter.LogTarget.File, "UCAlertQueue.OnHandleDestroyed", "UCAlertQueue.cs", 41);
			}
			base.OnHandleDestroyed(e);			
		}

		private void ClearAlert() {
			// Invoke throws when there is no window handle, so events that arrive before creation
			// or after destruction are ignored.
			if (IsDisposed || !IsHandleCreated) return;
			try {
				Invoke(new EventHandler((pObject, pEvent) => {
					SuspendLayout();
					picAlertNum.Image = FwGraphic.CreateColoredImage(Color.LightGray, 16, 16);
					lblplusmark.Visible = false;
					ResumeLayout();
				}));
			} catch (Exception ex) {
				LogWriter.Write(ex, LogWriter.LogTarget.File, "UCAlertQueue.ClearAlert", "UCAlertQueue.cs", 67);
			}
		}

		private void NotifyAlert(bool pNoSound) {
			if (IsDisposed || !IsHandleCreated) return;
			try {
				Invoke(new EventHandler((pObject, pEvent) => {
					SuspendLayout();
					// The queue is read again inside the invoked call, so an alert event that
					// fires after the queue was emptied resets the icon to gray instead of red.
					if (ProgramStorage.AlertQueue.Count() == 0) {
						picAlertNum.Image = FwGraphic.CreateColoredImage(Color.LightGray, 16, 16);
						lblplusmark.Visible = false;
						ResumeLayout();
						return;
					}

					picAlertNum.Image = FwGraphic.CreateColoredImage(Color.Red, 16, 16);
					lblplusmark.Visible = true;
					// Callers can pass pNoSound to update the indicator silently even when sound
					// is enabled.
					if (ProgramStorage.RunningConfig.ClusterAlertPlaySound == false || pNoSound == true) {
						ResumeLayout();
						return;
					}
					Stream pStream = null;
					// Values 1 to 8 each pick a bundled sound, and any other value, including 0,
					// falls back to diamond.
					switch (ProgramStorage.RunningConfig.ClusterAlertSound) {
						case 1:
							pStream = ReferenceResource.diamond_wav();
							break;
						case 2:
							pStream = ReferenceResource.ding_wav();
							break;
						case 3:
							pStream = ReferenceResource.message_wav();
							break;
						case 4:
							pStream = ReferenceResource.bell_wav();
							break;
						case 5:
							pStream = ReferenceResource.sms_wav();
							break;
						case 6:
							pStream = ReferenceResource.bright_wav();
							break;
						case 7:
							pStream = ReferenceResource.light_wav();
							break;
						case 8:
							pStream = ReferenceResource.hello_wav();
							break;
						default:
							pStream = ReferenceResource.diamond_wav();
							break;
					}
					SoundPlayer pPlayer = new SoundPlayer(pStream);
					// Play does not wait for the sound to finish, so the UI thread is not blocked.
					pPlayer.Play();
					ResumeLayout();
				}));
			} catch (Exception ex) {
				LogWriter.Write(ex, LogWriter.LogTarget.File, "UCAlertQueue.NotifyAlert", "UCAlertQueue.cs", 157);
			}			
		}
		
		void picAlertNum_MouseClick(object sender, MouseEventArgs e) {
			try {
				if (e.Button == MouseButtons.Left) {
					// An open AlertQueueForm is brought forward instead of a second one being
					// opened.
					foreach (Form pForm in Application.OpenForms) {
						if (pForm.GetType() == typeof(AlertQueueForm)) {
							pForm.Show();
							pForm.Activate();
							pForm.TopLevel = true;
							return;
						}
					}
					AlertQueueForm pAlertQueueForm = new AlertQueueForm();
					pAlertQueueForm.Show();
				} else {
					// Right, middle or any other non-left click discards every queued alert.
					ProgramStorage.AlertQueue.Clear();
					ProgramStorage.ClearClusterAlert();
				}
			} catch (Exception ex) {
				LogWriter.Write(ex, LogWriter.LogTarget.File, "UCAlertQueue.picAlertNum_MouseClick", "UCAlertQueue.cs", 193);
			}
		}
	}
}
