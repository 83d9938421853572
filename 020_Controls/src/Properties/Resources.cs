// The part's named resources (Properties.Resources) that the controls and forms use. No .resx
// exists (BUILD.md): each lookup goes to the manifest resources by name and returns null when none is
// there, as a resource lookup that finds nothing does.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace NORDABEX.Controls.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("NORDABEX.Controls.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        internal static object GetNamed(string name) => GetObject(name);

        private static object GetObject(string name)
        {
            try { return ResourceManager.GetObject(name, Culture); }
            catch (MissingManifestResourceException) { return null; }
        }

        internal static Bitmap Actives => (Bitmap)GetObject("Actives");
        internal static Bitmap Add => (Bitmap)GetObject("Add");
        internal static Bitmap AddAntenna => (Bitmap)GetObject("AddAntenna");
        internal static Bitmap AddBand => (Bitmap)GetObject("AddBand");
        internal static Bitmap AddByEvent => (Bitmap)GetObject("AddByEvent");
        internal static Bitmap AddCallsign => (Bitmap)GetObject("AddCallsign");
        internal static Bitmap AddFolder => (Bitmap)GetObject("AddFolder");
        internal static Bitmap AddFrequency => (Bitmap)GetObject("AddFrequency");
        internal static Bitmap AddItem => (Bitmap)GetObject("AddItem");
        internal static string AppName => GetObject("AppName") as string;
        internal static Bitmap ApplyImage => (Bitmap)GetObject("ApplyImage");
        internal static Bitmap ArrowDown => (Bitmap)GetObject("ArrowDown");
        internal static Bitmap ArrowUp => (Bitmap)GetObject("ArrowUp");
        internal static Bitmap Cancel => (Bitmap)GetObject("Cancel");
        internal static Bitmap CheckAll => (Bitmap)GetObject("CheckAll");
        internal static Bitmap CleanIcon32x32 => (Bitmap)GetObject("CleanIcon32x32");
        internal static Bitmap ClearTree => (Bitmap)GetObject("ClearTree");
        internal static Bitmap ColorPicker => (Bitmap)GetObject("ColorPicker");
        internal static Bitmap Copy => (Bitmap)GetObject("Copy");
        internal static string Database => GetObject("Database") as string;
        internal static Bitmap Delete => (Bitmap)GetObject("Delete");
        internal static Bitmap DeleteAll => (Bitmap)GetObject("DeleteAll");
        internal static Bitmap DeleteItem => (Bitmap)GetObject("DeleteItem");
        internal static Bitmap Detach => (Bitmap)GetObject("Detach");
        internal static string EX_MAPDSPERROR => GetObject("EX_MAPDSPERROR") as string;
        internal static string EX_MAPIMGEMPTY => GetObject("EX_MAPIMGEMPTY") as string;
        internal static Bitmap EditIcon => (Bitmap)GetObject("EditIcon");
        internal static Bitmap EditItem => (Bitmap)GetObject("EditItem");
        internal static string ErrorExport => GetObject("ErrorExport") as string;
        internal static string ExcelFilterFormat => GetObject("ExcelFilterFormat") as string;
        internal static string ExportUsingComplateLog0QSOs => GetObject("ExportUsingComplateLog0QSOs") as string;
        internal static string ExportUsingFilteredLog0QSOs => GetObject("ExportUsingFilteredLog0QSOs") as string;
        internal static string ExportedToFile0WithSheet => GetObject("ExportedToFile0WithSheet") as string;
        internal static string Exporting0QSOsWithFields => GetObject("Exporting0QSOsWithFields") as string;
        internal static string ExportingTo => GetObject("ExportingTo") as string;
        internal static string FileNameLstFileField => GetObject("FileNameLstFileField") as string;
        internal static string FinishTheProcess => GetObject("FinishTheProcess") as string;
        internal static Bitmap Folder => (Bitmap)GetObject("Folder");
        internal static Bitmap Information => (Bitmap)GetObject("Information");
        internal static Bitmap Invert => (Bitmap)GetObject("Invert");
        internal static Bitmap InvertChecks => (Bitmap)GetObject("InvertChecks");
        internal static Bitmap InvertSelection => (Bitmap)GetObject("InvertSelection");
        internal static Bitmap Load => (Bitmap)GetObject("Load");
        internal static string LstFileFilter => GetObject("LstFileFilter") as string;
        internal static Bitmap MoveDown => (Bitmap)GetObject("MoveDown");
        internal static Bitmap MoveUp => (Bitmap)GetObject("MoveUp");
        internal static string N1mm_Export_Prefix => GetObject("N1mm_Export_Prefix") as string;
        internal static string NoFieldsSelectedUsingHeaders => GetObject("NoFieldsSelectedUsingHeaders") as string;
        internal static string NoFielsOnlyAvailablePersonalized => GetObject("NoFielsOnlyAvailablePersonalized") as string;
        internal static string NoFilteredLogUsingComplete => GetObject("NoFilteredLogUsingComplete") as string;
        internal static string NoQSOsToExport => GetObject("NoQSOsToExport") as string;
        internal static Bitmap Off => (Bitmap)GetObject("Off");
        internal static Bitmap Ok => (Bitmap)GetObject("Ok");
        internal static Bitmap On => (Bitmap)GetObject("On");
        internal static Bitmap OpenFolder => (Bitmap)GetObject("OpenFolder");
        internal static Bitmap PauseIcon32x32 => (Bitmap)GetObject("PauseIcon32x32");
        internal static Bitmap PreferredBands => (Bitmap)GetObject("PreferredBands");
        internal static Bitmap Print => (Bitmap)GetObject("Print");
        internal static string QSOFilteredCount0 => GetObject("QSOFilteredCount0") as string;
        internal static string QSOFilteredCount1 => GetObject("QSOFilteredCount1") as string;
        internal static string ReferenceFilterPrefix => GetObject("ReferenceFilterPrefix") as string;
        internal static Bitmap Remove => (Bitmap)GetObject("Remove");
        internal static Bitmap Save => (Bitmap)GetObject("Save");
        internal static Bitmap SaveIcon32x32 => (Bitmap)GetObject("SaveIcon32x32");
        internal static Bitmap SplashScreenLogo => (Bitmap)GetObject("SplashScreenLogo");
        internal static Bitmap TestConnectionImage => (Bitmap)GetObject("TestConnectionImage");
        internal static Bitmap UnCheckAll => (Bitmap)GetObject("UnCheckAll");
        internal static Bitmap UncheckAll => (Bitmap)GetObject("UncheckAll");
        internal static Bitmap botao_cancel => (Bitmap)GetObject("botao_cancel");
        internal static Bitmap botao_ok => (Bitmap)GetObject("botao_ok");
        internal static Bitmap btngr_n => (Bitmap)GetObject("btngr_n");
        internal static Bitmap ic_media_next => (Bitmap)GetObject("ic_media_next");
        internal static Bitmap lock1 => (Bitmap)GetObject("lock1");
        internal static Bitmap wrench_orange_small => (Bitmap)GetObject("wrench_orange_small");
        internal static Bitmap OpenPasteIcon => (Bitmap)GetObject("OpenPasteIcon");
        internal static Bitmap PasteIcon => (Bitmap)GetObject("PasteIcon");
        internal static Bitmap SaveIcon => (Bitmap)GetObject("SaveIcon");
        internal static Bitmap ViewQueryIcon => (Bitmap)GetObject("ViewQueryIcon");
        internal static Bitmap broom_sweep_24 => (Bitmap)GetObject("broom_sweep_24");
        internal static Bitmap btn_ok => (Bitmap)GetObject("btn_ok");
        internal static Bitmap button_ok => (Bitmap)GetObject("button_ok");
        internal static Bitmap button_yellow_minus => (Bitmap)GetObject("button_yellow_minus");
        internal static Bitmap button_yellow_plus => (Bitmap)GetObject("button_yellow_plus");
        internal static Bitmap delete => (Bitmap)GetObject("delete");
        internal static Bitmap getBigLockImage() => (Bitmap)GetObject("BigLockImage");
        internal static Bitmap pencil => (Bitmap)GetObject("pencil");
        internal static Bitmap tick => (Bitmap)GetObject("tick");
        internal static Bitmap update => (Bitmap)GetObject("update");
    }
}

