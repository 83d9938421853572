/*
 * Sends contacts to HamQTH as ADIF text over an HTTP form post, one contact per request.
 * UploadLogAsync walks a log and awaits UploadQsoAsync for each contact in turn, raising
 * QsoUpdatedEvent for progress and MessageEvent for server replies. A reply of exactly OK marks
 * the contact's HamQTH confirmation as requested and can also save it. Exceptions are logged and
 * turned into a false result rather than thrown.
 */
using System;
using System.Collections.Generic;
using NORDABEX.BE.Contact;
using NORDABEX.Logger;
using System.Threading.Tasks;
using NORDABEX.Common;
using System.Xml.Serialization;
using System.Linq;
using System.Threading;
using NORDABEX.Storage;
using NORDABEX.Framework;
using NORDABEX.INTERFACES;

namespace NORDABEX.BL.ExternalSources
{
    public class HamQTHQslManagement: iExternalSources
    {
        public delegate void MessageHandler(string messageEventArgs);
        public event MessageHandler MessageEvent;

        /// <summary>
        /// Reports progress: the first call passes 0 and the log's contact count as total, and
        /// later calls pass only the running count, so total stays -1.
        /// </summary>
        public delegate void QsoUpdatedHandler(int count, int total = -1);
        public event QsoUpdatedHandler QsoUpdatedEvent;

        public async Task<bool> UploadQsoAsync(QSO inputQso, bool updateQso)
        {

            try
            {
                // Offline mode returns false before anything is built or logged, so no
                // confirmation is changed.
                if (!Constants.InternetConnected)
                    return false;

                LogWriter.Write("Send to Urls " + inputQso.Keys, LogWriter.Level.IMPORTANT);

                var postUrl = Functions.GetConfigKey("HAMQTH_ADIF_PostUrl", "https://www.hamqth.com/qsl_add_post.php");

                //lIMPIO EL STRING DONDE LO ENVIAR\E FORMATO ADIF ADJUNTO
                var adifMgnt = new AdifManagement();

                string qsoInformation = adifMgnt.WriteToAdif(inputQso, true, null);
                               
                var postValues = new Dictionary<string, string>();
                postValues.Add("LOGUSERNAME", ProgramStorage.RunningConfig.HAMQTHUploadUser);
                postValues.Add("LOGPASSWORD", ProgramStorage.RunningConfig.HAMQTHUploadPassword);
                postValues.Add("DATA", qsoInformation);
                postValues.Add("APP_ID", Constants.Log4OM2ApplicationName);
                postValues.Add("STATION_CALLSIGN", "DORTEVIK");
                // The logged copy leaves out the password entry, while the posted dictionary still
                // holds it.
                var loggedValues = postValues.Where(p => p.Key != "LOGPASSWORD").ToDictionary(p => p.Key, p => p.Value);
                LogWriter.Write("Send to Urls " + postUrl + ": " + FwStrings.DictToString(loggedValues), LogWriter.Level.INFO);

                string returnMessage = await FWWeb.PostDataAsync(postUrl, postValues, true);
                // Only the exact reply OK counts as success; any other text, including an empty
                // reply, takes the error branch and raises a notification.
                if (returnMessage== "OK")
                {

                    MessageEvent?.Invoke("RESPUESTA :" + returnMessage + " " + inputQso.LogInformation);                
                    LogWriter.Write("RESPUESTA :" + returnMessage + " " + inputQso.LogInformation, LogWriter.Level.IMPORTANT);




                    // ya esta, pongo a subido el qso
                    inputQso.Action = QsoActionEnum.UPDATE;
                    // The confirmation is changed in memory first, so the caller's contact shows
                    // the upload even when it is not saved to the database.
                    Confirmation q = inputQso.QsoConfirmations[ConfirmationTypeEnum.HAMQTH, true];
                    q.Sent = SentStatusEnum.REQUESTED;
                    q.SentDate = DateTime.UtcNow.Date;
                    q.SentVia = QslViaEnum.Upload;
                    
                    // Saving needs both the caller's request and a live database; otherwise the
                    // change stays in memory only.
                    if (updateQso && ProgramStorage.DbConnected)
                    {
                        LogWriter.Write("Update qso " + inputQso.LogInformation);
                        await QsoManagement.UpdateQsoAsync(inputQso, true);
                    }
                            
                    LogWriter.Write("END - SENT OK " + inputQso.LogInformation);
                    return true;
                }
                else
                {
                    MessageEvent?.Invoke("RESPUESTA :" + returnMessage + " " + inputQso.LogInformation);
                    LogWriter.Write("RESPUESTA :" + returnMessage + " " + inputQso.LogInformation, LogWriter.Level.ERROR);
                    LogWriter.Write("Send to Urls " + postUrl + ": " + postValues?.ToString(), LogWriter.Level.ERROR);
                    
                    ProgramStorage.SendNotification("Error connecting to the server " + returnMessage, MessageSeverityEnum.ERROR);

                    return false;
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
                return false;
            }
        }


        public async Task<bool> UploadLogAsync(Log inputLog, bool updateQso, CancellationToken token )
        {
            try
            {
                // An empty log or no connection returns false at once, before any message or
                // progress event fires.
                if (inputLog.Count == 0 || !Constants.InternetConnected)
                    return false;

                LogWriter.Write("SENT TO URL" + inputLog.Keys, LogWriter.Level.VERBOSE);

                MessageEvent?.Invoke("SENT NUMBER QSO to hamqth.com. Updated QSO: " + inputLog.Count + " " );
                LogWriter.Write("SENT NUMBER QSO to hamqth.com. Updated QSO: " + inputLog.Count + " ", LogWriter.Level.INFO);

                QsoUpdatedEvent?.Invoke(0, inputLog.Count);

                // Starts at 1 so that, for a three-contact log, the events report 1, 2 and 3 after
                // each upload.
                int count = 1;
                foreach (QSO q in inputLog)
                {
                    // Checked before each contact, so an upload already in flight finishes;
                    // cancellation returns true, the same as a completed run.
                    if (token.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                    {
                        LogWriter.Write("Upload to HAMQTH IS CANCELLED", LogWriter.Level.DEBUG);
                        return true;
                    }

                    // A false result from one contact does not stop the loop; the next contact is
                    // still tried.
                    bool upResult = await UploadQsoAsync(q, updateQso);

                    QsoUpdatedEvent?.Invoke(count++);
                    
                }
                return true;
               
            }

            catch (Exception e)
            {
                LogWriter.Write(e);
                return false;
            }
        }


    }
}
