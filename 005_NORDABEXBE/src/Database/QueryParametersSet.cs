using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Database
{
    /// <summary>
    /// Set of searches
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/DATABASE")]
    public class QueryParametersSet : List<QueryParameters>
    {
        /// <summary>
        /// Inicialitza una nova instancia de la classe <see cref="QueryParametersSet"/>.
        /// </summary>
        public QueryParametersSet()
        {

        }
    }
}
