using System;
using System.Globalization;
using Newtonsoft.Json;

namespace NORDABEX.Framework
{
    /// <summary>
    /// Converter che converte in int facendo un cast/round, anche se il valore arriva
    /// dal servizio come float (es. 25000.0) o come stringa numerica.
    /// Se il valore arriva null, restituisce null (per le properties int?) o 0 (per int).
    /// </summary>
    public sealed class LenientIntConverter : JsonConverter
    {
        public LenientIntConverter() { }

        public override bool CanConvert(Type objectType)
        {
            // Questo converter serve solo quando il campo/property è di tipo int (o int?)
            return objectType == typeof(int) || objectType == typeof(int?);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A null token gives null for int? and 0 for plain int, instead of a deserialization
            // error.
            if (reader.TokenType == JsonToken.Null)
            {
                if (objectType == typeof(int?))
                    return null;

                return 0;
            }

            switch (reader.TokenType)
            {
                case JsonToken.Integer:
                    // Values outside the Int32 range throw here rather than being clamped.
                    return Convert.ToInt32(reader.Value, CultureInfo.InvariantCulture);

                // Midpoints round away from zero: 2.5 gives 3, -2.5 gives -3.
                case JsonToken.Float:
                    // Qui è il punto chiave: da float/decimal a int con arrotondamento
                    return (int)Math.Round(Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture), MidpointRounding.AwayFromZero);

                case JsonToken.String:
                    var s = reader.Value as string ?? string.Empty;
                    s = s.Trim();

                    // Blank or whitespace-only text is treated like a JSON null.
                    if (s.Length == 0)
                    {
                        if (objectType == typeof(int?))
                            return null;

                        return 0;
                    }

                    // Interi in stringa
                    if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i))
                        return i;

                    // Numerici in stringa: "25000", "25000.0", "25,0"
                    // Normalizzo eventuale virgola decimale a punto.
                    var normalized = s;
                    // The comma becomes the decimal point only when no dot is present: "25,5"
                    // parses as 25.5 and rounds to 26. "1,000.5" stays unchanged and is rejected
                    // by NumberStyles.Float.
                    if (normalized.IndexOf(',') >= 0 && normalized.IndexOf('.') < 0)
                    {
                        normalized = normalized.Replace(',', '.');
                    }

                    if (double.TryParse(normalized, NumberStyles.Float, CultureInfo.InvariantCulture, out var d))
                        return (int)Math.Round(d, MidpointRounding.AwayFromZero);

                    throw new JsonSerializationException($"Impossibile convertire '{s}' in Int32.");

                // Booleans, objects and arrays throw rather than default to 0.
                default:
                    throw new JsonSerializationException($"TokenType non supportato per Int32: {reader.TokenType}");
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
                writer.WriteNull();
            else
                writer.WriteValue((int)value);
        }
    }
}
