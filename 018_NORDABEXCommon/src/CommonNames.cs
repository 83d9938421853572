using System.ComponentModel;

namespace NORDABEX.Common
{
    /// <summary>
    /// Radio mode names and the class and method names that the mode classes log under.
    /// </summary>
    public static class Emis
    {
        public const string AM = "AM";
        public const string CW = "CW";
        public const string FM = "FM";
        public const string FT4 = "FT4";
        public const string FT8 = "FT8";
        public const string LSB = "LSB";
        public const string USB = "USB";
        public const string SSB = "SSB";
        public const string Mode = "Mode";
        public const string Modes = "Modes";
        public const string NetControl = "NetControl";
        public const string METHOD_CLONE = "Clone";
        public const string METHOD_EQUALS = "Equals";
    }

    /// <summary>
    /// Defaults of a label or QSL card field.
    /// </summary>
    public static class Text
    {
        public const string FontDefault = "Arial";
        public const string ForeColorDefault = "Black";
        public const string DateFormatDefault = "yyyy-MM-dd";
        public const string TimeFormatDefault = "HH:mm";
    }

    public static class ConstantValue
    {
        public static class LogFile
        {
            public const string MESSAGE_FILE = "Messages";
        }
    }

    public static class ConstantsEnum
    {
        /// <summary>
        /// What a saved log comes from; passed where the store takes its band hint.
        /// </summary>
        public static class QsoFileTypeEnum
        {
            public const int None = 0;
        }
    }

    /// <summary>
    /// Search field and column names of the confirmation search.
    /// </summary>
    public static class Utilities
    {
        public const string STR_SearchField_Callsign = "callsign";
        public const string STR_SearchTable_ContactReference = "callsign";
        public const string STR_SearchField_Date = "qsodate";
        public const string STR_SearchTable_ContactLog = "qsodate";
    }

    /// <summary>
    /// Designer support for the program's controls.
    /// </summary>
    public static class ApceDesignerHelper
    {
        /// <summary>
        /// Hook for the forms designer when a control is sited. The running program shows no
        /// property grid, so there is nothing to expand.
        /// </summary>
        public static void SetDefaultPropertyGridExpanded(ISite site)
        {
        }
    }
}
