using System;
using System.Globalization;

namespace NORDABEX.WEATHER.entity;

/// <summary>
/// A decoded quantity with the unit the report gave it in; GetConvertedValue gives it in another
/// unit of the same kind (temperature, pressure, speed, distance).
/// </summary>
public class WeatherValue
{
    /// <summary>
    /// Units of the report. Several callers name the same unit differently; those names share its
    /// value.
    /// </summary>
    public enum Unit
    {
        None,
        Degree,
        Meter,
        Feet,
        StatuteMile,
        Celsius,
        DEGREE_CELSIUS = Celsius,
        Fahrenheit,
        Hectopascal,
        MILLIBAR = Hectopascal,
        InHg,
        INCH_MERCURY = InHg,
        Pa,
        Knot,
        KNOT = Knot,
        Ms,
        Kmh,
        KILOMETER_PER_HOUR = Kmh,
        MILE_PER_HOUR
    }

    public WeatherValue(double value, Unit unit)
    {
        ActualValue = value;
        ActualUnit = unit;
    }

    public double ActualValue { get; }

    public Unit ActualUnit { get; }

    /// <summary>
    /// The value in the given unit, rounded to two decimals; throws when the units measure
    /// different things.
    /// </summary>
    public double GetConvertedValue(Unit unit)
    {
        if (unit == ActualUnit) return ActualValue;
        if (ActualUnit == Unit.Celsius && unit == Unit.Fahrenheit) return Math.Round(ActualValue * 9 / 5 + 32, 2);
        if (ActualUnit == Unit.Fahrenheit && unit == Unit.Celsius) return Math.Round((ActualValue - 32) * 5 / 9, 2);
        var from = Factor(ActualUnit, out var kindFrom);
        var to = Factor(unit, out var kindTo);
        if (kindFrom == 0 || kindFrom != kindTo)
            throw new InvalidOperationException($"{ActualUnit} cannot be converted to {unit}");
        return Math.Round(ActualValue * from / to, 2);
    }

    /// <summary>
    /// Size of the unit in the base unit of its kind (hPa, m/s, metre); kind 0 for units that
    /// convert to nothing else.
    /// </summary>
    private static double Factor(Unit unit, out int kind)
    {
        switch (unit)
        {
            case Unit.Hectopascal: kind = 1; return 1;
            case Unit.InHg: kind = 1; return 33.8639;
            case Unit.Pa: kind = 1; return 0.01;
            case Unit.Ms: kind = 2; return 1;
            case Unit.Knot: kind = 2; return 1852.0 / 3600;
            case Unit.Kmh: kind = 2; return 1 / 3.6;
            case Unit.MILE_PER_HOUR: kind = 2; return 1609.344 / 3600;
            case Unit.Meter: kind = 3; return 1;
            case Unit.Feet: kind = 3; return 0.3048;
            case Unit.StatuteMile: kind = 3; return 1609.344;
            default: kind = 0; return 1;
        }
    }

    public override string ToString()
    {
        var value = ActualValue.ToString(CultureInfo.InvariantCulture);
        switch (ActualUnit)
        {
            case Unit.Degree: return value + "°";
            case Unit.Meter: return value + " m";
            case Unit.Feet: return value + " ft";
            case Unit.StatuteMile: return value + " SM";
            case Unit.Celsius: return value + " °C";
            case Unit.Fahrenheit: return value + " °F";
            case Unit.Hectopascal: return value + " hPa";
            case Unit.InHg: return value + " inHg";
            case Unit.Pa: return value + " Pa";
            case Unit.Knot: return value + " kt";
            case Unit.Ms: return value + " m/s";
            case Unit.Kmh: return value + " km/h";
            case Unit.MILE_PER_HOUR: return value + " mph";
            default: return value;
        }
    }
}
