/*
 * Runs a net session inside the logging form. It loads or creates one JSON net file per name,
 * switches the form between active and idle, moves contacts from a waiting queue list into a
 * logged history list by drag, click or double-click, and keeps the on-screen counters up to date.
 * The members share state: netControl, netUsers, callsignList and recordCount. The drag handlers
 * agree on a List<ListViewItem> payload. Most actions end in UpdateCounters, which does nothing
 * while netControl is null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Winkeyer;

using NetControl = NORDABEX.BE.NetControl;
using QSO = NORDABEX.BE.Contact.QSO;

public sealed partial class QsoLogForm : NORDABEXFormBase
{
    /// <summary>
    /// Switches the form between an active net and idle. The toggle buttons are set to opposite
    /// states so that a net can only be picked or edited while idle, and its contents only changed
    /// while active.
    /// </summary>
    private void SetNetActive(bool active)
    {
        // A repeated call with the current state returns before the try block, so UpdateCounters
        // in the finally block does not run either.
        if (active == netActive)
            return;

        try
        {
            if (active)
            {
                netCountLabel.Image = LocalizedResources.GetBitmap71();
                newToolButton.Enabled = false;
                editToolButton.Enabled = false;
                exportToolButton.Enabled = true;
                deleteToolButton.Enabled = false;
                netComboBox.Enabled = false;
                addNetButton.Enabled = true;
                renameNetButton.Enabled = true;
                removeNetButton.Enabled = true;
                netActive = true;
                messageLabel.SetMessage(StringLookup.GetString(-1050746904), Color.Green, Color.White, 5);
            }
            else
            {
                // Going idle drops the in-memory net and all list, user and label state. This
                // method does not save the net.
                netControl = null;
                contactListView.Items.Clear();
                historyListView.Items.Clear();
                userListBox.Items.Clear();
                netUsers.Clear();
                callsignLabel.Text = string.Empty;
                elapsedLabel.Text = string.Empty;
                sourceLabel.Text = string.Empty;
                netCountLabel.Image = LocalizedResources.GetBitmap129();
                newToolButton.Enabled = true;
                // Edit and delete are offered only when the combo box holds a net name.
                editToolButton.Enabled = !String.IsNullOrEmpty(
                    netComboBox.Text);
                exportToolButton.Enabled = false;
                deleteToolButton.Enabled = !String.IsNullOrEmpty(
                    netComboBox.Text);
                netComboBox.Enabled = true;
                addNetButton.Enabled = false;
                renameNetButton.Enabled = false;
                removeNetButton.Enabled = false;
                // A fresh list restarts the distinct-callsign tally that UpdateCounters builds up.
                callsignList = new List<string>();
                recordCount = 0;
                netActive = false;
                messageLabel.SetMessage(StringLookup.GetString(-1050746920), Color.Red, Color.White, 5);
                qsoEditor.Clear(false);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050746934), StringLookup.GetString(-1050748177));
        }
        finally
        {
            // This runs even after an exception. After deactivation netControl is null, so
            // UpdateCounters returns at once.
            UpdateCounters();
        }
    }

    /// <summary>
    /// Returns true when a net is ready in netControl. The net is either read from its JSON file or
    /// created and saved straight away. On any exception it logs the error, shows the message,
    /// leaves netControl null and returns false.
    /// </summary>
    private bool LoadOrCreateNetControl(string name)
    {
        try
        {
            string fileName = FwFile.ComposeFilename(Path.Combine(Constants.Log4OM2NetControlFolder, name + StringLookup.GetString(-1050757485)), ActionEnum.Read);
            // An empty name from the Read lookup is taken to mean no existing file, and the create
            // branch runs instead.
            if (!string.IsNullOrEmpty(fileName))
            {
                netControl = FwFile.JsonDeserializeObject(typeof(NetControl), fileName, false) as NetControl;
                // RefreshContactList reads netControl.ContactList, so netControl must be assigned
                // first.
                RefreshContactList();
                // Seeding recordCount from the stored record lets the max in UpdateCounters keep
                // the saved high-water mark rather than restart at zero.
                recordCount = netControl.Record;
                return netControl != null;
            }
            else
            {
                // The new net gets a fresh Guid and the given name, and its file is written before
                // returning. A later load of the same name then finds the file.
                netControl = new NetControl();
                netControl.NetControlId = Guid.NewGuid();
                netControl.Name = name;
                fileName = FwFile.ComposeFilename (Path.Combine(Constants.Log4OM2NetControlFolder, name + StringLookup.GetString(-1050757485)), ActionEnum.Write);
                FwFile.JsonSerializeObject(netControl, fileName);
                return true;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050746945), StringLookup.GetString(-1050748177));
            messageLabel.SetMessage(ex.Message, Color.Red, Color.White, 5);
            netControl = null;
            return false;
        }
    }

    /// <summary>
    /// Writes the net to the file named after control.Name, using the same scheme as
    /// LoadOrCreateNetControl. Returns false for null input or any failure; a failure also shows
    /// the error text with a prefix.
    /// </summary>
    private bool SaveNetControl(NetControl control)
    {
        if (control == null)
        {
            return false;
        }
        try
        {
            string fileName = FwFile.ComposeFilename(Path.Combine(Constants.Log4OM2NetControlFolder, control.Name + StringLookup.GetString(-1050757485)), ActionEnum.Write);
            FwFile.JsonSerializeObject(control,fileName);
            return true;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050746963), StringLookup.GetString(-1050748177));
            messageLabel.SetMessage(StringLookup.GetString(-1050746981) + ex.Message, Color.Red, Color.White, 5);
            return false;
        }
    }

    private void RefreshNetNames()
    {
        try
        {
            netComboBox.Items.Clear();
            // Each entry is a file name without its extension, which is exactly the name
            // LoadOrCreateNetControl builds a path from.
            foreach (string file in FwFile.EnumerateFiles(Constants.Log4OM2NetControlFolder, StringLookup.GetString(-1050747004), false))
            {
                netComboBox.Items.Add(Path.GetFileNameWithoutExtension(file));
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747277), StringLookup.GetString(-1050748177));
        }
    }

    private void RefreshContactList()
    {
        try
        {
            contactListView.Items.Clear();
            // Contacts are fed in callsign order. Each AddToQueue call sorts the list again and
            // refreshes users, counters and net state, so this work repeats once per contact.
            foreach(var contact in netControl.ContactList.OrderBy(qso => qso.Callsign))
            {
                AddToQueue(contact);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747290), StringLookup.GetString(-1050748177));
        }
    }
    #region [ drag & drop ]
    /// <summary>
    /// Derives the three counters from the history list and raises the net's stored record when the
    /// current count beats it.
    /// </summary>
    private void UpdateCounters()
    {
        if (netControl == null) return;

        try
        {
            // recordCount only grows. For example, with 7 history items, recordCount 5 and a
            // stored Record of 6, recordCount becomes 7, and Record becomes 7 with the current UTC
            // time.
            recordCount = historyListView.Items.Count > recordCount ? historyListView.Items.Count : recordCount;

            if (recordCount > netControl.Record)
            {
                netControl.Record = recordCount;
                netControl.RecordDateTime = DateTime.UtcNow;
            }

            // Callsigns are added and never removed. If a history item is taken away, its callsign
            // still counts until SetNetActive(false) replaces the list.
            foreach (ListViewItem item in historyListView.Items)
            {
                QSO qso = (QSO)item.Tag;
                if (!callsignList.Contains(qso.Callsign))
                {
                    callsignList.Add(qso.Callsign);
                }
            }

            // modeTextBox shows the record, frequencyTextBox the distinct callsigns and
            // timeTextBox the current history size.
            modeTextBox.Text = recordCount.ToString();
            frequencyTextBox.Text = callsignList.Count.ToString();
            timeTextBox.Text = historyListView.Items.Count.ToString();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747320), StringLookup.GetString(-1050748177));
        }
    }

    private void StartQueueDrag(object sender, ItemDragEventArgs e)
    {
        try
        {
            // The dragged item goes first, then any other selected queue items, each only once.
            List<ListViewItem> items = new List<ListViewItem>();
            items.Add((ListViewItem)e.Item);
            foreach (ListViewItem item in contactListView.SelectedItems)
            {
                if (!items.Contains(item))
                    items.Add(item);
            }
            // The payload type here must match the List<ListViewItem> type that the DragEnter and
            // DragDrop handlers test for.
            contactListView.DoDragDrop(items, DragDropEffects.Move);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747344), StringLookup.GetString(-1050748177));
        }
    }

    private void QueueDragEnter(object sender, DragEventArgs e)
    {
        try
        {
            // Any other payload leaves Effect as it was, so only lists from these drag sources are
            // offered a move.
            if (e.Data.GetDataPresent(typeof(List<ListViewItem>)))
                e.Effect = DragDropEffects.Move;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747367), StringLookup.GetString(-1050748177));
        }
    }

    private void QueueDragDrop(object sender, DragEventArgs e)
    {
        try
        {
            if (e.Data.GetDataPresent(typeof(List<ListViewItem>)))
            {
                foreach (ListViewItem item in (List<ListViewItem>)e.Data.GetData(typeof(List<ListViewItem>)))
                {
                    // The item is removed from whichever list owns it, not from a fixed list. Each
                    // dropped item is then logged.
                    item.ListView.Items.Remove(item);
                    QSO qso = (QSO)item.Tag;
                    qso.NewQso();
                    LogContact(qso);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747391), StringLookup.GetString(-1050748177));
        }
        finally
        {
            UpdateCounters();
        }
    }

    private void RemoveFromQueue(object sender, MouseEventArgs e)
    {
        try
        {
            var item = ((ListView)sender).HitTest(e.Location).Item;
            if (item != null)
            {
                // A clone is logged, so the removed item's Tag object is not stamped by
                // LogContact.
                QSO qso = (QSO)((QSO)item.Tag).Clone();
                contactListView.Items.Remove(item);
                LogContact(qso);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747159), StringLookup.GetString(-1050748177));
        }
    }
    #endregion

    #region [ click ]
    private void StartLogDrag(object sender, ItemDragEventArgs e)
    {
        try
        {
            List<ListViewItem> items = new List<ListViewItem>();
            items.Add((ListViewItem)e.Item);
            // The extra items come from the queue's selection, while the drag itself starts from
            // historyListView.
            foreach (ListViewItem item in contactListView.SelectedItems)
            {
                if (!items.Contains(item))
                    items.Add(item);
            }
            historyListView.DoDragDrop(items, DragDropEffects.Move);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747178), StringLookup.GetString(-1050748177));
        }
    }

    private void LogDragEnter(object sender, DragEventArgs e)
    {
        try
        {
            if (e.Data.GetDataPresent(typeof(List<ListViewItem>)))
                e.Effect = DragDropEffects.Move;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747202), StringLookup.GetString(-1050748177));
        }
    }

    /// <summary>
    /// Async void handler. Items are handled one at a time, and each save is awaited before the
    /// next item is removed. A failed save jumps to the catch and leaves the rest of the list
    /// unprocessed.
    /// </summary>
    private async void LogDragDrop(object sender, DragEventArgs e)
    {
        try
        {
            if (e.Data.GetDataPresent(typeof(List<ListViewItem>)))
            {
                foreach (ListViewItem item in (List<ListViewItem>)e.Data.GetData(typeof(List<ListViewItem>)))
                {
                    item.ListView.Items.Remove(item);
                    QSO qso = (QSO)item.Tag;
                    qso.NewQso();
                    // LogContact changes qso in place, so SaveContactAsync receives the date,
                    // reports, notes, band and mode just set on it.
                    LogContact(qso);
                    await SaveContactAsync(qso).ConfigureAwait(false);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747225), StringLookup.GetString(-1050748177));
        }
        finally
        {
            UpdateCounters();
        }
    }

    private async void LogItemClickAsync(object sender, MouseEventArgs e)
    {
        try
        {
            var item = ((ListView)sender).HitTest(e.Location).Item;
            if (item != null)
            {
                // Same as RemoveFromQueue, but the logged clone is also saved.
                QSO qso = (QSO)((QSO)item.Tag).Clone();
                contactListView.Items.Remove(item);
                LogContact(qso);
                await SaveContactAsync(qso).ConfigureAwait(false);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747178), StringLookup.GetString(-1050748177));
        }
        finally
        {
            UpdateCounters();
        }
    }

    /// <summary>
    /// Loads a clicked history contact into the editor for viewing or editing, showing a wait
    /// cursor that is always reset.
    /// </summary>
    private void LoadContactFromLog(object sender, MouseEventArgs e)
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            // The user list is refreshed before the hit test, so it runs even when the click lands
            // on no item.
            RefreshUsers();

            var item = ((ListView)sender).HitTest(e.Location).Item;
            if (item != null)
            {
                // The editor gets a clone, so edits do not alter the history item's Tag until they
                // are applied elsewhere.
                QSO qso = (QSO)((QSO)item.Tag).Clone();
                qsoEditor.LoadQSO(qso);
                refreshButton.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747225), StringLookup.GetString(-1050748177));
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }
    #endregion

    /// <summary>
    /// Puts a contact into the waiting queue and marks its user inactive. The finally block
    /// refreshes users, counters and net state even if adding fails.
    /// </summary>
    private void AddToQueue(QSO qso)
    {

        try
        {
            // Queue columns are callsign, name, country and QTH, in that order.
            ListViewItem listItem = new ListViewItem(new[]
            {
                qso.Callsign,
                qso.Name,
                qso.Country,
                qso.QTH
            });

            listItem.Tag = (QSO)qso.Clone();
            contactListView.Items.Add(listItem);
            SortQueue();

            // The scan runs from the newest user backwards and stops at the first exact callsign
            // match, so only one entry changes.
            for (int i = netUsers.Count - 1; i >= 0; i--)
            {
                if (netUsers[i].Callsign == qso.Callsign)
                {
                    netUsers[i].Active = false;
                    break;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050747263), StringLookup.GetString(-1050748177));
        }
        finally
        {
            RefreshUsers();
            UpdateCounters();
            RefreshNetState();
        }
    }

    /// <summary>
    /// Stamps the contact with the current UTC time and the form's report, notes, band and mode
    /// values, then adds it to the history. Its net user is marked active, or a new user is
    /// created.
    /// </summary>
    private void LogContact(QSO qso)
    {

        try
        {
            this.Cursor = Cursors.WaitCursor;
            qso.NewQso();
            qso.QsoDate = DateTime.UtcNow;
            qso.RstRcvd = rstReceivedControl.Value;
            qso.RstSent = rstSentControl.Value;
            qso.Comment = notesTextBox.Text.Trim();
            qso.Band = bandControl.GetValue();
            qso.Mode = modeControl.GetValue();

            // History columns put QTH before the date and country, then sent report, received
            // report and comment. This order differs from the queue's.
            ListViewItem listItem = new ListViewItem(new[]
            {
                qso.Callsign,
                qso.Name,
                qso.QTH,
                qso.QsoDate.ToString(StringLookup.GetString(-1050754700)),
                qso.Country,
                qso.RstSent,
                qso.RstRcvd,
                qso.Comment
            });

            // The Tag holds a clone, so later changes to the caller's qso do not reach the history
            // item.
            listItem.Tag = (QSO)qso.Clone();
            historyListView.Items.Add(listItem);

            // Callsigns are compared with ordinal, case-sensitive string equality, so "ab1c" and
            // "AB1C" would become two users.
            for (int i = netUsers.Count - 1; i >= 0; i--)
            {
                if (netUsers[i].Callsign == qso.Callsign)
                {
                    netUsers[i].Active = true;
                    // Returning here still runs the finally block, so the refreshes and cursor
                    // reset happen on this path too.
                    return;
                }
            }

            // A callsign seen for the first time becomes an active user with no last-active time.
            NetUser user = new NetUser();
            user.Callsign = qso.Callsign;
            user.LastActive = null;
            user.Active = true;
            netUsers.Add(user);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Both, StringLookup.GetString(-1050754708), StringLookup.GetString(-1050748177));
        }
        finally
        {
            RefreshUsers();
            UpdateCounters();
            RefreshNetState();
            this.Cursor = Cursors.Default;
        }
    }
}
