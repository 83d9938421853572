/*
 * Serializable result record that pairs a success flag with an error object; the constructor sets
 * both, and both are exposed as data-contract members.
 */
using NORDABEX.Common;
using System;
using System.Runtime.Serialization;
using NORDABEX.Logger;
using NORDABEX.Framework;
namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class OperationCompleted
    {
        public OperationCompleted(bool Ok_,object Exception_)
        {
            Ok = Ok_;
            Exception = Exception_;
        }

        [DataMember()]
        public bool Ok { get; set; }

        /// <summary>
        /// Typed as object, so it can hold null or any value; the constructor stores what it is
        /// given without checking it against Ok.
        /// </summary>
        [DataMember()]
        public object Exception { get; set; }
    }
}
