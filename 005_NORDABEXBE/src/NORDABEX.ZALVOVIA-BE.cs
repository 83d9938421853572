/*
 * Holds a serializable list of Country records and resolves radio callsigns to countries by
 * matching them against each country's '|' separated prefix patterns. RefreshCountry must run
 * after the list is loaded or changed: it sets MaximumLength, which bounds the three search loops,
 * marks countries Active and sorts them by name; with MaximumLength at zero, SearchCallsign finds
 * nothing. SearchCallsign runs up to three longest-first passes (plain prefix, whole call, base
 * call), each filtered by the prefix's date window, then picks one result and may tag it EXTERNAL.
 * Lookups, Valid and search results are clones, so callers can change them without touching the
 * stored list; Add and Remove edit the list itself.
 */
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Xml.Schema;

namespace NORDABEX.BE
{
    /// <summary>
    /// Catalogue of Country entries whose Clone copies at the Country level through each entry's
    /// own Clone.
    /// </summary>
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    [Serializable]
    public class Countries : ICloneable
    {
        /// <summary>
        /// Defaults to DateTime.MinValue until set; within this class it is only copied by Clone.
        /// </summary>
        [DataMember]
        public DateTime LastUpdate = DateTime.MinValue;
        /// <summary>
        /// Public and replaced with a new list by RefreshCountry's sort, so a reference to the old
        /// list held elsewhere stops tracking this object after a refresh.
        /// </summary>
        [DataMember]
        public List<Country> CountryList = new List<Country>();

        public Countries()
        {

        }
        /// <summary>
        /// Raised only from ExecCallback, which runs only for searches made with debug true that
        /// produce a result; Clone does not carry subscribers over.
        /// </summary>
        public event RegexpFoundHandler RegexpFoundEvent;
        /// <summary>
        /// Returns distinct DXCC numbers of countries whose Continent is in continentList, in
        /// first-seen list order, inactive countries included. E.g. entries (5, EU), (7, AS), (5,
        /// EU) with [EU] give [5]. A null continentList with a non-empty CountryList throws inside
        /// the loop, is logged and yields an empty list.
        /// </summary>
        public List<int> GetDxccByContinent(List<string> continentList)
        {
            try
            {
                List<int> dxccList = new List<int>();
                foreach (Country c in CountryList)
                {
                    // Continent comparison is exact, so case or spacing differences mean no match.
                    if (continentList.Contains(c.Continent) && !dxccList.Contains(c.Dxcc))
                        dxccList.Add(c.Dxcc);
                }
                return dxccList;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                return new List<int>();
            }
        }
        /// <summary>
        /// Length of the longest prefix alternative, parentheses not counted, as set by
        /// RefreshCountry. The search loops count down from it, so a stale value skips longer
        /// prefixes and zero skips every search.
        /// </summary>
        [DataMember]
        public int MaximumLength { get; set; } = 0;

        /// <summary>
        /// Copies the scalar fields and clones each Country in order, so changes to the copy's
        /// entries do not reach this instance.
        /// </summary>
        public object Clone()
        {
            Countries countryDeepCopy = new Countries();
            countryDeepCopy.LastUpdate = this.LastUpdate;
            countryDeepCopy.MaximumLength = this.MaximumLength;
            for (int i = 0; i < this.CountryList.Count; i++)
            {
                countryDeepCopy.CountryList.Add((Country)this.CountryList[i].Clone());
            }
            return countryDeepCopy;
        }

