using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace NORDABEX.BE.External
{
    /// <summary>
    /// Represents a Cloudlog ADIF logfile upload payload.
    /// </summary>
    public class CloudlogLogfile
    {
        /// <summary>
        /// Fields start empty, so an unset value serializes as "" rather than null. The setters
        /// store null as given, and a null value is sent as null.
        /// </summary>
        private string _apiKey = string.Empty;
        private string _stationProfileId = string.Empty;
        /// <summary>
        /// The default type is produced by the _ extension when the object is constructed, so every
        /// new payload carries it unless FileType is assigned.
        /// </summary>
        private string _fileType = "-1543522930"._();
        private string _adif = string.Empty;

        /// <summary>
        /// Cloudlog API key.
        /// </summary>
        [DataMember]
        [JsonProperty("key")]
        public string ApiKey
        {
            get => _apiKey;
            set => _apiKey = value;
        }

        /// <summary>
        /// Cloudlog station profile identifier.
        /// </summary>
        [DataMember]
        [JsonProperty("station_profile_id")]
        public string StationProfileId
        {
            get => _stationProfileId;
            set => _stationProfileId = value;
        }

        /// <summary>
        /// Cloudlog upload file type.
        /// </summary>
        [DataMember]
        [JsonProperty("type")]
        public string FileType
        {
            get => _fileType;
            set => _fileType = value;
        }

        /// <summary>
        /// ADIF payload to upload.
        /// </summary>
        [DataMember]
        [JsonProperty("string")]
        public string Adif
        {
            get => _adif;
            set => _adif = value;
        }
    }
}
