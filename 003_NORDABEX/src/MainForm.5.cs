// Main.cs

using NORDABEX.AW;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.CAT;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ClusterSpot;
using NORDABEX.Controls.ExportControl;
using NORDABEX.Controls.QsoControl;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.VOACAP;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class MainForm : NORDABEXFormBase
{
	/// <summary>
	///		Evento que se produce al cambiar la frecuencia y decidimos enviar el cambio a la Rotor.
	/// </summary>
	/// <param name="frequency"></param>
	private void SendRotatorFrequency(decimal frequency)
	{
		// Nothing is sent once the form is disposed or before its window handle exists.
		if (IsDisposed || !IsHandleCreated)
			return;

		try
		{
			RotatorManagement.SendFrequency(frequency);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Evento que se produce al cambiar el estado del CAT y decidimos enviar el cambio a la Rotor.
	/// </summary>
	/// <param name="status"></param>
	private void InvokeOnUiThread(bool status)
	{
		// Invoke needs a live window handle. A closed or not-yet-shown form would make it throw.
		if (IsDisposed || !IsHandleCreated)
			return;

		// Uso Invoke ya que podemos tener problemas dependiendo del thread que reciba el evento. Evitamos problemas.
		try
		{
			// Invoke blocks the calling thread until the UI thread has run this delegate.
			Invoke(new EventHandler(delegate
			{
				// Green plus an enabled item means the status is on; light grey plus a disabled
				// item means it is off.
				tsRotor.BackColor = status ? Color.FromArgb(192, 255, 192) : Color.FromArgb(248, 248, 248);
				tssRotor.Enabled = status;
			}));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <param name="source"></param>
	/// <param name="frequency"></param>
	/// <param name="callsign"></param>
	/// <param name="dxcc"></param>
	/// <returns></returns>
	private async Task SaveQsoAsync(string source, decimal frequency, string callsign, Country dxcc)
	{
		try
		{
			// The true/false flag pair marks the start here and the end in finally.
			LogWriter.Write("Load UIMessages...", LogWriter.Level.VERBOSE, true, string.Empty, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());

			// Despite the async signature this method has no await, so every step below runs
			// synchronously on the caller's thread. The order is CAT frequency, then callsign,
			// then RST for that callsign and country, then map azimuth.
			ChangeCatFreq(frequency);
			ChangeQsoControlCallsign(callsign);
			ChangeQsoControlRstSent(callsign, dxcc);
			GetMapAzimuth(callsign);
			// This task is fire-and-forget on the thread pool. A failure inside it is never seen
			// by the catch below.
			_ = Task.Run(() => HamQthData.GetDataAsync(callsign));

			/* Operation of awards and clusters */
			LogContacts(callsign, frequency, dxcc);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
		finally
		{
			LogWriter.Write("Load UIMessages...", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Limpia los controles de visualización.
	/// </summary>
	/// <param name="clearView"></param>
	private void ResetLogView(bool clearView)
	{
		try
		{
			LogWriter.Write("Load UIMessages...", LogWriter.Level.VERBOSE, true, string.Empty, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());

			// When clearView is false, only the two log lines run.
			if (clearView == true)
			{
				// The map is cleared before the reload from the configured image starts. The
				// reload runs on the thread pool and is not awaited, so the map can show empty
				// until it finishes.
				mapImage.Clear();
				_ = Task.Run(() => mapImage.SetMapControlImageAsync(ConfigManagement.GetMapImage()));
				voacapControl.Clear(true);
				dje_zFCU4492XMA7P59JSER942_ejd.Text = string.Empty;
				((UCQsoGrid)wkdView).Clear();
				// This is raised only after the map, propagation, text and worked grids are
				// cleared.
				ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.QSO_COMPLETED, EventSourceEnum.SOURCE_ALL, EventTargetEnum.TARGET_FORM, null);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
		finally
		{
			LogWriter.Write("Load UIMessages...", LogWriter.Level.VERBOSE, true, string.Empty, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Tratamiento de visualización del TableLayoutPanel asociado a Bands y el grid Statistics.UCBandsGrid
	/// </summary>
	private void ToggleLayoutColumn()
	{
		try
		{
			// This is paired with ResumeLayout in finally, so layout resumes even when the toggle
			// throws.
			SuspendLayout();
			// Column 2 has two states. AutoSize means shown (green button); Percent with width 0
			// means collapsed (grey button). Any other SizeType falls to the else branch and
			// collapses the column.
			if (layoutPanel.ColumnStyles[2].SizeType == SizeType.Percent)
			{
				layoutPanel.ColumnStyles[2].SizeType = SizeType.AutoSize;
				layoutToggleButton.BackColor = Color.FromArgb(192, 255, 192);
			}
			else
			{
				layoutPanel.ColumnStyles[2].SizeType = SizeType.Percent;
				layoutPanel.ColumnStyles[2].Width = 0;
				layoutToggleButton.BackColor = Color.DarkGray;
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
		finally
		{
			ResumeLayout();
		}
	}
	/// <summary>
	///		Tratamiento de visualización del grid Statistics.UCBandsGrid
	/// </summary>
	private void ToggleBandsGrid()
	{
		try
		{
			// SetBandsGridVisible suspends layout again. Suspensions nest, so layout is performed
			// only when this method's ResumeLayout runs.
			SuspendLayout();
			SetBandsGridVisible(!bandsGrid.Visible);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
		finally
		{
			ResumeLayout();
		}
	}
	/// <summary>
	///		Activa o desactiva la visualización del TableLayoutPanel asociado a Bands y el grid Statistics.UCBandsGrid
	/// </summary>
	/// <param name="enabled"></param>
	private void SetLayoutColumnAutoSize(bool enabled)
	{
		try
		{
			SuspendLayout();
			// These are the same two column states as ToggleLayoutColumn, but the toggle button
			// colour is left unchanged here.
			if (enabled == true)
				layoutPanel.ColumnStyles[2].SizeType = SizeType.AutoSize;
			else
			{
				layoutPanel.ColumnStyles[2].SizeType = SizeType.Percent;
				layoutPanel.ColumnStyles[2].Width = 0;
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
		finally
		{
			ResumeLayout();
		}
	}
	/// <summary>
	///		Activa o desactiva la visualización del grid Statistics.UCBandsGrid.
	/// </summary>
	/// <param name="enabled"></param>
	private void SetBandsGridVisible(bool enabled)
	{
		try
		{
			SuspendLayout();
			// The button colour mirrors the grid visibility: green when shown, grey when hidden.
			if (enabled == true)
			{
				dje_zJT354ETEXP78DAQ_ejd.BackColor = Color.FromArgb(192, 255, 192);
				bandsGrid.Visible = true;
			}
			else
			{
				dje_zJT354ETEXP78DAQ_ejd.BackColor = Color.DarkGray;
				bandsGrid.Visible = false;
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
		finally
		{
			ResumeLayout();
		}
	}
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnRefreshClick(object sender, EventArgs e) => UserInterfaceEventHandling("SELECT_CALLSIGN");
	/// <summary>
	///		Para cerrar la base de datos...
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void MainFormFormClosing(object sender, EventArgs e)
	{
		// This runs on every close, including the one started from OnExitClick.
		DatabaseManagement.Disconnect();
	}
	/// <summary>
	///		Procedimiento para realizar una salvaguarda de la base de datos.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnBackupClick(object sender, EventArgs e)
	{
		try
		{
			BackupManagement backup = new BackupManagement();
			// The outcome is shown only as a banner. An exception shows no banner and is only
			// logged.
			if (backup.Backup() == false)
				statusBanner.ShowMessage("Backup NOT completed", Color.Red, Color.White, 5);
			else
				statusBanner.ShowMessage("Backup completed", Color.Gold, Color.Black, 5);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Se muestra o se restaura en caso de que ya exista el formulario LogBookForm.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void logBookToolStripMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			// A single instance is kept: an open LogBookForm is shown and activated instead of
			// creating a second one.
			foreach (var item in Application.OpenForms)
			{
				var form = (Form)item;
				// This is an exact type match, so a form derived from LogBookForm does not count
				// as the open one.
				if (form.GetType() == typeof(LogBookForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					form.TopLevel = true;
					return;
				}
			}

			LogBookForm logBookForm = new LogBookForm { };
			logBookForm.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Se muestra o se restaura en caso de que ya exista la llamada en el menú File a ExportAdifForm.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void exportAdifToolStripMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			foreach (var item in Application.OpenForms)
			{
				var form = (Form)item;
				if (form.GetType() == typeof(ExportAdifForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					form.TopLevel = true;
					return;
				}
			}

			ExportAdifForm exportQsos = new ExportAdifForm { };
			exportQsos.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Se muestra o se resitaura en caso de que ya exista la llamada en el meún File a ExportCSVForm.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnExportCsvClick(object sender, EventArgs e)
	{
		try
		{
			foreach (var item in Application.OpenForms)
			{
				var form = (Form)item;
				if (form.GetType() == typeof(ExportCSVForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					form.TopLevel = true;
					return;
				}
			}

			ExportCSVForm exportQso = new ExportCSVForm { };
			exportQso.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Cierra la aplicación.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnExitClick(object sender, EventArgs e)
	{
		try
		{
			LogWriter.Write("Ha pulsat exit...", false, string.Empty, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
			// Close raises the closing event, which disconnects the database.
			Close();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnToggleLayoutClick(object sender, EventArgs e) => SwitchLayoutHandling();
	/// <summary>
	///		Fuerza abrir un nuevo formulario para el cluster.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnShowClusterRulerClick(object sender, EventArgs e)
	{
		try
		{
			// This counts the cluster forms already open, so a new form always opens. With two
			// open, the new one gets instance 3.
			int instance = 1;
			foreach (var item in Application.OpenForms)
				if (((Form)item).GetType() == typeof(ClusterRulerForm))
					instance++;

			ClusterRulerForm form = new ClusterRulerForm(instance);
			form.Show();
			form.Parent = this;
			form.BringToFront();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Lanza la aplicación CAT externa.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnStartCatClick(object sender, EventArgs e)
	{
		// StartCATAsync is not awaited, so its failures are not observed here. Start and stop both
		// use the id "1".
		CatManagementHub.StartCATAsync("1");
	}
	/// <summary>
	///		Para la aplicación CAT.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnStopCatClick(object sender, EventArgs e)
	{
		CatManagementHub.StopCAT("1");
	}
	/// <summary>
	///		Evento derivado de pulsar sobre el icono "Show CAT".
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnShowCatClick(object sender, EventArgs e)
	{
		CatManagementHub.ShowCAT();
	}
	/// <summary>
	///		Evento derivado de pulsar sobre el icono "Show External CAT".
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnOpenExternalCatClick(object sender, EventArgs e)
	{
		try
		{
			foreach (var item in Application.OpenForms)
			{
				var form = (Form)item;
				if (form.GetType() == typeof(ExternalCATForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}

			var newForm = new ExternalCATForm { };
			newForm.BringToFront();
			newForm.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Muestra el formulario StayOnTopForm siempre en primer plano.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnOpenStayOnTopFormClick(object sender, EventArgs e)
	{
		try
		{
			foreach (var item in Application.OpenForms)
			{
				var form = (Form)item;
				if (form.GetType() == typeof(StayOnTopForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					form.TopLevel = true;
					form.TopMost = true;
					return;
				}
			}

			// TopMost is set before the first Show, so the window appears above the others from
			// the start.
			var frm = new StayOnTopForm { TopMost = true };
			frm.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Change Contest mode.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnToggleContestModeClick(object sender, EventArgs e)
	{
		// This flips whatever mode is current, so each click alternates the mode.
		ProgramStorage.SetContestMode(!ProgramStorage.ContestMode);
	}
	/// <summary>
	///		Procedimiento para visualizar el formulario de UCWkdBefore.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void showWkdBeforeToolStripMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			foreach (var item in Application.OpenForms)
			{
				var form = (Form)item;
				// Only a worked-before window with FormId "MainForm" is reused. Windows opened
				// under other ids are left alone.
				if (form.GetType() == typeof(FormWorkedBefore) && ((FormWorkedBefore)form).FormId == "MainForm")
				{
					form.Show();
					form.Owner = this;
					form.TopMost = true;
					form.Activate();
					return;
				}
			}

			// It is created with the same id so the next click finds it. Owner and TopMost are set
			// only when an existing window is reused.
			FormWorkedBefore wb = new FormWorkedBefore("MainForm");
			wb.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
	/// <summary>
	///		Iniciar la aplicación ONGeoClock.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnShowGeoClockClick(object sender, EventArgs e)
	{
		try
		{
			foreach (var item in Application.OpenForms)
			{
				var form = (Form)item;
				// As with worked-before, Owner and TopMost are set only on reuse, not on a newly
				// created clock.
				if (form.GetType() == typeof(NORDABEX.CHRON.FormGeoClock))
				{
					form.Show();
					form.Owner = this;
					form.TopMost = true;
					form.Activate();
					return;
				}
			}

			NORDABEX.CHRON.FormGeoClock geoclock = new NORDABEX.CHRON.FormGeoClock();
			geoclock.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.Forms, LogEventInfo.GetCallerFilePath(), LogEventInfo.GetCallerMemberName(), LogEventInfo.GetCallerLineNumber());
		}
	}
}
