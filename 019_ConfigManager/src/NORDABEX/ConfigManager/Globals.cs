/*
 * Holds program-wide static state: shared lookup collections, parsed INI data and two flags, all
 * initialized once before the class is first used.
 */
using NORDABEX.BE;



namespace NORDABEX.ConfigManager
{
    public static class Globals

    {
        public static bool reLoad = false;
        public static Countries TheCountries = new Countries();
        public static Bands TheBands = new Bands();
        public static Modes TheModes = new Modes();
        public static ModeConversions TheModeConversions = new ModeConversions();
        /// <summary>
        /// Starts as an empty IniData, so code reading it before any load sees no sections rather
        /// than null.
        /// </summary>
        public static IniParser.Model.IniData iniDataFile = new IniParser.Model.IniData();
        public static bool RewritePathCompleted = false;
    }
}
