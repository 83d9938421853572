/*
 * Provides a form for running a net: naming, creating, deleting and opening nets, and keeping the
 * current net's contact list in step with a list view. Net names live in a combo box, and each net
 * is stored through SaveNetControl as a NetControl whose ContactList holds QSO records. Add, edit
 * and delete change ContactList and then always save the whole net, using the callsign as the key
 * that matches contacts. Subscriptions made in InitializeSubscriptions are removed in
 * HandleFormClosing, and closing is refused while a net is active unless the application is
 * shutting down.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed partial class QsoLogForm : NORDABEXFormBase
{
    /// <summary>
    /// While true, closing the form is cancelled and a net selection never re-enables the edit and
    /// delete buttons.
    /// </summary>
    private bool netActive;
    private int tickCounter;

    private System.ComponentModel.IContainer components;
    private StatusStrip statusStrip;
    private ToolStrip toolStrip;
    private TableLayoutPanel mainLayout;
    private ListView historyListView;
    private ListView contactListView;
    private TableLayoutPanel inputLayout;
    private Label nameLabel;
    private Label netLabel;
    private ComboBox netComboBox;
    private TextBox timeTextBox;
    private Label timeLabel;
    private TextBox frequencyTextBox;
    private Label frequencyLabel;
    private TextBox modeTextBox;
    private TableLayoutPanel buttonLayout;
    private Button addNetButton;
    private Button removeNetButton;
    private Button renameNetButton;
    private CheckBox activeCheckBox;
    private Label bandLabel;
    private UCRST rstSentControl;
    private Label rstSentLabel;
    private UCRST rstReceivedControl;
    private Label rstReceivedLabel;
    private TextBox notesTextBox;
    private UCBand bandControl;
    private ToolStripStatusLabel statusLabel;
    private ToolStripStatusLabel netCountLabel;
    private ToolStripButton newToolButton;
    private ToolStripButton editToolButton;
    private ToolStripButton exportToolButton;
    private ToolStripButton deleteToolButton;
    private ToolTip toolTip;
    private UCTimedLabel messageLabel;
    private UCMode modeControl;
    private ColumnHeader callsignHeader;
    private ColumnHeader dateHeader;
    private ColumnHeader timeHeader;
    private ColumnHeader bandHeader;
    private ColumnHeader modeHeader;
    private ColumnHeader rstHeader;
    private ColumnHeader nameHeader;
    private ColumnHeader commentHeader;
    private ToolStripStatusLabel userLabel;
    private ToolStripStatusLabel dateStatusLabel;
    private Label lastUpdateLabel;
    private Label infoLabel;
    private ColumnHeader gridHeader;
    private ColumnHeader countryHeader;
    private ColumnHeader stateHeader;
    private TabControl mainTabControl;
    private TabPage netTabPage;
    private TabPage userTabPage;
    private TableLayoutPanel netListLayout;
    private ListBox userListBox;
    private Label userCountLabel;
    private Label netUserLabel;
    private Label activeUserLabel;
    private Button connectButton;
    private Button disconnectButton;
    private Label elapsedLabel;
    private Label sourceLabel;
    private Label callsignLabel;
    private CheckBox autoRefreshCheckBox;
    private TabPage logTabPage;
    private TableLayoutPanel qsoLayout;
    private ColumnHeader notesHeader;
    private NORDABEX.Controls.QSOControl.UCSimplifiedUserEditQSO qsoEditor;
    private Button refreshButton;

    /// <summary>
    /// The net being worked; every add, edit and delete on contacts changes this object's
    /// ContactList and then saves it.
    /// </summary>
    NetControl netControl = new NetControl();
    List<string> callsignList = new List<string>();

    System.Diagnostics.Stopwatch elapsedTimer = new System.Diagnostics.Stopwatch();

    List<NetUser> netUsers = new List<NetUser>();

    /// <summary>
    /// A WinForms timer that raises its tick on the UI thread once per second after
    /// InitializeSubscriptions sets its interval.
    /// </summary>
    Timer elapsedTimer2 = new Timer();

    /// <summary>
    /// One column index and ascending flag per list view, so the two list views can keep separate
    /// sort states.
    /// </summary>
    readonly Dictionary<ListView, (int col, bool asc)> columnSortState =
new Dictionary<ListView, (int, bool)>();

    public QsoLogForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Event handler that registers the CAT, mode, timer and column-click handlers that
    /// HandleFormClosing later removes, and fills the net names. Any exception is logged rather
    /// than thrown.
    /// </summary>
    private void InitializeSubscriptions(object sender, EventArgs e)
    {
        try
        {
            NORDABEX.BL.CAT.CatManagementHub.CatInformationUpdatedEvent += HandleCatInformationUpdated;

            modeControl.ModeValueChangedEvent += HandleModeChanged;

            RefreshNetNames();

            // Both RST controls start with the values for the mode currently shown, so they match
            // before any mode change event arrives.
            rstSentControl.LoadValues(modeControl.GetValue());
            rstReceivedControl.LoadValues(modeControl.GetValue());

            // Only the interval and tick handler are set here; the timer does not run until Start
            // is called.
            elapsedTimer2.Interval = 1000;
            elapsedTimer2.Tick += HandleTimerTick;

            contactListView.ColumnClick += HandleColumnClick;
            historyListView.ColumnClick += HandleColumnClick;

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747395), StringLookup.GetString(-1050748177), 67);
        }
    }

    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // With a net active, closing is cancelled and the handlers stay subscribed; during
            // application shutdown the check is skipped so the form can close.
            if (netActive && !Constants.ShutdownInProgress)
            {
                MessageBox.Show(StringLookup.GetString(-1050747417)
                    , StringLookup.GetString(-1050701627), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                e.Cancel = true;
                return;
            }

            // Removing this static event handler stops the hub from calling back into a closed
            // form.
            NORDABEX.BL.CAT.CatManagementHub.CatInformationUpdatedEvent -= HandleCatInformationUpdated;

            modeControl.ModeValueChangedEvent -= HandleModeChanged;

            contactListView.ColumnClick -= HandleColumnClick;
            historyListView.ColumnClick -= HandleColumnClick;

            elapsedTimer2.Tick -= HandleTimerTick;
            elapsedTimer2.Stop();

            elapsedTimer.Stop();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747470), StringLookup.GetString(-1050748177), 96);
        }
    }

    /// <summary>
    /// Keeps both RST controls in step with the mode chosen in the mode control.
    /// </summary>
    private void HandleModeChanged(Mode mode)
    {
        try
        {
            rstSentControl.LoadValues(mode);
            rstReceivedControl.LoadValues(mode);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747499), StringLookup.GetString(-1050748177), 115);
        }
    }

    /// <summary>
    /// CAT updates may come from a thread other than the UI thread, so control access goes through
    /// Invoke, and only the sent RST control follows the radio's mode.
    /// </summary>
    private void HandleCatInformationUpdated(CatStatus status)
    {
        // Invoke needs a live window handle, so updates that arrive before the handle exists or
        // after disposal are dropped.
        if (IsDisposed || !IsHandleCreated)
            return;

        try
        {
            Invoke(new EventHandler(delegate
            {
                rstSentControl.LoadValues(status.Mode);
            }));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747786), StringLookup.GetString(-1050748177), 187);
        }
    }

    /// <summary>
    /// Asks for a new net name, rejects a name already in the combo box, and saves a fresh
    /// NetControl for it.
    /// </summary>
    private void CreateNet(object sender, EventArgs e)
    {
        try
        {
            string s;

            // The popup is placed at half the form's width and height; a 800 by 600 form gives the
            // point (400, 300).
            System.Drawing.Point p = new System.Drawing.Point(base.Width / 2, base.Height / 2);
            var popup = new UCPopup() { BackColor = System.Drawing.Color.Orange };

            var result = popup.GetString(p, out s, StringLookup.GetString(-1050747848), string.Empty);
            if (result == DialogResult.OK)
            {
                // The duplicate test trims and upper-cases both sides, so " k1abc " matches an
                // existing "K1ABC" and only the message is shown.
                foreach (object item in netComboBox.Items)
                {
                    if (((string)item).Trim().ToUpper() == s.Trim().ToUpper())
                    {
                        messageLabel.SetMessage(StringLookup.GetString(-1050747884), System.Drawing.Color.Red, System.Drawing.Color.White, 5);
                        return;
                    }
                }

                // The trimmed name is added and then selected by an exact match, so the selection
                // lands on the new entry.
                netComboBox.Items.Add(s.Trim());
                netComboBox.SelectedIndex = netComboBox.FindStringExact(s.Trim());

                // Each new net gets its own GUID and starts with no contacts; it is saved at once
                // rather than kept in the netControl field.
                NetControl newNet = new NetControl();
                newNet.NetControlId = System.Guid.NewGuid();
                newNet.Name = s.Trim();

                SaveNetControl(newNet);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747655), StringLookup.GetString(-1050748177), 228);
        }
    }

    private void OpenNet(object sender, EventArgs e)
    {
        try
        {
            // The short-circuit skips LoadOrCreateNetControl for a blank name, and the net is
            // marked active only when that call returns true.
            if (!string.IsNullOrWhiteSpace(netComboBox.Text) && LoadOrCreateNetControl(netComboBox.Text))
            {
                SetNetActive(true);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747668), StringLookup.GetString(-1050748177), 251);
        }
    }

    private void DeleteNet(object sender, EventArgs e)
    {
        // The confirmation is asked before the try block, so cancelling neither deletes a file nor
        // refreshes the names.
        if (MessageBox.Show(StringLookup.GetString(-1050747694), StringLookup.GetString(-1050700108), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) return;

        try
        {

            // The file path is built from the net folder constant and the combo text plus a
            // looked-up suffix, and the path is logged before the delete.
            string path = FwFile.ComposeFilename(System.IO.Path.Combine(Constants.Log4OM2NetControlFolder, netComboBox.Text + StringLookup.GetString(-1050757485)));
            if (!string.IsNullOrEmpty(path))
            {
                LogWriter.Write(StringLookup.GetString(-1050747758) + path, false, string.Empty, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747020), StringLookup.GetString(-1050748177), 363);
                System.IO.File.Delete(path);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747020), StringLookup.GetString(-1050748177), 369);
        }
        finally
        {
            // Runs on success and on failure, so the combo box is rebuilt whether or not the file
            // was removed.
            RefreshNetNames();
        }
    }

    /// <summary>
    /// Enables edit and delete only when a net name is present and no net is active; an empty name
    /// always disables them.
    /// </summary>
    private void HandleNetSelectionChanged(object sender, EventArgs e)
    {
        try
        {
            if (string.IsNullOrEmpty(netComboBox.Text))
            {
                editToolButton.Enabled = false;
                deleteToolButton.Enabled = false;
            }
            else
            {
                // When a net is active and the name is not empty, the buttons are left as they
                // were.
                if (!netActive)
                {
                    editToolButton.Enabled = true;
                    deleteToolButton.Enabled = true;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747044), StringLookup.GetString(-1050748177), 406);
        }
    }

    private void AddQso(object sender, EventArgs e)
    {
        try
        {
            // Passing null opens the dialog for a new contact.
            QsoEditDialog dialog = new QsoEditDialog(null);
            dialog.BringToFront();
            dialog.TopLevel = true;
            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                // A clone is stored so the contact list does not share the dialog's QSO object.
                QSO qso = (QSO)dialog.Qso.Clone();

                // Callsigns are compared with ==, which is case-sensitive; a second contact with
                // the same callsign is dropped without a message.
                foreach (QSO existing in netControl.ContactList)
                {
                    if (existing.Callsign == qso.Callsign)
                    {
                        return;
                    }
                }
                // NewQso runs only after the duplicate check, on the clone that will be kept.
                qso.NewQso();

                netControl.ContactList.Add(qso);

                AddToQueue(qso);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747086), StringLookup.GetString(-1050748177), 440);
        }
        finally
        {
            // Saving in finally means the net is written even when the dialog is cancelled or the
            // callsign was a duplicate.
            SaveNetControl(netControl);
        }
    }

    /// <summary>
    /// Removes the one selected contact from the net and from the list view by callsign, then saves
    /// the net.
    /// </summary>
    private void DeleteQso(object sender, EventArgs e)
    {
        if (contactListView.SelectedItems.Count != 1) return;

        try
        {
            QSO QSO = (QSO)contactListView.SelectedItems[0].Tag;

            // Both loops walk from the end and stop at the first match, so with repeated callsigns
            // only the last entry in each list is removed.
            for (int i = netControl.ContactList.Count - 1; i >= 0; i--)
            {
                if (netControl.ContactList[i].Callsign == QSO.Callsign)
                {
                    netControl.ContactList.RemoveAt(i);
                    break;
                }
            }

            for (int j = contactListView.Items.Count - 1; j >= 0; j--)
            {
                if (((QSO)contactListView.Items[j].Tag).Callsign == QSO.Callsign)
                {
                    contactListView.Items.RemoveAt(j);
                    break;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747112), StringLookup.GetString(-1050748177), 481);
        }
        finally
        {
            SaveNetControl(netControl);
        }
    }

    /// <summary>
    /// Replaces the selected contact with the edited copy, matched by the callsign returned from
    /// the dialog.
    /// </summary>
    private void EditQso(object sender, EventArgs e)
    {
        if (contactListView.SelectedItems.Count != 1) return;

        try
        {
            QsoEditDialog dialog = new QsoEditDialog((QSO)contactListView.SelectedItems[0].Tag);
            dialog.BringToFront();
            dialog.TopLevel = true;
            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                // The edited copy gets NewQso before it replaces the stored entry.
                QSO qso = (QSO)dialog.Qso.Clone();
                qso.NewQso();

                // The old entry is removed and the copy appended, so an edited contact moves to
                // the end of ContactList.
                for (int i = netControl.ContactList.Count - 1; i >= 0; i--)
                {
                    if (netControl.ContactList[i].Callsign == qso.Callsign)
                    {
                        netControl.ContactList.RemoveAt(i);
                        break;
                    }
                }

                netControl.ContactList.Add(qso);

                // The matching list view row is removed here; AddToQueue is then called with the
                // new copy.
                for (int j = contactListView.Items.Count - 1; j >= 0; j--)
                {
                    if (((QSO)contactListView.Items[j].Tag).Callsign == qso.Callsign)
                    {
                        contactListView.Items.RemoveAt(j);
                        break;
                    }
                }

                AddToQueue(qso);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050747133), StringLookup.GetString(-1050748177), 533);
        }
        finally
        {
            // As in AddQso, the net is saved on every path out of this method.
            SaveNetControl(netControl);
        }
    }
}
