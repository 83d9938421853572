namespace NORDABEX.BL.AW
{
    /// <summary>
    /// How a report dimension's values are shown and sorted: numbers (DXCC, CQ and ITU zones) sort
    /// by value, text by name.
    /// </summary>
    public enum DimensionFormat
    {
        Text,
        Integer,
        Decimal
    }
}
