/*
 * Looks up a callsign on the HamCall web service and copies the returned fields into a QSO.
 * SearchCallAsync builds the request URL from a configured template, downloads the reply as code
 * page 437 text and splits it into a dictionary on marker bytes above 180. It then fills empty QSO
 * fields, or all of them when ov is set, and marks the QSO as retrieved. Any failure sets
 * InformationRetrieved to false and is logged rather than thrown. The two upload methods only
 * return true.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.DAL.INTERFACES;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static NORDABEX.Logger.LogWriter;

namespace NORDABEX.BL.SearchEngines
{
    public class HamCallOnlineManagement : iSearchEngines
    {
        public event QsoUpdatedHandler QsoUpdatedEvent;

        public delegate void QsoUpdatedHandler(int qsoId, int fireFieldId = -1);

        public event MessageHandler MessageEvent;

        public delegate void MessageHandler(string message);

        /// <summary>
        /// Fields already holding a non-empty value are kept unless ov is true, in which case they
        /// are replaced, even by an empty string.
        /// </summary>
        public async Task SearchCallAsync(QSO q, bool ov = false)
        {
            try
            {
                // With no connection the QSO is left untouched, including InformationRetrieved.
                if (!Constants.InternetConnected)
                {
                    return;
                }
                // Registered under a name taken by reflection; the finally block removes the same
                // name.
                ProgramStorage.AddProcess(System.Reflection.MethodInfo.GetCurrentMethod().Name, RunningProcessType.SearchEngine);
                string cs = string.Empty;
                // Third argument is true; the extracted callsign cs is what gets substituted into
                // the URL.
                FwHam.ExtractCallsign(q.Callsign, out cs, true);
                LogWriter.Write($"HamCall Extraccion: {cs} desde {q.Callsign}", LogWriter.Level.Info, true);
                string hs = Functions.GetConfigKey("HamCallOnline", GetType().FullName);
                // The password is URL-encoded before substitution, so the masked log line must
                // look for the encoded form.
                hs = hs.Replace("<HAMCALL>", cs).Replace("<BECALL>", Constants.Log4OM2ApplicationName).Replace("{USER}", ProgramStorage.RunningConfig.HAMCALLUser).Replace("{PASS}", System.Web.HttpUtility.UrlEncode(ProgramStorage.RunningConfig.HAMCALLPassword));
                try
                {
                    // Recomputes the same encoded value used in the URL so it can be replaced by
                    // asterisks in the debug log.
                    string password = System.Web.HttpUtility.UrlEncode(ProgramStorage.RunningConfig.HAMCALLPassword);
                    LogWriter.Write("Hamcall search direction: " + (string.IsNullOrEmpty(password) ? hs : hs.Replace(password, "*****")), LogWriter.Level.Debug);
                    Encoding encoding = Encoding.GetEncoding(437);
                    // Both known failure replies are detected only by their prefix; any other text
                    // is parsed as data.
                    string s = await FWWeb.GetEncodedStringFromUrlAsync(hs, encoding);
                    if (s.StartsWith("Sorry.Net"))
                    {
                        LogWriter.Write("No information retrieved from Hamcall.net: " + cs, false);
                        q.InformationRetrieved = false;
                        return;
                    }
                    if (s.StartsWith("Sorry.Password"))
                    {
                        LogWriter.Write("Hamcall login error: " + s, false);
                        q.InformationRetrieved = false;
                        return;
                    }
                    // Maps a marker key to the characters that followed that marker, up to the
                    // next byte above 180.
                    Dictionary<string, string> d = new Dictionary<string, string>();
                    string ak = string.Empty;
                    string al = string.Empty;
                    // Re-encoding with the same code page gives back byte values, so markers can
                    // be compared as numbers.
                    byte[] bytes = encoding.GetBytes(s);
                    foreach (byte b in bytes)
                    {
                        // A pending key/value pair is stored only when the next marker arrives,
                        // and only if both are non-blank. A repeated key makes Add throw, which
                        // the inner catch turns into InformationRetrieved false.
                        if (b > 180)
                        {
                            if (!string.IsNullOrWhiteSpace(ak) && !string.IsNullOrWhiteSpace(al))
                            {
                                d.Add(ak, al);
                            }
                            ak = string.Empty;
                            al = string.Empty;
                            switch (b)
                            {
                                // After 181 or an unlisted marker the key stays empty, so the text
                                // up to the next marker is collected but then dropped.
                                case 181:
                                    ak = string.Empty;
                                    continue;
                                case 183:
                                    ak = "77";
                                    continue;
                                case 184:
                                    ak = "33";
                                    continue;
                                case 185:
                                    ak = "36";
                                    continue;
                                case 186:
                                    ak = "38";
                                    continue;
                                case 188:
                                    ak = "34";
                                    continue;
                                case 191:
                                    ak = "39";
                                    continue;
                                case 192:
                                    ak = "157";
                                    continue;
                                case 193:
                                    ak = "40";
                                    continue;
                                case 198:
                                    ak = "158";
                                    continue;
                                case 202:
                                    ak = "73";
                                    continue;
                                case 218:
                                    ak = "28";
                                    continue;
                                case 216:
                                    ak = "90";
                                    continue;
                                case 219:
                                    ak = "92";
                                    continue;
                                case 223:
                                    ak = "76";
                                    continue;
                                case 224:
                                    ak = "89";
                                    continue;
                                case 225:
                                    ak = "62";
                                    continue;
                                case 251:
                                    ak = "136";
                                    continue;
                                case 252:
                                    ak = "137";
                                    continue;
                                case 189:
                                    ak = "244";
                                    continue;
                                case 207:
                                    ak = "88";
                                    continue;
                                case 208:
                                    ak = "47";
                                    continue;
                                default:
                                    LogWriter.Write("Unknown code: " + b.ToString(), LogWriter.Level.Trace);
                                    continue;
                            }
                        }
                        // Each ordinary byte becomes the char with the same numeric value.
                        al += Convert.ToChar(b).ToString();
                    }
                    // Values under keys 33, 36 and 38 are joined with ", ". For example 33 =
                    // "Smith", 36 missing, 38 = "John" gives "Smith, , John". With none present
                    // the result is ", ," because Trim removes only whitespace.
                    q.Name = ((q.Name == string.Empty | ov) ? (((d.ContainsKey("33") ? d["33"].ToString() : string.Empty) + ", " + (d.ContainsKey("36") ? d["36"].ToString() : string.Empty) + ", " + (d.ContainsKey("38") ? d["38"].ToString() : string.Empty)).Trim()) : q.Name);
                    // Same joining rule, using keys 34, 40 and 39 in that order.
                    q.Address = ((q.Address == string.Empty | ov) ? (((d.ContainsKey("34") ? d["34"].ToString() : string.Empty) + ", " + (d.ContainsKey("40") ? d["40"].ToString() : string.Empty) + ", " + (d.ContainsKey("39") ? d["39"].ToString() : string.Empty)).Trim()) : q.Address);
                    // Country, county, state, zones, grid and the WAS reference are applied only
                    // when the QSO is not marked as outside the country.
                    if (!q.OutsideCountry)
                    {
                        int dx;
                        // A value under key 62 that does not parse as an int leaves QsoCountry
                        // unchanged.
                        if (d.ContainsKey("62") && (int.TryParse(d["62"].ToString(), out dx)))
                        {
                            q.QsoCountry = ProgramStorage.TheCountries[dx];
                        }
                        q.Cnty = ((q.Cnty == string.Empty | ov) ? (d.ContainsKey("158") ? d["158"].ToString() : string.Empty) : q.Cnty);
                        q.State = ((q.State == string.Empty | ov) ? (d.ContainsKey("157") ? d["157"].ToString() : string.Empty) : q.State);
                        // Runs after the possible country change, so the state is checked against
                        // the DXCC of the country just set.
                        q.State = FwHam.FixState(q.QsoCountry.Dxcc, q.State, ProgramStorage.WasStates);
                        // A zone value that fails to parse is stored as 0.
                        if (d.ContainsKey("137") && (q.QsoCountry.ItuZone == 0 | ov))
                        {
                            int dy;
                            int.TryParse(d["137"].ToString(), out dy);
                            q.QsoCountry.ItuZone = dy;
                        }
                        if (d.ContainsKey("136") && (q.QsoCountry.CqZone == 0 | ov))
                        {
                            int dz;
                            int.TryParse(d["136"].ToString(), out dz);
                            q.QsoCountry.CqZone = dz;
                        }
                        // Unlike the other fields, the grid square is only filled when empty; ov
                        // does not overwrite it.
                        q.Gridsquare = ((q.Gridsquare == string.Empty) ? ((d.ContainsKey("73") ? d["73"].ToString() : string.Empty)) : q.Gridsquare);
                        // An ARRL-WAS reference is added only when the list has none under key 28,
                        // so repeated lookups do not add another.
                        if (d.ContainsKey("28") && q.ContactReferenceList["28"].Count == 0)
                        {
                            QsoReference ea = new QsoReference();
                            ea.AwardCode = "ARRL-WAS";
                            ea.ReferenceCode = d["28"];
                            q.ContactReferenceList.Add(ea);
                        }
                    }
                    q.EMail = ((q.EMail == string.Empty | ov) ? (d.ContainsKey("88") ? d["88"].ToString() : string.Empty) : q.EMail);
                    q.QslVia = ((q.QslVia == string.Empty | ov) ? (d.ContainsKey("47") ? d["47"].ToString() : string.Empty) : q.QslVia);
                    // LoTW is only ever set to true here, never cleared.
                    if (d.ContainsKey("77") && d["77"].ToString().Contains("user clearance L"))
                    {
                        q.Lotw = true;
                    }
                    // Association values are added whenever present, regardless of ov.
                    if (d.ContainsKey("90"))
                    {
                        q.AddAssociation("DOK", d["90"]);
                    }
                    if (d.ContainsKey("92"))
                    {
                        q.AddAssociation("IOTA", d["92"]);
                    }
                    if (d.ContainsKey("76"))
                    {
                        q.AddAssociation("SOTA", d["76"]);
                    }
                    if (d.ContainsKey("89"))
                    {
                        q.AddAssociation("POTA", d["89"]);
                    }
                    // Tags the QSO with the source of its data.
                    q.QsoTag.Add("HamCallOnline", "HamCallOnline");
                    q.InformationRetrieved = true;
                    LogWriter.Write("Completed.", LogWriter.Level.Info);
                    encoding = null;
                }
                catch (Exception ex)
                {
                    // Covers download, parsing and field-assignment failures.
                    q.InformationRetrieved = false;
                    LogWriter.Write("Error while retrieving information from Hamcall", ex);
                }
            }
            catch (Exception ex)
            {
                q.InformationRetrieved = false;
                LogWriter.Write(ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Completes at once with true; neither argument is used.
        /// </summary>
        public Task<bool> UploadQsoAsync(QSO q, bool replaceQso)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Also completes at once with true and ignores its cancellation token.
        /// </summary>
        public Task<bool> UploadLogAsync(Log log, bool replaceQso, CancellationToken cancellationToken)
        {
            return Task.FromResult(true);
        }
    }
}
