/*
 * Holds an ordered list of QueryParameter filters plus optional confirmation and reference
 * searches, and turns them into clause text and a matching name-to-value map. Parameters enter
 * through Add, which strips regex matches from IN keys and stores the parameter's Clone result.
 * MergeParameters and Clone both route their entries through Add. GetWhere writes the clause in
 * Order order, with junctions and with parentheses taken from each parameter's Indent.
 * GetWhereParameters supplies values under the same names GetWhere writes, but it renames repeated
 * names in place, so when names can repeat it has to run before GetWhere.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace NORDABEX.BE.Database
{
    /// <summary>
    /// Parameters for database select 
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/DATABASE")]
    [Newtonsoft.Json.JsonObject]
    public class QueryParameters : IEnumerable<QueryParameter>
    {
        /// <summary>
        /// Set name
        /// <para>SetName</para>
        /// </summary>
        [DataMember()]
        public string SearchSetName { get; set; } = string.Empty;
        /// <summary>
        /// List of <see cref="QueryParameter"/>
        /// <para>Parameters</para>
        /// </summary>
        [DataMember()]
        public List<QueryParameter> Parameters { get; set; } = [];
        /// <summary>
        /// Inicialitza una nova instancia de la classe <see cref="QueryParameters"/>.
        /// </summary>
        public QueryParameters()
        {
        }
        /// <summary>
        /// Sets Confimation search parameters
        /// <para>SearchConfirmation</para>
        /// </summary>
        [DataMember()]
        public ConfirmationSearch? SearchConfirmation { get; set; }
        /// <summary>
        /// Sets Contact Reference parameters
        /// <para>SearchContactReference</para>
        /// </summary>
        [DataMember()]
        public SearchQsoReference? SearchContactReference { get; set; }
        /// <summary>
        /// Sets Station Reference search parameters
        /// <para>SearchMyReference</para>
        /// </summary>
        [DataMember()]
        public SearchQsoReference? SearchMyReference { get; set; }
        /// <summary>
        /// Adds a new <see cref="QueryParameter"/> to <see cref="Parameters"/> collection
        /// </summary>
        /// <param name="queryParameters"></param>
        public void Add(QueryParameter queryParameters)
        {
            // The try, catch and finally together mean the clone is stored on every path: after
            // the key cleanup, after a logged failure, and when InParameters is empty.
            try
            {
                // With no InParameters entries the rebuild is skipped and the parameter goes
                // straight to the finally block.
                if (queryParameters.InParameters.Count > 0)
                {
                    // Keys are rebuilt into a fresh dictionary because they cannot be changed
                    // while InParameters is being enumerated.
                    Dictionary<string, string> inParameters = [];
                    string key;
                    foreach (KeyValuePair<string, string> keyValue in queryParameters.InParameters)
                    {
                        // Every regex match in a key is deleted. If two keys shrink to the same
                        // text, Dictionary.Add throws and the catch logs it. The parameter is then
                        // stored with its original InParameters, because the assignment below
                        // never runs.
                        Regex regex = new(StringTable.Get(-1543524104));
                        key = regex.Replace(keyValue.Key, string.Empty);
                        inParameters.Add(key, keyValue.Value);
                    }
                    // This replaces the InParameters of the object the caller passed in, not only
                    // of the stored clone.
                    queryParameters.InParameters = new(inParameters);
                }
                return;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(StringTable.Get(-1543524113) + queryParameters.ToString(), ex, Logger.LogWriter.LogTarget.Both, StringTable.Get(-1543527545), StringTable.Get(-1543524035), 52);
                return;
            }
            finally
            {
                // This runs even after the returns above, so Parameters gains one entry per call,
                // including on failure; a repeated ParamName is not rejected here.
                Parameters.Add((QueryParameter)queryParameters.Clone());
            }
        }
        /// <summary>
        /// Retuns the query parameter whose <see cref="QueryParameter.ParamName"/> matches <paramref name="paramName"/>
        /// </summary>
        /// <param name="paramName"></param>
        /// <returns></returns>
        public QueryParameter GetParam(string paramName)
        {
            try
            {
                // The scan runs in list order, and the first parameter whose ParamName is exactly
                // equal (case-sensitive) wins; later matches are never seen.
                foreach (QueryParameter param in Parameters)
                {
                    if (param.ParamName == paramName)
                    {
                        return (QueryParameter)param.Clone();
                    }
                }
                // Null means no match, and any exception during the scan also ends in null after
                // logging, so callers must check for it.
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.Both, StringTable.Get(-1543524210), StringTable.Get(-1543524035), 78);
                return null;
            }
        }
        /// <summary>
        /// Takes the searchFields from another <see cref="QueryParameters"/>
        /// <para>MergeSearchFields</para>
        /// </summary>
        /// <param name="searchFields"></param>
        public void MergeParameters(QueryParameters searchFields)
        {
            try
            {
                // The exact type check means null and any subclass of QueryParameters are ignored;
                // nothing is merged and nothing is logged.
                if (searchFields != null && searchFields.GetType() == typeof(QueryParameters))
                {
                    // The suffix counter starts at the current millisecond (0 to 999) and rises by
                    // one for each renamed parameter, so names renamed within one merge differ
                    // from each other.
                    int i = DateTime.Now.Millisecond;
                    foreach (QueryParameter param in searchFields.Parameters)
                    {
                        // Only parameters without their own Query text get a new name; those with
                        // Query keep their ParamName.
                        if (string.IsNullOrEmpty(param.Query))
                        {
                            // When the separator appears after the first character, everything
                            // from its first occurrence on is replaced by the separator plus the
                            // counter. For example, with the counter at 412, a name made of p, the
                            // separator and 7 becomes p, the separator and 412. A separator at
                            // index 0, or no separator at all, falls to the append branch.
                            if (param.ParamName.IndexOf(StringTable.Get(-1543524167)) > 0)
                            {
                                param.ParamName = param.ParamName.Substring(0, param.ParamName.IndexOf(StringTable.Get(-1543524167))) + StringTable.Get(-1543524167) + (i++).ToString();
                            }
                            else
                            {
                                // The rename is written into the source's own parameter, so
                                // searchFields is changed by the merge.
                                param.ParamName += StringTable.Get(-1543524167) + (i++).ToString();
                            }
                        }
                        // Add clones again and applies the key cleanup, so merged entries take the
                        // same path as directly added ones.
                        Add((QueryParameter)param.Clone());
                    }
                    //S'AFEGEIX EL CONTROL DELS CAMPS CONFIRMACIO
                    if (searchFields.SearchConfirmation != null)
                    {
                        // Each of the three searches replaces this instance's value only when the
                        // source has one; a null in the source leaves the current value in place.
                        this.SearchConfirmation = (ConfirmationSearch)(searchFields.SearchConfirmation.Clone());
                    }

                    //S'AFEGEIX EL CONTROL DELS CAMPS REFERENCIES
                    if (searchFields.SearchContactReference != null)
                    {
                        this.SearchContactReference = (SearchQsoReference)(searchFields.SearchContactReference.Clone());
                    }

                    //S'AFEGEIX EL CONTROL DELS CAMPS REFERENCIES
                    if (searchFields.SearchMyReference != null)
                    {
                        this.SearchMyReference = (SearchQsoReference)(searchFields.SearchMyReference.Clone());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(StringTable.Get(-1543524175), ex, Logger.LogWriter.LogTarget.Both, StringTable.Get(-1543524272), StringTable.Get(-1543524035), 128);
            }
        }
        /// <summary>
        /// Clones all the QueryParameters.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy is filled through Add, so each cloned parameter also has its IN keys passed
            // through the regex cleanup; the three optional searches are cloned only when set.
            QueryParameters copy = new();
            copy.SearchSetName = SearchSetName;
            foreach (QueryParameter query in Parameters)
            {
                copy.Add((QueryParameter)query.Clone());
            }
            copy.SearchSetName = SearchSetName;

            //S'AFEGEIXEN ELS PARAMETRES O FILTRES DE CONFIRMACIONS
            if (SearchConfirmation != null)
            {
                copy.SearchConfirmation = (ConfirmationSearch)SearchConfirmation.Clone();
            }

            //S'AFEGEIXEN ELS PARAMETRES O FILTRES DE REFERENCIES
            if (SearchContactReference != null)
            {
                copy.SearchContactReference = (SearchQsoReference)SearchContactReference.Clone();
            }

            //S'AFEGEIXEN ELS PARAMETRES O FILTRES DE REFERENCIES
            if (SearchMyReference != null)
            {
                copy.SearchMyReference = (SearchQsoReference)SearchMyReference.Clone();
            }

            return copy;
        }
        /// <summary>
        /// Adds search parameters for <see cref="EmissionTypeEnum"/>
        /// <para>EmissionType</para>
        /// </summary>
        /// <param name="emissionType"></param>
        /// <param name="modes"></param>
        public void AddModeSearch(EmissionTypeEnum emissionType, Modes modes)
        {
            try
            {
                // i is the running number appended to ParamName to form each IN key.
                int i = 0;
                foreach (QueryParameter param in Parameters)
                {
                    // Only the first parameter with the mode-search name is extended, and the
                    // method returns right after it, so later parameters with the same name are
                    // untouched.
                    if (param.ParamName == StringTable.Get(-1543524230))
                    {
                        // Numbering resumes after the current entry count. With two entries
                        // already present, the first matching mode is tried as the name plus 3.
                        i = param.InParameters.Count;
                        foreach (Mode mode in modes)
                        {
                            // The && short-circuits, so i advances only for modes of the requested
                            // emission type. When the generated key already exists, that number is
                            // used up and the mode is skipped.
                            if (mode.EmissionType == emissionType && !param.InParameters.ContainsKey(param.ParamName + (++i).ToString()))
                            {
                                // The stored value here is the mode's RadioModeName, written into
                                // the existing parameter in place without going through Add.
                                param.InParameters.Add(param.ParamName + i.ToString(), mode.RadioModeName);
                            }
                        }
                        // When no mode matched, the parameter is disabled, so GetWhere and
                        // GetWhereParameters leave it out.
                        param.Enabled = param.InParameters.Count > 0;
                        return;
                    }
                }

                // No mode-search parameter exists yet, so a new IN parameter is built with i still
                // 0, giving keys of the name plus 1, 2 and so on.
                QueryParameter test = new()
                {
                    ParamName = StringTable.Get(-1543524230),
                    TableColumn = StringTable.Get(-1543523931),
                    ParamOperator = ComparisonValueEnum.IN
                };
                foreach (Mode mode in modes)
                {
                    if (mode.EmissionType == emissionType && !test.InParameters.ContainsKey(test.ParamName + (++i).ToString()))
                    {
                        // The stored value here is the mode's ToString result.
                        test.InParameters.Add(test.ParamName + i.ToString(), mode.ToString());
                    }
                }
                test.Enabled = test.InParameters.Count > 0;
                // Add stores the parameter, applying the key regex to the generated names and
                // keeping a clone.
                Add(test);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(StringTable.Get(-1543524253) + emissionType.ToString(), ex, Logger.LogWriter.LogTarget.Both, StringTable.Get(-1543524331), StringTable.Get(-1543524035), 207);
            }
        }
        /// <summary>
        /// Builds the WHERE clausule statement for these <see cref="QueryParameters"/>
        /// </summary>
        /// <param name="parameterPrefix"></param>
        /// <returns></returns>
        public string GetWhere(string parameterPrefix)
        {
            string where;
            try
            {
                // andWhere records whether the opening text has been written, junction whether the
                // last item written was an explicit junction, and indent how many parentheses are
                // open.
                bool andWhere = false;
                where = string.Empty;
                int indent = 0;
                bool junction = false;
                // Parameters are processed by ascending Order; OrderBy is stable, so equal Order
                // values keep their list order.
                foreach (QueryParameter param in Parameters.OrderBy(p => p.Order).ToList())
                {
                    // A disabled parameter contributes nothing, neither text nor a junction.
                    if (!param.Enabled)
                    {
                        continue;
                    }
                    // The first enabled parameter opens the clause. A junction in that position is
                    // dropped, since nothing comes before it to join.
                    if (!andWhere)
                    {
                        where += StringTable.Get(-1543524295);
                        andWhere = true;
                        if (param.IsJunction)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (param.IsJunction)
                        {
                            // Only the first of several junctions in a row is written; for
                            // example, And followed by Or yields only the And text.
                            if (junction)
                            {
                                //Duplicated junction have no effect
                                continue;
                            }
                            switch (param.Junction)
                            {
                                case DatabaseParameterJunctionEnum.And:
                                    {
                                        where += StringTable.Get(-1543524309);
                                        break;
                                    }
                                case DatabaseParameterJunctionEnum.Or:
                                    {
                                        where += StringTable.Get(-1543524313);
                                        break;
                                    }
                                // Any other junction value is written as And, and a warning is
                                // logged.
                                default:
                                    {
                                        where += StringTable.Get(-1543524309);
                                        Logger.LogWriter.Write(StringTable.Get(-1543522350), Logger.LogWriter.Level.Warning, false, string.Empty, Logger.LogWriter.LogTarget.Both, StringTable.Get(-1543522328), StringTable.Get(-1543524035), 258);
                                        break;
                                    }
                            }
                            junction = true;
                            continue;
                        }
                        // Two plain parameters in a row are joined with the And text by default;
                        // after an explicit junction nothing extra is added.
                        if (!junction)
                        {
                            where += StringTable.Get(-1543524309);
                        }
                        junction = false;
                    }
                    // Opening parentheses go before the parameter, one for each level it rises;
                    // going from indent 0 to 2 writes two.
                    if (param.Indent > indent)
                    {
                        where += string.Empty.PadLeft(param.Indent - indent, '(');
                        indent = param.Indent;
                    }
                    // A parameter with an empty ParamName writes no comparison and contributes
                    // only its Query text below.
                    if (!string.IsNullOrEmpty(param.ParamName))
                    {
                        switch (param.ParamOperator)
                        {
                            case ComparisonValueEnum.IN:
                                {
                                    // For IN, each InParameters key becomes one placeholder inside
                                    // the list, and the trailing comma left by the loop is trimmed
                                    // off.
                                    string @operator = Functions.GetParameter(param.ParamOperator);
                                    where += StringTable.Get(-1543528033) + parameterPrefix + StringTable.Get(-1543522405) + param.TableColumn + StringTable.Get(-1543528033) + @operator + StringTable.Get(-1543524653);
                                    foreach (KeyValuePair<string, string> keyVal in param.InParameters)
                                    {
                                        where = where + StringTable.Get(-1543527900) + keyVal.Key + StringTable.Get(-1543522413);
                                    }
                                    where = where.TrimEnd(',') + StringTable.Get(-1543524664);
                                    break;
                                }
                            // HasNoValue and HasValue test the column by itself and use no
                            // placeholder, which is why GetWhereParameters adds no value for them.
                            case ComparisonValueEnum.HasNoValue:
                                {
                                    where += StringTable.Get(-1543524653) + parameterPrefix + StringTable.Get(-1543522405) + param.TableColumn + StringTable.Get(-1543522421) + parameterPrefix + StringTable.Get(-1543522405) + param.TableColumn + StringTable.Get(-1543522381);
                                    break;
                                }
                            case ComparisonValueEnum.HasValue:
                                {
                                    where += StringTable.Get(-1543524653) + parameterPrefix + StringTable.Get(-1543522405) + param.TableColumn + StringTable.Get(-1543522387) + parameterPrefix + StringTable.Get(-1543522405) + param.TableColumn + StringTable.Get(-1543522480);
                                    break;
                                }
                            default:
                                {
                                    // Every other operator compares the column with one
                                    // placeholder named ParamName, the same key GetWhereParameters
                                    // uses.
                                    string op1 = Functions.GetParameter(param.ParamOperator);
                                    where += StringTable.Get(-1543528033) + parameterPrefix + StringTable.Get(-1543522405) + param.TableColumn + StringTable.Get(-1543528033) + op1 + StringTable.Get(-1543522483) + param.ParamName;
                                    break;
                                }
                        }
                    }
                    where += StringTable.Get(-1543528033) + param.Query;
                    // Closing parentheses are written after this parameter's text when its Indent
                    // is below the current depth. With indents 0, 1, 1, 0, the fourth parameter
                    // ends up inside the parentheses, and the group closes after it.
                    if (param.Indent < indent)
                    {
                        where += string.Empty.PadLeft(indent - param.Indent, ')');
                        indent = param.Indent;
                    }
                }
                // Any depth still open at the end is closed here.
                if (indent > 0)
                    where += string.Empty.PadLeft(indent, ')');
            }
            catch (Exception ex)
            {
                // On failure every parameter is logged and the result is the single table string
                // rather than a partial clause.
                Logger.LogWriter.Write(StringTable.Get(-1543522438), ex, Logger.LogWriter.LogTarget.Both, StringTable.Get(-1543522328), StringTable.Get(-1543524035), 334);

                foreach (QueryParameter param in Parameters.OrderBy(p => p.Order).ToList())
                {
                    Logger.LogWriter.Write(StringTable.Get(-1543525654) + param.ToString(), false, string.Empty, Logger.LogWriter.LogTarget.Both, StringTable.Get(-1543522328), StringTable.Get(-1543524035), 337);
                }
                where = StringTable.Get(-1543528033);
            }
            return where;
        }
        /// <summary>
        /// Gets the query parameters mapped into a dictionary
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, object> GetWhereParameters()
        {
            try
            {
                Dictionary<string, object> parameters = [];

                // duplicatedControl holds each ParamName that has already been given a value,
                // added once per IN key.
                List<string> duplicatedControl = [];

                foreach (QueryParameter param in Parameters)
                {
                    if (param.Enabled && !string.IsNullOrEmpty(param.ParamName) && !param.IsJunction)
                    {
                        // A repeated ParamName is renamed in place by appending the current UTC
                        // time in the table's format; only a GetWhere call made after this point
                        // writes the new name.
                        if (duplicatedControl.Contains(param.ParamName))
                        {
                            param.ParamName += DateTime.UtcNow.ToString(StringTable.Get(-1543522462));
                        }
                        switch (param.ParamOperator)
                        {
                            case ComparisonValueEnum.IN:
                                {
                                    // An IN parameter with entries supplies one value per
                                    // InParameters key, matching the placeholders GetWhere writes.
                                    // With no entries it falls back to a single value under
                                    // ParamName.
                                    if (param.InParameters.Count > 0)
                                    {
                                        foreach (KeyValuePair<string, string> keyVal in param.InParameters)
                                        {
                                            // A key already in the map makes Dictionary.Add throw,
                                            // and the catch turns that into an empty result.
                                            parameters.Add(keyVal.Key, keyVal.Value);
                                            duplicatedControl.Add(param.ParamName);
                                        }
                                        continue;
                                    }
                                    else
                                    {
                                        parameters.Add(param.ParamName, Functions.GetParamValue(param.ParamOperator, param.ParamValue));
                                        duplicatedControl.Add(param.ParamName);
                                    }
                                    continue;
                                }
                            // HasNoValue and HasValue have no placeholder to fill, so they are
                            // skipped.
                            case ComparisonValueEnum.HasNoValue:
                                {
                                    continue;
                                }
                            case ComparisonValueEnum.HasValue:
                                {
                                    continue;
                                }
                        }
                        // All other operators reach this point: Functions.GetParamValue converts
                        // ParamValue for the operator, and the result is stored under ParamName.
                        parameters.Add(param.ParamName, Functions.GetParamValue(param.ParamOperator, param.ParamValue));
                        duplicatedControl.Add(param.ParamName);
                    }
                }
                return parameters;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(StringTable.Get(-1543522536), ex, Logger.LogWriter.LogTarget.Both, StringTable.Get(-1543522498), StringTable.Get(-1543524035), 403);

                foreach (QueryParameter param in Parameters)
                {
                    Logger.LogWriter.Write(StringTable.Get(-1543525654) + param.ToString(), false, string.Empty, Logger.LogWriter.LogTarget.Both, StringTable.Get(-1543522498), StringTable.Get(-1543524035), 406);
                }
                // Any failure yields an empty dictionary, never a partial one, after the
                // parameters are logged.
                return [];
            }
        }
        /// <summary>
        /// Gets the status of this <see cref="QueryParameters"/> object
        /// <para>Hi ha contingut a aon</para>
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has parameters; otherwise, <c>false</c>.
        /// </value>
        public bool Valid
        {
            // True when there is any parameter, enabled or not, or any of the three optional
            // searches is set; an empty list with only SearchMyReference set still counts as
            // valid.
            get { return Parameters.Count > 0 || SearchConfirmation != null || SearchContactReference != null || SearchMyReference != null; }
        }

        /// <summary>
        /// The parameters, so a search can be written as a collection initializer.
        /// </summary>
        public IEnumerator<QueryParameter> GetEnumerator() => Parameters.GetEnumerator();

        /// <summary>
        /// The non-generic IEnumerable form forwards to the generic enumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        // What the QSO grid's search box last asked for (the grid logs it with each search), and
        // the logbook a grid shows alone (0: every logbook).
        public string ColSearchTerm { get; set; } = string.Empty;
        public string RadioSearchTerm { get; set; } = string.Empty;
        public bool FromChecked { get; set; }
        public DateTime FromDate { get; set; }
        public bool ToChecked { get; set; }
        public DateTime ToDate { get; set; }
        public int DateRangeLimit { get; set; }
        public DateTime OnlyServiceDate { get; set; }
        public long ExclusiveLogId { get; set; }
    }
}
