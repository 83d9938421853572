/*
 * Imports award references from a delimited text file into an Award, creating one AwardItem per
 * data line and writing a running report of rejected or questionable lines to resultList.
 * ImportReferences first reads a mapping file, keeping only the lines for this award's code, to
 * build lookups from reference codes and group prefixes to DXCC lists. It then reads a column
 * index or a fallback value from each of the form's text boxes. Finally it walks the loaded lines,
 * splits each into fields and fills the item's reference, description, alias, groups, allowed DXCC
 * list, grid, validity dates and scores. It shares form state throughout: loadedLines is replaced
 * with the file contents and edited in place, progressChanged is raised every hundred lines and at
 * the end, and cancelSource is polled once per line. An error on a single line is logged and the
 * loop moves on, while an error outside the loop ends the import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BL;
using NORDABEX.BL.AWARDS;
using NORDABEX.Controls;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.AW
{
    public partial class FormAwardManager : NORDABEXFormBase
    {
        /// <summary>
        /// separator goes into a regular-expression pattern that splits each line, and
        /// listSeparator splits multi-value DXCC cells. isCallsign chooses prefix and callsign
        /// resolution of the DXCC column over plain numeric parsing. periodStart and periodEnd
        /// bound every item's validity, referenceFormat chooses text or integer references,
        /// filterValue is compared with the filter column, and overwrite is passed on to SafeAdd.
        /// Items added before a failure or a cancellation stay in the award.
        /// </summary>
        private void ImportReferences(Award award, string separator, char listSeparator, string dateFormat, bool isCallsign, DateTime periodStart, DateTime periodEnd, ReferenceFormatEnum referenceFormat, string filterValue, bool overwrite)
        {
            // Holds the text of the current line as it was read, before any stripping is written
            // back into loadedLines, so both catch blocks log the line as it appeared in the file.
            var lastLine = string.Empty;
            // Incremented once for every line, the header included, so report rows carry a
            // one-based line number: the third line of the file is reported as 3.
            var lineCounter = 0;
            try
            {
                // Replaces the form-level loadedLines list with the file contents; the loop below
                // writes stripped text back into this same list.
                loadedLines = FwFile.LoadFileAsList(filePathBox.Text, string.Empty, false);
                // Starts empty and is filled only in the callsign branch below, where it works as
                // a cache so each distinct DXCC cell value is looked up in the country tables only
                // once.
                var prefixDxcc = new Dictionary<string, int>(); //Key: Prefix - Value: DXCC
                var mappingLines = FwFile.LoadFileAsList(NORDABEX.Common.Constants.Log4OM2ConfigFolder + StringTable.Get(1306094151), string.Empty, false);
                var referenceDxcc = new Dictionary<string, string>(); //These are the dxccs that are allowed for the reference
                var groupPrefixDxcc = new Dictionary<string, string>(); //These are the dxccs that are allowed for the reference
                // A usable mapping line has exactly three ';' parts: the award code, a reference
                // or group key, and a DXCC list. Only lines whose first part equals this award's
                // code are kept, with both sides trimmed and upper-cased. Lines with any other
                // number of parts are skipped silently.
                foreach (string mappingLine in mappingLines)
                {
                    //I will be splitting using ; this will mean American Airports;K.
                    string[] mappingParts = mappingLine.Split(';');
                    if (mappingParts.Length != 3)
                        continue;
                    if (mappingParts[0].ToUpper().Trim() != award.AwardCode.Trim().ToUpper())
                        continue;
                    try
                    {
                        // Dictionary.Add throws on a duplicate key, so a repeated key keeps its
                        // first value and the catch below logs the later line. A key containing
                        // the marker string has the marker removed and is stored as a group
                        // prefix, which is later matched against the start of ReferenceCode.
                        if (mappingParts[1].Contains(StringTable.Get(1306094127)))
                            //This is for our further checking with callsign it means is a dxcc for a group or multiple countries, all with the same name like K, to american stations in the USA, so more precise.
                            groupPrefixDxcc.Add(mappingParts[1].Replace(StringTable.Get(1306094127), string.Empty), mappingParts[2]);
                        else
                            referenceDxcc.Add(mappingParts[1], mappingParts[2]);
                    }
                    catch (Exception ex)
                    {
                        // Logs the mapping line that failed and goes on to the next one, so one
                        // bad mapping line does not stop the import.
                        LogWriter.Write(StringTable.Get(1306094119) + mappingLine, ex);
                    }
                }

                // The reported count includes any header line, because it is taken straight from
                // the loaded list.
                resultList.AddRow(StringTable.Get(1306094083) + loadedLines.Count + StringTable.Get(1306094314));
                // Each index stays -1 when its text box has no Tag, and -1 turns off reading that
                // field from the row. The checks in the loop also skip any column that the current
                // row is too short to contain.
                var referenceColumn = -1;
                var descriptionColumn = -1;
                var groupColumn = -1;
                var subGroupColumn = -1;
                var dxccColumn = -1;
                var gridColumn = -1;
                var validFromColumn = -1;
                var validToColumn = -1;
                var filterColumn = -1;
                var bonusScoreColumn = -1;
                var scoreColumn = -1;
                var aliasColumn = -1;
                // Fallback values are used only when the matching column is not read from the row;
                // they come from the text of the same text box.
                var defaultDescription = string.Empty;
                var defaultGroup = string.Empty;
                var defaultSubGroup = string.Empty;
                var defaultDxcc = 0;
                var defaultGrid = string.Empty;
                var defaultScore = 0.0M;
                var defaultBonusScore = 0.0M;
                // A text box's Tag holds a zero-based column index as text. int.Parse throws on
                // anything else, which lands in the outer catch and ends the import before any
                // line is read.
                if (requiredText.Tag != null)
                {
                    referenceColumn = int.Parse(requiredText.Tag.ToString());
                }

                if (twelfthText.Tag != null)
                {
                    aliasColumn = int.Parse(twelfthText.Tag.ToString());
                }

                // Description, group and subgroup work the same way: a Tag makes the value come
                // from the row, and otherwise non-empty text, trimmed, becomes the fallback for
                // every row.
                if (ninthText.Tag != null)
                {
                    descriptionColumn = int.Parse(ninthText.Tag.ToString());
                }
                else if (!string.IsNullOrEmpty(ninthText.Text))
                {
                    defaultDescription = ninthText.Text.Trim();
                }

                if (seventhText.Tag != null)
                {
                    groupColumn = int.Parse(seventhText.Tag.ToString());
                }
                else if (!string.IsNullOrEmpty(seventhText.Text))
                {
                    defaultGroup = seventhText.Text.Trim();
                }

                if (sixthText.Tag != null)
                {
                    subGroupColumn = int.Parse(sixthText.Tag.ToString());
                }
                else if (!string.IsNullOrEmpty(sixthText.Text))
                {
                    defaultSubGroup = sixthText.Text.Trim();
                }

                // The empty branch is intended, because TryParse writes defaultDxcc itself and
                // leaves 0 on failure. For example, "291" gives 291, while "291,110" gives 0 and
                // is handled per row further down by splitting the box text with listSeparator.
                if (dxccText.Tag != null)
                {
                    dxccColumn = int.Parse(dxccText.Tag.ToString());
                }
                else if (int.TryParse(dxccText.Text, out defaultDxcc))
                {

                }

                // The grid fallback is set only when GridSquare.Valid accepts the trimmed text;
                // otherwise there is no default grid.
                if (fifthText.Tag != null)
                {
                    gridColumn = int.Parse(fifthText.Tag.ToString());
                }
                else if (NORDABEX.Common.GridSquare.Valid(fifthText.Text.Trim()))
                {
                    defaultGrid = fifthText.Text.Trim();
                }

                // Uses the same TryParse pattern as the DXCC box: a failed parse leaves 0. Because
                // the loop applies a default score only when it is greater than 0, a zero or
                // failed value is never applied.
                if (fourthText.Tag != null)
                {
                    scoreColumn = int.Parse(fourthText.Tag.ToString());
                }
                else if (decimal.TryParse(fourthText.Text, out defaultScore))
                {

                }

                if (bonusScoreText.Tag != null)
                {
                    bonusScoreColumn = int.Parse(bonusScoreText.Tag.ToString());
                }
                else if (decimal.TryParse(bonusScoreText.Text, out defaultBonusScore))
                {

                }

                // The validity dates and the filter have no fallback text. Without a date column
                // each item gets the full period, and without a filter column every item stays
                // Valid.
                if (secondText.Tag != null)
                {
                    validFromColumn = int.Parse(secondText.Tag.ToString());
                }

                if (firstText.Tag != null)
                {
                    validToColumn = int.Parse(firstText.Tag.ToString());
                }

                if (eleventhText.Tag != null)
                {
                    filterColumn = int.Parse(eleventhText.Tag.ToString());
                }

                // referenceRegexPattern comes from the form. A reference that does not match it is
                // only reported, not rejected.
                var referenceRegex = new Regex(referenceRegexPattern, RegexOptions.Compiled);
                var columnCount = 0;
                // Called once before the loop, ahead of every SafeAdd call on this award.
                award.InitSafeAdd();
                for (var i = 0; i < loadedLines.Count; i++)
                {
                    try
                    {
                        AwardItem awardItem;
                        lastLine = loadedLines[i];
                        // This check runs before lineCounter is incremented, so progress is raised
                        // with 100, 200 and so on, each time a full hundred lines has been read.
                        // The finally block reports any remainder.
                        if (lineCounter % 100 == 0 && lineCounter != 0)
                            progressChanged?.Invoke(lineCounter);
                        // When separator is not itself the table string, every occurrence of that
                        // string is removed from the line, and the result is stored back into
                        // loadedLines.
                        if (separator != StringTable.Get(1306093902))
                        {
                            loadedLines[i] = loadedLines[i]
                                .Replace(StringTable.Get(1306093902), string.Empty);
                        }
                        //Just in case we do quotes scape
                        if (lineCounter++ == 0 && skipHeaderCheck.Checked)
                        {
                            //first line, look at how many columns
                            columnCount = Regex.Split(
                                loadedLines[i],
                                separator + StringTable.Get(1306093887),
                                RegexOptions.Compiled).Length;
                            // The header only sets columnCount and is skipped. lineCounter++ sits
                            // left of the &&, so it advances on every line whether or not
                            // skipHeaderCheck is checked. When the box is unchecked, the first
                            // line is imported as data.
                            continue;
                        }
                        // Cancellation is checked once per line, after the header. Breaking out
                        // leaves the items already added in the award and still runs the finally
                        // block.
                        if (cancelSource.IsCancellationRequested)
                        { 
                            resultList.AddRow(StringTable.Get(1306090211));
                            break;
                        }
                        // Splits on separator followed by the table string as a regex pattern.
                        // columnCount then keeps the widest field count seen so far.
                        var fields = Regex.Split(
                            loadedLines[i],
                            separator + StringTable.Get(1306093887), RegexOptions.Compiled);

                        
                        columnCount = (fields.Length > columnCount) ? fields.Length : columnCount;
                        // A line yielding one field or none gets a second try: the table string is
                        // removed and the line is split on separator alone. If that still gives
                        // one field, as with a blank line or a line without the separator, the
                        // line is reported and skipped.
                        if (fields.Length <= 1)
                        {
                            fields = Regex.Split(loadedLines[i].Replace(
                                    StringTable.Get(1306094301), string.Empty),
                                separator, RegexOptions.Compiled);
                            if (fields.Length <= 1)
                            {
                                resultList.AddRow(StringTable.Get(1306094293) + lineCounter +
                                    StringTable.Get(1306094281) + loadedLines[i]);
                                continue;
                            }
                        }
                        // Each item starts Valid and tied to the award code. The filter may clear
                        // Valid, but the item is still added further down.
                        awardItem = new AwardItem();
                        awardItem.AwardCode = award.AwardCode;
                        awardItem.Valid = true;
                        // Both sides are compared with the table string removed, trimmed and
                        // upper-cased. A row too short to have the filter column keeps Valid true.
                        if (filterColumn > -1 && fields.Length >= filterColumn + 1)
                        {
                            if (fields[filterColumn].Replace(StringTable.Get(1306094301),
                                    string.Empty).Trim().ToUpper() != filterValue.Trim().ToUpper())
                            {
                                //Should we go to the next one or not, columns have to match
                                awardItem.Valid = false;
                            }
                        }

                        if (referenceColumn > -1 && fields.Length >= referenceColumn + 1)
                        {
                            // String keeps the cleaned, upper-cased text. Numeric re-renders the
                            // parsed integer, so "007" becomes "7". A non-integer cell reports the
                            // line and skips it; the continue here moves the for loop to its next
                            // line, not just out of the switch.
                            switch (referenceFormat)
                            {
                                case ReferenceFormatEnum.String:
                                    awardItem.ReferenceCode = fields[referenceColumn]
                                        .Replace(
                                            StringTable.Get(1306094301),
                                            string.Empty).Trim().ToUpper();
                                    break;
                                case ReferenceFormatEnum.Numeric:
                                    if (int.TryParse(fields[referenceColumn].Replace(
                                                StringTable.Get(1306094301),
                                                string.Empty).Trim().ToUpper(), out var numericReference))
                                        awardItem.ReferenceCode = numericReference.ToString();
                                    else
                                    {
                                        resultList.AddRow(StringTable.Get(1306094293) +
                                            lineCounter + StringTable.Get(1306094247) +
                                            fields[referenceColumn]
                                                .Replace(
                                                    StringTable.Get(1306094301),
                                                    string.Empty).Trim().ToUpper() +
                                            StringTable.Get(1306094209));
                                        continue;
                                    }
                                    break;
                            }
                        }
                        // Rejects an empty code or one longer than 50 characters. For example, a
                        // 51-character code is reported together with the original line, and the
                        // line is skipped.
                        if (awardItem.ReferenceCode.Length > 50 || awardItem.ReferenceCode.Length == 0)
                        {
                            resultList.AddRow(
                                StringTable.Get(1306094457) + lineCounter +
                                StringTable.Get(1306094444) +
                                awardItem.ReferenceCode + StringTable.Get(1306094413) +
                                lastLine + StringTable.Get(1306094209));
                            continue;
                        }
                        // A mismatch only adds a report row; the line goes on to be imported.
                        if (!referenceRegex.IsMatch(awardItem.ReferenceCode))
                        {
                            resultList.AddRow(StringTable.Get(1306094457) + lineCounter +
                                StringTable.Get(1306094405) + 
                                awardItem.ReferenceCode);
                        }

                        // A column present in the row wins even when its cell is empty. The
                        // fallback is used only when the column is not configured or the row is
                        // too short for it.
                        if (descriptionColumn > -1 && fields.Length >= descriptionColumn + 1)
                        {
                            awardItem.ReferenceDescription = fields[descriptionColumn]
                                .Replace(
                                    StringTable.Get(1306094301),
                                    string.Empty).Trim();
                        }
                        else if (!string.IsNullOrEmpty(defaultDescription))
                        {
                            awardItem.ReferenceDescription = defaultDescription;
                        }

                        // The alias list is cleared and gets at most one entry, and only when the
                        // cleaned cell is not blank.
                        if (aliasColumn > -1 && fields.Length >= aliasColumn + 1)
                        { 
                            awardItem.ReferenceCodeAlias.Clear();
                            var alias = fields[aliasColumn]
                                .Replace(
                                    StringTable.Get(1306094301),
                                    string.Empty).Trim();
                            if(!string.IsNullOrWhiteSpace(alias))
                                awardItem.ReferenceCodeAlias.Add(alias);
                        }

                        if (groupColumn > -1 && fields.Length >= groupColumn + 1)
                        {
                            awardItem.ReferenceGroup = fields[groupColumn]
                                .Replace(StringTable.Get(1306094301), string.Empty).Trim();
                        }
                        else if (!string.IsNullOrEmpty(defaultGroup))
                        {
                            awardItem.ReferenceGroup = defaultGroup;
                        }

                        if (subGroupColumn > -1 && fields.Length >= subGroupColumn + 1)
                        {
                            awardItem.ReferenceSubGroup = fields[subGroupColumn]
                                    .Replace(StringTable.Get(1306094301), string.Empty)
                                    .Trim();
                        }
                        else if (!string.IsNullOrEmpty(defaultSubGroup))
                        {
                            awardItem.ReferenceSubGroup = defaultSubGroup;
                        }

                        // The DXCC list is filled from one of three sources: this column, in
                        // callsign or numeric mode; the numeric default; or the DXCC box text
                        // split as a list.
                        if (dxccColumn > -1 && fields.Length >= dxccColumn + 1)
                        {
                            // Callsign mode tries these sources in order and stops at the first
                            // hit: the cached prefixDxcc value for the cell, referenceDxcc for the
                            // exact ReferenceCode, the first group key that ReferenceCode starts
                            // with, and finally a country lookup of the cell.
                            if (isCallsign)
                            {
                                // The cache key is the cell with the table string removed but not
                                // trimmed, which is the same key added further down. A repeated
                                // cell value therefore resolves here without another country
                                // lookup.
                                if (prefixDxcc.ContainsKey(fields[dxccColumn].Replace(
                                      StringTable.Get(1306094301),
                                      string.Empty)))
                                {
                                    //in here we need to know what kind of award it is
                                    awardItem.AllowedDxcc.Add(prefixDxcc[fields[dxccColumn]
                                        .Replace(
                                            StringTable.Get(1306094301),
                                            string.Empty)]);
                                }
                                else if (referenceDxcc.ContainsKey(awardItem.ReferenceCode)) //we have either an override, or a call = prefix, thats should be mapped other wise we should not try to get it, maybe this is an airport and there si another column
                                {
                                    // StringToListOfInt, with the table separator, turns the
                                    // mapping file's DXCC list into one or more numbers.
                                    awardItem.AllowedDxcc.AddRange(
                                        FwStrings.StringToListOfInt(
                                            referenceDxcc[awardItem.ReferenceCode],
                                            StringTable.Get(1306086644)));
                                }
                                else if (groupPrefixDxcc.Keys.FirstOrDefault(key => awardItem.ReferenceCode.StartsWith(key)) != null) //On second thought, we may have a call, thats not a special override, and it starts with K and its not in the list of prefixes
                                {
                                    // FirstOrDefault runs twice with the same predicate over a
                                    // dictionary that is not modified during the import, so the
                                    // second call picks the same key the condition found.
                                    awardItem.AllowedDxcc.AddRange(
                                        FwStrings.StringToListOfInt(
                                            groupPrefixDxcc[
                                                groupPrefixDxcc.Keys.FirstOrDefault(
                                                    key => awardItem.ReferenceCode.StartsWith(key))],
                                            StringTable.Get(1306086644)));
                                }
                                else
                                {
                                    // Tries the cell as a prefix first, then as a callsign with
                                    // each of two table suffixes appended, and stops at the first
                                    // Valid result.
                                    var country = NORDABEX.Storage.ProgramStorage.TheCountries.GetByPrefix(
                                        fields[dxccColumn]
                                            .Replace(
                                                StringTable.Get(1306094301),
                                                string.Empty), true);
                                    if (!country.Valid)
                                    {
                                        //try to see if its a call
                                        country = NORDABEX.Storage.ProgramStorage.TheCountries.SearchCallsign(
                                            fields[dxccColumn]
                                                .Replace(
                                                    StringTable.Get(1306094301),
                                                    string.Empty) + StringTable.Get(1306094373), false, true);
                                        if (!country.Valid)
                                        {
                                            country = NORDABEX.Storage.ProgramStorage.TheCountries.SearchCallsign(
                                                fields[dxccColumn]
                                                    .Replace(
                                                        StringTable.Get(1306094301),
                                                        string.Empty) + StringTable.Get(1306094360), false, true);
                                        }
                                    }

                                    // A valid country is cached under the cell value, with
                                    // ContainsKey preventing a duplicate Add, and its DXCC is
                                    // added. Otherwise the line is reported, but the item is still
                                    // added without a DXCC from this path.
                                    if (country.Valid)
                                    {
                                        //in here we need to know what kind of award it is
                                        if (!prefixDxcc.ContainsKey(fields[dxccColumn]
                                                .Replace(
                                                    StringTable.Get(1306094301),
                                                    string.Empty)))
                                        {
                                            prefixDxcc.Add(fields[dxccColumn]
                                                .Replace(
                                                    StringTable.Get(1306094301),
                                                    string.Empty), country.Dxcc);
                                        }
                                        awardItem.AllowedDxcc.Add(country.Dxcc);
                                    }
                                    else
                                    {
                                        resultList.AddRow(
                                            StringTable.Get(1306094293) + lineCounter +
                                            StringTable.Get(1306091278) + awardItem.ReferenceCode +
                                            StringTable.Get(1306094352) + fields[dxccColumn].Replace(
                                                StringTable.Get(1306094301),
                                                string.Empty));
                                    }
                                }
                            }
                            else
                            {
                                //we are going to not check against it, its going to be use for the league awards
                                var dxccValue = fields[dxccColumn].Replace(
                                    StringTable.Get(1306094301),
                                    string.Empty);
                                // Numeric mode splits the cell on listSeparator and parses each
                                // part as an integer; non-numeric parts are dropped silently. For
                                // example, "291;abc;110" with ';' yields 291 and 110.
                                if (!string.IsNullOrEmpty(listSeparator.ToString()))
                                {
                                    foreach (var dxccPart in dxccValue.Split(listSeparator))
                                    {
                                        if (int.TryParse(dxccPart, out var dxcc))
                                            awardItem.AllowedDxcc.Add(dxcc);
                                    }
                                }
                                else if (int.TryParse(dxccValue, out var singleDxcc))
                                {
                                    awardItem.AllowedDxcc.Add(singleDxcc);
                                }

                                // If no number was parsed, the code falls back to referenceDxcc
                                // and then to the group prefix, and each fallback adds a report
                                // row. When neither matches, the line is reported and the item is
                                // added with an empty list.
                                if (awardItem.AllowedDxcc.Count == 0)
                                {
                                    //we default back again, if nothing was able to find it
                                    if (referenceDxcc.ContainsKey(awardItem.ReferenceCode))
                                    {
                                        awardItem.AllowedDxcc.AddRange(
                                            FwStrings.StringToListOfInt(
                                                referenceDxcc[awardItem.ReferenceCode],
                                                StringTable.Get(1306086644)));
                                        resultList.AddRow(
                                            StringTable.Get(1306094293) + lineCounter +
                                            StringTable.Get(1306091278) + awardItem.ReferenceCode + StringTable.Get(1306094584) +
                                            fields[dxccColumn].Replace(
                                                StringTable.Get(1306094301),
                                                string.Empty));
                                    }
                                    else if (groupPrefixDxcc.Keys.FirstOrDefault(key => awardItem.ReferenceCode.StartsWith(key)) != null)
                                    {
                                        awardItem.AllowedDxcc.AddRange(
                                            FwStrings.StringToListOfInt(
                                                groupPrefixDxcc[
                                                    groupPrefixDxcc.Keys.FirstOrDefault(
                                                        key => awardItem.ReferenceCode.StartsWith(key))],
                                                StringTable.Get(1306086644)));
                                        resultList.AddRow(
                                            StringTable.Get(1306094293) + lineCounter +
                                            StringTable.Get(1306091278) + awardItem.ReferenceCode + StringTable.Get(1306094544) +
                                            fields[dxccColumn].Replace(
                                                StringTable.Get(1306094301),
                                                string.Empty));
                                    }
                                    else
                                    {
                                        resultList.AddRow(
                                            StringTable.Get(1306094293) + lineCounter +
                                            StringTable.Get(1306091278) + awardItem.ReferenceCode +
                                            StringTable.Get(1306094352) + fields[dxccColumn].Replace(
                                                StringTable.Get(1306094301),
                                                string.Empty));
                                    }
                                }
                            }
                        }
                        else if (defaultDxcc > 0)
                        {
                            // Reached when no DXCC column is configured or the row is too short
                            // for it. A positive numeric default then applies to every such row.
                            awardItem.AllowedDxcc.Add(defaultDxcc);
                        }
                        else
                        {
                            // Otherwise the DXCC box text, with the table string removed, is
                            // parsed as a list by the same rules as the column. With the box set
                            // to "291,110" and listSeparator ',', every row gets 291 and 110.
                            if (!string.IsNullOrEmpty(listSeparator.ToString()))
                            {
                                foreach (var dxccPart in dxccText.Text
                                             .Replace(
                                                 StringTable.Get(1306094301),
                                                 string.Empty).Split(listSeparator))
                                {
                                    if (int.TryParse(dxccPart, out var dxcc))
                                        awardItem.AllowedDxcc.Add(dxcc);
                                }
                            }
                            else if (int.TryParse(dxccText.Text
                                             .Replace(
                                                 StringTable.Get(1306094301),
                                                 string.Empty), out var singleDxcc))
                                awardItem.AllowedDxcc.Add(singleDxcc);

                            // These are the same mapping fallbacks as in numeric column mode,
                            // reported against the box text instead of a cell.
                            if (awardItem.AllowedDxcc.Count == 0)
                            {
                                //we default back again, if nothing was able to find it
                                if (referenceDxcc.ContainsKey(awardItem.ReferenceCode)) 
                                {
                                    awardItem.AllowedDxcc.AddRange(
                                        FwStrings.StringToListOfInt(
                                            referenceDxcc[awardItem.ReferenceCode],
                                            StringTable.Get(1306086644)));
                                    resultList.AddRow(
                                        StringTable.Get(1306094293) + lineCounter +
                                        StringTable.Get(1306091278) + awardItem.ReferenceCode + StringTable.Get(1306094584) +
                                        dxccText.Text
                                            .Replace(
                                                StringTable.Get(1306094301),
                                                string.Empty));
                                }
                                else if (groupPrefixDxcc.Keys.FirstOrDefault(key => awardItem.ReferenceCode.StartsWith(key)) != null) //On second thought, we may have a call, thats not a special override, and it starts with K and its not in the list of prefixes
                                {
                                    awardItem.AllowedDxcc.AddRange(
                                        FwStrings.StringToListOfInt(
                                            groupPrefixDxcc[
                                                groupPrefixDxcc.Keys.FirstOrDefault(
                                                    key => awardItem.ReferenceCode.StartsWith(key))],
                                            StringTable.Get(1306086644)));
                                    resultList.AddRow(
                                        StringTable.Get(1306094293) + lineCounter +
                                        StringTable.Get(1306091278) + awardItem.ReferenceCode + StringTable.Get(1306094584) +
                                        dxccText.Text
                                            .Replace(
                                                StringTable.Get(1306094301),
                                                string.Empty));
                                }
                                else
                                {
                                    resultList.AddRow(
                                        StringTable.Get(1306094293) + lineCounter +
                                        StringTable.Get(1306091278) + awardItem.ReferenceCode +
                                        StringTable.Get(1306094352) + dxccText.Text
                                            .Replace(
                                                StringTable.Get(1306094301),
                                                string.Empty));
                                }

                            }
                        }

                        // The grid cell is used only when it is valid after cleaning. An invalid
                        // cell leaves GridSquare as the new item had it and does not fall back to
                        // defaultGrid, which applies only when there is no grid column.
                        if (gridColumn > -1 && fields.Length >= gridColumn + 1)
                        {
                            if (NORDABEX.Common.GridSquare.Valid(fields[gridColumn]
                                    .Replace(
                                        StringTable.Get(1306094301),
                                        string.Empty).Trim()))
                                awardItem.GridSquare = fields[gridColumn]
                                    .Replace(
                                        StringTable.Get(1306094301),
                                        string.Empty).Trim();
                        }
                        else if (!string.IsNullOrEmpty(defaultGrid))
                        {
                            awardItem.GridSquare = defaultGrid;
                        }

                        // Parses the cell with dateFormat, passing periodStart as the third
                        // argument. The result is then clamped into the period: a date before
                        // periodStart becomes periodStart, and one after periodEnd becomes
                        // periodEnd.
                        if (validFromColumn > -1 && fields.Length >= validFromColumn + 1)
                        {
                            //Getting the date
                            awardItem.ValidFrom = FwDateTime.StringToDate(
                                fields[validFromColumn].Replace(
                                    StringTable.Get(1306094301),
                                    string.Empty),
                                dateFormat,
                                periodStart);
                            if (awardItem.ValidFrom < periodStart)
                            {
                                awardItem.ValidFrom = periodStart;
                            }

                            if (awardItem.ValidFrom > periodEnd)
                            {
                                awardItem.ValidFrom = periodEnd;
                            }
                        }
                        else
                        {
                            //Otherwise the start of the period
                            awardItem.ValidFrom = periodStart;
                        }

                        // Follows the same rule with periodEnd as the third argument. Each date is
                        // clamped on its own, so both end up inside the period.
                        if (validToColumn > -1 && fields.Length >= validToColumn + 1)
                        {
                            //Getting the date
                            awardItem.ValidTo = FwDateTime.StringToDate(
                                fields[validToColumn].Replace(
                                    StringTable.Get(1306094301),
                                    string.Empty),
                                dateFormat,
                                periodEnd);
                            if (awardItem.ValidTo < periodStart)
                            {
                                awardItem.ValidTo = periodStart;
                            }

                            if (awardItem.ValidTo > periodEnd)
                            {
                                awardItem.ValidTo = periodEnd;
                            }
                        }
                        else
                        {
                            //Otherwise the end of the period
                            awardItem.ValidTo = periodEnd;
                        }

                        // A cell that fails decimal parsing leaves ReferenceScore as the new item
                        // had it; defaultScore is not used in that case.
                        if (scoreColumn > -1 && fields.Length >= scoreColumn + 1)
                        {
                            if (decimal.TryParse(
                                fields[scoreColumn]
                                    .Replace(
                                        StringTable.Get(1306094301),
                                        string.Empty), out var score))
                                awardItem.ReferenceScore = score;
                        }
                        else if (defaultScore > 0)
                            awardItem.ReferenceScore = defaultScore;

                        // Follows the same rule as the score: a bad cell leaves the item's value
                        // alone, and the fallback applies only when there is no column.
                        if (bonusScoreColumn > -1 && fields.Length >= bonusScoreColumn + 1)
                        {
                            if (decimal.TryParse(
                                fields[bonusScoreColumn]
                                    .Replace(
                                        StringTable.Get(1306094301),
                                        string.Empty), out var bonusScore))
                                awardItem.ReferenceBonusScore = bonusScore;
                        }
                        else if (defaultBonusScore > 0)
                            awardItem.ReferenceBonusScore = defaultBonusScore;

                        // Every line that reaches this point is added, including items with Valid
                        // false, a reference that failed the regex, or an empty DXCC list. The
                        // overwrite flag is passed straight through.
                        award.SafeAdd(awardItem, true, overwrite);
                    }
                    catch (Exception ex)
                    {
                        // An exception on one line is logged with its line number and original
                        // text, and the loop goes on to the next line.
                        LogWriter.Write(StringTable.Get(1306094457) + lineCounter +
                                        StringTable.Get(1306094497) + lastLine, ex);
                    }
                }

            }
            catch (Exception ex)
            {
                // Catches failures outside the per-line handling, such as a file that cannot be
                // loaded or a non-numeric Tag. These end the import, and any items already added
                // stay in the award.
                LogWriter.Write(StringTable.Get(1306094457) + lineCounter +
                                StringTable.Get(1306094497) + lastLine, ex);
            }
            finally
            {
                // Reports the final count so a total that is not a multiple of 100 still reaches
                // the listener. Nothing is reported when no line was read.
                if (lineCounter != 0)
                    progressChanged?.Invoke(lineCounter);
            }
        }
    }
}
