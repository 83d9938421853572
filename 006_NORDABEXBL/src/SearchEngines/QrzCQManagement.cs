/*
 * Looks up callsigns on the QRZCQ web service and copies the returned details into a QSO.
 * LoginAsync exchanges a username and password for a session key and keeps it in
 * ProgramStorage.QrzCqSessionId. SearchCallAsync reads that shared key, logs in first when it is
 * empty, and sends the callsign query with it. It then fills the QSO's empty fields, or every
 * field when updateAlways is set, from the XML reply. If the server reports an expired or unknown
 * session, the key is cleared and the search is repeated, which forces a new login. The two upload
 * methods report success without sending anything.
 */
using NORDABEX.Common;
using NORDABEX.DAL.INTERFACES;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Web;
using Constants = NORDABEX.Common.Constants;
using Functions = NORDABEX.Common.Functions;
using FwHam = NORDABEX.Framework.FwHam;
using FWWeb = NORDABEX.Framework.FWWeb;
using FwXML = NORDABEX.Framework.FwXML;
using FwStrings = NORDABEX.Framework.FwStrings;
using LogWriter = NORDABEX.Logger.LogWriter;
using ProgramStorage = NORDABEX.Storage.ProgramStorage;
using QSO = NORDABEX.BE.Contact.QSO;
using Log = NORDABEX.BE.Contact.Log;
using RunningProcessType = NORDABEX.Common.RunningProcessType;

namespace NORDABEX.BL.SearchEngines
{
    public class QrzCQManagement : iSearchEngines
    {
        /// <summary>
        /// Signature for listeners told that a QSO changed; adifModifier defaults to -1 when the
        /// caller leaves it out.
        /// </summary>
        public delegate void QsoUpdatedHandler(int qsoCode, int adifModifier = -1);
        public event QsoUpdatedHandler QsoUpdatedEvent;

        public delegate void MessageHandler(string message);
        public event MessageHandler MessageEvent;

        /// <summary>
        /// Holds the text of the most recent login or configuration failure, prefixed with "QRZCQ:
        /// " when it comes from an exception, and is cleared after a successful login.
        /// </summary>
        public string LastException = string.Empty;

        public QrzCQManagement()
        {
        }

        /// <summary>
        /// Returns true and stores a session key on success, and returns false with LastException
        /// set on any failure. With no arguments it uses the configured credentials, and passing
        /// both user and password overrides them.
        /// </summary>
        internal async Task<bool> LoginAsync(string user = "", string password = "")
        {
            LogWriter.Write("QrzCQ::LogIn", LogWriter.Level.DEBUG);

            // The configuration check runs only when both arguments are empty, so a caller that
            // supplies its own credentials skips it.
            if (user == string.Empty && password == string.Empty)
            {
                if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.QRZCQUser) || string.IsNullOrEmpty(ProgramStorage.RunningConfig.QRZCQPassword))
                {
                    LastException = "QRZCQ user or password not configured";
                    LogWriter.Write(LastException, LogWriter.Level.INFO);
                    return false;
                }
            }

            // The login URL comes from configuration, and the placeholders are replaced below;
            // only the password is URL-encoded.
            string urlLogin = Functions.GetConfigKey("QRZCQPortal", "QRZCQLoginUrl") + "?username={username}&password={password}&agent={agent}";

            if (user == string.Empty && password == string.Empty)
            {
                urlLogin = urlLogin.Replace("{username}", ProgramStorage.RunningConfig.QRZCQUser).Replace("{password}", HttpUtility.UrlEncode(ProgramStorage.RunningConfig.QRZCQPassword)).Replace("{agent}", Constants.Log4OM2ApplicationName);
            }
            else
            {
                urlLogin = urlLogin.Replace("{username}", user).Replace("{password}", HttpUtility.UrlEncode(password)).Replace("{agent}", Constants.Log4OM2ApplicationName);
            }

            // Only the part before '?' is logged, so the username and password never reach the
            // log.
            LogWriter.Write("QRZCQ URL: " + urlLogin.Split('?')[0], LogWriter.Level.VERBOSE);

