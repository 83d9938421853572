/*
 * Mirrors the keyer settings held in ProgramStorage.RunningConfig.WKConfiguration onto the form's
 * controls and back. setupGUI detaches the change handlers, loads every control from the
 * configuration and then reattaches them through addGuiEvents. While attached, each handler writes
 * one change back into the configuration and, only while ProgramStorage.WinkeyerRunning is true,
 * sends it to WinKeyerHardware. collectSettings copies every control back in one pass. The methods
 * that take status, speed or transmit reports run their work through Invoke on the form's thread,
 * and serverEnable switches the controls between online and off-line and sets the running flag
 * that gates every hardware send.
 */
using NORDABEX.BE;
using NORDABEX.BL.Winkeyer;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Winkeyer
{
    public partial class WinkeyerInterface : NORDABEXFormBase
    {

        /// <summary>
        /// Loads the controls from the stored configuration. Handlers are detached first so that
        /// setting each value does not fire a change handler that writes the configuration back or
        /// sends a command to the keyer. If an exception reaches the outer catch, addGuiEvents is
        /// skipped and the handlers stay detached until the next successful call.
        /// </summary>
        void setupGUI()
        {
            try
            {
                removeGUIEvents();
                // FindStringExact returns -1 when the saved port name is not in the list, and then
                // the first port is picked. With an empty list the index stays -1 and ComPort is
                // left as it was.
                cboPort.SelectedIndex = cboPort.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.ComPort);
                if (cboPort.SelectedIndex == -1 && cboPort.Items.Count > 0)
                {
                    cboPort.SelectedIndex = 0;
                }
                
                
                // Each numeric control follows the same pattern. If the stored value lies outside
                // the control's Minimum..Maximum range, the Value setter throws. The catch then
                // shows a default and writes that default back, so the control and the
                // configuration agree. For example, a stored ratio the control cannot show becomes
                // 50 in both.
                try { nudLeadIn.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn); }
                catch { nudLeadIn.Value = 0; ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn = Convert.ToByte(nudLeadIn.Value); }
                try { nudFirstExtension.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj); }
                catch { nudFirstExtension.Value = 0; ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj = Convert.ToByte(nudFirstExtension.Value); }
                try { nudRatio.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio); }
                catch (Exception ex) { nudRatio.Value = 50; ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio = Convert.ToByte(nudRatio.Value); }
                try { nudTail.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Tail); }
                catch (Exception ex) { nudTail.Value = 0; ProgramStorage.RunningConfig.WKConfiguration.WK_Tail = Convert.ToByte(nudTail.Value);        }
                try { nudWeight.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Weight); }
                catch (Exception ex) { nudWeight.Value = 50; ProgramStorage.RunningConfig.WKConfiguration.WK_Weight = Convert.ToByte(nudWeight.Value); }
                try { nudFarnsworth.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Farns); }
                catch (Exception ex) { nudFarnsworth.Value = 18; ProgramStorage.RunningConfig.WKConfiguration.WK_Farns = Convert.ToByte(nudFarnsworth.Value); }
                try { nudCompensation.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp); }
                catch (Exception ex) { nudCompensation.Value = 0; ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp = Convert.ToByte(nudCompensation.Value); }
                // The tsbSave toolbar button shows KeepOnTop, and collectSettings writes it back
                // from the same button.
                tsbSave.Checked = ProgramStorage.RunningConfig.WKConfiguration.KeepOnTop;
                // Pin configuration bits 0 to 3 drive chkPtt, chkSidetone, rbOutput1 and
                // rbOutput2, in that order.
                chkPtt.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg, 0);
                chkSidetone.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg, 1);
                rbOutput1.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg, 2);
                rbOutput2.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg, 3);
                // rbOption3 is never set here. With mode bits 4 and 5 both clear, none of the mode
                // radio buttons is set to true, so they keep their earlier state.
                rbOption2.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 4);
                // Mode bits 4 and 5 together select rbOption1. Bit 4 on its own selects rbOption2.
                rbOption1.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 4) && FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 5);
                // With bit 5 set and bit 4 clear, the choice among rbOption6, rbOption5 and rbOption4 comes from pin
                // configuration bits 6 and 7. Bit 6 is tested before bit 7, and rbOption4 is used when
                // neither is set.
                if (FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 5) && !FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 4))
                {
                    if (FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg, 6))
                    {
                        rbOption6.Checked = true;
                    }
                    else if (FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg, 7))
                    {
                        rbOption5.Checked = true;
                    }
                    else
                    {
                        rbOption4.Checked = true;
                    }
                }
                try
                {

                    // Pin configuration bits 4 and 5 form a two-bit index into cboKeyerMode. For example,
                    // bit 4 set and bit 5 clear gives 1, and both set gives 3. The list must have
                    // an item for each index, or SelectedIndex throws and the catch below falls
                    // back to 0.
                    bool PTTBit2 = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg, 4);
                    bool PTTBit3 = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg, 5);
                    int PTTOption = 0;
                    if (PTTBit2) PTTOption += 1;
                    if (PTTBit3) PTTOption += 2;

                    cboKeyerMode.SelectedIndex = PTTOption;
                }
                catch (Exception ex)
                {
                    cboKeyerMode.SelectedIndex = 0;
                }
                // Maps stored sidetone values 1 to 10 onto list text. The numbering is reversed,
                // so stored 10 selects "5 (500 hz)" and stored 1 selects "6 (1.062 Khz)". A value
                // outside 1 to 10 matches no case and leaves the selection unchanged. Text missing
                // from the list gives -1 and clears the selection. collectSettings holds the
                // inverse table, so both must be edited together.
                switch (ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone)
                {
                    case 10:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("5 (500 hz)");
                        break;
                    case 9:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("4 (562 hz)");
                        break;
                    case 8:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("3 (625 hz)");
                        break;
                    case 7:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("2 (687 hz)");
                        break;
                    case 6:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("1 (750 hz)");
                        break;
                    case 5:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("10 (812 hz)");
                        break;
                    case 4:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("9 (875 hz)");
                        break;
                    case 3:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("8 (937 hz)");
                        break;
                    case 2:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("7 (1 Khz)");
                        break;
                    case 1:
                        cboSidetone.SelectedIndex = cboSidetone.FindStringExact("6 (1.062 Khz)");
                        break;
                }

                // Mode register bits 0, 1, 2, 3 and 6 check chkOption3, chkOption2, chkOption6,
                // chkOption1 and chkOption5. chkOption4 is the inverse of bit 7, so a clear bit
                // checks it.
                chkOption3.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 0);
                chkOption2.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 1);
                chkOption6.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 2);
                chkOption1.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 3);
                chkOption5.Checked = FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 6);
                chkOption4.Checked = !FwMath.IsBitSet((int)ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 7);

                // Speed falls back to 25, the pot minimum to 25 and the pot range to 30 when the
                // stored value is out of the control's range.
                try { nudSpeed.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Speed); }
                catch { nudSpeed.Value = 25; ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(nudSpeed.Value); }
                try { nudPotMin.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin); }
                catch { nudPotMin.Value = 25; ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(nudPotMin.Value); }
                try { nudPotRange.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax); }
                catch { nudPotRange.Value = 30; ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(nudPotRange.Value); }

                // The echo label and box are shown only when chkOption5 or chkOption6 is checked,
                // and lblWarning only when neither is. RadioButton_ChangeMode repeats this rule,
                // so it stays in step when the user toggles those boxes.
                lblEcho.Visible = (chkOption5.Checked || chkOption6.Checked);
                txtEcho.Visible = (chkOption5.Checked || chkOption6.Checked);
                lblWarning.Visible = (!chkOption5.Checked && !chkOption6.Checked);
                // When chkUsePot is checked, changeSpeed ignores speed reports from the hardware.
                chkUsePot.Checked = ProgramStorage.RunningConfig.WKConfiguration.DisableSpeedPot;
                try
                {
                    // Macro n (count + 1) fills the controls named "txt_m" + n and "lbl_message_"
                    // + n, searching nested children. For example, WkMacros[0] fills txt_m1 with
                    // its Key and lbl_message_1 with its Value. A missing control makes Find
                    // return an empty array, so [0] throws. A control that is not a TextBox fails
                    // the cast. Either way the remaining macros stay unfilled. An empty macro list
                    // skips the loop.
                    for (int count = 0; count <= ProgramStorage.RunningConfig.WKConfiguration.WkMacros.Count - 1; count++)
                    {
                        ((TextBox)Controls.Find("txt_m" + (count + 1), true)[0]).Text = ProgramStorage.RunningConfig.WKConfiguration.WkMacros[count].Key;
                        ((TextBox)Controls.Find("lbl_message_" + (count + 1), true)[0]).Text = ProgramStorage.RunningConfig.WKConfiguration.WkMacros[count].Value;
                    }
                }
                catch (Exception exp)
                {
                    // The inner catch keeps a macro failure from skipping addGuiEvents below.
                    LogWriter.Write(exp);
                }
                // Handlers are reattached only after every control holds its loaded value.
                addGuiEvents();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Copies every control into the configuration without sending anything to the keyer.
        /// Convert.ToByte throws on a control value below 0 or above 255. That skips every
        /// assignment after it, including the setMode and setPinCfg calls at the end, and the
        /// exception is logged.
        /// </summary>
        void collectSettings()
        {
            try
            {
                ProgramStorage.RunningConfig.WKConfiguration.ComPort = System.Convert.ToString(cboPort.Text);
                ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn = Convert.ToByte(nudLeadIn.Value);
                ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio =  Convert.ToByte(nudRatio.Value);
                ProgramStorage.RunningConfig.WKConfiguration.WK_Tail = Convert.ToByte(nudTail.Value);
                ProgramStorage.RunningConfig.WKConfiguration.WK_Weight = Convert.ToByte(nudWeight.Value);
                ProgramStorage.RunningConfig.WKConfiguration.WK_Farns = Convert.ToByte(nudFarnsworth.Value);
                ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp = Convert.ToByte(nudCompensation.Value);
                ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj = Convert.ToByte(nudFirstExtension.Value);
                // Inverse of the sidetone table in setupGUI. Text matching no case, such as an
                // empty selection, leaves WK_Sidetone at its previous value.
                switch (cboSidetone.Text)
                {
                    case "5 (500 hz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 10;
                        break;
                    case "4 (562 hz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 9;
                        break;
                    case "3 (625 hz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 8;
                        break;
                    case "2 (687 hz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 7;
                        break;
                    case "1 (750 hz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 6;
                        break;
                    case "10 (812 hz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 5;
                        break;
                    case "9 (875 hz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 4;
                        break;
                    case "8 (937 hz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 3;
                        break;
                    case "7 (1 Khz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 2;
                        break;
                    case "6 (1.062 Khz)":
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 1;
                        break;
                }
                ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(nudSpeed.Value);
                ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(nudPotMin.Value);
                ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(nudPotRange.Value);
                ProgramStorage.RunningConfig.WKConfiguration.KeepOnTop = tsbSave.Checked;
                ProgramStorage.RunningConfig.WKConfiguration.DisableSpeedPot = chkUsePot.Checked;
                // setMode and setPinCfg run after the scalar fields. Their returned values are not
                // used here.
                setMode();
                setPinCfg();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }




        }
        void addGuiEvents()
        {
            // This list must mirror removeGUIEvents exactly. A handler attached twice runs twice
            // per change and sends the device command twice. cboKeyerMode is a combo box but shares
            // CheckBox_Change, because its index is part of the pin configuration.
            cboPort.SelectedIndexChanged += ComboBox_Change;
            cboKeyerMode.SelectedIndexChanged += CheckBox_Change;
            nudLeadIn.ValueChanged += NumericUpDown_LeadIn;
            nudRatio.ValueChanged += NumericUpDown_Ratio;
            nudTail.ValueChanged += NumericUpDown_Tail;
            nudWeight.ValueChanged += NumericUpDown_Weight;
            nudFarnsworth.ValueChanged += NumericUpDown_Farns;
            nudCompensation.ValueChanged += NumericUpDown_Kcomp;
            nudFirstExtension.ValueChanged += NumericUpDown_SampAdj;
            cboSidetone.SelectedIndexChanged += ComboBox_Sidetone;
            chkPtt.CheckedChanged += CheckBox_Change;
            chkSidetone.CheckedChanged += CheckBox_Change;
            rbOutput1.CheckedChanged += CheckBox_Change;
            rbOutput2.CheckedChanged += CheckBox_Change;
            // The six mode radio buttons and the six option checkboxes all go to
            // RadioButton_ChangeMode. A radio button that becomes unchecked also raises
            // CheckedChanged, and the handler returns early for it.
            rbOption1.CheckedChanged += RadioButton_ChangeMode;
            rbOption2.CheckedChanged += RadioButton_ChangeMode;
            rbOption3.CheckedChanged += RadioButton_ChangeMode;
            rbOption4.CheckedChanged += RadioButton_ChangeMode;
            rbOption6.CheckedChanged += RadioButton_ChangeMode;
            rbOption5.CheckedChanged += RadioButton_ChangeMode;
            chkOption1.CheckedChanged += RadioButton_ChangeMode;
            chkOption2.CheckedChanged += RadioButton_ChangeMode;
            chkOption3.CheckedChanged += RadioButton_ChangeMode;
            chkOption4.CheckedChanged += RadioButton_ChangeMode;
            chkOption5.CheckedChanged += RadioButton_ChangeMode;
            chkOption6.CheckedChanged += RadioButton_ChangeMode;
            nudSpeed.ValueChanged += NumericUpDown_Speed;
            nudPotMin.ValueChanged += NumericUpDown_SpeedMin;
            nudPotRange.ValueChanged += NumericUpDown_SpeedMax;
        }
        /// <summary>
        /// Removing a delegate that is not attached does nothing, so this can run before
        /// addGuiEvents has ever been called. Each removal detaches one attachment, matching the
        /// single attachment made in addGuiEvents.
        /// </summary>
        void removeGUIEvents()
        {
            try
            {
                cboPort.SelectedIndexChanged -= ComboBox_Change;
                cboKeyerMode.SelectedIndexChanged -= CheckBox_Change;
                nudLeadIn.ValueChanged -= NumericUpDown_LeadIn;
                nudRatio.ValueChanged -= NumericUpDown_Ratio;
                nudTail.ValueChanged -= NumericUpDown_Tail;
                nudWeight.ValueChanged -= NumericUpDown_Weight;
                nudFarnsworth.ValueChanged -= NumericUpDown_Farns;
                nudCompensation.ValueChanged -= NumericUpDown_Kcomp;
                nudFirstExtension.ValueChanged -= NumericUpDown_SampAdj;
                cboSidetone.SelectedIndexChanged -= ComboBox_Sidetone;
                chkPtt.CheckedChanged -= CheckBox_Change;
                chkSidetone.CheckedChanged -= CheckBox_Change;
                rbOutput1.CheckedChanged -= CheckBox_Change;
                rbOutput2.CheckedChanged -= CheckBox_Change;
                rbOption1.CheckedChanged -= RadioButton_ChangeMode;
                rbOption2.CheckedChanged -= RadioButton_ChangeMode;
                rbOption3.CheckedChanged -= RadioButton_ChangeMode;
                rbOption4.CheckedChanged -= RadioButton_ChangeMode;
                rbOption6.CheckedChanged -= RadioButton_ChangeMode;
                rbOption5.CheckedChanged -= RadioButton_ChangeMode;
                chkOption1.CheckedChanged -= RadioButton_ChangeMode;
                chkOption2.CheckedChanged -= RadioButton_ChangeMode;
                chkOption3.CheckedChanged -= RadioButton_ChangeMode;
                chkOption4.CheckedChanged -= RadioButton_ChangeMode;
                chkOption5.CheckedChanged -= RadioButton_ChangeMode;
                chkOption6.CheckedChanged -= RadioButton_ChangeMode;
                nudSpeed.ValueChanged -= NumericUpDown_Speed;
                nudPotMin.ValueChanged -= NumericUpDown_SpeedMin;
                nudPotRange.ValueChanged -= NumericUpDown_SpeedMax;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Invoke runs guiRefresh on the form's thread and blocks the caller until it returns.
        /// </summary>
        void invokeGuiRefresh()
        {
            Invoke(new EventHandler(guiRefresh));
        }
        /// <summary>
        /// Applies a speed reported by the hardware. The work runs through Invoke, so the control
        /// is changed on the form's thread while the caller waits.
        /// </summary>
        void changeSpeed(int Speed)
        {
            Invoke(new EventHandler((s, e) =>
           {
               try
               {

                   // When chkUsePot (disable speed pot) is checked, speed reports from the hardware are
                   // ignored. Otherwise, setting nudSpeed.Value raises ValueChanged, so
                   // NumericUpDown_Speed runs as well.
                   if (chkUsePot.Checked == false)
                   {
                       nudSpeed.Value = Speed; ;
                       LogWriter.Write("Speed changed from hardware (pot) to " + Speed.ToString(), LogWriter.Level.USER_INTERFACE, false, string.Empty);
                   }

               }
               catch (Exception exp)
               {
                   LogWriter.Write(exp);
                   // A reported speed outside nudSpeed's range throws, and the control falls back to 30.
                   nudSpeed.Value = 30;

               }
           }));
        }
        /// <summary>
        /// Status values not listed in the switch leave the status strip unchanged.
        /// </summary>
        void changeWinkeyerStatus(WinKeyerHardware.WinKeyStatusEnum Status)
        {
            Invoke(new EventHandler((s, e) =>
            {
                try
                {
                    switch (Status)
                    {
                        case WinKeyerHardware.WinKeyStatusEnum.IDLE:

                            tsslInfo.Text = "IDLE";
                            break;
                        case WinKeyerHardware.WinKeyStatusEnum.SAVED:

                            tsslInfo.Text = "SAVED";
                            break;
                        case WinKeyerHardware.WinKeyStatusEnum.SENDING:

                            tsslInfo.Text = "SENDING";
                            break;
                        case WinKeyerHardware.WinKeyStatusEnum.WAITING:

                            tsslInfo.Text = "WAITING";
                            break;
                        case WinKeyerHardware.WinKeyStatusEnum.ABORTED:

                            tsslInfo.Text = "ABORTED";
                            break;
                        case WinKeyerHardware.WinKeyStatusEnum.COMPLETED:
                            // COMPLETED does not touch tsslInfo. It clears txtSend and moves focus to btnStop.
                            txtSend.Text = string.Empty;
                            btnStop.Focus();
                            break;
                    }
                }
                catch (Exception exp)
                {
                    LogWriter.Write(exp);
                }
            }));
        }
        /// <summary>
        /// Status true means connected. The connect button, port list and port refresh are
        /// disabled, and the keyer, pot, hidden button and tune controls are enabled; false
        /// reverses every one. Only the off-line branch sets the connection text. The online branch
        /// changes only its colours.
        /// </summary>
        void serverEnable(bool Status)
        {
            try
            {
                tsbConnect.Enabled = !Status;
                tsbKeyer.Enabled = Status;
                chkUsePot.Enabled = Status;
                cboPort.Enabled = !Status;
                btnRefreshPorts.Enabled = !Status;
                btnHidden.Enabled = Status;
                chkTune.Enabled = Status;
                if (Status == false)
                {
                    tsslConnection.BackColor = Color.Red;
                    tsslConnection.ForeColor = Color.White;
                    tsslConnection.Text = "Off-line";
                    tsslInfo.Text = "TUNE";
                }
                else
                {
                    tsslConnection.BackColor = Color.LightGreen;
                    tsslConnection.ForeColor = Color.Black;
                }
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp);

            }
            finally
            {
                // The finally block sets WinkeyerRunning even if a control update throws. Every
                // handler checks this flag before it sends a command, so it must match the real
                // connection state.
                ProgramStorage.WinkeyerRunning = Status;
            }
        }
        void changeTuning(bool Status)
        {

            params_2_GUI(Status);

        }
        /// <summary>
        /// The parameters are copied into locals that the lambda captures. The message, colours and
        /// delay go to ucTimedLabelCall. A severity other than NOTICE, WARNING or ERROR leaves the
        /// label unchanged.
        /// </summary>
        void PublishStatus(string Message, MessageSeverityEnum Severity, int delay)
        {
            MessageSeverityEnum lSeverity = Severity;
            string s = Message;
            int d = delay;
        
            try
            {
                // Invoke throws on a form that has no window handle or is disposed, so those cases
                // return without showing anything. A failure that still occurs inside Invoke is
                // logged by the catch.
                if (IsDisposed || !IsHandleCreated) return;
                    Invoke(new EventHandler((o, evt) =>
                        {
                            switch (lSeverity)
                            {
                                case MessageSeverityEnum.NOTICE:
                                    ucTimedLabelCall.SetMessage(s, Color.Gold, Color.Black, d);
                                    break;
                                case MessageSeverityEnum.WARNING:
                                    ucTimedLabelCall.SetMessage(s, Color.Orange, Color.Black, d);
                                    break;
                                case MessageSeverityEnum.ERROR:
                                    ucTimedLabelCall.SetMessage(s, Color.Red, Color.White, d);
                                    break;
                            }
                        })
                       );
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Shows the transmit frequency from a transmit status report. It uses the same disposed
        /// and handle guard as PublishStatus, and the status is captured in a local for the lambda.
        /// </summary>
        void OnTx(CatStatus status)
        {
            CatStatus Status = status;

            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                Invoke(new EventHandler((s, e) =>
                {
                    switch (Status.EmissionType)
                    {
                        case EmissionTypeEnum.MIC:
                            break;
                        case EmissionTypeEnum.CW:
                            break;
                        case EmissionTypeEnum.DIGITAL:
                            break;
                    }

                    // ucFrequency shows the transmit frequency from the VFO list whatever the emission type
                    // is, because the cases above do nothing.
                    ucFrequency.Value = Status.VfoList.GetTxFreq();
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Flips the program-wide contest mode by passing the negation of
        /// ProgramStorage.ContestMode to SetContestMode.
        /// </summary>
        private void ContestMode_Toggle(object sender, EventArgs e)
        {
            SetContestMode(!ProgramStorage.ContestMode);
        }
        /// <summary>
        /// Settings changes and configuration loads both rerun guiRefresh on the form's thread. The
        /// caller blocks until it finishes.
        /// </summary>
        private void OnSettingsChanged(object sender, EventArgs e)
        {
            Invoke(new EventHandler(guiRefresh));
        }
        private void OnConfigurationLoaded(object sender, EventArgs e)
        {
            Invoke(new EventHandler(guiRefresh));
        }
        /// <summary>
        /// Stores only the port name. Nothing here reconnects or sends a command.
        /// </summary>
        private void ComboBox_Change(object sender, EventArgs e)
        {
            ProgramStorage.RunningConfig.WKConfiguration.ComPort = cboPort.Text;
        }
        /// <summary>
        /// Checkboxes pass the guard on both check and uncheck, while radio buttons pass only when
        /// they become checked. setMode returns the mode value, and Convert.ToByte throws if it is
        /// above 255. While running, the mode is sent. For rbOption4, rbOption5 or rbOption6 the
        /// stored WK_PinCfg is sent as well, because setupGUI decodes those three options from pin
        /// configuration bits 6 and 7.
        /// </summary>
        private void RadioButton_ChangeMode(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() == typeof(RadioButton) && !((RadioButton)sender).Checked) return;
                int mode = setMode();
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_setmode(Convert.ToByte(mode));
                    if (rbOption4.Checked || rbOption5.Checked || rbOption6.Checked)
                    {
                        WinKeyerHardware.wk_pincfg(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The finally block also runs on the early return, so echo and warning visibility
                // is recomputed on every call.
                lblEcho.Visible = (chkOption5.Checked || chkOption6.Checked);
                txtEcho.Visible = (chkOption5.Checked || chkOption6.Checked);
                lblWarning.Visible = (!chkOption5.Checked && !chkOption6.Checked);
            }
        }
        /// <summary>
        /// Recomputes the pin configuration from the controls through setPinCfg and sends it only
        /// while the keyer is running. Otherwise the change is held only in the configuration.
        /// </summary>
        private void CheckBox_Change(object sender, EventArgs e)
        {
            try
            {
                // The senders wired to this handler are checkboxes and the cboKeyerMode combo box, so this
                // guard does not return early for them.
                if (sender.GetType() == typeof(RadioButton) && !((RadioButton)sender).Checked) return;
                int pinCfg = setPinCfg();
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_pincfg(Convert.ToByte(pinCfg));
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Stores the Farnsworth value first and then sends the stored byte. A value above 255
        /// throws in Convert.ToByte before anything is stored or sent. While the keyer is not
        /// running, the change is held only in the configuration.
        /// </summary>
        private void NumericUpDown_Farns(object sender, EventArgs e)
        {
            try
            {
                ProgramStorage.RunningConfig.WKConfiguration.WK_Farns = Convert.ToByte(nudFarnsworth.Value);
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_setfarns(ProgramStorage.RunningConfig.WKConfiguration.WK_Farns);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Follows the same store-then-send pattern as the Farnsworth handler, for the weight
        /// value.
        /// </summary>
        private void NumericUpDown_Weight(object sender, EventArgs e)
        {
            try
            {
                ProgramStorage.RunningConfig.WKConfiguration.WK_Weight = Convert.ToByte(nudWeight.Value);
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_weight(ProgramStorage.RunningConfig.WKConfiguration.WK_Weight);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Follows the same store-then-send pattern for nudFirstExtension, which is stored as
        /// WK_SampAdj and sent through wk_sampadj.
        /// </summary>
        private void NumericUpDown_SampAdj(object sender, EventArgs e)
        {
            try
            {
                ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj = Convert.ToByte(nudFirstExtension.Value);
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_sampadj(ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }
}
