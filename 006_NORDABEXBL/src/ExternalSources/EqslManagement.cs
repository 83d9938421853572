/*
 * Uploads log entries to the eQSL service one contact at a time, and downloads the eQSL inbox to
 * mark matching local contacts as confirmed, optionally fetching their card images.
 * UploadEqslLogAsync loops over a Log and calls UploadEqslQsoAsync for each contact. That method
 * builds an ADIF payload with the account fields in front, sends it as an HTTP GET, and passes the
 * reply text to ParseUploadResult, which decides whether the contact counts as sent and updates
 * its confirmation record. DownloadEqslLogAsync fetches an inbox file, imports it as ADIF, finds
 * matching database contacts, flags them as received and saves them together in its finally block,
 * calling DownloadEqslOneQsoAsync per contact when card images are wanted. Progress and text reach
 * callers through three events, account values come from ProgramStorage.RunningConfig, and
 * HideSecret masks the URL-encoded password before a URL is logged.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL.AW;
using NORDABEX.BL.CAT;
using NORDABEX.BL.VOACAP;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
// using NORDABEX.Common.Interfaces; (namespace declared nowhere)
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// Keeps no state besides its event subscribers. Every account value and setting is read from
    /// ProgramStorage on each call.
    /// </summary>
    public class EqslManagement
    {



        #region --- Events management ---

        /// <summary>
        /// Progress runs start with (0, total). Later ticks pass only the running position, so
        /// pTotalCount is -1 on those calls.
        /// </summary>
        public event QsUpdatedHandler QsoUpdatedEvent;
        public delegate void QsUpdatedHandler(int pMessageNumber, int pTotalCount = -1);

        /// <summary>
        /// Raised from the finally block of UploadEqslQsoAsync with the same list that method
        /// returns. It fires after success and after a caught exception, but not on the
        /// precondition early return, which happens before the try.
        /// </summary>
        public event MessageListHandler MessageListEvent;
        public delegate void MessageListHandler(List<string> pMessage);

        /// <summary>
        /// Free-text progress, warning and error lines, raised mainly by the download path.
        /// </summary>
        public event MessageHandler MessageEvent;
        public delegate void MessageHandler(string pMessage);

        #endregion


        /// <summary>
        /// Returns false at once for an empty log or when connectivity, configuration or user
        /// initialisation is missing. Otherwise it uploads contacts one after another, awaiting
        /// each before starting the next. Each contact is sent with pSaveQso false, so no
        /// per-contact database update happens. When pSaveQso is true here, the whole log is saved
        /// once after the loop finishes.
        /// </summary>
        public async Task<bool> UploadEqslLogAsync(Log pLog, bool pSaveQso, CancellationToken pToken)
        {

            if (pLog.Count == 0 || !Constants.InternetConnected || ProgramStorage.RunningConfig == null ||  !ProgramStorage.ProgramInitializated ||  !ProgramStorage.UserInitialized)
            {

                return false;

            }

            try
            {
                LogWriter.Write($"{StringCypher.Decrypt(1935239412)}{pLog.Count}{StringCypher.Decrypt(1935222056)}", true, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935239304), StringCypher.Decrypt(1935243552));

                // Opens the progress run with position 0 and the full contact count, before any
                // contact is sent.
                this.QsoUpdatedEvent?.Invoke(0, pLog.Count);

                // Starts at 1 and is post-incremented, so after the first contact the tick reports
                // 1 and after the last it reports pLog.Count.
                int myCurrent = 1;

                foreach (QSO qTmp in pLog)
                {

                    // Checked before each contact against both the caller token and the shutdown
                    // token. Returning true here skips the SaveLog call below. Contacts already
                    // processed keep their changed Action in memory only.
                    if (pToken.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                    {
                        LogWriter.Write(StringCypher.Decrypt(1935239343), LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935239304), StringCypher.Decrypt(1935243552));
                        return true;
                    }

                    // The message list is discarded. UploadEqslQsoAsync catches its own
                    // exceptions, so one contact failing does not end the loop.
                    _ = await this.UploadEqslQsoAsync(qTmp, false);

                    // Set to Update whatever the server answered for this contact, so every
                    // contact the loop reaches is marked for update.
                    qTmp.Action = QsoActionEnum.Update;
                    this.QsoUpdatedEvent?.Invoke(myCurrent++);
                }

                // The save happens only after every contact was attempted, in a single SaveLog
                // call for the whole log.
                if (pSaveQso)
                {
                    DatabaseManagement.CurrentDatabase.SaveLog(pLog);
                }

                return true;
            }
            catch (Exception _exc)
            {

                // Any exception outside the per-contact call ends the run with false. The finally
                // block still writes the closing log line.
                LogWriter.Write(_exc, LogWriter.LogTarget.File, StringCypher.Decrypt(1935239304), StringCypher.Decrypt(1935243552));
                return false;

            }
            finally
            {

                LogWriter.Write(StringCypher.Decrypt(1935239292), true, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935239304), StringCypher.Decrypt(1935243552));

            }

        }

        /// <summary>
        /// Returns a list of messages describing the outcome rather than a flag. The precondition
        /// failure yields one fixed message. Credentials are not checked for emptiness here, unlike
        /// in DownloadEqslLogAsync.
        /// </summary>
        public async Task<List<string>> UploadEqslQsoAsync(QSO pQso, bool pSaveQso)
        {
            if (!Constants.InternetConnected || ProgramStorage.RunningConfig == null ||  !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
            {
                return new List<string>() { StringCypher.Decrypt(1935239186) };
            }

            // Created before the try so the catch can append the exception message and the finally
            // can publish whatever the list holds.
            List<string> resultMessage = new();

            try
            {

                LogWriter.Write(StringCypher.Decrypt(1935239621) + pQso.Keys, LogWriter.Level.Info, true, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935239577), StringCypher.Decrypt(1935243552));

                // Each account value follows its own character length, in the length-prefixed form
                // ADIF field tags use. A null user, password or nickname throws on .Length and
                // ends up in the catch below.
                string strAdif = StringCypher.Decrypt(1935239552) + ProgramStorage.RunningConfig.EQSLUploadUser.Length + StringCypher.Decrypt(1935221881) + ProgramStorage.RunningConfig.EQSLUploadUser + StringCypher.Decrypt(1935239598) + ProgramStorage.RunningConfig.EQSLUploadPassword.Length + StringCypher.Decrypt(1935221881) + ProgramStorage.RunningConfig.EQSLUploadPassword + StringCypher.Decrypt(1935225806) + StringCypher.Decrypt(1935239516) + ProgramStorage.RunningConfig.EQSLQTHNickName.Length + StringCypher.Decrypt(1935221881) + ProgramStorage.RunningConfig.EQSLQTHNickName;
                // Field list handed to WriteToAdif together with the contact.
                List<string> myAdifFields = new()
                {
                    StringCypher.Decrypt(1935223333),
                    StringCypher.Decrypt(1935223770),
                    StringCypher.Decrypt(1935223770),
                    StringCypher.Decrypt(1935223759),
                    StringCypher.Decrypt(1935223176),
                    StringCypher.Decrypt(1935223748),
                    StringCypher.Decrypt(1935223782),
                    StringCypher.Decrypt(1935222797),
                    StringCypher.Decrypt(1935222914),
                    StringCypher.Decrypt(1935224748),
                    StringCypher.Decrypt(1935224669),
                    StringCypher.Decrypt(1935224432),
                    StringCypher.Decrypt(1935223601),
                    StringCypher.Decrypt(1935223919),
                    StringCypher.Decrypt(1935224345),
                    StringCypher.Decrypt(1935223849),
                    StringCypher.Decrypt(1935224690),
                    StringCypher.Decrypt(1935223212),
                    StringCypher.Decrypt(1935223150)
            };
                // The contact's ADIF text is appended after the account prefix. The whole string
                // is URL-encoded below as a single query value.
                strAdif += new AdifManagement().WriteToAdif(pQso, true, myAdifFields);

                // Send it to the eQSL Services
                string callUrl = Functions.GetConfigKey(StringCypher.Decrypt(1935244959), StringCypher.Decrypt(1935242428)) +
                                 StringCypher.Decrypt(1935239550) + HttpUtility.UrlEncode(strAdif);
                // UrlEncode works character by character, so the encoded password appears
                // unchanged inside the encoded payload. That lets HideSecret find and mask it in
                // the logged URL.
                LogWriter.Write(StringCypher.Decrypt(1935239533) + HideSecret(callUrl, ProgramStorage.RunningConfig.EQSLUploadPassword), LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935239577), StringCypher.Decrypt(1935243552));

                // Uses a timeout value of 10, shorter than the 60 used by every download request
                // in this class.
                string stringResult = await FWWeb.GetStringFromUrlAsync(callUrl, myTimeout: 10, pEnableCookies: false);

                resultMessage = await ParseUploadResult(stringResult, pQso, pSaveQso, callUrl);

                return resultMessage;

            }
            catch (Exception _exc)
            {

                LogWriter.Write(_exc, LogWriter.LogTarget.File, StringCypher.Decrypt(1935239577), StringCypher.Decrypt(1935243552));
                // The exception text becomes the returned message, and the finally block passes it
                // to MessageListEvent.
                resultMessage.Add(_exc.Message);
                return resultMessage;

            }
            finally
            {

                MessageListEvent?.Invoke(resultMessage);
                LogWriter.Write(StringCypher.Decrypt(1935239448), LogWriter.Level.Info, true, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935239577), StringCypher.Decrypt(1935243552));

            }

        }

        /// <summary>
        /// Turns the server reply into user messages and, when the reply shows the contact was
        /// accepted, marks its eQSL confirmation as sent. An empty or null reply returns an empty
        /// list and leaves the contact untouched. The block between two markers is split into
        /// lines, and each line is classified by its leading prefix into one of four kinds. Any
        /// kind may set qsoUploaded.
        /// </summary>
        private async Task<List<string>> ParseUploadResult(string pStringResult, QSO pQso, bool pSaveQso, string pCallUrl)
        {
            if (string.IsNullOrEmpty(pStringResult))
            {
                return new List<string>();
            }

            List<string> myOperationResult = new();

            try
            {
                // Cuts from the start marker up to the end marker. If either marker is missing,
                // IndexOf gives -1 and Substring throws. The outer catch then returns only the
                // exception message and the contact is not marked.
                string myResult = pStringResult.Substring(pStringResult.IndexOf(StringCypher.Decrypt(1935238250)), pStringResult.IndexOf(StringCypher.Decrypt(1935238173)) - pStringResult.IndexOf(StringCypher.Decrypt(1935238250)));
                // The cut includes the start marker itself, so it is removed here along with two
                // other strings before trimming.
                myResult = myResult.Replace(StringCypher.Decrypt(1935238250), string.Empty).Replace(StringCypher.Decrypt(1935225109), string.Empty).Replace(StringCypher.Decrypt(1935238159), string.Empty).Trim();
                string[] myLines = myResult.Split(new string[] { StringCypher.Decrypt(1935238207) }, StringSplitOptions.RemoveEmptyEntries);
                LogWriter.Write(StringCypher.Decrypt(1935238196) + myResult, LogWriter.Level.Trace, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));

                // Once any line sets this flag it stays true. Later lines can still add messages
                // or clear pSaveQso.
                bool qsoUploaded = false;

                foreach (string line in myLines)
                {
                    // Per-line try, so a malformed line is logged together with the masked URL and
                    // the remaining lines are still read.
                    try
                    {
                        // The line is upper-cased once. Its extracted fields are therefore
                        // compared against upper-cased contact values below.
                        string tLine = line.Trim().ToUpper();

                        if (tLine.Trim().StartsWith(StringCypher.Decrypt(1935238598)))
                        {
                            // The raw line is added to the result only when the current log level
                            // compares greater than Info.
                            if (LogWriter.CurrentLogLevel > LogWriter.Level.Info)
                            {
                                myOperationResult.Add(StringCypher.Decrypt(1935238643) + tLine.Trim().Replace(StringCypher.Decrypt(1935238598), string.Empty).Trim());
                            }

                            // The line already begins with the prefix tested above, so a marker
                            // found here lies past index 0, and > 0 simply means present.
                            if (tLine.ToUpper().IndexOf(StringCypher.Decrypt(1935238629)) > 0)
                            {
                                // Each field is the text from its own marker up to the next
                                // field's marker, with the marker removed and whitespace trimmed.
                                // The markers must appear in this order. If one is out of order or
                                // missing, the length goes negative, Substring throws, and the
                                // per-line catch handles it.
                                string myStationCallsign = tLine.Substring(tLine.IndexOf(StringCypher.Decrypt(1935238555)), tLine.IndexOf(StringCypher.Decrypt(1935238629)) - tLine.IndexOf(StringCypher.Decrypt(1935238555))).Replace(StringCypher.Decrypt(1935238555), string.Empty).Trim();
                                string myCallsign = tLine.Substring(tLine.IndexOf(StringCypher.Decrypt(1935238629)), tLine.IndexOf(StringCypher.Decrypt(1935238543)) - tLine.IndexOf(StringCypher.Decrypt(1935238629))).Replace(StringCypher.Decrypt(1935238629), string.Empty).Trim();
                                string myDate = tLine.Substring(tLine.IndexOf(StringCypher.Decrypt(1935238543)), tLine.IndexOf(StringCypher.Decrypt(1935238531)) - tLine.IndexOf(StringCypher.Decrypt(1935238543))).Replace(StringCypher.Decrypt(1935238543), string.Empty).Trim();
                                string myTime = tLine.Substring(tLine.IndexOf(StringCypher.Decrypt(1935238531)), tLine.IndexOf(StringCypher.Decrypt(1935238583)) - tLine.IndexOf(StringCypher.Decrypt(1935238531))).Replace(StringCypher.Decrypt(1935238531), string.Empty).Trim();
                                string myBand = tLine.Substring(tLine.IndexOf(StringCypher.Decrypt(1935238583)), tLine.IndexOf(StringCypher.Decrypt(1935238571)) - tLine.IndexOf(StringCypher.Decrypt(1935238583))).Replace(StringCypher.Decrypt(1935238583), string.Empty).Trim();
                                string myMode = tLine.Substring(tLine.IndexOf(StringCypher.Decrypt(1935238571)), tLine.IndexOf(StringCypher.Decrypt(1935238495)) - tLine.IndexOf(StringCypher.Decrypt(1935238571))).Replace(StringCypher.Decrypt(1935238571), string.Empty).Trim();
                                // Converts the contact's internal mode so its RadioModeName can be
                                // compared with the mode text in the reply.
                                Mode eqslMode = ProgramStorage.TheModeConversions.InternalToV3(pQso.Mode);

                                // All five values must agree. The date is compared by exact
                                // formatted text. The time uses StartsWith, so the reply's time
                                // only needs to be a prefix of the locally formatted time.
                                if (pQso.Callsign.ToUpper() == myCallsign &&
                                    pQso.QsoDate.ToString(StringCypher.Decrypt(1935223797)) == myDate &&
                                    pQso.QsoDate.ToString(StringCypher.Decrypt(1935238484)).StartsWith(myTime) &&
                                    pQso.Band.ToUpper() == myBand &&
                                    eqslMode.RadioModeName == myMode)
                                {
                                    LogWriter.Write(StringCypher.Decrypt(1935238471) + pQso.LogInformation, LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));

                                    // A station callsign that differs only produces a warning, and
                                    // the contact still counts as uploaded. An empty local station
                                    // callsign skips the warning.
                                    if (pQso.StationCallsign.ToUpper() != myStationCallsign && !string.IsNullOrEmpty(pQso.StationCallsign))
                                    {
                                        LogWriter.Write(StringCypher.Decrypt(1935238505), LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));
                                    }

                                    qsoUploaded = true;
                                }
                            }
                        }
                        else if (tLine.Trim().StartsWith(StringCypher.Decrypt(1935239900)))
                        {
                            // The pattern has two named groups whose values are compared below.
                            Regex myRegex = new Regex(StringCypher.Decrypt(1935239886), RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
                            Match myMatch = myRegex.Match(tLine.Trim());

                            if (myMatch.Success)
                            {
                                LogWriter.Write(StringCypher.Decrypt(1935239852), LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));
                                // The group values go through int.Parse. A value that does not
                                // parse throws FormatException, which the per-line catch logs.
                                int firstCount = int.Parse(myMatch.Groups[StringCypher.Decrypt(1935239750)].Value.ToString());
                                int secondCount = int.Parse(myMatch.Groups[StringCypher.Decrypt(1935239799)].Value.ToString());

                                // Equal and unequal counts both mark the contact as uploaded. Only
                                // the message added to the result differs.
                                if (firstCount == secondCount)
                                {
                                    myOperationResult.Add(pQso.Keys + StringCypher.Decrypt(1935239787) + pQso.LogInformation);
                                    qsoUploaded = true;
                                }
                                else
                                {
                                    myOperationResult.Add(pQso.Keys + StringCypher.Decrypt(1935239689) + pQso.LogInformation);
                                    qsoUploaded = true;
                                }
                            }
                            else
                            {
                                // When the pattern does not match, the contact is not marked. The
                                // line is reported in the result, logged twice as warnings and
                                // sent as a high-severity user notification.
                                myOperationResult.Add(pQso.Keys + StringCypher.Decrypt(1935240158) + tLine.Replace(StringCypher.Decrypt(1935239900), string.Empty).Trim() + StringCypher.Decrypt(1935226599) + pQso.LogInformation);
                                LogWriter.Write(StringCypher.Decrypt(1935240133) + tLine.Replace(StringCypher.Decrypt(1935239900), string.Empty).Trim(), LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));
                                LogWriter.Write(StringCypher.Decrypt(1935240168) + HideSecret(pCallUrl, ProgramStorage.RunningConfig.EQSLUploadPassword), LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));

                                string message = StringCypher.Decrypt(1935240079) + tLine.Replace(StringCypher.Decrypt(1935239900), string.Empty).Trim();
                                // A null expiry is passed to SendNotification.
                                DateTime? notificationExpiringDateTime = null;
                                ProgramStorage.SendNotification(message, Common.MessageSeverityEnum.High, true, notificationExpiringDateTime);
                            }
                        }
                        else if (tLine.Trim().StartsWith(StringCypher.Decrypt(1935240107)))
                        {
                            // This line kind always adds a message. The contact counts as uploaded
                            // only if the line also contains the substring checked below.
                            myOperationResult.Add(pQso.Keys + StringCypher.Decrypt(1935240028) + tLine.Replace(StringCypher.Decrypt(1935240107), string.Empty).Trim());
                            LogWriter.Write(StringCypher.Decrypt(1935240133) + tLine.Replace(StringCypher.Decrypt(1935240107), string.Empty).Trim(), LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));

                            if (tLine.Contains(StringCypher.Decrypt(1935240010)))
                            {
                                qsoUploaded = true;
                            }
                        }
                        else if (tLine.Trim().StartsWith(StringCypher.Decrypt(1935240046)))
                        {
                            // This line kind is reported as a warning together with the masked
                            // URL.
                            LogWriter.Write(StringCypher.Decrypt(1935240033) + tLine.Replace(StringCypher.Decrypt(1935240046), string.Empty).Trim(), LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));
                            LogWriter.Write(StringCypher.Decrypt(1935240168) + HideSecret(pCallUrl, ProgramStorage.RunningConfig.EQSLUploadPassword), LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));
                            myOperationResult.Add(pQso.Keys + StringCypher.Decrypt(1935239941) + tLine.Replace(StringCypher.Decrypt(1935240046), string.Empty).Trim());
                            // Clears only this method's copy of the flag. The contact can still be
                            // marked sent in memory below, but UpdateQsoAsync is skipped. The
                            // caller's own value is unchanged.
                            pSaveQso = false;
                        }
                    }
                    catch (Exception _exc)
                    {
                        LogWriter.Write(StringCypher.Decrypt(1935239989), _exc, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));
                        LogWriter.Write(StringCypher.Decrypt(1935240168) + HideSecret(pCallUrl, ProgramStorage.RunningConfig.EQSLUploadPassword), LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));
                    }
                }

                // In-memory update of the contact. The sent status is set if not already Sent, and
                // the contact is flagged for update.
                if (qsoUploaded)
                {
                    if (pQso.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].Sent != SentStatusEnum.Sent)
                    {
                        pQso.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].Sent = SentStatusEnum.Sent;
                    }

                    // ??= keeps an existing sent date and only fills a missing one, using today's
                    // UTC date with a zero time.
                    pQso.QsoConfirmations[ConfirmationTypeEnum.Eqsl, false].SentDate ??= DateTime.UtcNow.Date;
                    pQso.QsoConfirmations[ConfirmationTypeEnum.Eqsl, false].SentVia = QslViaEnum.Electronic;
                    pQso.Action = QsoActionEnum.Update;
                }

                // Writes to the database only when the contact was accepted, no line cleared
                // pSaveQso, and a database is connected. The success message is added whatever
                // UpdateQsoAsync returns.
                if (qsoUploaded && pSaveQso && ProgramStorage.DbConnected)
                {
                    _ = await QsoManagement.UpdateQsoAsync(pQso, true);
                    myOperationResult.Add(StringCypher.Decrypt(1935239371));
                }

                return myOperationResult;
            }
            catch (Exception _exc)
            {
                // Errors outside the line loop, such as missing markers, return the messages
                // gathered so far plus the exception text.
                LogWriter.Write(_exc, LogWriter.LogTarget.File, StringCypher.Decrypt(1935238621), StringCypher.Decrypt(1935243552));
                myOperationResult.Add(_exc.Message);
                return myOperationResult;
            }
        }

        /// <summary>
        /// Returns true only when every imported record has been processed. It returns false for
        /// missing connectivity or settings, a reply without the download link, cancellation, or
        /// any exception. Contacts changed before such an exit are still saved by the finally
        /// block.
        /// </summary>
        public async Task<bool> DownloadEqslLogAsync(DateTime? pSinceDate, DateTime? pNotBefore, DateTime? pNotAfter, bool pDownloadQSL, CancellationToken pToken)
        {
            if (!Constants.InternetConnected)
            {
                return false;
            }

            // Collects every database contact changed during the run. It is declared outside the
            // try so the finally block can save it on every exit path.
            Log myLog = new();

            try
            {

                // Pause in milliseconds before each card download. A configured value of "12"
                // gives 12000; values outside 5–30, such as "40", or unparsable text fall back to
                // 10000.
                int mySleepTime = 10000;

                if (int.TryParse(Functions.GetConfigKey(StringCypher.Decrypt(1935244959), StringCypher.Decrypt(1935244760)), out int outputSpan))
                {
                    if (outputSpan >= 5 && outputSpan <= 30)
                    {
                        mySleepTime = outputSpan * 1000;
                    }
                    else
                    {
                        mySleepTime = 10000;
                    }
                }
                else
                {
                    mySleepTime = 10000;
                }

                // Checked after the pause setting is read, so nothing is requested until
                // configuration and user are ready.
                if (ProgramStorage.RunningConfig == null || !ProgramStorage.UserInitialized)
                {
                    LogWriter.Write(StringCypher.Decrypt(1935244740), false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));
                    MessageEvent?.Invoke(StringCypher.Decrypt(1935244706));
                    return false;
                }

                // All three account values are required, because each one is placed into the
                // request URL.
                if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.EQSLUploadUser) ||
                    string.IsNullOrEmpty(ProgramStorage.RunningConfig.EQSLUploadPassword) ||
                    string.IsNullOrEmpty(ProgramStorage.RunningConfig.EQSLQTHNickName))
                {
                    LogWriter.Write(StringCypher.Decrypt(1935244651), false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));
                    MessageEvent?.Invoke(StringCypher.Decrypt(1935237845));
                    return false;
                }


                LogWriter.Write(StringCypher.Decrypt(1935237775), false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));

                // The password is URL-encoded while the user and nickname are inserted as they
                // are.
                string url = Functions.GetConfigKey(StringCypher.Decrypt(1935244959), StringCypher.Decrypt(1935237725)) +
                             StringCypher.Decrypt(1935244974) + ProgramStorage.RunningConfig.EQSLUploadUser +
                             StringCypher.Decrypt(1935244893) + HttpUtility.UrlEncode(ProgramStorage.RunningConfig.EQSLUploadPassword) +
                             StringCypher.Decrypt(1935237707) + ProgramStorage.RunningConfig.EQSLQTHNickName;

                // A not-after date takes priority and, when used, the since and not-before dates
                // are ignored. A date counts only if it is not after today's UTC midnight, so a
                // value of today at 08:00 UTC is dropped.
                if (pNotAfter.HasValue && pNotAfter.Value <= DateTime.UtcNow.Date)
                {
                    url += StringCypher.Decrypt(1935237751) + pNotAfter.Value.ToString(StringCypher.Decrypt(1935223797)) + StringCypher.Decrypt(1935237733);
                }
                else
                {
                    if (pSinceDate.HasValue && pSinceDate.Value <= DateTime.UtcNow.Date)
                    {
                        url += StringCypher.Decrypt(1935237658) + HttpUtility.UrlEncode(pSinceDate.Value.ToString(StringCypher.Decrypt(1935237638)));
                    }
                    if (pNotBefore.HasValue && pNotBefore.Value <= DateTime.UtcNow.Date)
                    {
                        url += StringCypher.Decrypt(1935237685) + HttpUtility.UrlEncode(pNotBefore.Value.ToString(StringCypher.Decrypt(1935237638)));
                    }
                }

                LogWriter.Write(StringCypher.Decrypt(1935237665) + HideSecret(url, ProgramStorage.RunningConfig.EQSLUploadPassword), false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));

                this.MessageEvent?.Invoke(StringCypher.Decrypt(1935238140) + url);
                this.MessageEvent?.Invoke(StringCypher.Decrypt(1935238119));

                string stringContent = await FWWeb.GetStringFromUrlAsync(url, myTimeout: 60, pEnableCookies: false);

                LogWriter.Write(StringCypher.Decrypt(1935238078) + stringContent, LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));

                // The raw reply goes to listeners only when logging is at Debug level or more
                // verbose.
                if (Logger.LogWriter.CurrentLogLevel >= LogWriter.Level.Debug)
                {
                    this.MessageEvent?.Invoke(stringContent);
                }

                string downloadUrl = string.Empty;

                try
                {
                    // The link runs from the first opening marker to the first closing marker
                    // after it, and the +3 extends the cut three characters past the start of that
                    // closing marker. The result is appended to a configured base URL. A missing
                    // marker makes Substring throw, which the catch below reports before returning
                    // false.
                    downloadUrl = Functions.GetConfigKey(StringCypher.Decrypt(1935244959), StringCypher.Decrypt(1935238055)) +
                                  stringContent.Substring(stringContent.IndexOf(StringCypher.Decrypt(1935237969)), stringContent.IndexOf(StringCypher.Decrypt(1935238011), stringContent.IndexOf(StringCypher.Decrypt(1935237969))) - stringContent.IndexOf(StringCypher.Decrypt(1935237969)) + 3);
                    LogWriter.Write(StringCypher.Decrypt(1935238001) + downloadUrl, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));
                }
                catch (Exception _exc)
                {
                    LogWriter.Write(StringCypher.Decrypt(1935237891), LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));
                    LogWriter.Write(_exc, LogWriter.Level.Trace, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));

                    this.MessageEvent?.Invoke(StringCypher.Decrypt(1935237319));
                    this.MessageEvent?.Invoke(StringCypher.Decrypt(1935237276) + url);
                    return false;
                }

                // Cancellation is first checked here, after the inbox request has already
                // completed.
                if (pToken.IsCancellationRequested)
                {

                    this.MessageEvent?.Invoke(StringCypher.Decrypt(1935237258));
                    return false;

                }

                this.MessageEvent?.Invoke(StringCypher.Decrypt(1935237304) + downloadUrl + StringCypher.Decrypt(1935237202));
                LogWriter.Write(StringCypher.Decrypt(1935237191) + downloadUrl + StringCypher.Decrypt(1935237202), false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));

                string stringResult = await FWWeb.GetStringFromUrlAsync(downloadUrl, myTimeout: 60, pEnableCookies: false);

                // At Trace level the downloaded file is also written to the temp folder under a
                // timestamped name.
                if (LogWriter.CurrentLogLevel == LogWriter.Level.Trace)
                {

                    FwFile.WriteFile(System.IO.Path.Combine(Constants.Log4OM2TempFolder, StringCypher.Decrypt(1935237137) + DateTime.UtcNow.ToString(StringCypher.Decrypt(1935218292)) + StringCypher.Decrypt(1935237180)), stringResult, string.Empty);

                }

                this.MessageEvent?.Invoke(StringCypher.Decrypt(1935237169));

                // Parsed with award checks, searches and statistics all turned off. The returned
                // records serve only for matching here.
                Log importedLog = await new AdifManagement().ImportAdifAsync(pAdifContent: stringResult, pCheckAwards: CheckEnum.CheckNone, pToken: pToken, pSearch: AwardSearchEnum.SearchNone, pSendAnonymusStatistics: false, pAutomatic: false);

                MessageEvent?.Invoke(StringCypher.Decrypt(1935237590) + importedLog.Count + StringCypher.Decrypt(1935237625));
                LogWriter.Write(StringCypher.Decrypt(1935237607) + importedLog.Count + StringCypher.Decrypt(1935237625), false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));

                // Opens the progress run. The counter is pre-incremented, so the first tick
                // reports 1, and each tick fires before the cancellation check.
                this.QsoUpdatedEvent?.Invoke(0, importedLog.Count);
                int qsoCurrentCountLocal = 0;

                foreach (QSO qTmp in importedLog)
                {
                    this.QsoUpdatedEvent?.Invoke(++qsoCurrentCountLocal);

                    if (pToken.IsCancellationRequested)
                    {

                        this.MessageEvent?.Invoke(StringCypher.Decrypt(1935237258));
                        return false;

                    }

                    try
                    {

                        // Matches on the same callsign, a time within 30 minutes either side, and
                        // a Like match on the lower-cased band. A record at 14:10 matches local
                        // contacts from 13:40 to 14:40 inclusive.
                        QueryParameters _params = new()
                        {
                            new QueryParameter { ParamName = StringCypher.Decrypt(1935237562), TableColumn = StringCypher.Decrypt(1935215370), ParamOperator = ComparisonValueEnum.Equal, ParamValue = qTmp.Callsign },
                            new QueryParameter { ParamName = StringCypher.Decrypt(1935237538), TableColumn = StringCypher.Decrypt(1935218734), ParamValue = qTmp.QsoDate.AddMinutes(-30), ParamOperator = ComparisonValueEnum.GreaterEqual },
                            new QueryParameter { ParamName = StringCypher.Decrypt(1935237449), TableColumn = StringCypher.Decrypt(1935218734), ParamValue = qTmp.QsoDate.AddMinutes(30), ParamOperator = ComparisonValueEnum.LessEqual },
                            new QueryParameter { ParamName = StringCypher.Decrypt(1935237489), TableColumn = StringCypher.Decrypt(1935223770), ParamOperator = ComparisonValueEnum.Like, ParamValue = qTmp.Band.ToLower() }
                        };

                        // Three mode names get an IN list instead of a Like match. The first
                        // name's list holds all three names, while the second and third each hold
                        // themselves plus the first. Any other mode uses Like on the upper-cased
                        // name.
                        string modeName = qTmp.Mode.RadioModeName;

                        if (modeName == StringCypher.Decrypt(1935237405))
                        {
                            Dictionary<string, string> inputParametervalues = new()
                            {
                                { StringCypher.Decrypt(1935237439), StringCypher.Decrypt(1935237395) },
                                { StringCypher.Decrypt(1935237416), StringCypher.Decrypt(1935237385) },
                                { StringCypher.Decrypt(1935238865), StringCypher.Decrypt(1935237405) }
                            };

                            _params.Add(new QueryParameter { ParamName = StringCypher.Decrypt(1935238906), TableColumn = StringCypher.Decrypt(1935223759), ParamOperator = ComparisonValueEnum.InValues, InParameters = inputParametervalues });
                        }
                        else if (modeName == StringCypher.Decrypt(1935237395))
                        {
                            Dictionary<string, string> inputParametervalues = new()
                            {
                                { StringCypher.Decrypt(1935237439), StringCypher.Decrypt(1935237395) },
                                { StringCypher.Decrypt(1935238865), StringCypher.Decrypt(1935237405) }
                            };
                            _params.Add(new QueryParameter { ParamName = StringCypher.Decrypt(1935238906), TableColumn = StringCypher.Decrypt(1935223759), ParamOperator = ComparisonValueEnum.InValues, InParameters = inputParametervalues });
                        }
                        else if (modeName == StringCypher.Decrypt(1935237385))
                        {
                            Dictionary<string, string> inputParametervalues = new()
                            {
                                { StringCypher.Decrypt(1935237416), StringCypher.Decrypt(1935237385) },
                                { StringCypher.Decrypt(1935238865), StringCypher.Decrypt(1935237405) }
                            };
                            _params.Add(new QueryParameter { ParamName = StringCypher.Decrypt(1935238906), TableColumn = StringCypher.Decrypt(1935223759), ParamOperator = ComparisonValueEnum.InValues, InParameters = inputParametervalues });
                        }
                        else
                        {
                            _params.Add(new QueryParameter { ParamName = StringCypher.Decrypt(1935238906), TableColumn = StringCypher.Decrypt(1935223759), ParamOperator = ComparisonValueEnum.Like, ParamValue = qTmp.Mode.RadioModeName.ToUpper() });
                        }


                        // Several local contacts can match one record, and each is handled in the
                        // loop below.
                        Log log = DatabaseManagement.CurrentDatabase.GetLog(_params);

                        if (log.Count > 0)
                        {
                            foreach (QSO qsoEnum in log)
                            {
                                // Only contacts not yet received are changed and queued for
                                // saving. Contacts already received go straight on to the card
                                // step.
                                if (qsoEnum.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].Received != ReceivedStatusEnum.Received)
                                {
                                    // The country's grid square is used only in the locator-update
                                    // branch below, to spot a placeholder locator.
                                    string? gridsquare = ProgramStorage.TheCountries[qsoEnum.Dxcc].GridSquare;
                                    MessageEvent?.Invoke(StringCypher.Decrypt(1935238886) + qsoEnum.Keys + StringCypher.Decrypt(1935238806));
                                    qsoEnum.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].Received = ReceivedStatusEnum.Received;
                                    // The received date is today's UTC date, not a date taken from
                                    // the downloaded record.
                                    qsoEnum.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].ReceivedDate = DateTime.UtcNow.Date;

                                    if (string.IsNullOrEmpty(qsoEnum.Gridsquare))
                                    {
                                        qsoEnum.Gridsquare = qTmp.Gridsquare;
                                    }
                                    else
                                    {
                                        // Locators that differ only in letter case count as equal
                                        // and leave the contact unchanged.
                                        if (qTmp.Gridsquare.ToUpper() != qsoEnum.Gridsquare.ToUpper())
                                        {
                                            // With locator updates off, a downloaded valid locator
                                            // is taken only when the local one is whitespace.
                                            // Otherwise the mismatch is only reported.
                                            if (!ProgramStorage.RunningConfig.EQSLUpdateLocator)
                                            {
                                                if (string.IsNullOrWhiteSpace(qsoEnum.Gridsquare) &&
                                                    GridSquare.Valid(qTmp.Gridsquare))
                                                {
                                                    qsoEnum.Gridsquare = qTmp.Gridsquare;
                                                    MessageEvent?.Invoke(StringCypher.Decrypt(1935239106) + qTmp.Gridsquare);
                                                }
                                                else
                                                {
                                                    MessageEvent?.Invoke(StringCypher.Decrypt(1935239059) + qsoEnum.Gridsquare +
                                                                        StringCypher.Decrypt(1935239093) + qTmp.Gridsquare);
                                                }
                                            }
                                            else
                                            {
                                                // With locator updates on, the downloaded locator
                                                // replaces a whitespace locator, one equal to the
                                                // country default, or a shorter prefix of it. Local
                                                // "JN45" gives way to "JN45AB" but not to "JN46AB".
                                                if (string.IsNullOrWhiteSpace(qsoEnum.Gridsquare) ||
                                                    qsoEnum.Gridsquare.ToUpper() == gridsquare.ToUpper() ||
                                                    (qsoEnum.Gridsquare.Length < qTmp.Gridsquare.Length &&
                                                    qTmp.Gridsquare.ToUpper().StartsWith(qsoEnum.Gridsquare.ToUpper())))
                                                {
                                                    qsoEnum.Gridsquare = qTmp.Gridsquare;
                                                    MessageEvent?.Invoke(StringCypher.Decrypt(1935238796) + qTmp.Gridsquare);
                                                }
                                                else
                                                {
                                                    MessageEvent?.Invoke(StringCypher.Decrypt(1935238733) + qsoEnum.Gridsquare + StringCypher.Decrypt(1935238768) + gridsquare + StringCypher.Decrypt(1935238660) +
                                                                         qTmp.Gridsquare + StringCypher.Decrypt(1935239129));
                                                }
                                            }
                                        }
                                    }

                                    // Flags the contact for saving and recomputes its award
                                    // references from the new confirmation state, then queues it
                                    // for the save in the finally block.
                                    qsoEnum.Action = QsoActionEnum.Update;
                                    qsoEnum.Dirty = true;
                                    qsoEnum.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, qsoEnum.QsoConfirmations);
                                    myLog.Add(qsoEnum);
                                    MessageEvent?.Invoke(StringCypher.Decrypt(1935238981));
                                }

                                // Without card downloads the run continues with the next matching
                                // contact.
                                if (!pDownloadQSL)
                                {
                                    continue;
                                }

                                // A card is requested only when no in-log attachment exists. The
                                // thread blocks for the configured pause first, and cancellation
                                // is checked after the wait.
                                if (QSLDocumentManagement.GetQSLFileCount(qsoEnum, AttachmentTypeEnum.InLog) == 0)
                                {
                                    this.MessageEvent?.Invoke(StringCypher.Decrypt(1935239024) + mySleepTime / 1000 + StringCypher.Decrypt(1935238932));
                                    System.Threading.Thread.Sleep(mySleepTime);

                                    if (pToken.IsCancellationRequested)
                                    {

                                        this.MessageEvent?.Invoke(StringCypher.Decrypt(1935237258));
                                        return false;

                                    }

                                    // The result only chooses which message is shown. A failed
                                    // card does not stop the run.
                                    if (await DownloadEqslOneQsoAsync(qsoEnum))
                                    {
                                        this.MessageEvent?.Invoke(StringCypher.Decrypt(1935238944));
                                    }
                                    else
                                    {
                                        this.MessageEvent?.Invoke(StringCypher.Decrypt(1935238391));
                                    }
                                }
                                else
                                {
                                    this.MessageEvent?.Invoke(StringCypher.Decrypt(1935238295));
                                }
                            }
                        }
                        else
                        {
                            // Records with no local match are reported by their keys and otherwise
                            // ignored.
                            this.MessageEvent?.Invoke(StringCypher.Decrypt(1935238314) + qTmp.Keys);
                        }
                    }
                    catch (Exception _exc)
                    {
                        LogWriter.Write(_exc, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));
                        // Rethrowing ends the whole import at the first failing record. The outer
                        // catch returns false, and the finally still saves the contacts already
                        // collected.
                        throw;
                    }
                }

                return true;
            }
            catch (Exception _exc)
            {
                LogWriter.Write(_exc, LogWriter.LogTarget.File, StringCypher.Decrypt(1935244733), StringCypher.Decrypt(1935243552));
                MessageEvent?.Invoke(_exc.Message);
                return false;
            }
            finally
            {
                // Runs on success, cancellation and failure alike, so no confirmation found before
                // an early exit is lost.
                if (myLog.Count > 0)
                {
                    MessageEvent?.Invoke(StringCypher.Decrypt(1935238228));
                    DatabaseManagement.CurrentDatabase.SaveLog(myLog);
                    MessageEvent?.Invoke(StringCypher.Decrypt(1935238270));
                }
            }

        }

        /// <summary>
        /// Fetches one card image for a contact and copies it into the contact's attachment
        /// location. It returns false if the service reply lacks the expected marker, the download
        /// fails, or any exception occurs. The request carries the account, callsign, band, mode,
        /// and each part of the contact's date and time formatted separately.
        /// </summary>
        private async Task<bool> DownloadEqslOneQsoAsync(QSO pQso)
        {
            try
            {

                LogWriter.Write(StringCypher.Decrypt(1935243629) + pQso.LogInformation, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935243575), StringCypher.Decrypt(1935243552));

                string url = Functions.GetConfigKey(StringCypher.Decrypt(1935244959), StringCypher.Decrypt(1935244948)) +
                             StringCypher.Decrypt(1935244974) + ProgramStorage.RunningConfig.EQSLUploadUser +
                             StringCypher.Decrypt(1935244893) + HttpUtility.UrlEncode(ProgramStorage.RunningConfig.EQSLUploadPassword) +
                             StringCypher.Decrypt(1935244876) + pQso.Callsign +
                             StringCypher.Decrypt(1935244919) + pQso.Band + StringCypher.Decrypt(1935244903) + pQso.Mode + StringCypher.Decrypt(1935244823) +
                             pQso.QsoDate.ToString(StringCypher.Decrypt(1935244807)) + StringCypher.Decrypt(1935244860) +
                             pQso.QsoDate.ToString(StringCypher.Decrypt(1935244843)) +
                             StringCypher.Decrypt(1935244834) + pQso.QsoDate.ToString(StringCypher.Decrypt(1935245267)) +
                             StringCypher.Decrypt(1935245258) + pQso.QsoDate.ToString(StringCypher.Decrypt(1935245306)) +
                             StringCypher.Decrypt(1935245297) + pQso.QsoDate.ToString(StringCypher.Decrypt(1935214808));

                // Base URL prepended to the image path extracted from the reply.
                string qslBaseUrl = Functions.GetConfigKey(StringCypher.Decrypt(1935244959), StringCypher.Decrypt(1935244988));

                LogWriter.Write(StringCypher.Decrypt(1935245215) + HideSecret(url, ProgramStorage.RunningConfig.EQSLUploadPassword), LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935243575), StringCypher.Decrypt(1935243552));

                string stringContent = await FWWeb.GetStringFromUrlAsync(url, myTimeout: 60, pEnableCookies: false);

                // When the reply contains this marker, the request is repeated exactly once after
                // a 5-second blocking wait.
                if (stringContent.Contains(StringCypher.Decrypt(1935245238)))
                {
                    MessageEvent?.Invoke(StringCypher.Decrypt(1935245149));
                    LogWriter.Write(StringCypher.Decrypt(1935245149), false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935243575), StringCypher.Decrypt(1935243552));

                    Thread.Sleep(5000);

                    stringContent = await FWWeb.GetStringFromUrlAsync(url, myTimeout: 60, pEnableCookies: false);
                }

                // Only a reply containing this marker continues. Any other reply is shown to the
                // user and logged as a warning before returning false.
                if (stringContent.Contains(StringCypher.Decrypt(1935245081)))
                {
                    MessageEvent?.Invoke(StringCypher.Decrypt(1935245109));
                }
                else
                {
                    MessageEvent?.Invoke(StringCypher.Decrypt(1935244501) + stringContent);
                    LogWriter.Write(StringCypher.Decrypt(1935244488) + stringContent, LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935243575), StringCypher.Decrypt(1935243552));
                    return false;
                }

                string rUrl = string.Empty;
                try
                {
                    // The path starts 10 characters after the opening marker's index and ends at
                    // the next closing marker. With the opening marker at 100 and the closing one
                    // at 150, this takes Substring(110, 40), covering characters 110 to 149.
                    rUrl = qslBaseUrl + stringContent.Substring(stringContent.IndexOf(StringCypher.Decrypt(1935244538)) + 10, stringContent.IndexOf(StringCypher.Decrypt(1935244521), stringContent.IndexOf(StringCypher.Decrypt(1935244538))) - stringContent.IndexOf(StringCypher.Decrypt(1935244538)) - 10);

                    // The extension is the text after the last dot. With no dot, LastIndexOf
                    // returns -1 and the whole URL is used.
                    string lqslName = rUrl.Substring(rUrl.LastIndexOf('.') + 1);
                    MessageEvent?.Invoke(StringCypher.Decrypt(1935244444));

                    LogWriter.Write(StringCypher.Decrypt(1935244472) + rUrl, LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.File, StringCypher.Decrypt(1935243575), StringCypher.Decrypt(1935243552));

                    // Any earlier temp file of the same name is removed first. File.Delete does
                    // nothing when the file is absent.
                    File.Delete(System.IO.Path.Combine(Constants.Log4OM2TempFolder, StringCypher.Decrypt(1935244366) + lqslName));
                    // Success requires both a true result from the download and the file then
                    // existing in the temp folder.
                    if (await FWWeb.DownloadFileFromUrlAsync(rUrl, System.IO.Path.Combine(Constants.Log4OM2TempFolder, StringCypher.Decrypt(1935244366) + lqslName), true) && File.Exists(Constants.Log4OM2TempFolder + StringCypher.Decrypt(1935244366) + lqslName))
                    {
                        // File.Copy without overwrite throws if the target already exists. The
                        // inner catch then reports the failure and returns false.
                        string fileName = QSLDocumentManagement.GetQSLFileName(pQso, AttachmentTypeEnum.InLog, StringCypher.Decrypt(1935226047) + lqslName);
                        File.Copy(Constants.Log4OM2TempFolder + StringCypher.Decrypt(1935244366) + lqslName, fileName);
                        MessageEvent?.Invoke(StringCypher.Decrypt(1935244409));
                        return true;
                    }
                    else
                    {
                        MessageEvent?.Invoke(StringCypher.Decrypt(1935244307));
                        return false;
                    }
                }
                catch (Exception _exc)
                {
                    MessageEvent?.Invoke(StringCypher.Decrypt(1935244346) + url);
                    // The full reply text is logged with the exception, to show what the path
                    // extraction worked on.
                    LogWriter.Write(stringContent, _exc, LogWriter.LogTarget.File, StringCypher.Decrypt(1935243575), StringCypher.Decrypt(1935243552));
                    return false;
                }
            }
            catch (Exception _exc)
            {
                LogWriter.Write(_exc, LogWriter.LogTarget.File, StringCypher.Decrypt(1935243575), StringCypher.Decrypt(1935243552));
                return false;
            }
        }

        /// <summary>
        /// Replaces every occurrence of the URL-encoded secret with eight asterisks and returns
        /// empty text, or any text with an empty secret, unchanged. Only the encoded form is
        /// searched, so for secret "a b" the text "x=a+b" becomes "x=********".
        /// </summary>
        private static string HideSecret(string pText, string pSecret)
        {
            if (string.IsNullOrEmpty(pText) || string.IsNullOrEmpty(pSecret))
            {
                return pText;
            }

            return pText.Replace(HttpUtility.UrlEncode(pSecret), "********");
        }

    }
}
