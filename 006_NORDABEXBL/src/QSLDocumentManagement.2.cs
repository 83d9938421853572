namespace NORDABEX.BL
{

    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Linq;

    using NORDABEX.BE.Contact;
    using NORDABEX.Common;
    using NORDABEX.Framework;
    using NORDABEX.Logger;
    
    /// <summary>
    /// Manager for QSL documents and Attachments
    /// </summary>
    public static class QSLDocumentManagement
    {
        /// <summary>
        /// Gets the name of the next available QSL filename including the extension
        /// </summary>
        /// <param name="qso">The selected QSO</param>
        /// <param name="attachmentType">
        /// The attachmenttype
        /// </param>
        /// <param name="extension">
        /// the extension type
        /// </param>
        public static string GetQSLFileName(QSO qso, AttachmentTypeEnum attachmentType, String extension)
        {
            try
            {
                string path = string.Empty;
                string qslFilename = string.Empty;
                if (!GetPathAndFilename(qso, attachmentType, out path, out qslFilename))
                {
                    return string.Empty;
                }

                // The pattern is the prefix plus "*", so it also matches files of other extensions
                // that share the prefix; every match occupies its version number.
                string[] files = Directory.GetFiles(path, qslFilename + "*");

                List<string> versionList = new List<string>();
                foreach (string file in files)
                {
                    // Stripping the prefix leaves only the version suffix, e.g.
                    // "QSL-AB1CD-20240105-1432-20M-CW-3.jpg" gives "3". A suffix that is not a
                    // single digit never blocks a version.
                    string number = Path.GetFileNameWithoutExtension(file).Replace(qslFilename, string.Empty);
                    versionList.Add(number);
                }

                int i;
                bool nextFound = false;
                // Versions run from 1 to 9 only, and the lowest free number wins, so a gap left by
                // a deleted file is reused before higher numbers.
                for (i = 1; i <= 9; i++)
                {
                    if (!versionList.Contains(i.ToString()))
                    {
                        qslFilename += i.ToString();
                        nextFound = true;
                        break;
                    }
                }

                if (!nextFound)
                {
                    // Thrown once all nine versions exist; the catch below logs it and the caller
                    // receives an empty string, just as it does when no path can be built.
                    throw new Exception("Maximum QSL file version reached.");
                }

                qslFilename += extension;
                return Path.Combine(path, qslFilename);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the number of QSLfiles in the Folder based on the CQSL selection
        /// </summary>
        /// <param name="qso">The selected QSO</param>
        /// <param name="attachmentType">
        /// The attachmenttype
        /// </param> 
        public static int GetQSLFileCount(QSO qso, AttachmentTypeEnum attachmentType)
        {
            try
            {
                string path = string.Empty;
                string qslFilename = string.Empty;
                if (!GetPathAndFilename(qso, attachmentType, out path, out qslFilename))
                {
                    return 0;
                }

                // Counts every file starting with the prefix, whatever its extension or suffix, so
                // the count can exceed nine.
                return Directory.GetFiles(path, qslFilename + "*").Count();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return 0;
            }
        }

        /// <summary>
        /// Gets a list of the file names of the QSL files in the directory
        /// </summary>
        /// <param name="qso">The selected QSO</param>
        /// <param name="attachmentType">
        /// The attachmenttype
        /// </param> 
        public static List<string> GetQSLFileList(QSO qso, AttachmentTypeEnum attachmentType)
        {
            try
            {
                string path = string.Empty;
                string qslFilename = string.Empty;
                if (!GetPathAndFilename(qso, attachmentType, out path, out qslFilename))
                {
                    return new List<string>();
                }

                return Directory.GetFiles(path, qslFilename + "*").ToList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new List<string>();
            }
        }

        /// <summary>
        /// Gets the QSL path where QSL files our stored
        /// </summary>
        /// <param name="qso">The selected QSO</param>
        public static string GetQSLPath(QSO qso)
        {
            try
            {
                String path = string.Empty;
                string stationCallsign = null;

                // Slashes and backslashes in the station callsign become dashes, so a portable
                // call yields one folder name instead of nested folders. Calls that cannot be
                // extracted share the "Unknown station" folder.
                if (!FwHam.ExtractCallsign(qso.StationCallsign, out stationCallsign, true))
                {
                    path = Path.Combine(Constants.Log4OM2UserAttachmentFolder, "Unknown station");
                }
                else
                {
                    path = Path.Combine(Constants.Log4OM2UserAttachmentFolder, stationCallsign.Replace('\\', '-').Replace('/', '-'));
                }

                // The folder chain is station, then contact year, then DXCC number, e.g.
                // "AB1CD\2024\291".
                path = Path.Combine(path, qso.QsoDate.Year.ToString());

                // A DXCC of zero or below goes to "DXCC_empty". Only this last level is created
                // here; CreateDirectory also creates any missing parent folders.
                if (qso.Dxcc > 0)
                {
                    if (!Directory.Exists(Path.Combine(path, qso.Dxcc.ToString())))
                    {
                        Directory.CreateDirectory(Path.Combine(path, qso.Dxcc.ToString()));
                    }

                    path = Path.Combine(path, qso.Dxcc.ToString());
                }
                else
                {
                    if (!Directory.Exists(Path.Combine(path, "DXCC_empty")))
                    {
                        Directory.CreateDirectory(Path.Combine(path, "DXCC_empty"));
                    }

                    path = Path.Combine(path, "DXCC_empty");
                }

                return path;
            }
            catch (Exception ex)
            {
                // An empty path is returned on failure; callers then pass it on, so a later search
                // would run against the working directory.
                LogWriter.Write(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Determines the path and base filename of the selected QSO
        /// </summary>
        /// <param name="qso">The selected QSO</param>
        /// <param name="attachmentType">
        /// The attachmenttype
        /// </param>
        /// <param name="path">
        /// The QSL path containing the QSL and Attachments
        /// </param>
        /// <param name="fileName">
        /// The QSL filename prefix in the path
        /// </param>
        /// <returns>
        /// True if path and filename were determined
        /// </returns>
        private static bool GetPathAndFilename(QSO qso, AttachmentTypeEnum attachmentType,out string path, out string fileName)
        {
            path = string.Empty;
            fileName = string.Empty;
            string callsign = null;

            try
            {
                path = QSLDocumentManagement.GetQSLPath(qso);
                // The prefix ends in "-" so that the version digit appended later stays separated,
                // e.g. "QSL-AB1CD-20240105-1432-20M-CW-".
                fileName = attachmentType.ToString() + "-";

                if (FwHam.ExtractCallsign(qso.Callsign, out callsign, true))
                {
                    fileName += callsign.Replace('/', '-').Replace('\\', '-');
                    // Band and mode are uppercased and trimmed so that case or spacing differences
                    // still map to the same prefix for one contact.
                    fileName += "-" + qso.QsoDate.ToString("yyyyMMdd") + "-" + qso.QsoDate.ToString("HHmm") + "-" + qso.Band.ToUpper().Trim() + "-" + qso.Mode.RadioModeName.ToUpper().Trim() + "-";
                }
                else
                {
                    // Contacts whose callsign cannot be extracted share "NOCALLSIGN", so two of
                    // them with the same date, time, band and mode use one version sequence.
                    fileName += "NOCALLSIGN";
                    fileName += "-" + qso.QsoDate.ToString("yyyyMMdd") + "-" + qso.QsoDate.ToString("HHmm") + "-" + qso.Band.ToUpper().Trim() + "-" + qso.Mode.RadioModeName.ToUpper().Trim() + "-";
                }

                // True is returned even when GetQSLPath has failed and left the path empty, since
                // that failure is logged there rather than thrown.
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
