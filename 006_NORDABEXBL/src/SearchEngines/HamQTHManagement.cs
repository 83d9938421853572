/*
 * Looks up callsign details from the HamQTH XML service and uploads QSOs to it. Login trades the
 * configured or supplied credentials for a session ID kept in ProgramStorage.HamQthSessionId.
 * SearchCallAsync reads that shared value and logs in first when it is empty, and again when the
 * service reports a login error. Search results are merged into the passed QSO one field at a
 * time, mostly only where the QSO field is empty unless an update is forced. UploadLogAsync walks
 * a log and calls UploadQsoAsync for each QSO, which posts ADIF text and marks the HamQTH
 * confirmation as sent when the reply is OK.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BL.AW;
using NORDABEX.Common;
// using NORDABEX.Common.Settings; (namespace declared nowhere)
using NORDABEX.DAL;
using NORDABEX.DAL.INTERFACES;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace NORDABEX.BL.SearchEngines
{
    /// <summary>
    /// Holds no state of its own beyond LastException and the two events; the session lives in
    /// ProgramStorage, so every instance shares one HamQTH session.
    /// </summary>
    public class HamQTHManagement : iSearchEngines
    {
        public delegate void MessageHandler(string message);
        /// <summary>
        /// total is -1 when only the running count changes; UploadLogAsync sends the real total
        /// once, with current 0, before the loop.
        /// </summary>
        public delegate void QsoUpdatedHandler(int current, int total = -1);
        /// <summary>
        /// Set to the reason for the last failed Login and cleared by a successful one;
        /// SearchCallAsync does not read it.
        /// </summary>
        public string LastException = string.Empty;
        public event QsoUpdatedHandler QsoUpdatedEvent;
        public event MessageHandler MessageEvent;

        public HamQTHManagement()
        {
        }

        /// <summary>
        /// Returns false instead of throwing on every failure; the reason is left in LastException.
        /// </summary>
        internal async Task<bool> Login(string myHamQth = "", string myPassword = "")
        {
            LogWriter.Write("Funcion", LogWriter.Level.Info, false, string.Empty);
            try
            {
                // Stored credentials are used only when both arguments are empty; if just one is
                // given, both passed values are used, so the other goes out empty.
                if ((myHamQth == string.Empty) && (myPassword == string.Empty))
                {
                    if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.HAMQTHUser) || string.IsNullOrEmpty(ProgramStorage.RunningConfig.HAMQTHPassword))
                    {
                        LastException = @"No HamQth Credentials";
                        LogWriter.Write(LastException, LogWriter.Level.Warning, false, string.Empty);
                        return false;
                    }
                }

                // The configured login URL must already end so that the query string can be
                // appended directly.
                var url = Functions.GetConfigKey(StorageKeys.LOG4ON_SETTINGS, StorageKeys.HAMQTH_LOGIN_URL) + @"u=[HamQTHUser]&p=[HamQTHPassword]";
                // Built before the placeholders are filled, so the logged URL shows the user
                // placeholder and asterisks and never holds the password.
                var logUrl = url.Replace(@"[HamQTHPassword]", @"*****");
                if ((myHamQth == string.Empty) && (myPassword == string.Empty))
                {
                    // Only the password is URL-encoded; the user name is inserted as is.
                    url = url.Replace(@"[HamQTHUser]", ProgramStorage.RunningConfig.HAMQTHUser).Replace(@"[HamQTHPassword]", HttpUtility.UrlEncode(ProgramStorage.RunningConfig.HAMQTHPassword));
                }
                else
                {
                    url = url.Replace(@"[HamQTHUser]", myHamQth).Replace(@"[HamQTHPassword]", HttpUtility.UrlEncode(myPassword));
                }
                LogWriter.Write("[URL: " + logUrl, LogWriter.Level.Debug, false, string.Empty);
                var response = await FWWeb.GetXmlDataFromUrlAsync(url, 10);
                var myNamespaceManager = new System.Xml.XmlNamespaceManager(response.NameTable);
                myNamespaceManager.AddNamespace("ns", Functions.GetConfigKey(StorageKeys.LOG4ON_SETTINGS, StorageKeys.HAMQTH_LOGIN_NS));
                var xmlRoot = response.DocumentElement;

                // A missing session_id means a failed login: the service's error element becomes
                // LastException, and the old session is cleared so later searches try to log in
                // again.
                var tmpValue = FwXML.GetXmlKey(xmlRoot, "session_id", myNamespaceManager);
                if (tmpValue == string.Empty)
                {
                    LastException = FwXML.GetXmlKey(xmlRoot, "error", myNamespaceManager);
                    ProgramStorage.HamQthSessionId = string.Empty;
                    // Caught by the ApplicationException handler below, which prefixes the message
                    // and returns false.
                    throw new ApplicationException(LastException);
                }

                // Shared state: this is the only place a non-empty session ID is stored.
                ProgramStorage.HamQthSessionId = tmpValue;
                LastException = string.Empty;
                LogWriter.Write("End function", LogWriter.Level.Info, false, string.Empty);
                return true;
            }
            catch (ApplicationException axError)
            {
                LastException = @"Log4OM could not login to HamQTH. " + axError.Message;
                LogWriter.Write(LastException, false, string.Empty);
                return false;
            }
            catch (Exception gError)
            {
                LastException = @"Log4OM could not login to HamQTH. " + gError.Message;
                LogWriter.Write(LastException, gError);
                return false;
            }
        }

        public async Task SearchCallAsync(QSO contact, bool myForceUpdate)
        {
            try
            {
                // This return runs inside the try, so the finally block still calls RemoveProcess
                // even though AddProcess was never reached.
                if (!Constants.InternetConnected) return;
                ProgramStorage.AddProcess(Constants.HAMQTH_SEARCH, Common.RunningProcessType.SearchEngine);
                string tmpCleanCall = string.Empty;
                // The query uses tmpCleanCall, not contact.Callsign; both are logged so the two
                // can be compared.
                FwHam.ExtractCallsign(contact.Callsign, out tmpCleanCall, true);
                LogWriter.Write(Constants.HAMQTH_SEARCH + " [CALLSIGN: " + tmpCleanCall + "].[ORIGINAL QSO CALL: " + contact.Callsign + "]", LogWriter.Level.Info, true, string.Empty);

                if (string.IsNullOrEmpty(ProgramStorage.HamQthSessionId))
                {
                    try
                    {
                        // A failed login leaves the contact untouched, and InformationRetrieved is
                        // not changed on this path.
                        if (!await Login())
                        {
                            return;
                        }
                    }
                    catch (Exception loginError)
                    {
                        LogWriter.Write(@"Error during HamQTH login", loginError);
                        return;
                    }
                }
                // The same configured base URL as Login is used; it must contain the [SessionID]
                // and [CALLSIGN] placeholders that are replaced on the next line.
                var myUrl = Functions.GetConfigKey(StorageKeys.LOG4ON_SETTINGS, StorageKeys.HAMQTH_LOGIN_URL) + @"img&type=xml&prg=[APPNAME]";
                myUrl = myUrl.Replace(@"[SessionID]", ProgramStorage.HamQthSessionId).Replace(@"[CALLSIGN]", tmpCleanCall).Replace(@"[APPNAME]", Constants.Log4OM2ApplicationName);
                try
                {
                    LogWriter.Write(@"HamQTH URL: " + myUrl, LogWriter.Level.Debug, false, string.Empty);

                    var response = await FWWeb.GetXmlDataFromUrlAsync(myUrl, 15);

                    var manager = new System.Xml.XmlNamespaceManager(response.NameTable);
                    manager.AddNamespace("ns", Functions.GetConfigKey(StorageKeys.LOG4ON_SETTINGS, StorageKeys.HAMQTH_LOGIN_NS));
                    System.Xml.XmlElement root = response.DocumentElement;

                    // A response whose document element is not named "ns" is treated as no data,
                    // and the contact is marked as not retrieved.
                    if (root == null || root.Name != "ns")
                    {
                        LogWriter.Write("No HamQTH XML response. " + root?.Name, false, string.Empty);
                        contact.InformationRetrieved = false;
                        return;
                    }
                    var tmpResponeError = FwXML.GetXmlKey(root, "error", manager);
                    if (tmpResponeError.Length > 0)
                    {
                        // Any error text containing LOGIN (case-insensitive) counts as an expired
                        // session: the ID is cleared and the whole search runs again, which logs
                        // in afresh.
                        if (tmpResponeError.ToUpper().Contains("LOGIN"))
                        {
                            ProgramStorage.HamQthSessionId = string.Empty;
                            await SearchCallAsync(contact, myForceUpdate);
                            return;
                        }
                        LogWriter.Write(@"Callsign not found. " + tmpResponeError, false, string.Empty);
                        contact.InformationRetrieved = false;
                        return;
                    }

                    //Update the info
                    contact.Name = contact.Name == string.Empty || myForceUpdate ? FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(root, "nick", manager)) : contact.Name;
                    // With myForceUpdate set, this value is later overwritten by the raw qth key
                    // without case normalization.
                    contact.QTH = contact.QTH == string.Empty || myForceUpdate ? contact.QTH = FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(root, "qth", manager)) : contact.QTH;
                    // Country, location and zone data are merged only for contacts that are not
                    // flagged OutsideCountry.
                    if (!contact.OutsideCountry)
                    {
                        int tmpCountry;

                        // The adif value is used as an index into ProgramStorage.TheCountries; if
                        // it does not parse, the existing QsoCountry is kept.
                        if (int.TryParse(FwXML.GetXmlKey(root, "adif", manager), out tmpCountry))
                        {
                            contact.QsoCountry = ProgramStorage.TheCountries[tmpCountry];
                        }
                        // Country name, county, state, continent and grid are filled only when
                        // empty, even when myForceUpdate is set.
                        contact.QsoCountry.CountryName = contact.QsoCountry.CountryName == string.Empty ? contact.QsoCountry.CountryName = FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(root, "country", manager)) : contact.QsoCountry.CountryName;
                        contact.Cnty = contact.Cnty == string.Empty ? contact.Cnty = FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(root, "us_county", manager)) : contact.Cnty;
                        contact.State = contact.State == string.Empty ? contact.State = FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(root, "us_state", manager)) : contact.State;
                        // Runs after the state is filled, so a state taken from HamQTH is also
                        // passed through FixState for the country's DXCC.
                        contact.State = FwHam.FixState(contact.QsoCountry.Dxcc, contact.State, ProgramStorage.WasStates);
                        // Zero counts as unset, so a stored coordinate of exactly 0 is replaced; a
                        // value that does not parse falls back to 0.
                        if (contact.Coordinates.Latitude == 0)
                        {
                            contact.Coordinates.Latitude = FwStrings.StringToDouble(FwXML.GetXmlKey(root, "latitude", manager), 0);
                        }
                        if (contact.Coordinates.Longitude == 0)
                        {
                            contact.Coordinates.Longitude = FwStrings.StringToDouble(FwXML.GetXmlKey(root, "longitude", manager), 0);
                        }
                        contact.QsoCountry.Continent = contact.QsoCountry.Continent == string.Empty ? contact.QsoCountry.Continent = FwXML.GetXmlKey(root, "continent", manager) : contact.QsoCountry.Continent;
                        if (contact.QsoCountry.ItuZone == 0 || myForceUpdate)
                        {
                            int tmpItu;
                            // If itu is missing or not a number, TryParse leaves 0, so a forced
                            // update can reset a known zone to 0.
                            int.TryParse(FwXML.GetXmlKey(root, "itu", manager), out tmpItu);
                            contact.QsoCountry.ItuZone = tmpItu;
                        }
                        if (contact.QsoCountry.CqZone == 0 || myForceUpdate)
                        {
                            int tmpCq;
                            int.TryParse(FwXML.GetXmlKey(root, "cq", manager), out tmpCq);
                            contact.QsoCountry.CqZone = tmpCq;
                        }
                        contact.Gridsquare = contact.Gridsquare == string.Empty ? contact.Gridsquare = FwXML.GetXmlKey(root, "grid", manager).Trim() : contact.Gridsquare;
                        // An IOTA reference is added only when the contact has none yet, so an
                        // existing one is never replaced.
                        if (!String.IsNullOrEmpty(FwXML.GetXmlKey(root, "iota", manager)) && contact.ContactReferenceList["IOTA"].Count == 0)
                        {
                            var tmpAw = new QsoReference();
                            tmpAw.AwardCode = "IOTA";
                            tmpAw.ReferenceCode = FwXML.GetXmlKey(root, "iota", manager);
                            contact.ContactReferenceList.Add(tmpAw);
                        }

                    }

                    //Complete the address
                    if (contact.Address == string.Empty || myForceUpdate)
                    {
                        // lenght holds the address length after the last line break, so a break is
                        // added only when a part made the text longer. Example: nick "Jan", empty
                        // adr_name, adr_street1 "Main 1" gives "Jan\r\nMain 1\r\n" with no blank
                        // line.
                        int lenght = 0;
                        contact.Address = FwXML.GetXmlKey(root, "nick", manager);
                        if (contact.Address.Length != lenght)
                        {
                            contact.Address += "\r\n";
                            lenght = contact.Address.Length;
                        }
                        contact.Address += FwXML.GetXmlKey(root, "adr_name", manager);
                        if (contact.Address.Length != lenght)
                        {
                            contact.Address += "\r\n";
                            lenght = contact.Address.Length;
                        }
                        contact.Address += FwXML.GetXmlKey(root, "adr_street1", manager);
                        if (contact.Address.Length != lenght)
                        {
                            contact.Address += "\r\n";
                            lenght = contact.Address.Length;
                        }
                        contact.Address += FwXML.GetXmlKey(root, "adr_street2", manager);
                        if (contact.Address.Length != lenght)
                        {
                            contact.Address += "\r\n";
                            lenght = contact.Address.Length;
                        }
                        contact.Address += FwXML.GetXmlKey(root, "adr_street3", manager);
                        // Because either ",state," or three spaces is always appended here, the
                        // length check after the zip always adds a line break before the country.
                        if (!string.IsNullOrEmpty(FwXML.GetXmlKey(root, "us_state", manager)))
                        {
                            contact.Address += "," + FwXML.GetXmlKey(root, "us_state", manager) + ",";
                        }
                        else
                        {
                            contact.Address += "   ";
                        }
                        contact.Address += FwXML.GetXmlKey(root, "adr_zip", manager);
                        if (contact.Address.Length != lenght)
                        {
                            contact.Address += "\r\n";
                            lenght = contact.Address.Length;
                        }
                        contact.Address += FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(root, "country", manager));
                    }
                    //Complete the email
                    contact.EMail = contact.EMail == string.Empty || myForceUpdate ? contact.EMail = FwXML.GetXmlKey(root, "email", manager) : contact.EMail;
                    //Complete the web
                    contact.Web = FwXML.GetXmlKey(root, "www", manager);
                    //Complete the qth
                    contact.QTH = contact.QTH == string.Empty || myForceUpdate ? contact.QTH = FwXML.GetXmlKey(root, "qth", manager) : contact.QTH;
                    //Complete the qslvia
                    contact.QslVia = contact.QslVia == string.Empty || myForceUpdate ? contact.QslVia = FwXML.GetXmlKey(root, "qsl", manager) : contact.QslVia;
                    //Complete the picture URL
                    contact.ImageUrl = contact.ImageUrl == string.Empty ? contact.ImageUrl = FwXML.GetXmlKey(root, "picture", manager) : contact.ImageUrl;
                    //Evaluate card availability
                    if (FwXML.GetXmlKey(root, "lotw", manager) == "Y") contact.Lotw = true;
                    // These flags are only ever set to true here; a "Y" missing from the reply
                    // never clears a flag that is already set.
                    if (FwXML.GetXmlKey(root, "eqsl", manager) == "Y") contact.Eqsl = true;
                    if (FwXML.GetXmlKey(root, "qsldirect", manager) == "Y") contact.Direct = true;
                    // The qslmgr key sets the Bureau flag.
                    if (FwXML.GetXmlKey(root, "qslmgr", manager) == "Y") contact.Bureau = true;
                    LogWriter.Write(root.InnerXml.ToString(), LogWriter.Level.Verbose, false, string.Empty);
                    // Tags the contact with the LOG4ON_SETTINGS key, used as both key and value.
                    contact.QsoTag.Add(StorageKeys.LOG4ON_SETTINGS, StorageKeys.LOG4ON_SETTINGS);
                    contact.InformationRetrieved = true;
                    LogWriter.Write("End function", LogWriter.Level.Info, false, string.Empty);
                    return;
                }
                catch (Exception gError)
                {
                    // Errors while reading the reply end the search quietly; the outer catch
                    // handles failures before the request, such as a null Callsign.
                    contact.InformationRetrieved = false;
                    LogWriter.Write(@"Error reading HamQTH XML", gError);
                    return;
                }
            }
            catch (Exception axError)
            {
                contact.InformationRetrieved = false;
                LogWriter.Write(axError);
            }
            finally
            {
                // Runs for every exit, including each nested call made after a session expires.
                ProgramStorage.RemoveProcess(Constants.HAMQTH_SEARCH);
            }
        }

        /// <summary>
        /// Failed uploads of single QSOs do not stop the loop or change the result; false is
        /// returned only for an empty log, no connection or an exception.
        /// </summary>
        public async Task<bool> UploadLogAsync(Log myLog, bool myForceUpdate, CancellationToken cancellationToken)
        {
            try
            {
                if (myLog.Count == 0 || !Constants.InternetConnected) return false;

                LogWriter.Write(@"Process HamQTH Upload. QSO processed... " + myLog.Count.ToString() + @".", false, string.Empty);
                int tmpProgress = 1;
                // Reports the total once; later events pass -1 with a running count that starts at
                // 1.
                QsoUpdatedEvent?.Invoke(0, myLog.Count);

                foreach (QSO contact in myLog)
                {
                    // Either the caller's token or the global shutdown token stops the loop
                    // between QSOs, and cancelling still returns true.
                    if (cancellationToken.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                    {
                        LogWriter.Write(@"Cancelled by User.", LogWriter.Level.Info, false, string.Empty);
                        return true;
                    }

                    // myForceUpdate is passed as forceForm, so it controls whether each uploaded
                    // QSO is saved to the database.
                    await UploadQsoAsync(contact, myForceUpdate);

                    QsoUpdatedEvent?.Invoke(tmpProgress++, -1);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>
        /// Uses the separate upload credentials and callsign from the running config, not the
        /// lookup account used by Login.
        /// </summary>
        public async Task<bool> UploadQsoAsync(QSO qso, bool forceForm)
        {
            try
            {
                if (!Constants.InternetConnected) return false;

                LogWriter.Write("Upload log to HamQTH [ContactID: " + qso.Keys, LogWriter.Level.Info, false, string.Empty);

                var myUrl = Functions.GetConfigKey(StorageKeys.LOG4ON_SETTINGS, StorageKeys.HAMQTH_ADD_URL);
                var tmpMyData = new AdifManagement();
                var tmpMyADIF = tmpMyData.WriteToAdif(qso, true);
                var parameters = @"u=" + ProgramStorage.RunningConfig.HAMQTHUploadUser;

                // Only the password is URL-encoded; the callsign and the ADIF text are appended to
                // the body as they are.
                parameters = parameters + @"&p=" + HttpUtility.UrlEncode(ProgramStorage.RunningConfig.HAMQTHUploadPassword);
                parameters = parameters + @"&callsign=" + ProgramStorage.RunningConfig.HAMQTHUploadCallsign;
                parameters = parameters + @"&strAdif=" + tmpMyADIF;

                parameters += @"&prg=Log4OM";
                parameters += @"&cmd=insert";

                // The reply must be exactly "OK" to count as success; any other text is reported
                // as an error message.
                var tmpResult = await FWWeb.PostDataAsync(myUrl, parameters);

                if (tmpResult == "OK")
                {
                    MessageEvent?.Invoke(@"Qso upload to HamQTH: " + tmpResult + " [QSO ID: " + qso.LogInformation);
                    LogWriter.Write(@"Qso upload to HamQTH: " + tmpResult + " [QSO ID: " + qso.LogInformation, LogWriter.Level.Info, false, string.Empty);
                    // Marks the QSO for update so the changed confirmation can be saved, whether
                    // now or by a later save.
                    qso.Action = QsoActionEnum.UPDATE;
                    // The indexer is called with true as its second argument to get the HamQTH
                    // confirmation, which is then marked as sent electronically on today's UTC
                    // date.
                    Confirmation hamQthConfirmation = qso.QsoConfirmations[ConfirmationTypeEnum.HAMQTH, true];
                    hamQthConfirmation.Sent = SentStatusEnum.YES;
                    hamQthConfirmation.SentDate = DateTime.UtcNow.Date;
                    hamQthConfirmation.SentVia = QslViaEnum.ELECTRONIC;

                    // Saved at once only when forceForm is set and a database is connected;
                    // otherwise the changes stay on the in-memory QSO.
                    if (forceForm && ProgramStorage.DbConnected)
                    {
                        LogWriter.Write(@"Forcing save qso to db. QsoId: " + qso.LogInformation, false, string.Empty);
                        DatabaseManagement.CurrentDatabase.SaveQso(qso);
                    }
                    LogWriter.Write(@"End function. QsoId: " + qso.LogInformation, false, string.Empty);
                    return true;
                }
                else
                {
                    // Failures are reported through MessageEvent and the log, and the QSO's
                    // confirmation is left unchanged.
                    MessageEvent?.Invoke(@"Error uploading log to HamQTH : " + tmpResult + " [QSO ID: " + qso.LogInformation);
                    LogWriter.Write(@"Error uploading log to HamQTH : " + tmpResult + " [QSO ID: " + qso.LogInformation, LogWriter.Level.Warning, false, string.Empty);
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }
    }
}
