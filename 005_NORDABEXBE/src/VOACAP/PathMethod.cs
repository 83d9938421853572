/*
 * Each path method's integer matches its name, so Method25 is 25.
 */
namespace NORDABEX.BE.VOACAP
{
    public enum PathMethod
    {
        Method20 = 20,
        Method22 = 22,
        Method25 = 25,
        Method30 = 30
    }
}
