using System.Drawing;

// The entries that this part's files read and that the resource designers do not list. No .resx
// exists in the tree: a text entry gives its own name, an image finds nothing (null).
internal sealed partial class Resources
{
    internal static string UCSerialKeyerSettings => nameof(UCSerialKeyerSettings);

    internal static string ApplicationNameRadioHub => nameof(ApplicationNameRadioHub);

    internal static string Owner => nameof(Owner);
}

namespace NORDABEX.Winkeyer
{
    /// <summary>UCSerialKeyerSettings' refresh button image (nothing found).</summary>
    internal static class Resource
    {
        internal static Bitmap ReloadBlackFilled_32 => null;
    }
}

namespace NORDABEX.Winkeyer.Properties
{
    /// <summary>UCWinkeyerSettings' refresh button image (nothing found).</summary>
    internal static class Resources
    {
        internal static Bitmap Refresh => null;
    }
}
