using System.Drawing;

using NORDABEX.Common;

namespace NORDABEX.Framework
{
    /// <summary>The framework's images (no art ships: a blank placeholder stands for each) and the
    /// names of the program's data files.</summary>
    public static class FwResources
    {
        public static Image ImgQsoDoIt => new Bitmap(16, 16);
    }

    public static class FwCommon
    {
        public const string RstFile = Constants.RSTListConfigFile;
        public const string ModeFile = Constants.FileModes;
        public const string BandsFile = Constants.FileBands;
        public const string DxccFile = Constants.csFileCountriesJson;
        public const string DefaultClubConfigFile = Constants.DefaultClubConfig;
        public const string NonStandardCallsignFile = Constants.FileNonStandardCallsign;
    }
}
