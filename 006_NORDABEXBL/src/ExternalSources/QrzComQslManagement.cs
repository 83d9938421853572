using System;
using System.Security.Policy;
using System.Threading;
using System.Threading.Tasks;
// using static NORDABEX.BL.AWARDS.AwardManager; (namespace declared nowhere)

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// Syncs local contacts with the QRZ.com logbook API over HTTP GET, with the API key in the
    /// query string. Each public method returns false without sending a request when there is no
    /// Internet, no running config, or the program or user is not initialised.
    /// </summary>
    public class QrzComQslManagement : NORDABEX.INTERFACES.iExternalSources
    {
        /// <summary>
        /// Receives user-facing text lines, which may include the raw service response.
        /// </summary>
        public delegate void MessageHandler(string textline);
        public event MessageHandler MessageEvent;
        /// <summary>
        /// The first call is (0, total). Each later call passes the number of contacts done so far
        /// with Total = -1, meaning the total is unchanged. Only UploadLogAsync raises it.
        /// </summary>
        public delegate void QsoUpdatedHandler(int record, int Total = -1);
        public event QsoUpdatedHandler QsoUpdatedEvent;

        /// <summary>
        /// Hides the API key in a text that is written to the log
        /// </summary>
        /// <param name="text">Text that may hold the API key</param>
        /// <returns>The text without the API key</returns>
        private static string MaskApiKey(string text)
        {
            // RunningConfig may be null here, so a missing config or key leaves the text unmasked.
            var key = Storage.ProgramStorage.RunningConfig?.QRZCOMApiKey;
            // Replaces every occurrence of the key, so a URL that repeats it is fully hidden.
            return string.IsNullOrEmpty(key) || string.IsNullOrEmpty(text) ? text : text.Replace(key, "********");
        }

        /// <summary>
        /// Uploads one contact with ACTION=INSERT. It returns true only when the response contains
        /// "result=OK" or "STATUS=OK". On success the passed object is marked QRZ sent with the
        /// current UTC time and its Action is set to UPDATE. It is written to the database only
        /// when commit is set and the database is connected; otherwise the changes stay on the
        /// object. Any exception is logged and returns false.
        /// </summary>
        public async Task<bool> UploadQsoAsync(BE.Contact.QSO logentry, bool commit)
        {
            // Check if we are connected to Internet
            if (!Common.Constants.InternetConnected || Storage.ProgramStorage.RunningConfig == null || !Storage.ProgramStorage.ProgramInitializated || !Storage.ProgramStorage.UserInitialized) return false;

            // Try to get the data
            try
            {
                // Log the type of upload
                Logger.LogWriter.Write($"QRZ.cs: Exporting QSO {logentry.Keys}", Logger.LogWriter.Level.Debug, addBreakLineBefore: true);

                // The forced callsign replaces the contact's station callsign only when it is
                // valid. The change is made on the caller's object, so it is also saved when the
                // upload succeeds and commit is set.
                if (Framework.FwHam.ValidCallsign(Storage.ProgramStorage.RunningConfig.QRZCOMForcedCallsign))
                    // Set the station callsign in the QSO
                    logentry.StationCallsign = Storage.ProgramStorage.RunningConfig.QRZCOMForcedCallsign.Trim().ToUpper();


                // Get the entry as ADIF
                var qso = new AdifManagement().WriteToAdif(logentry, true, null);

                // Get the Url
                var qrzComQSO = $"{Common.Functions.GetConfigKey("QrzComApi", "QsoEntry")}?KEY={Storage.ProgramStorage.RunningConfig.QRZCOMApiKey}&ACTION=INSERT&ADIF={System.Web.HttpUtility.UrlEncode(qso.Replace(Environment.NewLine, " ").Replace("\n", " ").Replace("\r", string.Empty).Replace('#', ' '))}";

                // Show a message in the web log
                Logger.LogWriter.Write($"Exporting QSO: {MaskApiKey(qrzComQSO)}", Logger.LogWriter.Level.Detail, false);

                // Download the URL
                var result = await Framework.FWWeb.GetStringFromUrlAsync(qrzComQSO, 30, false);

                // Show a message in the web log
                Logger.LogWriter.Write($"Exporting QSO: Response {result}", Logger.LogWriter.Level.Detail, false);

                // Check if the reesult was OK and try to update the QSO
                if (result.Contains("result=OK") || result.Contains("STATUS=OK"))
                {
                    // Log data
                    Logger.LogWriter.Write($"QRZ.cs: Exported QSO: {result}{Environment.NewLine}{logentry.LogInformation}", Logger.LogWriter.Level.Debug, false);
                    // Show a message
                    MessageEvent?.Invoke($"Exported to QRZ.com: {result}{Environment.NewLine}{logentry.LogInformation}");
                    // Set that the QSO was already sent
                    logentry.QsoConfirmations[Common.ConfirmationTypeEnum.QRZ, true].SentDate = DateTime.UtcNow;
                    // Set that the QSO was already sent
                    logentry.QsoConfirmations[Common.ConfirmationTypeEnum.QRZ, true].Sent = Common.SentStatusEnum.Y;
                    // Set the QSO action to update
                    logentry.Action = Common.QsoActionEnum.UPDATE;
                    // Check if to update the local log
                    if (commit && Storage.ProgramStorage.DbConnected)
                    {
                        // Log data
                        Logger.LogWriter.Write($"Exported to QRZ.com: Updating QSO {logentry.LogInformation}");
                        // An exception here is caught below and returns false, even though the
                        // upload succeeded and the object is already marked as sent.
                        await QsoManagement.UpdateQsoAsync(logentry, true);
                    }
                    // Log data
                    Logger.LogWriter.Write($"Exported to QRZ.com: QSO OK {logentry.LogInformation}");
                    // Return OK
                    return true;
                }
                else
                {
                    // Show an error
                    MessageEvent?.Invoke($"Error exporting QSO to QRZ.com: {result}{Environment.NewLine}{logentry.LogInformation}");
                    // Log the event
                    Logger.LogWriter.Write($"Error Exporting QSO to QRZ.com: {result}{Environment.NewLine}{logentry.LogInformation}", Logger.LogWriter.Level.Warning, false); // Log the error
                    // Repeats the request URL at Warning level, with the key masked, next to the
                    // error response.
                    Logger.LogWriter.Write($"Exporting QSO: {MaskApiKey(qrzComQSO)}", Logger.LogWriter.Level.Warning, false);
                    // Send notification
                    Storage.ProgramStorage.SendNotification($"Error Exporting QSO to QRZ.com: {result}", Common.MessageSeverityEnum.Error, true);
                    // Return FALSE
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Log the error
                Logger.LogWriter.Write(ex);
                // Return false
                return false;
            }
            finally
            {
                // Log 
                Logger.LogWriter.Write($"Exporting QSO Exit!", Logger.LogWriter.Level.Debug, true);
            }
        }

        /// <summary>
        /// Upload Log to qrz.com
        /// </summary>
        /// <param name="localLog">Local Log to Upload</param>
        /// <param name="commit">Commit changes to the local log</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns></returns>
        public async Task<bool> UploadLogAsync(BE.Contact.Log localLog, bool commit, CancellationToken cancellationToken)
        {
            // Check if we are connected to Internet
            if (!Common.Constants.InternetConnected || Storage.ProgramStorage.RunningConfig == null || !Storage.ProgramStorage.ProgramInitializated || !Storage.ProgramStorage.UserInitialized) return false;

            // Try to get the data
            try
            {
                // Log data
                Logger.LogWriter.Write($"QRZ.cs: Exporting Log, Total records: {localLog.Count}", true);
                // Invoke event
                QsoUpdatedEvent?.Invoke(0, localLog.Count);

                // Read the log
                for (int i = 0; i < localLog.Count; i++)
                {
                    // Check if we need to exit
                    if (cancellationToken.IsCancellationRequested || Common.Constants.ShutdownTokenSource.IsCancellationRequested)
                    {
                        // Checked before each contact. Either the caller's token or the program
                        // shutdown token stops the loop. Contacts already uploaded keep their sent
                        // marks.
                        Logger.LogWriter.Write("Exporting QSO Cancelled!", Logger.LogWriter.Level.Debug, false);
                        // Cancellation returns true, the same as a full run. A failed single
                        // upload also does not stop the loop or change this result, because the
                        // result of UploadQsoAsync is ignored.
                        return true;
                    }
                    // Upload QSO
                    await this.UploadQsoAsync(localLog[i], commit);
                    // Check Events
                    QsoUpdatedEvent?.Invoke(i + 1, -1);
                }
                // Return ok
                return true;
            }
            catch (Exception ex)
            {
                // Log the error
                Logger.LogWriter.Write(ex);
                // Return false
                return false;
            }
            finally
            {
                // Log 
                Logger.LogWriter.Write($"Exporting Log Exit!", true);
            }
        }

        /// <summary>
        /// Downloads a log from qrz.com
        /// </summary>
        /// <param name="since">Starts to download from this date</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns></returns>
        public async Task<bool> DownloadLogAsync(CancellationToken cancellationToken, DateTime? since = null)
        {
            // Check if we are connected to Internet
            if (!Common.Constants.InternetConnected || Storage.ProgramStorage.RunningConfig == null || !Storage.ProgramStorage.ProgramInitializated || !Storage.ProgramStorage.UserInitialized) return false;

            // Try to get the data
            try
            {
                // Log the type of upload
                Logger.LogWriter.Write($"QRZ.cs: Downloading Log", Logger.LogWriter.Level.Debug, addBreakLineBefore: true);

                // Create a new Log
                var localLog = new NORDABEX.BE.Contact.Log();


                // Get the Url
                var qrzComQSO = $"{Common.Functions.GetConfigKey("QrzComApi", "QsoEntry")}?KEY={Storage.ProgramStorage.RunningConfig.QRZCOMApiKey}&ACTION=FETCH&OPTION=ALL,MAX:250";

                // Check if the filter is usable
                if (since.HasValue)
                    // Filter the date
                    if (since.Value.Date != DateTime.UtcNow.Date)
                        // Append to the text
                        qrzComQSO = $"{qrzComQSO}, START:{since.Value.ToString("dd/MM/yyyy")}, END:{DateTime.UtcNow.ToString("dd/MM/yyyy")}";

                // Log the URI
                Logger.LogWriter.Write($"QRZ.cs: Qrz.com API {MaskApiKey(qrzComQSO)}", Logger.LogWriter.Level.Detail, false);

                // Show a message
                MessageEvent?.Invoke($"Downloading New ADIF from qrz.com {MaskApiKey(qrzComQSO)}");

                // Get the Adif file
                var result = await Framework.FWWeb.GetStringFromUrlAsync(qrzComQSO, 30, false);

                // Show a message
                MessageEvent?.Invoke("Download from qrz.com finished");

                // Decode the response
                result = System.Web.HttpUtility.HtmlDecode(result);

                // Log the URI
                Logger.LogWriter.Write($"QRZ.cs: Qrz.com API Response: {result}", Logger.LogWriter.Level.Silly, false);

                // Show the response header
                MessageEvent?.Invoke($"qrz.com response: {result.Substring(0, result.IndexOf("&ADIF="))} ");

                // Check if the response holds ADIF data
                if (!result.Contains("ADIF="))
                {
                    // Show the result
                    MessageEvent?.Invoke($"Downloading from qrz.com: Can't Get QSOs to qrz.com, Error: {result}");
                    // Log the result
                    Logger.LogWriter.Write($"Can't Export QSO. Error: {result}", Logger.LogWriter.Level.Warning, false);
                    // Repeats the request URL at Warning level, with the key masked, next to the
                    // failed response.
                    Logger.LogWriter.Write($"QRZ.cs: Qrz.com API {MaskApiKey(qrzComQSO)}", Logger.LogWriter.Level.Warning, false);
                    // Return false
                    return false;
                }
                else
                {
                    // Show a message
                    MessageEvent?.Invoke("Importing ADIF from qrz.com");
                    // Create a new Log with the ADI as input
                    localLog = await new AdifManagement().ImportAdifAsync(result.Substring(result.IndexOf("ADIF=") + 5), Common.CheckEnum.None, cancellationToken, Common.AwardSearchEnum.Nothing, false, false);
                    // Log the result
                    MessageEvent?.Invoke($"Number of QSOs in log @ qrz.com: {localLog.Count} ");

                    // Read the log
                    for (int i = 0; i < localLog.Count; i++)
                    {
                        // Check if we can get a QSO
                        var qso = DAL.DatabaseManagement.CurrentDatabase.GetQsoNearby(localLog[i].Callsign, localLog[i].QsoDate, localLog[i].Mode, localLog[i].Band, 5);

                        // Check if we got a QSO
                        if (qso != null && qso.Valid)
                        {
                            // Check if the confirmation was not confirmed
                            if (qso.QsoConfirmations[Common.ConfirmationTypeEnum.QRZ, true].Received != Common.ReceivedStatusEnum.Y)
                            {
                                // Update the received report 
                                qso.QsoConfirmations[Common.ConfirmationTypeEnum.QRZ, true].Received = Common.ReceivedStatusEnum.Y;
                                // The received date keeps only the UTC date, unlike the sent date
                                // on upload, which keeps the time. Only local contacts not yet
                                // marked received are changed, so a second download of the same
                                // log updates nothing.
                                qso.QsoConfirmations[Common.ConfirmationTypeEnum.QRZ, true].ReceivedDate = DateTime.UtcNow.Date;
                                // Logs the downloaded entry's information, not the matched local
                                // contact's.
                                Logger.LogWriter.Write($"Cloud Repository: Updating QSO {localLog[i].LogInformation}", false);
                                // Raised before the database update, so it appears even if that
                                // update throws. An exception ends the whole loop, and contacts
                                // after it are not processed.
                                MessageEvent?.Invoke($"{qso.LogInformation}: New Confirmation");

                                // Update the entry
                                await QsoManagement.UpdateQsoAsync(qso, true);
                            }
                            else
                                MessageEvent?.Invoke($"{qso.LogInformation}: Not updated, already exists. Will not be processed.");
                        }
                        else
                            MessageEvent?.Invoke($"{localLog[i].LogInformation}: Not updated, the data is incorrect.");
                    }
                    // Log
                    Logger.LogWriter.Write($"Cloud repository: Exporting QSO OK!", false);
                    // Return OK
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Log the error
                Logger.LogWriter.Write(ex);
                // Return false
                return false;
            }
            finally
            {
                // Log 
                Logger.LogWriter.Write($"Exporting QSO Exit!", Logger.LogWriter.Level.Debug, true);
            }
        }
    }
}
