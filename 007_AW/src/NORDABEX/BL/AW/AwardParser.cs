/*
 * Matches radio contacts against award definitions and records the award references each contact
 * earns. ParseLogAsync drives a whole log: it loads the awards once, passes each contact to
 * ParseQsoAsync, raises WorkedEvent for progress and ends with AnalyzeGrantedCredits, which
 * rebuilds grant codes. ParseQsoAsync matches by a named contact field, by callsign pattern and,
 * on a full pass, by comment text through ParseStringAsync. ParseCallsignAsync applies the
 * callsign rules to a bare callsign at the current UTC time. Codes are compared after
 * SimplifyReference, so separators, leading zeros and spaces do not block a match. Award
 * definitions come from the shared ProgramStorage.AwardsList.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.BE.AW;
using NORDABEX.Storage;

namespace NORDABEX.BL.AW
{
    /// <summary>
    /// Holds no instance state and its only static field is WorkedEvent. Award definitions are
    /// fetched from ProgramStorage and AwardsDatabase on each call.
    /// </summary>
    public static class AwardParser
    {

        /// <summary>
        /// Progress callback signature. In this code the first argument is a 1-based running count
        /// of contacts, and the second is always passed as the text "1", not as a real callsign.
        /// </summary>
        public delegate void RecordWorkedHandler(int index, string callsign);

        /// <summary>
        /// ParseLogAsync raises this before each contact of a multi-contact log, and once after a
        /// lone contact. The null-conditional invoke makes it a no-op when nobody subscribes. Being
        /// static, it is shared by all callers and keeps its subscribers referenced until they
        /// detach.
        /// </summary>
        public static event RecordWorkedHandler WorkedEvent;

        /// <summary>
        /// Looks up one reference under an award code, falling back to award aliases. A miss never
        /// returns null: when no lookup finds the item, it logs the award code and returns a fresh
        /// AwardItem that carries only the two codes. Null comes back only when a lookup throws,
        /// after the exception is logged.
        /// </summary>
        public static AwardItem FindAwardItem(string awardCode, string referenceCode)
        {
            try
            {
                AwardItem ret = AwardsDatabase.LoadItem(awardCode, referenceCode);
                if (ret == null)
                {
                    foreach (Award award in AwardsDatabase.LoadAwards(false, false))
                    {
                        // Only the first award whose alias list contains the code is tried. A hit
                        // returns at once, and a miss breaks out to the placeholder below instead
                        // of trying later aliased awards.
                        if (award.AwardAlias.Contains(awardCode))
                        {
                            ret = AwardsDatabase.LoadItem(award.AwardCode, referenceCode);
                            if (ret == null) break;

                            return ret;
                        }
                    }

                    // Callers get a non-null object even for an unknown reference, so a null check
                    // cannot detect a miss.
                    AwardItem response = new AwardItem();
                    response.AwardCode = awardCode;
                    response.ReferenceCode = referenceCode;
                    LogWriter.Write("Item : " + awardCode);

                    return response;
                }
                else
                {
                    return ret;
                }
            }
            catch (Exception Ex)
            {
                // The exception is logged to every target including the file, and null signals the
                // failure.
                LogWriter.Write(Ex, LogWriter.LogTarget.AllWithFile);
                return null;
            }
        }

        /// <summary>
        /// Analyses every contact in the log against the awards, optionally limited to one award
        /// code. A single contact takes a separate path: awardCode is ignored, ParseQsoAsync builds
        /// its own award list for that contact's DXCC and date, and Action is left as it was. For
        /// two or more contacts the award list is loaded once and shared. Once the try is entered,
        /// the finally block always runs AnalyzeGrantedCredits, including after cancellation, a
        /// missing award list or an exception.
        /// </summary>
        public static async Task ParseLogAsync(NORDABEX.BE.Contact.Log dxLog, bool full = false, string awardCode = "", CancellationToken token = default(CancellationToken))
        {
            // An empty log returns before the try, so neither the grant analysis nor the closing
            // log line runs for it. A null log throws here, outside the try.
            if (dxLog.Count == 0) return;

            try
            {
                if (dxLog.Count == 1)
                {
                    await AwardParser.ParseQsoAsync(dxLog[0], full);
                    // The single-contact path reports progress after parsing, with count 1, while
                    // the batch path reports before each contact.
                    WorkedEvent?.Invoke(1, "1");
                }
                else
                {
                    LogWriter.Write("Processing " + dxLog.Count.ToString() + " contacts" + (string.IsNullOrEmpty(awardCode) ? string.Empty : " for " + awardCode), true, "1");
                    Awards mainAwardList;
                    // With no award code every award is loaded. Otherwise a one-element list is
                    // built around the requested award, so the loop below handles both cases the
                    // same way.
                    if (string.IsNullOrEmpty(awardCode))
                    {
                        mainAwardList = AwardsDatabase.LoadAwards(true, true);
                    }
                    else
                    {
                        var award = AwardsDatabase.LoadAward(awardCode, true);

                        mainAwardList = new Awards();
                        mainAwardList.Add(award);
                    }

                    // Returning here still passes through the finally block. Grant codes already
                    // on the contacts are therefore reanalysed even though no matching was done.
                    if (mainAwardList == null || mainAwardList.Count == 0)
                    {
                        LogWriter.Write("Award(s) not loaded - " + (string.IsNullOrEmpty(awardCode) ? "ALL" : awardCode), LogWriter.Level.OnlyOnError);
                        return;
                    }

                    // Starts at 1 and is post-incremented in the event call. Subscribers see 1, 2
                    // and so on up to the log size when nothing is cancelled.
                    int index = 1;

                    foreach (NORDABEX.BE.Contact.QSO q in dxLog)
                    {
                        // Cancellation is polled once per contact. Contacts already processed keep
                        // their new references, the rest stay untouched, and the finally block
                        // still runs over the whole log.
                        if (token.IsCancellationRequested) break;

                        WorkedEvent?.Invoke(index++, "1");

                        // Passing the shared list stops ParseQsoAsync from cloning and filling
                        // awards for each contact. The per-item DXCC and date filtering still
                        // happens inside it. The returned changed flag is not used here.
                        await AwardParser.ParseQsoAsync(q, full, mainAwardList);

                        // Every parsed contact is marked Analyzed unless it was already flagged
                        // Update, which is kept so that a pending update survives. This happens
                        // whether or not any reference was added.
                        q.Action = q.Action == NORDABEX.Common.QsoActionEnum.Update ? NORDABEX.Common.QsoActionEnum.Update : QsoActionEnum.Analyzed;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Exceptions are logged, not rethrown, so a caller awaiting this task never sees a
                // failure. The finally block still runs.
                LogWriter.Write(Ex, LogWriter.LogTarget.AllWithFile);
            }
            finally
            {
                // Runs over the entire log after matching, so grant codes are normalised for every
                // contact, including any that cancellation skipped.
                AwardParser.AnalyzeGrantedCredits(dxLog);
                LogWriter.Write("Finished with contact", true, "1");
            }
        }

        /// <summary>
        /// Adds award references to one contact and returns true when its reference list changed. A
        /// contact that is null or has no valid country returns false before the try, so no
        /// confirmation analysis runs for it. The work has three stages: filling missing groups on
        /// existing references, parsing the comment when full is set, and matching each compatible
        /// award by contact field or callsign. Any exception is logged and yields false.
        /// </summary>
        public static async Task<bool> ParseQsoAsync(NORDABEX.BE.Contact.QSO q, bool full, NORDABEX.BE.AW.Awards tempAwards = null, System.Collections.Generic.List<string> exclusionList = null)
        {
            if (q == null || q.QsoCountry == null || !q.QsoCountry.Valid) return false;

            try
            {
                LogWriter.Write("Entering ClusterManager.ParseQso - " + q.Keys, true, "1");

                // Without a caller-supplied list, the global awards are cloned and the clone's
                // items are loaded for this contact's DXCC and date. A batch caller avoids this
                // cost by passing one list for the whole log.
                if (tempAwards == null || tempAwards.Count == 0)
                {
                    tempAwards = (NORDABEX.BE.AW.Awards)NORDABEX.Storage.ProgramStorage.AwardsList.Clone();

                    await AwardsDatabase.FillItemsAsync(tempAwards, q.QsoCountry.Dxcc, q.QsoDate);
                }

                bool changed = false;

                // mark award to analyze awards already granted before
                foreach (var qsoRef in q.ContactReferenceList)
                {
                    // The award indexer and the item indexer are chained with ?., so an award
                    // missing from the list yields null instead of being dereferenced. Only empty
                    // groups are filled, so a group already stored on a reference is never
                    // overwritten.
                    AwardItem item = tempAwards[qsoRef.AwardCode]?[qsoRef.ReferenceCode];
                    if (string.IsNullOrEmpty(qsoRef.ReferenceGroup) && item != null && !string.IsNullOrEmpty(item.ReferenceGroup))
                    {
                        qsoRef.ReferenceGroup = item.ReferenceGroup;
                        changed = true;
                    }
                }

                // Free-text matching runs only on a full pass with a non-empty comment. The
                // private string overload considers only Reference-type awards. Its results are
                // added to the contact as one group, and changed is set even when that search
                // found nothing.
                if (full && !string.IsNullOrEmpty(q.Comment))
                {
                    QsoReferences qsoReferences = await AwardParser.ParseStringAsync(q.Comment, q.QsoCountry.Dxcc, q.QsoDate, q.Band, q.Mode, q.Mode.EmissionType, tempAwards, exclusionList);

                    q.ContactReferenceList.Add(qsoReferences);

                    changed = true;
                }

                // Each compatible award is matched according to its type. QsoField and Callsign
                // are handled here; any other type only gets references from the comment parsing
                // above.
                foreach (Award award in tempAwards)
                {
                    if (!award.Compatible(q)) continue;

                    string callsignFragment;
                    string callsignPrefix;
                    bool bExtracted;
                    switch (award.AwardType)
                    {
                        case AwardTypeEnum.QsoField:
                            // A QsoField award without a field name is skipped.
                            if (!string.IsNullOrEmpty(award.QsoField))
                            {
                                // The named contact property is read through GetPropValue, then
                                // uppercased and trimmed so that it compares with the uppercase
                                // forms built below.
                                string qsoField = q.GetPropValue(award.QsoField).ToString().ToUpper().Trim();
                                string leadingField = string.Empty;
                                // The separator is uppercased to match the uppercased values it
                                // joins.
                                string fieldSeparator = award.QsoFieldSeparator.ToUpper();

                                if (!string.IsNullOrEmpty(award.QsoLeadingField))
                                {
                                    leadingField = q.GetPropValue(award.QsoLeadingField).ToString().ToUpper().Trim();
                                }

                                // Two candidates are built. simpleRef comes from the field alone.
                                // fullRef comes from the leading field, the separator and the
                                // field together, and only when a leading field is configured. For
                                // example, a leading value EA, separator - and field 0123 give
                                // EA-0123, which SimplifyReference turns into EA123.
                                string simpleRef = AwardParser.SimplifyReference(qsoField);
                                string fullRef = !string.IsNullOrEmpty(leadingField) ? AwardParser.SimplifyReference(leadingField + fieldSeparator + qsoField) : string.Empty;

                                // The field is also split on single spaces into tokens. Each token
                                // is simplified, has an award prefix removed and is kept once in
                                // parsedItemCodeList. Only non-exact matching uses that list, and
                                // only when it holds two or more tokens.
                                List<string> parsedList = qsoField.Replace(Environment.NewLine, string.Empty).Split(' ').ToList();
                                List<string> parsedItemCodeList = new List<string>();

                                foreach (string itemCode in parsedList)
                                {
                                    callsignFragment = AwardParser.SimplifyReference(itemCode);

                                    callsignPrefix = callsignFragment;

                                    // callsignFragment and callsignPrefix here hold the field
                                    // token, not parts of a callsign. The prefix test uses the
                                    // simplified token, while FwStrings.TrimStart works on the
                                    // copy in callsignPrefix. Every listed prefix the token starts
                                    // with is applied in list order, each followed by checks for a
                                    // leading separator character.
                                    foreach (string prefix in award.ReferencePrefixes)
                                    {
                                        if (callsignFragment.StartsWith(prefix))
                                        {
                                            callsignPrefix = NORDABEX.Framework.FwStrings.TrimStart(callsignPrefix, prefix);

                                            if (callsignPrefix.StartsWith("-")) callsignPrefix = NORDABEX.Framework.FwStrings.TrimStart(callsignPrefix, "-");
                                            if (callsignPrefix.StartsWith("\\")) callsignPrefix = NORDABEX.Framework.FwStrings.TrimStart(callsignPrefix, "\\");
                                            if (callsignPrefix.StartsWith("/")) callsignPrefix = NORDABEX.Framework.FwStrings.TrimStart(callsignPrefix, "/");
                                            if (callsignPrefix.StartsWith("_")) callsignPrefix = NORDABEX.Framework.FwStrings.TrimStart(callsignPrefix, "_");
                                            if (callsignPrefix.StartsWith("'")) callsignPrefix = NORDABEX.Framework.FwStrings.TrimStart(callsignPrefix, "'");
                                            if (callsignPrefix.StartsWith("`")) callsignPrefix = NORDABEX.Framework.FwStrings.TrimStart(callsignPrefix, "`");
                                        }
                                    }
                                    if (!parsedItemCodeList.Contains(callsignPrefix)) parsedItemCodeList.Add(callsignPrefix);
                                }

                                // simpleRef gets the same prefix and separator stripping. A field
                                // written with the award's prefix can then still equal an item
                                // code stored without it.
                                foreach (string prefix in award.ReferencePrefixes)
                                {
                                    if (simpleRef.StartsWith(prefix))
                                    {
                                        simpleRef = NORDABEX.Framework.FwStrings.TrimStart(simpleRef, prefix);

                                        if (simpleRef.StartsWith("-")) simpleRef = NORDABEX.Framework.FwStrings.TrimStart(simpleRef, "-");
                                        if (simpleRef.StartsWith("\\")) simpleRef = NORDABEX.Framework.FwStrings.TrimStart(simpleRef, "\\");
                                        if (simpleRef.StartsWith("/")) simpleRef = NORDABEX.Framework.FwStrings.TrimStart(simpleRef, "/");
                                        if (simpleRef.StartsWith("_")) simpleRef = NORDABEX.Framework.FwStrings.TrimStart(simpleRef, "_");
                                        if (simpleRef.StartsWith("'")) simpleRef = NORDABEX.Framework.FwStrings.TrimStart(simpleRef, "'");
                                        if (simpleRef.StartsWith("`")) simpleRef = NORDABEX.Framework.FwStrings.TrimStart(simpleRef, "`");
                                    }
                                }

                                // The combined candidate gets the same treatment. When no leading
                                // field is configured fullRef is empty, and every fullRef
                                // comparison below skips it.
                                foreach (string prefix in award.ReferencePrefixes)
                                {
                                    if (fullRef.StartsWith(prefix))
                                    {
                                        fullRef = NORDABEX.Framework.FwStrings.TrimStart(fullRef, prefix);

                                        if (fullRef.StartsWith("-")) fullRef = NORDABEX.Framework.FwStrings.TrimStart(fullRef, "-");
                                        if (fullRef.StartsWith("\\")) fullRef = NORDABEX.Framework.FwStrings.TrimStart(fullRef, "\\");
                                        if (fullRef.StartsWith("/")) fullRef = NORDABEX.Framework.FwStrings.TrimStart(fullRef, "/");
                                        if (fullRef.StartsWith("_")) fullRef = NORDABEX.Framework.FwStrings.TrimStart(fullRef, "_");
                                        if (fullRef.StartsWith("'")) fullRef = NORDABEX.Framework.FwStrings.TrimStart(fullRef, "'");
                                        if (fullRef.StartsWith("`")) fullRef = NORDABEX.Framework.FwStrings.TrimStart(fullRef, "`");
                                    }
                                }

                                // Awards without a reference list accept any non-empty simplified
                                // field. The new reference takes the unsimplified uppercase field
                                // as its code and the contact's Dxcc as its group, with Stored
                                // status.
                                if (award.ReferenceLess)
                                {
                                    if (!string.IsNullOrEmpty(simpleRef))
                                    {
                                        var qsoRef = new QsoReference()
                                        {
                                            AwardCode = award.AwardCode,
                                            ReferenceCode = qsoField,
                                            ReferenceGroup = q.Dxcc.ToString(),
                                            Status = ReferenceStatusEnum.Stored
                                        };

                                        q.ContactReferenceList.Add(qsoRef);
                                        changed = true;
                                    }
                                }
                                else
                                {
                                    // Only items open to this DXCC are tried, an empty AllowedDxcc
                                    // list meaning any. The inclusive ValidFrom to ValidTo window
                                    // must also cover the contact date.
                                    foreach (AwardItem item in award.AwardItems)
                                    {
                                        if (item.AllowedDxcc.Count == 0 || item.AllowedDxcc.Contains(q.QsoCountry.Dxcc))
                                        {
                                            if (item.ValidTo >= q.QsoDate && item.ValidFrom <= q.QsoDate)
                                            {
                                                // The simplified aliases plus the simplified main
                                                // code form the set of accepted spellings for this
                                                // item. For example, 0123 and 123 collapse into the
                                                // same entry 123.
                                                HashSet<string> codeSearchList = new HashSet<string>();

                                                foreach (string code in item.ReferenceCodeAlias)
                                                {
                                                    string simpleCode = AwardParser.SimplifyReference(code);
                                                    if (!codeSearchList.Contains(simpleCode)) codeSearchList.Add(simpleCode);
                                                }

                                                string tempItem = AwardParser.SimplifyReference(item.ReferenceCode);
                                                if (!codeSearchList.Contains(tempItem)) codeSearchList.Add(tempItem);

                                                // Searhc using default parameters
                                                if (award.QsoFieldExact)
                                                {
                                                    bool foundItem = false;

                                                    switch (award.MatchField)
                                                    {
                                                        // For each accepted code the order is: LeadingString
                                                        // + code + TrailingString against simpleRef, then
                                                        // the bare code against simpleRef, then the same two
                                                        // against fullRef when it is set. The first equality
                                                        // stops the search.
                                                        case AwardReferenceMatchEnum.RadioField:

                                                            foreach (string itemCode in codeSearchList)
                                                            {
                                                                foundItem = simpleRef == award.LeadingString.ToUpper() + itemCode.ToUpper().Trim() + award.TrailingString.ToUpper();

                                                                if (foundItem) break;

                                                                // Always compare ref with source
                                                                foundItem = simpleRef == itemCode.ToUpper().Trim();

                                                                // Extra - ConsistTest - Source is not NULL and foundItem is false
                                                                if (!string.IsNullOrEmpty(fullRef) && !foundItem)
                                                                {
                                                                    foundItem = fullRef == award.LeadingString.ToUpper() + itemCode.ToUpper().Trim() + award.TrailingString.ToUpper();
                                                                    if (foundItem) break;
                                                                    foundItem = fullRef == itemCode.ToUpper().Trim();
                                                                }
                                                                if (foundItem) break;
                                                            }
                                                            break;

                                                        // The description is uppercased and trimmed but not
                                                        // passed through SimplifyReference, while both
                                                        // candidates are. It is compared bare and wrapped,
                                                        // first with simpleRef, then with fullRef.
                                                        case AwardReferenceMatchEnum.AwardDescription:

                                                            foundItem = simpleRef == item.ReferenceDescription.ToUpper().Trim();
                                                            if (!foundItem)
                                                            {
                                                                foundItem = simpleRef == award.LeadingString.ToUpper() + item.ReferenceDescription.ToUpper().Trim() + award.TrailingString.ToUpper();

                                                                if (!string.IsNullOrEmpty(fullRef) && !foundItem)
                                                                {

                                                                    foundItem = fullRef == item.ReferenceDescription.ToUpper().Trim();
                                                                    if (!foundItem)
                                                                    {
                                                                        foundItem = fullRef == award.LeadingString.ToUpper() + item.ReferenceDescription.ToUpper().Trim() + award.TrailingString.ToUpper();
                                                                    }
                                                                }
                                                            }
                                                            break;

                                                        // The item's pattern is compiled on each use and run
                                                        // against simpleRef, then against fullRef. Both
                                                        // inputs are uppercase and have lost the separators
                                                        // that SimplifyReference removes. A pattern that
                                                        // throws is logged and leaves foundItem false, so
                                                        // matching moves on to the next item.
                                                        case AwardReferenceMatchEnum.RegExPattern:
                                                            try
                                                            {
                                                                Regex re = new Regex(item.SearchPattern);

                                                                foundItem = re.Match(simpleRef).Success;
                                                                if (!foundItem && !string.IsNullOrEmpty(fullRef))
                                                                {
                                                                    Regex re1 = new Regex(item.SearchPattern);
                                                                    foundItem = re1.Match(fullRef).Success;
                                                                }
                                                            }
                                                            catch (Exception Ex)
                                                            {
                                                                LogWriter.Write(Ex, LogWriter.LogTarget.AllWithFile);
                                                            }
                                                            break;
                                                    }

                                                    // On a match the item is added, unless the contact
                                                    // already has a reference with the same award and
                                                    // reference code. In that case only its empty group
                                                    // is filled. Both outcomes break out of the item
                                                    // loop, so this mode adds at most one item per award
                                                    // on each call.
                                                    if (foundItem)
                                                    {
                                                        bool foundInList = false;
                                                        foreach (var qsoRef in q.ContactReferenceList)
                                                        {
                                                            if (qsoRef.AwardCode == item.AwardCode && qsoRef.ReferenceCode == item.ReferenceCode)
                                                            {
                                                                foundInList = true;
                                                                if (string.IsNullOrEmpty(qsoRef.ReferenceGroup)) qsoRef.ReferenceGroup = item.ReferenceGroup;
                                                                break;
                                                            }
                                                        }

                                                        if (foundInList) break;

                                                        q.ContactReferenceList.Add(item);
                                                        changed = true;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        // No match: the next item of the same award is
                                                        // tried.
                                                        continue;
                                                    }

                                                }
                                                else
                                                {
                                                    // Non-exact mode ignores simpleRef. It looks for
                                                    // codes contained in fullRef, and for codes equal to
                                                    // one of the field tokens when the field held two or
                                                    // more tokens. With no leading field and a single
                                                    // token, nothing can match in this mode.
                                                    bool ret = false;

                                                    switch (award.MatchField)
                                                    {
                                                        case AwardReferenceMatchEnum.RadioField:

                                                            foreach (string itemCode in codeSearchList)
                                                            {
                                                                if (!string.IsNullOrEmpty(fullRef) && !ret)
                                                                {
                                                                    // This is containment, not equality. For example, a
                                                                    // fullRef of XY1234 contains both 123 and 234, so a
                                                                    // short code can match inside a longer reference.
                                                                    // The wrapped form is tried before the bare one.
                                                                    ret = fullRef.Contains(award.LeadingString.ToUpper() + itemCode.ToUpper().Trim() + award.TrailingString.ToUpper());
                                                                    if (ret) break;
                                                                    ret = fullRef.Contains(itemCode.ToUpper().Trim());
                                                                }

                                                                // Token matching needs exact equality between a
                                                                // token, already simplified and prefix-stripped, and
                                                                // the wrapped or bare code.
                                                                if (parsedItemCodeList.Count > 1 && !ret)
                                                                {
                                                                    foreach (string itemRef in parsedItemCodeList)
                                                                    {
                                                                        ret = itemRef.Equals(award.LeadingString.ToUpper() + itemCode.ToUpper().Trim() + award.TrailingString.ToUpper());

                                                                        if (ret) break;

                                                                        ret = itemRef.Equals(itemCode.ToUpper().Trim());
                                                                        if (ret) break;
                                                                    }
                                                                }

                                                                if (ret) break;
                                                            }
                                                            break;
                                                        // Description matching in non-exact form: the bare
                                                        // or wrapped description must be contained in
                                                        // fullRef, or must equal one of the tokens when
                                                        // there are several.
                                                        case AwardReferenceMatchEnum.AwardDescription:

                                                            if (!string.IsNullOrEmpty(fullRef) && !ret)
                                                            {
                                                                ret = fullRef.Contains(item.ReferenceDescription.ToUpper().Trim());
                                                                if (ret) break;
                                                                ret = fullRef.Contains(award.LeadingString.ToUpper() + item.ReferenceDescription.ToUpper().Trim() + award.TrailingString.ToUpper());
                                                            }

                                                            if (parsedItemCodeList.Count > 1 && !ret)
                                                            {
                                                                foreach (string itemRef in parsedItemCodeList)
                                                                {
                                                                    ret = itemRef.Equals(award.LeadingString.ToUpper() + item.ReferenceDescription.ToUpper().Trim() + award.TrailingString.ToUpper());
                                                                    if (ret) break;

                                                                    ret = itemRef.Equals(item.ReferenceDescription.ToUpper().Trim());
                                                                    if (ret) break;
                                                                }
                                                            }
                                                            break;
                                                        // The pattern runs against fullRef, then against
                                                        // each token when there are several. A throwing
                                                        // pattern is logged and counts as no match.
                                                        case AwardReferenceMatchEnum.RegExPattern:
                                                            try
                                                            {
                                                                Regex re = new Regex(item.SearchPattern);
                                                                if (!ret && !string.IsNullOrEmpty(fullRef))
                                                                {
                                                                    ret = re.Match(fullRef).Success;
                                                                }

                                                                if (!ret && parsedItemCodeList.Count > 1)
                                                                {
                                                                    foreach (string itemRef in parsedItemCodeList)
                                                                    {
                                                                        re = new Regex(item.SearchPattern);
                                                                        ret = re.Match(itemRef).Success;
                                                                        if (ret) break;
                                                                    }
                                                                }
                                                            }

                                                            catch (Exception Ex)
                                                            {
                                                                LogWriter.Write(Ex, LogWriter.LogTarget.AllWithFile);
                                                            }
                                                            break;
                                                    }

                                                    // Same add-or-fill rule as the exact branch, and
                                                    // again the first matching item ends the search for
                                                    // this award. A miss falls through to the next item.
                                                    if (ret)
                                                    {
                                                        bool foundInList = false;
                                                        foreach (var qsoRef in q.ContactReferenceList)
                                                        {
                                                            if (qsoRef.AwardCode == item.AwardCode && qsoRef.ReferenceCode == item.ReferenceCode)
                                                            {
                                                                foundInList = true;
                                                                if (string.IsNullOrEmpty(qsoRef.ReferenceGroup)) qsoRef.ReferenceGroup = item.ReferenceGroup;
                                                                break;
                                                            }
                                                        }

                                                        if (foundInList) break;
                                                        q.ContactReferenceList.Add(item);
                                                        changed = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                            break;
                        // Callsign awards split the contact's callsign into base, prefix, suffix
                        // and fragment. Item patterns are tested only when that extraction
                        // succeeded, while the reference-less branch below only needs a non-empty
                        // base.
                        case AwardTypeEnum.Callsign:
                            {
                                string callsignSuffix;
                                string callsignBase;

                                bExtracted = NORDABEX.Framework.FwHam.ExtractCallsign(q.Callsign, out callsignBase, out callsignPrefix, out callsignSuffix, out callsignFragment, false);

                                // check reference as award callsign for some awards

                                if (award.ReferenceLess)
                                {
                                    // Any extracted base becomes a reference of its own, grouped
                                    // by the contact's Dxcc and given Stored status.
                                    if (!string.IsNullOrEmpty(callsignBase))
                                    {
                                        var qsoRef = new QsoReference()
                                        {
                                            AwardCode = award.AwardCode,
                                            ReferenceCode = callsignBase,
                                            ReferenceGroup = q.Dxcc.ToString(),
                                            Status = ReferenceStatusEnum.Stored
                                        };

                                        q.ContactReferenceList.Add(qsoRef);
                                        changed = true;
                                    }
                                }
                                else
                                {
                                    foreach (AwardItem item in award.AwardItems)
                                    {
                                        if (item.AllowedDxcc.Count == 0 || item.AllowedDxcc.Contains(q.QsoCountry.Dxcc))
                                        {
                                            // Items must be flagged Valid and be open to the DXCC,
                                            // and their ValidFrom to ValidTo window must contain
                                            // the contact date.
                                            if (item.Valid && item.ValidTo >= q.QsoDate && item.ValidFrom <= q.QsoDate)
                                            {
                                                if (bExtracted)
                                                {
                                                    // ReferenceCode holds one or more patterns separated
                                                    // by |, with empty entries dropped. A * at the
                                                    // start, at the end or inside each select a
                                                    // different test below. A pattern without * must
                                                    // equal the extracted base.
                                                    foreach (string code in item.ReferenceCode.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                                                    {
                                                        if (code.StartsWith("*"))
                                                        {
                                                            // Leading-star form: the base or the suffix must end
                                                            // with the text after the *, or the prefix must
                                                            // equal that text. For example, *XY accepts a base
                                                            // ending in XY.
                                                            if (callsignBase.ToUpper().Trim().EndsWith(code.ToUpper().Trim().TrimStart('*')) || callsignPrefix.ToUpper().Equals(code.ToUpper().Trim().TrimStart('*')) || callsignSuffix.ToUpper().Trim().EndsWith(code.ToUpper().Trim().TrimStart('*')))
                                                            {
                                                                // An existing reference of this award whose code
                                                                // equals the matched pattern blocks the add, and
                                                                // only its missing group is filled. Either way,
                                                                // break leaves the pattern loop, not the item loop.
                                                                // The next item is still checked, so several items
                                                                // of one award can be added.
                                                                bool valid = false;
                                                                foreach (var qsoRef in q.ContactReferenceList)
                                                                {
                                                                    if (qsoRef.AwardCode == item.AwardCode && qsoRef.ReferenceCode == code)
                                                                    {
                                                                        valid = true;
                                                                        if (string.IsNullOrEmpty(qsoRef.ReferenceGroup)) qsoRef.ReferenceGroup = item.ReferenceGroup;
                                                                        break;
                                                                    }
                                                                }

                                                                if (valid) break;
                                                                q.ContactReferenceList.Add(item);
                                                                changed = true;
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                continue;
                                                            }
                                                        }
                                                        else if (code.EndsWith("*"))
                                                        {
                                                            // Trailing-star form: the base or the suffix must
                                                            // start with the text before the *, or the prefix
                                                            // must equal that text. For example, XY* accepts a
                                                            // base starting with XY.
                                                            if (callsignBase.ToUpper().Trim().StartsWith(code.ToUpper().Trim().TrimEnd('*')) || callsignPrefix.ToUpper().Equals(code.ToUpper().Trim().TrimEnd('*')) || callsignSuffix.ToUpper().Trim().StartsWith(code.ToUpper().Trim().TrimEnd('*')))
                                                            {
                                                                bool valid = false;
                                                                foreach (var qsoRef in q.ContactReferenceList)
                                                                {
                                                                    if (qsoRef.AwardCode == item.AwardCode && qsoRef.ReferenceCode == code)
                                                                    {
                                                                        valid = true;
                                                                        if (string.IsNullOrEmpty(qsoRef.ReferenceGroup)) qsoRef.ReferenceGroup = item.ReferenceGroup;
                                                                        break;
                                                                    }
                                                                }

                                                                if (valid) break;
                                                                q.ContactReferenceList.Add(item);
                                                                changed = true;
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                continue;
                                                            }
                                                        }
                                                        else if (code.Contains("*"))
                                                        {
                                                            // The pattern is split at its first *, so XY*Z gives
                                                            // head XY and tail Z. This branch is reached only
                                                            // when * is inside the pattern, so IndexOf is at
                                                            // least 1. Math.Max and Math.Min keep the Substring
                                                            // bounds in range.
                                                            string prefix = code.Substring(0, Math.Max(0, code.IndexOf('*')));
                                                            string sufix = code.Substring(Math.Min(code.Length, code.IndexOf('*') + 1));

                                                            // The whole uppercased callsign is tried first and
                                                            // the extracted suffix second. The pattern is
                                                            // skipped only when both fail to carry the head and
                                                            // the tail.
                                                            if (!q.Callsign.ToUpper().Trim().StartsWith(prefix) || !q.Callsign.ToUpper().Trim().EndsWith(sufix))
                                                            {
                                                                if (!callsignSuffix.ToUpper().Trim().StartsWith(prefix) || !callsignSuffix.ToUpper().Trim().EndsWith(sufix))
                                                                {
                                                                    continue;
                                                                }
                                                            }

                                                            bool valid = false;
                                                            foreach (var qsoRef in q.ContactReferenceList)
                                                            {
                                                                if (qsoRef.AwardCode == item.AwardCode && qsoRef.ReferenceCode == code)
                                                                {
                                                                    valid = true;
                                                                    if (string.IsNullOrEmpty(qsoRef.ReferenceGroup)) qsoRef.ReferenceGroup = item.ReferenceGroup;
                                                                    break;
                                                                }
                                                            }

                                                            if (valid) break;

                                                            q.ContactReferenceList.Add(item);
                                                            changed = true;
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            // A plain pattern needs a case-insensitive exact
                                                            // match with the extracted base, not with the full
                                                            // callsign.
                                                            if (code.ToUpper().Trim() == callsignBase.ToUpper().Trim())
                                                            {
                                                                bool valid = false;
                                                                foreach (var qsoRef in q.ContactReferenceList)
                                                                {
                                                                    if (qsoRef.AwardCode == item.AwardCode && qsoRef.ReferenceCode == code)
                                                                    {
                                                                        valid = true;
                                                                        if (string.IsNullOrEmpty(qsoRef.ReferenceGroup)) qsoRef.ReferenceGroup = item.ReferenceGroup;
                                                                        break;
                                                                    }
                                                                }

                                                                if (valid) break;

                                                                q.ContactReferenceList.Add(item);
                                                                changed = true;
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                continue;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }

                // True when a reference was added, a group was filled in the first stage, or the
                // comment was parsed. Groups filled on later duplicate matches do not set it.
                return changed;
            }
            catch (System.Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.AllWithFile);

                return false;
            }
            finally
            {
                // Runs both on success and after a logged exception, so confirmations are
                // evaluated against the award list used here. Only the early return before the try
                // skips it.
                q.ContactReferenceList.AnalyzeConfirmations(tempAwards, q.QsoConfirmations);
                LogWriter.Write("Analyzed callsign: " + q.Keys, true, "1");
            }
        }
        /// <summary>
        /// Normalises a reference so that differently written forms compare equal. It cuts at the
        /// first /, splits on -, \, _ and /, strips leading zeros and spaces from each part and
        /// joins the parts. It then drops any 0 that directly follows W, A, U or L in the joined
        /// text. For example, EA-0123/P becomes EA123. A null input throws inside the try and comes
        /// back as an empty string after logging.
        /// </summary>
        static private string SimplifyReference(string ssID)
        {
            string output;

            try
            {
                output = string.Empty;

                if (ssID.Contains("/")) ssID = ssID.Substring(0, ssID.IndexOf("/")).Trim();

                foreach (string temp in ssID.Split(new Char[] { '-', '\\', '_', '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    output += temp.TrimStart(new Char[] { '0' }).Trim().Replace(" ", string.Empty);
                }

                char[] refChars = output.ToCharArray();

                // The loop rebuilds output from the character array, so each 0 is checked against
                // the previous character of the joined text. For example, W00X becomes W0X,
                // because only the first zero follows the W.
                for (int i = 0; i <= refChars.Length - 1; i++)
                {
                    if (i == 0)
                    {
                        output = refChars[0].ToString();
                        continue;
                    }


                    // The test is case-sensitive, so only an uppercase W, A, U or L triggers the
                    // skip. A part made only of zeros has already vanished in the split step, so
                    // EA-000 gives EA.
                    if ((refChars[i].ToString() == "0") && ("WAUL".Contains(refChars[i - 1].ToString()))) continue;

                    output += refChars[i].ToString();
                }

                return output;
            }
            catch (System.Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.AllWithFile);

                return string.Empty;
            }
        }

        /// <summary>
        /// Finds callsign-type award items that apply to a bare callsign, judged at the current UTC
        /// time instead of a contact date. A null or empty callsign, or one that ExtractCallsign
        /// rejects, returns an empty collection without logging. Awards come from the global list
        /// filtered by type and exclusionList, and have their items loaded for the given DXCC. An
        /// exception discards any partial result and returns an empty collection.
        /// </summary>
        public static async Task<QsoReferences> ParseCallsignAsync(string sCallsign, int dxcc, List<string> exclusionList = null)
        {
            if (string.IsNullOrEmpty(sCallsign)) return new QsoReferences();

            if (!NORDABEX.Framework.FwHam.ExtractCallsign(sCallsign, out string callsignBase, out string callsignPrefix, out string callsignSuffix, out string callsignFragment, false)) return new QsoReferences();

            try
            {
                QsoReferences list = new QsoReferences();

                LogWriter.Write("Entering ClusterManager.ParseCallsign - " + sCallsign);

                // A single timestamp is taken, so every item is checked against the same instant.
                DateTime serverDate = DateTime.UtcNow;

                Awards itemList = ProgramStorage.AwardsList.GetByType(AwardTypeEnum.Callsign, exclusionList);

                await AwardsDatabase.FillItemsAsync(itemList, dxcc, serverDate);

                foreach (Award award in itemList)
                {
                    // The award's own AllowedDxcc must contain the DXCC before any of its items is
                    // considered.
                    if (!award.AllowedDxcc.Contains(dxcc)) continue;

                    foreach (AwardItem item in award.AwardItems)
                    {
                        if (item.AllowedDxcc.Count == 0 || item.AllowedDxcc.Contains(dxcc))
                        {
                            if (item.Valid && item.ValidTo >= serverDate && item.ValidFrom <= serverDate)
                            {
                                // The pattern forms are the same as in ParseQsoAsync. Each item is
                                // added at most once, on its first matching pattern. There is no
                                // check against existing references, because the list starts
                                // empty.
                                foreach (string code in item.ReferenceCode.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                                {
                                    if (code.StartsWith("*"))
                                    {
                                        if (callsignBase.ToUpper().Trim().EndsWith(code.ToUpper().Trim().TrimStart('*')) || callsignPrefix.ToUpper().Equals(code.ToUpper().Trim().TrimStart('*')) || callsignSuffix.ToUpper().Trim().EndsWith(code.ToUpper().Trim().TrimStart('*')))
                                        {
                                            list.Add(item);
                                            break;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else if (code.EndsWith("*"))
                                    {
                                        if (callsignBase.ToUpper().Trim().StartsWith(code.ToUpper().Trim().TrimEnd('*')) || callsignPrefix.ToUpper().Equals(code.ToUpper().Trim().TrimEnd('*')) || callsignSuffix.ToUpper().Trim().StartsWith(code.ToUpper().Trim().TrimEnd('*')))
                                        {
                                            list.Add(item);
                                            break;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else if (code.Contains("*"))
                                    {
                                        string prefix = code.Substring(0, Math.Max(0, code.IndexOf('*')));
                                        string sufix = code.Substring(Math.Min(code.Length, code.IndexOf('*') + 1));

                                        // && binds tighter than ||, so this reads as (base has the
                                        // head and the tail) or (suffix has the head and the
                                        // tail). The full callsign is not tested here.
                                        if (callsignBase.ToUpper().Trim().StartsWith(prefix) && callsignBase.ToUpper().Trim().EndsWith(sufix) || callsignSuffix.ToUpper().Trim().StartsWith(prefix) && callsignSuffix.ToUpper().Trim().EndsWith(sufix))
                                        {
                                            list.Add(item);
                                            break;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if (code.ToUpper().Trim() == callsignBase.ToUpper().Trim())
                                        {
                                            list.Add(item);
                                            break;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return list;
            }
            catch (Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.AllWithFile);

                return new QsoReferences();
            }
            finally
            {
                LogWriter.Write("Finishing ClusterManager.ParseCallsign - " + sCallsign);
            }
        }



        /// <summary>
        /// Joins the strings with single spaces, runs the private text parser on the result and
        /// copies its matches into a new collection. An empty list, or one that joins to
        /// whitespace, yields an empty collection. A null list throws before the try. emissionType
        /// matters only when no award list is given, because only then does it help select the
        /// compatible awards.
        /// </summary>
        public static async Task<QsoReferences> ParseStringAsync(List<string> dxRefList, int dxcc, DateTime? date, string band = "", Mode mode = default(Mode), EmissionTypeEnum emissionType = EmissionTypeEnum.Undefined, NORDABEX.BE.AW.Awards awards = null, List<string> exclusionList = null)
        {
            if (dxRefList.Count == 0) return new QsoReferences();

            QsoReferences result = new QsoReferences();

            try
            {
                // Joining with single spaces lets the text parser's pair check treat a reference
                // split over two neighbouring entries as one.
                string search = string.Join(" ", dxRefList.ToArray());

                if (string.IsNullOrWhiteSpace(search)) return result;

                QsoReferences qsoReferences = await AwardParser.ParseStringAsync(search, dxcc, date, band, mode, emissionType, awards, exclusionList);

                foreach (var reference in qsoReferences)
                {
                    result.Add(reference);
                }
            }
            catch (Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.AllWithFile);
            }

            return result;
        }
        /// <summary>
        /// Finds Reference-type award items named in free text. The text is uppercased, split on
        /// single spaces, stripped of ClusterIgnoreList entries and duplicates, and each fragment
        /// is simplified. Every valid, current item open to the DXCC is then checked against each
        /// fragment alone and against each pair of neighbouring fragments joined. Without an award
        /// list, the compatible global awards are loaded for the DXCC and date. An exception is
        /// logged and whatever was found so far is returned.
        /// </summary>
        private static async Task<QsoReferences> ParseStringAsync(string dx_ref_list, int dxcc, DateTime? dxDate, string band, Mode mode, EmissionTypeEnum emissionType, NORDABEX.BE.AW.Awards awardList, List<string> exclusionList)
        {
            if (string.IsNullOrWhiteSpace(dx_ref_list)) return new QsoReferences();

            QsoReferences list = new QsoReferences();

            try
            {
                // Defaulting the date to the current UTC time means dxDate.Value and the DateTime
                // cast below never see null.
                if (dxDate == null) dxDate = DateTime.UtcNow;

                Awards awards = awardList;

                if (awards == null || awards.Count == 0)
                {
                    awards = ProgramStorage.AwardsList.GetCompatibleAwards(dxcc, dxDate, band, mode, emissionType, exclusionList);

                    await AwardsDatabase.FillItemsAsync(awards, dxcc, (DateTime)dxDate);
                }

                // Except uses default string equality, so an ignore-list entry drops a fragment
                // only when written in uppercase. Filtering happens before simplification, so the
                // ignore list is matched against the raw uppercase words. Except already removes
                // duplicates, and Distinct repeats that.
                List<string> fragments = dx_ref_list.ToUpper().Split(' ').Except(NORDABEX.Storage.ProgramStorage.ClusterIgnoreList).Distinct().ToList();

                // Splitting non-blank text always yields at least one word, so this is reached
                // only when the ignore list removed every word.
                if (fragments.Count == 0) return new QsoReferences();

                // Fragments are simplified in place, which can make different words equal, such as
                // 0123 and 123. Both stay in the list.
                for (int i = 0; i <= fragments.Count - 1; i++) fragments[i] = AwardParser.SimplifyReference(fragments[i]);

                foreach (var award in awards)
                {
                    // check if award is supported by program
                    if (award.AwardType != AwardTypeEnum.Reference || !award.Compatible(dxcc, band, dxDate, mode)) continue;

                    // Items are first filtered by ActualTo for the date. The filtered sequence is
                    // copied to a list before iterating, and the Valid and DXCC checks follow.
                    var items = award.AwardItems.Where(item => item.ActualTo(dxDate.Value));

                    foreach (AwardItem item in items.ToList())
                    {
                        if (!item.Valid) continue;

                        // filter out all awards that are out of range for this DX reference
                        // list is completed with all item awards that match the reference searched
                        // itemList contain all items that match from awards that are supported
                        // internal award may also exlude some items for valid dxcc
                        if (item.AllowedDxcc.Count == 0 || item.AllowedDxcc.Contains(dxcc))
                        {
                            // Accepted spellings for this item, built the same way as in
                            // ParseQsoAsync.
                            HashSet<string> codeSearchList = new HashSet<string>();

                            foreach (string code in item.ReferenceCodeAlias)
                            {
                                string simpleCode = AwardParser.SimplifyReference(code);
                                if (!codeSearchList.Contains(simpleCode)) codeSearchList.Add(simpleCode);
                            }

                            string tempItem = AwardParser.SimplifyReference(item.ReferenceCode);
                            if (!codeSearchList.Contains(tempItem)) codeSearchList.Add(tempItem);

                            // this LOOP is for awards (WWFF) representation by ref code, fragmented code or description
                            // search each sefinition for each fragment of string
                            // Fragments for 1 string have the same definition as the award
                            for (int i = 0; i <= fragments.Count - 1; i++)
                            {
                                // by partial definition of award (ssID = user input) search for the same programmable conditions that applies to award (prefix)
                                string ssID = fragments[i];

                                // Each fragment is compared twice, as written and with an award
                                // prefix and one leading separator removed. Both forms are wrapped
                                // in LeadingString and TrailingString. Codes in the set keep their
                                // prefixes.
                                foreach (string prefix in award.ReferencePrefixes)
                                {
                                    if (ssID.StartsWith(prefix))
                                    {
                                        ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, prefix);

                                        if (ssID.StartsWith("-")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "-");
                                        if (ssID.StartsWith("\\")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "\\");
                                        if (ssID.StartsWith("/")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "/");
                                        if (ssID.StartsWith("_")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "_");
                                        if (ssID.StartsWith("'")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "'");
                                        if (ssID.StartsWith("`")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "`");
                                    }
                                }

                                // A single-fragment hit adds the item and leaves the fragment
                                // loop, so this route adds each item once.
                                if (codeSearchList.Contains(award.LeadingString.ToUpper() + fragments[i] + award.TrailingString.ToUpper()) || codeSearchList.Contains(award.LeadingString.ToUpper() + ssID + award.TrailingString.ToUpper()))
                                {
                                    list.Add(item);
                                    break;
                                }
                                else if ((i > 0 && i <= fragments.Count - 1))
                                {
                                    // With no single hit, the previous and current fragments are
                                    // joined, so text like EA 0123 still finds one reference. For
                                    // example, with no prefixes, no leading or trailing string and
                                    // no ignored words, fragments EA and 123 join to EA123. That
                                    // equals the simplified code of EA-0123.
                                    ssID = fragments[i - 1] + fragments[i];

                                    foreach (string prefix in award.ReferencePrefixes)
                                    {
                                        if (ssID.StartsWith(prefix))
                                        {
                                            ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, prefix);

                                            if (ssID.StartsWith("-")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "-");
                                            if (ssID.StartsWith("\\")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "\\");
                                            if (ssID.StartsWith("/")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "/");
                                            if (ssID.StartsWith("_")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "_");
                                            if (ssID.StartsWith("'")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "'");
                                            if (ssID.StartsWith("`")) ssID = NORDABEX.Framework.FwStrings.TrimStart(ssID, "`");
                                        }
                                    }

                                    // A pair hit calls Add without leaving the loop, so later
                                    // fragments and pairs are still tried for the same item.
                                    if (codeSearchList.Contains(award.LeadingString.ToUpper() + fragments[i - 1] + fragments[i] + award.TrailingString.ToUpper()) || codeSearchList.Contains(award.LeadingString.ToString() + ssID + award.TrailingString.ToString()))
                                    {
                                        list.Add(item);
                                    }
                                }
                            }
                        }
                    }
                }

                // The searched text is logged only when something matched.
                if (list.Count > 0) LogWriter.Write("References found in string " + dx_ref_list);

                return list;
            }
            catch (System.Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.AllWithFile);

                return list;
            }
        }

        /// <summary>
        /// Rebuilds the Granted codes of each contact reference from the global award definitions,
        /// then adds codes carried in contact tags. The first pass must run first because it
        /// replaces Granted with a filtered list. Codes added by the second pass therefore survive
        /// this call. References whose award code is not in the global list keep their Granted list
        /// as it was.
        /// </summary>
        public static void AnalyzeGrantedCredits(NORDABEX.BE.Contact.Log log)
        {
            // clean previous analyzed credits for awards currently analyzed
            // this is a reset in case of reversal on confiurations
            foreach (QSO qso in log)
            {
                foreach (QsoReference qsoRef in qso.ContactReferenceList)
                {
                    var award = NORDABEX.Storage.ProgramStorage.AwardsList[qsoRef.AwardCode];

                    if (award != null)
                    {
                        // A code is kept if the award lists it in GrantCode or its configurations
                        // accept it. Otherwise a configuration may translate it into an activation
                        // code, which is stored instead. Codes that meet none of the three tests
                        // are dropped.
                        List<string> granted = new List<string>();

                        foreach (string grant in qsoRef.Granted)
                        {
                            if (award.GrantCode.Contains(grant))
                            {
                                granted.AddUnique(grant);
                                continue;
                            }

                            if (award.AwardConfigurations.IsValidGrantCode(grant))
                            {
                                granted.AddUnique(grant);
                                continue;
                            }

                            if (award.AwardConfigurations.GetGrantCode(grant, out string activationCode))
                            {
                                granted.Add(activationCode);
                                continue;
                            }
                        }

                        // A new list is assigned in place of the old one, not the old list edited.
                        qsoRef.Granted = granted;
                    }
                }
            }

            // analyze CQ WWD in case of existing status structure in QSO
            foreach (QSO qso in log.Where(z => z.QsoTag.Count > 0))
            {
                // Only contacts with tags reach here. Tag-derived codes are added to every
                // reference on the contact, whatever award that reference belongs to.
                foreach (QsoReference qsoRef in qso.ContactReferenceList)
                {
                    foreach (var kp in qso.QsoTag)
                    {
                        // For this key the tag value is uppercased and split on spaces. For
                        // example, a value abc:1 def yields the words ABC:1 and DEF. Only awards
                        // whose ValidationMethod includes Logsearch are consulted, and the first
                        // award that knows a code ends its search.
                        if (kp.Key == "IARU_us")
                        {
                            foreach (string granted in NORDABEX.Framework.FwStrings.StringToListOfString(kp.Value.ToUpper(), " "))
                            {
                                // The code is the text before the first colon, or the whole word
                                // when it has no colon. For example, ABC:1 gives ABC and DEF stays
                                // DEF.
                                string ssp2 = granted.Split(':')[0];

                                foreach (var award in NORDABEX.Storage.ProgramStorage.AwardsList.Where(z => z.ValidationMethod.Contains(ConfirmationTypeEnum.Logsearch)))
                                {
                                    // A code listed directly in GrantCode, compared with
                                    // OrdinalIgnoreCase, is added as is. A code that the
                                    // configurations translate adds the activation code plus every
                                    // grant code of that award.
                                    if (award.GrantCode.Contains(ssp2, StringComparison.OrdinalIgnoreCase))
                                    {
                                        qsoRef.Granted.AddUnique(ssp2);
                                        break;
                                    }
                                    else if (award.AwardConfigurations.GetGrantCode(ssp2, out string activationCode))
                                    {
                                        qsoRef.Granted.AddUnique(activationCode);

                                        foreach (string code in award.GrantCode)
                                        {
                                            qsoRef.Granted.AddUnique(code);
                                        }

                                        break;
                                    }
                                }
                            }
                        }

                        // This key is handled the same way, except that every award in the global
                        // list is consulted, not only those validated by Logsearch.
                        if (kp.Key == "ARRL_DX")
                        {
                            foreach (string granted in NORDABEX.Framework.FwStrings.StringToListOfString(kp.Value.ToUpper(), " "))
                            {
                                string ssp2 = granted.Split(':')[0];

                                foreach (var award in NORDABEX.Storage.ProgramStorage.AwardsList)
                                {
                                    if (award.GrantCode.Contains(ssp2, StringComparison.OrdinalIgnoreCase))
                                    {
                                        qsoRef.Granted.AddUnique(ssp2);
                                        break;
                                    }
                                    else if (award.AwardConfigurations.GetGrantCode(ssp2, out string activationCode))
                                    {
                                        qsoRef.Granted.AddUnique(activationCode);

                                        foreach (string code in award.GrantCode)
                                        {
                                            qsoRef.Granted.AddUnique(code);
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

    }
}
