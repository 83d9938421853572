/*
 * Selects among three named cubic interpolation kernels.
 */
namespace NORDABEX.Framework
{
    public enum CubicKernel
    {
        /// <summary>
        /// Zero, so default(CubicKernel) is this value.
        /// </summary>
        CatmullRom,
        Mitchell,
        BSpline
    }
}
