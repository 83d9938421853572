/*
 * Looks up callsigns on the QRZ.com XML service and uploads contacts to the QRZ.com logbook
 * service. The login method builds a request from passed or configured credentials and reads the
 * session key from the XML reply. It stores that key in the shared ProgramStorage.QrzComSessionId,
 * which the lookup reuses. The lookup logs in when no key is stored, and when a reply reports a
 * timed-out or invalid session it clears the key and retries. Lookup data is copied into the QSO
 * mostly where its fields are still empty, unless searchOutOfDb forces an overwrite. The upload
 * methods send each QSO as ADIF with the configured API key, mark its QRZCOM confirmation as sent
 * on an OK reply, and report per-QSO progress to listeners.
 */
namespace NORDABEX.BL.SearchEngines
{
    using NORDABEX.BE;
    using NORDABEX.BE.AW;
    using NORDABEX.BE.Contact;
    // using NORDABEX.BE.User; (namespace declared nowhere)
    // using NORDABEX.BL.SearchEngines.Entities; (namespace declared nowhere)
    using NORDABEX.Common;
    using NORDABEX.DAL;
    using NORDABEX.DAL.INTERFACES;
    using NORDABEX.Framework;
    using NORDABEX.Logger;
    using NORDABEX.Storage;
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Web;
    using System.Xml;

    /// <summary>
    /// The only per-instance state is LastException and the two events; the session key lives in
    /// ProgramStorage, so every instance shares one login.
    /// </summary>
    public class QrzComManagement : iSearchEngines
    {
        /// <summary>
        /// UploadLogAsync first raises this as (0, total) and then once per QSO with only the
        /// 1-based count, so total is -1 on those calls and receivers must keep the total from the
        /// first call.
        /// </summary>
        public delegate void QsoUpdatedHandler(int current, int total = -1);
        public event QsoUpdatedHandler QsoUpdatedEvent;

        /// <summary>
        /// Raised by UploadQsoAsync once per attempted QSO, with a localized success or failure
        /// text that includes the server reply and the QSO's log information.
        /// </summary>
        public delegate void MessageHandler(string Message);
        public event MessageHandler MessageEvent;

        /// <summary>
        /// Written only by QRZCOMLoginAsync: localized error text on failure, reset to empty after
        /// a successful login.
        /// </summary>
        public string LastException = string.Empty;