            try
            {
                System.Xml.XmlDocument responseXml = await FWWeb.GetXmlDataFromUrlAsync(urlLogin, 10);

                System.Xml.XmlNamespaceManager nsMgr = new System.Xml.XmlNamespaceManager(responseXml.NameTable);
                nsMgr.AddNamespace("qrzcqlogbook", Functions.GetConfigKey("QRZCQPortal", "QRZCQNameSpace"));
                System.Xml.XmlElement rootxmlElement = responseXml.DocumentElement;

                // An empty key means the server refused the login; its error text becomes the
                // exception message.
                string qrzCqSessionId = FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:Session/QRZCQLogbook:Key", nsMgr);

                if (qrzCqSessionId == string.Empty)
                {
                    // The stored key is cleared so that later searches do not reuse a stale
                    // session.
                    ProgramStorage.QrzCqSessionId = string.Empty;
                    LastException = FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:Session/QRZCQLogbook:Error", nsMgr);
                    throw new ApplicationException(LastException);
                }

                ProgramStorage.QrzCqSessionId = qrzCqSessionId;
                LastException = string.Empty;

                LogWriter.Write("QRZCQ::LogIn - READY", LogWriter.Level.DEBUG);
                return true;
            }
            catch (ApplicationException eApp)
            {
                LastException = "QRZCQ: " + eApp.Message;
                LogWriter.Write(LastException, false);
                return false;
            }
            catch (Exception e)
            {
                LastException = "QRZCQ: " + e.Message;
                LogWriter.Write(LastException, e);
                return false;
            }
        }

        /// <summary>
        /// Fills the given QSO in place and sets qso.InformationRetrieved to tell the caller
        /// whether data was found. Nothing is thrown to the caller: every error is logged and ends
        /// the search.
        /// </summary>
        public async Task SearchCallAsync(QSO qso, bool updateAlways)
        {
            try
            {
                // With no internet connection the method returns before registering its process,
                // so the finally block only removes an entry it may not have added.
                if (!Constants.InternetConnected) return;

                // Registers the search as a running callbook process, and the outer finally
                // removes it again on every exit path.
                ProgramStorage.AddProcess("QrzCQManagement::SearchAsync", RunningProcessType.CallbookSearch, false);

                string callprefix = string.Empty;
                // The query uses the callsign extracted into callprefix, not the raw qso.Callsign.
                FwHam.ExtractCallsign(qso.Callsign, out callprefix, true);
                LogWriter.Write("QrzCQ::SearchAsync - Call: " + callprefix + " Mode: " + qso.Callsign + " - START", LogWriter.Level.DEBUG, true);

                if (string.IsNullOrEmpty(ProgramStorage.QrzCqSessionId))
                {
                    try
                    {
                        // LoginAsync reports failure by returning false and has already logged the
                        // reason, so the search just stops.
                        if (!await LoginAsync())
                        {
                            return;
                        }
                    }
                    catch (Exception login)
                    {
                        LogWriter.Write("QrzCQ::SearchAsync - Login error!", login);
                        return;
                    }
                }

                try
                {
                    // The search goes to the same configured endpoint as login, but passes the
                    // session key as s= instead of credentials.
                    string urlComplete = Functions.GetConfigKey("QRZCQPortal", "QRZCQLoginUrl") + "?s={key}&callsign={callsign}&agent={agent}";
                    urlComplete = urlComplete.Replace("{key}", ProgramStorage.QrzCqSessionId).Replace("{callsign}", callprefix).Replace("{agent}", Constants.Log4OM2ApplicationName);

                    LogWriter.Write("QRZCQ URL: " + urlComplete, LogWriter.Level.VERBOSE);

                    System.Xml.XmlDocument responseXml = await FWWeb.GetXmlDataFromUrlAsync(urlComplete, 15);

                    System.Xml.XmlNamespaceManager nsMgr = new System.Xml.XmlNamespaceManager(responseXml.NameTable);
                    nsMgr.AddNamespace("qrzcqlogbook", Functions.GetConfigKey("QRZCQPortal", "QRZCQNameSpace"));
                    System.Xml.XmlElement rootxmlElement = responseXml.DocumentElement;

                    // A missing root element or a root with a different name means the reply is
                    // not a callbook record.
                    if (rootxmlElement == null || rootxmlElement.Name != "qrzcqlogbook")
                    {
                        LogWriter.Write("QrzCQ::SearchAsync - CQ QSO. Not found!!" + rootxmlElement?.Name);
                        qso.InformationRetrieved = false;
                        return;
                    }

                    string searchValue = FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:Session/QRZCQLogbook:Error", nsMgr);
                    if (searchValue.Length > 0)
                    {
                        // Only these two error codes trigger a retry: the key is cleared, and the
                        // recursive call then logs in again before searching. Any other error ends
                        // the search as not found.
                        if (searchValue.ToUpper().Contains("SESSION_NOT_FOUND") || searchValue.ToUpper().Contains("SESSION_TIMEOUT"))
                        {
                            ProgramStorage.QrzCqSessionId = string.Empty;
                            await SearchCallAsync(qso, updateAlways);
                            return;
                        }

                        LogWriter.Write("QrzCQ::SearchAsync - QrzCQ Server error: " + searchValue, false);
                        qso.InformationRetrieved = false;
                        return;
                    }
                    
                    // Name and QTH are replaced only when empty or when updateAlways is set, and
                    // their casing is normalized.
                    qso.Name = qso.Name == string.Empty || updateAlways ? FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Name", nsMgr)) : qso.Name;
                    qso.QTH = qso.QTH == string.Empty || updateAlways ? FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:City", nsMgr)) : qso.QTH;
                    // All country-dependent fields, including zones, grid and the US county
                    // reference, are skipped for QSOs flagged OutsideCountry.
                    if (!qso.OutsideCountry)
                    {
                        int countryId;
                        // The DXCC number replaces the QSO's country object only when it parses;
                        // otherwise the existing country is kept and filled in below.
                        if (int.TryParse(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:DXCC", nsMgr), out countryId))
                            qso.QsoCountry = Storage.ProgramStorage.TheCountries[countryId];

                        qso.QsoCountry.CountryName = qso.QsoCountry.CountryName == string.Empty ? FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Country", nsMgr)) : qso.QsoCountry.CountryName;                        
                        qso.Cnty = qso.Cnty == string.Empty ? FwStrings.NormalizeCharacterCasing(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Province", nsMgr)) : qso.Cnty;
                        qso.State = qso.State == string.Empty ? FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:State", nsMgr) : qso.State;
                        // FixState runs even when State came from the QSO itself, so an existing
                        // value is also passed through it.
                        qso.State = FwHam.FixState(qso.QsoCountry.Dxcc, qso.State, ProgramStorage.WasStates);

                        // A coordinate of exactly 0 is treated as unset; any other value is kept
                        // even when updateAlways is set.
                        if (qso.Coordinates.Latitude == 0)
                            qso.Coordinates.Latitude = FwStrings.StringToDouble(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Latitude", nsMgr), 0);

                        if (qso.Coordinates.Longitude == 0)
                            qso.Coordinates.Longitude = FwStrings.StringToDouble(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Longitude", nsMgr), 0);

                        if (qso.QsoCountry.ItuZone == 0 || updateAlways)
                        {
                            int ituZone = -1;
                            // int.TryParse writes 0 into the variable when parsing fails, so a
                            // missing zone is stored as 0, not -1.
                            int.TryParse(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:ITU", nsMgr), out ituZone);
                            qso.QsoCountry.ItuZone = ituZone;
                        }

                        if (qso.QsoCountry.CqZone == 0 || updateAlways)
                        {
                            int cqZone = -1;
                            int.TryParse(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:CQZ", nsMgr), out cqZone);
                            qso.QsoCountry.CqZone = cqZone;
                        }

                        qso.Gridsquare = qso.Gridsquare == string.Empty ? FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Gridsquare", nsMgr).Trim() : qso.Gridsquare;
                        
                        // A USACA reference is added only when the QSO has no reference yet for
                        // the Uc award code.
                        if (!string.IsNullOrEmpty(FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:USACA", nsMgr)) && qso.ContactReferenceList[Constants.DefaultAwardsCodes.Uc].Count == 0)
                        {
                            BE.AW.QsoReference contactRef = new BE.AW.QsoReference()
                            {
                                AwardCode = Constants.DefaultAwardsCodes.Uc,
                                ReferenceCode = FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:USACA", nsMgr),                                
                            };
                            qso.ContactReferenceList.Add(contactRef);
                        }
                    }

                    // Builds the address from Street1, State, Zipcode, City and Country, and
                    // workingLenght marks the length before each part so a separator is added only
                    // after a part that added text. For example, Street1 "Via Roma 1", no State,
                    // Zipcode "00100", City "Rome" and Country "Italy" give "Via Roma 1, 00100 -
                    // Rome, Italy" before casing is normalized.
                    if (string.IsNullOrEmpty(qso.Address) || updateAlways)
                    {
                        int workingLenght = 0;

                        qso.Address = FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Street1", nsMgr);

                        if (qso.Address.Length != workingLenght)
                        {
                            qso.Address = qso.Address + ", ";
                            workingLenght = qso.Address.Length;
                        }

                        // State gets its separator in the same step; the other parts are checked
                        // against workingLenght after they are appended.
                        string string2 = FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:State", nsMgr);
                        if (!string.IsNullOrEmpty(string2))
                        {
                            qso.Address = qso.Address + string2 + " - ";
                            workingLenght = qso.Address.Length;
                        }

                        qso.Address = qso.Address + FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Zipcode", nsMgr);

                        if (qso.Address.Length != workingLenght)
                        {
                            qso.Address = qso.Address + " - ";
                            workingLenght = qso.Address.Length;
                        }

                        qso.Address = qso.Address + FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:City", nsMgr);

                        if (qso.Address.Length != workingLenght)
                        {
                            qso.Address = qso.Address + ", ";
                            workingLenght = qso.Address.Length;
                        }

                        qso.Address = qso.Address + FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Country", nsMgr);
                        qso.Address = FwStrings.NormalizeCharacterCasing(qso.Address);
                    }

                    qso.ImageUrl = qso.ImageUrl == string.Empty || updateAlways ? FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:Picture", nsMgr) : qso.ImageUrl;

                    // Joins the QSL manager name and address with " - " and trims the result. When
                    // both are empty, "-" remains.
                    qso.QslVia = qso.QslVia == string.Empty || updateAlways ? (FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:QslwName", nsMgr) + " - " + FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:QslwAddress", nsMgr)).Trim() : qso.QslVia;

                    // These QSL flags are only ever set to true here; a "NO" or missing value
                    // leaves the existing setting as it was.
                    if (FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:LOTW", nsMgr) == "YES")
                    {
                        qso.Lotw = true;
                    }

                    if (FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:RequestQSLd", nsMgr) == "YES")
                    {
                        qso.Eqsl = true;
                    }

                    if (FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:QSLDirect", nsMgr) == "YES")
                    {
                        qso.Direct = true;
                    }

                    if (FwXML.GetXmlKey(rootxmlElement, "QRZCQLogbook:QSO/QRZCQLogbook:QSLSent", nsMgr) == "YES")
                    {
                        qso.Bureau = true;
                    }

                    LogWriter.Write(rootxmlElement.InnerXml.ToString(), LogWriter.Level.HTMLDATA);
                    // Tags the QSO as having data from this source before it is marked retrieved.
                    qso.QsoTag.Add("QRZCQPortal", "QRZCQPortal");
                    qso.InformationRetrieved = true;
                    LogWriter.Write("QrzCQManagement::SearchAsync - READY", LogWriter.Level.DEBUG, true);

                }
                catch (Exception eXml)
                {
                    qso.InformationRetrieved = false;
                    LogWriter.Write("QrzCQ::SearchAsync - CQ QSO. Not found!!", eXml);
                }
            }
            catch (Exception e)
            {
                qso.InformationRetrieved = false;
                LogWriter.Write(e);
            }
            finally
            {
                ProgramStorage.RemoveProcess("QrzCQManagement::SearchAsync");
            }
        }

        /// <summary>
        /// Returns a completed true result without sending the QSO anywhere.
        /// </summary>
        public Task<bool> UploadQsoAsync(QSO qso, bool onlyIfEmpty)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Returns a completed true result without reading the logbook or the cancellation token.
        /// </summary>
        public Task<bool> UploadLogAsync(Log logbook, bool onlyIfEmpty, CancellationToken cancelToken)
        {
            return Task.FromResult(true);
        }
    }
}
