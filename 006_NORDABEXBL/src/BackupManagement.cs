/*
 * Takes a timestamped backup of the open contact log and the program's own log file. Backup checks
 * the preconditions and resolves a main folder, its Systems subfolder and an optional alternate
 * folder. It prunes old dated files, then hands off to the ADIF or native-SQLite helpers and
 * finally copies the program log. The helpers share the log, callsign and timestamp fields that
 * Backup fills first, so they must only run from inside Backup. Every step reports success as a
 * bool, which is folded into one overall result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL;

public class BackupManagement
{
  /// <summary>
  /// Contacts loaded by Backup, newest QSO_DATE first; WriteAdif exports exactly this collection.
  /// </summary>
  private Log _log;
  /// <summary>
  /// Callsign extracted from the station callsign; it prefixes every backup file name.
  /// </summary>
  private string _callsign;
  /// <summary>
  /// UTC stamp in yyyyMMdd-HHmmss form, taken once per run so the main and alternate files of one
  /// run share the same name stem.
  /// </summary>
  private string _timestamp;

  public BackupManagement()
  {
    this._log = new Log();
    this._callsign = string.Empty;
    this._timestamp = string.Empty;
  }

  /// <summary>
  /// Returns true without writing anything when the user is not initialized, there is no database
  /// connection or no station callsign is configured; only a failure inside the backup itself
  /// yields false.
  /// </summary>
  public bool Backup()
  {
    if (!ProgramStorage.UserInitialized)
    {
      LogWriter.Write("User not initialized!", false, string.Empty, LogWriter.LogTarget.Both);
      return true;
    }
    if (!ProgramStorage.DbConnected)
    {
      LogWriter.Write("There is no connection to the database!", false, string.Empty, LogWriter.LogTarget.Both);
      return true;
    }
    if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.StationCallsign))
    {
      LogWriter.Write("There is no configured QTH!", false, string.Empty, LogWriter.LogTarget.Both);
      return true;
    }
    try
    {
      LogWriter.Write("Backup Started", true, string.Empty, LogWriter.LogTarget.Both);
      FwHam.ExtractCallsign(ProgramStorage.RunningConfig.StationCallsign, out this._callsign, true);
      // From here on the finally block always runs, so this registered process is removed on every
      // exit, including exceptions.
      ProgramStorage.AddProcess("Backup process", RunningProcessType.Requested, true);
      SortParameters sortParameters = new SortParameters();
      sortParameters.Add(new SortParameter("QSO_DATE", "DESC"));
      this._log = DatabaseManagement.CurrentDatabase.GetLog(sortParameters);
      this._timestamp = DateTime.UtcNow.ToString("yyyyMMdd-HHmmss");
      // The built-in folder is the fallback; the configured folder replaces it only if it exists
      // or can be created, otherwise the exception is logged and the default stays.
      string backupFolder = Constants.Log4OM2BackupFolder;
      if (!Directory.Exists(Constants.Log4OM2BackupFolder))
        Directory.CreateDirectory(Constants.Log4OM2BackupFolder);
      if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.BackupFolder))
      {
        try
        {
          if (!Directory.Exists(ProgramStorage.RunningConfig.BackupFolder))
            Directory.CreateDirectory(ProgramStorage.RunningConfig.BackupFolder);
          backupFolder = ProgramStorage.RunningConfig.BackupFolder;
        }
        catch (Exception ex)
        {
          LogWriter.Write("An exception generated configuring the backup folder as " + ProgramStorage.RunningConfig.BackupFolder + ". Using the default folder.", ex);
        }
      }
      // Backslash-trimmed so a configured path ending in "\" does not produce a double separator
      // before Systems.
      string path = backupFolder.TrimEnd('\\') + "\\Systems\\";
      if (!Directory.Exists(path))
        Directory.CreateDirectory(path);
      LogWriter.Write("Backup Folder set to " + backupFolder);
      LogWriter.Write("System Backup Folder set to " + path);
      string path2 = string.Empty;
      // An empty path2 means "no alternate". It stays empty when the alternate is disabled, equals
      // the main folder, or cannot be created.
      if (ProgramStorage.RunningConfig.BackupAlternateEnabled && !string.IsNullOrEmpty(ProgramStorage.RunningConfig.BackupFolderAlternate))
      {
        try
        {
          if (!Directory.Exists(ProgramStorage.RunningConfig.BackupFolderAlternate))
            Directory.CreateDirectory(ProgramStorage.RunningConfig.BackupFolderAlternate);
          if (ProgramStorage.RunningConfig.BackupFolderAlternate == ProgramStorage.RunningConfig.BackupFolder)
          {
            path2 = string.Empty;
            LogWriter.Write("Info: Main backup folder configured as Alternate backup folder. Alternate backup will be skipped.", false, string.Empty, LogWriter.LogTarget.Both);
          }
          else
            path2 = ProgramStorage.RunningConfig.BackupFolderAlternate.TrimEnd('\\') + "\\Systems\\";
        }
        catch (Exception ex)
        {
          LogWriter.Write("An exception generated configuring the alternate backup folder as " + ProgramStorage.RunningConfig.BackupFolderAlternate + ". Using the main backup folder.", ex);
        }
      }
      // Rotation scans only the top level of the main folder, not its Systems subfolder.
      string[] files = Directory.GetFiles(backupFolder);
      List<string> list1 = new List<string>();
      Dictionary<string, string> source = new Dictionary<string, string>();
      // Today's UTC date is seeded as a kept date. Because it sorts last, the files removed are
      // always older dates.
      list1.Add(DateTime.UtcNow.ToString("yyyyMMdd"));
      foreach (string path1 in files)
      {
        try
        {
          // A file qualifies only if its name splits on '_' into at least four non-empty parts and
          // the second part parses as yyyyMMdd. Names that fail are skipped, and parse exceptions
          // are swallowed per file.
          string[] source1 = Path.GetFileName(path1).Split(new char[1]
          {
            '_'
          }, StringSplitOptions.RemoveEmptyEntries);
          if (source1.Length >= 4 && FwDateTime.StringToDate(source1[1], "yyyyMMdd", new DateTime?()) != DateTime.MinValue)
          {
            // Maps each qualifying file to its date. list1 holds each distinct date once.
            source.Add(path1, source1[1]);
            if (!list1.Contains(source1[1]))
            {
              list1.Add(source1[1]);
              LogWriter.Write("Backup Date: " + source1[1], LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.Prompt);
            }
          }
        }
        catch
        {
        }
      }
      // yyyyMMdd strings sort chronologically as plain text, so index 0 is the oldest date.
      List<string> list2 = list1.OrderBy<string, string>((Func<string, string>) (date => date)).ToList<string>();
      if (list2.Count > ProgramStorage.RunningConfig.BackupRotation)
      {
        // Removes every file of the oldest (count − rotation) dates. Example: five distinct dates
        // including today with rotation 3 gives two passes, deleting all files of the two oldest
        // dates.
        for (int index = 0; index < list2.Count - ProgramStorage.RunningConfig.BackupRotation; ++index)
        {
          foreach (KeyValuePair<string, string> keyValuePair in source)
          {
            if (keyValuePair.Value == list2[index])
            {
              LogWriter.Write("Backup File: " + keyValuePair.Key + " removed from rotation.", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.Prompt);
              File.Delete(keyValuePair.Key);
            }
          }
        }
      }
      // Same rotation applied to the alternate Systems folder with its own limit, reusing list2
      // and source after clearing them.
      if (!string.IsNullOrEmpty(path2) && ProgramStorage.RunningConfig.BackupRotationAlternateEnabled)
      {
        string[] files1 = Directory.GetFiles(path2);
        list2 = new List<string>();
        source = new Dictionary<string, string>();
        list2.Add(DateTime.UtcNow.ToString("yyyyMMdd"));
        foreach (string path3 in files1)
        {
          try
          {
            string[] source2 = Path.GetFileName(path3).Split(new char[1]
            {
              '_'
            }, StringSplitOptions.RemoveEmptyEntries);
            if (source2.Length >= 4 && FwDateTime.StringToDate(source2[1], "yyyyMMdd", new DateTime?()) != DateTime.MinValue)
            {
              source.Add(path3, source2[1]);
              if (!list2.Contains(source2[1]))
              {
                LogWriter.Write("Backup Date: " + source2[1], LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.Prompt);
                list2.Add(source2[1]);
              }
            }
          }
          catch
          {
          }
        }
        list2 = list2.OrderBy<string, string>((Func<string, string>) (date => date)).ToList<string>();
        if (list2.Count > ProgramStorage.RunningConfig.BackupRotationAlternate)
        {
          for (int index = 0; index < list2.Count - ProgramStorage.RunningConfig.BackupRotationAlternate; ++index)
          {
            foreach (KeyValuePair<string, string> keyValuePair in source)
            {
              if (keyValuePair.Value == list2[index])
              {
                LogWriter.Write("Backup File: " + keyValuePair.Key + " removed from rotation.", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.Prompt);
                File.Delete(keyValuePair.Key);
              }
            }
          }
        }
      }
      // Results are combined with non-short-circuit &, so every step still runs and any single
      // false makes the final result false.
      bool output = true;
      if (DatabaseManagement.CurrentDatabase.GetDatabaseType() == Common.DatabaseTypeEnum.Sqlite)
      {
        // The native backup copies the SQLite file itself; the ADIF path exports the loaded
        // contacts instead.
        if (ProgramStorage.RunningConfig.NativeBackup)
          output = this.BackupNative(backupFolder, path, output) & output;
        else
          output = this.BackupAdif(backupFolder, path, output) & output;
        if (ProgramStorage.RunningConfig.BackupAlternateEnabled)
        {
          if (ProgramStorage.RunningConfig.NativeAlternateBackup)
            output = this.BackupNativeAlternate(path2, output) & output;
          else
            output = this.BackupAdifAlternate(path2, output, Path.Combine(backupFolder, this._callsign + "_" + this._timestamp + ".adi")) & output;
        }
        // With zipping on and everything successful, the uncompressed main .adi is removed after
        // the alternate step has copied it, leaving the zip.
        if (ProgramStorage.RunningConfig.ZipBackup && System.IO.File.Exists(Path.Combine(backupFolder, this._callsign + "_" + this._timestamp + ".adi")) && output)
          System.IO.File.Delete(Path.Combine(backupFolder, this._callsign + "_" + this._timestamp + ".adi"));
      }
      else
      {
        // Non-SQLite databases always use ADIF, and the alternate helper is called here without
        // checking BackupAlternateEnabled.
        output = this.BackupAdif(backupFolder, path, output);
        output = this.BackupAdifAlternate(path2, output, Path.Combine(backupFolder, this._callsign + "_" + this._timestamp + ".adi"));
      }
      // The program log copy uses the run's shared stem with a .log extension.
      string str1 = this._callsign + "_" + this._timestamp + ".log";
      output = this.CopyProgramLog(backupFolder, str1) & output;
      if (!string.IsNullOrEmpty(Path.Combine(backupFolder, str1)) && System.IO.File.Exists(Path.Combine(backupFolder, str1)))
      {
        string sourceLog = Path.Combine(backupFolder, str1);
        string str2 = path;
        string str3 = this._callsign + "_";
        DateTime utcNow = DateTime.UtcNow;
        string str4 = utcNow.ToString("yyyyMMdd-HHmmss");
        string str5 = ".log";
        // The Systems copy takes the clock at copy time rather than _timestamp, so its stem can
        // differ from the main copy.
        string destFileName = Path.Combine(str2, str3 + str4 + str5);
        output = this.CopyFile(sourceLog, destFileName) & output;
      }
      if (!string.IsNullOrEmpty(path2) && ProgramStorage.RunningConfig.BackupAlternateEnabled)
        output = !this.CopyFile(Path.Combine(backupFolder, str1), Path.Combine(path2, str1)) ? false : output;
      return output;
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
      return false;
    }
    finally
    {
      LogWriter.Write("Finished!", true, string.Empty, LogWriter.LogTarget.Both);
      ProgramStorage.RemoveProcess("Backup process", string.Empty);
    }
  }

  /// <summary>
  /// backup1 is the main folder and backup2 its Systems subfolder. The export goes to the main
  /// folder under the shared stem and is optionally zipped there. A copy is placed in Systems under
  /// a freshly read UTC stamp and optionally zipped. When the log is empty no .adi exists, so the
  /// copy and Systems zip are skipped.
  /// </summary>
  private bool BackupAdif(string backup1, string backup2, bool output)
  {
    string str1 = this._callsign + "_" + this._timestamp + ".adi";
    string str2 = Path.Combine(backup1, str1);
    output = this.WriteAdif(backup1, str1) & output;
    if (ProgramStorage.RunningConfig.ZipBackup)
      output = NORDABEX.Framework.FWCompress.Zip(str2, Path.Combine(backup1, Path.GetFileNameWithoutExtension(str1) + ".zip"), false) & output;
    if (System.IO.File.Exists(str2))
    {
      output = this.CopyFile(str2, Path.Combine(backup2, this._callsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + ".adi")) & output;
      if (ProgramStorage.RunningConfig.ZipBackup)
        output = NORDABEX.Framework.FWCompress.Zip(Path.Combine(backup2, this._callsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + ".adi"), Path.Combine(backup2, this._callsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + ".zip"), true) & output;
    }
    return output;
  }

  /// <summary>
  /// Copies the live SQLite file when its path exists, otherwise falls back to the ADIF export.
  /// When zipping succeeds, the Systems copy is zipped and the main-folder .sqlite is deleted,
  /// leaving only its zip.
  /// </summary>
  private bool BackupNative(string backup1, string backup2, bool output)
  {
    string str1 = this._callsign + "_" + this._timestamp + ".sqlite";
    string str2 = Path.Combine(backup1, str1);
    string databaseInformation = DatabaseManagement.CurrentDatabase.GetDatabaseInformation(DatabaseInfoEnum.Path);
    if (!System.IO.File.Exists(databaseInformation))
      return this.BackupAdif(backup1, backup2, output);
    System.IO.File.Copy(databaseInformation, str2, true);
    // File.Copy throws rather than returning on failure; the existence check records the outcome
    // in output.
    output = System.IO.File.Exists(str2) & output;
    if (ProgramStorage.RunningConfig.ZipBackup)
      output = NORDABEX.Framework.FWCompress.Zip(str2, Path.Combine(backup1, Path.GetFileNameWithoutExtension(str1) + ".zip"), false) & output;
    if (System.IO.File.Exists(str2))
    {
      System.IO.File.Copy(str2, Path.Combine(backup2, this._callsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + ".sqlite"), true);
      output = System.IO.File.Exists(Path.Combine(backup2, this._callsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + ".sqlite")) & output;
      // The zip and the delete of the main .sqlite only happen if all earlier steps succeeded.
      if (ProgramStorage.RunningConfig.ZipBackup & output)
      {
        output = NORDABEX.Framework.FWCompress.Zip(Path.Combine(backup2, this._callsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + ".sqlite"), Path.Combine(backup2, this._callsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + ".zip"), true) & output;
        System.IO.File.Delete(str2);
      }
    }
    return output;
  }

  /// <summary>
  /// Copies the SQLite file straight into the alternate folder under the shared stem, zipping it if
  /// the alternate zip option is set. A missing database file or any exception yields false, with
  /// no ADIF fallback.
  /// </summary>
  private bool BackupNativeAlternate(string alternateFolder, bool result)
  {
    try
    {
      string str1 = this._callsign + "_" + this._timestamp + ".sqlite";
      string str2 = Path.Combine(alternateFolder, str1);
      string databaseInformation = DatabaseManagement.CurrentDatabase.GetDatabaseInformation(DatabaseInfoEnum.Path);
      if (!System.IO.File.Exists(databaseInformation))
        return false;
      System.IO.File.Copy(databaseInformation, str2, true);
      result = System.IO.File.Exists(str2) & result;
      if (ProgramStorage.RunningConfig.ZipAlternateBackup)
        result = NORDABEX.Framework.FWCompress.Zip(str2, Path.Combine(alternateFolder, Path.GetFileNameWithoutExtension(str1) + ".zip"), true) & result;
      return result;
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
      return false;
    }
  }

  /// <summary>
  /// Reuses sourceFile when it exists, otherwise exports the log into the alternate folder. With no
  /// try/catch, exceptions surface in Backup's catch, which returns false.
  /// </summary>
  private bool BackupAdifAlternate(string alternateFolder, bool result, string sourceFile)
  {
    string str1 = this._callsign + "_" + this._timestamp + ".adi";
    string path = Path.Combine(alternateFolder, str1);
    if (System.IO.File.Exists(sourceFile))
      System.IO.File.Copy(sourceFile, path, true);
    else
      result = !this.WriteAdif(alternateFolder, str1) ? false : result;
    if (ProgramStorage.RunningConfig.ZipAlternateBackup)
      result = !NORDABEX.Framework.FWCompress.Zip(path, Path.Combine(alternateFolder, Path.GetFileNameWithoutExtension(str1) + ".zip"), true) ? false : result;
    return result;
  }

  /// <summary>
  /// Writes nothing but still returns true when the log has no contacts; only an exception during
  /// export returns false.
  /// </summary>
  private bool WriteAdif(string folder, string fileName)
  {
    try
    {
      if (this._log.Count > 0)
      {
        new AdifManagement().WriteToAdif(this._log, Path.Combine(folder, fileName), false);
        FileInfo fileInfo = new FileInfo(Path.Combine(folder, fileName));
        LogWriter.Write("File " + Path.Combine(folder, fileName) + " created with " + fileInfo.Length.ToString() + " bytes");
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
  /// Replaces any existing copy of the program log. A failed copy is logged and swallowed by the
  /// inner catch, so this still returns true.
  /// </summary>
  private bool CopyProgramLog(string folder, string fileName)
  {
    try
    {
      try
      {
        if (System.IO.File.Exists(Path.Combine(folder, fileName)))
          System.IO.File.Delete(Path.Combine(folder, fileName));
        // Source is the logs\log4om2.log file under the user folder, which the constant must
        // therefore end with a separator to reach.
        System.IO.File.Copy(Constants.Log4OM2UserFolder + "logs\\log4om2.log", Path.Combine(folder, fileName), true);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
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
  /// Overwrites the destination. A missing source is not an error and returns true with nothing
  /// copied; the size of a successful copy is logged.
  /// </summary>
  private bool CopyFile(string sourceFile, string destinationFile)
  {
    try
    {
      if (System.IO.File.Exists(sourceFile))
      {
        System.IO.File.Copy(sourceFile, destinationFile, true);
        FileInfo fileInfo = new FileInfo(destinationFile);
        LogWriter.Write("File " + destinationFile + " created with " + fileInfo.Length.ToString() + " bytes");
      }
      return true;
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
      return false;
    }
  }
}
