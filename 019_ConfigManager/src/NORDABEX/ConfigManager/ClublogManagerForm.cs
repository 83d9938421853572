/*
 * Builds and edits date-bounded groups of callsign prefixes for one ADIF entity from the ClubLog
 * exception records, then lets the user reorder, add, replace and remove prefixes in list boxes.
 * GetPrefixes turns the distinct start and end dates of the entity's prefix exceptions into
 * consecutive time slices and adds each exception's callsign to every slice its dates cover.
 * RefreshPrefixEntries shows the edited groups. Selecting a group copies its prefixes into an
 * editable list, and ApplyPrefixGroup joins that list back into the group's PrefixList. List
 * entries and selections hold clones, so edits reach editedPrefixes only through ApplyPrefixGroup.
 */
using NORDABEX.BE;
using NORDABEX.BE.External;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

    /// <summary>
    /// Edits country callsign prefix groups built from the ClubLog exceptions list.
    /// </summary>
    public sealed partial class ClublogManagerForm : NORDABEXFormBase
    {
        #region UI methods

        /// <summary>
        /// Create country prefix groups with date ranges from the ClubLog exceptions of an ADIF entity.
        /// </summary>
        /// <param name="adifCode">ADIF entity code of the exceptions</param>
        /// <param name="showInList">Also add each matching exception to the advanced list</param>
        /// <returns>Prefix groups; empty on error</returns>
        CountryPrefixes GetPrefixes(int adifCode, bool showInList)
        {
            // Any exception is logged and an empty collection is returned, so on failure callers
            // get no groups at all, not even the blank group added below.
            try
            {
                CountryPrefixes groups = new CountryPrefixes();

                // Holds the end date of the last group built, so the next group can start exactly
                // where it ends; it stays null when no record has a date.
                DateTime? previousEnd = default(DateTime?);

                // Distinct UTC boundary dates of the matching exceptions; each one becomes the
                // border between two adjacent groups.
                List<DateTime> dates = new List<DateTime>();

                #region Gather valid prefixes and times, and add display

                // Convert times to universal time zone.
                foreach (ExceptionRecord record in clublogData.ClublogExceptions.OrderBy(x => x.Adif.ToString()).ThenBy(y => y.Start))
                {
                    // Only prefix exceptions of the requested entity count; records for other
                    // entities or non-prefix records are skipped in both passes.
                    if ((record.Adif == adifCode) && (record.IsPrefix))
                    {
                        if (showInList)
                        {
                            // A display row reads callsign@start/end in UTC, with an empty part
                            // where a date is missing, e.g. a record with only an end date gives
                            // "callsign@/end".
                            string row = record.Callsign + "@" +
                                (record.Start == null ? string.Empty : record.Start.Value.ToUniversalTime().ToString()) +
                                "/" +
                                (record.End == null ? string.Empty : record.End.Value.ToUniversalTime().ToString());

                            advancedList.AddRow(row);
                        }

                        if (record.Start != null)
                        {
                            // The list keeps each boundary once, so a start that equals another
                            // record's end still yields a single border and no zero-length group.
                            if (!dates.Contains(record.Start.Value.ToUniversalTime()))
                            {
                                dates.Add(record.Start.Value.ToUniversalTime());
                            }
                        }

                        if (record.End != null)
                        {
                            if (!dates.Contains(record.End.Value.ToUniversalTime()))
                            {
                                dates.Add(record.End.Value.ToUniversalTime());
                            }
                        }
                    }

                }


                #endregion Gather valid prefixes and times, and add display

                #region Populate prefix groups

                // Only tells the first sorted date apart from the rest; the first one closes a
                // group that is open at the start.
                int counter = 0;

                // With sorted dates d1<d2<d3 this builds [open,d1], [d1,d2], [d2,d3], and the
                // block after the loop adds [d3,open], so N dates always give N+1 groups.
                foreach (DateTime date in dates.OrderBy(d => d))
                {
                    if (counter++ == 0)
                    {
                        CountryPrefix firstGroup = new CountryPrefix();
                        firstGroup.EndDate = date;
                        previousEnd = firstGroup.EndDate;
                        groups.Add(firstGroup);
                    }
                    else
                    {
                        CountryPrefix nextGroup = new CountryPrefix();
                        nextGroup.StartDate = previousEnd;
                        nextGroup.EndDate = date;
                        previousEnd = nextGroup.EndDate;
                        groups.Add(nextGroup);
                    }

                }

                // Adds the trailing group that is open at the end; it is skipped only when no date
                // was found.
                if (previousEnd.HasValue)
                {
                    CountryPrefix lastGroup = new CountryPrefix();
                    lastGroup.StartDate = previousEnd;
                    groups.Add(lastGroup);
                }

                // Add a blank just in case
                if (groups.Count == 0)
                {
                    // With no dated exceptions, one group without dates is added so that undated
                    // exceptions still have a group to land in.
                    CountryPrefix blankGroup = new CountryPrefix();
                    groups.Add(blankGroup);
                }

                // Second pass over the same filtered records: each matching callsign goes into
                // every group its own date range covers, appended in entity-then-start order.
                foreach (ExceptionRecord exception in clublogData.ClublogExceptions.OrderBy(x => x.Adif.ToString()).ThenBy(y => y.Start))
                {
                    if ((exception.Adif == adifCode) && (exception.IsPrefix))
                    {
                        // Ordering by StartDate puts the group with a null start first.
                        foreach (CountryPrefix group in groups.OrderBy(x => x.StartDate))
                        {
                            Boolean contains = false;
                            if (exception.Start == null && exception.End == null)
                            {
                                // Exception without dates applies to every group
                                contains = true;
                            }

                            // Exception only has an end date
                            if (exception.Start == null && exception.End != null)
                            {
                                // Only the single blank group has neither date, so an end-only
                                // exception always lands in it.
                                if (group.StartDate == null && group.EndDate == null)
                                {
                                    // Groups record start and end are null - This is the only top record. Only one
                                    contains = true;
                                }

                                // End-only exception: the group fits when it ends no later than
                                // the exception. With End = d2 the groups [open,d1] and [d1,d2]
                                // match, while [d2,d3] and [d3,open] do not.
                                if (group.StartDate == null && group.EndDate != null)
                                {
                                    if (group.EndDate <= exception.End.Value)
                                    {
                                        contains = true;
                                    }
                                }

                                // An open-ended group matches an end-only exception only if it
                                // starts before that end.
                                if (group.StartDate != null && group.EndDate == null)
                                {
                                    if (group.StartDate < exception.End.Value)
                                    {
                                        contains = true;
                                    }
                                }

                                if (group.StartDate != null && group.EndDate != null)
                                {
                                    if (group.EndDate <= exception.End.Value)
                                    {
                                        contains = true;
                                    }
                                }
                            }

                            // Exception only has a start date
                            if (exception.Start != null && exception.End == null)
                            {
                                // A start-only exception also always lands in the blank group.
                                if (group.StartDate == null && group.EndDate == null)
                                {
                                    // Groups record start and end are null - This is the only top record. Only one
                                    contains = true;
                                }

                                // The first group, open at the start, matches a start-only
                                // exception when it ends after that start.
                                if (group.StartDate == null && group.EndDate != null)
                                {
                                    if (group.EndDate > exception.Start.Value)
                                    {
                                        contains = true;
                                    }
                                }

                                // Start-only exception: later groups match when they begin at or
                                // after its start. With Start = d2 the groups [d2,d3] and
                                // [d3,open] match, but [d1,d2] does not.
                                if (group.StartDate != null && group.EndDate == null)
                                {
                                    if (group.StartDate >= exception.Start.Value)
                                    {
                                        contains = true;
                                    }
                                }

                                if (group.StartDate != null && group.EndDate != null)
                                {
                                    if (group.StartDate >= exception.Start.Value)
                                    {
                                        contains = true;
                                    }
                                }
                            }

                            // Exception has both dates: the group must lie inside them
                            if (exception.Start != null && exception.End != null)
                            {
                                // Only groups with both dates are tested here, so an exception
                                // with both dates is never placed in the open first or last group.
                                if (group.StartDate != null && group.EndDate != null)
                                {
                                    if ((group.StartDate >= exception.Start.Value) &&
                                        (group.EndDate <= exception.End.Value))
                                    {
                                        contains = true;
                                    }
                                }
                            }

                            if (contains)
                            {
                                // Each callsign is wrapped in bars, so two callsigns give
                                // "|A||B|"; readers split on the bar, and the empty pieces from
                                // doubled bars are dropped where the split uses
                                // RemoveEmptyEntries.
                                group.PrefixList += "|" + exception.Callsign + "|";
                            }
                        }
                    }
                }
                #endregion Populate prefix groups

                foreach (CountryPrefix group in groups)
                {
                    // Removes only the trailing bars; a leading bar remains and yields an empty
                    // first piece on a plain split.
                    group.PrefixList = group.PrefixList.TrimEnd(new char[] { '|' });
                }

                return groups;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new CountryPrefixes();
            }


        }


        /// <summary>
        /// Populate or refresh the prefix group list box with the edited prefix groups.
        /// </summary>
        void RefreshPrefixEntries()
        {
            try
            {
                // The box is rebuilt from scratch each time, so repeated calls never duplicate
                // entries.
                prefixEntriesBox.Items.Clear();

                if (editedPrefixes != null)
                {
                    // A null editedPrefixes leaves the box empty. Groups appear by StartDate, with
                    // the one whose start is null first.
                    foreach (CountryPrefix prefix in editedPrefixes.OrderBy(x => x.StartDate))
                    {
                        // Clones are shown so that edits made through a list item never change the
                        // stored group directly.
                        prefixEntriesBox.Items.Add(prefix.Clone());
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }



        /// <summary>
        /// Prefix group List selected item changed. Populate the prefix entry field.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PrefixEntriesBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reset first so that, if nothing is selected and the cast or Clone throws,
                // currentPrefix stays null and no earlier group is edited by mistake.
                currentPrefix = null;

                dje_z8AKLMTE8K8REXG8BP5GR4_ejd.Items.Clear();

                currentPrefix = (CountryPrefix)((CountryPrefix)prefixEntriesBox.SelectedItem).Clone();

                // Empty pieces from doubled or leading bars are dropped, and the prefixes are
                // shown in alphabetical order.
                foreach (string prefix in currentPrefix.PrefixList.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(x => x))
                {
                    dje_z8AKLMTE8K8REXG8BP5GR4_ejd.Items.Add(prefix);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }


        /// <summary>
        /// Prefix context menu: remove prefix
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RemovePrefixMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected this does nothing; any error is silently ignored.
                if (dje_z8AKLMTE8K8REXG8BP5GR4_ejd.SelectedItem != null)
                {
                    dje_z8AKLMTE8K8REXG8BP5GR4_ejd.Items.RemoveAt(dje_z8AKLMTE8K8REXG8BP5GR4_ejd.SelectedIndex);
                }
            }
            catch { }
        }

        /// <summary>
        /// Apply the fields and store in the local prefix group list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ApplyPrefixGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The group's prefix string is rebuilt entirely from the list, so a prefix removed
                // from the list disappears from the group.
                currentPrefix.PrefixList = string.Empty;

                foreach (Object item in dje_z8AKLMTE8K8REXG8BP5GR4_ejd.Items)
                {
                    try
                    {
                        // Blank entries are skipped, which drops empty strings that AppendPrefix
                        // may have added.
                        if (string.IsNullOrEmpty(item.ToString().Trim())) continue;

                        currentPrefix.PrefixList = currentPrefix.PrefixList +
                            item.ToString() +
                            ConstantsAssignments.SplitterString;
                    }
                    catch { }
                }

                // Removes one trailing character, which drops a one-character SplitterString left
                // after the last item.
                if (currentPrefix.PrefixList.EndsWith(ConstantsAssignments.SplitterString))
                {
                    currentPrefix.PrefixList = currentPrefix.PrefixList.Substring(0, currentPrefix.PrefixList.Length - 1);
                }

                // The edited clone is passed to editedPrefixes.Add and not written back into the
                // loaded group; the refresh then shows the result. If no group was selected,
                // currentPrefix is null and the error is only logged.
                editedPrefixes.Add(currentPrefix);
                RefreshPrefixEntries();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Append single prefix to prefix group list; replace the selected prefix when it is the one being edited.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AppendPrefix_Click(object sender, EventArgs e)
        {
            try
            {
                int index = -1;
                // Exact match in list is found
                foreach (Object item in dje_z8AKLMTE8K8REXG8BP5GR4_ejd.Items)
                {
                    // A trimmed value already in the list ends the method, so no duplicate prefix
                    // is added or replaced.
                    if (callsignInput.Text.Trim() == item.ToString().Trim())
                    {
                        return;
                    }
                }



                // Replacement happens only when the selected entry equals the Tag of
                // callsignInput, which records the value first loaded into the input; otherwise
                // the text is appended.
                if ((dje_z8AKLMTE8K8REXG8BP5GR4_ejd.SelectedItem != null)
                    && callsignInput.Tag != null
                    && (callsignInput.Tag.ToString() == dje_z8AKLMTE8K8REXG8BP5GR4_ejd.SelectedItem.ToString()))
                {
                    index = dje_z8AKLMTE8K8REXG8BP5GR4_ejd.SelectedIndex;

                    if (index > -1)
                    {
                        // Removing and then inserting at the same index keeps the edited entry in
                        // its original position.
                        dje_z8AKLMTE8K8REXG8BP5GR4_ejd.Items.RemoveAt(index);
                        dje_z8AKLMTE8K8REXG8BP5GR4_ejd.Items.Insert(index, callsignInput.Text.Trim());
                    }
                    else
                    {
                        dje_z8AKLMTE8K8REXG8BP5GR4_ejd.Items.Add(callsignInput.Text.Trim()); ;
                    }
                }
                else
                {
                    // An empty input is appended as an empty string here when no empty entry
                    // exists yet; ApplyPrefixGroup later skips it.
                    dje_z8AKLMTE8K8REXG8BP5GR4_ejd.Items.Add(callsignInput.Text.Trim());
                }
            }
            catch { }
        }

        /// <summary>
        /// Prefix List selected index changed; populate Prefix entry field.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CountryListBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Text is the editable value, and Tag keeps the original, so the edit can later be
                // matched to the entry it came from. With no selection, SelectedItem is null and
                // the resulting exception is only logged.
                callsignEditor.Text = countryListBox2.SelectedItem.ToString();
                callsignEditor.Tag = countryListBox2.SelectedItem.ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Select a country prefix group. Populates the prefix list and the start and end date pickers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CountryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that a failed or skipped load leaves no stale prefix string
                // from an earlier group on the apply button.
                applyButton.Tag = null;

                // The type test ignores selections that are not CountryPrefix objects, so the
                // casts below cannot fail on such items.
                if (countryListBox.SelectedItem != null && countryListBox.SelectedItem.GetType() == typeof(CountryPrefix))
                {
                    string selectedText = countryListBox.SelectedItem.ToString();

                    countryListBox2.Items.Clear();

                    // Works on a clone, so the editors below never change the object held by the
                    // list.
                    loadedPrefix = (CountryPrefix)((CountryPrefix)countryListBox.SelectedItem).Clone();

                    // A plain split keeps empty pieces, such as the one before a leading bar, as
                    // list entries.
                    foreach (string prefix in loadedPrefix.PrefixList.Split('|').OrderBy(x => x))
                    {
                        countryListBox2.Items.Add(prefix);
                    }

                    try
                    {
                        if (loadedPrefix.StartDate == null)
                        {
                            startDatePicker.Checked = false;
                        }
                        else
                        {
                            startDatePicker.Checked = true;
                            // SpecifyKind only marks the stored value as UTC without shifting it;
                            // a value outside the picker's allowed range throws, and the catch
                            // then shows the date as unchecked.
                            startDatePicker.Value = DateTime.SpecifyKind(loadedPrefix.StartDate.Value, DateTimeKind.Utc);
                        }
                    }
                    catch
                    {
                        startDatePicker.Checked = false;
                    }

                    try
                    {
                        if (loadedPrefix.EndDate == null)
                        {
                            endDatePicker.Checked = false;
                        }
                        else
                        {
                            endDatePicker.Checked = true;
                            endDatePicker.Value = DateTime.SpecifyKind(loadedPrefix.EndDate.Value, DateTimeKind.Utc);
                        }
                    }
                    catch
                    {
                        endDatePicker.Checked = false;
                    }

                    // Keeps the loaded prefix string on the button as the reference copy of the
                    // group being edited.
                    applyButton.Tag = loadedPrefix.PrefixList;

                    if (!string.IsNullOrEmpty(selectedText))
                    {
                        // The handler is detached while reselecting the same entry by its text, so
                        // setting SelectedIndex does not run this method again recursively.
                        countryListBox.SelectedIndexChanged -= CountryListBox_SelectedIndexChanged;
                        countryListBox.SelectedIndex = countryListBox.FindStringExact(selectedText);
                        countryListBox.SelectedIndexChanged += CountryListBox_SelectedIndexChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs on every exit, including errors and selections that are ignored by the type
                // test.
                SetBusyState(true);
            }
        }


        /// <summary>
        /// Clear prefix context menu selected item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ClearPrefixMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected this does nothing; errors are ignored.
                if (countryListBox2.SelectedItem != null)
                {
                    countryListBox2.Items.RemoveAt(countryListBox2.SelectedIndex);
                }
            }
            catch { }
        }


        /// <summary>
        /// Move selected item up by one position.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MoveUp_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedItem is null, this throws, and the empty catch
                // turns the click into a no-op.
                string selectedText = countryListBox2.SelectedItem.ToString();

                int selectedIndex = countryListBox2.SelectedIndex;

                // Already at the top
                if (selectedIndex == 0) return;

                // A copy is inserted one slot above, and then the entry at the current
                // SelectedIndex is removed.
                countryListBox2.Items.Insert(selectedIndex - 1, selectedText);

                countryListBox2.Items.RemoveAt(countryListBox2.SelectedIndex);
            }
            catch { }
        }

        /// <summary>
        /// Move selected item down by one position.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MoveDown_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection throws here and is swallowed, so the click does nothing.
                string selectedText = countryListBox2.SelectedItem.ToString();

                int selectedIndex = countryListBox2.SelectedIndex;

                // The last entry, or an index of -1 in a one-item list, cannot move further down.
                if (selectedIndex >= countryListBox2.Items.Count - 1)
                {
                    return;
                }

                // For [A,B,C] with B at index 1, removal gives [A,C] and inserting at 2 gives
                // [A,C,B].
                countryListBox2.Items.RemoveAt(countryListBox2.SelectedIndex);
                countryListBox2.Items.Insert(selectedIndex + 1, selectedText);

            }
            catch { }
        }
        #endregion UI methods
    }
