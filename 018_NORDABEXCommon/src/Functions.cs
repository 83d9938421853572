using IniParser;
using IniParser.Model;
using NORDABEX.Logger;
using System;
using System.Globalization;
using System.IO;

namespace NORDABEX.Common
{
    /// <summary>
    /// Reads the program's data ini (Constants.IniDataFile) and reads and writes the status ini
    /// (Constants.StatusInfo) that the start uses for its reset switches and window state.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// Value of key in section of the data ini, or an empty string when the file, section or
        /// key is missing.
        /// </summary>
        public static string GetConfigKey(string section, string key)
        {
            return Constants.IniDataFile?[section ?? string.Empty]?[key ?? string.Empty] ?? string.Empty;
        }

        /// <summary>
        /// Value of key in section of the status ini, or an empty string when it is missing.
        /// </summary>
        public static string GetStatusKey(string section, string key)
        {
            return Constants.StatusInfo?[section ?? string.Empty]?[key ?? string.Empty] ?? string.Empty;
        }

        /// <summary>
        /// Sets key in section of the status ini, adding the section and key when missing. The
        /// file is written by SaveStatusIni.
        /// </summary>
        public static void SetStatusKey(string section, string key, string value = "")
        {
            if (Constants.StatusInfo == null) Constants.StatusInfo = new IniData();
            if (!Constants.StatusInfo.Sections.ContainsSection(section)) Constants.StatusInfo.Sections.AddSection(section);
            Constants.StatusInfo[section][key] = value ?? string.Empty;
        }

        public static void RemoveStatusKey(string section, string key)
        {
            if (Constants.StatusInfo != null && Constants.StatusInfo.Sections.ContainsSection(section))
                Constants.StatusInfo[section].RemoveKey(key);
        }

        public static void RemoveStatusSection(string section)
        {
            Constants.StatusInfo?.Sections.RemoveSection(section);
        }

        /// <summary>
        /// Writes the status ini to Constants.StatusFile (the config folder's status file).
        /// </summary>
        public static void SaveStatusIni()
        {
            try
            {
                if (Constants.StatusInfo == null) return;
                Directory.CreateDirectory(Path.GetDirectoryName(Constants.StatusFile));
                new FileIniDataParser().WriteFile(Constants.StatusFile, Constants.StatusInfo);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The value's Description attribute, or its name when it has none.
        /// </summary>
        public static string GetEnumDescription(Enum value) => value.DescriptionAttr();

        /// <summary>
        /// SQL operator for a comparison; IN takes its value list from the caller.
        /// </summary>
        public static string GetParameter(ComparisonValueEnum comparison)
        {
            switch (comparison)
            {
                case ComparisonValueEnum.EQUAL: return "=";
                case ComparisonValueEnum.NOT_EQUAL: return "<>";
                case ComparisonValueEnum.GREATER: return ">";
                case ComparisonValueEnum.GREATER_OR_EQUAL: return ">=";
                case ComparisonValueEnum.SMALLER_OR_EQUAL: return "<=";
                case ComparisonValueEnum.SMALLER: return "<";
                case ComparisonValueEnum.LIKE:
                case ComparisonValueEnum.LIKE_ENDING_IN:
                case ComparisonValueEnum.LIKE_STARTING_WITH: return "LIKE";
                case ComparisonValueEnum.IN: return "IN";
                case ComparisonValueEnum.NOT_NULL: return "IS NOT NULL";
                case ComparisonValueEnum.NULL:
                case ComparisonValueEnum.HasNoValue: return "IS NULL";
                case ComparisonValueEnum.HasValue: return "IS NOT NULL";
                default: return "=";
            }
        }

        /// <summary>
        /// Parameter value for a comparison: LIKE values get their % wildcards.
        /// </summary>
        public static object GetParamValue(ComparisonValueEnum comparison, object value)
        {
            switch (comparison)
            {
                case ComparisonValueEnum.LIKE: return "%" + value + "%";
                case ComparisonValueEnum.LIKE_ENDING_IN: return "%" + value;
                case ComparisonValueEnum.LIKE_STARTING_WITH: return value + "%";
                default: return value;
            }
        }
    }
}
