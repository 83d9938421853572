/*
 * Names the stage where smoothing applies, if any.
 */
namespace NORDABEX.Framework
{
    public enum SmoothingStage
    {
        /// <summary>
        /// Zero, so default(SmoothingStage) means no smoothing.
        /// </summary>
        None,
        Field,
        OverlayRGB
    }
}
