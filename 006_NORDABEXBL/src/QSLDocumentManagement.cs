/*
 * Works out where the QSL attachment files of a QSO are stored on disk, and what they are named.
 * GetQSLPath builds a folder from the station callsign, the QSO year and the DXCC number, and
 * creates the DXCC or unknown subfolder as a side effect. BuildQSLFilePattern calls it, then
 * builds a file name prefix from the attachment type, contacted callsign, date, time, band and
 * mode. GetQSLFileName, GetQSLFileCount and GetQSLFileList each take that folder and prefix and
 * search for matching files. Every method catches its own exceptions, logs them and returns an
 * empty string, zero or an empty list.
 */
using NORDABEX.BE.Contact;
using NORDABEX.Common;
// using NORDABEX.Common.Resources; (namespace declared nowhere)
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NORDABEX.BL
{
    public static class QSLDocumentManagement
    {
        #region Public methods
        /// <summary>
        /// Returns a new file name of the type selected in the QSO.
        /// </summary>
        /// <param name="paramQso">QSO from which get the QSL</param>
        /// <param name="paramFileType">Attachment file type</param>
        /// <param name="paramExtension">Extension appended to the file name</param>
        /// <returns>Full path of the first free numbered file name. String.Empty on error.</returns>
        public static string GetQSLFileName(QSO paramQso, AttachmentTypeEnum paramFileType, string paramExtension)
        {
            try
            {
                string _callsign = string.Empty;
                string _filePattern = string.Empty;
                string _returnValue;

                // If the pattern cannot be built, the caller gets an empty string instead of an
                // exception.
                if (!BuildQSLFilePattern(paramQso, paramFileType, out _callsign, out _filePattern))
                    return string.Empty;

                // Despite its name, _callsign holds the full folder path returned by GetQSLPath.
                // The search matches the prefix followed by anything, so files of every extension
                // are found.
                string[] _files = Directory.GetFiles(_callsign, _filePattern + Strings.SearchAllExtension);
                List<string> _fileNames = new List<string>();

                foreach (string _file in _files)
                {
                    // Stripping the prefix leaves only the numeric suffix. For example, a file
                    // named prefix plus "2.jpg" yields "2".
                    string _fileName = Path.GetFileNameWithoutExtension(_file).Replace(_filePattern, string.Empty);

                    _fileNames.Add(_fileName);
                }

                bool _found = false;

                // Only suffixes 1 to 9 are tried, and the lowest free one wins. If files ending in
                // 1 and 3 exist, 2 is chosen. Extensions are ignored here, so an existing "1.png"
                // also blocks 1 for a ".jpg".
                for (int i = 1; i <= 9; i++)
                {
                    if (!_fileNames.Contains(i.ToString()))
                    {
                        _filePattern += i.ToString();
                        _found = true;

                        break;
                    }
                }

                if (!_found)
                {
                    // This exception is caught below, so when all nine slots are taken the caller
                    // sees only an empty string and a log entry.
                    throw new Exception(Strings.MaxFiles);
                }

                // The extension is appended exactly as passed, so it must already include its
                // leading dot.
                _filePattern += paramExtension;

                _returnValue = Path.Combine(_callsign, _filePattern);

                return _returnValue;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Log, Strings.GeneralError, Strings.ResourceName);
                return string.Empty;
            }
        }

        public static int GetQSLFileCount(QSO paramQso, AttachmentTypeEnum paramFileType)
        {
            try
            {
                string _callsign = string.Empty;
                string _filePattern = string.Empty;
                if (!BuildQSLFilePattern(paramQso, paramFileType, out _callsign, out _filePattern))
                    return 0;
                // This counts every file under the prefix, whatever its suffix or extension.
                return Directory.GetFiles(_callsign, _filePattern + Strings.SearchAllExtension).Count();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Log, Strings.ErrorGetQSLFileCount, Strings.ResourceName);
                return 0;
            }
        }

        public static List<string> GetQSLFileList(QSO paramQso, AttachmentTypeEnum paramFileType)
        {
            try
            {
                string _callsign = string.Empty;
                string _filePattern = string.Empty;
                if (!BuildQSLFilePattern(paramQso, paramFileType, out _callsign, out _filePattern))
                    return new List<string>();

                // The full paths are returned in the order Directory.GetFiles gives them, which is
                // not sorted here.
                return Directory.GetFiles(_callsign, _filePattern + Strings.SearchAllExtension).ToList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Log, Strings.ErrorGetQSLFileList, Strings.ResourceName);
                return new List<string>();
            }
        }

        public static string GetQSLPath(QSO paramQso)
        {
            try
            {
                string _path = string.Empty;

                // If no callsign can be extracted from the station callsign, files go under a
                // default callsign folder.
                if (!paramQso.StationCallsign.ExtractCallsign(out string _endCallsign, true))
                {
                    _path = Path.Combine(Constants.Log4OM2UserAttachmentFolder, Strings.DefaultCallsign);
                }
                else
                {
                    // Slashes become hyphens so that prefixed or portable callsigns stay a single
                    // folder name instead of creating nested directories.
                    _path = Path.Combine(Constants.Log4OM2UserAttachmentFolder, _endCallsign.Replace('\\', '-').Replace('/', '-'));
                }

                _path = Path.Combine(_path, paramQso.QsoDate.Year.ToString());
                // A DXCC of zero or less is filed under the Unknown folder. CreateDirectory also
                // creates the callsign and year folders if they are missing.
                if (paramQso.Dxcc > 0)
                {
                    if (!Directory.Exists(Path.Combine(_path, paramQso.Dxcc.ToString())))
                        Directory.CreateDirectory(Path.Combine(_path, paramQso.Dxcc.ToString()));

                    _path = Path.Combine(_path, paramQso.Dxcc.ToString());
                }
                else
                {
                    if (!Directory.Exists(Path.Combine(_path, Strings.Unknown)))
                        Directory.CreateDirectory(Path.Combine(_path, Strings.Unknown));

                    _path = Path.Combine(_path, Strings.Unknown);
                }

                return _path;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Log, Strings.ErrorGetQSLPath, Strings.ResourceName);
                return string.Empty;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// paramCallsignPath receives the attachment folder and paramFileName the name prefix. The
        /// method returns false only if an exception was logged.
        /// </summary>
        private static bool BuildQSLFilePattern(QSO paramQso, AttachmentTypeEnum paramFileType, out string paramCallsignPath, out string paramFileName)
        {
            // The out values are set before the try block so they are defined even when an
            // exception is caught.
            paramCallsignPath = string.Empty;
            paramFileName = string.Empty;
            try
            {
                paramCallsignPath = GetQSLPath(paramQso);
                paramFileName = paramFileType.ToString();
                paramFileName += Strings.AttachmentNameDivider;
                // Unlike GetQSLPath, this uses the contacted station's callsign rather than the
                // station callsign.
                if (paramQso.Callsign.ExtractCallsign(out string _endCallsign, true))
                {
                    paramFileName += _endCallsign.Replace('/', '-').Replace('\\', '-');
                    // The prefix ends with a divider, so GetQSLFileName can append the number
                    // right after it.
                    paramFileName += Strings.AttachmentNameDivider + paramQso.QsoDate.ToString(CommonFormats.AttachmentDateFormat) +
                        Strings.AttachmentNameDivider + paramQso.QsoDate.ToString(CommonFormats.AttachmentTimeFormat) + Strings.AttachmentNameDivider + paramQso.Band.ToUpper().Trim() +
                        Strings.AttachmentNameDivider + paramQso.Mode.RadioModeName.ToUpper().Trim() + Strings.AttachmentNameDivider;
                }
                else
                {
                    // If the callsign cannot be extracted, a fixed placeholder takes its place.
                    // The rest of the name is built the same way, so such files still sort by
                    // date, time, band and mode.
                    paramFileName += Strings.WrongCallsign;
                    paramFileName += Strings.AttachmentNameDivider + paramQso.QsoDate.ToString(CommonFormats.AttachmentDateFormat) +
                        Strings.AttachmentNameDivider + paramQso.QsoDate.ToString(CommonFormats.AttachmentTimeFormat) + Strings.AttachmentNameDivider + paramQso.Band.ToUpper().Trim() +
                        Strings.AttachmentNameDivider + paramQso.Mode.RadioModeName.ToUpper().Trim() + Strings.AttachmentNameDivider;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Log, Strings.ErrorBuildQSLFilePattern, Strings.ResourceName);
                return false;
            }
        }

        #endregion
    }
}
