/*
 * A WinForms user control edits one inbound connection: port, name, message type, default answer,
 * an optional multicast source address and a checklist of service parameters. Load fills the
 * message-type list, and choosing a type rebuilds the parameter checklist with that type's default
 * checks. Assigning Connection clears the form, fills it from the object and locks the type.
 * Saving validates the fields and raises InboundConnectionChangedEvent with a newly built
 * ProgramConnection, rather than changing the object that was assigned.
 */
using NORDABEX.BE.Configuration;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.Controls.ConnectionControl
{
    public partial class UCInboundConnection : NORDABEXControlBase
    {
        /// <summary>
        /// Subscribers get a new ProgramConnection only when save passes every check and building
        /// it throws nothing.
        /// </summary>
        public delegate void InboundConnectionChangedHandler(ProgramConnection connection);
        public event InboundConnectionChangedHandler InboundConnectionChangedEvent;

        /// <summary>
        /// Write-only; form values come back out only through InboundConnectionChangedEvent.
        /// </summary>
        public ProgramConnection Connection
        {
            set
            {
                // Clear runs first, so a null value leaves an empty form with an editable type.
                Clear();

                if (value == null)
                {
                    return;
                }

                try
                {
                    txtName.Text = value.Name;
                    // NumericUpDown.Value throws outside 0..100000; the catch logs it, and the
                    // fields not yet set keep the values Clear gave them.
                    nudSourcePort.Value = value.SourcePort;
                    txtDefaultAnswer.Text = value.DefaultAnswer;
                    // Setting SelectedIndex raises cboMessageType_SelectedIndexChanged, which
                    // rebuilds the parameter list with default checks, so it must come before
                    // SetChecked applies the stored parameters. FindStringExact returns -1 on no
                    // match, and the list is empty until Load has filled it.
                    cboMessageType.SelectedIndex = cboMessageType.FindStringExact(value.NetworkInboundMessageType.ToString());
                    // The type stays locked while an existing connection is shown; Clear unlocks
                    // it.
                    cboMessageType.Enabled = false;
                    // Multicast can be toggled only when an address is stored, and it is ticked
                    // only if that address passes FwNet.IsValidMulticastIp. Ticking it raises
                    // chkMulticast_CheckedChanged, which shows the address field.
                    chkMulticast.Enabled = !string.IsNullOrWhiteSpace(value.SourceAddress);
                    chkMulticast.Checked = FwNet.IsValidMulticastIp(value.SourceAddress);
                    txtMulticastAddress.Text = value.SourceAddress;
                    ucParameters.SetChecked(value.ServiceParams);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
        }

        public UCInboundConnection()
        {
            InitializeComponent();
        }

        public void Clear()
        {
            try
            {
                txtName.Text = string.Empty;
                nudSourcePort.Value = decimal.Zero;
                txtDefaultAnswer.Text = string.Empty;
                // If an item was selected, this raises SelectedIndexChanged with empty text; that
                // handler empties the parameter list, then its Enum.Parse throws and the exception
                // is logged.
                cboMessageType.SelectedIndex = -1;
                cboMessageType.Enabled = true;
                txtMulticastAddress.Text = string.Empty;
                chkMulticast.Checked = false;
                ucParameters.ClearChecks();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #region Eventos

        private void UCInboundConnection_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing first keeps a repeated Load from duplicating entries. The items are
                // enum values, so their display text is the enum name that Enum.Parse reads back
                // later.
                cboMessageType.Items.Clear();
                foreach (NetworkInboundMessageTypeEnum eNetworkInboundMessageType in Enum.GetValues(typeof(NetworkInboundMessageTypeEnum)))
                {
                    // UNDEFINED is left out so it can never be selected.
                    if (eNetworkInboundMessageType == NetworkInboundMessageTypeEnum.UNDEFINED)
                        continue;

                    cboMessageType.Items.Add(eNetworkInboundMessageType);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in order: port, name, type, then multicast address. The first failure
            // shows a message, colours that control orange, focuses it and returns before the try,
            // so the orange stays until a later save reaches the finally block.
            if (nudSourcePort.Value == decimal.Zero)
            {
                MessageBox.Show("É obrigado a indicar o porto de origem", "Contrato inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                nudSourcePort.BackColor = Color.Orange;
                nudSourcePort.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                MessageBox.Show("É obrigado a indicar o nome do contrato", "Contrato inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.BackColor = Color.Orange;
                txtName.Focus();
                return;
            }

            // The short-circuit || keeps Enum.Parse from running on empty text.
            if (string.IsNullOrWhiteSpace(cboMessageType.Text) ||
                (NetworkInboundMessageTypeEnum)Enum.Parse(typeof(NetworkInboundMessageTypeEnum), cboMessageType.Text) == NetworkInboundMessageTypeEnum.UNDEFINED)
            {
                MessageBox.Show("É obrigado a indicar o nome do contrato", "Contrato inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboMessageType.BackColor = Color.Orange;
                cboMessageType.Focus();
                return;
            }

            // The address is checked, after trimming, only while multicast is ticked.
            if (chkMulticast.Checked && !FwNet.IsValidMulticastIp(txtMulticastAddress.Text.Trim()))
            {
                MessageBox.Show("É obrigado a indicar um endereço multicast válido", "Contrato inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMulticastAddress.BackColor = Color.Orange;
                txtMulticastAddress.Focus();
                return;
            }

            try
            {
                // The name is trimmed and upper-cased, and the connection type is always TCPUDP.
                ProgramConnection programConnection = new ProgramConnection();
                programConnection.Name = txtName.Text.Trim().ToUpper();
                programConnection.SourcePort = (int)nudSourcePort.Value;
                programConnection.NetworkConnectionType = NetworkConnectionTypeEnum.TCPUDP;
                programConnection.DefaultAnswer = txtDefaultAnswer.Text.Trim();
                programConnection.NetworkInboundMessageType = (NetworkInboundMessageTypeEnum)Enum.Parse(typeof(NetworkInboundMessageTypeEnum), cboMessageType.Text);

                // An unticked box stores an empty address, which the Connection setter later shows
                // as a disabled, unticked multicast box.
                if (chkMulticast.Checked)
                {
                    programConnection.SourceAddress = txtMulticastAddress.Text.Trim();
                }
                else
                {
                    programConnection.SourceAddress = string.Empty;
                }

                // Item texts are the enum names added in cboMessageType_SelectedIndexChanged,
                // upper-cased here before parsing.
                foreach (string strItem in ucParameters.CheckedListBox.CheckedItems)
                {
                    programConnection.ServiceParams.Add((InboundParametersTypeEnum)Enum.Parse(typeof(InboundParametersTypeEnum), strItem.ToString().ToUpper()));
                }

                InboundConnectionChangedEvent?.Invoke(programConnection);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally //  RESTORE DO BACK COLOR
            {
                // Runs after any save that got past validation, whether or not building the
                // connection threw, and returns every marked control to the window colour.
                nudSourcePort.BackColor = Color.FromKnownColor(
                    KnownColor.Window);
                txtName.BackColor = Color.FromKnownColor(KnownColor.Window);
                cboMessageType.BackColor = Color.FromKnownColor(KnownColor.Window);
                txtMulticastAddress.BackColor = Color.FromKnownColor(KnownColor.Window);
            }
        }

        private void cboMessageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each selection starts from an emptied list and adds that type's options with
                // their default checks. For example, SOCKET gets DEFAULT and CSV checked and
                // STATUS and Array unchecked.
                ucParameters.Clear();
                switch ((NetworkInboundMessageTypeEnum)Enum.Parse(typeof(NetworkInboundMessageTypeEnum), cboMessageType.Text))
                {
                    case NetworkInboundMessageTypeEnum.SOCKET:
                        {
                            ucParameters.Enabled = true;
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.DEFAULT.ToString(), true);
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.STATUS.ToString(), false);
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.Array.ToString(), false);
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.CSV.ToString(), true);
                            break;
                        }
                    case NetworkInboundMessageTypeEnum.WEBSERVICE:
                    case NetworkInboundMessageTypeEnum.WEBAPI:
                        {
                            ucParameters.Enabled = true;
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.DEFAULT.ToString(), true);
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.STATUS.ToString(), false);
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.Array.ToString(), false);
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.CSV.ToString(), true);
                            break;
                        }
                    // PIPE adds its own PIPE option and checks all four entries.
                    case NetworkInboundMessageTypeEnum.PIPE:
                        {
                            ucParameters.Enabled = true;
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.PIPE.ToString(), true);
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.DEFAULT.ToString(), true);
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.STATUS.ToString(), true);
                            ucParameters.CheckedListBox.Items.Add(InboundParametersTypeEnum.CSV.ToString(), true);
                            break;
                        }
                    // Any other parsed type leaves the list empty and disabled; empty text makes
                    // Enum.Parse throw instead, which is logged.
                    default:
                        {
                            ucParameters.Enabled = false;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void ucParameters_CheckedChangedEvent()
        {
            try
            {
                // TryParse means an empty or unmatched selection simply hides the warning instead
                // of throwing.
                if (Enum.TryParse(cboMessageType.Text, out NetworkInboundMessageTypeEnum networkInboundMessageTypeEnum))
                {
                    // The warning shows only for SOCKET with STATUS checked.
                    if (networkInboundMessageTypeEnum == NetworkInboundMessageTypeEnum.SOCKET && ucParameters.GetCheckedStrings().Contains(InboundParametersTypeEnum.STATUS.ToString()))
                        lblStatusWarning.Visible = true;
                    else
                        lblStatusWarning.Visible = false;
                }
                else
                {
                    lblStatusWarning.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void chkMulticast_CheckedChanged(object sender, EventArgs e)
        {
            // The address field and its label follow the checkbox, and the field is enabled and
            // shown only while it is ticked.
            txtMulticastAddress.Enabled = chkMulticast.Checked;
            txtMulticastAddress.Visible = chkMulticast.Checked;
            lblMulticastAddress.Visible = chkMulticast.Checked;
        }
        #endregion
    }
}
