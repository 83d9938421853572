/*
 * Runs a contact-log form's QSO history list, its list of network users and a timed session with
 * one user at a time. The callsign label serves as the session flag: StartSession fills it and
 * starts the stopwatch elapsedTimer plus elapsedTimer2, whose ticks refresh the elapsed label.
 * StopSession adds the stopwatch time to the matching entry in netUsers and clears the label. Both
 * end by calling RefreshUserList, which rebuilds the user box from netUsers, so updated totals
 * decide the order.
 */
using NORDABEX.BE.Contact;
using NORDABEX.BE;
using NORDABEX.BE.Logger;
using NORDABEX.Controls;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

public sealed partial class QsoLogForm : NORDABEXFormBase
{

    #region Private Methods

    #region historyListView Events

    /// <summary>
    /// Replaces the selected row by removing it and appending a new row built from qso, so the
    /// edited row moves to the end of the list rather than keeping its old position.
    /// </summary>
    private void UpdateSelectedQso(QSO qso)
    {
        // This return comes before the try, so with zero or several rows selected nothing changes
        // and the finally block does not refresh counters or users.
        if (historyListView.SelectedItems.Count != 1)
            return;

        try
        {
            historyListView.Items.Remove(historyListView.SelectedItems[0]);
            ListViewItem item = new ListViewItem(new string[] {
            qso.Callsign,
            qso.Name,
            qso.QTH,
            qso.QsoDate.ToString(StringLookup.GetString(-1050754700)),
            qso.Country,
            qso.RstSent,
            qso.RstRcvd,
            qso.Comment
            });
            // The row's Tag holds the result of qso.Clone() rather than the qso argument itself.
            item.Tag = (QSO)qso.Clone();

            historyListView.Items.Add(item);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050754734), StringLookup.GetString(-1050748177), 1218);
        }
        finally
        {
            // Being in finally, counters and the user list are refreshed even when building the
            // new row throws.
            UpdateCounters();
            RefreshUserList();
        }
    }
    #endregion historyListView Events


    #region userListBox Events

    /// <summary>
    /// Starts a session for the clicked user; unlike the double-click handler, it does not call
    /// StopSession first.
    /// </summary>
    private void UserListBox_Click(object sender, EventArgs e)
    {
        try
        {
            if (userListBox.SelectedItem != null)
            {
                StartSession(((NetUser)userListBox.SelectedItem).Callsign);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050754755), StringLookup.GetString(-1050748177), 1245);
        }
    }

    private void UserListBox_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        try
        {
            if (userListBox.SelectedItem != null)
            {
                string call = ((NetUser)userListBox.SelectedItem).Callsign;
                // A non-empty callsign label means a session is open, so it is stopped first and
                // its time is credited to its user before StartSession overwrites the label.
                if (!string.IsNullOrEmpty(callsignLabel.Text))
                    StopSession();
                StartSession(call);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050754783), StringLookup.GetString(-1050748177), 1270);
        }
    }
    #endregion userListBox Events



    #region disconnectButton Events

    private void DisconnectButton_Click(object sender, EventArgs e)
    {
        StopSession();
    }

    #endregion disconnectButton Events

    #region Session

    private void StopSession()
    {
        try
        {
            if (!string.IsNullOrEmpty(callsignLabel.Text))
            {
                // Scans from the end and breaks at the first match, so if a callsign appears twice
                // only the later entry is credited.
                for (int i = netUsers.Count - 1; i >= 0; i--)
                {
                    if (netUsers[i].Callsign == callsignLabel.Text)
                    {
                        elapsedTimer.Stop();
                        // Time adds up across sessions, e.g. a user with 30,000 ms who is timed
                        // for 90,000 ms more ends with 120,000 ms.
                        netUsers[i].totalElapsed += elapsedTimer.ElapsedMilliseconds;
                        netUsers[i].LastActive = DateTime.UtcNow;
                        break;
                    }
                }

                callsignLabel.Text = string.Empty;
                elapsedLabel.Text = string.Empty;
                sourceLabel.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050754814), StringLookup.GetString(-1050748177), 1310);
        }
        finally
        {
            // Runs even when no session was open, so the display timer stops, the stopwatch
            // returns to zero and the buttons go back to connect-ready.
            elapsedTimer2.Stop();
            elapsedTimer.Reset();

            connectButton.Enabled = true;
            disconnectButton.Enabled = false;
            RefreshUserList();
        }
    }

    #endregion Session

    private void StartSession(string callsign)
    {
        try
        {
            callsignLabel.Text = callsign;
            sourceLabel.Text = DateTime.UtcNow.ToString();
            // elapsedTimer measures the session, while elapsedTimer2 only drives the periodic
            // label updates in ElapsedTimer2_Tick.
            elapsedTimer.Start();

            elapsedTimer2.Start();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050754573), StringLookup.GetString(-1050748177), 1337);
        }
        finally
        {
            connectButton.Enabled = false;
            disconnectButton.Enabled = true;

            RefreshUserList();
        }
    }

    private void RefreshUserList()
    {
        try
        {
            userListBox.SuspendLayout();
            userListBox.Items.Clear();
            // Both selector delegates are created on first use and kept in the static QsoSelectors
            // fields for later calls; users are listed by total elapsed, largest first, so 120,000
            // ms sorts ahead of 45,000 ms.
            foreach (NetUser user in netUsers.Where(QsoSelectors.ActiveSelector ?? (QsoSelectors.ActiveSelector = new Func<NetUser, bool>(QsoSelectors.Instance.IsActive))).OrderByDescending(QsoSelectors.ElapsedSelector ?? (QsoSelectors.ElapsedSelector = new Func<NetUser, long>(QsoSelectors.Instance.GetTotalElapsed))))
                userListBox.Items.Add(user);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050754589), StringLookup.GetString(-1050748177), 1363);
        }
        finally
        {
            // ResumeLayout sits in finally so the list box is not left suspended if filling it
            // throws.
            userListBox.ResumeLayout();
        }
    }

    private void ElapsedTimer2_Tick(object sender, EventArgs e)
    {
        try
        {
            TimeSpan ts = elapsedTimer.Elapsed;
            // ts.Hours is only the hours part, 0 to 23, so a session of 25 hours shows as 1 hour.
            elapsedLabel.Text = string.Format(StringLookup.GetString(-1050754616), ts.Hours, ts.Minutes, ts.Seconds);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050754635), StringLookup.GetString(-1050748177), 1389);
        }

    }

    /// <summary>
    /// Writes the editor's QSO over the single selected history row, then returns to the first tab
    /// and clears the editor whether or not the update succeeded.
    /// </summary>
    private void RefreshButton_Click(object sender, EventArgs e)
    {
        if (historyListView.SelectedItems.Count != 1)
            return;

        try
        {
            QSO qso = (QSO)((QSO)historyListView.SelectedItems[0].Tag).Clone();
            UpdateSelectedQso(qsoEditor.GetQSO());
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050761452), StringLookup.GetString(-1050748177), 1412);
        }
        finally
        {
            mainTabControl.SelectedIndex = 0;
            ResetEditor();
        }
    }

    private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        try
        {
            var lv = (ListView)sender;

            bool sortAsc = true;
            // Clicking the column that was last sorted reverses the direction; any other column
            // starts ascending, e.g. column 2 ascending, then 2 again gives descending, then 3
            // gives ascending.
            if (columnSortState.TryGetValue(lv, out var last) && last.Item1 == e.Column)
                sortAsc = !last.Item2;

            // Sort state is kept per ListView, so several lists sharing this handler keep separate
            // directions.
            columnSortState[lv] = (e.Column, sortAsc);

            lv.ListViewItemSorter = new ListViewItemComparer(e.Column, sortAsc);
            lv.Sort();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050754652), StringLookup.GetString(-1050748177), 1451);
        }

    }

    private void ResetEditor()
    {
        try
        {
            qsoEditor.Clear(false);
            // With the editor cleared, the refresh button is disabled.
            refreshButton.Enabled = false;
            mainTabControl.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.ExceptionLog, StringLookup.GetString(-1050754687), StringLookup.GetString(-1050748177), 1504);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // The field is disposed only on an explicit Dispose call (disposing true) and when it is
        // set; the base form's disposal then runs in every case.
        if (disposing && (dje_zAGHDCK4Z_ejd != null))
        {
            dje_zAGHDCK4Z_ejd.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion Private Methods
}
