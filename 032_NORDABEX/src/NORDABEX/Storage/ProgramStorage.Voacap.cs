using NORDABEX.BE.VOACAP;

namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        public delegate void RefreshVoacapHandler(VoacapParameters voacapParameters);
        public static event RefreshVoacapHandler RefreshVoacapEvent;

        public static void RefreshVoacap(VoacapParameters voacapParameters)
        {
            RefreshVoacapEvent?.Invoke(voacapParameters);
        }
    }
}
