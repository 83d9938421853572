// Blank placeholder of the control-text resources that LabelPrintForm.7.cs reads (no .resx shipped).
namespace NORDABEX.Resources
{
    internal static class ControlTexts
    {
        internal static string DashedLine => string.Empty;
    }
}