        /// <summary>
        /// Returns true and stores the session key on success, and false on any failure with the
        /// reason in LastException; it catches its own exceptions instead of throwing. Passing two
        /// empty strings selects the configured credentials.
        /// </summary>
        internal async Task<bool> QRZCOMLoginAsync(string strMyUsername, string strMyPassword)
        {
            // Define namespace and access XML data
            XmlElement root;
            XmlNamespaceManager xmlnsManager;
            LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.LoggingInto) + Constants.QRZComName, LogWriter.Level.INFORMATION, false, string.Empty);
            try
            {
                // Check parameters
                if ((strMyUsername == string.Empty) && (strMyPassword == string.Empty))
                {
                    // If the credentials are not configured
                    if ((string.IsNullOrEmpty(ProgramStorage.RunningConfig.QRZCOMUser)) ||
                        string.IsNullOrEmpty(ProgramStorage.RunningConfig.QRZCOMPassword))
                    {
                        // Both arguments are empty and the configured user or password is missing,
                        // so there is nothing to log in with; this returns before any network
                        // request.
                        this.LastException = ProgramStorage.lang.get(BusinessLogicLanguageItems.ConfigFileMissingQzrComUser);

                        LogWriter.Write(LastException, LogWriter.Level.ERROR, false, string.Empty);

                        return false;
                    }
                }
                // The placeholders are filled with string Replace rather than string.Format, so
                // the configured URL is used as it stands. If only one argument is empty, the else
                // branch below sends the passed values as they are.
                var url = Functions.GetConfigKey(ProgramStorage.ConfigFileParser, "LookupApiUrl") + "?u={0}&p={1}&agent={2}";
                if ((strMyUsername == string.Empty) && (strMyPassword == string.Empty))
                {
                    // Only the password is URL-encoded; the user name and agent name are inserted
                    // unchanged.
                    url = url.Replace("{0}", ProgramStorage.RunningConfig.QRZCOMUser)
                        .Replace("{1}", HttpUtility.UrlEncode(ProgramStorage.RunningConfig.QRZCOMPassword))
                        .Replace("{2}", Constants.Log4OM2ApplicationName);
                }
                else
                {
                    url = url.Replace("{0}", strMyUsername)
                        .Replace("{1}", HttpUtility.UrlEncode(strMyPassword))
                        .Replace("{2}", Constants.Log4OM2ApplicationName);
                }

                // The regex masks the password before logging, for example
                // "?u=abc&p=secret&agent=X" becomes "?u=abc&p=*****&agent=X".
                LogWriter.Write("url=" + Regex.Replace(url, "([?&]p=)[^&]*", "$1*****"), LogWriter.Level.DATA, false, string.Empty);
                var xmlDoc = await FWWeb.GetXmlDataFromUrlAsync(url, 10).ConfigureAwait(false);
                xmlnsManager = new XmlNamespaceManager(xmlDoc.NameTable);
                // The configured namespace is registered under the prefix QRZDatabase so that
                // FwXML.GetXmlKey can resolve paths such as Session/Key inside the reply.
                xmlnsManager.AddNamespace("QRZDatabase", Functions.GetConfigKey(ProgramStorage.ConfigFileParser, "NameSpace"));
                root = xmlDoc.DocumentElement;
                // A reply whose root element is not QRZDatabase is treated as an invalid response;
                // the plain Exception thrown below is handled by the second catch block.
                if (root == null || root.Name != "QRZDatabase")
                {
                    this.LastException = ProgramStorage.lang.get(BusinessLogicLanguageItems.QRZComInformationWithNoQrzDb);
                    throw new Exception(LastException);
                }
                // This key is very important. It should be saved and uses for searches
                var key = FwXML.GetXmlKey(root, "Session/Key", xmlnsManager);
                // No key means the server refused the login, so the stored session is cleared and
                // the server's Session/Error text becomes the message. An ApplicationException is
                // thrown so the first catch block handles it.
                if (key == string.Empty)
                {
                    // We didn't receive a session key
                    ProgramStorage.QrzComSessionId = string.Empty;
                    this.LastException = FwXML.GetXmlKey(root, "Session/Error", xmlnsManager);
                    throw new System.ApplicationException(LastException);
                }

                // Asign right variables
                ProgramStorage.QrzComSessionId = key;
                // Clearing LastException here keeps an error from an earlier failed login from
                // showing after a success.
                this.LastException = string.Empty;
                LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.SeemsLoginIntoQrzComWasRight), LogWriter.Level.INFORMATION, false, string.Empty);
                return true;
                // We validate all possible exceptions
            }
            catch (System.ApplicationException ApplicationEx)
            {
                // Server-reported login errors end up here, with the localized prefix added to the
                // Session/Error text; only the message is logged, without the exception object.
                this.LastException = ProgramStorage.lang.get(BusinessLogicLanguageItems.ErrorRecoveringUrlFromQrzCom) + ApplicationEx.Message;
                LogWriter.Write(LastException, false, string.Empty);
                return false;
            }
            catch (Exception WarningEx)
            {
                // Any other failure, such as a network or XML error or the wrong root element, is
                // logged together with the exception object.
                this.LastException = ProgramStorage.lang.get(BusinessLogicLanguageItems.ErrorRecoveringUrlFromQrzCom) + WarningEx.Message;
                LogWriter.Write(LastException, WarningEx);
                return false;
            }
        }

        /// <summary>
        /// Fills the QSO from a QRZ.com lookup and sets InformationRetrieved to report the result;
        /// nothing is thrown to the caller. When searchOutOfDb is true, most fields are overwritten
        /// even if they already hold data.
        /// </summary>
        public async Task SearchCallAsync(QSO qso, bool searchOutOfDb)
        {
            try
            {
                // Without an internet connection the method does nothing but run the finally
                // block, which removes the process entry.
                if (Constants.InternetConnected)
                {
                    // The process entry added here is removed in the finally block below on every
                    // exit path, including the early returns.
                    ProgramStorage.AddProcess(ItemNames.QRZcomQrzFetch, RunningProcessType.Xml);

                    // Check if we are logged into qrz.com
                    string mysqlcall = string.Empty;
                    // The lookup uses the callsign that ExtractCallsign produces in mysqlcall, not
                    // qso.Callsign as given; both are logged.
                    FwHam.ExtractCallsign(qso.Callsign, out mysqlcall);
                    LogWriter.Write("Searching callsign: " + mysqlcall + " (" + qso.Callsign + ") in Qrz.com", LogWriter.Level.INFORMATION, true, string.Empty);

                    // Login happens on demand: only when no session key is stored. A failed login
                    // ends the lookup without changing InformationRetrieved.
                    if (string.IsNullOrEmpty(ProgramStorage.QrzComSessionId))
                    {
                        try
                        {
                            if (!await QRZCOMLoginAsync(string.Empty, string.Empty).ConfigureAwait(false))
                            {
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.ErrorGettingQRZCOMSessionKey), ex);
                            return;
                        }
                    }

                    try
                    {
                        // Define namespace and access XML data
                        XmlElement root;
                        XmlNamespaceManager xmlnsManager;
                        // Same placeholder scheme as the login URL, but with the session key and
                        // callsign in place of the credentials; the callsign is not URL-encoded.
                        string searchUrl = Functions.GetConfigKey(ProgramStorage.ConfigFileParser, "LookupApiUrl") + "?s={0}&callsign={1}&agent={2}";
                        searchUrl = searchUrl.Replace("{0}", ProgramStorage.QrzComSessionId).Replace("{1}", mysqlcall).Replace("{2}", Constants.Log4OM2ApplicationName);
                        LogWriter.Write("searchUrl=" + searchUrl, LogWriter.Level.DATA, false, string.Empty);

                        // Get filled qso object
                        var xmlDoc = await FWWeb.GetXmlDataFromUrlAsync(searchUrl, 15).ConfigureAwait(false);
                        xmlnsManager = new XmlNamespaceManager(xmlDoc.NameTable);
                        xmlnsManager.AddNamespace("QRZDatabase", Functions.GetConfigKey(ProgramStorage.ConfigFileParser, "NameSpace"));
                        root = xmlDoc.DocumentElement;
                        if (root == null || root.Name != "QRZDatabase")
                        {
                            LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.QRZComWrongResponseName) + root.Name, false, string.Empty);
                            qso.InformationRetrieved = false;
                            return;
                        }

                        // Catch the error (session timeout or session invalid)
                        var xmlError = FwXML.GetXmlKey(root, "Session/Error", xmlnsManager);
                        // An empty Session/Error means the lookup succeeded. A session timeout or
                        // invalid session is matched case-insensitively via ToUpper, and any other
                        // error text marks the QSO as not retrieved.
                        if (xmlError.Length > 0)
                        {
                            if (xmlError.ToUpper().Contains("SESSION TIMEOUT") || xmlError.ToUpper().Contains("INVALID SESSION"))
                            {
                                // Login again and restart query
                                ProgramStorage.QrzComSessionId = string.Empty;
                                // With the key cleared, the recursive call goes through the login
                                // branch again and repeats the whole lookup with a fresh key.
                                await SearchCallAsync(qso, searchOutOfDb).ConfigureAwait(false);
                                return;
                            }
                            else
                            {
                                LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.ErrorFromPlugin) + xmlError, false, string.Empty);
                                qso.InformationRetrieved = false;
                                return;
                            }
                        }

                        // Name
                        qso.Name = qso.Name == string.Empty || searchOutOfDb
                        ? FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(root, "Callsign/Fname", xmlnsManager)
                        + " " + FwXML.GetXmlKey(root, "Callsign/Name", xmlnsManager))
                        : qso.Name;

                        // QTH
                        qso.QTH = qso.QTH == string.Empty || searchOutOfDb ? qso.QTH = FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(root, "Callsign/Addr2", xmlnsManager)) : qso.QTH;

                        // Coutry, County, State
                        if (!qso.OutsideCountry)
                        {
                            // Country, last chance to recover a DXCC code
                            int iDXCC;
                            // When DXCC parses as an integer, the QSO's country is replaced from
                            // ProgramStorage.TheCountries even if one was already set;
                            // searchOutOfDb does not matter here.
                            if (int.TryParse(FwXML.GetXmlKey(root, "Callsign/DXCC", xmlnsManager), out iDXCC))
                            {
                                qso.QsoCountry = ProgramStorage.TheCountries[iDXCC];
                            }

                            // County
                            qso.Cnty = qso.Cnty == string.Empty ? qso.Cnty = FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(root, "Callsign/County", xmlnsManager)) : qso.Cnty;

                            // State
                            qso.State = qso.State == string.Empty ? qso.State = FwXML.GetXmlKey(root, "Callsign/State", xmlnsManager) : qso.State;

                            // Do our best to get the real state name
                            qso.State = FwHam.FixState(qso.QsoCountry.Dxcc, qso.State, ProgramStorage.WasStates);

                            // Latitude & Longitude
                            if (qso.Coordinates.Latitude == 0) qso.Coordinates.Latitude = FwStrings.StringToDouble(FwXML.GetXmlKey(root, "Callsign/Lat", xmlnsManager), 0);
                            // Coordinates are filled only when still 0, and searchOutOfDb does not
                            // force an overwrite; StringToDouble is given 0 as its second
                            // argument.
                            if (qso.Coordinates.Longitude == 0) qso.Coordinates.Longitude = FwStrings.StringToDouble(FwXML.GetXmlKey(root, "Callsign/Lon", xmlnsManager), 0);

                            // Zones
                            int iZone;
                            // ITU zone changes only when the reply parses as an integer, so a
                            // missing value leaves the current zone in place.
                            if (qso.QsoCountry.ItuZone == 0 || searchOutOfDb)
                            {
                                if (int.TryParse(FwXML.GetXmlKey(root, "Callsign/ITUZone", xmlnsManager), out iZone))
                                {
                                    qso.QsoCountry.ItuZone = iZone;
                                }
                            }

                            if (qso.QsoCountry.CqZone == 0 || searchOutOfDb)
                            {
                                // Unlike the ITU zone, the TryParse result is not checked: a
                                // missing or non-numeric CQZone leaves iZone at 0, and CqZone is
                                // set to 0.
                                int.TryParse(FwXML.GetXmlKey(root, "Callsign/CQZone", xmlnsManager), out iZone);
                                qso.QsoCountry.CqZone = iZone;
                            }

                            // Gridsquare
                            qso.Gridsquare = qso.Gridsquare == string.Empty ? qso.Gridsquare = FwXML.GetXmlKey(root, "Callsign/Grid", xmlnsManager).Trim() : qso.Gridsquare;

                            // POTA
                            if (!string.IsNullOrEmpty(FwXML.GetXmlKey(root, "Callsign/ParkInfo", xmlnsManager)))
                            {
                                // A POTA reference from ParkInfo is added only when the QSO has no
                                // POTA reference yet, so an existing park reference is never
                                // replaced or duplicated.
                                if (qso.ContactReferenceList[ReferenceType.POTA].Count == 0)
                                {
                                    QsoReference reference = new QsoReference();
                                    reference.AwardCode = ReferenceType.POTA;
                                    reference.ReferenceCode = FwXML.GetXmlKey(root, "Callsign/ParkInfo", xmlnsManager);
                                    qso.ContactReferenceList.Add(reference);
                                }
                            }
                        }

                        // Address (Address1 -> Address2 -> State -> Zipcode -> Country)
                        if (qso.Address == string.Empty || searchOutOfDb)
                        {
                            // initialLenght holds the length after the last separator, so an empty
                            // field adds no blank line. Example: Addr1 "12 Main St", Addr2 empty,
                            // State "IL", Zip "62701", Country "USA" gives "12 Main
                            // St\r\nIL\r\n62701\r\nUSA" before casing is normalized.
                            int initialLenght = 0;
                            qso.Address = FwXML.GetXmlKey(root, "Callsign/Addr1", xmlnsManager);
                            if (qso.Address.Length != initialLenght)
                            {
                                qso.Address += "\r\n";
                                initialLenght = qso.Address.Length;
                            }

                            qso.Address += FwXML.GetXmlKey(root, "Callsign/Addr2", xmlnsManager);
                            if (qso.Address.Length != initialLenght)
                            {
                                qso.Address += "\r\n";
                                initialLenght = qso.Address.Length;
                            }

                            // The State written into the address is the raw XML value, not the
                            // qso.State that FixState adjusted above.
                            string State = FwXML.GetXmlKey(root, "Callsign/State", xmlnsManager);
                            if (!string.IsNullOrEmpty(State))
                            {
                                qso.Address += State + "\r\n";
                                initialLenght = qso.Address.Length;
                            }

                            qso.Address += FwXML.GetXmlKey(root, "Callsign/Zip", xmlnsManager);
                            if (qso.Address.Length != initialLenght)
                            {
                                qso.Address += "\r\n";
                                initialLenght = qso.Address.Length;
                            }

                            // Country is appended last with no trailing separator, and the whole
                            // block is then passed through NormalizeCharacterCasing once.
                            qso.Address += FwXML.GetXmlKey(root, "Callsign/Country", xmlnsManager);
                            qso.Address = FwStrings.NormalizeCharacterCasing(qso.Address);
                        }

                        // E-Mail
                        qso.EMail = qso.EMail == string.Empty || searchOutOfDb ? qso.EMail = FwXML.GetXmlKey(root, "Callsign/Email", xmlnsManager) : qso.EMail;

                        // Image
                        qso.ImageUrl = qso.ImageUrl == string.Empty || searchOutOfDb ? qso.ImageUrl = FwXML.GetXmlKey(root, "Callsign/Image", xmlnsManager) : qso.ImageUrl;

                        // QTH
                        qso.QTH = qso.QTH == string.Empty || searchOutOfDb ? qso.QTH = FwXML.GetXmlKey(root, "Callsign/Addr2", xmlnsManager) : qso.QTH;

                        // QSL y LoTW
                        qso.QslVia = qso.QslVia == string.Empty || searchOutOfDb ? qso.QslVia = FwXML.GetXmlKey(root, "Callsign/MqslManager", xmlnsManager) : qso.QslVia;
                        // These three flags are only ever set to true here; a reply without "Y"
                        // leaves an existing true value unchanged.
                        if (FwXML.GetXmlKey(root, "Callsign/Lotw", xmlnsManager) == "Y") qso.Lotw = true;
                        if (FwXML.GetXmlKey(root, "Callsign/Eqsl", xmlnsManager) == "Y") qso.Eqsl = true;
                        if (FwXML.GetXmlKey(root, "Callsign/BureauActive", xmlnsManager) == "Y") qso.Bureau = true;

                        // Display and log obtained data
                        LogWriter.Write(root.InnerXml.ToString(), LogWriter.Level.FUNCTION, false, string.Empty);

                        // Add QRZ Tag
                        qso.QsoTag.Add("QRZ", "QRZ");

                        // Xml
                        qso.InformationRetrieved = true;
                        LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.InfoFoundInQrzXmlComment), LogWriter.Level.INFORMATION, true, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        qso.InformationRetrieved = false;
                        LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.InfoNotFoundInQrzXmlComment), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                qso.InformationRetrieved = false;
                LogWriter.Write(ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(ItemNames.QRZcomQrzFetch, string.Empty);
            }
        }

        /// <summary>
        /// Sends one QSO to the QRZ.com logbook and returns true when the reply contains "OK". It
        /// returns false without any request when offline, when no running config is loaded, or
        /// when program or user initialization has not completed.
        /// </summary>
        public async Task<bool> UploadQsoAsync(QSO qso, bool recordChangeHistory)
        {
            if (!Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
            {
                return false;
            }

            // Compose Url
            try
            {
                // Write message
                LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.FunctionUploadingToQrzCom) + qso.Keys, LogWriter.Level.INFORMATION, true, string.Empty);
                AdifManagement adifManagement = new AdifManagement();
                // CR and LF become spaces, the "adif_ver:4:2.00<eoh>" header text is removed and
                // '#' becomes a space before the ADIF is URL-encoded into the ADIF parameter; the
                // API key itself is inserted unencoded.
                string adifDocument = adifManagement.WriteToAdif(qso, true);
                string url = Functions.GetConfigKey(ProgramStorage.ConfigFileParser, "LogbookApiUrl") + "?KEY=" + ProgramStorage.RunningConfig.QRZCOMApiKey + "&ACTION=INSERT&ADIF=" + HttpUtility.UrlEncode(adifDocument.Replace("\r", " ")
                    .Replace("\n", " ")
                    .Replace("adif_ver:4:2.00<eoh>", string.Empty)
                    .Replace('#', ' '));
                // The API key is masked in the log the same way the login password is, for example
                // "?KEY=abc&ACTION=INSERT" becomes "?KEY=*****&ACTION=INSERT".
                LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.UploadingQsoToQrzCom) + Regex.Replace(url, "([?&]KEY=)[^&]*", "$1*****"), LogWriter.Level.DATA, false, string.Empty);

                var stringResult = await FWWeb.GetStringFromUrlAsync(url, 30).ConfigureAwait(false);
                LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.TheResponseIsString) + stringResult, LogWriter.Level.DATA, false, string.Empty);
                // Success is decided by a plain substring test for "OK" anywhere in the reply
                // text.
                if (stringResult.Contains("OK"))
                {
                    LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.QsoHasBeenUploaded) + stringResult + ProgramStorage.lang.get(BusinessLogicLanguageItems.OperationReturn) + qso.LogInformation, LogWriter.Level.INFORMATION, false, string.Empty);
                    MessageEvent?.Invoke(ProgramStorage.lang.get(BusinessLogicLanguageItems.QsoHasBeenUploaded) + stringResult + ProgramStorage.lang.get(BusinessLogicLanguageItems.OperationReturn) + qso.LogInformation);

                    // The QRZCOM confirmation is marked as sent with the current UTC time, and the
                    // QSO is flagged MODIFIED so the change can be saved.
                    qso.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].SentDate = DateTime.UtcNow;
                    qso.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].Sent = SentStatusEnum.Y;
                    qso.Action = QsoActionEnum.MODIFIED;

                    // Save uploaded changes only into database
                    if (recordChangeHistory && ProgramStorage.DbConnected)
                    {
                        LogWriter.Write("QRZ.com:" + qso.LogInformation, false, string.Empty);
                        // Saved only when the caller asks for change history and a database is
                        // connected; otherwise the updated confirmation stays on the in-memory
                        // QSO.
                        DatabaseManagement.CurrentDatabase.SaveQso(qso);
                    }

                    LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.OperationResultUpdatingSent) + qso.LogInformation, false, string.Empty);
                    return true;
                }

                // A reply without "OK" is reported both to MessageEvent listeners and to the error
                // log, and the method returns false.
                MessageEvent?.Invoke(ProgramStorage.lang.get(BusinessLogicLanguageItems.CannotUploadToQrzCom) + stringResult + ProgramStorage.lang.get(BusinessLogicLanguageItems.OperationReturn) + qso.LogInformation);
                LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.CannotUploadToQrzCom) + stringResult + ProgramStorage.lang.get(BusinessLogicLanguageItems.OperationReturn) + qso.LogInformation, LogWriter.Level.ERROR, false, string.Empty);
                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // Exceptions are only logged here, and the method returns true.
                return true;
            }
            finally
            {
                // Write message
                LogWriter.Write(ProgramStorage.lang.get(BusinessLogicLanguageItems.FunctionEnding), LogWriter.Level.INFORMATION, true, string.Empty);
            }
        }

        /// <summary>
        /// Uploads each QSO of the log in order, one request at a time, through UploadQsoAsync. The
        /// per-QSO results are not checked, so the method returns true after the loop even when
        /// individual uploads fail, and false only if an exception escapes the loop.
        /// </summary>
        public async Task<bool> UploadLogAsync(Log log, bool recordChangeHistory, CancellationToken ct)
        {
            if (!Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
            {
                return false;
            }

            try
            {
                // This starting message is written before the environment checks matter, since
                // they were done above; the finally block writes the matching end message on every
                // exit.
                LogWriter.Write($"QRZ Upload - Qso number: {log.Count} - Starting ", true, string.Empty);
                int count = 1;
                QsoUpdatedEvent?.Invoke(0, log.Count);
                foreach (QSO qso in log)
                {
                    // Cancellation is checked before each QSO, from either the caller's token or
                    // the global shutdown source; an upload that has already started is not
                    // interrupted, and cancelling returns true.
                    if (ct.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                    {
                        LogWriter.Write("QRZ Upload - Requested cancel ", LogWriter.Level.INFORMATION, false, string.Empty);
                        return true;
                    }

                    await UploadQsoAsync(qso, recordChangeHistory).ConfigureAwait(false);
                    // count starts at 1 and is raised after each upload, so listeners get 1, 2, …
                    // up to log.Count after the initial (0, total) call.
                    QsoUpdatedEvent?.Invoke(count++);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
            finally
            {
                LogWriter.Write("QRZ Upload - Ended ", true, string.Empty);
            }

            return true;
        }
    }
}