namespace NORDABEX.Controls
{
    /// <summary>The part's other named resources, looked up the same way (null when none is there).</summary>
    internal static class Resources
    {
        private static object GetObject(string name) => NORDABEX.Controls.Properties.Resources.GetNamed(name);

        internal static Bitmap BlueFlag => (Bitmap)GetObject("BlueFlag");
        internal static Bitmap GrayFlag => (Bitmap)GetObject("GrayFlag");
        internal static Bitmap station => (Bitmap)GetObject("station");
        internal static Bitmap add_16 => (Bitmap)GetObject("add_16");
        internal static Bitmap delete_16 => (Bitmap)GetObject("delete_16");
        internal static string FilenameLocalPath => GetObject("FilenameLocalPath") as string;
        internal static string V_001 => GetObject("V_001") as string;
        internal static string V_002 => GetObject("V_002") as string;
        internal static string V_005 => GetObject("V_005") as string;
        internal static string V_008 => GetObject("V_008") as string;

        /// <summary>An image embedded in the assembly under this name, or null.</summary>
        internal static Bitmap GetResourceImage(string name)
        {
            using (System.IO.Stream stream = typeof(Resources).Assembly.GetManifestResourceStream(name))
                return stream == null ? null : new Bitmap(stream);
        }
    }
}

/// <summary>The map markers' images: drawn here, as no image file stands in the tree.</summary>
internal static class Images
{
    internal static class ImagesSource
    {
        internal static Bitmap getGreenSquare()
        {
            Bitmap bitmap = new Bitmap(10, 10);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(Color.Green);
            return bitmap;
        }
    }
}
