using System;
using System.IO;
using System.Threading.Tasks;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.DataSearch
{
    /// <summary>
    /// The country flags that ProgramStorage.GetFlag shows (one "name.png" per DxccFlags name in
    /// FlagFolder): the main window fetches the missing ones at its first start (declared nowhere in
    /// the tree). The address is the data ini's [UpdateUrls] FlagsUrl, followed by the file name.
    /// </summary>
    public static class Flags
    {
        public static async Task DownloadFlags()
        {
            try
            {
                string url = Functions.GetConfigKey("UpdateUrls", "FlagsUrl");
                if (string.IsNullOrEmpty(url) || ProgramStorage.DxccFlags == null)
                    return;
                Directory.CreateDirectory(ProgramStorage.FlagFolder);
                foreach (string name in ProgramStorage.DxccFlags.Values)
                {
                    string file = Path.Combine(ProgramStorage.FlagFolder, name + ".png");
                    if (!string.IsNullOrEmpty(name) && !File.Exists(file) && !await FWWeb.DownloadFileFromUrlAsync(url + name + ".png", file, 30))
                        return;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }
}
