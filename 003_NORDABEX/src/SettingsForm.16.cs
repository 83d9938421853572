/*
 * Handles the settings dialog's interactive events. It builds ADIF monitor entries and UDP
 * connection entries from input controls and adds them to checked list controls. It adds, removes
 * and edits scheduler items, manages one audio file per numbered slot, and toggles which inputs
 * are visible or enabled. Scheduler editing works on a clone held in primarySchedule: selecting a
 * list entry clones the stored item, the Edit action writes the controls back into that clone and
 * hands it to the scheduler, and Add and Update reload the list through
 * command_schedule_process_load. Audio slots are keyed by an integer taken from a control's Tag or
 * name, which picks both the file name from AudioManagement and the slot's play and record
 * buttons. Most handlers catch and log exceptions, so a failure leaves the form open with whatever
 * changes were made before it.
 */
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Common = NORDABEX.Common;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    private Guid defaultGuid = Guid.Empty;

    /// <summary>
    /// Builds the designer controls, hides the tab headers at run time and sets per-control
    /// options. Layout is suspended so these changes are applied in one pass. ResumeLayout sits in
    /// finally so layout resumes even when a step throws and is only logged.
    /// </summary>
    public SettingsForm()
    {
        try
        {
            InitializeComponent();
            this.SuspendLayout();

            // The header-hiding steps are skipped in the designer, so the tabs stay visible and
            // selectable there.
            if (!this.DesignMode)
            {
                mainTabControl.Appearance = TabAppearance.FlatButtons;
                // In Fixed size mode every tab uses ItemSize, so a height of 1 collapses the
                // header strip; from then on tabs are switched only in code, as SelectTabByTag
                // does below.
                mainTabControl.ItemSize = new Size(0, 1);
                mainTabControl.SizeMode = TabSizeMode.Fixed;

                // Adjust the tab control
                // Remove the header from visibility
                // 20 = size
                // Since we remove the tabheader we just need to resize the control after the change.
                this.Height -= 20;
            }

            // The award reference list is made read-only for updates, ShowCQITU is turned on for
            // the country picker, the Hamlib control hides its start and stop buttons, and the
            // device list allows adding and removing entries.
            awardReferences.AllowUpdate = false;
            countryPicker.ShowCQITU = true;
            hamlibControl.ShowStartStopButtons = false;
            devicesListBox.AllowAdd = true;
            devicesListBox.AllowRemove = true;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            this.ResumeLayout();
        }
    }

    /// <summary>
    /// Lets the user pick an ADI, CSV or TXT file and puts its full path into routesTextOne, the
    /// source field read by the add handler. Cancelling leaves the field unchanged.
    /// </summary>
    private void pushButton_configure_adif_monitor_tab_file__Click(object sender, EventArgs e)
    {
        try
        {
            OpenFileDialog opf = new OpenFileDialog();
            opf.Filter = "ADIF Files(*.adi, *.csv, *.txt)|*.adi;*.csv;*.txt";
            if (opf.ShowDialog() == DialogResult.OK)
            {
                routesTextOne.Text = opf.FileName;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Builds a new AdifMonitor from the source field and the option checkboxes, and adds it in the
    /// checked state to the monitor list.
    /// </summary>
    private void pushButton_configure_adif_monitor_tab_add_Click(object sender, EventArgs e)
    {
        try
        {
            // An empty field, or one still holding a placeholder such as the one set by the URL
            // checkbox handler, counts as no source, so nothing is added.
            if (string.IsNullOrEmpty(routesTextOne.Text) ||
                routesTextOne.Text == "<web url>" ||
                routesTextOne.Text == "<offline file>")
            {
                return;
            }

            AdifMonitor monitor = new AdifMonitor();
            // Each monitor gets a fresh id, so adding the same path twice gives two separate
            // entries.
            monitor.AdifMonitorId = Guid.NewGuid();
            monitor.DeleteAfterLoad = routesCheckBoxTwo.Checked;
            monitor.AutoUpload = routesCheckBoxThree.Checked;
            monitor.FileName = routesTextOne.Text;
            monitor.ImportMatchingCallsign = extrasCheckBoxTwo.Checked;
            monitor.IsWebUrl = extrasCheckBoxThree.Checked;
            // The && binds tighter than ?:, so the whole condition picks the branch. The
            // after-download text is kept only in web mode, and only when something remains after
            // removing the placeholder. For example, "<web url>" becomes empty and yields
            // string.Empty, while " abc " is stored as "abc".
            monitor.AfterDownloadURL = extrasCheckBoxThree.Checked &&
                                       extrasTextOne.Text.Replace("<web url>", string.Empty).Length > 0 ? extrasTextOne.Text.Trim() : string.Empty;
            monitor.Enabled = true;
            // The read position starts at zero, the same value the reset handler puts back.
            monitor.LastCharacterRead = 0L;

            if (monitor.IsWebUrl)
            {
                // A web source shorter than 10 characters only raises an OK/Cancel warning;
                // pressing OK still adds it.
                if (routesTextOne.Text.Length < 10)
                {
                    if (MessageBox.Show($"Are you sure?", "Entry",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            else
            {
                // For a local source, a missing file likewise only warns, and OK adds the monitor
                // anyway.
                if (!File.Exists(routesTextOne.Text))
                {
                    if (MessageBox.Show($"File is not found", "Entry",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            logSelector.CheckedListBox.Items.Add(monitor, true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Clears the selected monitor's read position and last-update time, returning them to the
    /// values a new monitor starts with. The exact type test skips any other item type, subclasses
    /// included. Refresh redraws the list so the changed entry is repainted.
    /// </summary>
    private void pushButton_configure_adif_monitor_tab_reset_Click(object sender, EventArgs e)
    {
        try
        {
            if (logSelector.CheckedListBox.SelectedItem != null &&
                logSelector.CheckedListBox.SelectedItem.GetType() == typeof(AdifMonitor))
            {
                ((AdifMonitor)logSelector.CheckedListBox.SelectedItem).LastCharacterRead = 0L;
                ((AdifMonitor)logSelector.CheckedListBox.SelectedItem).LastUpdated = null;
                logSelector.CheckedListBox.Refresh();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Switches the monitor inputs between file mode and web mode. In web mode the
    /// delete-after-load option is hidden and unticked, the browse button is hidden, and the source
    /// field becomes editable. In file mode the source field is disabled, so it is filled only
    /// through the browse dialog, and delete-after-load is ticked and shown.
    /// </summary>
    private void checkbox_configure_adif_monitor_tab_url_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            routesCheckBoxTwo.Visible = !extrasCheckBoxThree.Checked;
            routesCheckBoxTwo.Checked = !extrasCheckBoxThree.Checked;
            routesButton.Visible = !extrasCheckBoxThree.Checked;
            routesTextOne.Enabled = extrasCheckBoxThree.Checked;
            extrasLabelThree.Visible = extrasCheckBoxThree.Checked;
            extrasTextOne.Visible = extrasCheckBoxThree.Checked;
            extrasHintThree.Visible = extrasCheckBoxThree.Checked;

            if (!extrasCheckBoxThree.Checked)
            {
                // Leaving web mode clears only the after-download field. The source field keeps
                // its placeholder, which the add handler rejects until a file is browsed.
                extrasTextOne.Text = string.Empty;
            }
            else
            {
                // Both fields get the placeholder text that the add handler treats as empty.
                routesTextOne.Text = "<web url>";
                extrasTextOne.Text = "<web url>";
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Clears the export path and unticks its checkbox together, so the option is never left on
    /// with no path.
    /// </summary>
    private void pushButton_configure_advanced_tab_drm7_path__Click(object sender, EventArgs e)
    {
        try
        {
            exportPathText.Text = string.Empty;
            exportCheck.Checked = false;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Runs when an audio slot's name box changes, with the slot index parsed from the box's Tag.
    /// Emptying the box offers to delete that slot's audio file; the box is then colored by whether
    /// the file exists. The finally block enables the slot's play and record buttons only while the
    /// box holds text.
    /// </summary>
    private void audio_record_textChanged(object sender, EventArgs e)
    {
        int index = -1;
        try
        {
            if (!int.TryParse(((TextBox)sender).Tag.ToString(), out index))
            {
                return;
            }

            // Only an emptied box whose slot still resolves to a non-empty file name triggers the
            // delete prompt.
            if (((TextBox)sender).Text.Length == 0 &&
                !string.IsNullOrEmpty(AudioManagement.GetAudioFileName(index, string.Empty)))
            {
                // Answering No restores the default name, for example Audio_3 for Tag "3". Setting
                // Text raises this handler again with non-empty text, which recolors the box.
                if (MessageBox.Show("Clear audio file?", "Configuration", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // A failed delete is logged here, so the code below still runs and
                        // recolors the box. The finally sets the Window color whether or not the
                        // delete worked.
                        File.Delete(AudioManagement.GetAudioFileName(index, string.Empty));
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                    finally
                    {
                        ((TextBox)sender).BackColor = SystemColors.Window;
                    }
                }
                else
                {
                    ((TextBox)sender).Text = @"Audio_" + index.ToString();
                }
            }
            // Color code: light green when the slot's file exists, orange when it doesn't but a
            // name is typed, and the default Window color when the box is empty.
            if (!File.Exists(AudioManagement.GetAudioFileName(index, string.Empty)))
            {
                if (((TextBox)sender).Text.Length == 0)
                {
                    ((TextBox)sender).BackColor = SystemColors.Window;
                }
                else
                {
                    ((TextBox)sender).BackColor = Color.Orange;
                }
            }
            else
            {
                ((TextBox)sender).BackColor = Color.LightGreen;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Runs after an early return or an exception too, so the button state always follows
            // the box's text.
            audio_record_button_enabled_disabled(index, !string.IsNullOrEmpty(((TextBox)sender).Text));
        }
    }

    /// <summary>
    /// Mouse handler for a slot button whose Tag holds the index. Once both checks pass, it colors
    /// the slot's name box light green if AudioManagement returns a file name for the slot and
    /// orange if not. Its finally then ends recording through TerminateRecord.
    /// </summary>
    private void audio_play_button_click(object sender, MouseEventArgs e)
    {
        int index = -1;
        if (!int.TryParse(((Button)sender).Tag.ToString(), out index))
        {
            return;
        }
        // The name box is found by the pattern txtAudioFileName_<index>, so the button's Tag and
        // the box name must carry the same number. An empty name ends the handler before the try
        // block, so TerminateRecord is not called.
        if (((TextBox)entryTable.Controls[string.Format(@"txtAudioFileName_{0}", index.ToString())]).Text == string.Empty)
        {
            return;
        }

        try
        {
            if (string.IsNullOrEmpty(AudioManagement.GetAudioFileName(index, string.Empty)))
            {
                ((TextBox)entryTable.Controls[string.Format(@"txtAudioFileName_{0}", index.ToString())]).BackColor = Color.Orange;
            }
            else
            {
                ((TextBox)entryTable.Controls[string.Format(@"txtAudioFileName_{0}", index.ToString())]).BackColor = Color.LightGreen;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write("Error in [audio_play_button_click]", ex);
        }
        finally
        {
            AudioManagement.TerminateRecord();
        }
    }

    /// <summary>
    /// Starts recording into the slot's file at a 44100 Hz sample rate. The device id comes from
    /// the Value of the KeyValuePair selected in exportComboBoxTwo; with no such selection nothing
    /// starts.
    /// </summary>
    private void audio_record_button_click(object sender, MouseEventArgs e)
    {
        try
        {
            int index = -1;
            if (!int.TryParse(((Button)sender).Tag.ToString(), out index))
            {
                return;
            }
            // Same lookup and empty-name check as the mouse handler above; recording needs a name
            // in the slot's box.
            if (((TextBox)entryTable.Controls[string.Format(@"txtAudioFileName_{0}", index.ToString())]).Text == string.Empty)
            {
                return;
            }

            if (exportComboBoxTwo.SelectedItem != null &&
                exportComboBoxTwo.SelectedItem.GetType() == typeof(KeyValuePair<string, int>))
            {
                int iWaveInDevId = ((KeyValuePair<string, int>)exportComboBoxTwo.SelectedItem).Value;
                AudioManagement.BeginRecord(AudioManagement.GetAudioFileName(index, string.Empty, true), 44100, iWaveInDevId);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write("Error in [audio_record_button_click]", ex);
        }
    }

    /// <summary>
    /// Click handler that plays a slot's audio. The index is parsed from the button name, so
    /// button_play_2 gives 2. Playback starts on the device selected in exportComboBox, and only
    /// when AudioManagement returns a file name for that slot.
    /// </summary>
    private void audio_play_button_click(object sender, EventArgs e)
    {
        try
        {
            string _filename;
            int index = -1;
            if (!int.TryParse(((Button)sender).Name.Replace(@"button_play_", string.Empty),
                out index))
            {
                return;
            }

            if (exportComboBox.SelectedItem != null &&
                exportComboBox.SelectedItem.GetType() == typeof(KeyValuePair<string, int>))
            {
                int iWaveInDevId = ((KeyValuePair<string, int>)exportComboBox.SelectedItem).Value;
                
                _filename = AudioManagement.GetAudioFileName(index, string.Empty);
                if (!string.IsNullOrEmpty(_filename))
                {
                    AudioManagement.BeginPlay(_filename, iWaveInDevId);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write("Error in [audio_record_button_click]", ex);
        }
    }

    /// <summary>
    /// Enables or disables the slot's play and record buttons, found in entryTable by the names
    /// button_play_&lt;index&gt; and button_record_&lt;index&gt;. A slot missing one of them is
    /// skipped, and any error is swallowed, so this never throws out of the text handler's finally.
    /// </summary>
    private void audio_record_button_enabled_disabled(int index, bool enabled)
    {
        try
        {
            if ((Button)entryTable.Controls[@"button_play_" + index.ToString()] != null)
            {
                ((Button)entryTable.Controls[@"button_play_" + index.ToString()]).Enabled = enabled;
            }

            if ((Button)entryTable.Controls[@"button_record_" + index.ToString()] != null)
            {
                ((Button)entryTable.Controls[@"button_record_" + index.ToString()]).Enabled = enabled;
            }
        }
        catch { /* ignore the error */ }
    }

    /// <summary>
    /// Rebuilds the scheduler tab. It clears the editor and the clone, refills the flag list from
    /// ScheduleFlagsEnum, resets the schedule combo to its first entry, and lists each non-system
    /// schedule item by name with its id as the value. Add and Update call it afterwards so the
    /// list matches the stored schedule.
    /// </summary>
    private void command_schedule_process_load()
    {
        try
        {
            // Clearing first drops any clone in primarySchedule, so after a reload Edit and Update
            // need a new selection.
            control_configure_scheduler_tab_clear_Click(null, null);
            detailsListBox.ListBox.Items.Clear();
            detailsCheckedListBox.Items.Clear();
            detailsCheckedListBox.Items.AddRange(
                FwHam.EnumerationToArray(typeof(ScheduleFlagsEnum), false));

            // Index 0 needs the combo to hold at least one item. On an empty combo the assignment
            // throws, and the listing below is skipped after logging.
            detailsComboBox.SelectedIndex = 0;

            foreach (ScheduleItem item in ProgramStorage.ProgramScheduler.ScheduleItems)
            {
                // System processes are not listed, so this tab never loads them into the editor.
                if (item.SystemProcess == false)
                {
                    KeyValue<string, Guid> _kvpItem =
                        new KeyValue<string, Guid>(item.ScheduleName, item.ScheduleId);
                    detailsListBox.ListBox.Items.Add(_kvpItem);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Loads the first selected list entry into the editor by its schedule id; with no selection
    /// the editor is left as it is.
    /// </summary>
    private void window_configure_scheduler_tab_listbox_index_changed()
    {
        try
        {
            if (detailsListBox.ListBox.SelectedItems.Count <= 0)
            {
                return;
            }
            KeyValue<string, Guid> selected =
                (KeyValue<string, Guid>)detailsListBox.ListBox.SelectedItems[0];

            command_scheduler_process_selected(selected.Value);

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
    /// <summary>
    /// Fills the editor from a clone of the stored item, so changes made in the controls reach the
    /// scheduler only when the Edit action hands the clone back.
    /// </summary>
    private void command_scheduler_process_selected(Guid scheduleId)
    {
        try
        {
            control_configure_scheduler_tab_clear_Click(null, null);

            // If the lookup yields null, calling Clone throws; the exception is logged and the
            // editor stays cleared from the step above.
            primarySchedule =
                (ScheduleItem)ProgramStorage.ProgramScheduler[scheduleId]
                    .Clone();

            if (primarySchedule != null)
            {
                detailsTextThree.Text = primarySchedule.ScheduleName;
                detailsCheckBox.Checked = primarySchedule.Active;
                detailsTextOne.Text = primarySchedule.ExecutePath;
                detailsTextTwo.Text = primarySchedule.ExecuteParameters;
                detailsTextFour.Text = primarySchedule.WinProcessName;
                // The combo entry is matched by the exact text of the enum name. With no match,
                // FindStringExact returns -1 and the combo shows no selection.
                detailsComboBox.SelectedIndex =
                    detailsComboBox.FindStringExact(primarySchedule.Schedule
                        .ToString());

                // Each stored flag ticks every list entry whose text equals that flag's name,
                // scanning all entries.
                foreach (var flags in primarySchedule.Flags)
                {
                    for (int i = detailsCheckedListBox.Items.Count - 1; i >= 0; i--)
                    {
                        if (detailsCheckedListBox.Items[i].ToString() == flags.ToString())
                        {
                            detailsCheckedListBox.SetItemChecked(i, true);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
    /// <summary>
    /// Resets every editor control and drops the clone. The load and select routines reuse it by
    /// passing null for sender and args.
    /// </summary>
    private void control_configure_scheduler_tab_clear_Click(object sender, EventArgs e)
    {
        try
        {
            primarySchedule = null;
            detailsCheckBox.Checked = false;
            detailsTextOne.Text = string.Empty;
            detailsTextTwo.Text = string.Empty;
            detailsTextThree.Text = string.Empty;
            detailsTextFour.Text = string.Empty;
            
            detailsComboBox.SelectedIndex = 0;
            
            foreach (int itemChecked in detailsCheckedListBox.CheckedIndices)
            {
                detailsCheckedListBox.SetItemCheckState(itemChecked, CheckState.Unchecked);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Handles the scheduler's Add, Update and Edit actions by the answer passed in; any other
    /// answer does nothing.
    /// </summary>
    private void control_configure_scheduler_tab_action_ButtonClick(Common.AnswerEnum answer)
    {
        try
        {
            switch (answer)
            {
                case Common.AnswerEnum.Add:
                    // Add requires a name and an existing file at the path; when either is
                    // missing, the timed label shows the reason and nothing is stored.
                    if (string.IsNullOrWhiteSpace(detailsTextThree.Text))
                    {
                        detailsTimedLabel.SetMessage("'Name' is mandatory",
                            Color.Gold, Color.Black, 5);
                        return;
                    }
                    if (!File.Exists(detailsTextOne.Text))
                    {
                        detailsTimedLabel.SetMessage("'Path' doesn't exist", Color.Gold,
                            Color.Black, 5);
                        return;
                    }
                    try
                    {
                        ScheduleItem newItem = new ScheduleItem();
                        // New items start with a fresh id, disabled activity, zero span times and
                        // no run on start, and they are marked non-system so the list shows them.
                        newItem.ScheduleId = Guid.NewGuid();
                        newItem.Active = detailsCheckBox.Checked;
                        newItem.Activity = Common.ScheduleActivityEnum.Disabled;
                        newItem.AssignedSpanTime = 0;
                        newItem.ExecuteParameters = detailsTextTwo.Text.Trim();
                        newItem.ExecutePath = detailsTextOne.Text.Trim();
                        newItem.WinProcessName = detailsTextFour.Text;
                        newItem.MinimumSpanTime = 0;
                        newItem.ScheduleName = detailsTextThree.Text.Trim();
                        newItem.RunOnStart = false;
                        // Enum.Parse throws on combo text that is not a ScheduleEnum name; the
                        // catch logs it and AddItem is not reached.
                        newItem.Schedule =
                            (Common.ScheduleEnum)Enum.Parse(
                                typeof(Common.ScheduleEnum),
                                detailsComboBox.Text);
                        
                        newItem.Schedule = Common.ScheduleEnum.Disabled;
                        
                        newItem.SystemProcess = false;
                        newItem.Flags = new List<Common.ScheduleFlagsEnum>();
                        // Each checked entry is cast to string and parsed back into a
                        // ScheduleFlagsEnum value, so the flag list must hold the enum names as
                        // strings.
                        foreach (string itemFlag in detailsCheckedListBox.CheckedItems)
                        {
                            newItem.Flags.Add(
                                (Common.ScheduleFlagsEnum)Enum.Parse(
                                    typeof(Common.ScheduleFlagsEnum),
                                    itemFlag));
                        }

                        ProgramStorage.ProgramScheduler.AddItem(newItem);

                        detailsTimedLabel.SetMessage("Item added!",
                                                     Color.Green, Color.White, 5);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                    finally
                    {
                        // The list is reloaded whether or not the add worked, which also clears
                        // the editor.
                        command_schedule_process_load();
                    }
                    break;

                // Update removes the stored entries that match the selected clone and then reloads
                // the list, which clears the editor and the clone.
                case Common.AnswerEnum.Update:
                    // Without a loaded clone there is no id to match.
                    if (primarySchedule == null)
                    {
                        detailsTimedLabel.SetMessage("Please select a item to update",
                                                     Color.Gold,
                                                     Color.Black, 5);
                        return;
                    }

                    try
                    {
                        // Remove all previous items
                        if (primarySchedule != null)
                        {
                            // Scanning from the end keeps RemoveAt from shifting entries that are
                            // still to be checked. Every non-system entry with the matching id is
                            // removed, not just the first.
                            for (int i = ProgramStorage.ProgramScheduler.ScheduleItems.Count - 1; i >= 0; i--)
                            {
                                if (ProgramStorage.ProgramScheduler.ScheduleItems[i].ScheduleId ==
                                    primarySchedule.ScheduleId &&
                                    ProgramStorage.ProgramScheduler.ScheduleItems[i].SystemProcess == false)
                                {
                                    ProgramStorage.ProgramScheduler.ScheduleItems.RemoveAt(i);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                    finally
                    {
                        command_schedule_process_load();
                    }

                    break;

                // Edit validates like Add, writes the controls into the clone held in
                // primarySchedule, passes it to the scheduler's AddItem, and then selects it again
                // by id.
                case Common.AnswerEnum.Edit:
                    if (string.IsNullOrWhiteSpace(detailsTextThree.Text))
                    {
                        detailsTimedLabel.SetMessage("'Name' is mandatory",
                            Color.Gold, Color.Black, 5);
                        return;
                    }

                    if (!File.Exists(detailsTextOne.Text))
                    {
                        detailsTimedLabel.SetMessage("'Path' doesn't exist", Color.Gold,
                            Color.Black, 5);
                        return;
                    }
                    try
                    {
                        if (primarySchedule != null)
                        {
                            primarySchedule.Active =
                                detailsCheckBox.Checked;
                            // The flag list is replaced rather than merged, so flags unticked in
                            // the editor are dropped.
                            primarySchedule.Flags = new List<Common.ScheduleFlagsEnum>();
                            foreach (string itemFlag in detailsCheckedListBox.CheckedItems)
                            {
                                primarySchedule.Flags.Add(
                                    (Common.ScheduleFlagsEnum)Enum.Parse(
                                        typeof(Common.ScheduleFlagsEnum),
                                        itemFlag));
                            }

                            // Activity is set to Disabled on every edit.
                            primarySchedule.Activity = Common.ScheduleActivityEnum.Disabled;
                            
                            primarySchedule.ExecuteParameters =
                                detailsTextTwo.Text.Trim();
                            primarySchedule.ExecutePath =
                                detailsTextOne.Text.Trim();
                            primarySchedule.WinProcessName =
                                detailsTextFour.Text;
                            primarySchedule.ScheduleName =
                                detailsTextThree.Text.Trim();
                            
                            primarySchedule.Schedule = Common.ScheduleEnum.Disabled;
                            // Enum.Parse throws on combo text that is not a ScheduleEnum name. The
                            // catch logs it before AddItem, leaving the clone partly changed.
                            primarySchedule.Schedule =
                                (Common.ScheduleEnum)Enum.Parse(
                                    typeof(Common.ScheduleEnum),
                                    detailsComboBox.Text);

                            ProgramStorage.ProgramScheduler.AddItem(primarySchedule);
                            // Selecting again clears the editor and reloads it from the stored
                            // item, which also replaces the clone.
                            command_scheduler_process_selected(primarySchedule.ScheduleId);
                        }
                        else
                        {
                            detailsTimedLabel.SetMessage("Item not selected!",
                                Color.Gold, Color.Black, 5);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                    break;

            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Shows the name of the pressed key in exportLabelFifteen; for example, pressing F5 shows
    /// "F5".
    /// </summary>
    private void command_configure_dashboard_tab_plugin_key_down(object sender, KeyEventArgs e)
    {
        try
        {
            exportLabelFifteen.Text = e.KeyCode.ToString();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// hidePrefixCheck follows whether exportTextSeven has text, and emptying the box also clears
    /// the key label.
    /// </summary>
    private void checkBox_configure_dashboard_tab_plugin_pluginname_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (string.IsNullOrEmpty(exportTextSeven.Text))
            {
                exportLabelFifteen.Text = string.Empty;
                hidePrefixCheck.Checked = false;
            }
            else
            {
                hidePrefixCheck.Checked = true;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Selects all text on focus so the next typing replaces it.
    /// </summary>
    private void control_configure_dashboard_tab_keyboard_map_textbox_GotFocus(object sender, EventArgs e)
    {
        exportTextSeven.SelectAll();
    }
    /// <summary>
    /// Opens the color dialog at the label's current fore color. On OK the choice goes to both the
    /// label and the segment display's ColorLightDecimal, keeping the two in step.
    /// </summary>
    private void command_configure_dashboard_tab_forecolor_button_click(object sender, EventArgs e)
    {
        try
        {
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.Color = legendLightLabel.ForeColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                legendLightLabel.ForeColor = cd.Color;
                segmentDisplay.ColorLightDecimal = cd.Color;
            }

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Opens the dialog at hamlibLabelFour's ForeColor and, on OK, writes the chosen color back to
    /// that same property.
    /// </summary>
    private void command_configure_dashboard_tab_setbackcolor_button_click(object sender, EventArgs e)
    {
        try
        {
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.Color = hamlibLabelFour.ForeColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                hamlibLabelFour.ForeColor = cd.Color;
            }

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Adds a UDP sender entry to the client list, replacing an existing entry with the same
    /// display text.
    /// </summary>
    private void command_configure_cluster_client_tab_add_Click(object sender, EventArgs e)
    {
        try
        {
            // A zero port, blank name, empty message type or the NONE type cancels the add.
            // Because || stops at the first true test, Enum.Parse runs only on non-empty text;
            // text that is not an enum name throws and is logged.
            if (memberNumberTwo.Value == 0 ||
                string.IsNullOrWhiteSpace(memberTextTwo.Text.Trim()) ||
                string.IsNullOrEmpty(memberComboBoxTwo.Text) ||
                (Common.NetworkOutboundMessageTypeEnum)
                Enum.Parse(typeof(Common.NetworkOutboundMessageTypeEnum), memberComboBoxTwo.Text) ==
                Common.NetworkOutboundMessageTypeEnum.NONE)
            {
                return;
            }

            ProgramConnection pc = new ProgramConnection();
            // The name is trimmed and upper-cased, so " relay " becomes "RELAY", which also
            // affects duplicate matching below.
            pc.Name = memberTextTwo.Text.Trim().ToUpper();
            pc.SourcePort = (int)memberNumberTwo.Value;
            pc.NetworkConnectionType = Common.NetworkConnectionTypeEnum.UDP_SENDER;
            pc.NetworkOutboundMessageType =
                (Common.NetworkOutboundMessageTypeEnum)
                Enum.Parse(typeof(Common.NetworkOutboundMessageTypeEnum), memberComboBoxTwo.Text);
            pc.Broadcast = memberCheckBox.Checked;
            // Only non-broadcast entries get an address, and text that IPAddress cannot parse
            // falls back to 0.0.0.0.
            if (pc.Broadcast == false)
            {
                IPAddress TargetIP;
                if (IPAddress.TryParse(memberTextThree.Text, out TargetIP))
                {
                    pc.SourceAddress = memberTextThree.Text;
                }
                else
                {
                    pc.SourceAddress = "0.0.0.0";
                }
            }

            // Matching is by ToString. The scan runs from the end and stops at the first hit, so
            // at most one existing entry is replaced before the new one is added checked.
            for (int i = memberSelectionTwo.CheckedListBox.Items.Count - 1; i >= 0; i--)
            {
                if (memberSelectionTwo.CheckedListBox.Items[i].ToString() == pc.ToString())
                {
                    memberSelectionTwo.CheckedListBox.Items.RemoveAt(i);
                    break;
                }
            }
            memberSelectionTwo.CheckedListBox.Items.Add(pc, true);

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// The address field and its label show only while broadcast is off, the only case in which the
    /// add handler reads the address.
    /// </summary>
    private void checkBox_configure_cluster_client_tab_broadcast_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            memberLabelTen.Visible = !memberCheckBox.Checked;
            memberTextThree.Visible = !memberCheckBox.Checked;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Validates the server fields in order, marking only the first failing one orange and stopping
    /// there, so each click reports at most one problem.
    /// </summary>
    private void command_configure_cluster_server_tab_add_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(historyTextThree.Text))
        {
            historyTextThree.BackColor = Color.Orange;
            return;
        }

        if (historyNumberTwo.Value == 0)
        {
            historyNumberTwo.BackColor = Color.Orange;
            return;
        }

        if (historyNumberOne.Value == 0)
        {
            historyNumberOne.BackColor = Color.Orange;
            return;
        }

        if (string.IsNullOrEmpty(historyText.Text))
        {
            historyText.BackColor = Color.Orange;
            return;
        }

        if (string.IsNullOrEmpty(historyComboBox.Text))
        {
            historyComboBox.BackColor = Color.Orange;
            return;
        }
        if ((Common.NetworkInboundMessageTypeEnum)
                Enum.Parse(typeof(Common.NetworkInboundMessageTypeEnum), historyComboBox.Text) ==
            Common.NetworkInboundMessageTypeEnum.NONE)
        {
            historyComboBox.BackColor = Color.Orange;
            return;
        }

        // Once validation passes, the finally returns all five checked fields to the Window color,
        // clearing marks left by earlier failed attempts.
        try
        {
            ProgramConnection newConnection = new ProgramConnection();
            newConnection.NetworkConnectionType = Common.NetworkConnectionTypeEnum.UDP_RECEIVER;
            newConnection.Name = historyTextThree.Text.Trim().ToUpper();
            newConnection.SourcePort = (int)historyNumberTwo.Value;
            newConnection.TargetPort = (int)historyNumberOne.Value;
            newConnection.SourceAddress = historyTextTwo.Text.Trim();
            newConnection.TargetAddress = historyText.Text.Trim();
            newConnection.NetworkInboundMessageType =
                (Common.NetworkInboundMessageTypeEnum)
                Enum.Parse(typeof(Common.NetworkInboundMessageTypeEnum), historyComboBox.Text);


            // Same replace-by-ToString step as the client list: the last matching entry is removed
            // before the new receiver is added checked.
            for (int i = historySelection.CheckedListBox.Items.Count - 1; i >= 0; i--)
            {
                if (historySelection.CheckedListBox.Items[i].ToString() == newConnection.ToString())
                {
                    historySelection.CheckedListBox.Items.RemoveAt(i);
                    break;
                }
            }
            historySelection.CheckedListBox.Items.Add(newConnection, true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            historyTextThree.BackColor = SystemColors.Window;
            historyNumberTwo.BackColor = SystemColors.Window;
            historyNumberOne.BackColor = SystemColors.Window;
            historyText.BackColor = SystemColors.Window;
            historyComboBox.BackColor = SystemColors.Window;
        }
    }

    /// <summary>
    /// The tab headers are hidden, so this button is one way to reach the target tab, picked by its
    /// tag.
    /// </summary>
    private void button_configure_goto_tab_Click(object sender, EventArgs e)
    {
        SelectTabByTag(mainTabControl, StringTable.ii(-1560951572));
    }

    private void checkbox_configure_devices_enabled_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // The device list is usable only while its checkbox is ticked.
            devicesListBox.Enabled = devicesCheckBox.Checked;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// One checkbox drives every update input and label together, and devicesLabelFour is shown
    /// only while updates are off.
    /// </summary>
    private void checkbox_configure_updates_enabled_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            devicesLabelFour.Visible = !updatesCheckBox.Checked;
            updatesText.Enabled = updatesCheckBox.Checked;
            updatesNumberOne.Enabled = updatesCheckBox.Checked;
            updatesTextOne.Enabled = updatesCheckBox.Checked;
            updatesTextThree.Enabled = updatesCheckBox.Checked;
            updatesTextTwo.Enabled = updatesCheckBox.Checked;
            updatesCheckBoxTwo.Enabled = updatesCheckBox.Checked;
            updatesCheckBoxThree.Enabled = updatesCheckBox.Checked;
            updatesButton.Enabled = updatesCheckBox.Checked;
            updatesLabelFour.Enabled = updatesCheckBox.Checked;
            updatesLabelFive.Enabled = updatesCheckBox.Checked;
            updatesLabelTwo.Enabled = updatesCheckBox.Checked;
            updatesLabelOne.Enabled = updatesCheckBox.Checked;
            updatesLabelThree.Enabled = updatesCheckBox.Checked;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// The option checkboxes share this handler, which refreshes all four labels at once.
    /// </summary>
    private void checkbox_configure_options_CheckedChanged(object sender, EventArgs e)
    {
        command_configure_refresh_option_labels();
    }

    /// <summary>
    /// Each label shows one of two string-table texts depending on its checkbox: enableOptionsCheck
    /// drives clockLabelThree, licenseCheckBox drives clockLabelFive, extrasCheckBoxOne drives
    /// clockLabelSeven, and licenseCheckBoxFive drives clockLabelOne.
    /// </summary>
    private void command_configure_refresh_option_labels()
    {
        try
        {
            clockLabelThree.Text = enableOptionsCheck.Checked ? StringTable.ii(-1560951794) : StringTable.ii(-1560951553);
            clockLabelFive.Text = licenseCheckBox.Checked ? StringTable.ii(-1560951794) : StringTable.ii(-1560951553);
            clockLabelSeven.Text = extrasCheckBoxOne.Checked ? StringTable.ii(-1560951794) : StringTable.ii(-1560951553);
            clockLabelOne.Text = licenseCheckBoxFive.Checked ? StringTable.ii(-1560951794) : StringTable.ii(-1560951553);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Cancel leaves listTextOne unchanged.
    /// </summary>
    private void button_configure_browse_folder_Click(object sender, EventArgs e)
    {
        try
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                listTextOne.Text = fbd.SelectedPath;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Writes one status key through Functions.SetStatusKey and shows a notice. The three single
    /// reset buttons pass the same first and third arguments and differ only in the second.
    /// </summary>
    private void button_configure_reset_first_Click(object sender, EventArgs e)
    {
        try
        {
            Functions.SetStatusKey(StringTable.ii(-1560951780), StringTable.ii(-1560951762), StringTable.ii(-1560951752));
            MessageBox.Show(StringTable.ii(-1560951729), "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void button_configure_reset_second_Click(object sender, EventArgs e)
    {
        try
        {
            Functions.SetStatusKey(StringTable.ii(-1560951780), StringTable.ii(-1560950911), StringTable.ii(-1560951752));
            MessageBox.Show(StringTable.ii(-1560950881), "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Needs two confirmations, OK and then Yes, before it writes four status keys: the three used
    /// by the single reset buttons plus one more. A restart notice follows.
    /// </summary>
    private void btnPluginReset_configure_plugin_Click(object sender, EventArgs e)
    {
        try
        {
            if (MessageBox.Show(@"Are you sure to reset UI", "Entry", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Hand) != DialogResult.OK)
            {
                return;
            }
            if (MessageBox.Show(StringTable.ii(-1560950970), StringTable.ii(-1560951149), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            Functions.SetStatusKey(StringTable.ii(-1560951780), StringTable.ii(-1560951135), StringTable.ii(-1560951752));
            Functions.SetStatusKey(StringTable.ii(-1560951780), StringTable.ii(-1560950911), StringTable.ii(-1560951752));
            Functions.SetStatusKey(StringTable.ii(-1560951780), StringTable.ii(-1560951762), StringTable.ii(-1560951752));
            Functions.SetStatusKey(StringTable.ii(-1560951780), StringTable.ii(-1560951107), StringTable.ii(-1560951752));

            MessageBox.Show($"Please restart program to see the changes", @"Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void button_configure_reset_third_Click(object sender, EventArgs e)
    {
        try
        {
            Functions.SetStatusKey(StringTable.ii(-1560951780), StringTable.ii(-1560951135), StringTable.ii(-1560951752));
            MessageBox.Show(StringTable.ii(-1560951296), "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Clears every saved window position at once. Windows that are already open are not resized
    /// here; the message only points to the next startup.
    /// </summary>
    private void button_configure_dashboard_tab_reset_windowsize_Click(object sender, EventArgs e)
    {
        try
        {
            ProgramStorage.WinPositions.Clear();
            MessageBox.Show("Applications will run using the default window size at the next startup",
            "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
