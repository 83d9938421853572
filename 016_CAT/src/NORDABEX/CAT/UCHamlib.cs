/*
 * Serves as the settings panel for a Hamlib rig-control driver: it loads a CATDriverConfiguration
 * into the controls, rebuilds a rigctld argument string whenever a setting changes, and reads the
 * controls back into a new configuration. LoadValues fills the port lists and the radio list
 * before it selects stored values, so those selections only match once FillRadio and
 * GetPortNameValues have run. BuildConnectionString writes the generated arguments to
 * textBoxSettings. The user copies them into textBoxCustomExe, and that box is what is passed to
 * rigctld; CopyConnectionString_Click colours it by whether the two strings match. Running state
 * comes from ProgramStorage.CATRunning and CatRunningEvent, which SetProgramValues mirrors onto
 * the icon, the status label and the OK/Cancel buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.CAT
{
    public partial class UCHamlib : NORDABEXControlBase
    {
        /// <summary>
        /// InitializeControl and LoadValues set this. The Load handler skips initialization once it
        /// is set, and SaveValues returns a None-software configuration while it is false.
        /// </summary>
        private bool _initialized;

        /// <summary>
        /// Reading returns only the visibility of ucOkCancelDelete. Writing toggles
        /// ucOkCancelDelete and button_StartStop together through SetAddButtonVisible.
        /// </summary>
        [Category("Design")]
        [Description("Show/hide the ADD button")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowStartStopButtons
        {
            get
            {
                return ucOkCancelDelete.Visible;
            }
            set
            {
                SetAddButtonVisible(value);
            }
        }

        /// <summary>
        /// Keeps the two start/stop controls in step. Being internal, it can be called from
        /// elsewhere in the assembly without going through the designer property.
        /// </summary>
        internal void SetAddButtonVisible(bool show)
        {
            ucOkCancelDelete.Visible = show;
            button_StartStop.Visible = show;
        }

        public UCHamlib()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes at most once per instance through the _initialized guard. Exceptions are
        /// logged to the CAT target instead of reaching the hosting form.
        /// </summary>
        private void UCHamlib_Load(object sender, EventArgs e)
        {
            try
            {
                if (!_initialized)
                {
                    InitializeControl();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// Shows the current running state at once, then subscribes so later changes are pushed in.
        /// Each call adds one subscription; only the Load handler guards it with _initialized.
        /// </summary>
        public void InitializeControl()
        {
            try
            {
                SetProgramValues(ProgramStorage.CATRunning);

                ProgramStorage.CatRunningEvent += new ProgramStorage.CatRunningHandler(ProgramStorage_CatRunningEvent);

                _initialized = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// Removes the event subscription when the window handle goes away, so the ProgramStorage
        /// event no longer calls into this control. base.OnHandleDestroyed sits in finally so it
        /// runs even if removal throws.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                ProgramStorage.CatRunningEvent -= ProgramStorage_CatRunningEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
            finally
            {
                base.OnHandleDestroyed(e);
            }
        }

        /// <summary>
        /// Builds the radio picker from a fixed-width text file in the configuration folder. For
        /// each kept line, characters 0–7 are parsed as the integer model id. Characters 8–29,
        /// 31–54 and 71–82 are trimmed and joined with " - " to form the display text. A line
        /// shorter than 83 characters, or one with a non-numeric id, throws and ends the whole fill
        /// through the catch.
        /// </summary>
        private void FillRadio()
        {
            try
            {
                var fileToCheck = Path.Combine(Constants.Log4OM2ConfigFolder, "Hamlib_commands.txt");
                // When the file is missing, the method returns before Clear, so items already in
                // the combo stay.
                if (!File.Exists(fileToCheck))
                {
                    LogWriter.Write("Hamlib command file not found: " + fileToCheck + ". Please download the latest package.", LogWriter.Level.Warn, false, string.Empty, LogWriter.LogTarget.Cat);
                    return;
                }

                comboBoxRadio.Items.Clear();

                List<string> listMfr = FwFile.LoadFileAsList(Path.Combine(Constants.Log4OM2ConfigFolder, "Hamlib_commands.txt"), string.Empty, true);

                Dictionary<int, string> source = new Dictionary<int, string>();
                foreach (string item in listMfr)
                {
                    // Any line containing "Radio" anywhere is skipped and never becomes an entry.
                    if (!item.Contains("Radio"))
                    {
                        // A repeated model id makes Add throw, which stops the loop and is only
                        // logged.
                        source.Add(int.Parse(item.Substring(0, 8).Trim()), item.Substring(8, 22).Trim() + " - " + item.Substring(31, 24).Trim() + " - " + item.Substring(71, 12).Trim());
                    }
                }

                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                // Entries are sorted by display text and keyed by it. Two models with identical
                // text would therefore throw on the second Add. The boxed int id is the value that
                // SaveValues later reads back as a string and parses.
                foreach (KeyValuePair<int, string> item1 in source.OrderBy((KeyValuePair<int, string> pair) => pair.Value))
                {
                    dictionary.Add(item1.Value, item1.Key);
                }

                comboBoxRadio.LoadDictionary(dictionary);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// Invoke runs SetProgramValues on the control's own thread. The early return avoids
        /// calling Invoke once the control is disposed or has no handle.
        /// </summary>
        private void ProgramStorage_CatRunningEvent(bool running)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            try
            {
                // Invoke blocks the raising thread until SetProgramValues has finished.
                Invoke(new EventHandler(delegate { SetProgramValues(running); }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// While running, it shows the Stop icon and a green label, locks the settings tab, and
        /// offers only Cancel, which ButtonStartStopCAT_Click treats as stop. When stopped, it
        /// shows the reverse and offers only OK, which starts CAT.
        /// </summary>
        private void SetProgramValues(bool running)
        {
            try
            {
                if (running)
                {
                    pictureBoxStatus.Image = Properties.Resources.Stop_64;
                    statusLabelStatus.Text = "CAT running";
                    statusLabelStatus.BackColor = System.Drawing.Color.Green;
                    statusLabelStatus.ForeColor = System.Drawing.Color.White;

                    // Disabling the first main tab locks every settings control at once.
                    tabControlMain.TabPages[0].Enabled = false;
                }
                else
                {
                    pictureBoxStatus.Image = Properties.Resources.Start_64;
                    statusLabelStatus.Text = "CAT is not running";
                    statusLabelStatus.BackColor = System.Drawing.Color.DarkGray;
                    statusLabelStatus.ForeColor = System.Drawing.Color.Black;

                    tabControlMain.TabPages[0].Enabled = true;
                }

                ucOkCancelDelete.ShowOk = !running;
                ucOkCancelDelete.ShowCancel = running;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// Populates the port and radio lists first and then selects stored values, falling back
        /// where a value is not found. It sets _initialized only if every step succeeds. The
        /// finally block still aligns the serial/network tabs and relocks the settings tab while
        /// CAT is running.
        /// </summary>
        public void LoadValues(CATDriverConfiguration values)
        {
            try
            {
                // The settings tab is enabled for the duration of loading; the finally block
                // disables it again if CAT is still running.
                if (ProgramStorage.CATRunning)
                {
                    tabControlMain.TabPages[0].Enabled = true;
                }

                comboBoxComPort.Items.Clear();
                comboBoxPort.Items.Clear();
                // The blank first entry makes "no PTT port" selectable. Index 0 is this blank
                // entry, which is the fallback used below.
                comboBoxPort.Items.Add(string.Empty);

                try
                {
                    // GetPortNameValues is called once for each list, so each list gets its own
                    // enumeration.
                    comboBoxComPort.Items.AddRange(GetPortNameValues().ToArray());
                    comboBoxPort.Items.AddRange(GetPortNameValues().ToArray());
                }
                catch { }

                // The radio list must exist before SetByValue, which matches on the model id as
                // text: for example, Radio 1035 is looked up as "1035".
                FillRadio();

                comboBoxRadio.SetByValue(values.Radio.ToString());

                try
                {
                    // FindStringExact returns -1 when the stored port is not currently listed, and
                    // the first listed port is then chosen. With an empty list, setting index 0
                    // throws and the catch clears the selection.
                    comboBoxComPort.SelectedIndex = comboBoxComPort.FindStringExact(values.COMPort);

                    if (comboBoxComPort.SelectedIndex == -1)
                    {
                        comboBoxComPort.SelectedIndex = 0;
                    }
                }
                catch
                {
                    comboBoxComPort.SelectedIndex = -1;
                }

                try
                {
                    // Same lookup for the PTT port. Here the index-0 fallback is the blank entry,
                    // meaning no PTT port.
                    comboBoxPort.SelectedIndex = comboBoxPort.FindStringExact(values.COMPTTPort);

                    if (comboBoxPort.SelectedIndex == -1)
                    {
                        comboBoxPort.SelectedIndex = 0;
                    }
                }
                catch
                {
                    comboBoxComPort.SelectedIndex = -1;
                }

                try
                {
                    // An unmatched data carrier falls back to the first listed item.
                    comboBoxDataCarrier.SelectedIndex = comboBoxDataCarrier.FindStringExact(values.DataCarrier);

                    if (comboBoxDataCarrier.SelectedIndex == -1)
                    {
                        comboBoxDataCarrier.SelectedIndex = 0;
                    }
                }
                catch
                {
                    comboBoxDataCarrier.SelectedIndex = -1;
                }

                checkBoxRTS.Checked = values.RTS;
                checkBoxDTR.Checked = values.DTR;

                try
                {
                    // The baud rate is stored as an int and matched as text. An unmatched rate
                    // falls back to the "38400" item; if that item is absent, the result is -1 and
                    // nothing is selected.
                    comboBoxBaudRate.SelectedIndex = comboBoxBaudRate.FindStringExact(values.BaudRate.ToString());

                    if (comboBoxBaudRate.SelectedIndex == -1)
                    {
                        comboBoxBaudRate.SelectedIndex = comboBoxBaudRate.FindStringExact("38400");
                    }
                }
                catch
                {
                    comboBoxBaudRate.SelectedIndex = -1;
                }

                try
                {
                    // Unmatched stop bits fall back to the second item, index 1.
                    comboBoxStopBits.SelectedIndex = comboBoxStopBits.FindStringExact(values.StopBits);

                    if (comboBoxStopBits.SelectedIndex == -1)
                    {
                        comboBoxStopBits.SelectedIndex = 1;
                    }
                }
                catch
                {
                    comboBoxStopBits.SelectedIndex = 1;
                }

                textBoxAddress.Text = values.Address;
                numericUpDownPort.SafeValue(values.TcpPort);
                numericUpDownDelay.SafeValue(values.Delay);

                // Both radio buttons share a container, so checking either one changes
                // radioButtonSerial. That raises its CheckedChanged, and BPortChange rebuilds the
                // string.
                if (values.SerialConnected)
                {
                    radioButtonSerial.Checked = true;
                }
                else
                {
                    radioButtonNetwork.Checked = true;
                }

                textBoxIPAddress.Text = values.RadioNetworkAddress;
                numericUpDownIPPort.SafeValue(values.RadioNetworkPort);
                checkBoxHideWindow.Checked = values.Hide;

                // Maps the stored PTT text to a button. Unknown or null text falls to the default
                // case, the Hamlib PTT option.
                switch (values.PTTMode)
                {
                    case "PTT (Hamlib)":
                        radioButtonPTT.Checked = true;
                        break;
                    case "RTS":
                        radioButtonRTS.Checked = true;
                        break;
                    case "CAT":
                        radioButtonCAT.Checked = true;
                        break;
                    case "CAT CIV (ICOM)":
                        radioButtonCIV.Checked = true;
                        break;
                    case "None":
                        radioButtonNone.Checked = true;
                        break;
                    default:
                        radioButtonPTT.Checked = true;
                        break;
                }

                // An empty stored CI-V value leaves whatever textBoxCIV already holds.
                if (!String.IsNullOrEmpty(values.CIV))
                {
                    textBoxCIV.Text = values.CIV;
                }

                checkBoxUserConfigured.Checked = values.AttachExisting;
                checkBoxVFO.Checked = values.VfoMode;
                // An unmatched debug mode gives -1, which clears the selection.
                comboBoxDebugMode.SelectedIndex = comboBoxDebugMode.FindStringExact(values.DebugMode);

                // Stored parameters take precedence. Only when they are blank is the string just
                // generated by the change handlers above copied in.
                textBoxCustomExe.Text = values.Parameters;

                if (String.IsNullOrWhiteSpace(textBoxCustomExe.Text))
                {
                    textBoxCustomExe.Text = textBoxSettings.Text;
                }

                _initialized = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
            finally
            {
                // Runs even after a failure. It keeps the enabled tab matched to the connection
                // type and relocks settings whenever CAT is running.
                tabControl.TabPages[0].Enabled = radioButtonSerial.Checked;
                tabControl.TabPages[1].Enabled = !radioButtonSerial.Checked;

                if (ProgramStorage.CATRunning)
                {
                    tabControlMain.TabPages[0].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reads the controls into a new Hamlib configuration. It returns a None-software
        /// configuration before initialization or on any exception, so callers always get an
        /// object. Radio and BaudRate are set only when their text parses as an int; otherwise they
        /// keep the constructor's values.
        /// </summary>
        public CATDriverConfiguration SaveValues()
        {
            if (!_initialized)
            {
                LogWriter.Write("CAT Configuration form not initialized, values not read.", LogWriter.Level.Warn, false, string.Empty, LogWriter.LogTarget.Cat);
                return new CATDriverConfiguration(CATSoftwareEnum.None);
            }

            CATDriverConfiguration values = new CATDriverConfiguration(CATSoftwareEnum.Hamlib);

            try
            {
                int radio;

                if (int.TryParse(comboBoxRadio.GetStringValue(), out radio))
                {
                    values.Radio = radio;
                }

                // If nothing has been generated yet, a string is built here so that an empty
                // custom box can be filled from it below.
                if (String.IsNullOrEmpty(textBoxSettings.Text))
                {
                    BuildConnectionString(this, EventArgs.Empty);
                }

                // Only an empty custom box is filled; text the user edited is kept.
                if (String.IsNullOrEmpty(textBoxCustomExe.Text))
                {
                    textBoxCustomExe.Text = textBoxSettings.Text.Trim();
                }

                // Ports are saved as combo text, so a blank PTT selection is saved as an empty
                // string.
                values.COMPort = comboBoxComPort.Text;
                values.COMPTTPort = comboBoxPort.Text;

                int baudrate;

                if (int.TryParse(comboBoxBaudRate.Text, out baudrate))
                {
                    values.BaudRate = baudrate;
                }

                // The decimal values are cast to int; the designer ranges (ports up to 36000,
                // delay 500–5000) keep them within int range.
                values.TcpPort = (int)numericUpDownPort.Value;
                values.Address = textBoxAddress.Text.Trim();
                values.StopBits = comboBoxStopBits.Text;
                values.DataCarrier = comboBoxDataCarrier.Text;
                values.CIV = textBoxCIV.Text.Trim();
                values.RTS = checkBoxRTS.Checked;
                values.DTR = checkBoxDTR.Checked;
                values.Delay = (int)numericUpDownDelay.Value;
                values.AttachExisting = checkBoxUserConfigured.Checked;
                values.Parameters = textBoxCustomExe.Text.Trim();
                values.DebugMode = comboBoxDebugMode.Text.Trim();
                values.SerialConnected = radioButtonSerial.Checked;
                values.RadioNetworkAddress = textBoxIPAddress.Text.Trim();
                values.RadioNetworkPort = (int)numericUpDownIPPort.Value;
                values.Hide = checkBoxHideWindow.Checked;
                values.VfoMode = checkBoxVFO.Checked;

                // These strings must match the case labels in LoadValues exactly to round-trip. If
                // no button is checked, PTTMode keeps the value it was constructed with.
                if (radioButtonPTT.Checked)
                {
                    values.PTTMode = "PTT (Hamlib)";
                }
                else if (radioButtonRTS.Checked)
                {
                    values.PTTMode = "RTS";
                }
                else if (radioButtonCAT.Checked)
                {
                    values.PTTMode = "CAT";
                }
                else if (radioButtonCIV.Checked)
                {
                    values.PTTMode = "CAT CIV (ICOM)";
                }
                else if (radioButtonNone.Checked)
                {
                    values.PTTMode = "None";
                }

                return values;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
                return new CATDriverConfiguration(CATSoftwareEnum.None);
            }
        }

        /// <summary>
        /// Returns the system's serial port names, or an empty list on failure. The names are
        /// joined with ", " and split back apart: COM1 and COM3 give "COM1, COM3, ", which is
        /// trimmed to "COM1, COM3" and split into two entries. With no ports, the Substring length
        /// is -2, which throws, and the catch returns an empty list.
        /// </summary>
        public static List<string> GetPortNameValues()
        {
            try
            {
                string availableport = String.Empty;
                string[] ports = SerialPort.GetPortNames();
                foreach (string port in ports)
                {
                    availableport = availableport + port + ", ";
                }

                string[] entries = availableport.Substring(0, availableport.Length - 2).Split(new string[] { ", " }, StringSplitOptions.None);
                List<string> listPort = new List<String>(entries);

                return listPort;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
                return new List<string>();
            }
        }

        /// <summary>
        /// Refreshes only the CAT port list. Clearing removes the current selection along with the
        /// items.
        /// </summary>
        private void btnRefreshPort_Click(object sender, EventArgs e)
        {
            try
            {
                comboBoxComPort.Items.Clear();

                comboBoxComPort.Items.AddRange(GetPortNameValues().ToArray());
            }
            catch { }
        }

        /// <summary>
        /// Refreshes the PTT port list and re-adds the blank first entry, so index 0 still means no
        /// PTT port.
        /// </summary>
        private void btnRefreshComport_Click(object sender, EventArgs e)
        {
            try
            {
                comboBoxPort.Items.Clear();
                comboBoxPort.Items.Add(string.Empty);

                comboBoxPort.Items.AddRange(GetPortNameValues().ToArray());
            }
            catch { }
        }

        /// <summary>
        /// Shared change handler for almost every setting; it produces the rigctld argument string.
        /// Worked example: model 1035, network mode, host text "rig", port 7820, debug index 2 and
        /// VFO checked give " -m 1035 -r rig:7820 --vv -T 7362 --vfo".
        /// </summary>
        private void BuildConnectionString(object sender, EventArgs e)
        {
            // With no radio chosen, the string is cleared. This return comes before the try, so
            // UpdateUI does not run in this case.
            if (String.IsNullOrEmpty(comboBoxRadio.Text))
            {
                textBoxSettings.Text = String.Empty;
                return;
            }

            try
            {
                int intRadio = 0;

                // A non-numeric stored value leaves the model at 0.
                if (!String.IsNullOrEmpty(comboBoxRadio.Text) && comboBoxRadio.GetStringValue().IsNumeric())
                {
                    intRadio = int.Parse(comboBoxRadio.GetStringValue());
                }

                string comm = String.Empty;

                // A PTT port is added only in serial mode, only when a port is chosen, and only
                // when a non-Hamlib PTT option is checked. The Hamlib PTT option adds no -p/-P
                // pair.
                if (!String.IsNullOrEmpty(comboBoxPort.Text))
                {
                    comm = comboBoxPort.Text;
                }

                string yaesuPTT = $" -m {intRadio}";

                if (radioButtonSerial.Checked)
                {
                    yaesuPTT = yaesuPTT + $" -r {comboBoxComPort.Text}";
                    yaesuPTT = yaesuPTT + $" -s {comboBoxBaudRate.Text}";
                    yaesuPTT = yaesuPTT + $" -C stop_bits={numericUpDownPort.Value.ToString()}";
                    yaesuPTT = yaesuPTT + $" -n {comboBoxStopBits.Text}";

                    if (checkBoxDTR.Checked)
                    {
                        yaesuPTT += " --dtr-state=ON";
                    }

                    if (checkBoxRTS.Checked)
                    {
                        yaesuPTT += " --rts-state=ON";
                    }

                    // The "None" data-carrier item adds no --data-bits option.
                    if (comboBoxDataCarrier.Text != "None")
                    {
                        yaesuPTT = yaesuPTT + $" --data-bits={comboBoxDataCarrier.Text}";
                    }

                    if (!String.IsNullOrEmpty(comm))
                    {
                        if (radioButtonRTS.Checked)
                        {
                            yaesuPTT = yaesuPTT + $" -p {comm}";
                            yaesuPTT += " -P RIG";
                        }
                        else if (radioButtonCAT.Checked)
                        {
                            yaesuPTT = yaesuPTT + $" -p {comm}";
                            yaesuPTT += " -P CAT";
                        }
                        else if (radioButtonCIV.Checked)
                        {
                            yaesuPTT = yaesuPTT + $" -p {comm}";
                            yaesuPTT += " -P CIV";
                        }
                        else if (radioButtonNone.Checked)
                        {
                            yaesuPTT = yaesuPTT + $" -p {comm}";
                            yaesuPTT += " -P NONE";
                        }
                    }

                    // The CI-V text is appended exactly as typed, without trimming.
                    if (!String.IsNullOrEmpty(textBoxCIV.Text))
                    {
                        yaesuPTT = yaesuPTT + $" -i {textBoxCIV.Text}";
                    }
                }
                else
                {
                    // Network mode replaces all serial options with a single host:port device:
                    // "rig" and 7820 give " -r rig:7820".
                    yaesuPTT = yaesuPTT + $" -r {textBoxIPAddress.Text.Trim()}" + ":" + ((int)numericUpDownIPPort.Value).ToString();
                }

                // The number of 'v' characters equals the selected index, so index 3 gives "
                // --vvv". The blank first item has empty text and never reaches this line.
                if (!String.IsNullOrEmpty(comboBoxDebugMode.Text))
                {
                    yaesuPTT = yaesuPTT + " --" + String.Empty.PadRight(comboBoxDebugMode.SelectedIndex, 'v');
                }

                yaesuPTT += " -T 7362";

                if (checkBoxVFO.Checked)
                {
                    yaesuPTT += " --vfo";
                }

                // Assigning this text raises TextChanged, which runs CopyConnectionString_Click
                // and recolours textBoxCustomExe.
                textBoxSettings.Text = yaesuPTT;
            }
            catch
            {
                // Any exception empties the string rather than leaving a partial one.
                textBoxSettings.Text = String.Empty;
            }
            finally
            {
                // Runs after both successful and failed builds, keeping the serial/network tabs in
                // step with the radio buttons.
                UpdateUI();
            }
        }

        /// <summary>
        /// Attaching to an existing server disables the connection tabs, the radio picker and the
        /// generated-string box, and clears that box. In both branches the finally block rebuilds
        /// the string from the current controls.
        /// </summary>
        private void checkBoxUserConfigured_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxUserConfigured.Checked)
                {
                    tabControl.Enabled = false;
                    comboBoxRadio.Enabled = false;
                    textBoxSettings.Text = String.Empty;
                    textBoxSettings.Enabled = false;
                }
                else
                {
                    tabControl.Enabled = true;
                    comboBoxRadio.Enabled = true;
                    textBoxSettings.Enabled = true;
                }
            }
            finally
            {
                BuildConnectionString(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Requires non-blank custom parameters, highlighting the box orange when they are missing,
        /// and then asks for confirmation. It stores the current values and launches rigctld on a
        /// thread-pool task. The task is not awaited, so the click returns immediately.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(textBoxCustomExe.Text))
            {
                MessageBox.Show("Please enter the parameters to start the CAT software with. Use 'CopyConnectionString'.", "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                textBoxCustomExe.BackColor = System.Drawing.Color.Orange;
                return;
            }

            if (MessageBox.Show("Do you want to start or restart the CAT software?", "CAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            try
            {
                // Each press appends another entry to the running driver list; nothing here
                // removes earlier entries.
                ProgramStorage.RunningConfig.CATConfiguration.CATDrivers.Add((CATDriverConfiguration)SaveValues().Clone());
                Task.Run(delegate
                {
                    StartCATAsyncHamlib();
                }).ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// Launches rigctld from the configuration folder through the shell, minimized, with the
        /// custom box text as its arguments. No process handle is kept, so this control cannot stop
        /// the process later. Failures are only logged.
        /// </summary>
        private void StartCATAsyncHamlib()
        {
            try
            {
                LogWriter.Write("CAT starting with: " + Constants.Log4OM2ConfigFolder + "\\rigctld" + textBoxCustomExe.Text, false, string.Empty, LogWriter.LogTarget.Cat);

                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = Constants.Log4OM2ConfigFolder + "\\rigctld",
                    Arguments = textBoxCustomExe.Text,
                    WindowStyle = ProcessWindowStyle.Minimized,
                    UseShellExecute = true
                };

                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// OK saves the current values and starts CAT through CatManagementHub, but only when CAT
        /// is not running. Cancel stops CAT, but only when it is running. Any other answer does
        /// nothing.
        /// </summary>
        private void ButtonStartStopCAT_Click(AnswerEnum answer)
        {
            try
            {
                switch (answer)
                {
                    case AnswerEnum.Ok:
                        {
                            if (!ProgramStorage.CATRunning)
                            {
                                ProgramStorage.RunningConfig.CATConfiguration.CATDrivers.Add((CATDriverConfiguration)SaveValues().Clone());
                                CatManagementHub.StartCATAsync(StringTable.Get(1859747462));
                            }

                            break;
                        }
                    case AnswerEnum.Cancel:
                        {
                            if (ProgramStorage.CATRunning)
                            {
                                CatManagementHub.StopCAT(StringTable.Get(1859747462));
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// Only radioButtonSerial has a CheckedChanged handler. Because the two buttons share a
        /// container, toggling either one reaches this rebuild.
        /// </summary>
        private void BPortChange(object sender, EventArgs e)
        {
            BuildConnectionString(this, EventArgs.Empty);
        }

        /// <summary>
        /// Enables only the tab for the current connection type and switches to it: serial selects
        /// page 0, network selects page 1.
        /// </summary>
        private void UpdateUI()
        {
            try
            {
                tabControl.TabPages[0].Enabled = radioButtonSerial.Checked;
                tabControl.TabPages[1].Enabled = !radioButtonSerial.Checked;

                tabControl.SelectedIndex = radioButtonSerial.Checked ? 0 : 1;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// Wired to the copy button's click. It copies the generated string into the custom box and
        /// appends the saved values to the running driver list; a blank generated string does
        /// nothing. TextChanged fires during the assignment, so the PaleGreen set afterwards is the
        /// colour that remains.
        /// </summary>
        private void UcHamlib_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrWhiteSpace(textBoxSettings.Text))
                {
                    textBoxCustomExe.Text = textBoxSettings.Text.Trim();
                    textBoxCustomExe.BackColor = System.Drawing.Color.PaleGreen;

                    ProgramStorage.RunningConfig.CATConfiguration.CATDrivers.Add((CATDriverConfiguration)SaveValues().Clone());    
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        /// <summary>
        /// Runs when either text box changes. It compares the trimmed texts ignoring case, so " -m
        /// 1 " and "-M 1" count as equal. A mismatch shows the warning label and turns the custom
        /// box red; a match hides the label and turns the box green.
        /// </summary>
        private void CopyConnectionString_Click(object sender, EventArgs e)
        {
            try
            {
                if (!String.Equals(textBoxSettings.Text.Trim(), textBoxCustomExe.Text.Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    labelCheck.Visible = true;

                    textBoxCustomExe.BackColor = System.Drawing.Color.Red;
                    textBoxCustomExe.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    labelCheck.Visible = false;

                    textBoxCustomExe.BackColor = System.Drawing.Color.LightGreen;
                    textBoxCustomExe.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }
    }
}
