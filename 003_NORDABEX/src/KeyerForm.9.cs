/*
 * Runs the keyer window. The constructor puts extra controls into the tool strip and subscribes
 * the form to static hub and storage events. Load sets up the timers and replays the current
 * keyer, connection and contest state through the same handlers those events use. FormClosing
 * saves the speeds and detaches the static subscriptions. Keys reach the keyer through
 * ProcessCmdKey and the message box's KeyPress handler. targetTextBoxId is shared state: it is set
 * when a macro box gets focus and read when a macro label is clicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Storage;
using NORDABEX.Logger;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Controls;

public sealed partial class KeyerForm : NORDABEXFormBase
{
    /// <summary>
    /// Number taken from the Tag of the txtF box that last got focus. It stays 0 until one does,
    /// and no box is named txtF0.
    /// </summary>
    int targetTextBoxId;
    #region Constructor

    /// <summary>
    /// Builds the designer layout, then adds the runtime wiring. Handlers attached here to static
    /// events must be removed again in KeyerForm_FormClosing.
    /// </summary>
    public KeyerForm()
    {
        InitializeComponent();

        try
        {
            // The CAT and rotator controls are wrapped in ToolStripControlHost so they can sit in
            // the tool strip. Inserting them at 0 and 1 places them before the designer's three
            // buttons.
            var ucSmallCAT = new NORDABEX.CAT.ucSmallCAT();
            var test = new ToolStripControlHost(ucSmallCAT);
            test.Alignment = ToolStripItemAlignment.Left;

            var test2 = new ToolStripControlHost(ucRotator1);
            test2.Alignment = ToolStripItemAlignment.Left;

            // Layout stays suspended through the rest of construction. The finally block of
            // KeyerForm_Load resumes it, so the inserts and Load's changes are laid out once.
            toolStrip1.SuspendLayout();
            toolStrip1.Items.Insert(0, test);
            toolStrip1.Items.Insert(1, test2);

            // KeyerManagementHub and ProgramStorage are static, so these subscriptions outlive the
            // form unless FormClosing removes them.
            KeyerManagementHub.ConnectionStatusEvent += KeyerEngineConnectionOpenEvent;
            KeyerManagementHub.KeyerInitializedEvent += KeyerEngineKeyerSwitchedEvent;

            ucRotator1.RotatorMessageEvent += ucRotator1_RotatorMessageEvent;

            // Eventhandler to draw the QSO grid square on the maps
            ucKeyerPane.AddConnectionChanged(new QsoEntryControl.ConnectionHandler(ucMapControl1_GridSquareChanged));
            // Eventhandler to clear the maps
            ucKeyerPane.AddContestChanged(new QsoEntryControl.ClearedHandler(ucKeyerPane_Cleared));
            ucKeyerPane.AddRefreshed(new EventHandler(ucKeyerPane_Refreshed));
            ucOkCancelDelete1.ButtonEvent += ucOkCancelDelete1_ButtonEvent;
            // Eventhandler to contest mode change
            NORDABEX.Storage.ProgramStorage.ContestConfigChangedEvent += ProgramStorage_ContestModeChangedEvent;

            // Only Load and Save are shown, because the designer switches every button off.
            // ucOkCancelDelete1_ButtonEvent acts only on these two answers.
            ucOkCancelDelete1.ShowLoad = true;
            ucOkCancelDelete1.ShowSave = true;
        }
        catch (Exception ex)
        {
            // Errors here are logged and not rethrown. The form still opens, keeping whatever
            // subscriptions were made before the failure.
            LogWriter.Write(ex);
        }
    }


    #endregion        

    #region Form Load
    /// <summary>
    /// The keyer-switch, connection and contest handlers are called directly with the current
    /// values, because their events only report later changes.
    /// </summary>
    private void KeyerForm_Load(object sender, EventArgs e)
    {
        try
        {
            // echo timer for echo events
            tmrEcho.Interval = 2500;
            // Each echoed character restarts this timer. Its Tick therefore fires only after 2.5 s
            // with no new echo, and then moves the collected text into the keyer log.
            tmrEcho.Tick += tmrEcho_Tick;

            // timer releasing the key
            tmrCW.Interval = 10000;
            // Limit for manual keying: 10 s after the Keying button is checked, tmrCW_Tick
            // unchecks it, which releases the key.
            tmrCW.Tick += tmrCW_Tick;

            // load the last macro file
            DisplayOnlineStatus(false);

            // Set keyer manager status
            KeyerEngineKeyerSwitchedEvent(this, KeyerManagementHub.KeyerSoftware);

            // Set keyer online status
            KeyerEngineConnectionOpenEvent(this, ProgramStorage.KeyerEngineRunning);
            // Applies the current contest filter to the log grid and runs its first search.
            ProgramStorage_ContestModeChangedEvent(ProgramStorage.ContestMode);

            tabControl1.Awake(0);

            // macro labels
            ucLabelRow1Macros.AddLabel(Resources2.myCallLabel, Color.DarkGreen, Color.White, Resources2.myCallVar);
            // Each label gets a caption, two colors and a value. Clicks on these labels come back
            // through ucLabelRow1Macros_LabelClickedEvent.
            ucLabelRow1Macros.AddLabel(Resources2.hisCallLabel, Color.Orange, Color.Black, Resources2.hisCall);
            ucLabelRow1Macros.AddLabel(Resources2.hisCheck, Color.DarkGreen, Color.White, Resources2.hisCheck);
            ucLabelRow1Macros.AddLabel(Resources2.hisCheckVar, Color.DarkGreen, Color.White, Resources2.hisCheckVar);
            ucLabelRow1Macros.AddLabel(Resources2.hisReport, Color.DarkGreen, Color.White, Resources2.hisReport);
            ucLabelRow1Macros.AddLabel(Resources2.hisReportVar, Color.DarkGreen, Color.White, Resources2.hisReportVar);
            ucLabelRow1Macros.AddLabel(Resources2.myNameLabel, Color.DarkGreen, Color.White, Resources2.myOperatorCallVar);
            ucLabelRow1Macros.AddLabel(Resources2.hisNameVar, Color.Orange, Color.Black, Resources2.hisNameVar);
            ucLabelRow1Macros.AddLabel(Resources2.myCountry, Color.DarkGray, Color.White, Resources2.myCountry);
            ucLabelRow1Macros.AddLabel(Resources2.myLocation, Color.DarkGray, Color.White, Resources2.myLocation);
            ucLabelRow1Macros.AddLabel(Resources2.myPota, Color.DarkGray, Color.White, Resources2.myPota);
            ucLabelRow1Macros.AddLabel(Resources2.mySota, Color.DarkGray, Color.White, Resources2.mySota);
            ucLabelRow1Macros.AddLabel(Resources2.myOperatorCall, Color.DarkGray, Color.White, Resources2.myOperatorCall);
            ucLabelRow1Macros.AddLabel(Resources2.myQth, Color.DarkGray, Color.White, Resources2.myQth);
            ucLabelRow1Macros.AddLabel(Resources2.myAntenna, Color.DarkGray, Color.White, Resources2.myAntenna);
            ucLabelRow1Macros.AddLabel(Resources2.myRig, Color.DarkGray, Color.White, Resources2.myRig);
            ucLabelRow1Macros.AddLabel(Resources2.receivedExchangeVar, Color.Purple, Color.White, Resources2.receivedExchangeVar);
            ucLabelRow1Macros.AddLabel(Resources2.sentExchangeVar, Color.Purple, Color.White, Resources2.sentExchangeVar);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Matches the SuspendLayout in the constructor. Being in finally, it runs even when
            // Load fails, so the tool strip is not left suspended.
            toolStrip1.ResumeLayout();
        }
    }

    /// <summary>
    /// Appends the clicked label's text to the macro box that last had focus, found by the name
    /// "txtF" plus targetTextBoxId anywhere among nested controls. If no macro box has had focus
    /// yet, the id is 0 and Find returns an empty array. Indexing it then throws, the catch logs
    /// it, and no text changes.
    /// </summary>
    private void ucLabelRow1Macros_LabelClickedEvent(string panelName, string labelText)
    {
        try
        {
            TextBox txtInputMessage = base.Controls.Find("txtF" + targetTextBoxId.ToString(), true)[0] as TextBox;
            if (txtInputMessage != null)
            {
                // TrimEnd plus one space leaves exactly one space before the inserted text.
                // Example: "CQ TEST   " becomes "CQ TEST " followed by the label text.
                txtInputMessage.Text = txtInputMessage.Text.TrimEnd() + " " + labelText;
                txtInputMessage.Focus();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Save errors are only logged. The finally block still detaches every handler, so static
    /// events never keep calling a closed form.
    /// </summary>
    private void KeyerForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        try
        {
            // save form status and storages
            SaveFormToKeyerSettings();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // removes handlers
            KeyerManagementHub.ConnectionStatusEvent -= KeyerEngineConnectionOpenEvent;

            // This handler is attached only while a WK keyer is active. Removing a handler that is
            // not attached does nothing.
            ucWinkeyerSettings1.WinkeyerSettingsUpdatedEvent -= ucWinkeyerSettings1_WinkeyerSettingsUpdatedEvent;

            ucRotator1.RotatorMessageEvent -= ucRotator1_RotatorMessageEvent;

            // A new delegate for the same method and target compares equal to the one added in the
            // constructor, so this removes that subscription.
            ucKeyerPane.RemoveConnectionChanged(new QsoEntryControl.ConnectionHandler(ucMapControl1_GridSquareChanged));
            ucKeyerPane.RemoveContestChanged(new QsoEntryControl.ClearedHandler(ucKeyerPane_Cleared));
            ucKeyerPane.RemoveRefreshed(new EventHandler(ucKeyerPane_Refreshed));
            ucOkCancelDelete1.ButtonEvent -= ucOkCancelDelete1_ButtonEvent;
            // Eventhandler to contest mode change
            NORDABEX.Storage.ProgramStorage.ContestConfigChangedEvent -= ProgramStorage_ContestModeChangedEvent;
        }
    }

    // save parameters on form closing
    public void SaveFormToKeyerSettings()
    {
        // Called from FormClosing. The keep-on-top flag is saved for every keyer type, speeds only
        // for WK or DK; with NONE nothing else is stored.
        try
        {
            // save settings
            ProgramStorage.RunningConfig.KeyerKeepOnTop = toolStripButtonOnTop.Checked;

            switch (KeyerManagementHub.KeyerSoftware)
            {
                case KeyerSoftwareEnum.WK:
                    // nudMaxWpm is written to WK_WpmMin and nudWpm to WK_WpmMax, and
                    // LoadKeyerSettingsToForm reads them back the same way. The control maxima are
                    // 120, 98 and 99, so Convert.ToByte always has a value that fits in a byte.
                    // FormToConfig copies the rest of the settings pane.
                    ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(nudNormalWpm.Value);
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(nudMaxWpm.Value);
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(nudWpm.Value);
                    ucWinkeyerSettings1.FormToConfig();
                    break;
                case KeyerSoftwareEnum.DK:
                    ProgramStorage.RunningConfig.KeyerCurrentSpeed = (int)nudNormalWpm.Value;
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Reverse of SaveFormToKeyerSettings. The ValueChanged handlers are removed first, so
    /// assigning the loaded values neither sends speed or range to the keyer nor starts the min/max
    /// corrections. The finally block adds them back even after an error, which keeps one
    /// subscription per control across repeated calls.
    /// </summary>
    public void LoadKeyerSettingsToForm()
    {
        try
        {
            // disable events
            nudNormalWpm.ValueChanged -= nudNormalWpm_ValueChanged;
            nudMaxWpm.ValueChanged -= nudMax_ValueChanged;
            nudWpm.ValueChanged -= nudWpm_ValueChanged;

            // keep on top
            toolStripButtonOnTop.Checked = ProgramStorage.RunningConfig.KeyerKeepOnTop;

            switch (KeyerManagementHub.KeyerSoftware)
            {
                case KeyerSoftwareEnum.WK:
                    // Each value has its own try. A stored value outside the control's
                    // Minimum..Maximum makes the assignment throw, so a default is used and
                    // written back to the configuration. Example: WK_Speed 0 is below the minimum
                    // of 5, so the speed becomes 25 and WK_Speed is saved as 25.
                    try
                    {
                        nudNormalWpm.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Speed);
                    }
                    catch
                    {
                        nudNormalWpm.Value = new decimal(25);
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(nudNormalWpm.Value);
                    }

                    try
                    {
                        nudMaxWpm.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin);
                    }
                    catch
                    {
                        nudMaxWpm.Value = new decimal(5);
                        ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(nudMaxWpm.Value);
                    }

                    try
                    {
                        nudWpm.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                    }
                    catch
                    {
                        nudWpm.Value = new decimal(30);
                        ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(nudWpm.Value);
                    }

                    // ConfigToForm runs first because the echo visibility below reads PaddleEcho
                    // and SerialEcho from the settings control it has just filled.
                    ucWinkeyerSettings1.ConfigToForm();
                    txtMyLoc.Visible = ucWinkeyerSettings1.PaddleEcho || ucWinkeyerSettings1.SerialEcho;
                    label2.Visible = txtMyLoc.Visible;
                    break;
                case KeyerSoftwareEnum.DK:
                    // A DK speed outside 5..120 makes this assignment throw. The outer catch logs
                    // it and the control keeps its previous value.
                    nudNormalWpm.Value = (decimal)ProgramStorage.RunningConfig.KeyerCurrentSpeed;
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // enable events
            nudNormalWpm.ValueChanged += nudNormalWpm_ValueChanged;
            nudMaxWpm.ValueChanged += nudMax_ValueChanged;
            nudWpm.ValueChanged += nudWpm_ValueChanged;
        }
    }

    #endregion

    #region Message input handlers

    /// <summary>
    /// In immediate mode, every key except Enter goes straight to the keyer while the engine runs.
    /// Enter then only moves the typed text into the keyer log and clears the box. Otherwise keys
    /// just type, and Enter sends the whole line through SendMessage. KeyChar 13 is the carriage
    /// return the Enter key produces, and Handled keeps the TextBox from processing it.
    /// </summary>
    private void txtInputMessage_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            if (chkImmediate.Checked)
            {
                if (e.KeyChar == 13)
                {
                    ucAdvancedListbox1.AddRow(txtInputMessage.Text);
                    txtInputMessage.Text = string.Empty;
                    e.Handled = true;
                }
                else
                {
                    if (ProgramStorage.KeyerEngineRunning == true) KeyerManagementHub.SendBuffer(e.KeyChar.ToString());
                }
            }
            else
            {
                if (e.KeyChar == 13)
                {
                    SendMessage();
                    e.Handled = true;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    #endregion

    #region ProcessCmdKey

    /// <summary>
    /// KeyPreview is set, and this override sees command keys before the focused control, so these
    /// shortcuts work wherever focus is. Returning true marks a key as handled. Unlisted keys, and
    /// any key whose action throws, go on to base so they are not lost.
    /// </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
    {
        try
        {
            switch (keyData)
            {
                // PageUp and PageDown change the speed by one within the control's bounds. The
                // change runs nudNormalWpm_ValueChanged, which sends the new speed while the
                // engine runs.
                case Keys.PageUp:    // WPM+
                    if (nudNormalWpm.Value < nudNormalWpm.Maximum) nudNormalWpm.Value += 1;
                    break;
                case Keys.PageDown:  // WPM-
                    if (nudNormalWpm.Value > nudNormalWpm.Minimum) nudNormalWpm.Value -= 1;
                    break;
                // F1..F12 send the contents of the matching macro box as typed. Unlike btnF_Click,
                // no trim or uppercase is applied here, although the boxes already force uppercase
                // input.
                case Keys.F1:
                    SendQsoMessage(txtF1.Text);
                    break;
                case Keys.F2:
                    SendQsoMessage(txtF2.Text);
                    break;
                case Keys.F3:
                    SendQsoMessage(txtF3.Text);
                    break;
                case Keys.F4:
                    SendQsoMessage(txtF4.Text);
                    break;
                case Keys.F5:
                    SendQsoMessage(txtF5.Text);
                    break;
                case Keys.F6:
                    SendQsoMessage(txtF6.Text);
                    break;
                case Keys.F7:
                    SendQsoMessage(txtF7.Text);
                    break;
                case Keys.F8:
                    SendQsoMessage(txtF8.Text);
                    break;
                case Keys.F9:
                    SendQsoMessage(txtF9.Text);
                    break;
                case Keys.F10:
                    SendQsoMessage(txtF10.Text);
                    break;
                case Keys.F11:
                    SendQsoMessage(txtF11.Text);
                    break;
                case Keys.F12:
                    SendQsoMessage(txtF12.Text);
                    break;
                // Ctrl+F1..F5 pick entry-pane tabs 0..4, and Ctrl+F6..F10 pick bottom tabs 0..4.
                // In designer order those are GridMap, Log, Spot, KeyerTab and Help, so Keyer Log
                // and Settings have no shortcut.
                case Keys.F1 | Keys.Control:
                    ucKeyerPane.SelectTab(0);
                    break;
                case Keys.F2 | Keys.Control:
                    ucKeyerPane.SelectTab(1);
                    break;
                case Keys.F3 | Keys.Control:
                    ucKeyerPane.SelectTab(2);
                    break;
                case Keys.F4 | Keys.Control:
                    ucKeyerPane.SelectTab(3);
                    break;
                case Keys.F5 | Keys.Control:
                    ucKeyerPane.SelectTab(4);
                    break;
                case Keys.F6 | Keys.Control:
                    tabControl1.SelectedIndex = 0;
                    break;
                case Keys.F7 | Keys.Control:
                    tabControl1.SelectedIndex = 1;
                    break;
                case Keys.F8 | Keys.Control:
                    tabControl1.SelectedIndex = 2;
                    break;
                case Keys.F9 | Keys.Control:
                    tabControl1.SelectedIndex = 3;
                    break;
                case Keys.F10 | Keys.Control:
                    tabControl1.SelectedIndex = 4;
                    break;
                // Ctrl+W aborts and clears both the message and the echo box. Ctrl+A only aborts.
                // Escape aborts and clears the QSO entry form.
                case Keys.Control | Keys.W:
                    AbortSending();
                    txtInputMessage.Clear();
                    txtMyLoc.Clear();
                    break;
                case Keys.Control | Keys.S:
                    SendMessage();
                    break;
                case Keys.Control | Keys.A:
                    AbortSending();
                    break;
                case Keys.Escape:
                    AbortSending();
                    ucKeyerPane.ClearEntryForm(true);
                    break;
                case Keys.Control | Keys.Enter:
                    // Starts validation on a thread-pool task without waiting for it. The returned
                    // bool is discarded.
                    Task.Run(() => ValidateQsoEntryAsync());
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        catch
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    #endregion

    /// <summary>
    /// Combines Ctrl+W and Escape: aborts sending, clears the message and echo boxes, and clears
    /// the entry form.
    /// </summary>
    private void buttonCLEAR_Click(object sender, EventArgs e)
    {
        try
        {
            AbortSending();
            txtInputMessage.Clear();
            txtMyLoc.Clear();
            ucKeyerPane.ClearEntryForm(true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Remembers which macro box (Tag "1".."12") has focus, so a label click inserts there. A Tag
    /// that does not parse throws, the error is logged, and the previous id is kept.
    /// </summary>
    private void txtF_Enter(object sender, EventArgs e)
    {
        try
        {
            targetTextBoxId = int.Parse(((TextBox)sender).Tag.ToString());
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    #region Dispose

    /// <summary>
    /// components holds the designer's non-control parts such as toolTip1. base.Dispose takes care
    /// of the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Acts only when UDPOutboundserviceEnabled is set. "*[rotleft]" sends ucMapControl1.ShortPath
    /// and "*[rotright]" sends LongPath, each with -1 as the second argument plus the current
    /// callsign and secondary frequency. Any other message that parses as an integer goes in the
    /// second argument. Example: "270" becomes (-1d, 270, "", 0m). Anything else is ignored.
    /// </summary>
    private void ucRotator1_RotatorMessageEvent(string networkMessage)
    {
        try
        {
            if (ProgramStorage.UDPOutboundserviceEnabled == true)
            {
                switch (networkMessage)
                {
                    case "*[rotleft]":
                        RotatorManagement.SendRotationMessage(ucMapControl1.ShortPath, -1,
                            ucKeyerPane.GetCallsign(), ucKeyerPane.GetSecondaryFrequency());
                        break;
                    case "*[rotright]":
                        RotatorManagement.SendRotationMessage(ucMapControl1.LongPath, -1,
                            ucKeyerPane.GetCallsign(), ucKeyerPane.GetSecondaryFrequency());
                        break;
                    case "*[rotstop]":
                        RotatorManagement.StopRotator();
                        break;
                    case "*[rotpark]":
                        RotatorManagement.ParkRotator();
                        break;
                    default:
                        {
                            int isDirection;
                            if (int.TryParse(networkMessage, out isDirection) == true)
                            {
                                RotatorManagement.SendRotationMessage(-1d, isDirection,
                                    string.Empty, 0m);
                            }
                        }
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ucKeyerPane_Refreshed(object sender, EventArgs e)
    {
    }

    #endregion Dispose
}
