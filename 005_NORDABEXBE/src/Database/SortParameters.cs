/*
 * Holds an ordered list of sort columns. GetSort turns the list into sort clause text, and
 * MergeParameters adds another list's columns, skipping any already present. Clone builds a new
 * list from each entry's own Clone result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Database
{
    /// <summary>
    /// Sort of database fields
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/DATABASE")]
    public class SortParameters : List<SortParameter>
    {
        /// <summary>
        /// Inicialitza una nova instancia de la classe <see cref="SortParameters"/>.
        /// </summary>
        public SortParameters()
        {

        }
        /// <summary>
        /// Clona aquest objecte.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            SortParameters parameters = [];
            foreach (SortParameter parameter in this)
            {
                parameters.Add((SortParameter)parameter.Clone());
            }
            return parameters;
        }
        /// <summary>
        /// Gets the sort parameters
        /// </summary>
        /// <param name="parameterPrefix"></param>
        /// <returns></returns>
        public string GetSort(string parameterPrefix)
        {
            string order;
            try
            {
                bool extra = false;
                order = string.Empty;
                foreach (SortParameter param in this)
                {
                    // The first entry replaces order with the opening text and later entries are
                    // preceded by the separator text, so an empty list returns an empty string.
                    if (extra)
                    {
                        order += StringTable.Get(-1543522521);
                    }
                    else
                    {
                        order = StringTable.Get(-1543522596);
                    }
                    extra = true;
                    // Each entry is written as the prefix, the qualifier text, the column, the
                    // spacer text and then OrderType exactly as given.
                    order += parameterPrefix + StringTable.Get(-1543522405) + param.OrderBy + StringTable.Get(-1543528033) + param.OrderType;
                }
                return order;
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Merges two <see cref="SortParameters"/>
        /// </summary>
        /// <param name="parameters"></param>
        public void MergeParameters(SortParameters parameters)
        {
            try
            {
                // Null, or a subclass of SortParameters, is ignored.
                if (parameters != null && parameters.GetType() == typeof(SortParameters))
                {
                    foreach (SortParameter newParameter in parameters)
                    {
                        bool contain = false;
                        foreach (SortParameter parameter in this)
                        {
                            // Columns match after trimming and upper-casing, so " Call " and
                            // "CALL" count as the same column; the existing entry and its
                            // OrderType are kept.
                            if (parameter.OrderBy.Trim().ToUpper() == newParameter.OrderBy.Trim().ToUpper())
                            {
                                contain = true;
                                break;
                            }
                        }
                        if (!contain)
                        {
                            // New columns are appended after the existing ones, so the earlier
                            // sort priority is unchanged. Because this list grows during the loop,
                            // a column repeated within the incoming list is added only once.
                            Add((SortParameter)newParameter.Clone());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
