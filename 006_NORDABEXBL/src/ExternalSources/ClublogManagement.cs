/*
 * Keeps the program's Club Log data in step with the Club Log web service. It loads a callsign
 * ranking and an XML-derived exceptions database from local files into ProgramStorage, and
 * downloads and rebuilds them when the files are absent or unreadable. It also sends single QSOs,
 * deletions and whole logs to the server. The two update methods check and register entries in
 * ProgramStorage's running-process registry, so a second ranking or database update is skipped
 * while one is registered, and ClublogManualUpdate only queues a scheduled database update,
 * limited to one per 12 hours unless forced. Uploads post the credentials from RunningConfig with
 * the API key, and on a recognized success reply mark ClubLog confirmations as sent and optionally
 * persist the QSOs, reporting progress for whole logs through QsoUpdatedEvent and MessageEvent.
 */
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Xml;
using System.Linq;
using NORDABEX.BE.External;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.DAL;

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// Instance members carry the ranking and database loading and the whole-log upload with its
    /// events. The single-QSO upload and the remote delete are static, so they cannot raise
    /// QsoUpdatedEvent or MessageEvent.
    /// </summary>
    public class ClublogManagement
    {
        // Eventi messi a disposizione
        public delegate void QsUpdatedHandler(int progress, int remaining = -1);
        /// <summary>
        /// Raised only by UploadClublogLogAsync: first with (0, 1), then with (1, 1) on success,
        /// then with (0, total), followed by one call per QSO with its 1-based step and -1 as
        /// remaining. For a log of 3 QSOs the sequence is (0,1), (1,1), (0,3), (1,-1), (2,-1),
        /// (3,-1).
        /// </summary>
        public event QsUpdatedHandler QsoUpdatedEvent;
        /// <summary>
        /// Carries the text messages UploadClublogLogAsync emits while preparing the file, waiting
        /// for the server and saving to the database.
        /// </summary>
        public delegate void MessageHandler(string Message);

        /// <summary>
        /// Handlers are invoked through the null-conditional operator, so raising it with no
        /// subscribers does nothing.
        /// </summary>
        public event MessageHandler MessageEvent;

        /// <summary>
        /// It loads the ranking table, downloading it when not available
        /// </summary>
        public async Task LoadRankingAsync()
        {
            // Any failure reading or parsing the local file falls through to a fresh download
            // rather than reaching the caller.
            try
            {
                // UpdateRanking composes the same file name with ActionEnum.Save, so this loader
                // reads exactly what the updater writes.
                string filename = FwFile.ComposeFilename("Clublog_Ranking.txt", ActionEnum.Load, false, string.Empty, string.Empty);
                if (File.Exists(filename))
                {
                    LogWriter.Write("Clublog ranking from file");
                    // The file is parsed with ';' as the separator, the same separator
                    // UpdateRanking writes with, and already holds the swapped key/value layout.
                    ProgramStorage.ClublogRanking = FwFile.LoadFileAsDictionaryIntInt(filename, ';');
                }
                else
                {
                    // A missing file is not treated as an error: the ranking is fetched and saved
                    // so that later starts can read it from disk.
                    await UpdateRanking();
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write("Unable to load the Clublog ranking from file, downloading it", exc);
                await UpdateRanking();
            }
        }

        /// <summary>
        /// It updates the club log callsign ranking list
        /// </summary>
        public async Task UpdateRanking(string URL = "")
        {
            // When a ranking update is already registered as running, this call returns at once
            // and the caller gets a completed task with no sign that it was skipped.
            if (ProgramStorage.IsProcessRunning(SystemProcess.UpdateClublogRanking))
            {
                return;
            }
            // This check sits outside the try, so an offline call never registers the process and
            // needs no cleanup.
            if (!Constants.InternetConnected)
            {
                LogWriter.Write("Not connected to the Internet, cannot load club log ranking");
                return;
            }
            try
            {
                // Registered inside the try so that the finally removes it on every later path,
                // including the early return for an empty response.
                ProgramStorage.AddProcess(SystemProcess.UpdateClublogRanking, Common.RunningProcessType.BlProcess);
                // An empty or whitespace argument falls back to the configured URL, and from there
                // to the built-in constant.
                if (string.IsNullOrWhiteSpace(URL))
                {
                    URL = Functions.GetConfigKey(AppKeys.CLUBLOGRankingURL, Constants.CLUBLOGRANKING);
                }
                if (string.IsNullOrEmpty(URL))
                {
                    // Thrown only to reach the catch below, which logs it; callers never see this
                    // exception.
                    throw new InvalidDataException("Clublog URL for ranking is missing???");
                }

                LogWriter.Write("Downloading the Club Log Ranking from address: " + URL);
                string json = await FWWeb.GetStringFromUrlAsync(URL);
                if (string.IsNullOrEmpty(json))
                {
                    LogWriter.Write("unable to update clublog Ranking", LogWriter.Level.Error);
                    // Returning here leaves both the in-memory ranking and the file on disk as
                    // they were.
                    return;
                }
                // The JSON object maps integer keys to integer values, and the loop below swaps
                // each pair so that the values become the keys. For example an entry "5": 1234
                // ends up stored as 1234 → 5.
                Dictionary<int, int> TempDic = JsonConvert.DeserializeObject<Dictionary<int, int>>(json);
                Dictionary<int, int> TempDic2 = new Dictionary<int, int>();
                foreach (var item in TempDic)
                {
                    // Dictionary.Add throws on a repeated key, so two JSON entries with the same
                    // value end the update in the catch below before anything is saved.
                    TempDic2.Add(item.Value, item.Key);
                }
                var filename = FwFile.ComposeFilename("Clublog_Ranking.txt", ActionEnum.Save, false, string.Empty, string.Empty);
                LogWriter.Write("Saving Clublog Ranking to file: " + filename, LogWriter.Level.Debug);
                // The file is written before the count check, so an empty result still overwrites
                // the ranking on disk while memory keeps the previous one.
                FwFile.WriteTextFileFromDictionary(filename, ';', TempDic2);
                // Only a non-empty list replaces the in-memory ranking.
                if (TempDic2.Count > 0)
                {
                    ProgramStorage.ClublogRanking = TempDic2;
                }
                else
                {
                    LogWriter.Write("Recovered callsign ranking list is empty...", LogWriter.Level.Warning);
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
            finally
            {
                ProgramStorage.RemoveProcess(SystemProcess.UpdateClublogRanking);
            }
        }

        /// <summary>
        /// It forces a Clublog DB update
        /// </summary>
        /// <param name="ForceNow">Force</param>
        /// <returns>True in case of successful</returns>
        public bool ClublogManualUpdate(bool ForceNow)
        {
            // Uses the same process flag as UpdateClublogAsync, so a request made while a download
            // is running returns false without queuing anything.
            if (ProgramStorage.IsProcessRunning(SystemProcess.UpdateClublogDatabase))
            {
                return false;
            }
            try
            {
                // A schedule with no recorded run skips the throttle entirely.
                if (ProgramStorage.ProgramScheduler[ScheduleActivityEnum.UpdateClublog].LastRun != null)
                {
                    // Twelve-hour throttle. With the last run at 08:00 UTC, a request at 15:00
                    // without ForceNow compares 20:00 > 15:00 and is refused, while a request at
                    // 20:01 would be queued. ForceNow bypasses this check but not the
                    // running-process check above.
                    if (ProgramStorage.ProgramScheduler[ScheduleActivityEnum.UpdateClublog].LastRun.Value.AddHours(12) > DateTime.UtcNow && !ForceNow)
                    {
                        ProgramStorage.SendNotification(Messages.TOO_FREQUENT_REQUEST, MessageSeverityEnum.Warning, false);
                        return false;
                    }
                }
                // Nothing is downloaded here. The scheduler takes the activity from
                // ForcedSchedules later, so true means the update was queued, not that it
                // completed.
                ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.UpdateClublog);
                return true;
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
                return false;
            }
        }

        /// <summary>
        /// It Loads the ClubLog Database from file
        /// </summary>
        /// <returns>Clublog object</returns>
        public Clublog LoadClublogDatabase()
        {
            // Unlike LoadClubLogDatabaseAsync, this returns the object to the caller without
            // storing it in ProgramStorage and never downloads.
            try
            {
                string filename = FwFile.ComposeFilename(Constants.CLUBLOGDATABASE, ActionEnum.Load, false, string.Empty, string.Empty);
                if (File.Exists(filename))
                {
                    LogWriter.Write(Messages.LOAD_CLUB_LOG_DB + filename);
                    return (Clublog)FwFile.DeserializeObject(typeof(Clublog), filename);
                }
                // A missing file and a failed read both give null, so callers cannot tell them
                // apart.
                return null;
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
                return null;
            }
        }

        /// <summary>
        /// It loads the Clublog database from file, downloading it when missing
        /// </summary>
        public async Task LoadClubLogDatabaseAsync()
        {
            try
            {
                string filename = FwFile.ComposeFilename(Constants.CLUBLOGDATABASE, ActionEnum.Load, false, string.Empty, string.Empty);
                if (File.Exists(filename))
                {
                    LogWriter.Write(Messages.LOAD_CLUB_LOG_DB + filename);
                    Clublog Database = (Clublog)FwFile.DeserializeObject(typeof(Clublog), filename);
                    // A null deserialization result throws here and is handled by the catch, which
                    // downloads a fresh copy. Only a database with at least one exception record
                    // is published.
                    if (Database.ClublogExceptions.Count > 0)
                    {
                        ProgramStorage.ClublogDatabase = Database;
                        return;
                    }
                    // A file that loads but has no exceptions is kept out of ProgramStorage and
                    // does not trigger a download, so any database already in memory stays in use.
                    LogWriter.Write("Clublog database loaded from file has no exceptions", LogWriter.Level.Warning);
                    return;
                }
                LogWriter.Write("Clublog database file not found, downloading it");
                await UpdateClublogAsync();
            }
            catch (Exception exc)
            {
                // Also catches deserialization errors, so an unreadable file is replaced by
                // downloading, parsing and re-serializing a new one.
                LogWriter.Write("Unable to load the Clublog database from file, downloading it", exc);
                await UpdateClublogAsync();
            }
        }

        /// <summary>
        /// It updates the local club log database
        /// </summary>
        /// <returns>True in case of successful</returns>
        public async Task<bool> UpdateClublogAsync(string URL = "")
        {
            // Skipped when another database update is registered. This check comes before the try,
            // so the finally does not remove the other run's flag.
            if (ProgramStorage.IsProcessRunning(SystemProcess.UpdateClublogDatabase))
            {
                return false;
            }
            if (!Constants.InternetConnected)
            {
                LogWriter.Write("Not connected to the Internet, cannot load club log database");
                return false;
            }
            // Declared outside the try so the finally can delete the unzipped file; despite its
            // name it holds a file path.
            string TempDateTime = string.Empty;
            // Collects the ADIF codes, as strings, that ProgramStorage.TheCountries reports as not
            // valid. Contains checks keep each code only once for the warnings written after
            // saving.
            List<string> MissingCountries = new List<string>();
            try
            {
                ProgramStorage.AddProcess(SystemProcess.UpdateClublogDatabase, Common.RunningProcessType.BlProcess);
                if (string.IsNullOrWhiteSpace(URL))
                {
                    // The API key is appended to the base address by plain concatenation, with no
                    // separator added here.
                    URL = Functions.GetConfigKey(AppKeys.CLUBLOGDatabaseURL, Constants.CLUBLOGDATABASEURL) + Functions.GetConfigKey(AppKeys.CLUBLOGAPIKey, Constants.CLUBLOG_APIKEY);
                }
                if (string.IsNullOrEmpty(URL))
                {
                    throw new InvalidDataException("Clublog database URL is empty???");
                }
                LogWriter.Write("Download Clublog database from Url " + URL);
                // The archive is downloaded into the temporary folder and then decompressed into a
                // second file there, and that second path is the one parsed.
                string filename = Path.Combine(Constants.Log4OM2TempFolder, Constants.CLUBLOGDATABASETARFILE);
                TempDateTime = Path.Combine(Constants.Log4OM2TempFolder, Constants.CLUBLOGTEMPFILE);
                // A false return ends the update, and the finally still removes the process flag.
                if (!await FWWeb.DownloadFileFromUrlAsync(URL, filename, true))
                {
                    LogWriter.Write("Unable to download the Clublog database");
                    return false;
                }
                LogWriter.Write("File downloaded " + filename + " unzipping into " + TempDateTime);
                // Decompresses the downloaded archive into the file at TempDateTime.
                FWCompress.GUnzip(filename, TempDateTime);
                LogWriter.Write("Downloading completed, file: " + TempDateTime, LogWriter.Level.Debug);
                Clublog Database = new Clublog
                {
                    // Getting Clublog Database
                };
                // Parse errors are caught here and only logged, so any records added before the
                // failure are still serialized and published below.
                try
                {
                    XmlDocument TempXmlDocument = new XmlDocument();

                    TempXmlDocument.Load(TempDateTime);
                    XmlElement docRoot = TempXmlDocument.DocumentElement;
                    // The document must have the expected root element. Otherwise the throw lands
                    // in the inner catch, and a database with empty lists is saved and published.
                    if (docRoot == null || docRoot.Name != Constants.TAGEXPORTROOT)
                    {
                        throw new Exception(Messages.INVALID_PARSED_XML + TempDateTime);
                    }
                    // LastUpdate comes from the root's date attribute, parsed with _DATEFORMATYMS.
                    Database.LastUpdate = FwXML.GetXmlAttrib(docRoot, Constants.TAGDATETIME, Constants._DATEFORMATYMS, null);
                    LogWriter.Write("Club Log Database Last Update parsed", LogWriter.Level.Debug);
                    // Entities
                    XmlNode Entities = docRoot.SelectSingleNode(Constants.TAGENTITIES);
                    // Every section is optional: a missing node simply leaves that list empty.
                    if (Entities != null)
                        foreach (XmlNode TempNode in Entities.ChildNodes)
                        {
                            // Each record's inner XML is copied into a detached element of a new
                            // document, so the key lookups that follow see only this record's
                            // children.
                            XmlDocument TempXmlDoc = new XmlDocument();
                            XmlNode TempXmlNode = TempXmlDoc.CreateNode(XmlNodeType.Element, "node", null);
                            TempXmlNode.InnerXml = TempNode.InnerXml;
                            EntityRecord TempEntityItem = new EntityRecord
                            {
                                Name = FwXML.GetXmlKey(TempXmlNode, Constants.TAGENTITYNAME, null),
                                Prefix = FwXML.GetXmlKey(TempXmlNode, Constants.TAGPREFIX, null),
                                Deleted = FwXML.GetXmlKey(TempXmlNode, Constants.TAGDELETED, null) != Constants.TAGDELETEDVALUE,
                            };
                            int TempInt;
                            // An unparsable CQ zone leaves CQZone at its default.
                            if (int.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGENTITYCQZ, null), out TempInt))
                            {
                                TempEntityItem.CQZone = TempInt;
                            }
                            TempEntityItem.Cont = FwXML.GetXmlKey(TempXmlNode, Constants.CONTINENT, null);
                            TempEntityItem.Latitude = FwStrings.StringToDouble(FwXML.GetXmlKey(TempXmlNode, Constants.LATITUDE, null));
                            TempEntityItem.Longitude = FwStrings.StringToDouble(FwXML.GetXmlKey(TempXmlNode, Constants.LONGITUDE, null));
                            // For entities the ADIF code is stored even when the country is not
                            // valid, and in that case the code is also added to MissingCountries.
                            if (int.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.ADIF, null), out TempInt))
                            {
                                TempEntityItem.Adif = TempInt;
                                if (!ProgramStorage.TheCountries[TempInt].Valid && !MissingCountries.Contains(TempInt.ToString()))
                                {
                                    MissingCountries.Add(TempInt.ToString());
                                }
                            }
                            Database.Entities.Add(TempEntityItem);  // Add array record to the list
                        }

                    // Exceptions
                    LogWriter.Write("Entities Parsed", LogWriter.Level.Debug);
                    var TempListObjects = docRoot.SelectSingleNode(Constants.TAGEXCEPTIONS);
                    if (TempListObjects != null)
                        foreach (XmlNode TempNode in TempListObjects.ChildNodes)
                        {
                            XmlDocument TempXmlDoc = new XmlDocument();
                            XmlNode TempXmlNode = TempXmlDoc.CreateNode(XmlNodeType.Element, "node", null);
                            TempXmlNode.InnerXml = TempNode.InnerXml;
                            ExceptionRecord TempExIem = new ExceptionRecord
                            {
                                Callsign = FwXML.GetXmlKey(TempXmlNode, Constants.TAGRECORD, null),
                                Entity = FwXML.GetXmlKey(TempXmlNode, Constants.TAGENTITYNAME, null),
                            };
                            // Splits the callsign so that its callsign and prefix parts are stored
                            // alongside the full text; the other two outputs are discarded.
                            FwHam.ExtractCallsign(TempExIem.Callsign, out string _callsignPart, out string _prefixPart, out _, out _);
                            TempExIem.CallsignPart = _callsignPart;
                            TempExIem.PrefixPart = _prefixPart;
                            // A failed parse yields 0, which the > 0 test treats as having no
                            // code.
                            int.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.ADIF, null), out int TempInt);
                            if (TempInt > 0)
                            {
                                // Unlike entities, an exception keeps its ADIF code only when the
                                // country is valid. Otherwise Adif stays unset and the code is
                                // reported as missing.
                                if (ProgramStorage.TheCountries[TempInt].Valid)
                                    TempExIem.Adif = TempInt;
                                else if (!MissingCountries.Contains(TempInt.ToString()))
                                {
                                    MissingCountries.Add(TempInt.ToString());
                                }
                            }

                            TempInt = 0;
                            int.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGENTITYCQZ, null), out TempInt);
                            // CQz is always assigned, and it is 0 when the tag is absent or not a
                            // number.
                            TempExIem.CQz = TempInt;
                            TempExIem.Cont = FwXML.GetXmlKey(TempXmlNode, Constants.CONTINENT, null);
                            DateTime TempDate;
                            // DateTime.TryParse returns a Local or Unspecified value for text
                            // without an explicit offset, and ToUniversalTime treats both kinds as
                            // local time, so such values are shifted by the machine's UTC offset.
                            if (DateTime.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGSTART, null), out TempDate))
                            {
                                TempExIem.Start = TempDate.ToUniversalTime();
                            }
                            // Start and End each stay at their defaults when the tag is absent or
                            // unparsable.
                            TempDate = DateTime.MinValue;
                            if (DateTime.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGEND, null), out TempDate))
                            {
                                TempExIem.End = TempDate.ToUniversalTime();
                            }
                            TempExIem.Latitude = FwStrings.StringToDouble(FwXML.GetXmlKey(TempXmlNode, Constants.LATITUDE, null));
                            TempExIem.Longitude = FwStrings.StringToDouble(FwXML.GetXmlKey(TempXmlNode, Constants.LONGITUDE, null));
                            Database.ClublogExceptions.Add(TempExIem);
                        }

                    LogWriter.Write("Exceptions Parsed", LogWriter.Level.Debug);
                    // TimeExceptions
                    TempListObjects = docRoot.SelectSingleNode(Constants.TAGTIMEEXCEPTIONS);
                    if (TempListObjects != null)
                        foreach (XmlNode TempNode in TempListObjects.ChildNodes)
                        {
                            XmlDocument TempXmlDoc = new XmlDocument();
                            XmlNode TempXmlNode = TempXmlDoc.CreateNode(XmlNodeType.Element, "node", null);
                            TempXmlNode.InnerXml = TempNode.InnerXml;
                            // Time exceptions go into the same ClublogExceptions list as ordinary
                            // ones and are told apart only by IsPrefix being true. Their callsign
                            // is not split into parts.
                            ExceptionRecord TempExIem = new ExceptionRecord
                            {
                                IsPrefix = true,
                                Callsign = FwXML.GetXmlKey(TempXmlNode, Constants.TAGRECORD, null),
                                Entity = FwXML.GetXmlKey(TempXmlNode, Constants.TAGENTITYNAME, null)
                            };

                            // Follows the same ADIF rule as ordinary exceptions: the code is kept
                            // only for a valid country, and otherwise it is recorded as missing.
                            int.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.ADIF, null), out int TempInt);
                            if (TempInt > 0)
                            {
                                if (ProgramStorage.TheCountries[TempInt].Valid)
                                    TempExIem.Adif = TempInt;
                                else if (!MissingCountries.Contains(TempInt.ToString()))
                                {
                                    MissingCountries.Add(TempInt.ToString());
                                }
                            }

                            TempInt = 0;
                            int.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGENTITYCQZ, null), out TempInt);
                            TempExIem.CQz = TempInt;
                            TempExIem.Cont = FwXML.GetXmlKey(TempXmlNode, Constants.CONTINENT, null);
                            DateTime TempDate;
                            if (DateTime.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGSTART, null), out TempDate))
                            {
                                TempExIem.Start = TempDate.ToUniversalTime();
                            }
                            TempDate = DateTime.MinValue;
                            if (DateTime.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGEND, null), out TempDate))
                            {
                                TempExIem.End = TempDate.ToUniversalTime();
                            }
                            TempExIem.Latitude = FwStrings.StringToDouble(FwXML.GetXmlKey(TempXmlNode, Constants.LATITUDE, null));
                            TempExIem.Longitude = FwStrings.StringToDouble(FwXML.GetXmlKey(TempXmlNode, Constants.LONGITUDE, null));
                            Database.ClublogExceptions.Add(TempExIem);
                        }

                    // InvalidOperations
                    LogWriter.Write("TimeExceptions Parsed", LogWriter.Level.Debug);
                    TempListObjects = docRoot.SelectSingleNode(Constants.TAGINVALIDOPERATIONS);
                    if (TempListObjects != null)
                        foreach (XmlNode TempNode in TempListObjects.ChildNodes)
                        {
                            XmlDocument TempXmlDoc = new XmlDocument();
                            XmlNode TempXmlNode = TempXmlDoc.CreateNode(XmlNodeType.Element, "node", null);
                            TempXmlNode.InnerXml = TempNode.InnerXml;

                            // Invalid operations carry only a callsign and a date range, with no
                            // ADIF, zone or position.
                            InvalidOperation TempIOItem = new InvalidOperation
                            {
                                Callsign = FwXML.GetXmlKey(TempXmlNode, Constants.TAGRECORD, null)
                            };
                            FwHam.ExtractCallsign(TempIOItem.Callsign, out string _callsignPart, out string _prefixPart, out _, out _);
                            // When the split gives no callsign part, the whole callsign is stored
                            // instead, so CallsignPart is never empty for a non-empty callsign.
                            TempIOItem.CallsignPart = string.IsNullOrEmpty(_callsignPart) ? TempIOItem.Callsign : _callsignPart;
                            TempIOItem.PrefixPart = _prefixPart;
                            // Dates go through the same parse and ToUniversalTime conversion as
                            // the exceptions.
                            if (DateTime.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGSTART, null), out DateTime TempDate))
                            {
                                TempIOItem.Start = TempDate.ToUniversalTime();
                            }
                            TempDate = DateTime.MinValue;
                            if (DateTime.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGEND, null), out TempDate))
                            {
                                TempIOItem.End = TempDate.ToUniversalTime();
                            }
                            Database.InvalidOperations.Add(TempIOItem);
                        }

                    // ZoneExceptions
                    LogWriter.Write("InvalidOperations Parsed", LogWriter.Level.Debug);
                    TempListObjects = docRoot.SelectSingleNode(Constants.TAGZONEEXCEPTIONS);
                    if (TempListObjects != null)
                        foreach (XmlNode TempNode in TempListObjects.ChildNodes)
                        {
                            XmlDocument TempXmlDoc = new XmlDocument();
                            XmlNode TempXmlNode = TempXmlDoc.CreateNode(XmlNodeType.Element, "node", null);
                            TempXmlNode.InnerXml = TempNode.InnerXml;

                            // A zone exception assigns a zone number to a callsign over an
                            // optional date range.
                            ZoneException TempZoneExItem = new ZoneException
                            {
                                Callsign = FwXML.GetXmlKey(TempXmlNode, Constants.TAGRECORD, null)
                            };
                            FwHam.ExtractCallsign(TempZoneExItem.Callsign, out string _callsignPart, out string _prefixPart, out _, out _);
                            TempZoneExItem.CallsignPart = _callsignPart;
                            TempZoneExItem.PrefixPart = _prefixPart;
                            int.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGZONE, null), out int TempInt);
                            // Zone is 0 when the tag is absent or not a number.
                            TempZoneExItem.Zone = TempInt;
                            if (DateTime.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGSTART, null), out DateTime TempDate))
                            {
                                TempZoneExItem.Start = TempDate.ToUniversalTime();
                            }
                            TempDate = DateTime.MinValue;
                            if (DateTime.TryParse(FwXML.GetXmlKey(TempXmlNode, Constants.TAGEND, null), out TempDate))
                            {
                                TempZoneExItem.End = TempDate.ToUniversalTime();
                            }
                            Database.ZoneExceptions.Add(TempZoneExItem);
                        }
                }
                catch (Exception exc)
                {
                    LogWriter.Write(exc);
                }
                // This point is reached even after a parse error, so the saved file and the
                // published database can be partial.
                string TempFilename = FwFile.ComposeFilename(Constants.CLUBLOGDATABASE, ActionEnum.Save, false, string.Empty, string.Empty);
                LogWriter.Write("Serializing Clublog Database to file: " + TempFilename, LogWriter.Level.Debug);
                // The serialized file is the one LoadClublogDatabase and LoadClubLogDatabaseAsync
                // read on a later start.
                FwFile.SerializeObject(Database, TempFilename);
                // One warning per distinct ADIF code collected across entities, exceptions and
                // time exceptions.
                foreach (string item in MissingCountries)
                {
                    LogWriter.Write("Missing countries: " + item, LogWriter.Level.Warning);
                }
                LogWriter.Write(Messages.CLUBLOGDATABASELOADED);
                // Published only after saving, so a serialization failure skips publication and
                // returns false through the outer catch.
                ProgramStorage.ClublogDatabase = Database;
                return true;
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
                return false;
            }
            finally
            {
                // A failed delete is logged on its own, so RemoveProcess below still runs.
                try
                {
                    // The unzipped file is kept unless CurrentLogLevel is below Level.Debug in the
                    // enum's order. Only this file is removed here; the downloaded archive is left
                    // in place.
                    if (LogWriter.CurrentLogLevel < LogWriter.Level.Debug)
                    {
                        File.Delete(TempDateTime);
                    }
                }
                catch (Exception exc)
                {
                    LogWriter.Write(exc);
                }
                ProgramStorage.RemoveProcess(SystemProcess.UpdateClublogDatabase);
            }
        }

        /// <summary>
        /// Removes a QSO from the clublog server
        /// </summary>
        /// <param name="CurrentQSO"></param>
        /// <returns></returns>
        public static async Task RemoveQsoAsync(QSO CurrentQSO)
        {
            try
            {
                // When offline it returns silently, without logging.
                if (!Constants.InternetConnected)
                {
                    return;
                }
                // The request that follows posts the stored upload credentials, the QSO's
                // callsign, and the band with the _M, _CM and _MM constants removed. The date goes
                // in as a single field: the QSO date formatted with _DATEFORMAT and again with
                // _DATETIMEFORMAT, joined by COMMA.
                LogWriter.Write("Removing from Clublog " + CurrentQSO.LogInformation);
                //Send info in the message body in the form of name/value pairs
                Dictionary<string, string> PostData = new Dictionary<string, string>
                {
                    { Constants.CLUBLOG_EMAIL, ProgramStorage.RunningConfig.CLUBLOGUploadEmail },
                    { Constants.CLUBLOG_PASSWORD, ProgramStorage.RunningConfig.CLUBLOGUploadPassword },
                    { Constants.CLUBLOG_CALLSIGN, ProgramStorage.RunningConfig.CLUBLOGUploadCallsign },
                    { Constants.CLUBLOG_CALL, CurrentQSO.Callsign },
                    { Constants.CLUBLOG_BAND, CurrentQSO.Band.Replace(Constants._M, string.Empty).Replace(Constants._CM, string.Empty).Replace(Constants._MM, string.Empty) },
                    { Constants.CLUBLOG_DATE, CurrentQSO.QsoDate.ToString(Constants._DATEFORMAT) + Constants.COMMA + CurrentQSO.QsoDate.ToString(Constants._DATETIMEFORMAT) },
                    { Constants.CLUBLOG_API_KEY, Functions.GetConfigKey(AppKeys.CLUBLOGAPIKey, Constants.CLUBLOG_APIKEY) }
                };
                //Get the response...
                string TempReturn = await FWWeb.PostDataAsync(Functions.GetConfigKey(AppKeys.CLUBLOGDELETEQSOURL, Constants.CLUBLOGREMOVEQSO), PostData, true);

                // The reply is only logged. No success check is made and the QSO's confirmation
                // state is left unchanged.
                LogWriter.Write(Messages.RESPONSE + TempReturn);
            }
            catch (Exception exc)
            {
                // Errors are logged and swallowed, so the caller cannot tell a failed delete from
                // a successful one.
                LogWriter.Write(exc);
            }
        }

        /// <summary>
        /// Upload of a single QSO on the Clublog server directly from the QSO window
        /// </summary>
        /// <param name="CurrentQSO"></param>
        /// <param name="UpdateDatabase"></param>
        /// <returns></returns>
        public static async Task<bool> UploadClublogQsoAsync(QSO CurrentQSO, bool UpdateDatabase)
        {
            // Also requires an existing running configuration and an initialized program and user.
            // These checks are outside the try, so they return false without logging.
            if (!Constants.InternetConnected || (ProgramStorage.RunningConfig == null) || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
            {
                return false;
            }
            try
            {
                LogWriter.Write("Uploading QSO " + CurrentQSO.Keys, LogWriter.Level.Verbose, true);
                AdifManagement Adif = new AdifManagement();
                // The QSO is serialized to a single ADIF string that is sent as a form field, not
                // as a file.
                string AdifString = Adif.WriteToAdif(CurrentQSO);

                Dictionary<string, string> PostData = new Dictionary<string, string>
                {
                    { Constants.CLUBLOG_EMAIL, ProgramStorage.RunningConfig.CLUBLOGUploadEmail },
                    { Constants.CLUBLOG_PASSWORD, ProgramStorage.RunningConfig.CLUBLOGUploadPassword },
                    { Constants.CLUBLOG_CALLSIGN, ProgramStorage.RunningConfig.CLUBLOGUploadCallsign },
                    { Constants.CLUBLOG_ADIF, AdifString },
                    { Constants.CLUBLOG_API_KEY, Functions.GetConfigKey(AppKeys.CLUBLOGAPIKey, Constants.CLUBLOG_APIKEY) }
                };
                // The debug line copies the post data without the password and API key entries, so
                // those two values do not reach the log.
                LogWriter.Write(Messages.SENDING + FwStrings.DictToString(PostData.Where(item => item.Key != Constants.CLUBLOG_PASSWORD && item.Key != Constants.CLUBLOG_API_KEY).ToDictionary(item => item.Key, item => item.Value), Constants.COMMA), LogWriter.Level.Debug);

                //Get the response...
                string TempReturn = await FWWeb.PostDataAsync(Functions.GetConfigKey(AppKeys.CLUBLOGUploadQsoURL, Constants.CLUBLOGUPLOADREALTIMEURL), PostData, true);

                LogWriter.Write(TempReturn, LogWriter.Level.Debug);
                // Success test: the reply must be non-empty and either contain CLUBLOGOK as
                // written or contain SUCCESSFUL after being upper-cased. Any other reply counts as
                // a failure and sends the user a notification.
                if (string.IsNullOrEmpty(TempReturn) || (!TempReturn.Contains(Constants.CLUBLOGOK) && !TempReturn.ToUpper().Contains(Constants.SUCCESSFUL)))
                {
                    LogWriter.Write(Constants.CLUBLOGUPLOADFAILED + TempReturn + Constants.COMMA + CurrentQSO.LogInformation, LogWriter.Level.Warning);
                    LogWriter.Write("Post data: " + PostData?.ToString(), LogWriter.Level.Warning);
                    ProgramStorage.SendNotification(Messages.FAILED_RESPONSE + TempReturn, MessageSeverityEnum.Warning, true);
                    return false;
                }
                else
                {
                    LogWriter.Write(Constants.QSOSENTSUCCESSFULLY + TempReturn + " " + CurrentQSO.LogInformation, LogWriter.Level.Verbose);
                    // The ClubLog confirmation is marked as sent with today's UTC date, with the
                    // time part dropped, and the QSO is flagged UpdateOnly.
                    CurrentQSO.QsoConfirmations[ConfirmationTypeEnum.ClubLog, true].SentDate = DateTime.UtcNow.Date;
                    CurrentQSO.QsoConfirmations[ConfirmationTypeEnum.ClubLog, true].Sent = SentStatusEnum.Yes;
                    CurrentQSO.Action = QsoActionEnum.UpdateOnly;
                    // The change is persisted only when the caller asks for it and a database
                    // connection exists. Otherwise it stays on the passed object, which the caller
                    // still holds.
                    if (UpdateDatabase && ProgramStorage.DbConnected)
                    {
                        LogWriter.Write("Updating QSO to signal Sent" + CurrentQSO.LogInformation);
                        await QsoManagement.UpdateQsoAsync(CurrentQSO, true);
                    }
                    LogWriter.Write(Messages.CLUBLOG_UPLOAD_COMPLETED + CurrentQSO.LogInformation);
                    return true;
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
                return false;
            }
            finally
            {
                // Runs on every path past the guard, failures included.
                LogWriter.Write("Clublog QSO upload procedure ended", LogWriter.Level.Verbose, true);
            }
        }

        /// <summary>
        /// Upload of an entire or partial Log to Clublog account using the realtime api
        /// </summary>
        /// <param name="CurrentLog"></param>
        /// <param name="UpdateDatabase"></param>
        /// <param name="RealTimeUpload"></param>
        /// <returns></returns>
        public async Task<string> UploadClublogLogAsync(Log CurrentLog, bool UpdateDatabase, bool RealTimeUpload)
        {
            // A null or empty log, no connection, or missing configuration or initialization all
            // return this fixed text instead of a server reply, so not every returned string comes
            // from the server.
            if (CurrentLog == null || CurrentLog.Count == 0 || !Constants.InternetConnected || (ProgramStorage.RunningConfig == null) || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
            {
                LogWriter.Write(Messages.SEND_TO_CLUBLOG_NOT_UPLOAD);
                return "Service not available now, sorry.";
            }
            try
            {
                LogWriter.Write(Messages.SENDING + CurrentLog.Count.ToString(), LogWriter.Level.Verbose, true);
                // Opens the progress sequence described on QsoUpdatedEvent.
                QsoUpdatedEvent?.Invoke(0, 1);
                if (RealTimeUpload)
                {
                    MessageEvent?.Invoke(Messages.SENDING_QSOS_TO_CLUBLOG_REALTIME);
                }
                AdifManagement Adif = new AdifManagement();
                // The temporary file name is joined by plain string concatenation from the temp
                // folder, a prefix, the current UTC time in _DATETIMETEMPFILEFORMAT and the .adi
                // extension, so uploads started at different times write to different files.
                string TempFile = Constants.Log4OM2TempFolder + Constants.CLUBLOGTEMPADIFFILE + DateTime.UtcNow.ToString(Constants._DATETIMETEMPFILEFORMAT) + Constants._DOTADI;
                LogWriter.Write(Messages.CLUBLOG_TEMP_TO_WRITE + TempFile, LogWriter.Level.Verbose);
                MessageEvent?.Invoke(Messages.CLUBLOG_FILE_PREPARED + TempFile);
                // Writes the whole log to that file before any network call, so the file exists
                // even if the post fails.
                Adif.WriteToAdif(CurrentLog, TempFile, true);
                NameValueCollection PostData = new NameValueCollection
                {
                    { Constants.CLUBLOG_EMAIL, ProgramStorage.RunningConfig.CLUBLOGUploadEmail },
                    { Constants.CLUBLOG_PASSWORD, ProgramStorage.RunningConfig.CLUBLOGUploadPassword },
                    { Constants.CLUBLOG_CALLSIGN, ProgramStorage.RunningConfig.CLUBLOGUploadCallsign },
                    { Constants.CLUBLOG_API_KEY, Functions.GetConfigKey(AppKeys.CLUBLOGAPIKey, Constants.CLUBLOG_APIKEY) }
                };
                // The realtime field is added only when requested; otherwise the server receives
                // just the credentials and the file.
                if (RealTimeUpload)
                {
                    PostData.Add(Constants.CLUBLOG_REALTIME, Constants.CLUBLOG_TRUE);
                }
                // A process-wide ServicePointManager setting. It stops HTTP requests from sending
                // the Expect: 100-continue header and waiting for the interim reply, and it stays
                // in effect after this method returns.
                ServicePointManager.Expect100Continue = false;
                LogWriter.Write(Constants.UPLOADING + CurrentLog.Count.ToString() + Constants.STARTINGHTTPREQUEST, LogWriter.Level.Verbose);
                // Posts the ADIF file with the credentials to the configured upload URL and waits
                // for the server's text reply.
                MessageEvent?.Invoke(Constants.UPLOADINGCOMPLETED + CurrentLog.Count.ToString() + Constants.WAITINGFORARESPONSE);
                //Get the response...
                string TempReturn = await FWWeb.PostFileAsync(new Uri(Functions.GetConfigKey(AppKeys.CLUBLOGUploadLogURL, Constants.CLUBLOGUPLOADLOGURL)), PostData, TempFile, null, Constants.ADIFFILE, null, null);
                // A null or empty reply is returned as it is, and no QSO is marked.
                if (string.IsNullOrEmpty(TempReturn))
                {
                    LogWriter.Write(Messages.RESPONSE_NULL);
                    MessageEvent?.Invoke(Messages.UPLOAD_FAILED_RESPONSE);
                    return TempReturn;
                }
                else
                {
                    LogWriter.Write(Messages.CLUBLOG_UPLOAD_SERVER_RESPONSE + TempReturn, LogWriter.Level.Verbose);
                    MessageEvent?.Invoke(Messages.CLUBLOG_UPLOAD_SERVER_RESPONSE);

                    // Only a reply containing UPLOADSUCCESFULL marks QSOs. Any other non-empty
                    // reply is returned unchanged and the log is left untouched.
                    if (TempReturn.Contains(Constants.UPLOADSUCCESFULL))
                    {
                        MessageEvent?.Invoke(Constants.UPLOADSUCCESFULL);
                        QsoUpdatedEvent?.Invoke(1, 1);
                        LogWriter.Write(Constants.UPLOADSUCCESFULLMARKING, LogWriter.Level.Verbose);
                        QsoUpdatedEvent?.Invoke(0, CurrentLog.Count);
                        int QsoStep = 1;
                        foreach (QSO TempQso in CurrentLog)
                        {
                            QsoUpdatedEvent?.Invoke(QsoStep++, -1);
                            // QSOs already marked Yes keep their original sent date and Action, so
                            // uploading a log again does not refresh their dates.
                            if (TempQso.QsoConfirmations[ConfirmationTypeEnum.ClubLog, true].Sent != SentStatusEnum.Yes)
                            {
                                TempQso.QsoConfirmations[ConfirmationTypeEnum.ClubLog, true].SentDate = DateTime.UtcNow.Date;
                                TempQso.QsoConfirmations[ConfirmationTypeEnum.ClubLog, true].Sent = SentStatusEnum.Yes;
                                TempQso.Action = QsoActionEnum.UpdateOnly;
                                LogWriter.Write(Messages.QSO_WITH_SIGNAL_SET + TempQso.LogInformation, LogWriter.Level.Debug);
                            }
                        }
                        if (UpdateDatabase)
                        {
                            MessageEvent?.Invoke(Constants.SAVINGITOTHEDATABASE);
                            // The whole log is passed to SaveLog, including QSOs whose Action was
                            // not set here.
                            DatabaseManagement.CurrentDatabase.SaveLog(CurrentLog);
                            LogWriter.Write(Constants.CLUBLOGUPLOADCOMPLETEDSAVETODB, LogWriter.Level.Verbose);
                        }
                    }
                    LogWriter.Write("Clublog file upload completed, result: " + TempReturn, LogWriter.Level.Verbose);
                }
                return TempReturn;
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
                // Unlike the other methods, the exception is logged and then rethrown, so callers
                // must handle it.
                throw;
            }
            finally
            {
                // Logs completion on every path past the guard, including a rethrown exception.
                LogWriter.Write(Messages.CLUBLOG_UPLOAD_COMPLETED, LogWriter.Level.Verbose, true);
            }
        }
    }
}
