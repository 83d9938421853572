using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
namespace NORDABEX.BE.Talk
{
    /// <summary>
    /// clase con el usuario del chat y sus propiedades
    /// </summary>
    [CollectionDataContract(Namespace = "http//NORDABEX/BE/TALK")]
    [System.Serializable]
    public class ChatUser : ICloneable
    {
        /// <summary>
        /// true: da soporte a mensajería, false: no da soporte a mensajería
        /// </summary>
        public bool UserCanSendMessages { get; set; }
        /// <summary>
        /// indicativo del usuario
        /// </summary>
        [DataMember]
        public string Callsign { get; set; } = string.Empty;
        [DataMember]
        public string PureCallsign { get; set; } = string.Empty;
        /// <summary>
        /// localizador del usuario
        /// </summary>
        [DataMember]
        public string GridSquare { get; set; } = string.Empty;
        public string Band { get; set; } = string.Empty;
        /// <summary>
        /// modo con el que opera el usuario
        /// </summary>
        public Mode CurrentMode { get; set; } = new Mode();

        public Country CallCountry { get; set; } = new Country();
        /// <summary>
        /// identificador único del usuario
        /// </summary>
        public string Cid { get; set; } = string.Empty;
        /// <summary>
        /// Colección de mensajes enviador por el usuario
        /// </summary>
        public Dictionary<DateTime, string> Messages { get; set; } = new Dictionary<DateTime, string>();
        /// <summary>
        /// true: el usuario es considerado un amigo
        /// </summary>
        [DataMember]
        public bool IsFriend { get; set; }
        /// <summary>
        /// identificador del usuario en la base de datos
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// frecuencia a la que está transmitiendo el uusario
        /// </summary>
        public decimal Frequency { get; set; }
        /// <summary>
        /// nombre corto de la plataform de la que pocede la comunicaicon
        /// </summary>
        public string Source { get; set; } = string.Empty;
        /// <summary>
        /// imagén que representa el amigo
        /// </summary>
        public Bitmap FriendImage { get; set; }
        public Bitmap StatusImage { get; set; }
        public ChatUser()
        {
        }
        /// <summary>
        /// devuelve el indicativo del usuario
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Callsign;
        }
        /// <summary>
        /// función para hacer una copia
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies the value members. The reference members below are copied
            // again so the clone does not share the message dictionary, the mode or the bitmaps.
            // CallCountry is still shared by reference.
            ChatUser data = MemberwiseClone() as ChatUser;
            // New dictionary with the same entries. Adding a message to the clone leaves the
            // original unchanged.
            data.Messages = new Dictionary<DateTime, string>(Messages);
            data.CurrentMode = this.CurrentMode.Clone() as Mode;
            data.FriendImage = this.FriendImage == null ? null : this.FriendImage.Clone() as Bitmap;
            data.StatusImage = this.StatusImage == null ? null : this.StatusImage.Clone() as Bitmap;
            return data;
        }
    }
    [CollectionDataContract(Namespace = "http//NORDABEX/BE/TALK")]
    [System.Serializable]
    public class ChatUsers : List<ChatUser>, ICloneable
    {
        /// <summary>
        /// permite buscar un usuario por su Cid
        /// </summary>
        /// <param name="cid"></param>
        /// <returns></returns>
        public ChatUser this[string cid]
        {
            // Linear search that returns the first user whose Cid equals the argument, or null
            // when none matches.
            get
            {
                foreach (ChatUser user in this)
                    if (user.Cid == cid)
                        return user;
                return null;
            }
        }
        /// <summary>
        /// busca un usuario por la callsigne
        /// </summary>
        /// <param name="callsign"></param>
        /// <returns></returns>
        public ChatUser FindCallsign(string callsign)
        {
            try
            {
                // Works on a snapshot copy of the list. The test is whether the given text
                // contains the stored callsign, so "EA1ABC/P" finds "EA1ABC". A null argument
                // throws; the exception is logged and null is returned.
                foreach (ChatUser user in this.ToList())
                    if (callsign.Contains(user.Callsign))
                        return user.Clone() as ChatUser;
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
            }
            return null;
        }
        /// <summary>
        /// obtiene el indicativo del suuario por medio de su Cid
        /// </summary>
        /// <param name="cid"></param>
        /// <returns></returns>
        public string GetUser(string cid)
        {
            try
            {
                foreach (ChatUser user in this)
                    if (user.Cid == cid)
                        return user.Callsign;
                // Fallback text returned when no user has this Cid.
                return Resources.dje_zGZ7PLMTT_ejd(2132398040);
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
                return Resources.dje_zGZ7PLMTT_ejd(2132398040);
            }
        }
        /// <summary>
        /// pone a 0 el Id del primer usuario que coincide por Id o por Cid
        /// </summary>
        /// <param name="iD"></param>
        /// <param name="cid"></param>
        public void Drop(long iD, string cid)
        {
            // Setting Id to 0 marks the user as dropped, but the user stays in the list. Only the
            // first user that matches by Id or by Cid is changed.
            try
            {
                foreach (ChatUser user in this)
                    if (user.Id == iD || user.Cid == cid)
                    {
                        user.Id = 0;
                        LogWriter.Write(Resources.dje_zGZ7PLMTT_ejd(2132398022) + user.Callsign, LogWriter.Level.Debug);
                        return;
                    }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
            }
        }
        /// <summary>
        /// añade un usuario a la colección
        /// </summary>
        /// <param name="user"></param>
        public new void Add(ChatUser user)
        {
            try
            {
                // The search runs from the end, so the most recently added duplicate is the one
                // replaced. A match on either Cid or callsign is enough.
                for (int i = this.Count - 1; i >= 0; i--)
                    if (this[i].Cid == user.Cid || this[i].Callsign == user.Callsign)
                    {
                        // The old entry's history replaces the Messages of the incoming object.
                        // The caller's instance is therefore modified before it is copied.
                        user.Messages = this[i].Messages.ToDictionary(pair => pair.Key, pair => pair.Value);
                        RemoveAt(i);
                        // At most one existing entry is removed per call.
                        break;
                    }
                // A clone is stored, so later edits by the caller do not reach the list. A null
                // user throws; the exception is logged and nothing is added.
                base.Add(user.Clone() as ChatUser);
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
            }
        }
        /// <summary>
        /// añade un usaurio a la lista de amigos
        /// </summary>
        /// <param name="user"></param>
        public void AddRemoveFriend(ChatUser user)
        {
            try
            {
                // Works as a toggle. If the callsign is already present, that entry is removed and
                // nothing is added.
                for (int i = this.Count - 1; i >= 0; i--)
                    if (this[i].Callsign == user.Callsign)
                    {
                        RemoveAt(i);
                        return;
                    }
                // IsFriend is set on the caller's object before it is cloned.
                user.IsFriend = true;
                // This resolves to the Add defined above, which removes duplicates by Cid or
                // callsign and clones the user again.
                this.Add(user.Clone() as ChatUser);
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
            }
        }
        /// <summary>
        /// determina si ese usuario es considerado un amigo
        /// </summary>
        /// <param name="callsign"></param>
        /// <param name="isFriend"></param>
        public void SetFriend(string callsign, bool isFriend)
        {
            try
            {
                // Every entry with this callsign is updated, not only the first one. The argument
                // is normalised the same way ToUser normalises callsigns. A null callsign throws,
                // and the exception is logged.
                for (int i = this.Count - 1; i >= 0; i--)
                    if (this[i].Callsign == callsign.Trim().ToUpper())
                        this[i].IsFriend = isFriend;
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception);
            }
        }
        /// <summary>
        /// clona el objeto usuario
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            ChatUsers users = new ChatUsers();
            // Each user passes through Add, so entries that share a Cid or a callsign collapse
            // into one in the copy.
            foreach (ChatUser user in this)
                users.Add(user.Clone() as ChatUser);
            return users;
        }
    }
}
