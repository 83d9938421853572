/*
 * Mutable aggregation settings: whether aggregation is on, which AggregationMethod is used, and
 * MaxModes, which starts at 3 while Enabled starts false.
 */
namespace NORDABEX.BE.VOACAP
{
    public sealed class AggregationOptions
    {
        bool _enabled;
        AggregationMethod _method;
        int _maxModes = 3;
        public AggregationOptions() { }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public AggregationMethod Method
        {
            get { return _method; }
            set { _method = value; }
        }

        public int MaxModes
        {
            get { return _maxModes; }
            set { _maxModes = value; }
        }
    }
}
