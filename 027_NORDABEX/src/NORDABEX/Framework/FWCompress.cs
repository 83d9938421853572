using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    /// <summary>Zip archives of one file, zip extraction and gzip decompression.</summary>
    public static class FWCompress
    {
        /// <summary>Puts sourceFile into a new zip archive zipFile; deleteSource removes the file
        /// once it is archived.</summary>
        public static bool Zip(string sourceFile, string zipFile, bool deleteSource)
        {
            try
            {
                if (File.Exists(zipFile)) File.Delete(zipFile);
                using (ZipArchive archive = ZipFile.Open(zipFile, ZipArchiveMode.Create))
                {
                    archive.CreateEntryFromFile(sourceFile, Path.GetFileName(sourceFile), CompressionLevel.Optimal);
                }
                if (deleteSource) File.Delete(sourceFile);
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>Extracts the entries of zipFile named in filesToExtract (all when null or empty)
        /// into folder; extractedFiles lists the full paths written.</summary>
        public static bool Unzip(string zipFile, string folder, bool overwrite, out List<string> extractedFiles, List<string> filesToExtract)
        {
            extractedFiles = new List<string>();
            try
            {
                Directory.CreateDirectory(folder);
                using (ZipArchive archive = ZipFile.OpenRead(zipFile))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (string.IsNullOrEmpty(entry.Name)) continue;
                        if (filesToExtract != null && filesToExtract.Count > 0 && !filesToExtract.Any(name => string.Equals(name, entry.Name, StringComparison.OrdinalIgnoreCase) || string.Equals(name, entry.FullName, StringComparison.OrdinalIgnoreCase))) continue;
                        string target = Path.Combine(folder, entry.FullName);
                        if (File.Exists(target) && !overwrite) continue;
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, overwrite);
                        extractedFiles.Add(target);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>Writes the decompressed content of the gzip file gzFile to targetFile.</summary>
        public static bool GUnzip(string gzFile, string targetFile, bool overwrite = true)
        {
            try
            {
                if (File.Exists(targetFile) && !overwrite) return false;
                using (FileStream input = File.OpenRead(gzFile))
                using (var gzip = new GZipStream(input, CompressionMode.Decompress))
                using (FileStream output = File.Create(targetFile))
                {
                    gzip.CopyTo(output);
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
}
