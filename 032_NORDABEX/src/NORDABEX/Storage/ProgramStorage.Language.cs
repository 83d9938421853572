namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        /// <summary>
        /// The program's language table; its texts are not in the tree, so an item reads as its name.
        /// </summary>
        public static LanguageTable lang { get; } = new LanguageTable();

        /// <summary>
        /// The section of the program ini that holds the QRZ.com API settings (LookupApiUrl, NameSpace, LogbookApiUrl).
        /// </summary>
        public static string ConfigFileParser { get; set; } = "QRZCOM";

        public class LanguageTable
        {
            public string get(System.Enum item) => item.ToString();
        }
    }
}
