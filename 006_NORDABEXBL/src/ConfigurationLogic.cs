/*
 * Loads the program's reference data from configuration files and saves the country list back. The
 * data covers countries, bands, modes with their conversions, flag names, band plans, non-standard
 * callsigns, states, an ITU/IARU zone map and VOACAP antennas. Most loaders get their path from
 * FwFile.ComposeFilename and log what they read. Every loader catches its exceptions, logs them
 * and returns a new or partly filled collection instead of throwing. Only the country loader is
 * async: it registers a running process in ProgramStorage and may download the country file before
 * reading it. LoadBandPlans reads ProgramStorage.TheModes, so modes must already be stored there.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace NORDABEX.BL
{
	public class ConfigurationLogic
	{
		public async Task<Countries> LoadCountriesAsync(bool will_update, string path = "")
		{
			// If a configuration process is already registered, an empty Countries is returned
			// before the try block, so the finally below does not remove the other caller's
			// registration.
			if (ProgramStorage.IsProcessRunning(Constants.PROGRAMNAME, ""))
			{
				return new Countries();
			}
			try
			{
				Countries countries = null;
				// This registration is paired with RemoveProcess in the finally block, so the
				// guard is cleared on every exit path, including exceptions.
				ProgramStorage.AddProcess(Constants.PROGRAMNAME, RunningProcessType.CONFIGURATION_LOGIC, true, "");
				countries = new Countries();
				LogWriter.Write("Start load countries list");
				UpdateManagement updateUtility = new UpdateManagement();
				// A forced update downloads only when no explicit path was given; a
				// caller-supplied file is read as it is.
				if (will_update && string.IsNullOrEmpty(path))
				{
					await updateUtility.DownloadCountriesAsync();
				}
				if (string.IsNullOrEmpty(path))
				{
					path = FwFile.ComposeFilename(Filenames.COUNTRIES, ActionEnum.CONFIG);
					// A missing default file is downloaded even when will_update is false, and the
					// path is composed again after the download.
					if (!File.Exists(path))
					{
						await updateUtility.DownloadCountriesAsync();
						path = FwFile.ComposeFilename(Filenames.COUNTRIES, ActionEnum.CONFIG);
					}
				}
				if (File.Exists(path))
				{
					bool flag = false;
					// Parse errors are caught here so that one retry can download a fresh file; a
					// second failure reaches the outer catch and yields an empty Countries.
					try
					{
						countries = (Countries)FwFile.DeserializeObject(typeof(Countries), path);
						countries.RefreshCountry();
					}
					catch
					{
						flag = true;
					}
					if (flag)
					{
						LogWriter.Write("Warning: serialize country list file error - trying to regenerating it", LogWriter.Level.WARNING);
						// The retry always reads the default config path, even when the caller
						// supplied a different one.
						path = FwFile.ComposeFilename(Filenames.COUNTRIES, ActionEnum.CONFIG);
						await updateUtility.DownloadCountriesAsync();
						countries = (Countries)FwFile.DeserializeObject(typeof(Countries), path);
						countries.RefreshCountry();
					}
					// When no file exists at all, this branch is skipped and the empty instance is
					// returned without a warning.
					if (countries.CountryList.Count > 0)
					{
						LogWriter.Write("Loaded " + countries.CountryList.Count + " countries - Last Update " + countries.LastUpdate.ToString());
					}
					else
					{
						LogWriter.Write("Warning: serialize country list file error", LogWriter.Level.WARNING);
					}
				}
				return countries;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return new Countries();
			}
			finally
			{
				ProgramStorage.RemoveProcess(Constants.PROGRAMNAME, "");
			}
		}

		public void SaveCountries(Countries countries, string path = "")
		{
			try
			{
				// Each country's current CqZone and ItuZone are added to its zone lists when
				// absent, so a CqZone of 14 with a list of [15] is saved as [15, 14].
				foreach (Country country in countries.CountryList)
				{
					if (!country.CqZoneList.Contains(country.CqZone))
					{
						country.CqZoneList.Add(country.CqZone);
					}
					if (!country.ItuZoneList.Contains(country.ItuZone))
					{
						country.ItuZoneList.Add(country.ItuZone);
					}
				}
				if (string.IsNullOrEmpty(path))
				{
					path = FwFile.ComposeFilename(Filenames.COUNTRIES, ActionEnum.WRITE);
				}
				LogWriter.Write("Start save countries file " + path);
				// LastUpdate is set on the caller's object before serializing, so it changes even
				// if the write then fails.
				countries.LastUpdate = DateTime.UtcNow;
				FwFile.SerializeObject(countries, path);
			}
			catch (Exception externalException)
			{
				LogWriter.Write(externalException);
			}
		}

		public Bands LoadBands()
		{
			Bands bands = new Bands();
			try
			{
				string text = FwFile.ComposeFilename(Filenames.BANDS, ActionEnum.CONFIG, bForceOverwrite: true);
				if (File.Exists(text))
				{
					LogWriter.Write("Loading Bands from file " + text);
					bands.FromList(FwFile.LoadFileAsList(text, "", bDistinct: false));
					LogWriter.Write("Loaded Bands. Items " + bands.Count + " imported");
					return bands;
				}
				// A missing file is thrown and caught straight away, so the caller gets an empty
				// Bands and the error is only logged.
				throw new FileNotFoundException("file not found");
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return bands;
			}
		}

		public Modes LoadModes(out ModeConversions out_modeConversions)
		{
			string[] array = null;
			ModeConversion item = null;
			Modes modes = new Modes();
			out_modeConversions = new ModeConversions();
			try
			{
				string text = FwFile.ComposeFilename(Filenames.MODES, ActionEnum.CONFIG, bForceOverwrite: true);
				if (File.Exists(text))
				{
					LogWriter.Write("Loading Modes from file " + text);
					string[] array2 = FwFile.LoadFileAsArray(text, "");
					foreach (string text2 in array2)
					{
						// Each line holds up to four ';'-separated fields, which fill Mode,
						// ModeV2, ModeV3 and SubModeV3 in upper case; "a;b" gives Mode "A" and
						// ModeV2 "B" and leaves the other two unset.
						array = text2.Split(';');
						// A line whose trimmed first field AddMode rejects adds no conversion
						// entry.
						if (!modes.AddMode(array[0].Trim()))
						{
							continue;
						}
						item = new ModeConversion();
						if (array.Length >= 1)
						{
							item.Mode = array[0].ToString().ToUpper();
						}
						if (array.Length >= 2)
						{
							item.ModeV2 = array[1].ToString().ToUpper();
						}
						if (array.Length >= 3)
						{
							item.ModeV3 = array[2].ToString().ToUpper();
						}
						if (array.Length >= 4)
						{
							item.SubModeV3 = array[3].ToString().ToUpper();
						}
						out_modeConversions.Add(item);
					}
					return modes;
				}
				throw new Exception("file not found");
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return modes;
			}
		}

		public Dictionary<int, string> LoadFlagsList()
		{
			try
			{
				Dictionary<int, string> dictionary = new Dictionary<int, string>();
				string text = FwFile.ComposeFilename(Filenames.LOTW_DXCC, ActionEnum.CONFIG);
				if (File.Exists(text))
				{
					LogWriter.Write("Loading flags list from file " + text, LogWriter.Level.DEBUG);
					List<string> list = FwFile.LoadFileAsList(text, "", bDistinct: false);
					// An empty file returns an empty dictionary without reaching the parsing loop.
					if (list.Count == 0)
					{
						LogWriter.Write("Warning: source file not found - falling back to flagnames.csv", LogWriter.Level.WARNING);
						return new Dictionary<int, string>();
					}
					foreach (string item in list)
					{
						// Column 3 is parsed as the integer key and column 2 is the name. A line
						// with fewer than four fields or a non-numeric key throws, which aborts
						// the whole load and returns an empty dictionary. For repeated keys the
						// first line wins and later ones are only logged.
						string[] array = item.Split(',');
						if (dictionary.ContainsKey(int.Parse(array[3].ToString())))
						{
							LogWriter.Write("Warning: dupe flagnames found in file " + item, LogWriter.Level.TRACE);
						}
						else
						{
							dictionary.Add(int.Parse(array[3].ToString()), array[2].ToString());
						}
					}
					LogWriter.Write("Loaded " + dictionary.Count + " flagnames from file " + text, LogWriter.Level.DEBUG);
					return dictionary;
				}
				throw new Exception("Lotw file flaglist not found");
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return new Dictionary<int, string>();
			}
		}

		public BandPlanList LoadBandPlans()
		{
			try
			{
				LogWriter.Write("Start Loading Bandplan from local files", LogWriter.Level.TRACE);
				BandPlanList bandPlanList = new BandPlanList();
				// Every top-level file in the BandPlan config folder whose name matches "*.band*"
				// is read on its own, so one bad file is logged and skipped without losing the
				// rest.
				foreach (string text in Directory.EnumerateFiles(Path.Combine(Constants.Log4OM2ConfigFolder, "BandPlan"), "*.band*", SearchOption.TopDirectoryOnly))
				{
					try
					{
						BandPlan bandPlan = (BandPlan)FwFile.DeserializeObject(typeof(BandPlan), text);
						// A path containing "user" in any letter case marks the plan as a user
						// band plan; the clone is stored, not the deserialized instance.
						if (text.ToLower().Contains("user"))
						{
							bandPlan.UserBandPlan = true;
						}
						bandPlanList.Add((BandPlan)bandPlan.Clone());
					}
					catch (Exception ex)
					{
						LogWriter.Write(ex);
					}
				}
				// Limits are recalculated once, after all plans are added, against the modes held
				// in ProgramStorage.
				bandPlanList.RecalculateLimits(ProgramStorage.TheModes);
				return bandPlanList;
			}
			catch (Exception ex2)
			{
				LogWriter.Write(ex2);
				return new BandPlanList();
			}
		}

		public HashSet<string> LoadNonStandardCallsign(string path = "")
		{
			try
			{
				if (string.IsNullOrEmpty(path))
				{
					path = FwFile.ComposeFilename(Filenames.NON_STANDARD_CALLSIGN, ActionEnum.CONFIG, bForceOverwrite: true);
				}
				LogWriter.Write("Start loading non standard callsings from file " + path, LogWriter.Level.DEBUG);
				// A missing file ends in the catch below and returns an empty set.
				if (!File.Exists(path))
				{
					throw new Exception("No file found");
				}
				LogWriter.Write("Loading non standard callsigns from file ", LogWriter.Level.DEBUG);
				return FwFile.LoadFileAsHashSet(path, "");
			}
			catch (Exception ex)
			{
				LogWriter.Write("Warning during loadnonstandardcallsign :", ex);
				return new HashSet<string>();
			}
		}

		public States LoadStates()
		{
			States states = new States();
			try
			{
				string text = FwFile.ComposeFilename(Filenames.STATES, ActionEnum.CONFIG, bForceOverwrite: true);
				if (!string.IsNullOrEmpty(text))
				{
					LogWriter.Write("Start Loading states from file " + text);
					List<string> list = FwFile.LoadFileAsList(text, "", bDistinct: false);
					foreach (string item in list)
					{
						// Lines starting with "#" are comments and are skipped.
						if (item.StartsWith("#"))
						{
							continue;
						}
						// Empty fields are dropped, so "100;;AB;Name" splits into three fields and
						// is read as a three-field line.
						string[] array = item.Split(new char[1]
						{
							';'
						}, StringSplitOptions.RemoveEmptyEntries);
						// Only lines with three or four fields and an integer first field become
						// states; all others are skipped silently.
						if ((array.Length == 3 || array.Length == 4) && int.TryParse(array[0].Trim(), out int result))
						{
							State state = new State();
							state.Dxcc = result;
							state.Code = array[1].Trim();
							state.Description = array[2].Trim();
							// The fourth field is compared in upper case, so "100;AB;Name;n" gives
							// Valid false, while any other value, or no fourth field, gives true.
							if (array.Length == 4)
							{
								state.Valid = array[3].Trim().ToUpper() != "N";
							}
							else
							{
								state.Valid = true;
							}
							states.Add(state);
						}
					}
				}
				return states;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return new States();
			}
		}

		public Dictionary<int, int> LoadITU_IARU()
		{
			try
			{
				string text = FwFile.ComposeFilename(Filenames.ITU_IARU, ActionEnum.CONFIG, bForceOverwrite: true);
				if (!string.IsNullOrEmpty(text))
				{
					LogWriter.Write("Loading ITU_IARU zone file " + text);
					// Each line is split on a comma into an integer key and an integer value.
					return FwFile.LoadFileAsDictionaryIntInt(text, ',');
				}
				throw new FileNotFoundException("file not found");
			}
			catch (Exception ex)
			{
				LogWriter.Write("Exception LoadITU_aIARU- ", ex);
				return new Dictionary<int, int>();
			}
		}

		public List<string> LoadVoacapAntennas(string path = "")
		{
			try
			{
				if (string.IsNullOrEmpty(path))
				{
					path = FwFile.ComposeFilename(Filenames.VOACAP_ANTENNALIST, ActionEnum.CONFIG, bForceOverwrite: true);
				}
				LogWriter.Write("Start loading voacap antennas from file " + path, LogWriter.Level.DEBUG);
				if (!File.Exists(path))
				{
					throw new Exception("No file found");
				}
				LogWriter.Write("Voacap already done - loading antenna from file ", LogWriter.Level.DEBUG);
				// Lines are returned in file order, and duplicates are kept.
				return FwFile.LoadFileAsList(path, "", bDistinct: false);
			}
			catch (Exception ex)
			{
				LogWriter.Write("Warning during loadnonstandardcallsign :", ex);
				return new List<string>();
			}
		}
	}
}
