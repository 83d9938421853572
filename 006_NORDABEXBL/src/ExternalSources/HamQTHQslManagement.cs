/*
 * Sends QSOs to HamQTH as ADIF in a form post carrying the configured user and password. When the
 * reply is "ok", the QSO's QSL confirmation is marked queued, sent via internet, with today's UTC
 * date. UploadLogAsync calls UploadQsoAsync for each QSO in order and raises progress events as it
 * goes. Any exception is logged and becomes a false result.
 */
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Framework;
using NORDABEX.INTERFACES;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.BL.ExternalSources
{
	public class HamQTHQslManagement : iExternalSources
	{
		public HamQTHQslManagement() { }

		public event MessageHandler MessageEvent;
		public event QsoUpdatedHandler QsoUpdatedEvent;

		public async Task<bool> UploadQsoAsync(QSO qso, bool updateDatabase)
		{
			// Without a connection the method returns false straight away, with no logging and no
			// events.
			if (!Constants.InternetConnected) { return false; }

			LogWriter.Write($"HamQTHQslManagement.UploadQsoAsync | Inizio upload QSO {qso.Keys}", LogWriter.Level.INFO);
			string url = Functions.GetConfigKey("HamQTHUploadUrl", "https://www.hamqth.com/qsl_upload.php");

			try
			{
				AdifManagement adifManagement = new AdifManagement();
				string adif = adifManagement.WriteToAdif(qso, true, null);

				Dictionary<string, string> aa = new Dictionary<string, string>();
				aa.Add("u", ProgramStorage.RunningConfig.HAMQTHUploadUser);
				aa.Add("p", ProgramStorage.RunningConfig.HAMQTHUploadPassword);
				aa.Add("adif", adif);
				aa.Add("prg", Constants.Log4OM2ApplicationName);
				aa.Add("prgvers", "2018-01-25");

				// The debug log gets a copy of the form fields with the password masked, while the
				// unmasked dictionary is the one actually posted.
				Dictionary<string, string> logData = new Dictionary<string, string>(aa);
				logData["p"] = "***";
				LogWriter.Write($"HamQTHQslManagement.UploadQsoAsync | Info su {url} {FwStrings.DictToString(logData, " ")}", LogWriter.Level.DEBUG);
				string ss = await FWWeb.PostDataAsync(url, aa, true);

				// Only the exact reply text "ok" counts as success, and any other reply takes the
				// error branch.
				if (ss == "ok")
				{
					MessageEvent?.Invoke($"HamQTHQslManagement.UploadQsoAsync | QSO con {ss} evento {qso.LogInformation}");
					LogWriter.Write($"HamQTHQslManagement.UploadQsoAsync | QSO con {ss} evento {qso.LogInformation}", LogWriter.Level.INFO);
					// The QSO is changed in memory even when no database update follows.
					qso.Action = QsoActionEnum.Edited;
					Confirmation o = qso.QsoConfirmations[ConfirmationTypeEnum.Qsl, true];
					o.Sent = SentStatusEnum.Queued;
					o.SentDate = DateTime.UtcNow.Date;
					o.SentVia = QslViaEnum.Internet;

					if (updateDatabase && ProgramStorage.DbConnected)
					{
						LogWriter.Write($"HamQTHQslManagement.UploadQsoAsync | QSO {qso.LogInformation} aggiornato con le sue Confirmations e su sql");
						await QsoManagement.UpdateQsoAsync(qso, true);
					}

					LogWriter.Write($"HamQTHQslManagement.UploadQsoAsync | QSO {qso.LogInformation} correttamente caricato");
					return true;
				}
				else
				{
					MessageEvent?.Invoke($"HamQTHQslManagement.UploadQsoAsync | Errore {ss} evento {qso.LogInformation}");
					LogWriter.Write($"HamQTHQslManagement.UploadQsoAsync | Errore {ss} evento {qso.LogInformation}", LogWriter.Level.ERROR);

					LogWriter.Write($"HamQTHQslManagement.UploadQsoAsync | Info su {url} {aa?.ToString()}", LogWriter.Level.ERROR);
					ProgramStorage.SendNotification("HamQth - Errore upload QSO [" + ss, MessageSeverityEnum.Error, true, null);
					return false;
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return false;
			}
		}

		public async Task<bool> UploadLogAsync(Log log, bool updateDatabase, CancellationToken cancellationToken)
		{
			try
			{
				// An empty log or no connection returns false before any progress event is raised.
				if (log.Count == 0 || !Constants.InternetConnected) { return false; }

				LogWriter.Write($"HamQTHQslManagement.UploadLogAsync | Inizio upload Log con {log.Count} QSO");

				int i = 1;
				QsoUpdatedEvent?.Invoke(0, log.Count);
				foreach (QSO qso in log)
				{
					// Either the caller's token or the application-wide shutdown token stops the
					// loop. QSOs already sent stay sent, and the method still returns true.
					if (cancellationToken.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
					{
						LogWriter.Write("HamQTHQslManagement.UploadLogAsync | Task cancellatio richiesta. Procedura di upload del Log incompleta", LogWriter.Level.INFO);
						return true;
					}

					// The per-QSO result is not checked, so a failed QSO still advances the count.
					// For 3 QSOs the events are (0,3), then 1, 2 and 3.
					await UploadQsoAsync(qso, updateDatabase);
					QsoUpdatedEvent?.Invoke(i++);
				}

				return true;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return false;
			}
		}

		public delegate void MessageHandler(string message);
		/// <summary>
		/// total defaults to -1 when only the current position is reported.
		/// </summary>
		public delegate void QsoUpdatedHandler(int current, int total = -1);
	}
}
