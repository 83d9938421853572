/*
 * A WinForms control that edits a working copy of a set of web transmit connections. Initialize
 * clones the collection passed in, fills the combo box and the ADIF field list. Picking a combo
 * entry clones that connection into currentConnection and shows it in the fields. The commit
 * buttons add, save, delete or cancel against the working copy, and GetValue hands out a clone of
 * it. RecalculateButtons runs after most of these steps to match the visible buttons and the
 * enabled tabs to whether currentConnection is set. Until Initialize has run, the combo and button
 * handlers return without doing anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Logger;
using NORDABEX.BE.External;
using NORDABEX.BL;
using NORDABEX.Common;


namespace NORDABEX.Controls.ConfigurationControl
{
    public partial class UCAdifWebTxControl : NORDABEXControlBase
    {

        /// <summary>
        /// Working copy made by Initialize. While it is null, the combo handler, the combo reload
        /// and the button handler all return at once, and GetValue returns an empty collection.
        /// </summary>
        public AdifWebConnections connections;
        /// <summary>
        /// Either a clone of the selected connection or a new connection started by Add. UI edits
        /// reach it only when getDataFromUi runs during Save. When it is null, Delete and Save are
        /// hidden and the tabs are disabled.
        /// </summary>
        public AdifWebConnection currentConnection;

        public UCAdifWebTxControl()
        {
            InitializeComponent();
            // The handler is wired here, after InitializeComponent, so the designer's setup cannot
            // fire it. RecalculateButtons then overrides the designer's ShowDelete and ShowSave,
            // because currentConnection is still null.
            cboTxConnections.SelectedIndexChanged += new EventHandler(cboTxConnections_SelectedIndexChanged);
            RecalculateButtons();
        }



        /// <summary>
        /// Two states only. With a current connection all four buttons show and the tabs are
        /// usable; without one only Add and Cancel show and the tabs are disabled.
        /// </summary>
        private void RecalculateButtons()
        {
            try
            {
                if (currentConnection != null)
                {
                    emcCommit.ShowAdd = true;
                    emcCommit.ShowDelete = true;
                    emcCommit.ShowCancel = true;
                    emcCommit.ShowSave = true;
                    tabControl1.Enabled = true;
                }
                else
                {
                    emcCommit.ShowAdd = true;
                    emcCommit.ShowDelete = false;
                    emcCommit.ShowCancel = true;
                    emcCommit.ShowSave = false;
                    tabControl1.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void LoadDefaultADIFDataFields()
        {
            try
            {
                // The list is emptied and refilled with the sorted available fields before the six
                // default fields are checked, so a second Initialize does not duplicate items.
                cblADIFFields.CheckedListBox.Items.Clear();  
                var availableFields = new AdifManagement().AvailableAdifFields(false);
                availableFields.Sort();
                cblADIFFields.LoadItems(availableFields, false);
                var defaultFields = new List<string>();
                defaultFields.Add("QSO_DATE");
                defaultFields.Add("TIME_ON");
                defaultFields.Add("CALL");
                defaultFields.Add("MODE");
                defaultFields.Add("SUBMODE");
                defaultFields.Add("BAND");
                cblADIFFields.SetChecked(defaultFields);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The combo value is the connection id as text. A value that parses as a Guid loads that
        /// entry from connections through its indexer. Any other value clears the fields and sets
        /// currentConnection to null.
        /// </summary>
        private void cboTxConnections_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (connections == null)
                return;
            try
            {
                Guid selectedId;
                if (Guid.TryParse(cboTxConnections.GetStringValue(),out selectedId)) 
                {
                    loadConnection(connections[selectedId]);           
                }
                else
                {
                    ClearFields(true);
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        public void Initialize(AdifWebConnections _connections)
        {
            try
            {

                // The control works on a clone, so the collection the caller passed in is not
                // edited directly; results come back through GetValue.
                connections = (AdifWebConnections)_connections.Clone();
                cboTxConnections.Enabled = true;
                LoadComboFromAllConnections(String.Empty);
                LoadDefaultADIFDataFields();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Kept in finally so the buttons match currentConnection even when loading throws.
                RecalculateButtons();
            }
        }

        /// <summary>
        /// Reloads the combo from connections, with entry names as display keys and ids as values.
        /// A non-empty _setselectTo is matched with SetByKey and reloads currentConnection.
        /// </summary>
        private void LoadComboFromAllConnections(string _setselectTo)
        {
            if (connections == null)
                return;
            try
            {
                // The handler is detached while the items are rebuilt, so clearing and refilling
                // do not trigger loadConnection or ClearFields. It is attached again in finally.
                cboTxConnections.SelectedIndexChanged -= new EventHandler(cboTxConnections_SelectedIndexChanged);
                cboTxConnections.Items.Clear();
                Dictionary<string, object> Dictionary = new Dictionary<string, object>();
                foreach (AdifWebConnection c in connections)
                {
                    // Dictionary.Add throws if two connections share a Name. The exception is
                    // logged in the catch below, and the loop stops there.
                    Dictionary.Add(c.Name, c.ConnectionId.ToString());
                }
                cboTxConnections.LoadDictionary(Dictionary);
                // Selection needs both a key and a current connection. If either is missing, the
                // fields are reset and nothing is selected.
                if (!String.IsNullOrEmpty(_setselectTo) && currentConnection != null)
                {
                    cboTxConnections.SetByKey(_setselectTo);
                    if (currentConnection != null)
                    {
                        loadConnection(currentConnection);
                    }
                }
                else
                {
                    ClearFields(true);
                    cboTxConnections.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                cboTxConnections.SelectedIndexChanged += new EventHandler(cboTxConnections_SelectedIndexChanged);
            }

        }

        /// <summary>
        /// The result is always a fresh clone, or a new empty collection before Initialize.
        /// </summary>
        public AdifWebConnections GetValue()
        {
            if (connections == null)
                return new AdifWebConnections();
            else
                return (AdifWebConnections)connections.Clone();

        }


        /// <summary>
        /// Resets the fields to the defaults for a new connection: enabled, POST, URL encoded, no
        /// parameters, only-on-new unchecked, the six default fields checked, and the first tab
        /// shown. Passing false leaves currentConnection unchanged.
        /// </summary>
        private void ClearFields(bool _clearCurrentConnection)
        {
            try
            {
                if (_clearCurrentConnection)
                    currentConnection = null;
                txtName.Text = string.Empty;
                txtUrl.Text = string.Empty;
                txtExpectedAnswer.Text = string.Empty;
                chkIsEnabled.Checked = true;
                optPost.Checked = true;
                optEncoded.Checked = true;
                dicParameters.Clear();
                cblADIFFields.ClearChecks();
                chkOnlyOnNew.Checked = false;
                List<string> defaultFields = new List<string>();
                defaultFields.Add("QSO_DATE");
                defaultFields.Add("TIME_ON");
                defaultFields.Add("CALL");
                defaultFields.Add("MODE");
                defaultFields.Add("SUBMODE");
                defaultFields.Add("BAND");
                cblADIFFields.SetChecked(defaultFields);
                tabControl1.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// ClearFields sets the field to null first. The parameter still holds the object, so
        /// Cancel can pass currentConnection itself and re-clone it, which throws away unsaved UI
        /// edits.
        /// </summary>
        private void loadConnection(AdifWebConnection _connection)
        {
            try
            {
                ClearFields(true);
                currentConnection = (AdifWebConnection)_connection.Clone();
                txtExpectedAnswer.Text = currentConnection.ExpectedAnswer;
                txtName.Text = currentConnection.Name;
                txtUrl.Text = currentConnection.Url;
                optPost.Checked = currentConnection.UsePost;
                // Both radio buttons are set explicitly, so the GET button matches the stored flag
                // and does not depend on the order of radio-button events.
                optGet.Checked = !optPost.Checked;
                optEncoded.Checked = currentConnection.TransmitEncoded;
                chkIsEnabled.Checked = (currentConnection.IsEnabled);
                dicParameters.SetValue(currentConnection.Parameters, false, false);
                chkOnlyOnNew.Checked = false;
                // The key and value are compared case-insensitively. For example, a pair
                // "IfNewCall"/"TRUE" checks the box, while "ifnewcall"/"yes" leaves it unchecked.
                foreach(KeyValuePair<string,string> x in currentConnection.ConditionalSendParameters )
                {
                    if (x.Key.ToLower() == "ifnewcall" && x.Value.ToLower() == "true")
                    {
                        chkOnlyOnNew.Checked = true;
                    }
                }

                // A connection with no stored fields shows the six default fields instead of an
                // empty selection.
                if (currentConnection.SelectedFields.Count > 0)
                {
                    cblADIFFields.SetChecked(currentConnection.SelectedFields);
                }
                else
                {
                    cblADIFFields.ClearChecks();
                    var defaultFields = new List<string>();
                    defaultFields.Add("QSO_DATE");
                    defaultFields.Add("TIME_ON");
                    defaultFields.Add("CALL");
                    defaultFields.Add("MODE");
                    defaultFields.Add("SUBMODE");
                    defaultFields.Add("BAND");
                    cblADIFFields.SetChecked(defaultFields);

                }


            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RecalculateButtons();

            }
        }

        /// <summary>
        /// Copies the form into currentConnection, trimming the three text fields. With no current
        /// connection it only refreshes the buttons.
        /// </summary>
        private void getDataFromUi()
        {
            if (currentConnection == null)
            {
                RecalculateButtons();
                return;
            }
            try
            {

                currentConnection.ExpectedAnswer = txtExpectedAnswer.Text.Trim();
                currentConnection.Name = txtName.Text.Trim();
                currentConnection.Url = txtUrl.Text.Trim();
                currentConnection.UsePost = optPost.Checked;
                currentConnection.TransmitEncoded = optEncoded.Checked;
                currentConnection.IsEnabled = chkIsEnabled.Checked;
                currentConnection.Parameters = dicParameters.GetValue();
                // The conditional parameters are rebuilt from the checkbox alone. Any key other
                // than ifnewcall is dropped, and ifnewcall is stored only as "true".
                currentConnection.ConditionalSendParameters.Clear();
                if (chkOnlyOnNew.Checked)
                {
                    currentConnection.ConditionalSendParameters.Add("ifnewcall", "true");
                }

                currentConnection.SelectedFields = new List<string>();
                // SelectedFields is replaced by the text of the checked items, in the order
                // GetCheckedItems returns them.
                currentConnection.SelectedFields = cblADIFFields.GetCheckedItems().Select(x => x.ToString()).ToList();

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }




        /// <summary>
        /// Handles the commit buttons against the working copy. Ok and Yes do nothing here.
        /// </summary>
        private void emcCommit_ButtonEvent(Common.AnswerEnum _button)
        {
            if (connections == null)
                return;
            try
            {
                switch (_button)
                {
                    case Common.AnswerEnum.Delete:
                        if (currentConnection == null)
                            return;
                        // The entry is removed by id, and the combo is rebuilt with nothing
                        // selected.
                        connections.Remove(currentConnection.ConnectionId);
                        ClearFields(true);
                        LoadComboFromAllConnections(string.Empty);
                        break;
                    case Common.AnswerEnum.Cancel:
                        if (currentConnection == null)
                            ClearFields(false);
                        else
                            loadConnection(currentConnection);
                        break;
                    case Common.AnswerEnum.Ok:
                        break;
                    case Common.AnswerEnum.Yes:
                        break;
                    case Common.AnswerEnum.Add:
                        // The combo is deselected and a connection with a fresh Guid becomes
                        // current. It joins connections only when Save runs.
                        cboTxConnections.SelectedIndex = -1;
                        currentConnection = new AdifWebConnection();
                        currentConnection.ConnectionId = Guid.NewGuid();
                        break;
                    case Common.AnswerEnum.Save:
                        if (currentConnection == null)
                            return;
                        // Name and URL are validated before anything is copied, so a failed check
                        // leaves currentConnection and connections unchanged.
                        if (String.IsNullOrWhiteSpace(txtName.Text))
                        {
                            MessageBox.Show("Please Insert a Name", "Value Is Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtName.Focus();
                            return;
                        }
                        // The URL is checked trimmed and with RelativeOrAbsolute, so a relative
                        // string such as "upload/log" also passes.
                        if (String.IsNullOrWhiteSpace(txtUrl.Text) || !Uri.IsWellFormedUriString(txtUrl.Text.Trim(), UriKind.RelativeOrAbsolute))
                        {
                            MessageBox.Show("Please Insert a Valid Url", "Value Is Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtUrl.Focus();
                            return;
                        }
                        getDataFromUi();
                        // A clone is added, so later edits to currentConnection do not change the
                        // stored entry.
                        connections.Add((AdifWebConnection)currentConnection.Clone());
                        // The id is read here because ClearFields on the next line sets
                        // currentConnection to null.
                        string newName = currentConnection.ConnectionId.ToString();
                        ClearFields(true);
                        LoadComboFromAllConnections(newName);
                        break;

                }


            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs after the early returns inside the switch as well, so the buttons always
                // reflect the final currentConnection.
                RecalculateButtons();
            }


        }



    }
}
