/*
 * Holds a receive point's latitude, longitude and label; Clone gives a shallow copy of these three
 * values.
 */
using System;

namespace NORDABEX.BE.VOACAP
{
    public sealed class RxLocation : ICloneable
    {
        public double LatDeg { get; set; }

        public double LonDeg { get; set; }

        public string Label { get; set; } = string.Empty;

        public object Clone()
        {
            return this.MemberwiseClone() as RxLocation;
        }
    }
}
