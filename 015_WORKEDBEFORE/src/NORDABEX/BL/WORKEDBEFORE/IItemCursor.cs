/*
 * Typed cursor: it adds GetCurrent, which returns a T, to Release and to the cursor type returned
 * by IUntypedSequence.OpenCursor.
 */
#pragma warning disable
using System.Runtime.CompilerServices;

namespace NORDABEX.BL.WORKEDBEFORE
{
    internal interface IItemCursor<T> : dje_z8BRXNXM49CD2WN9J2XRMK54DA3BJA59WNHE3PFT2_ejd, IResourceReleaser
    {
        [SpecialName]
        T GetCurrent();
    }
}
#pragma warning restore
