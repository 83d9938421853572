using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace NORDABEX.BE.Talk
{
    /// <summary>
    /// datos diversos de una lista de usuarios
    /// propiedades que puede contener un mensaje de tipo list.
    /// Ej:
    /// { type:"list", data:{id:[1,2,...],calls:[...],cid:["3efc612d-c7cd-46bd-aec5-b6da939cbaac", "eebea512-7450-492e-9190-3ef794d3ea5f"],freq:[14070, 7070,...],grid:["IN70nr","JN01mi",...],mode:["FT8",..],band:["20m","40m",...],canmsg:[false, true,...],src:["Android"...]}}
    /// </summary>
    [DataContract(Namespace = "http//NORDABEX/BE/TALK")]
    [System.Serializable]
    public class ChatData
    {
        /// <summary>
        /// lista de indicativos
        /// </summary>
        [JsonProperty(propertyName: "calls")]
        [DefaultValue(null)]
        [DataMember()]
        public List<string> Calls { get; set; }
        /// <summary>
        /// lista de grids EJ: "grid":["IN70nr","JN01mi","JN01mi"]
        /// </summary>
        [JsonProperty(propertyName: "grid")]
        [DefaultValue(null)]
        [DataMember()]
        public List<string> Grid { get; set; }
        /// <summary>
        /// lista de frecuencias EJ: "freq":[14070,7070,7075]
        /// </summary>
        [JsonProperty(propertyName: "freq")]
        [DefaultValue(null)]
        [DataMember()]
        public List<string> Freq { get; set; }
        /// <summary>
        /// lista de bandas EJ: "band":["20m","40m","40m"]
        /// </summary>
        [JsonProperty(propertyName: "band")]
        [DefaultValue(null)]
        [DataMember()]
        public List<string> Band { get; set; }
        /// <summary>
        /// lista de modos EJ: "mode":["FT8","FT8","FT4"]
        /// </summary>
        [JsonProperty(propertyName: "mode")]
        [DefaultValue(null)]
        [DataMember()]
        public List<string> Mode { get; set; }
        /// <summary>
        /// lista de Cids EJ: "cid":["3efc612d-c7cd-46bd-aec5-b6da939cbaac", "eebea512-7450-492e-9190-3ef794d3ea5f"]
        /// </summary>
        [JsonProperty(propertyName: "cid")]
        [DefaultValue(null)]
        [DataMember()]
        public List<string> CId { get; set; }
        /// <summary>
        /// lista de boleanos indicando si puede enviar mensajes EJ: canmsg":[false,true,true]
        /// </summary>
        [JsonProperty(propertyName: "canmsg")]
        [DefaultValue(null)]
        [DataMember()]
        public List<bool> UserCanSendMessages { get; set; }
        /// <summary>
        /// lista de Ids EJ: "id":[1,2,3]
        /// </summary>
        [JsonProperty(propertyName: "id")]
        [DefaultValue(null)]
        [DataMember()]
        public List<string> Id { get; set; }
        /// <summary>
        /// lista de fuentes EJ: "src":["ios","android"]
        /// </summary>
        [JsonProperty(propertyName: "src")]
        [DefaultValue(null)]
        [DataMember()]
        public List<string> Source { get; set; }
    }
}
