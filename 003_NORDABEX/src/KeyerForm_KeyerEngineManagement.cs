/*
 * Links the form to the keyer hardware through the static KeyerManagementHub. StartKeyerEngine
 * opens the keyer and subscribes to its speed-pot, echo and status events; StopKeyerEngine closes
 * it and unsubscribes. Those callbacks wrap their bodies in Invoke, so they run on the UI thread.
 * Outgoing text flows from SendMessage or btnF_Click to SendQsoMessage and then
 * ExecSpecialCommand, which checks required fields, replaces placeholders and calls SendBuffer.
 * Macro files hold up to twelve "text**&caption" lines, and the WPM handlers keep nudMaxWpm at or
 * below nudWpm.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using NORDABEX.Common;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Storage;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.BE.Database;
using NORDABEX.Controls;
using System.Drawing;

public sealed partial class KeyerForm : NORDABEXFormBase
{
    /// <summary>
    /// Reconfigures the form for the active keyer type and is also called from Load. The settings
    /// handler is detached first, so the WK branch can attach it again without creating a second
    /// subscription.
    /// </summary>
    private void KeyerEngineKeyerSwitchedEvent(object sender,
        KeyerSoftwareEnum e)
    {
        try
        {
            // disconnects handler
            ucWinkeyerSettings1.WinkeyerSettingsUpdatedEvent -= ucWinkeyerSettings1_WinkeyerSettingsUpdatedEvent;

            // The label shows the event argument, while the switch below reads
            // KeyerManagementHub.KeyerSoftware. Load passes that same value.
            lblKeyerSoftware.Text = e.ToString();

            switch (KeyerManagementHub.KeyerSoftware)
            {
                case KeyerSoftwareEnum.WK:
                    // The Contains check keeps the Settings tab from being added twice when WK is
                    // reported again. A tab that was removed earlier is added back at the end of
                    // the list.
                    if (tabControl1.TabPages.Contains(tabPageSettings) == false)
                    {
                        tabControl1.TabPages.Add(tabPageSettings);
                    }
                    nudMaxWpm.Visible = true;
                    nudWpm.Visible = true;
                    label5.Visible = true;
                    lblWpm.Visible = true;
                    label2.Visible = true;
                    txtMyLoc.Visible = true;

                    ucWinkeyerSettings1.WinkeyerSettingsUpdatedEvent += ucWinkeyerSettings1_WinkeyerSettingsUpdatedEvent;
                    break;
                case KeyerSoftwareEnum.DK:
                    tabControl1.TabPages.Remove(tabPageSettings);
                    nudMaxWpm.Visible = false;
                    // This runs while nudWpm_ValueChanged is attached. Since nudMaxWpm cannot
                    // exceed 98, the handler stores WK_WpmMax as 99 and sends the range if the
                    // engine runs.
                    nudWpm.Value = nudWpm.Maximum;
                    nudWpm.Visible = false;
                    label5.Visible = false;
                    lblWpm.Visible = false;
                    label2.Visible = false;
                    txtMyLoc.Visible = false;
                    break;
            }
            // Runs after the visibility changes above. For WK, LoadKeyerSettingsToForm then hides
            // the echo field again unless an echo option is on.
            LoadKeyerSettingsToForm();

            // With NONE, send, abort, clear and keying are disabled. chkPaddle is also set by
            // KeyerEngineConnectionOpenEvent, and Load calls that afterwards, so the connection
            // state decides its final value.
            buttonTransmit.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.NONE;
            buttonAbort.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.NONE;
            buttonCLEAR.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.NONE;
            chkPaddle.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.NONE;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void KeyerEngineConnectionOpenEvent(object sender,
        bool connected)
    {
        try
        {
            // Keying is allowed only while connected. On disconnect the call label goes back to
            // the designer's placeholder text.
            toolStripButtonStart.BackColor = connected ? Color.Green : SystemColors.Control;

            chkPaddle.Enabled = connected;

            if (connected == false)
            {
                Statuslabel.BackColor = Color.Red;
                Statuslabel.ForeColor = Color.White;
                Statuslabel.Text = "Disconnected";
                lblMyCall.Text = "N0CALL";
            }
            else
            {
                Statuslabel.BackColor = Color.DarkGreen;
                Statuslabel.ForeColor = Color.White;
                Statuslabel.Text = "Connected";
                lblMyCall.Text = Resources2.WAITING;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Invoke blocks the caller until the body has run on the UI thread. Setting nudNormalWpm runs
    /// nudNormalWpm_ValueChanged, which stores WK_Speed and sends the speed back to the keyer. A
    /// pot value outside 5..120 makes the assignment throw, and the catch sets 30 instead.
    /// </summary>
    private void KeyerEngineSpeedPotUpdatedEvent(object sender, int e)
    {
        Invoke(new EventHandler(delegate
        {
            try
            {
                if (ucWinkeyerSettings1.IgnorePot == false)
                {
                    nudNormalWpm.Value = e;
                    LogWriter.Write("SpeedPot=" + e.ToString(), LogWriter.Level.DEBUG,
                        false, string.Empty);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                nudNormalWpm.Value = new decimal(30);
            }
        }));
    }

    /// <summary>
    /// async void because it is an event handler. Contest mode limits the grid to the configured
    /// contest id, and adds start and end bounds only when those dates are set. The toolbar color
    /// marks the filtered state. The search in finally runs whether or not building the filter
    /// failed.
    /// </summary>
    private async void ProgramStorage_ContestModeChangedEvent(bool enabled)
    {
        try
        {
            QueryParameters qp;
            if (enabled == true)
            {
                qp = new QueryParameters();
                // query set contest mode
                qp.Add(new QueryParameter("CONTEST_ID", "STRING", ComparisonValueEnum.EQUAL,
                    ProgramStorage.RunningConfig.Contest.ContestId));
                var dtStart = ProgramStorage.RunningConfig.Contest.ContestStartDate;
                if (dtStart != null) qp.Add(new QueryParameter("QSO_DATE", "DATETIME", ComparisonValueEnum.GREATER,
                    ProgramStorage.RunningConfig.Contest.ContestStartDate));
                var dtEnd = ProgramStorage.RunningConfig.Contest.ContestEndDate;
                if (dtEnd != null) qp.Add(new QueryParameter("QSO_DATE_END", "DATETIME", ComparisonValueEnum.LOWER,
                    ProgramStorage.RunningConfig.Contest.ContestEndDate));
                // apply parameters
                ucQsoGrid1.FixedQueryParameters = qp;
                ucQsoGrid1.ToolStripBackColor = Color.LightGreen;
            }
            else
            {
                // clear special parameters
                ucQsoGrid1.FixedQueryParameters = null;
                ucQsoGrid1.ToolStripBackColor = SystemColors.Control;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // get contest data (all)
            await ucQsoGrid1.SearchAsync(null, null);
        }
    }

    private void StartKeyerEngine()
    {
        try
        {
            LogWriter.Write(Resources2.StartKeyerEngine,
                LogWriter.Level.DEBUG, false, string.Empty);
            ProgramStorage.RunningConfig.WKConfiguration.ComPort = ucWinkeyerSettings1.ComPort; // the hub takes the port inside the configuration
            // OpenKeyer's returned text is shown in the status label. The handlers below are
            // attached only after the open call returns.
            Statuslabel.Text = KeyerManagementHub.OpenKeyer(ProgramStorage.RunningConfig.WKConfiguration);
            // event handling
            KeyerManagementHub.SpeedPotUpdatedEvent += KeyerEngineSpeedPotUpdatedEvent;
            KeyerManagementHub.EchoBufferEvent += KeyerEngineSendBufferAvailableEvent;
            KeyerManagementHub.StatusChangeEvent += KeyerEngineStatusChangeEvent;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Focus goes back to the entry pane even when opening failed.
            ucKeyerPane.Focus();
        }
    }

    private void StopKeyerEngine()
    {
        try
        {
            LogWriter.Write(Resources2.StopKeyerEngine,
                LogWriter.Level.DEBUG, false, string.Empty);
            // The keyer is closed before unsubscribing, so no further hub callbacks reach the form
            // after the handlers are removed.
            KeyerManagementHub.CloseKeyer();
            // disable event recv
            KeyerManagementHub.SpeedPotUpdatedEvent -= KeyerEngineSpeedPotUpdatedEvent;
            KeyerManagementHub.EchoBufferEvent -= KeyerEngineSendBufferAvailableEvent;
            KeyerManagementHub.StatusChangeEvent -= KeyerEngineStatusChangeEvent;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// true lets the user pick a macro file in a "macros" subfolder under the Constants folder
    /// path, creating the folder if needed. false loads automatically: the default macro.txt when
    /// no file is remembered, otherwise the remembered file. If the remembered file is gone, the
    /// loss is logged and the remembered name is cleared, so the next automatic load falls back to
    /// macro.txt. LoadMacroFile rethrows its errors, and the catch here logs them.
    /// </summary>
    private void DisplayOnlineStatus(bool statusToSave)
    {
        try
        {
            if (statusToSave)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Text messages (*.txt) | *.txt";
                ofd.InitialDirectory = Path.Combine(Constants.Log4OM2Folder, "macros");
                if (!Directory.Exists(ofd.InitialDirectory))
                {
                    Directory.CreateDirectory(ofd.InitialDirectory);
                }
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    LoadMacroFile(ofd.FileName);
                }
            }
            else
            {
                if (ProgramStorage.RunningConfig != null &&
                    String.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.KeyerLastMacroFile))
                {
                    LoadMacroFile(Path.Combine(Constants.Log4OM2Folder,
                        "macros", "macro.txt"));
                }
                else
                {
                    string fileToStatus = ProgramStorage.RunningConfig.KeyerLastMacroFile;
                    if (File.Exists(fileToStatus))
                    {
                        LoadMacroFile(fileToStatus);
                    }
                    else
                    {
                        LogWriter.Write("File " + fileToStatus + " does not exixst"
                            , LogWriter.Level.IMPORTANT, false, string.Empty);
                        ProgramStorage.RunningConfig.KeyerLastMacroFile = String.Empty;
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
    /// All twelve macro and caption boxes are cleared first, so a file with fewer lines leaves the
    /// remaining rows empty. Lines after the twelfth are ignored.
    /// </summary>
    private void LoadMacroFile(string macroFile)
    {
        try
        {
            LogWriter.Write("Loading " + macroFile, LogWriter.Level.DEBUG, false, string.Empty);

            int count;

            string[] keyvalstrMessage;
            int n;

            List<string> allMacroLines = FwFile.LoadFileAsList(macroFile, string.Empty, false);

            for (n = 1; n <= 12; n++)
            {
                TextBox txtTempCcm = base.Controls.Find("txtF" + n.ToString(), true)[0] as TextBox;
                TextBox txtTempF = base.Controls.Find("txtCaption" + n.ToString(), true)[0] as TextBox;

                txtTempCcm.Text = string.Empty;
                txtTempF.Text = string.Empty;
            }

            for (count = 1; count <= allMacroLines.Count; count++)
            {
                if (count > 12)
                    break;

                TextBox txtTempCcm = base.Controls.Find("txtF" + count.ToString(), true)[0] as TextBox;
                TextBox txtTemp = base.Controls.Find("txtCaption" + count.ToString(), true)[0] as TextBox;

                // Each line is trimmed, uppercased and split on "**&", dropping empty parts. "CQ
                // TEST**&CQ" gives text "CQ TEST" and caption "CQ". "**&CQ" yields the single part
                // "CQ", which lands in the macro text. A blank line, or one with three or more
                // parts, leaves the row empty.
                keyvalstrMessage = allMacroLines[count - 1].ToString().Trim().ToUpper().Split(new
                    string[] { "**&" }, StringSplitOptions.RemoveEmptyEntries);
                if (keyvalstrMessage.Length == 1)
                {
                    txtTempCcm.Text = keyvalstrMessage[0];
                }
                if (keyvalstrMessage.Length == 2)
                {
                    txtTempCcm.Text = keyvalstrMessage[0];
                    txtTemp.Text = keyvalstrMessage[1];
                }
            }

            if (ProgramStorage.RunningConfig != null)
            {
                // The loaded file becomes the remembered macro file, and its name is shown in the
                // status bar.
                ProgramStorage.RunningConfig.KeyerLastMacroFile = macroFile;
            }

            lblMousehover.Text = Path.GetFileName(macroFile);
        }
        catch (Exception ex)
        {
            // The error text stays in the status bar. rethrow lets the caller log the failure too.
            lblMousehover.Text = "ERR macro file";
            LogWriter.Write(ex);
            throw;
        }
    }

    /// <summary>
    /// The button's Tag selects the matching txtF box. Blank macros are skipped, and the text is
    /// trimmed and uppercased before sending.
    /// </summary>
    private void btnF_Click(object sender, EventArgs e)
    {
        try
        {
            int targetTextBoxId = int.Parse(((Button)sender).Tag.ToString());
            TextBox txtTemp = base.Controls.Find("txtF" + targetTextBoxId.ToString(), true)[0] as TextBox;
            if (txtTemp != null && !string.IsNullOrWhiteSpace(txtTemp.Text))
            {
                SendQsoMessage(txtTemp.Text.Trim().ToUpper());
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// All twelve rows are written, empty ones included. Each row uses the "**&amp;" separator, so
    /// LoadMacroFile restores rows to the same positions. The chosen file becomes the remembered
    /// macro file only if the dialog is confirmed.
    /// </summary>
    private void SaveMacroFile()
    {
        try
        {
            List<KeyValuePair<string, string>> allMacroLines = new List<KeyValuePair<string, string>>();
            for (int count = 1; count <= 12; count++)
            {
                TextBox txt = base.Controls.Find("txtF" + count.ToString(), true)[0] as TextBox;
                TextBox txt12 = base.Controls.Find("txtCaption" + count.ToString(), true)[0] as TextBox;

                allMacroLines.Add(new KeyValuePair<string, string>(txt.Text.Trim().ToUpper(), txt12.Text.Trim().ToUpper()));
            }

            SaveFileDialog ofd = new SaveFileDialog();

            ofd.InitialDirectory = Path.Combine(Constants.Log4OM2Folder, "macros");
            if (!Directory.Exists(ofd.InitialDirectory))
            {
                Directory.CreateDirectory(ofd.InitialDirectory);
            }
            ofd.Filter = "Text messages (*.txt) | *.txt";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                FwFile.WriteTextFileFromKeyValue(ofd.FileName, "**&", allMacroLines, string.Empty);

                if (ProgramStorage.RunningConfig != null)
                {
                    ProgramStorage.RunningConfig.KeyerLastMacroFile = ofd.FileName;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Immediate mode sends nothing here, since keystrokes already went out one by one. When the
    /// engine is stopped, the text is logged with a "CMD = " prefix, and the box is cleared either
    /// way. Otherwise the trimmed line goes to SendQsoMessage.
    /// </summary>
    private void SendMessage()
    {
        try
        {
            if (chkImmediate.Checked == true)
            {
                if (ProgramStorage.KeyerEngineRunning == false)
                {
                    ucAdvancedListbox1.AddRow("CMD = " + txtInputMessage.Text);
                }
                txtInputMessage.Text = string.Empty;
            }
            else
            {
                SendQsoMessage(txtInputMessage.Text.Trim());
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void buttonTransmit_Click(object sender, EventArgs e)
    {
        SendMessage();
    }

    private void buttonAbort_Click(object sender, EventArgs e)
    {
        AbortSending();
    }

    /// <summary>
    /// Stops the keyer, copies the echo text collected so far into the keyer log, and clears the
    /// message box. Focus moves to the Send button even if stopping fails.
    /// </summary>
    private void AbortSending()
    {
        try
        {
            KeyerManagementHub.StopSending();
            ucAdvancedListbox1.AddRow(txtMyLoc.Text);
            txtInputMessage.Text = string.Empty;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            buttonTransmit.Focus();
        }
    }

    /// <summary>
    /// Sends nothing while the engine is stopped. A message that uses the other station's call, or
    /// a contest exchange placeholder, is refused with a warning in the entry pane if that value is
    /// blank; exchange placeholders are also refused outside contest mode. Placeholders are then
    /// replaced from the configuration and the entry pane, and the result goes to SendBuffer.
    /// </summary>
    private void ExecSpecialCommand(string Message, bool AddToList)
    {
        if (ProgramStorage.KeyerEngineRunning == false)
        {
            return;
        }

        try
        {
            // special macros
            if (Message.Contains(Resources2.hisCallVar) && string.IsNullOrWhiteSpace(ucKeyerPane.GetCallsign()) == true)
            {
                ucKeyerPane.ShowMessage(Resources2.hisCallMissing, Color.Gold, Color.Black, 5);
                return;
            }
            if (Message.Contains(Resources2.receivedExchangeVar) == true)
            {
                if (string.IsNullOrWhiteSpace(ucKeyerPane.GetReceivedExchange()) == true
                    || ProgramStorage.ContestMode == false)
                {
                    ucKeyerPane.ShowMessage(Resources2.receivedExchangeMissing, Color.Gold, Color.Black, 5);
                    return;
                }
            }
            if (Message.Contains(Resources2.sentExchangeVar) == true)
            {
                if (string.IsNullOrWhiteSpace(ucKeyerPane.GetSentExchange()) == true
                    || ProgramStorage.ContestMode == false)
                {
                    ucKeyerPane.ShowMessage(Resources2.sentExchangeMissing, Color.Gold, Color.Black, 5);
                    return;
                }
            }
            // build up
            Message = Message.ToUpper();

            // std macros
            Message = Message.Replace(Resources2.myCall, ProgramStorage.RunningConfig.StationCallsign);
            Message = Message.Replace(Resources2.myCallVar, ProgramStorage.RunningConfig.StationCallsign);
            Message = Message.Replace(Resources2.hisCallVar, ucKeyerPane.GetCallsign().Trim());
            Message = Message.Replace(Resources2.hisCall, ucKeyerPane.GetCallsign().Trim());
            // These two tokens turn every 9 in the report into N, so "599" is sent as "5NN". The
            // Var forms below insert the report unchanged.
            Message = Message.Replace(Resources2.hisCheck, ucKeyerPane.GetSentReport().Replace('9', 'N'));
            Message = Message.Replace(Resources2.hisReport, ucKeyerPane.GetReceivedReport().Replace('9', 'N'));
            Message = Message.Replace(Resources2.hisCheckVar, ucKeyerPane.GetSentReport());
            Message = Message.Replace(Resources2.hisReportVar, ucKeyerPane.GetReceivedReport());
            Message = Message.Replace(Resources2.myName, ProgramStorage.RunningConfig.MyName);
            Message = Message.Replace(Resources2.myOperatorCallVar, ProgramStorage.RunningConfig.MyName);
            Message = Message.Replace(Resources2.myCountry, ProgramStorage.RunningConfig.StationCountry.CountryName);
            Message = Message.Replace(Resources2.myLocation, ProgramStorage.RunningConfig.StationLocator);
            // POTA and SOTA insert the first stored reference code, or nothing when the list is
            // empty.
            Message = Message.Replace(Resources2.myPota, ProgramStorage.RunningConfig.MyReferences["POTA"].Count > 0 ? ProgramStorage.RunningConfig.MyReferences["POTA"][0].ReferenceCode : string.Empty);
            Message = Message.Replace(Resources2.mySota, ProgramStorage.RunningConfig.MyReferences["SOTA"].Count > 0 ? ProgramStorage.RunningConfig.MyReferences["SOTA"][0].ReferenceCode : string.Empty);
            Message = Message.Replace(Resources2.myOperatorCall, ProgramStorage.RunningConfig.Operator);
            Message = Message.Replace(Resources2.myQth, ProgramStorage.RunningConfig.MyCity);
            Message = Message.Replace(Resources2.myAntenna, ProgramStorage.RunningConfig.MyAntenna);
            Message = Message.Replace(Resources2.myRig, ProgramStorage.RunningConfig.MyRig);
            Message = Message.Replace(Resources2.hisNameVar, ucKeyerPane.GetName());

            if (ProgramStorage.ContestMode == true)
            {
                Message = Message.Replace(Resources2.receivedExchangeVar, ucKeyerPane.GetReceivedExchange());
                Message = Message.Replace(Resources2.sentExchangeVar, ucKeyerPane.GetSentExchange());
            }

            // SendQsoMessage passes false, so its messages are not logged here. "<CLRBUF>" is
            // never logged.
            if (AddToList && Message != "<CLRBUF>")
            {
                ucAdvancedListbox1.AddRow(Message.Trim());
            }
            KeyerManagementHub.SendBuffer(Message);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Empty text, or a stopped engine, returns without clearing the input. A message that is a
    /// valid callsign is not sent when the pane has no callsign yet and the text neither contains
    /// the station callsign nor is part of it. Instead it becomes the pane's callsign.
    /// </summary>
    private void SendQsoMessage(string Message)
    {
        if (string.IsNullOrEmpty(Message) ||
            ProgramStorage.KeyerEngineRunning == false)
        {
            return;
        }

        if (FwHam.ValidCallsign(Message.Trim()) == true &&
            string.IsNullOrEmpty(ucKeyerPane.GetCallsign()) == true &&
            Message.Trim().ToUpper().Contains(ProgramStorage.RunningConfig.StationCallsign) == false &&
            ProgramStorage.RunningConfig.StationCallsign.Contains(Message.Trim().ToUpper()) == false)
        {
            ucKeyerPane.SetCallsign(Message);
            txtInputMessage.Clear();
            txtInputMessage.Focus();
            return;
        }

        try
        {
            LogWriter.Write("Sending " + Message, LogWriter.Level.FINEST, false, string.Empty);

            ExecSpecialCommand(Message, false);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // The input is cleared even when ExecSpecialCommand sends nothing.
            txtInputMessage.Text = string.Empty;
        }
    }

    private void toolStripButtonOnTop_Click(object sender, EventArgs e)
    {
        // CheckOnClick has already toggled Checked when Click runs, so TopMost follows the new
        // state.
        TopMost = toolStripButtonOnTop.Checked;
    }

    /// <summary>
    /// Holds the key down while the button is checked, with tmrCW as the 10 s limit. If the keyer
    /// call throws, the catch tries to release the key.
    /// </summary>
    private void chkPaddle_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            KeyerManagementHub.KeyDown(chkPaddle.Checked);

            if (chkPaddle.Checked == true)
            {
                tmrCW.Start();
            }
            else
            {
                tmrCW.Stop();
            }
        }
        catch
        {
            KeyerManagementHub.KeyDown(false);
        }
    }

    private void tmrCW_Tick(Object sender, EventArgs e)
    {
        Invoke((EventHandler)delegate (Object o, EventArgs a)
        {
            try
            {
                // Unchecking raises CheckedChanged again, which releases the key and stops the
                // timer.
                chkPaddle.Checked = false;
            }
            catch
            {
                KeyerManagementHub.KeyDown(false);
            }
        });
    }

    /// <summary>
    /// The timer fires once: after a 2.5 s gap in the echo it moves the collected text into the
    /// log, clears it, and stops itself.
    /// </summary>
    private void tmrEcho_Tick(Object sender, EventArgs e)
    {
        Invoke((EventHandler)delegate (Object o, EventArgs a)
        {
            try
            {
                ucAdvancedListbox1.AddRow(txtMyLoc.Text);
                txtMyLoc.Text = string.Empty;
            }
            finally
            {
                tmrEcho.Stop();
            }
        });
    }

    /// <summary>
    /// Acts only while the engine runs. A speed above nudWpm first raises nudWpm to the speed: 31
    /// against 30 makes it 31 and sends the new range. Setting nudWpm also runs
    /// nudWpm_ValueChanged, which stores and sends the range again. Then the speed itself is stored
    /// and sent.
    /// </summary>
    private void nudNormalWpm_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (ProgramStorage.KeyerEngineRunning == true)
            {
                if (nudNormalWpm.Value > nudWpm.Value)
                {
                    nudWpm.Value = nudNormalWpm.Value;
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(nudWpm.Value);
                    KeyerManagementHub.WpmRange(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                }
                ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(nudNormalWpm.Value);
                KeyerManagementHub.SetSpeed((int)(nudNormalWpm.Value));
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// nudMaxWpm is the lower bound and nudWpm the upper; equal values are accepted. If the lower
    /// bound ends up above nudWpm, it is pushed to one below: nudWpm 10 with nudMaxWpm 20 sets
    /// nudMaxWpm to 9. nudMax_ValueChanged then stores that lower bound and sends the range.
    /// </summary>
    private void nudWpm_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (nudMaxWpm.Value > nudWpm.Value)
            {
                nudMaxWpm.Value = nudWpm.Value - 1;
            }
            else
            {
                ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(nudWpm.Value);
                if (ProgramStorage.KeyerEngineRunning == true)
                {
                    KeyerManagementHub.WpmRange(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Mirror of nudWpm_ValueChanged. If the lower bound rises above nudWpm, nudWpm is set one
    /// above it: 40 against 30 makes nudWpm 41. Otherwise the lower bound is stored as WK_WpmMin
    /// and the range is sent while the engine runs.
    /// </summary>
    private void nudMax_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (nudWpm.Value < nudMaxWpm.Value)
            {
                nudWpm.Value = nudMaxWpm.Value + 1;
            }
            else
            {
                ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(nudMaxWpm.Value);
                if (ProgramStorage.KeyerEngineRunning == true)
                {
                    KeyerManagementHub.WpmRange(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Keyer status is shown in the call label. REFRESH instead clears the message box and moves
    /// focus to Send. Any other status is ignored.
    /// </summary>
    private void KeyerEngineStatusChangeEvent(object sender, KeyerStatusEnum e)
    {
        Invoke(new EventHandler(delegate
        {
            try
            {
                switch (e)
                {
                    case KeyerStatusEnum.WAITING:
                        lblMyCall.Text = Resources2.WAITING;
                        break;
                    case KeyerStatusEnum.LISTEN_INPUT:
                        lblMyCall.Text = Resources2.LISTEN_INPUT;
                        break;
                    case KeyerStatusEnum.SENDING:
                        lblMyCall.Text = Resources2.SENDING;
                        break;
                    case KeyerStatusEnum.BUFFERED:
                        lblMyCall.Text = Resources2.BUFFERED;
                        break;
                    case KeyerStatusEnum.ABORTED:
                        lblMyCall.Text = Resources2.ABORTED_BY_COP;
                        break;
                    case KeyerStatusEnum.REFRESH:
                        txtInputMessage.Text = string.Empty;
                        buttonTransmit.Focus();
                        break;

                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }));
    }

    /// <summary>
    /// Each event appends the one echoed byte to txtMyLoc as a character. Stop followed by Start
    /// restarts the 2.5 s countdown, so tmrEcho_Tick only fires after the echo goes quiet.
    /// </summary>
    private void KeyerEngineSendBufferAvailableEvent(object sender, EventArgs e)
    {
        Invoke(new EventHandler(delegate
        {
            try
            {
                byte thekey = KeyerManagementHub.GetEcho();
                txtMyLoc.Text += ((char)thekey).ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                tmrEcho.Stop();
                tmrEcho.Start();
            }
        }));
    }
}
