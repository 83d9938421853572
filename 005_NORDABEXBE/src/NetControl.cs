/*
 * Records a named net-control entry: an id, a name, a contact Log, a record number and a
 * timestamp, all serialized by data contract. Clone copies the scalar fields and replaces the
 * contact log with the result of the Log's own Clone. On any exception, Clone logs to file and
 * returns null.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using NORDABEX.BE.Contact;
using NORDABEX.Logger;

namespace NORDABEX.BE
{
    [Serializable()]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class NetControl : ICloneable
    {
        #region MyRegion
        [DataMember]
        public Guid NetControlId { get; set; } = Guid.Empty;
        [DataMember]
        public string Name { get; set; } = string.Empty;
        [DataMember]
        public Log ContactList { get; set; } = new Log();
        [DataMember]
        public DateTime RecordDateTime { get; set; } = DateTime.MinValue;
        public NetControl()
        { }
        #endregion
        #region Serialization Members
        [DataMember]
        public int Record { get; set; } = 0;
        #endregion
        public object Clone()
        {
            try
            {
                NetControl clone = new NetControl();
                clone.NetControlId = this.NetControlId;
                clone.Name = this.Name;
                clone.Record = this.Record;
                clone.RecordDateTime = this.RecordDateTime;
                // The cast requires Log.Clone to return a Log. A null ContactList throws here.
                clone.ContactList = (Log)this.ContactList.Clone();
                return clone;
            }
            catch (Exception ex)
            {
                // Callers of Clone must handle a null result.
                LogWriter.Write(ex, LogWriter.LogTarget.File, NORDABEX.Common.Emis.NetControl, NORDABEX.Common.Emis.METHOD_CLONE);
                return null;
            }
        }
    }
}
