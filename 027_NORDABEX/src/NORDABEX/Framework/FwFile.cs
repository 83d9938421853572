using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

using Newtonsoft.Json;

using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    /// <summary>
    /// File helpers: where a program file lives (ComposeFilename), reading and writing text files,
    /// and XML (XmlSerializer) or JSON (Newtonsoft.Json) serialization of objects to files.
    /// </summary>
    public static class FwFile
    {
        /// <summary>
        /// The full path of fileName in the folder that action names: Backup the backup folder,
        /// Static/AtRoot the program's own folder, UserLog the user folder, any other action the
        /// configuration folder. A given folder wins over the action. Writing actions create the
        /// folder; reading actions with flagCheckIfExists fall back to the alternative folder, then
        /// to the configuration folder and the program's folder, when the file is not found there.
        /// ActionEnum names are matched case-insensitively (Save and SAVE are the same action).
        /// </summary>
        public static string ComposeFilename(string fileName, ActionEnum action = default, bool flagCheckIfExists = true, string folder = "", string alternativeFolder = "")
        {
            if (string.IsNullOrEmpty(fileName) || Path.IsPathRooted(fileName)) return fileName ?? string.Empty;
            string name = action.ToString().ToUpperInvariant();
            string baseFolder = !string.IsNullOrEmpty(folder) ? folder : ActionFolder(name);
            string path = Path.Combine(baseFolder, fileName);
            switch (name)
            {
                case "SAVE": case "WRITE": case "PUT": case "REMOTE": case "MKDIR": case "BACKUP":
                case "RETURNWRITABLEPATH": case "DOWNLOAD": case "UPDATE": case "USERLOG": case "ADD":
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    return path;
            }
            if (flagCheckIfExists && !File.Exists(path))
            {
                foreach (string other in new[] { alternativeFolder, Constants.Log4OM2ConfigFolder, Constants.Log4OM2ApplicationPath })
                {
                    if (!string.IsNullOrEmpty(other) && File.Exists(Path.Combine(other, fileName))) return Path.Combine(other, fileName);
                }
            }
            return path;
        }

        private static string ActionFolder(string actionName)
        {
            switch (actionName)
            {
                case "BACKUP": return Constants.Log4OM2BackupFolder;
                case "STATIC": case "ATROOT": case "FOLDER_LOG4OM2_PROGRAM": return Constants.Log4OM2ApplicationPath;
                case "USERLOG": return Constants.Log4OM2UserFolder;
                default: return Constants.Log4OM2ConfigFolder;
            }
        }

        /// <summary>Files of folder matching pattern; recursive searches subfolders too.</summary>
        public static List<string> EnumerateFiles(string folder, string pattern, bool recursive = false)
        {
            if (!Directory.Exists(folder)) return new List<string>();
            return Directory.EnumerateFiles(folder, pattern, recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).ToList();
        }

        #region XML serialization

        public static bool SerializeObject(object obj, string fileName)
        {
            try
            {
                string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
                Directory.CreateDirectory(folder);
                using (var writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
                {
                    new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>The object read from an XML file, or null when the file is missing or unreadable.</summary>
        public static object DeserializeObject(Type type, string fileName)
        {
            try
            {
                if (!File.Exists(fileName)) return null;
                using (var reader = new StreamReader(fileName))
                {
                    return new XmlSerializer(type).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        /// <summary>XML text of obj, as XmlSerializer writes it to a string (a utf-16 declaration,
        /// indented lines ending in CR LF); omitNamespaces leaves out the xsi and xsd namespaces.</summary>
        public static string SerializeObjectToString(object obj, bool omitNamespaces = false)
        {
            var settings = new XmlWriterSettings { Indent = true, NewLineChars = "\r\n" };
            var namespaces = new XmlSerializerNamespaces();
            if (omitNamespaces) namespaces.Add(string.Empty, string.Empty);
            using (var text = new StringWriter())
            {
                using (var writer = XmlWriter.Create(text, settings))
                {
                    new XmlSerializer(obj.GetType()).Serialize(writer, obj, omitNamespaces ? namespaces : null);
                }
                return text.ToString();
            }
        }

        public static object DeserializeObjectFromString(Type type, string xml)
        {
            try
            {
                using (var reader = new StringReader(xml))
                {
                    return new XmlSerializer(type).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        #endregion

        #region JSON serialization

        public static bool JsonSerializeObject(object obj, string fileName)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                File.WriteAllText(fileName, JsonSerializeObjectToString(obj, true));
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        public static string JsonSerializeObjectToString(object obj, bool indent = true)
        {
            return JsonConvert.SerializeObject(obj, indent ? Newtonsoft.Json.Formatting.Indented : Newtonsoft.Json.Formatting.None);
        }

        /// <summary>The object read from a JSON file, or null when the file is missing; logError
        /// false keeps a file that does not parse out of the log.</summary>
        public static object JsonDeserializeObject(Type type, string fileName, bool logError = true)
        {
            try
            {
                if (!File.Exists(fileName)) return null;
                return JsonConvert.DeserializeObject(File.ReadAllText(fileName), type);
            }
            catch (Exception ex)
            {
                if (logError) LogWriter.Write(ex);
                return null;
            }
        }

        #endregion

        #region Reading text files

        public static string LoadFile(this string fileName, string encodingName = "")
        {
            if (!File.Exists(fileName)) return string.Empty;
            return File.ReadAllText(fileName, GetEncoding(encodingName));
        }

        /// <summary>The lines of a text file without empty lines and without the header line;
        /// bDistinct drops repeated lines.</summary>
        public static List<string> LoadFileAsList(string fileName, string header = "", bool bDistinct = true)
        {
            var list = new List<string>();
            if (!File.Exists(fileName)) return list;
            foreach (string line in File.ReadAllLines(fileName))
            {
                if (string.IsNullOrWhiteSpace(line) || (!string.IsNullOrEmpty(header) && line.Trim() == header.Trim())) continue;
                if (bDistinct && list.Contains(line)) continue;
                list.Add(line);
            }
            return list;
        }

        public static Task<List<string>> LoadFileAsListAsync(string fileName, string header = "", bool bDistinct = true)
        {
            return Task.Run(() => LoadFileAsList(fileName, header, bDistinct));
        }

        public static string[] LoadFileAsArray(string fileName, string header = "")
        {
            return LoadFileAsList(fileName, header, false).ToArray();
        }

        public static HashSet<string> LoadFileAsHashSet(string fileName, string header = "")
        {
            return new HashSet<string>(LoadFileAsList(fileName, header, false));
        }

        /// <summary>Lines "key{separator}value" as a dictionary; the first value of a key wins.</summary>
        public static Dictionary<string, string> LoadFileAsDictionaryStr(string fileName, char separator, string header = "")
        {
            var dict = new Dictionary<string, string>();
            foreach (string line in LoadFileAsList(fileName, header, false))
            {
                int pos = line.IndexOf(separator);
                string key = pos < 0 ? line : line.Substring(0, pos);
                if (!dict.ContainsKey(key)) dict.Add(key, pos < 0 ? string.Empty : line.Substring(pos + 1));
            }
            return dict;
        }

        public static Dictionary<string, string> LoadFileAsDictionaryStr(string fileName, string separator, string header = "")
        {
            return LoadFileAsDictionaryStr(fileName, string.IsNullOrEmpty(separator) ? ';' : separator[0], header);
        }

        /// <summary>Lines "int{separator}int"; lines that are not two numbers are skipped.</summary>
        public static Dictionary<int, int> LoadFileAsDictionaryIntInt(string fileName, char separator)
        {
            var dict = new Dictionary<int, int>();
            foreach (var pair in LoadFileAsDictionaryStr(fileName, separator))
            {
                if (int.TryParse(pair.Key.Trim(), out int key) && int.TryParse(pair.Value.Trim(), out int value)) dict[key] = value;
            }
            return dict;
        }

        #endregion

        #region Writing text files

        /// <summary>Writes content to fileName in the named encoding (UTF-8 when the name is empty or
        /// not an encoding), creating the folder.</summary>
        public static bool WriteFile(string fileName, string content, string encodingName = "")
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                File.WriteAllText(fileName, content ?? string.Empty, GetEncoding(encodingName));
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        public static async Task AppendToFileAsync(string fileName, string content)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            using (var writer = new StreamWriter(fileName, true))
            {
                await writer.WriteAsync(content);
            }
        }

        /// <summary>One line per item, after the header line when one is given.</summary>
        public static bool WriteTextFileFromList(string fileName, IEnumerable<string> lines, string header = "")
        {
            var all = new List<string>();
            if (!string.IsNullOrEmpty(header)) all.Add(header);
            all.AddRange(lines);
            return WriteFile(fileName, string.Join(Environment.NewLine, all) + Environment.NewLine);
        }

        public static bool WriteTextFileFromKeyValue(string fileName, string separator, IEnumerable<KeyValuePair<string, string>> items, string header = "")
        {
            return WriteTextFileFromList(fileName, items.Select(item => item.Key + separator + item.Value), header);
        }

        public static bool WriteTextFileFromKeyValue(string fileName, char separator, IEnumerable<KeyValuePair<string, string>> items, string header = "")
        {
            return WriteTextFileFromKeyValue(fileName, separator.ToString(), items, header);
        }

        public static bool WriteTextFileFromDictionary<TKey, TValue>(string fileName, char separator, IDictionary<TKey, TValue> dict, string header = "")
        {
            return WriteTextFileFromList(fileName, dict.Select(item => item.Key + separator.ToString() + item.Value), header);
        }

        #endregion

        private static Encoding GetEncoding(string encodingName)
        {
            if (string.IsNullOrEmpty(encodingName)) return new UTF8Encoding(false);
            try
            {
                return Encoding.GetEncoding(encodingName);
            }
            catch (ArgumentException)
            {
                return new UTF8Encoding(false);
            }
        }
    }
}
