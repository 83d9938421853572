using NORDABEX.BE.Stats;

namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        public static CountryStatistics CountryStats { get; set; }
        public static GridSquareStatistics GridStats { get; set; }

        /// <summary>Statistics of the running contest alone, null outside contests.</summary>
        public static CountryStatistics ContestCountryStatistics { get; set; }
        public static GridSquareStatistics ContestGridStatistics { get; set; }
    }
}