        /// <summary>
        /// Recomputes MaximumLength over every prefix alternative of every country, raises Active
        /// on each country with at least one prefix lacking an EndDate, then sorts by name. Active
        /// is only ever set to true here, never cleared.
        /// </summary>
        public void RefreshCountry(DateTime? timestamp = null)
        {
            try
            {
                int maxLen = 0;
                foreach (var country in CountryList)
                {
                    foreach (var prefix in country.CountryPrefixList)
                    {
                        // Alternatives are '|' separated and parentheses are dropped before
                        // counting, as the search loops do; for "(K)|KH6" the lengths are 1 and 3.
                        foreach (string pre in prefix.PrefixList.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            var prefLen = pre.Replace("(", string.Empty).Replace(")", string.Empty).Length;
                            if (prefLen > maxLen)
                                maxLen = prefLen;
                        }
                    }
                    // A prefix with no EndDate counts as current whatever its StartDate.
                    foreach (var prefix in country.CountryPrefixList)
                    {
                        if (!prefix.EndDate.HasValue)
                            country.Active = true;
                    }
                }
                // Assigned only after the loops finish, so an exception earlier leaves the old
                // value in place, though some Active flags may already be raised.
                MaximumLength = maxLen;
                // Name order also decides which country wins when two match at the same length,
                // because each search pass keeps the first hit in list order.
                CountryList = CountryList.OrderBy(c => c.CountryName).ToList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }


        /// <summary>
        /// Default SearchCallsign with debug false and activeOnly true
        /// </summary>
        /// <param name="callSign"></param>
        /// <returns></returns>
        public Country SearchCallsign(string callSign, bool debug = false, bool activeOnly = true)
        {
            // Uses the current UTC time, so prefixes are judged by whether they are valid now.
            return SearchCallsign(callSign, DateTime.UtcNow, debug, activeOnly);
        }

        public Country SearchCallsign(string callSign, DateTime timeStamp, bool debug = false, bool activeOnly = true)
        {
            // Same search with the split callsign parts discarded.
            return SearchCallsign(callSign, timeStamp, out string baseCall, out string pfx, out string suffix, debug, activeOnly);
        }
        public Country SearchCallsign(string callSign, out string baseCall, out string pfx, out string suffix, bool debug = false, bool activeOnly = true)
        {
            return SearchCallsign(callSign, DateTime.UtcNow, out baseCall, out pfx, out suffix, debug, activeOnly);
        }

        /// <summary>
        /// Search a callsign and return a Country object when found.
        /// </summary>
        /// <param name="callSign">Callsign to seach</param>
        /// <param name="debug"></param>
        /// <returns></returns>
        public Country SearchCallsign(string callSign, DateTime timeStamp, out string baseCall, out string pfx, out string suffix, bool debug = false, bool activeOnly = true)
        {
            // Out values are set first so they are defined even if the search throws;
            // ExtractCallsign overwrites them.
            baseCall = string.Empty;
            suffix = string.Empty;
            pfx = string.Empty;
            Country csEntry;
            try
            {
                LogWriter.Write("Search Callsign " + callSign + " - " + timeStamp.ToString(), LogWriter.Level.Debug);
                string[] tkn;
                // Trims, strips NUL characters and upper-cases before splitting. A null callSign
                // throws here and ends in the catch, returning an empty Country.
                string call = callSign.Trim().Replace("\0", string.Empty).ToUpper();
                // Fills baseCall, pfx, callPrefix and suffix, which decide what each pass below
                // matches against.
                Framework.FwHam.ExtractCallsign(call, out baseCall, out pfx, out string callPrefix, out suffix, debug);
                Regex reg;
                Match matchCallsign;
                Country csEntryBaseCall = null, csEntryWhole = null, csEntryPrefix = null;
                bool activeTimestamp;
                string basePrefixRegex = string.Empty, wholePrefixRegex = string.Empty;
                string preFixPrefixRegex = string.Empty;
                #region Search for prefix (callsign)
                // Pass 1. Lengths run from MaximumLength down to 1 so the longest fitting prefix
                // wins; within one length the first country in list order wins. Once csEntryPrefix
                // is set, every later country and length breaks out at once, without building more
                // patterns.
                for (int len = MaximumLength; len >= 1; len--)
                {
                    foreach (Country country in CountryList)
                    {
                        if (csEntryPrefix != null)
                            break;
                        // With activeOnly, countries not marked Active by RefreshCountry are
                        // skipped entirely.
                        if (activeOnly && !country.Active)
                            continue;
                        foreach (CountryPrefix prefix in country.CountryPrefixList)
                        {
                            activeTimestamp = false;
                            // Date window: StartDate is inclusive, EndDate exclusive and a missing
                            // bound is open, so a timestamp equal to EndDate is already outside
                            // the window. The same check is repeated in the other two passes.
                            if (!prefix.StartDate.HasValue && !prefix.EndDate.HasValue)
                                activeTimestamp = true;
                            else if (!prefix.StartDate.HasValue && prefix.EndDate.HasValue)
                            {
                                if (timeStamp < prefix.EndDate.Value)
                                    activeTimestamp = true;
                            }
                            else if (prefix.StartDate.HasValue && !prefix.EndDate.HasValue)
                            {
                                if (timeStamp >= prefix.StartDate.Value)
                                    activeTimestamp = true;
                            }
                            else if (prefix.StartDate.HasValue && prefix.EndDate.HasValue)
                            {
                                if (timeStamp >= prefix.StartDate.Value && timeStamp < prefix.EndDate.Value)
                                    activeTimestamp = true;
                            }
                            if (activeTimestamp)
                            {
                                string prefIndicator = string.Empty;
                                // Only alternatives of exactly this length are joined with '|'
                                // into one alternation, so a shorter alternative in one country
                                // cannot beat a longer one in another.
                                tkn = prefix.PrefixList.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string pref in tkn)
                                {
                                    if (pref.Replace("(", string.Empty).Replace(")", string.Empty).Length == len)
                                        prefIndicator += pref + "|";
                                }
                                if (prefIndicator.TrimEnd('|').Length > 0)
                                {
                                    preFixPrefixRegex = prefIndicator.TrimEnd('|');
                                    // The stored prefix text is used directly as a regex pattern;
                                    // nothing here anchors it, so any anchoring has to come from
                                    // the data. An invalid pattern throws and ends the whole
                                    // search in the catch.
                                    reg = new Regex(preFixPrefixRegex, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                                    // Matches callPrefix when ExtractCallsign produced one,
                                    // otherwise baseCall.
                                    if (!string.IsNullOrEmpty(callPrefix))
                                        matchCallsign = reg.Match(callPrefix);
                                    else
                                        matchCallsign = reg.Match(baseCall);
                                    if (matchCallsign.Success)
                                    {
                                        // A clone is kept so the EXTERNAL tag added later never
                                        // changes the stored entry.
                                        csEntryPrefix = (Country)country.Clone();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                // Pass 2 runs only when the full normalised call differs from baseCall.
                if (call != baseCall)
                {
                    #region Search for Callsign only
                    for (int len = MaximumLength; len >= 1; len--)
                    {
                        foreach (Country country in CountryList)
                        {
                            if (csEntryWhole != null)
                                break;
                            if (activeOnly && !country.Active)
                                continue;
                            foreach (CountryPrefix prefix in country.CountryPrefixList)
                            {
                                activeTimestamp = false;
                                if (!prefix.StartDate.HasValue && !prefix.EndDate.HasValue)
                                    activeTimestamp = true;
                                else if (!prefix.StartDate.HasValue && prefix.EndDate.HasValue)
                                {
                                    if (timeStamp < prefix.EndDate.Value)
                                        activeTimestamp = true;
                                }
                                else if (prefix.StartDate.HasValue && !prefix.EndDate.HasValue)
                                {
                                    if (timeStamp >= prefix.StartDate.Value)
                                        activeTimestamp = true;
                                }
                                else if (prefix.StartDate.HasValue && prefix.EndDate.HasValue)
                                {
                                    if (timeStamp >= prefix.StartDate.Value && timeStamp < prefix.EndDate.Value)
                                        activeTimestamp = true;
                                }
                                if (activeTimestamp)
                                {
                                    string prefIndicator = string.Empty;
                                    tkn = prefix.PrefixList.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string pref in tkn)
                                    {
                                        if (pref.Replace("(", string.Empty).Replace(")", string.Empty).Length == len)
                                            prefIndicator += pref + "|";
                                    }
                                    if (prefIndicator.TrimEnd('|').Length > 0)
                                    {
                                        // Each ')' is replaced by '($|/)', so a parenthesised part
                                        // must be followed by the end of the call or a slash; here
                                        // the full call is tested, not a split part.
                                        wholePrefixRegex = prefIndicator.Replace(")", "($|/)").TrimEnd('|');
                                        reg = new Regex(wholePrefixRegex, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                                        matchCallsign = reg.Match(call);
                                        if (matchCallsign.Success)
                                        {
                                            csEntryWhole = (Country)country.Clone();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                // Pass 3 runs only when ExtractCallsign returned a non-empty pfx, and tests that
                // pfx alone.
                if (pfx.Length > 0)
                {
                    #region Search "BaseCall"
                    for (int len = MaximumLength; len >= 1; len--)
                    {
                        foreach (Country country in CountryList)
                        {
                            if (csEntryBaseCall != null)
                                break;
                            if (activeOnly && !country.Active)
                                continue;
                            foreach (CountryPrefix prefix in country.CountryPrefixList)
                            {
                                activeTimestamp = false;
                                if (!prefix.StartDate.HasValue && !prefix.EndDate.HasValue)
                                    activeTimestamp = true;
                                else if (!prefix.StartDate.HasValue && prefix.EndDate.HasValue)
                                {
                                    if (timeStamp < prefix.EndDate.Value)
                                        activeTimestamp = true;
                                }
                                else if (prefix.StartDate.HasValue && !prefix.EndDate.HasValue)
                                {
                                    if (timeStamp >= prefix.StartDate.Value)
                                        activeTimestamp = true;
                                }
                                else if (prefix.StartDate.HasValue && prefix.EndDate.HasValue)
                                {
                                    if (timeStamp >= prefix.StartDate.Value && timeStamp < prefix.EndDate.Value)
                                        activeTimestamp = true;
                                }
                                if (activeTimestamp)
                                {
                                    string prefIndicator = string.Empty;
                                    tkn = prefix.PrefixList.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string pref in tkn)
                                    {
                                        if (pref.Replace("(", string.Empty).Replace(")", string.Empty).Length == len)
                                            prefIndicator += pref + "|";
                                    }
                                    if (prefIndicator.TrimEnd('|').Length > 0)
                                    {
                                        basePrefixRegex = prefIndicator.TrimEnd('|');

                                        reg = new Regex(basePrefixRegex, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                                        // pfx is tested on its own, without the rest of the call.
                                        matchCallsign = reg.Match(pfx);
                                        if (matchCallsign.Success)
                                        {
                                            csEntryBaseCall = (Country)country.Clone();
                                            break;
                                        }
                                        // Patterns containing '/' get a second try against pfx
                                        // with a slash appended, letting a pattern that expects a
                                        // trailing slash match a bare pfx.
                                        if(basePrefixRegex.Contains("/"))
                                        {
                                            matchCallsign = reg.Match(pfx + "/");
                                            if (matchCallsign.Success)
                                            {
                                                csEntryBaseCall = (Country)country.Clone();
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                #region Validation
                // Debug only: records which of the three passes found a country.
                if (debug)
                    LogWriter.Write("Validate Search " + callSign + " - Basecall:" + baseCall + " - & Prefix:" + pfx +
                        " - CallEntry:" + (csEntryWhole != null ? csEntryWhole.CountryName : "NULL") +
                        " - BaseCallEntry:" + (csEntryBaseCall != null ? csEntryBaseCall.CountryName : "NULL") +
                        " - PrefixEntry:" + (csEntryPrefix != null ? csEntryPrefix.CountryName : "NULL")
                        , LogWriter.Level.Debug, false);
                #endregion
                // Resolution order is whole-call match, then base-call match, then plain prefix
                // match, else an empty Country. A whole-call match with no base-call match is
                // returned without any tag.
                if (csEntryWhole != null && csEntryBaseCall == null)
                {
                    if (debug)
                        ExecCallback(wholePrefixRegex, call);
                    csEntry = csEntryWhole;
                }
                else if (csEntryWhole != null)
                {
                    // When whole-call and base-call matches both exist with different Dxcc values,
                    // the whole-call result still wins but is tagged EXTERNAL.
                    if (csEntryWhole.Dxcc != csEntryBaseCall.Dxcc)
                        csEntryWhole.CountryTag.Add("EXTERNAL");
                    if (debug)
                        ExecCallback(wholePrefixRegex, call);
                    csEntry = csEntryWhole;
                }
                else if (csEntryBaseCall != null)
                {
                    // A base-call result is tagged EXTERNAL only when pass 1 also matched and
                    // found a different Dxcc.
                    if (csEntryPrefix != null)
                    {
                        if (csEntryPrefix.Dxcc != csEntryBaseCall.Dxcc)
                            csEntryBaseCall.CountryTag.Add("EXTERNAL");
                    }
                    // Reports which single alternative of the base-call pattern matched pfx.
                    if (debug)
                        ExecCallback(basePrefixRegex, pfx);
                    csEntry = csEntryBaseCall;
                }
                else if (csEntryPrefix != null)
                {
                    // Pass 1's pattern is re-tested here against baseCall.
                    if (debug)
                        ExecCallback(preFixPrefixRegex, baseCall);
                    csEntry = csEntryPrefix;
                }
                else
                {
                    // No pass matched: a new default Country is returned rather than null.
                    csEntry = new Country();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including an invalid pattern in the data, is logged as Fatal and
                // turns into an empty Country; the out values keep whatever was set before the
                // failure.
                LogWriter.Write(ex, LogWriter.Level.Fatal);
                return new Country();
            }
            finally
            {
                // Runs whether the search returned normally or through the catch.
                if (debug)
                    LogWriter.Write("Finished Search Callsign " + callSign + " - " + timeStamp.ToString(), LogWriter.Level.Debug);
            }
            return csEntry;
        }
        /// <summary>
        /// Splits a joined alternation back into single alternatives and raises RegexpFoundEvent
        /// with the first one that matches call, then stops; nothing is raised if none match.
        /// Exceptions go back to SearchCallsign's catch.
        /// </summary>
        private void ExecCallback(string regexp, string call)
        {
            try
            {
                var tkn = regexp.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string pref in tkn)
                {
                    Regex reg = new Regex(pref, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                    var matchCallsign = reg.Match(call);
                    if (matchCallsign.Success)
                    {
                        RegexpFoundEvent?.Invoke(pref,call);
                        return;
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Receives the single matching alternative and the text it was tested against.
        /// </summary>
        public delegate void RegexpFoundHandler(string regexp, string call);

        /// <summary>
        /// Returns clones of Active countries in list order; on any exception it returns an empty
        /// list instead of a partial one.
        /// </summary>
        public List<Country> Valid()
        {
            List<Country> validCountries = new List<Country>();
            try
            {
                foreach (var country in CountryList)
                {
                    if (country.Active)
                        validCountries.Add((Country)country.Clone());
                }
            }
            catch
            {
                return new List<Country>();
            }
            return validCountries;
        }
        /// <summary>
        /// Get a Country object by DXCC Number 
        /// </summary>
        /// <param name="dxcc">DXCC Number</param>
        /// <returns></returns>
        public Country this[int dxcc]
        {
            // Linear scan that clones the first entry with this Dxcc; when several entries share a
            // Dxcc, later ones cannot be reached here. A miss returns a new default Country, never
            // null.
            get
            {
                foreach (var entry in CountryList)
                {
                    if (entry.Dxcc == dxcc)
                        return (Country)entry.Clone();
                }
                return new Country();
            }
        }
        /// <summary>
        /// Get a Country Object searching for the Country Name.
        /// </summary>
        /// <param name="country">The Country Name to search.</param>
        /// <returns></returns>
        public Country this[String country]
        {
            // Case-insensitive prefix match on CountryName in list order, so "ital" returns the
            // first name starting with ITAL and an empty string returns the first entry. A null
            // argument throws, as nothing here catches it.
            get
            {
                foreach (var entry in CountryList)
                {
                    if (entry.CountryName.ToUpper().StartsWith(country.ToUpper()))
                        return (Country)entry.Clone();
                }
                return new Country();
            }
        }
        /// <summary>
        /// Builds a new Countries from the indexer's clones, keeping only entries whose Valid is
        /// true and, with validCountriesOnly, also Active. Duplicate numbers add duplicate entries.
        /// MaximumLength is left at zero, so run RefreshCountry on the result before searching it.
        /// Errors are logged and whatever was gathered is returned.
        /// </summary>
        public Countries GetByDxccList(List<int> dxccList, bool validCountriesOnly)
        {
            Countries countries = new Countries();
            try
            {
                foreach (int i in dxccList)
                {
                    Country country = this[i];
                    if (country.Valid == true)
                    {
                        if (validCountriesOnly == true)
                        {
                            if (country.Active == true)
                                countries.CountryList.Add(country);
                        }
                        else
                            countries.CountryList.Add(country);
                    }
                }
                // Uses List.Sort with the default comparer, so Country must supply a comparison;
                // otherwise this throws and is logged, leaving the list unsorted.
                countries.CountryList.Sort();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            return countries;
        }
        /// <summary>
        /// The Dxcc argument is compared with each comma-separated ArrlPrefix entry after '*' and
        /// '#' are stripped, exactly and case-sensitively; e.g. ArrlPrefix "K,W*" matches "W".
        /// Returns a clone of the first hit in list order, else a new Country.
        /// </summary>
        public Country GetByPrefix(string Dxcc, bool validCountriesOnly = true)
        {
            try
            {
                foreach (var cty in CountryList)
                {
                    if (validCountriesOnly && !cty.Active)
                        continue;
                    foreach (var pfx in cty.ArrlPrefix.Split(new char[] { ',' }))
                    {
                        if (pfx.Replace("*", string.Empty).Replace("#", string.Empty) == Dxcc)
                            return (Country)cty.Clone();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            return new Country();
        }

        /// <summary>
        /// Remove an Entry from CountryList by DXCC and Name
        /// </summary>
        /// <param name="dxcc">DXCC ID</param>
        /// <param name="country">Country NAme</param>
        public void Remove(int dxcc, string country)
        {
            try
            {
                // When exactly one entry has this Dxcc it is removed whatever its name; with none
                // or several, only entries matching both Dxcc and the trimmed name, ignoring case,
                // are removed. E.g. two entries with Dxcc 5 and country "x" remove only the one
                // named X.
                if (CountryList.Where(c => c.Dxcc == dxcc).Count() == 1)
                    CountryList.RemoveAll(m => m.Dxcc == dxcc);
                else
                    CountryList.RemoveAll(m => m.Dxcc == dxcc && m.CountryName.ToUpper() == country.Trim().ToUpper());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Add a Country (insert or update)
        /// </summary>
        /// <param name="country">A Country object</param>
        /// <param name="clone">if true (DEFAULT) the existing entry is always removed first; false removes it only when DXCC and name match exactly. A copy of the object is added in both cases.</param>
        public void Add(Country country, bool clone = true)
        {
            // Edits the list in place but does not call RefreshCountry, so MaximumLength and name
            // order may be stale until it runs.
            try
            {
                if (clone)
                    Remove(country.Dxcc, country.CountryName);
                else
                {
                    // This existence check compares names case-sensitively, while Remove compares
                    // them ignoring case, or ignores them when the Dxcc is unique.
                    foreach (var cty in CountryList)
                    {
                        if (country.Dxcc == cty.Dxcc && country.CountryName == cty.CountryName)
                        {
                            Remove(country.Dxcc, country.CountryName);
                            break;
                        }
                    }
                }
                // A clone is stored, so later changes to the caller's object do not reach the
                // list.
                CountryList.Add(((Country)country.Clone()));
            }
            catch (Exception ex)
            {
                // A failure here can leave the old entry removed without the new one added.
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
    }
}
