/*
 * Edits one inbound-proxy connection. The Load handler fills the message-type combo from
 * NetworkInboundMessageTypeEnum without NONE, and choosing a type rebuilds the parameter checklist
 * with that type's defaults. The Connection setter copies an existing connection into the fields
 * and locks the type. The OK handler checks fields in a fixed order, builds a new
 * ProgramConnection from the controls and raises InboundProxyConnectionChangedEvent. The combo
 * must be filled by Load before the setter runs, since the setter finds the type by its text; each
 * handler logs exceptions through LogWriter instead of letting them escape.
 */
using System;
using System.Windows.Forms;
using NORDABEX.BE;
using Configuration = NORDABEX.BE.Configuration; // the file names its types Configuration.ProgramConnection
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Controls.ConnectionControl
{
    public partial class UCInboundProxyConnection : NORDABEXControlBase
    {
        public delegate void InboundProxyConnectionChangedHandler(Configuration.ProgramConnection connection);

        /// <summary>
        /// Raised once per save that passes every check, each time with a newly built connection
        /// object.
        /// </summary>
        public event InboundProxyConnectionChangedHandler InboundProxyConnectionChangedEvent;

        public UCInboundProxyConnection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only: a null value is ignored, and the edited state leaves the control only
        /// through the event.
        /// </summary>
        public Configuration.ProgramConnection Connection
        {
            set
            {
                if (value == null)
                    return;
                try
                {
                    TextBoxConnectionName.Text = value.Name.Trim().ToUpper();
                    // NumericUpDown rejects values outside 0..100000 with an exception; the catch
                    // then logs it and the fields after the failing line keep their old contents.
                    NumericUpDownSourcePort.Value = value.SourcePort;
                    NumericUpDownTargetPort.Value = value.TargetPort;
                    TextBoxSourceAddress.Text = value.SourceAddress;
                    TextBoxTargetAddress.Text = value.TargetAddress;
                    // FindStringExact gives -1 when the text is absent, for example NONE or an
                    // unfilled combo, which clears the selection. Changing the index fires
                    // SelectedIndexChanged, which rebuilds the checklist with defaults, so
                    // SetChecked must come after this line.
                    ComboBoxInboundMessageType.SelectedIndex = ComboBoxInboundMessageType.FindStringExact(value.NetworkInboundMessageType.ToString());
                    // An existing connection keeps its message type; only the other fields stay
                    // editable.
                    ComboBoxInboundMessageType.Enabled = false;
                    UCSelectionCheckboxInboundParamsType.SetChecked(value.ServiceParams);
                }
                catch (Exception logException)
                {
                    LogWriter.Write(logException);
                }
            }
        }

        private void UCInboundProxyConnectionInitializeForm(object sender, EventArgs e)
        {
            try
            {
                // Clearing first keeps the list to exactly one entry per enum value if Load runs
                // again.
                ComboBoxInboundMessageType.Items.Clear();
                foreach (NetworkInboundMessageTypeEnum vNetworkInboundMessageType in (NetworkInboundMessageTypeEnum[])Enum.GetValues(typeof(NetworkInboundMessageTypeEnum)))
                {
                    // NONE is kept out of the list, so the NONE check in the OK handler only
                    // catches text set another way.
                    if (vNetworkInboundMessageType != NetworkInboundMessageTypeEnum.NONE)
                        ComboBoxInboundMessageType.Items.Add(vNetworkInboundMessageType);
                }
            }
            catch (Exception logException)
            {
                LogWriter.Write(logException);
            }
        }

        private void UCInboundProxyConnectionButtonOkClickEvent(object sender, EventArgs e)
        {
            // Checks run name, source port, target port, target address, message type; only the
            // first failure is highlighted and focused. The source address is not required and may
            // be saved empty.
            if (string.IsNullOrEmpty(TextBoxConnectionName.Text))
            {
                TextBoxConnectionName.BackColor = System.Drawing.Color.Orange;
                TextBoxConnectionName.Focus();
                return;
            }

            // Zero is the control's minimum and is treated as an unset port.
            if (NumericUpDownSourcePort.Value == 0)
            {
                NumericUpDownSourcePort.BackColor = System.Drawing.Color.Orange;
                NumericUpDownSourcePort.Focus();
                return;
            }

            if (NumericUpDownTargetPort.Value == 0)
            {
                NumericUpDownTargetPort.BackColor = System.Drawing.Color.Orange;
                NumericUpDownTargetPort.Focus();
                return;
            }

            if (string.IsNullOrEmpty(TextBoxTargetAddress.Text))
            {
                TextBoxTargetAddress.BackColor = System.Drawing.Color.Orange;
                TextBoxTargetAddress.Focus();
                return;
            }

            if (string.IsNullOrEmpty(ComboBoxInboundMessageType.Text))
            {
                ComboBoxInboundMessageType.BackColor = System.Drawing.Color.Orange;
                ComboBoxInboundMessageType.Focus();
                return;
            }

            // Items are enum values, so their display text parses back into the enum.
            if ((NetworkInboundMessageTypeEnum)Enum.Parse(typeof(NetworkInboundMessageTypeEnum), ComboBoxInboundMessageType.Text) == NetworkInboundMessageTypeEnum.NONE)
            {
                ComboBoxInboundMessageType.BackColor = System.Drawing.Color.Orange;
                ComboBoxInboundMessageType.Focus();
                return;
            }

            // The early returns above skip this try and its finally, so an orange highlight stays
            // until a click gets past all checks.
            try
            {
                Configuration.ProgramConnection vNetworkConnection = new Configuration.ProgramConnection();
                vNetworkConnection.NetworkConnectionType = NetworkConnectionTypeEnum.INBOUND_PROXY;
                vNetworkConnection.Name = TextBoxConnectionName.Text.Trim().ToUpper();
                // The control's maximum is 100000, so the decimal always fits an int.
                vNetworkConnection.SourcePort = (int)NumericUpDownSourcePort.Value;
                vNetworkConnection.TargetPort = (int)NumericUpDownTargetPort.Value;
                vNetworkConnection.SourceAddress = TextBoxSourceAddress.Text.Trim();
                vNetworkConnection.TargetAddress = TextBoxTargetAddress.Text.Trim();
                vNetworkConnection.NetworkInboundMessageType = (NetworkInboundMessageTypeEnum)Enum.Parse(typeof(NetworkInboundMessageTypeEnum), ComboBoxInboundMessageType.Text);

                // Items were added as enum names, so ToUpper gives a parsable name; text that does
                // not parse throws, is logged, and the event is not raised.
                foreach (string vItem in UCSelectionCheckboxInboundParamsType.CheckedListBox.CheckedItems)
                    vNetworkConnection.ServiceParams.Add((InboundParametersTypeEnum)Enum.Parse(typeof(InboundParametersTypeEnum), vItem.ToString().ToUpper()));

                // Without subscribers the built connection is discarded.
                InboundProxyConnectionChangedEvent?.Invoke(vNetworkConnection);
            }
            catch (Exception logException)
            {
                LogWriter.Write(logException);
            }
            finally
            {
                // Resets every field that validation can mark, whether or not the save succeeded.
                TextBoxConnectionName.BackColor = System.Drawing.SystemColors.Window;
                NumericUpDownSourcePort.BackColor = System.Drawing.SystemColors.Window;
                NumericUpDownTargetPort.BackColor = System.Drawing.SystemColors.Window;
                TextBoxTargetAddress.BackColor = System.Drawing.SystemColors.Window;
                ComboBoxInboundMessageType.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        private void ComboBoxInboundMessageTypeSelectexIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing first stops items from one type piling onto another's.
                UCSelectionCheckboxInboundParamsType.Clear();

                // When the selection was cleared the text is empty, Enum.Parse throws, and the
                // checklist stays empty after the logged exception.
                NetworkInboundMessageTypeEnum vNetworkInboundMessageType = (NetworkInboundMessageTypeEnum)Enum.Parse(typeof(NetworkInboundMessageTypeEnum), ComboBoxInboundMessageType.Text);

                switch (vNetworkInboundMessageType)
                {
                    // DEVICE defaults: NONE and LINE_HISTORY_EVENT checked, NETWORK and SERVER
                    // unchecked.
                    case NetworkInboundMessageTypeEnum.DEVICE:
                        UCSelectionCheckboxInboundParamsType.Enabled = true;
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.NONE.ToString(), true);
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.NETWORK.ToString(), false);
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.SERVER.ToString(), false);
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.LINE_HISTORY_EVENT.ToString(), true);
                        break;
                    // Same list and defaults as DEVICE.
                    case NetworkInboundMessageTypeEnum.GEOTOSAT:
                    case NetworkInboundMessageTypeEnum.RINEXSEND:
                        UCSelectionCheckboxInboundParamsType.Enabled = true;
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.NONE.ToString(), true);
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.NETWORK.ToString(), false);
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.SERVER.ToString(), false);
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.LINE_HISTORY_EVENT.ToString(), true);
                        break;
                    // TRAXAPP offers DATABASE instead of SERVER; all but NONE start checked.
                    case NetworkInboundMessageTypeEnum.TRAXAPP:
                        UCSelectionCheckboxInboundParamsType.Enabled = true;
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.DATABASE.ToString(), true);
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.NONE.ToString(), false);
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.NETWORK.ToString(), true);
                        UCSelectionCheckboxInboundParamsType.CheckedListBox.Items.Add(InboundParametersTypeEnum.LINE_HISTORY_EVENT.ToString(), true);
                        break;
                    // Any other type gets an empty, disabled checklist, so its saved ServiceParams
                    // stays empty.
                    default:
                        UCSelectionCheckboxInboundParamsType.Enabled = false;
                        break;
                }
            }
            catch (Exception logException)
            {
                LogWriter.Write(logException);
            }
        }
    }
}
