/*
 * Names the two orderings of a basemap within a blend.
 */
namespace NORDABEX.Framework
{
    public enum BlendOrder
    {
        /// <summary>
        /// Zero, so default(BlendOrder) is this value.
        /// </summary>
        BasemapBelow,
        BasemapAbove
    }
}
