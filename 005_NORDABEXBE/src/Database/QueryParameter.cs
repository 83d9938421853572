/*
 * Describes one item of a query filter. An item is a column condition (a column, an operator and a
 * value or IN list), a junction marker, or ready-made query text, and each item has an order and
 * an indent. ToString renders the item as text. It checks for a junction first, then for raw Query
 * text, then goes by the operator. ParamValue turns true/false text into StringConstants values
 * when it is set. The emission-type constructor builds an IN list from the given modes.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Database
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/DATABASE")]
    public class QueryParameter : ICloneable
    {
        /// <summary>
        /// Backing field for ParamValue; ToString renders it through Functions.GetParamValue.
        /// </summary>
        private object paramValue;

        private string tableColumn = string.Empty;

        /// <summary>
        /// QUERY
        /// </summary>
        [DataMember]
        public string Query { get; set; } = string.Empty;

        /// <summary>
        /// PARAM NAME
        /// </summary>
        [DataMember]
        public string ParamName { get; set; } = string.Empty;

        /// <summary>
        /// TABLE COLUMN
        /// </summary>
        [DataMember]
        public string TableColumn
        {
            get
            {
                // The stored text keeps its case, but every read, including those made by
                // ToString, sees it in lowercase.
                return tableColumn.ToLower();
            }
            set
            {
                tableColumn = value;
            }
        }

        /// <summary>
        /// PARAM OPERATOR
        /// </summary>
        [DataMember]
        public ComparisonValueEnum ParamOperator { get; set; } = ComparisonValueEnum.Equal;

        /// <summary>
        /// PARAM VALUE
        /// </summary>
        [DataMember]
        public object ParamValue
        {
            get
            {
                return paramValue;
            }
            set
            {
                // Null is stored directly and skips the text check below, which calls ToString on
                // the value.
                if (value == null)
                {
                    paramValue = null;
                    return;
                }

                // The text is uppercased before the comparison. A match with StringConstants.TRUE
                // or StringConstants.FALSE is stored as StringConstants.One or
                // StringConstants.Zero. Any other value is stored unchanged and keeps its type.
                switch (value.ToString().ToUpper())
                {
                    case StringConstants.TRUE:
                        {
                            paramValue = StringConstants.One;
                            break;
                        }
                    case StringConstants.FALSE:
                        {
                            paramValue = StringConstants.Zero;
                            break;
                        }
                    default:
                        {
                            paramValue = value;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// ENABLED
        /// </summary>
        [DataMember]
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// ORDER
        /// </summary>
        [DataMember]
        public int Order { get; set; }

        /// <summary>
        /// INDENT
        /// </summary>
        [DataMember]
        public int Indent { get; set; }

        /// <summary>
        /// JUNCTION
        /// </summary>
        [DataMember]
        public DatabaseParameterJunctionEnum Junction { get; set; }

        /// <summary>
        /// IN PARAMETERS
        /// </summary>
        [DataMember]
        public Dictionary<string, string> InParameters { get; set; } = new Dictionary<string, string>();

        public QueryParameter()
        {
        }

        /// <summary>
        /// A junction item: only the order and the junction are set, so IsJunction decides how
        /// ToString renders it.
        /// </summary>
        public QueryParameter(int order, DatabaseParameterJunctionEnum junction)
        {
            Junction = junction;
            Order = order;
        }

        /// <summary>
        /// Builds an IN condition on the emissiontype column from each mode whose EmissionType
        /// matches. When no mode matches, the IN list stays empty and the item is disabled.
        /// </summary>
        public QueryParameter(EmissionTypeEnum emissionType, Modes modes)
        {
            bool found = false;

            ParamName = "emissiontype" + emissionType;

            TableColumn = "emissiontype";

            ParamOperator = ComparisonValueEnum.EqualIn;

            int paramOrder = 0;
            // Keys are this name plus the current UTC millisecond (0 to 999) plus a running
            // counter. For emission type E at millisecond 42 with two matching modes, the keys are
            // "emissiontypeE421" and "emissiontypeE422", each holding that mode's ToString text.
            string paramName = ParamName + DateTime.UtcNow.Millisecond.ToString();

            foreach (Mode mode in modes)
            {
                if (mode.EmissionType == emissionType)
                {
                    if (!InParameters.ContainsKey(paramName + (++paramOrder).ToString()))
                    {
                        InParameters.Add(paramName + paramOrder.ToString(), mode.ToString());
                        found = true;
                    }
                }
            }

            if (!found)
            {
                Enabled = false;
            }
        }
        
        public QueryParameter(string paramName, string tableColumn, ComparisonValueEnum paramOperator, object paramValue)
        {
            ParamName = paramName;
            TableColumn = tableColumn;
            ParamOperator = paramOperator;
            // Passes through the ParamValue setter, so true/false text is converted here as well.
            ParamValue = paramValue;
        }

        public QueryParameter(string paramName, string tableColumn, ComparisonValueEnum paramOperator, object paramValue, int order, int indent)
        {
            ParamName = paramName;
            TableColumn = tableColumn;
            ParamOperator = paramOperator;
            ParamValue = paramValue;
            Order = order;
            Indent = indent;
        }

        public QueryParameter(string query)
        {
            Query = query;
        }

        public object Clone()
        {
            // Shallow copy: the clone shares the InParameters dictionary with the original, so
            // adding or removing IN values on one shows in the other.
            return MemberwiseClone() as QueryParameter;
        }

        public override string ToString()
        {
            try
            {
                // A junction item renders as two spaces per Indent level followed by the junction
                // name; column, value and Query are ignored.
                if (IsJunction)
                {
                    return StringExtensions.Repeat("  ", Indent) + Junction.ToString();
                }

                // Non-blank Query text is returned verbatim, without indent.
                if (string.IsNullOrWhiteSpace(Query))
                {
                    switch (ParamOperator)
                    {
                        case ComparisonValueEnum.EqualIn:
                            {
                                // IN values are added as their plain text, not through
                                // GetParamValue. Column "c" with values A and B gives "c OP A,  B)
                                // ", where OP is the GetParameter text. The final Trim and TrimEnd
                                // drop the last comma, and that Trim also strips the leading
                                // indent.
                                if (InParameters.Count > 0)
                                {
                                    string queryIn = StringExtensions.Repeat("  ", Indent) + 
                                        (TableColumn + " " + Functions.GetParameter(ParamOperator) + " ").Trim();

                                    foreach (var pair in InParameters)
                                    {
                                        queryIn += " " + pair.Value + ", ";
                                    }

                                    return queryIn.Trim().TrimEnd(',') + ") ";
                                }
                                else
                                {
                                    // An EqualIn condition with no IN values falls back to the
                                    // single-value form used by the other operators.
                                    return StringExtensions.Repeat("  ", Indent) + 
                                        (TableColumn + " " + Functions.GetParameter(ParamOperator) + " " + Functions.GetParamValue(ParamOperator, paramValue)).Trim();
                                }
                            }
                        // Null checks take no value, so ParamValue is ignored.
                        case ComparisonValueEnum.IsNull:
                            {
                                return StringExtensions.Repeat("  ", Indent) + TableColumn + " IS NULL ";
                            }
                        case ComparisonValueEnum.IsNotNull:
                            {
                                return StringExtensions.Repeat("  ", Indent) + TableColumn + " IS NOT NULL";
                            }
                        default:
                            {
                                // The trim drops the trailing space when the value text is empty.
                                // The indent is added outside the trim, so it stays.
                                return StringExtensions.Repeat("  ", Indent) +
                                    (TableColumn + " " + Functions.GetParameter(ParamOperator) + " " + Functions.GetParamValue(ParamOperator, paramValue)).Trim();
                            }
                    }
                }
                else
                {
                    return Query;
                }
            }
            catch (Exception exception)
            {
                // Any exception is logged to file, and an empty string is returned instead of
                // throwing.
                LogWriter.Write(exception, LogWriter.LogTarget.File);
            }

            return string.Empty;
        }

        /// <summary>
        /// IS JUNCTION
        /// </summary>
        public bool IsJunction
        {
            get
            {
                // Among the constructors only the order/junction one sets Junction; the others
                // leave it at its default value.
                return Junction != DatabaseParameterJunctionEnum.None;
            }
        }
    }
}
