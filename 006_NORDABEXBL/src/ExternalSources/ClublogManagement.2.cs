/*
 * Keeps local copies of Clublog data and pushes QSOs to the service. The ranking is downloaded as
 * JSON, inverted into a number-to-number dictionary, written to a semicolon-separated file and
 * published to ProgramStorage.ClublogRanking. The database is downloaded as a gzipped XML file,
 * parsed into a Clublog object, serialized to disk and published to
 * ProgramStorage.ClublogDatabase. The load methods read the cached files first and fall back to a
 * download when the file is missing or cannot be read. The download methods take a named process
 * lock in ProgramStorage before working and release it in a finally block, so repeated calls
 * return early while one is running.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Xml;

using NORDABEX.BE.Contact;
using NORDABEX.BE.External;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

using Newtonsoft.Json;


namespace NORDABEX.BL.ExternalSources
{
	public class ClublogManagement
	{
		/// <summary>
		/// The value is the current step and maximum is the range. The one-argument call in
		/// UploadClublogLogAsync leaves maximum at -1 after an earlier call has set the real
		/// maximum.
		/// </summary>
		public delegate void QsUpdatedHandler(Int32 value, Int32 maximum = -1);
		public event QsUpdatedHandler QsoUpdatedEvent;
		public delegate void MessageHandler(String message);
		public event MessageHandler MessageEvent;
		/// <summary>
		/// It Downloads the current ranking from Clublog
		/// </summary>
		/// <param name="url">Optional URL to download the ranking</param>
		/// <returns>Task</returns>
		public async Task UpdateRanking(String url = "")
		{
			// While another ranking download holds the lock, this call returns without logging or
			// waiting.
			if (ProgramStorage.IsProcessRunning(Constants.ClublogRankingLockName))
			{
				return;
			}
			if (!Constants.InternetConnected)
			{
				LogWriter.Write("No Internet Connection, aborting process...");
				return;
			}
			try
			{
				// The lock is taken inside the try, so the finally releases it on every exit after
				// this point, including the early return and thrown exceptions.
				ProgramStorage.AddProcess(Constants.ClublogRankingLockName, RunningProcessType.PARSING, true);

				// A blank or whitespace argument means the configured ranking address is used
				// instead.
				if (String.IsNullOrWhiteSpace(url))
				{
					url = Functions.GetConfigKey(Constants.ClublogLogger, Constants.RestfulRankingAddressTag);
				}
				// An empty configured address ends up in the catch below, which only logs it; the
				// current in-memory ranking stays unchanged.
				if (String.IsNullOrEmpty(url))
				{
					throw new InvalidDataException("Clublog Ranking URL is Invalid");
				}
				LogWriter.Write($"Downloading Clublog Ranking from {url}");

				var seedValue = await FWWeb.GetStringFromUrlAsync(url, 30);
				if (String.IsNullOrEmpty(seedValue))
				{
					LogWriter.Write("Seed Value is null", LogWriter.Level.ERROR);
					return;
				}
				// The JSON must be an object whose keys and values both parse as Int32, otherwise
				// deserialization throws and the catch logs it.
				Dictionary <Int32, Int32>  _ = JsonConvert.DeserializeObject<Dictionary<Int32, Int32>>(seedValue);
				Dictionary <Int32, Int32>  newDict = new Dictionary<Int32, Int32>();
				// Keys and values are swapped, so {"1":291,"2":230} becomes {291:1, 230:2}. Two
				// entries with the same value make Add throw, which skips both the file write and
				// the in-memory update.
				foreach (KeyValuePair<Int32, Int32> item in _)
				{
					 newDict.Add(item.Value, item.Key);
				}

				var filename = FwFile.ComposeFilename(Constants.ClublogRankingLogBook, ActionEnum.UPDATE);
				LogWriter.Write($"Saving Clublog Ranking: {filename}", LogWriter.Level.DEBUG);
				// The file is written even when the dictionary is empty, but the in-memory ranking
				// is replaced only when it holds at least one entry.
				FwFile.WriteTextFileFromDictionary(filename, ';', newDict);
				if (newDict.Count > 0)
				{
					ProgramStorage.ClublogRanking = newDict;
				}
				else
				{
					LogWriter.Write("Clublog Ranking file might be corrupted!", LogWriter.Level.WARN);
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
			finally
			{
				ProgramStorage.RemoveProcess(Constants.ClublogRankingLockName);
			}
		}
		/// <summary>
		/// Loads the ranking from file, downloading it when the file is missing
		/// </summary>
		/// <returns>Task</returns>
		public async Task LoadRankingAsync()
		{
			try
			{
				// This path is built without an action argument, unlike the UPDATE path that
				// UpdateRanking writes to.
				var filename = FwFile.ComposeFilename(Constants.ClublogRankingLogBook);
				if (File.Exists(filename))
				{
					LogWriter.Write("Clublog Ranking file exists");
					// A parse failure here falls into the catch, which triggers a fresh download.
					ProgramStorage.ClublogRanking = FwFile.LoadFileAsDictionaryIntInt(filename, ';');
				}
				else
				{
					// UpdateRanking may return silently when offline or already running, so the
					// ranking can still be unset after this await.
					await this.UpdateRanking();
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write("Error checking Clublog Ranking file, downloading a new file", ex);
				await this.UpdateRanking();
			}
		}
		/// <summary>
		/// Does not download anything itself. It queues the CLUBLOGDATABASE schedule and returns
		/// true, or returns false when the update is already running, was run too recently, or the
		/// scheduler lookup throws.
		/// </summary>
		public Boolean ClublogManualUpdate(Boolean force)
		{
			// Check if it's running
			if (ProgramStorage.IsProcessRunning(Constants.ClublogManagementLockName))
			{
				return false;
			}

			try
			{
				var lastRun = ProgramStorage.ProgramScheduler[ScheduleActivityEnum.CLUBLOGDATABASE].LastRun;
				// Updates are throttled to one every 12 hours unless force is set. For example, a
				// last run at 08:00 UTC gives a limit of 20:00, so a request at 15:00 is refused.
				if (lastRun.HasValue && lastRun.Value.AddHours(12) > DateTime.UtcNow && !force)
				{
					ProgramStorage.SendNotification("Clublog database was updated less than 12 hours ago", MessageSeverityEnum.INFO, false);
					return false;
				}
				ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.CLUBLOGDATABASE);

				return true;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return false;
			}
		}
		/// <summary>
		/// Load the task to an IndependObject Clublog
		/// </summary>
		/// <returns>Clublog database or null</returns>
		public Clublog LoadClublogDatabase()
		{
			/*	Loads from Hard Disk: This is just an asynchronous loading
			 *	from hard drive, not necessary to load it into a memory repository
			 *	ProgramStorage.ClublogDatabase */
			try
			{
				// Only reads and returns the object. It neither validates it nor stores it in
				// ProgramStorage, and it returns null when the file is missing or deserialization
				// throws.
				var filename = FwFile.ComposeFilename(Constants.ClublogDatabaseFilename);
				if (File.Exists(filename))
				{
					LogWriter.Write("Clublog file exists: " + filename);
					return (Clublog)FwFile.DeserializeObject(typeof(Clublog), filename);
				}

				return null;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return null;
			}
		}
		/// <summary>
		/// Just an asynchronous way of calling LoadClublogDatabase
		/// </summary>
		/// <returns>Task</returns>
		public async Task LoadClubLogDatabaseAsync()
		{
			try
			{
				var filename = FwFile.ComposeFilename(Constants.ClublogDatabaseFilename);
				if (File.Exists(filename))
				{
					LogWriter.Write("Clublog file exists: " + filename);
					var clublog = (Clublog)FwFile.DeserializeObject(typeof(Clublog), filename);
					// The database is published only when it holds at least one exception record.
					// Otherwise the previous database stays in place and no download is attempted.
					// A null result or a null list throws here and so leads to the download in the
					// catch.
					if (clublog.ClublogExceptions.Count > 0)
					{
						ProgramStorage.ClublogDatabase = clublog;
					}
					else
					{
						LogWriter.Write("Clublog file might be corrupted!", LogWriter.Level.WARN);
					}
				}
				else
				{
					LogWriter.Write("Clublog file doesn't exists. Downloading...");
					// The empty argument makes UpdateClublogAsync build the address from
					// configuration.
					await this.UpdateClublogAsync("");
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write("Error checking Clublog file, downloading a new file", ex);
				await this.UpdateClublogAsync("");
			}
		}

		/// <summary>
		/// It Downloads the current database from Clublog
		/// </summary>
		/// <param name="url">Optional URL to download the database</param>
		/// <returns>True if no errors</returns>
		public async Task<Boolean> UpdateClublogAsync(String url = "")
		{
			// This is the same lock that ClublogManualUpdate checks, so a manual request is
			// refused while this download runs.
			if (ProgramStorage.IsProcessRunning(Constants.ClublogManagementLockName))
			{
				return false;
			}
			if (!Constants.InternetConnected)
			{
				LogWriter.Write("No Internet Connection, aborting process...");
				return false;
			}
			// Declared outside the try so the finally can delete the seed file. If the code fails
			// before the path is set, File.Delete receives an empty string and throws, and the
			// inner catch only logs that.
			var seedFilename = String.Empty;
			var newEntries = new List<String>();
			try
			{
				ProgramStorage.AddProcess(Constants.ClublogManagementLockName, RunningProcessType.PARSING, true);

				if (String.IsNullOrWhiteSpace(url))
				{
					// The address is the configured base URL with the configured API key appended
					// directly to it.
					url = $"{Functions.GetConfigKey(Constants.ClublogLogger, Constants.RestfulUrlTag)}{Functions.GetConfigKey(Constants.ClublogLogger, Constants.ApikeyTag)}";
				}
				if (String.IsNullOrEmpty(url))
				{
					throw new InvalidDataException("Clublog URL is Invalid");
				}
				LogWriter.Write($"Downloading Clublog Database from {url}");

				var databaseFilename = Path.Combine(Constants.Log4OM2TempFolder, "Clublog");
				seedFilename = Path.Combine(Constants.Log4OM2TempFolder, "clublog_database.xml");
				// The compressed download goes to a fixed temp path named Clublog and is then
				// unzipped to clublog_database.xml in the same folder. Both paths are reused on
				// every run.
				var downloadDone = await FWWeb.DownloadFileFromUrlAsync(url, databaseFilename, true);
				if (!downloadDone)
				{
					LogWriter.Write($"Database was not downloaded");
					return false;
				}
				LogWriter.Write($"Decompressing file: {databaseFilename} to {seedFilename}");
				FWCompress.GUnzip(databaseFilename, seedFilename, true);
				LogWriter.Write($"Clublog Database file found. Loading: {seedFilename}", LogWriter.Level.DEBUG);

				var clublog = new Clublog();
				// Parse errors are caught and logged here and do not stop the save below. Whatever
				// records were read before the failure are still serialized and published, and the
				// method returns true.
				try
				{
					var xDoc = new XmlDocument();
					xDoc.Load(seedFilename);
					var rootNode = xDoc.DocumentElement;
					// Only a document whose root element is named clublog is accepted.
					if (rootNode == null || rootNode.Name != "clublog")
					{
						throw new Exception($"Xml File: {seedFilename} seems to be not a ClublogDatabase");
					}
					clublog.LastUpdate = FwXML.GetXmlAttrib(rootNode, "timestamp", "");
					LogWriter.Write("Loading entities...", LogWriter.Level.DEBUG);

					var entityList = rootNode.SelectSingleNode("entities");
					if (entityList != null)
					{
						foreach (XmlNode node in entityList.ChildNodes)
						{
							// Each child's inner XML is copied into a new element of a throwaway
							// document, and every field below is read from that element by child
							// name.
							var xDocE = new XmlDocument();
							var nodeElement = xDocE.CreateNode(XmlNodeType.Element, "entity", null);
							nodeElement.InnerXml = node.InnerXml;
							var entity = new EntityRecord();
							entity.Name = FwXML.GetXmlKey(nodeElement, "name");
							entity.Prefix = FwXML.GetXmlKey(nodeElement, "prefix");
							// Only the exact text NOT DELETED yields false; any other value,
							// including an empty one, marks the entity as deleted.
							entity.Deleted = FwXML.GetXmlKey(nodeElement, "deleted") == "NOT DELETED" ? false : true;
							// The itu value is stored in CQZone. When it does not parse, CQZone
							// keeps its default.
							if (Int32.TryParse(FwXML.GetXmlKey(nodeElement, "itu"), out Int32 value))
							{
								entity.CQZone = value;
							}
							entity.Cont = FwXML.GetXmlKey(nodeElement, "cont");
							entity.Latitude = FwStrings.StringToDouble(FwXML.GetXmlKey(nodeElement, "lat"));
							entity.Longitude = FwStrings.StringToDouble(FwXML.GetXmlKey(nodeElement, "long"));
							if (Int32.TryParse(FwXML.GetXmlKey(nodeElement, "adif"), out Int32 id))
							{
								entity.Adif = id;

								// An entity whose ADIF number is not valid in TheCountries still
								// keeps its Adif. The number is also noted once in newEntries,
								// which is only logged after parsing.
								if (!ProgramStorage.TheCountries[id].Valid && !newEntries.Contains(id.ToString()))
								{
									newEntries.Add(id.ToString());
								}
							}
							clublog.Entities.Add(entity);
						}
					}
					LogWriter.Write("Loading exceptions...", LogWriter.Level.DEBUG);

					entityList = rootNode.SelectSingleNode("exceptions");
					if (entityList != null)
					{
						foreach (XmlNode node in entityList.ChildNodes)
						{
							var xDocE = new XmlDocument();
							var nodeElement = xDocE.CreateNode(XmlNodeType.Element, "exception", null);
							nodeElement.InnerXml = node.InnerXml;
							var item = new NORDABEX.BE.External.ExceptionRecord();
							item.Callsign = FwXML.GetXmlKey(nodeElement, "call");
							item.Entity = FwXML.GetXmlKey(nodeElement, "entity");

							// Only the callsign and prefix parts are kept; the other two outputs
							// are discarded.
							FwHam.ExtractCallsign(item.Callsign, out String callsignPart, out String prefixPart, out string _, out string _);
							item.CallsignPart = callsignPart;
							item.PrefixPart = prefixPart;
							// TryParse leaves id at 0 on failure, so a missing or non-numeric adif
							// skips the block below.
							Int32.TryParse(FwXML.GetXmlKey(nodeElement, "adif"), out Int32 id);
							if (id > 0)
							{
								// Unlike entities, exception records get an Adif only when the
								// country is valid. Otherwise Adif keeps its default and the
								// number is added to newEntries.
								if (ProgramStorage.TheCountries[id].Valid)
								{
									item.Adif = id;
								}
								else if (!newEntries.Contains(id.ToString()))
								{
									newEntries.Add(id.ToString());
								}
							}
							id = 0;
							// TryParse writes 0 on failure, so CQz becomes 0 when itu is missing
							// or not numeric.
							Int32.TryParse(FwXML.GetXmlKey(nodeElement, "itu"), out id);
							item.CQz = id;
							item.Cont = FwXML.GetXmlKey(nodeElement, "cont");
							// A date that does not parse leaves Start or End unset. A parsed value
							// without a zone has Unspecified kind, which ToUniversalTime treats as
							// local time.
							if (DateTime.TryParse(FwXML.GetXmlKey(nodeElement, "start"), out DateTime dt))
							{
								item.Start = dt.ToUniversalTime();
							}
							dt = DateTime.MinValue;
							if (DateTime.TryParse(FwXML.GetXmlKey(nodeElement, "end"), out dt))
							{
								item.End = dt.ToUniversalTime();
							}
							item.Latitude = FwStrings.StringToDouble(FwXML.GetXmlKey(nodeElement, "lat"));
							item.Longitude = FwStrings.StringToDouble(FwXML.GetXmlKey(nodeElement, "long"));

							clublog.ClublogExceptions.Add(item);
						}
					}
					LogWriter.Write("Loading prefixes...", LogWriter.Level.DEBUG);

					entityList = rootNode.SelectSingleNode("prefixes");
					if (entityList != null)
					{
						foreach (XmlNode node in entityList.ChildNodes)
						{
							var xDocE = new XmlDocument();
							var nodeElement = xDocE.CreateNode(XmlNodeType.Element, "prefixexception", null);
							nodeElement.InnerXml = node.InnerXml;
							var item = new NORDABEX.BE.External.ExceptionRecord();
							// Prefix records are stored in the same ClublogExceptions list as
							// callsign exceptions, and IsPrefix is what tells them apart. Their
							// callsign is not split into parts.
							item.IsPrefix = true;
							item.Callsign = FwXML.GetXmlKey(nodeElement, "call");
							item.Entity = FwXML.GetXmlKey(nodeElement, "entity");
							Int32.TryParse(FwXML.GetXmlKey(nodeElement, "adif"), out Int32 id);
							if (id > 0)
							{
								if (ProgramStorage.TheCountries[id].Valid)
								{
									item.Adif = id;
								}
								else if (!newEntries.Contains(id.ToString()))
								{
									newEntries.Add(id.ToString());
								}
							}
							id = 0;
							Int32.TryParse(FwXML.GetXmlKey(nodeElement, "itu"), out id);
							item.CQz = id;
							item.Cont = FwXML.GetXmlKey(nodeElement, "cont");
							if (DateTime.TryParse(FwXML.GetXmlKey(nodeElement, "start"), out DateTime dt))
							{
								item.Start = dt.ToUniversalTime();
							}
							dt = DateTime.MinValue;
							if (DateTime.TryParse(FwXML.GetXmlKey(nodeElement, "end"), out dt))
							{
								item.End = dt.ToUniversalTime();
							}
							item.Latitude = FwStrings.StringToDouble(FwXML.GetXmlKey(nodeElement, "lat"));
							item.Longitude = FwStrings.StringToDouble(FwXML.GetXmlKey(nodeElement, "long"));

							clublog.ClublogExceptions.Add(item);
						}
					}
					LogWriter.Write("Loading operations...", LogWriter.Level.DEBUG);

					entityList = rootNode.SelectSingleNode("invalidoperations");
					if (entityList != null)
					{
						foreach (XmlNode node in entityList.ChildNodes)
						{
							var xDocE = new XmlDocument();
							var nodeElement = xDocE.CreateNode(XmlNodeType.Element, "invalidoperation", null);
							nodeElement.InnerXml = node.InnerXml;
							var item = new NORDABEX.BE.External.InvalidOperation();
							item.Callsign = FwXML.GetXmlKey(nodeElement, "call");

							FwHam.ExtractCallsign(item.Callsign, out String callsignPart, out String prefixPart, out string _, out string _);
							// When the callsign cannot be split, the whole callsign is used as
							// CallsignPart, so this record is never left with an empty
							// CallsignPart.
							item.CallsignPart = String.IsNullOrEmpty(callsignPart) ? item.Callsign : callsignPart;
							item.PrefixPart = prefixPart;
							if (DateTime.TryParse(FwXML.GetXmlKey(nodeElement, "start"), out DateTime dt))
							{
								item.Start = dt.ToUniversalTime();
							}
							dt = DateTime.MinValue;
							if (DateTime.TryParse(FwXML.GetXmlKey(nodeElement, "end"), out dt))
							{
								item.End = dt.ToUniversalTime();
							}
							clublog.InvalidOperations.Add(item);
						}
					}
					LogWriter.Write("Loading zones...", LogWriter.Level.DEBUG);
					entityList = rootNode.SelectSingleNode("zoneexceptions");
					if (entityList != null)
					{
						foreach (XmlNode node in entityList.ChildNodes)
						{
							var xDocE = new XmlDocument();
							var nodeElement = xDocE.CreateNode(XmlNodeType.Element, "zoneexception", null);
							nodeElement.InnerXml = node.InnerXml;
							var item = new NORDABEX.BE.External.ZoneException();
							item.Callsign = FwXML.GetXmlKey(nodeElement, "call");
							FwHam.ExtractCallsign(item.Callsign, out String callsignPart, out String prefixPart, out string _, out string _);
							item.CallsignPart = callsignPart;
							item.PrefixPart = prefixPart;
							// A missing or non-numeric zone becomes 0.
							Int32.TryParse(FwXML.GetXmlKey(nodeElement, "zone"), out Int32 zone);
							item.Zone = zone;
							if (DateTime.TryParse(FwXML.GetXmlKey(nodeElement, "start"), out DateTime dt))
							{
								item.Start = dt.ToUniversalTime();
							}
							dt = DateTime.MinValue;
							if (DateTime.TryParse(FwXML.GetXmlKey(nodeElement, "end"), out dt))
							{
								item.End = dt.ToUniversalTime();
							}
							clublog.ZoneExceptions.Add(item);
						}
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex);
				}
				// The file is saved before publishing, so the next LoadClubLogDatabaseAsync can
				// read this result.
				String filename = FwFile.ComposeFilename(Constants.ClublogDatabaseFilename, ActionEnum.UPDATE);
				LogWriter.Write($"Saving Clublog File in: {filename}", LogWriter.Level.DEBUG);
				FwFile.SerializeObject(clublog, filename);

				// Unknown ADIF numbers are only reported in the log; nothing is added to
				// TheCountries.
				foreach (var item in newEntries)
				{
					LogWriter.Write($"New Entity found on Clublog not on Log4OM {item}", LogWriter.Level.WARN);
				}
				LogWriter.Write("Reloading Records...");
				ProgramStorage.ClublogDatabase = clublog;
				return true;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return false;
			}
			finally
			{
				try
				{
					// The unzipped XML is deleted only when the current log level compares below
					// DEBUG; otherwise it is kept for inspection.
					if (LogWriter.CurrentLogLevel < LogWriter.Level.DEBUG)
					{
						File.Delete(seedFilename);
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex);
				}
				ProgramStorage.RemoveProcess(Constants.ClublogManagementLockName);
			}
		}
		/// <summary>
		/// Remove a QSO from Clublog. There is no guarantee of success 
		/// </summary>
		/// <param name="qso"></param>
		/// <returns></returns>
		public static async Task RemoveQsoAsync(QSO qso)
		{
			// When offline, this returns without logging or any attempt to send.
			if (!Constants.InternetConnected)
			{
				return;
			}
			try
			{
				LogWriter.Write("Trying to remove QSO From Clublog: " + qso.LogInformation);
				var data = new Dictionary<string, string>()
				{
					{ Constants.EmailTag, ProgramStorage.RunningConfig.CLUBLOGUploadEmail },
					{ "password", ProgramStorage.RunningConfig.CLUBLOGUploadPassword },
					{ "api", ProgramStorage.RunningConfig.CLUBLOGUploadCallsign },
					{ "call", qso.Callsign },
					{ Constants.BandTag, qso.Band.Replace(" ", "").Replace("m", "").Replace("M", "") },
					{ "date_time", qso.QsoDate.ToString("yyyy-MM-dd") + " " + qso.QsoDate.ToString("HH:mm:ss") },
					{ Constants.ApiKey, Functions.GetConfigKey(Constants.ClublogLogger, Constants.ApikeyTag) }
				};
				var result = await FWWeb.PostDataAsync(Functions.GetConfigKey(Constants.ClublogLogger, Constants.ClublogDeleteQsoService), data, true);
				// The response is only logged and never checked, so the caller cannot tell whether
				// the removal succeeded.
				LogWriter.Write("QSO Removal: " + result);
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}
		/// <summary>
		/// Upload a QSO to Clublog. There is no guarantee of success 
		/// </summary>
		/// <param name="qso"></param>
		/// <returns></returns>
		public static async Task<Boolean> UploadClublogQsoAsync(QSO qso, Boolean updateDatabase)
		{
			// Returns false without logging when offline, when configuration is missing, or when
			// the program or user has not finished initializing.
			if (!Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
			{
				return false;
			}
			try
			{
				LogWriter.Write("Trying to upload QSO to Clublog: " + qso.Keys, LogWriter.Level.INFO, true);
				var adif = new AdifManagement();
				var adifString = adif.WriteToAdif(qso, true);
				var data = new Dictionary<String, String>()
				{
					{ Constants.EmailTag, ProgramStorage.RunningConfig.CLUBLOGUploadEmail },
					{ "password", ProgramStorage.RunningConfig.CLUBLOGUploadPassword },
					{ "api", ProgramStorage.RunningConfig.CLUBLOGUploadCallsign },
					{ Constants.AdifData, adifString},
					{ Constants.ApiKey , Functions.GetConfigKey(Constants.ClublogLogger, Constants.ApikeyTag)}
				};

				LogWriter.Write($"Adif: {adifString}", LogWriter.Level.DEBUG);
				var result = await FWWeb.PostDataAsync(Functions.GetConfigKey(Constants.ClublogLogger, Constants.ClublogRealTimeService), data, true);
				LogWriter.Write(result, LogWriter.Level.DEBUG);
				// Success means a non-empty response that contains OK in upper case, or SUCCESS in
				// any case.
				if (!String.IsNullOrEmpty(result) && (result.Contains("OK") || result.ToUpper().Contains("SUCCESS")))
				{
					LogWriter.Write("QSO Uploaded. Answer is: " + result + ". QSO: " + qso.LogInformation, LogWriter.Level.INFO);
					// The confirmation is marked sent with today's UTC date, and the QSO is
					// flagged as UPDATED in memory whether or not it is saved below.
					qso.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, true].SentDate = DateTime.UtcNow.Date;
					qso.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, true].Sent = SentStatusEnum.YES;
					qso.Action = QsoActionEnum.UPDATED;
					// The database is written only when the caller asks for it and a connection
					// exists. Otherwise only the in-memory QSO changes.
					if (updateDatabase && ProgramStorage.DbConnected)
					{
						LogWriter.Write("Updating QSO on Log: " + qso.LogInformation);
						await QsoManagement.UpdateQsoAsync(qso, true);
					}
					LogWriter.Write("QSO Updated: " + qso.LogInformation);
					return true;
				}

				LogWriter.Write("QSO Not Uploaded. Error: " + result + ". QSO: " + qso.LogInformation, LogWriter.Level.WARN);
				LogWriter.Write("Used Data: " + data?.ToString(), LogWriter.Level.WARN);
				// A failed upload is reported as an INFO notification and also returns false.
				ProgramStorage.SendNotification("Clublog QSO upload failed: " + result, MessageSeverityEnum.INFO, true);
				return false;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return false;
			}
			finally
			{
				LogWriter.Write("Process to upload QSO to Clublog: Finished", LogWriter.Level.INFO, true);
			}
		}
		/// <summary>
		/// Upload a Log to Clublog.
		/// </summary>
		/// <param name="log">Log</param>
		/// <param name="updateDatabase">Update Database</param>
		/// <param name="uploadAll">Upload for all callsigns</param>
		/// <returns></returns>
		public async Task<String> UploadClublogLogAsync(Log log, Boolean updateDatabase, Boolean uploadAll)
		{
			// Conditions
			if (log == null ||
				log.Count == 0 ||
				!Constants.InternetConnected ||
				ProgramStorage.RunningConfig == null ||
				!ProgramStorage.ProgramInitializated ||
				!ProgramStorage.UserInitialized)
			{
				// Failed preconditions are reported by returning the string ABORT rather than by
				// throwing.
				LogWriter.Write("Conditions not met for Clublog upload. Aborting.");
				return "ABORT";
			}
			try
			{
				LogWriter.Write("Trying to upload Log to Clublog: " + log.Count, LogWriter.Level.INFO, true);
				// Progress starts at 0 of 1. It is set to 1 of 1 only after a successful upload
				// and is then restarted against the QSO count.
				QsoUpdatedEvent?.Invoke(0, 1);
				if (uploadAll)
				{
					MessageEvent?.Invoke("Loading Unupdated QSOs...");
				}

				var adif = new AdifManagement();
				// The file name carries a UTC timestamp to the second, so two uploads within the
				// same second write to the same file.
				var file = Constants.Log4OM2TempFolder + "\\uploaded" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".adi";
				LogWriter.Write($"Saving Adif File to {file}", LogWriter.Level.INFO);
				MessageEvent?.Invoke("Writing Adif File: " + file);
				adif.WriteToAdif(log, file, true);
				var dFiles = new NameValueCollection();
				dFiles.Add(Constants.EmailTag, ProgramStorage.RunningConfig.CLUBLOGUploadEmail);
				dFiles.Add("password", ProgramStorage.RunningConfig.CLUBLOGUploadPassword);
				dFiles.Add("api", ProgramStorage.RunningConfig.CLUBLOGUploadCallsign);
				dFiles.Add(Constants.ApiKey, Functions.GetConfigKey(Constants.ClublogLogger, Constants.ApikeyTag));
				if (uploadAll)
				{
					// The call field is set to ALL only in this case; otherwise the upload carries
					// no call field.
					dFiles.Add("call", "ALL");
				}

				// This is a process-wide setting, so it also turns off the 100-Continue handshake
				// for every later request made through ServicePointManager.
				ServicePointManager.Expect100Continue = false;

				LogWriter.Write($"Uploading Adif File ({log.Count}) to Clublog", LogWriter.Level.INFO);
				MessageEvent?.Invoke($"Uploading Adif File ({log.Count} QSOs)");
				// The ADIF file is sent in the multipart field named file, with the credentials
				// and API key as form fields.
				var webResult = await FWWeb.PostFileAsync(new Uri(Functions.GetConfigKey(Constants.ClublogLogger, Constants.ClublogPutLogService)), dFiles, file, null, "file");
				// A null or empty response is returned unchanged, so callers must handle it
				// alongside ABORT and the server text.
				if (String.IsNullOrEmpty(webResult))
				{
					LogWriter.Write("Problems with the connection. Try later...");
					MessageEvent?.Invoke("Connection Failed.");
					return webResult;
				}
				LogWriter.Write($"Clublog upload result: {webResult}", LogWriter.Level.INFO);
				MessageEvent?.Invoke($"New QSOs uploaded...");
				// QSOs are marked only when the response contains /OK. Any other non-empty
				// response is logged as successful and returned without marking anything.
				if (webResult.Contains("/OK"))
				{
					MessageEvent?.Invoke("/OK");
					QsoUpdatedEvent?.Invoke(1, 1);
					LogWriter.Write("Upload Successful", LogWriter.Level.INFO);
					QsoUpdatedEvent?.Invoke(0, log.Count);
					var counter = 1;
					foreach (var qso in log)
					{
						QsoUpdatedEvent?.Invoke(counter++);
						// QSOs already marked as sent are skipped and keep their original sent
						// date.
						if (qso.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, true].Sent == SentStatusEnum.YES) // Synchronized
						{
							continue;
						}
						qso.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, true].SentDate = DateTime.UtcNow.Date;
						qso.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, true].Sent = SentStatusEnum.YES;
						qso.Action = QsoActionEnum.UPDATED;
						LogWriter.Write("Updating QSO " + qso.LogInformation, LogWriter.Level.DEBUG);
					}
					if (updateDatabase)
					{
						MessageEvent?.Invoke("Saving QSOs");
						// The whole log is saved, including QSOs skipped by the loop above.
						DatabaseManagement.CurrentDatabase.SaveLog(log);
						LogWriter.Write("Database updated", LogWriter.Level.INFO);
					}
				}
				LogWriter.Write("Clublog upload process successful: " + webResult, LogWriter.Level.INFO);
				MessageEvent?.Invoke("End of process");
				return webResult;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				// Unlike the other methods in this class, exceptions are logged and rethrown to
				// the caller. The finally still writes the end-of-process log line.
				throw;
			}
			finally
			{
				LogWriter.Write("Clublog Upload Process End...", LogWriter.Level.INFO, true);
			}
		}
	}
}
