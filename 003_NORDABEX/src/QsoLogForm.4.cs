/*
 * Sorts list view rows, registers the form's site, ends a net session, moves logged contacts back
 * into the queue, and copies radio CAT status into the band and mode controls. Closing the net can
 * prompt the user to save contacts still in the history list before the net control is saved. Both
 * requeue paths remove the item from its list, update counters, save a clone when the net is
 * active, and queue another clone. Exceptions in the async handlers are written to the file log
 * and not rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoLogForm : NORDABEXFormBase
{
    /// <summary>
    /// Orders ListViewItems by the text of one subitem column, for use as a ListView sorter.
    /// </summary>
    private sealed class ListViewItemComparer : IComparer
    {
        private readonly int columnIndex;
        /// <summary>
        /// Stores 1 for ascending and -1 for descending, so multiplying a comparison result by it
        /// reverses the order.
        /// </summary>
        private readonly int sortDirection;

        public ListViewItemComparer(int column, bool ascending)
        {
            this.columnIndex = column;
            this.sortDirection = ascending ? 1 : -1;
        }

        public int Compare(object x, object y)
        {
            //Items are numeric
            var leftText = ((ListViewItem)x).SubItems.Count > columnIndex ? ((ListViewItem)x).SubItems[this.columnIndex].Text : string.Empty;
            // A row with too few subitems for the column compares as empty text instead of
            // throwing.
            var rightText = ((ListViewItem)y).SubItems.Count > columnIndex ? ((ListViewItem)y).SubItems[this.columnIndex].Text : string.Empty;
            decimal leftValue, rightValue;
            // Numeric order is used only when both cells parse. For example, "9" and "10" sort as
            // 9 < 10, but "10" against "x" falls through to text order.
            if (decimal.TryParse(leftText, out leftValue) && decimal.TryParse(rightText, out rightValue))
            {
                // When descending, comparing 3 with 5 gives -1 * -1 = 1, so 5 sorts first.
                return sortDirection * leftValue.CompareTo(rightValue);
            }
            //Items are not numeric. Compare as strings
            return sortDirection * String.Compare(leftText, rightText, StringComparison.OrdinalIgnoreCase);
        }
    }

    public override ISite Site 
    { 
        get => base.Site;
        // Each assigned value, including null, is also passed to SiteRegistry.TrackSite after the
        // base property stores it.
        set 
        { 
            // ReSharper disable once RedundantBaseQualifier
            base.Site = value;
            SiteRegistry.TrackSite(value);
        }
    }

    /// <summary>
    /// Deactivates the net without saving when there is no net control or a shutdown is in
    /// progress. Otherwise it saves the net control, first asking what to do with history contacts
    /// if any exist and the net is active.
    /// </summary>
    private async void CloseNetLog()
    {
        try
        {
            if (netControl is null || Constants.ShutdownInProgress)
            {
                SetNetActive(false);
                return;
            }

            // The prompt appears only when history has items and the active box is checked. In
            // every other case the net control is saved and the net is deactivated straight away.
            switch (historyListView.Items.Count > 0 && activeCheckBox.Checked)
            {
                case true:
                {
                    var result = MessageBox.Show(StringLookup.GetString(-1050747538), StringLookup.GetString(-1050700108),
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    switch (result)
                    {
                        // Cancel still saves the net control, but it returns before
                        // SetNetActive(false), so the net stays active.
                        case DialogResult.Cancel:
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                SaveNetControl(netControl);
                            }
                            finally
                            {
                                Cursor = Cursors.Default;
                            }
                            return;
                        
                        case DialogResult.Yes:
                        {
                            // Yes saves every history contact through SaveContactAsync, awaiting
                            // each one in turn. The tool strip stays disabled until the saves
                            // finish.
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                toolStrip.Enabled = false;
                                foreach (ListViewItem? item in historyListView.Items)
                                {
                                    historyListView.Items.Remove(item);
                                    var qso = (QSO)item.Tag;
                                    await SaveContactAsync((QSO)qso.Clone());
                                }
                                SaveNetControl(netControl);
                            }
                            finally
                            {
                                toolStrip.Enabled = true;
                                Cursor = Cursors.Default;
                            }
                            // Deactivation sits after the finally block, so it runs only if the
                            // saves and SaveNetControl did not throw. An exception skips it and
                            // goes to the outer catch.
                            SetNetActive(false);
                            break;
                        }
                        // No leaves the history contacts unsaved but still saves the net control
                        // and deactivates the net.
                        case DialogResult.No:
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                SaveNetControl(netControl);
                                SetNetActive(false);
                            }
                            finally
                            {
                                Cursor = Cursors.Default;
                            }
                            break;
                    }
                    break;
                }
                case false:
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        SaveNetControl(netControl);
                        SetNetActive(false);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            // An async void method has no caller to receive an exception, so any error here is
            // logged to file and stops at this point.
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050747569), StringLookup.GetString(-1050748177), 344);
        }
    }


    /// <summary>
    /// Accepts only a dropped List&lt;ListViewItem&gt; and ignores other data formats.
    /// </summary>
    private async void QueueList_DragDrop(object sender, DragEventArgs e)
    {
        try
        {
            if (e.Data.GetDataPresent(typeof(List<ListViewItem>)))
            {
                Cursor = Cursors.WaitCursor;
                var items = (List<ListViewItem>)e.Data.GetData(typeof(List<ListViewItem>));
                foreach (var item in items)
                {
                    // item.ListView is the list the item was dragged from. The item is removed
                    // there before its contact is queued.
                    item.ListView!.Items.Remove(item);
                    UpdateCounters();
                    // currentQso goes to the queue, and a further clone of it is saved when the
                    // net is active.
                    var currentQso = (QSO)((QSO)item.Tag).Clone();
                    // ReSharper disable once MergeIntoPattern
                    if (activeCheckBox.Checked)
                        await SaveContactAsync((QSO)currentQso.Clone());
                    AddToQueue(currentQso);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050747628), StringLookup.GetString(-1050748177), 1035);
        }
        finally
        {
            // Resetting the cursor in finally also restores it after an error.
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Double-clicking a history row moves its contact back to the queue. A click that hits no row
    /// changes only the cursor.
    /// </summary>
    private async void HistoryListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            if (((ListView)sender).HitTest(e.Location).Item is { } lvi)
            {
                // The entry fields are cleared before the contact is taken from history and
                // queued.
                ResetEntryFields();
                historyListView.Items.Remove(lvi);
                UpdateCounters();
                var currentQso = (QSO)((QSO)lvi.Tag).Clone();
                // ReSharper disable once MergeIntoPattern
                if (activeCheckBox.Checked)
                    await SaveContactAsync((QSO)currentQso.Clone());
                AddToQueue(currentQso);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050747596), StringLookup.GetString(-1050748177), 1071);
        }
        finally
        {
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Holds the form and a CAT status so that SyncBandAndMode, which has the EventHandler
    /// signature, can update that form's controls.
    /// </summary>
    private sealed class CatStatusUpdate
    {
        public QsoLogForm Form;
        public CatStatus Status;

        /// <summary>
        /// Always sets the band from the transmit VFO. The mode then comes from Status.Mode when it
        /// is not null, and otherwise from the emission and modulation types.
        /// </summary>
        internal void SyncBandAndMode(object sender, EventArgs e)
        {
            Form.bandControl.SetValue(this.Status.VfoList.GetTxBand());
            if (this.Status.Mode != null)
            {
                Form.modeControl.SetValue(this.Status.Mode, false);
                return;
            }
            // Emission types not listed here, and phone modulations other than USB, LSB, AM and
            // FM, leave the mode unchanged.
            switch (this.Status.EmissionType)
            {
                default:
                    return;
                case EmissionTypeEnum.Phone:
                    switch (this.Status.ModulationType)
                    {
                        default:
                            return;
                        case ModulationTypeEnum.Usb:
                            Form.modeControl.SetValue(new Mode(StringLookup.GetString(-1050704317)), false);
                            break;
                        case ModulationTypeEnum.Lsb:
                            Form.modeControl.SetValue(new Mode(StringLookup.GetString(-1050704326)), false);
                            return;
                        case ModulationTypeEnum.Am:
                            Form.modeControl.SetValue(new Mode(StringLookup.GetString(-1050748322)), false);
                            return;
                        case ModulationTypeEnum.Fm:
                            Form.modeControl.SetValue(new Mode(StringLookup.GetString(-1050694467)), false);
                            return;
                    }
                    break;
                case EmissionTypeEnum.Cw:
                    Form.modeControl.SetValue(new Mode(StringLookup.GetString(-1050704312)), false);
                    return;
                case EmissionTypeEnum.Digital:
                    // Digital emission uses the default digital mode from the running CAT
                    // configuration.
                    Form.modeControl.SetValue(ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode, false);
                    return;
            }
        }
    }
}
