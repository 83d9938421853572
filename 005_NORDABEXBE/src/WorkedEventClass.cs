/*
 * Pairs an integer value with a message text; the only constructor sets both, and both are
 * serialized as data members.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class WorkedEventClass
    {
        public WorkedEventClass(int value_in, string message_in)
        {
            this.Value = value_in;
            this.Message = message_in;
        }

        [DataMember]
        public int Value { get; set; }
        [DataMember]
        public string Message { get; set; } = string.Empty;
    }
}
