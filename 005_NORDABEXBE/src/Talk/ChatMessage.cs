// using NORDABEX.Common.Message; (no such namespace, and nothing here uses it)
using NORDABEX.Logger;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace NORDABEX.BE.Talk
{
    /// <summary>
    /// clase que recibe un objeto chatmessage
    /// </summary>
    [DataContract(Namespace = "http//NORDABEX/BE/TALK")]
    [System.Serializable]
    public class ChatMessage : ICloneable
    {
        /// <summary>
        /// Id del usuario que envia un mensaje
        /// </summary>
        [JsonProperty(propertyName: "id")]
        [DefaultValue(0)]
        [DataMember()]
        public long Id { get; set; }
        /// <summary>
        /// true: puede enviar mensajes, false: no puede enviar mensajes
        /// </summary>
        [JsonProperty(propertyName: "canmsg")]
        [DefaultValue(false)]
        [DataMember()]
        public bool UserCanSendMessages { get; set; }
        /// <summary>
        /// tipo de mensaje invalid, list, message, update, delete, post, post_del, post_upd
        /// </summary>
        [JsonProperty(propertyName: "type")]
        [DefaultValue("invalid")]
        [DataMember()]

        public string Type { get; set; } = string.Empty;
        /// <summary>
        /// Guid del mensaje
        /// </summary>
        [JsonProperty(propertyName: "uuid")]
        [DefaultValue("")]
        [DataMember()]
        public string UUID { get; set; } = string.Empty;
        /// <summary>
        /// identificador único del usuario
        /// </summary>
        [JsonProperty(propertyName: "cid")]
        [DefaultValue("")]
        [DataMember()]
        public string CId { get; set; } = string.Empty;
        /// <summary>
        /// Indicativo del usuario
        /// </summary>
        [JsonProperty(propertyName: "call")]
        [DefaultValue("")]
        [DataMember()]
        public string Callsign { get; set; } = string.Empty;
        /// <summary>
        /// localizador maidenhead del usuario
        /// </summary>
        [JsonProperty(propertyName: "grid")]
        [DefaultValue("")]
        [DataMember()]
        public string Gridsquare { get; set; } = string.Empty;
        /// <summary>
        /// Frecuencia a la que se comunica el usuario
        /// </summary>
        [JsonProperty(propertyName: "freq")]
        [DefaultValue("")]
        [DataMember()]
        public string Frequency { get; set; } = string.Empty;
        /// <summary>
        /// Modo de operacion al que esta operando el usuario
        /// </summary>
        [JsonProperty(propertyName: "mode")]
        [DefaultValue("")]
        [DataMember()]
        public string Mode { get; set; } = string.Empty;
        /// <summary>
        /// Banda de operación del usuario
        /// </summary>
        [JsonProperty(propertyName: "band")]
        [DefaultValue("")]
        [DataMember()]
        public string Band { get; set; } = string.Empty;
        /// <summary>
        /// Mensaje que envia el usuario
        /// </summary>
        [JsonProperty(propertyName: "msg")]
        [DefaultValue("")]
        [DataMember()]
        public string Message { get; set; } = string.Empty;
        /// <summary>
        /// Datos del propio mensaje en caso de que el usuario nos lo envie en un mensaje de tipo "list"
        /// </summary>
        [JsonProperty(propertyName: "data")]
        [DefaultValue((string)null)]
        [DataMember()]
        public ChatData Data { get; set; }
        /// <summary>
        /// Identificador de la fuente del mensaje
        /// </summary>
        [JsonProperty(propertyName: "src")]
        [DataMember()]
        public string Source { get; set; } = string.Empty;
        /// <summary>
        /// Parameterless constructor for the JSON and data-contract serializers. String members
        /// start empty rather than null.
        /// </summary>
        public ChatMessage()
        {
        }
        /// <summary>
        /// devuelve el contenido del mensaje
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Message;
        }
        /// <summary>
        /// toma los datos del mensaje y los convierte en los parámetros necesarios para crar al usuario
        /// </summary>
        /// <returns></returns>
        public ChatUser ToUser()
        {
            // Any exception below, for instance a null Callsign reaching Trim, is logged, and the
            // method returns null instead of a user.
            try
            {
                ChatUser user = new ChatUser();
                // Callsigns are stored trimmed and upper-case. ChatUsers.SetFriend builds its
                // comparison key the same way, so the two must stay in step.
                user.Callsign = this.Callsign.Trim().ToUpper();
                user.Cid = this.CId;
                user.Id = this.Id;
                // Null becomes empty; otherwise the locator is upper-cased, e.g. "in70nr" becomes
                // "IN70NR".
                user.GridSquare = this.Gridsquare != null ? this.Gridsquare?.ToUpper() : string.Empty;
                user.Source = Source;
                // Bands are stored lower-case, e.g. "20M" becomes "20m". Null becomes empty.
                if (Band != null)
                    user.Band = Band.ToLower();
                else
                    user.Band = string.Empty;
                // With a null Mode the user keeps the default Mode set by the ChatUser
                // initializer.
                if (Mode != null)
                    user.CurrentMode = new Mode(Mode);
                user.UserCanSendMessages = UserCanSendMessages;
                // Only whole numbers parse, and the result is divided by 1000. "14070000" gives
                // 14070.000 and "14070" gives 14.070. Text such as "14070.5", empty or null gives
                // 0.
                if (long.TryParse(this.Frequency, out long f))
                    user.Frequency = (decimal)f / 1000;
                else
                    user.Frequency = 0;
                // The message gets the receive time in UTC as its key. Empty or null messages add
                // no entry.
                if (!string.IsNullOrEmpty(Message))
                    user.Messages.Add(DateTime.UtcNow, Message);
                return user;
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
                return null;
            }
        }
        /// <summary>
        /// clona el objeto mensaje
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Shallow copy: the clone shares the same Data instance. The strings need no copy
            // because they are immutable.
            return MemberwiseClone() as ChatMessage;
        }
    }
}
