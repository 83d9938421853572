/*
 * Four option enums for the VOACAP code: result aggregation, the additional-loss preset, receive
 * pointing and the best-mode choice.
 */
namespace NORDABEX.BE.VOACAP
{
    public enum AggregationMethod
    {
        Max,
        SumPower,
    }

    public enum AdditionalLossPresetEnum
    {
        Default,
        None
    }

    public enum RxPointingPolicy { AutoToTx, AzimuthMedian }

    public enum BestModePolicyEnum
    {
        Angle,
        MaxMeanSNR,
        MaxSNR90,
        MaxAvailability
    }
}
