using System.Drawing;
using System.IO;

// The entries that this part's files read from Resources2, LocalizedResources and ImageResources under
// names that Resources.dje.cs, LocalizedResources.Designer.cs and ImageResources.Designer.cs do not
// list. No .resx exists in the tree: an image, sound or document entry finds nothing (null), a text
// entry gives its own name.
internal sealed partial class Resources2
{
    internal static string ABORTED_BY_COP => nameof(ABORTED_BY_COP);

    internal static string BUFFERED => nameof(BUFFERED);

    internal static string hisCall => nameof(hisCall);

    internal static string hisCallLabel => nameof(hisCallLabel);

    internal static string hisCallMissing => nameof(hisCallMissing);

    internal static string hisCallVar => nameof(hisCallVar);

    internal static string hisCheck => nameof(hisCheck);

    internal static string hisCheckVar => nameof(hisCheckVar);

    internal static string hisNameVar => nameof(hisNameVar);

    internal static string hisReport => nameof(hisReport);

    internal static string hisReportVar => nameof(hisReportVar);

    internal static string LISTEN_INPUT => nameof(LISTEN_INPUT);

    internal static string myAntenna => nameof(myAntenna);

    internal static string myCall => nameof(myCall);

    internal static string myCallLabel => nameof(myCallLabel);

    internal static string myCallVar => nameof(myCallVar);

    internal static string myCountry => nameof(myCountry);

    internal static string myLocation => nameof(myLocation);

    internal static string myName => nameof(myName);

    internal static string myNameLabel => nameof(myNameLabel);

    internal static string myOperatorCall => nameof(myOperatorCall);

    internal static string myOperatorCallVar => nameof(myOperatorCallVar);

    internal static string myPota => nameof(myPota);

    internal static string myQth => nameof(myQth);

    internal static string myRig => nameof(myRig);

    internal static string mySota => nameof(mySota);

    internal static string receivedExchangeMissing => nameof(receivedExchangeMissing);

    internal static string receivedExchangeVar => nameof(receivedExchangeVar);

    internal static string SENDING => nameof(SENDING);

    internal static string sentExchangeMissing => nameof(sentExchangeMissing);

    internal static string sentExchangeVar => nameof(sentExchangeVar);

    internal static string StartKeyerEngine => nameof(StartKeyerEngine);

    internal static string StopKeyerEngine => nameof(StopKeyerEngine);

    internal static string WAITING => nameof(WAITING);

    internal static Bitmap Abort => null;

    internal static Bitmap Abort24 => null;

    internal static Bitmap BackupIcon => null;

    internal static Bitmap CatIcon => null;

    internal static Bitmap Clear24 => null;

    internal static Bitmap ClusterIcon => null;

    internal static Bitmap ClusterRulerIcon => null;

    internal static Bitmap ConfigurationIcon => null;

    internal static Bitmap Contest24 => null;

    internal static Bitmap ContestIcon => null;

    internal static Bitmap DonationIcon => null;

    internal static Bitmap Download => null;

    internal static Bitmap ExternalIcon => null;

    internal static Bitmap GridIcon => null;

    internal static Bitmap IndicatorIcon => null;

    internal static Bitmap Keyer24 => null;

    internal static Bitmap Open => null;

    internal static Bitmap Pin16 => null;

    internal static Bitmap ProfileIcon => null;

    internal static Bitmap RefreshIcon => null;

    internal static Bitmap ReloadIcon => null;

    internal static Bitmap Send24 => null;

    internal static Bitmap StartIcon => null;

    internal static Bitmap Stop => null;

    internal static Bitmap StopIcon => null;

    internal static Bitmap SuperClusterIcon => null;

    internal static Bitmap ToolsIcon => null;

    internal static Bitmap ConnectionErrorImage() => null;

    internal static Bitmap ConnectionOkImage() => null;

    internal static Bitmap DeleteImage() => null;

    internal static Bitmap eaa() => null;

    internal static Bitmap eak() => null;

    internal static Bitmap eal() => null;

    internal static Bitmap ear() => null;

    internal static Bitmap eas() => null;

    internal static Bitmap eau() => null;

    internal static Bitmap eax() => null;

    internal static Bitmap ebg() => null;

    internal static Bitmap ebh() => null;

    internal static Bitmap ebi() => null;

    internal static Bitmap ebl() => null;

    internal static Bitmap ecm() => null;

    internal static Bitmap ecp() => null;

    internal static Bitmap eeh() => null;

    internal static Bitmap eei() => null;

    internal static Bitmap eek() => null;

    internal static Bitmap efg() => null;

    internal static Bitmap efn() => null;

    internal static Bitmap FriendSettings() => null;

    internal static Bitmap GetStatusOffImage() => null;

    internal static Bitmap GetStatusOnImage() => null;

    internal static Bitmap InsertConfirmationImage() => null;

    internal static Bitmap InsertConfirmationPopupImage() => null;

    internal static Bitmap PaperConfirmationImage() => null;

    internal static Bitmap QueryImage() => null;

    internal static Bitmap SaveImage() => null;

    internal static UnmanagedMemoryStream dzl() => null;

    internal static UnmanagedMemoryStream dzm() => null;

    internal static UnmanagedMemoryStream dzo() => null;

    internal static UnmanagedMemoryStream dzp() => null;

    internal static UnmanagedMemoryStream dzr() => null;

    internal static UnmanagedMemoryStream dzs() => null;

    internal static UnmanagedMemoryStream dzt() => null;

    internal static UnmanagedMemoryStream dzu() => null;

    internal static string GetClusterReport() => null;
}

internal sealed partial class LocalizedResources
{
    internal static Bitmap FolderBrowse => null;

    internal static Bitmap GetBitmapOpen() => null;

    internal static Bitmap GetCancelBitmap() => null;

    internal static Bitmap GetSearchBitmap() => null;

    internal static Bitmap GetStopFileBitmap() => null;
}

internal sealed partial class ImageResources
{
    internal static Bitmap AbortImage() => null;

    internal static Bitmap AddImage() => null;

    internal static Bitmap CancelImage() => null;

    internal static Bitmap ClearImage() => null;

    internal static Bitmap DeleteImage() => null;

    internal static Bitmap EngineImage() => null;

    internal static Bitmap ExportImage() => null;

    internal static Bitmap GetActiveImage() => null;

    internal static Bitmap GetConnectionImage() => null;

    internal static Bitmap GetInactiveImage() => null;

    internal static Bitmap KeepOnTopImage() => null;

    internal static Bitmap OkImage() => null;

    internal static Bitmap OpenImage() => null;

    internal static Bitmap SaveImage() => null;

    internal static Bitmap ToolbarSecondImage() => null;
}
