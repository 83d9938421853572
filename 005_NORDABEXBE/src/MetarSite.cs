/*
 * Holds one weather-reporting site as read by Newtonsoft.Json, mapping the camel-case JSON keys
 * onto properties. The only derived value is the coordinate pair, which is rebuilt from Lat and
 * Lon.
 */
using System.Collections.Generic;
using NORDABEX.Common;
using Newtonsoft.Json;

namespace NORDABEX.BE
{
    [System.Diagnostics.DebuggerDisplay("{IcaoId,nq} {Site,nq} ({Country,nq})")]
    public sealed class MetarSite
    {
        public MetarSite()
        { }
        [JsonProperty("icaoId")]
        public string IcaoId { get; set; }
        [JsonProperty("iataId")]
        public string IataId { get; set; }
        [JsonProperty("faaId")]
        public string FaaId { get; set; }
        [JsonProperty("wmoId")]
        public string WmoId { get; set; }
        [JsonProperty("site")]
        public string Site { get; set; }
        [JsonProperty("lat")]
        public double Lat { get; set; }
        [JsonProperty("lon")]
        public double Lon { get; set; }
        /// <summary>
        /// A new LatLong is built on every read and not stored, so later changes to Lat or Lon show
        /// up in it.
        /// </summary>
        public LatLong Coordinates => new LatLong(Lat, Lon);
        [JsonProperty("elev")]
        public int Elev { get; set; }
        [JsonProperty("state")]
        public string State { get; set; }
        [JsonProperty("country")]
        public string Country { get; set; }
        [JsonProperty("priority")]
        public int? Priority { get; set; }
        /// <summary>
        /// Starts as an empty list so callers can enumerate it when the JSON has no siteType key.
        /// </summary>
        [JsonProperty("siteType")]
        public List<string> SiteType { get; set; } = new List<string>();
    }

}
