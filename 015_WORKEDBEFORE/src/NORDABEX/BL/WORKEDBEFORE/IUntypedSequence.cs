/*
 * Non-generic sequence whose OpenCursor returns the base cursor type that IItemCursor<T> extends.
 */
#pragma warning disable

namespace NORDABEX.BL.WORKEDBEFORE
{
    internal interface IUntypedSequence
    {

        dje_z8BRXNXM49CD2WN9J2XRMK54DA3BJA59WNHE3PFT2_ejd OpenCursor();
    }
}
#pragma warning restore
