using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Database
{
    /// <summary>
    /// One order column
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/DATABASE")]
    public class SortParameter : ICloneable
    {
        /// <summary>
        /// The order column name
        /// <para>OrderBy</para>
        /// </summary>
        [DataMember()]
        public string OrderBy { get; set; } = string.Empty;
        /// <summary>
        /// Sets the order type, can be "ASC", "DESC".
        /// <para>OrderType</para>
        /// </summary>
        [DataMember()]
        public string OrderType { get; set; } = string.Empty;
        /// <summary>
        /// Inicialitza una nova instancia de la classe <see cref="SortParameter"/>.
        /// </summary>
        public SortParameter()
        {

        }
        /// <summary>
        /// Inicialitza una nova instancia de la classe <see cref="SortParameter"/>.
        /// </summary>
        public SortParameter(string orderBy, string orderType)
        {
            this.OrderBy = orderBy;
            this.OrderType = orderType;
        }
        /// <summary>
        /// Clones the order column
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return MemberwiseClone() as SortParameter;
        }
    }
}
