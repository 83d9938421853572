/*
 * Extension that writes a Predictions batch to JSON under the invariant culture, omitting null
 * values; properties marked JsonIgnore, such as RawData and MaxLength, are left out.
 */
using Newtonsoft.Json;
using System.Globalization;

namespace NORDABEX.BE.VOACAP
{
    public static class Serialize
    {
        public static string ToJson(this Predictions predictions)
        {
            var settings = new JsonSerializerSettings
            {
                Culture = CultureInfo.InvariantCulture,
                NullValueHandling = NullValueHandling.Ignore
            };

            return JsonConvert.SerializeObject(predictions, settings);
        }
    }
}
