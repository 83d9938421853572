/*
 * Sends QSO records to the QRZ.com logbook API as ADIF and pulls confirmations back into the local
 * database. UploadQsoAsync turns one QSO into ADIF and sends an INSERT request with the configured
 * API key. On an OK or REPLACE reply it marks the QRZCOM confirmation as sent and can save the
 * QSO. UploadLogAsync feeds each QSO of a log through that method and reports progress through
 * QsoUpdatedEvent. DownloadLogAsync sends a FETCH request, parses the ADIF after the header and
 * marks matching local QSOs as received. Each public method runs the same readiness check and logs
 * exceptions instead of letting them escape.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// QRZ.COM QSL.RDE API
    /// </summary>
    public class QrzComQslManagement : INTERFACES.iExternalSources
    {
        /// <summary>
        /// Receives the human-readable progress and error text that the upload and download methods
        /// raise while they run.
        /// </summary>
        public delegate void MessageHandler(string message);

        /// <summary>
        /// Delegate to be invoked when a QSO is uploaded to QRZ.com
        /// </summary>
        public delegate void QsoUpdatedHandler(int qsoNumber, int max = -1);

        /// <summary>
        /// Event raised with progress and status messages
        /// </summary>
        public event MessageHandler MessageEvent;

        /// <summary>
        /// Event raised when a QSO of a log is uploaded to QRZ.com
        /// </summary>
        public event QsoUpdatedHandler QsoUpdatedEvent;

        /// <summary>
        /// Uploads a QSO to QRZ.COM QSL.RDE
        /// </summary>
        public async Task<bool> UploadQsoAsync(QSO qso, bool updateQso)
        {
            // Stays false unless QRZ.com accepts the record, so an exception caught below also
            // yields false.
            bool retval = false;
            
            // Without an internet connection, a loaded running config and an initialized program
            // and user, nothing is sent. This return happens before the try block, so no log lines
            // are written.
            if (!Constants.InternetConnected ||
                ProgramStorage.RunningConfig == null ||
                !ProgramStorage.ProgramInitializated ||
                !ProgramStorage.UserInitialized)
            {
                return false;
            }

            try
            {
                LogWriter.Write($" => Nuevo QSO a subir a QRZ.COM QSL.RDE {qso.Keys}", LogWriter.Level.Debug, true);

                // When a valid forced callsign is configured, it replaces the QSO's own station
                // callsign, trimmed and upper-cased. This changes the QSO object passed in, not
                // only the text that is sent.
                if (FwHam.ValidCallsign(ProgramStorage.RunningConfig.QRZCOMForcedCallsign))
                {
                    qso.StationCallsign = ProgramStorage.RunningConfig.QRZCOMForcedCallsign.Trim().ToUpper();
                }

                AdifManagement adif = new AdifManagement();

                // The true argument is passed through to AdifManagement.WriteToAdif; the uploaded
                // ADIF text comes from its result.
                string adifText = adif.WriteToAdif(qso, true);

                string url = $"{Functions.GetConfigKey(Constants.CONFIG_PARAMETER_KEY_EXTERNALSOURCES, Constants.CONFIG_PARAMETER_KEY_QRZCOM_QSO_URL)}" +
                    $"?KEY={ProgramStorage.RunningConfig.QRZCOMApiKey}" +
                    $"&ACTION=INSERT" +
                    $"&ADIF={HttpUtility.UrlEncode(adifText.Replace(" <EOH> ", "<EOH>").Replace(" <EOR> ", "<EOR>").Replace("  <", string.Empty).Replace('#', ' '))}";

                // HideApiKey masks the key, so the logged URL never shows the real API key.
                LogWriter.Write($" => subiendo en vivo a QRZ.COM QSL.RDE => {HideApiKey(url)}", LogWriter.Level.Inform, false, string.Empty);

                // The request is a GET with 30 passed as its timeout argument. The raw response
                // text is checked below instead of any status code.
                string response = await FWWeb.GetStringFromUrlAsync(url, 30);

                LogWriter.Write($" => Respuesta de QRZ.COM QSL.RDE => {response}", LogWriter.Level.Inform, false, string.Empty);

                // A new record (OK) and a replaced existing one (REPLACE) both count as success.
                if (response.Contains("RESULT=OK") ||
                    response.Contains("RESULT=REPLACE"))
                {
                    LogWriter.Write($" => QRZ.COM - QSL actualizado en QRZ.COM => {response} => {qso.LogInformation}", LogWriter.Level.Debug, false, string.Empty);

                    MessageEvent?.Invoke($" => actualizado en QRZ.COM QSL RDE => {response} => " + qso.LogInformation);

                    // SentDate keeps the full UTC timestamp, unlike the date-only ReceivedDate
                    // that DownloadLogAsync sets.
                    qso.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].SentDate = DateTime.UtcNow;
                    qso.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].Sent = SentStatusEnum.Y;
                    qso.Action = QsoActionEnum.V;
                    // The QSO is saved only when the caller asks for it and a database is
                    // connected. Otherwise only the in-memory object carries the new sent status
                    // and action.
                    if (updateQso && ProgramStorage.DbConnected)
                    {
                        LogWriter.Write($" => QRZ.COM - QSL actualizando QSO en base de datos => {qso.LogInformation}", false, string.Empty);
                        await QsoManagement.UpdateQsoAsync(qso, true);
                    }
                    LogWriter.Write($" => QRZ.COM - QSL actualizado en QRZ.COM y base de datos? => {qso.LogInformation}", false, string.Empty);
                    retval = true;
                }
                else
                {
                    MessageEvent?.Invoke($" - error al actualizar en QRZ.COM RDE => {response} => " + qso.LogInformation);
                    LogWriter.Write($" => QRZ.COM - QSL error al actualizar en QRZ.COM RDE QSO => {response} => {qso.LogInformation}", LogWriter.Level.Error, false, string.Empty);
                    LogWriter.Write($" => subiendo en vivo a QRZ.COM QSL.RDE => {HideApiKey(url)}", LogWriter.Level.Error, false, string.Empty);
                    // Beyond the log, failures also raise a user notification with error severity.
                    ProgramStorage.SendNotification($" => QRZ.COM - QSL error al actualizar en QRZ.COM RDE QSO => {response}", MessageSeverityEnum.Error, true);
                    retval = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LogWriter.Write(" => FIN de subir a QRZ.COM LOTW", LogWriter.Level.Debug, true, string.Empty);
            }


            return retval;
        }


        /// <summary>
        /// Uploads every QSO of a log
        /// </summary>
        public async Task<bool> UploadLogAsync(Log log, bool updateOnDatabase, CancellationToken cancellationToken)
        {
            bool retVal = false;
           
            if (!Constants.InternetConnected ||
                ProgramStorage.RunningConfig == null ||
                !ProgramStorage.ProgramInitializated ||
                !ProgramStorage.UserInitialized)
            {
                return false;
            }

            try
            {
                LogWriter.Write($" NUMERO DE QSOs A EXPORTAR A QRZ.COM QSL.RDE => " + log.Count.ToString() + " => INICIO", true, string.Empty);

                // Starts at 1 so that the progress call after the first upload reports 1.
                int i = 1;

                QsoUpdatedEvent?.Invoke(0, log.Count);

                foreach (QSO qso in log)
                {
                    // Both the caller's token and the program-wide shutdown token are checked
                    // before each QSO. Stopping early returns true, the same result as a full run.
                    if (cancellationToken.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                    {
                        LogWriter.Write("SE HA CANCELADO EL PROCESO. ABORTAMOS.", LogWriter.Level.Debug, false, string.Empty);
                        return true;
                    }

                    // The per-QSO result is ignored, so a rejected QSO does not stop the loop or
                    // change the return value. UploadQsoAsync catches its own exceptions.
                    await UploadQsoAsync(qso, updateOnDatabase);

                    QsoUpdatedEvent?.Invoke((i++));
                }

                retVal = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LogWriter.Write("Finalizado la exportacion Sync", true, string.Empty);
            }

            return retVal;
        }


        public async Task<bool> DownloadLogAsync(CancellationToken cancellationToken, DateTime? sync_date = null)
        {
            bool retVal = false;
            
            if (!Constants.InternetConnected ||
                ProgramStorage.RunningConfig == null ||
                !ProgramStorage.ProgramInitializated ||
                !ProgramStorage.UserInitialized)
            {
                return false;
            }

            try
            {
                LogWriter.Write(" => INICIO DESCARGA QRZ.COM QSL", LogWriter.Level.Debug, true, string.Empty);

                string URL = $"{Functions.GetConfigKey(Constants.CONFIG_PARAMETER_KEY_EXTERNALSOURCES, Constants.CONFIG_PARAMETER_KEY_QRZCOM_QSO_URL)}" +
                    $"?KEY={ProgramStorage.RunningConfig.QRZCOMApiKey}" +
                    $"&ACTION=FETCH";

                // A FROM/TO range is added only when a sync date is given and is not today's UTC
                // date. Otherwise FETCH runs without a range. For example, a sync date three days
                // ago asks for that date through today in yyyy-MM-dd form.
                if (sync_date.HasValue && sync_date.Value.Date != DateTime.UtcNow.Date)
                {
                    URL += "&FROM=" + sync_date.Value.ToString("yyyy-MM-dd") + "&TO=" + DateTime.UtcNow.ToString("yyyy-MM-dd");
                }

                LogWriter.Write($" => descargando QRZ.COM QSL.RDE => {HideApiKey(URL)}", LogWriter.Level.Inform, false, string.Empty);
                MessageEvent?.Invoke($" => descargando QRZ.COM QSL.RDE => {URL}");

                string adifText = await FWWeb.GetStringFromUrlAsync(URL, 30);

                MessageEvent?.Invoke($" => procesando QRZ.COM QSL.RDE => ");

                // The response is HTML-decoded before any marker search, so encoded characters
                // become real ADIF text first.
                adifText = HttpUtility.HtmlDecode(adifText);

                LogWriter.Write($" => respuesta LoTW => {adifText}", LogWriter.Level.Informative, false, string.Empty);

                // Shows the user only the text before " - Use USERNAME", followed by a fixed
                // closing fragment.
                MessageEvent?.Invoke($" => {adifText.Substring(0, adifText.IndexOf(" - Use USERNAME"))} & API Key)]");

                // An <EOH> marker shows that ADIF data came back. Any other response is treated as
                // an error message and shown in full.
                if (adifText.Contains("<EOH>"))
                {
                    MessageEvent?.Invoke(" => convirtiendo respuesta de QRZ.COM A ADIF...");

                    // Adding 5, the length of "<EOH>", skips the header marker itself. If the
                    // marker starts at position 120, parsing begins at position 125.
                    Log log = await new AdifManagement().ImportAdifAsync(adifText.Substring(adifText.IndexOf("<EOH>") + 5),
                        CheckEnum.No, cancellationToken);

                    MessageEvent?.Invoke($" => Se han encontrado : {log.Count} QSOs en QRZ.COM");

                    foreach (QSO qso in log)
                    {
                        // Each downloaded record is matched to a local QSO by callsign, date, mode
                        // and band, with 5 passed as the final argument of GetQsoNearby.
                        QSO recvQso = NORDABEX.DAL.DatabaseManagement.CurrentDatabase.GetQsoNearby(qso.Callsign,
                            qso.QsoDate,
                            qso.Mode,
                            qso.Band,
                            5);

                        if (recvQso != null && recvQso.Valid)
                        {
                            // Only QSOs not already marked as received are changed and saved
                            // again. Those already confirmed are just reported.
                            if (recvQso.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].Received != ReceivedStatusEnum.Y)
                            {
                                recvQso.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].Received = ReceivedStatusEnum.Y;
                                // The received date is the current UTC date without a time part.
                                recvQso.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].ReceivedDate = DateTime.UtcNow.Date;
                                LogWriter.Write($" => descargado de QRZ.COM QSL => actualizando recvQso recibido QRZ.COM : " + qso.LogInformation, false, string.Empty);
                                MessageEvent?.Invoke(recvQso.LogInformation + " [actualizando qso recibido]");
                                await QsoManagement.UpdateQsoAsync(recvQso, true);
                            }
                            else
                            {
                                MessageEvent?.Invoke(recvQso.LogInformation + " [ya tiene confirmacion]");
                            }
                        }
                        else
                        {
                            // Records with no valid local match are only reported. They are never
                            // inserted into the logbook.
                            MessageEvent?.Invoke(qso.LogInformation + " [no se ha encontrado en el logbook]");
                        }
                    }

                    LogWriter.Write("DESCARGA TERMINADA Y AÑADIDA CORRECTAMENTE", false, string.Empty);

                    retVal = true;
                }
                else
                {
                    MessageEvent?.Invoke(" => " + adifText);
                    LogWriter.Write($" => error de QRZ.COM {adifText}", LogWriter.Level.Error, false, string.Empty);
                    LogWriter.Write($" => descargando QRZ.COM QSL.RDE => {HideApiKey(URL)}", LogWriter.Level.Error, false, string.Empty);
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LogWriter.Write(" => FIN DESCARGA QRZ.COM QSL", LogWriter.Level.Debug, true, String.Empty);
            }

            return retVal;
        }

        private static string HideApiKey(string url)
        {
            string apiKey = ProgramStorage.RunningConfig?.QRZCOMApiKey;
            // Returns the URL unchanged when no key is configured or the URL is null. Otherwise it
            // replaces every occurrence of the key with eight asterisks.
            return string.IsNullOrEmpty(apiKey) || url == null ? url : url.Replace(apiKey, "********");
        }
    }
}
