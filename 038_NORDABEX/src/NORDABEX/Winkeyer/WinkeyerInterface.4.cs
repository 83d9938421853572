/*
 * Connects the keyer settings controls, macro controls and several display panels of this form to
 * the running configuration and to the keyer hardware. Each setting handler writes its value into
 * ProgramStorage.RunningConfig.WKConfiguration and forwards it to WinKeyerHardware only while
 * ProgramStorage.WinkeyerRunning is true. Outgoing CW text goes from the macro buttons through
 * SendWKMessage to CQ1, which expands placeholders and appends the result to the shared
 * WinKeyerHardware.CWBuffer under LockObjects.lockWKBuffer. StartWKUsage opens the port and
 * subscribes three hardware events, and StopWKUsage closes it and removes them, so the two are
 * meant to be called in pairs. Most methods catch and log their own exceptions instead of passing
 * them to the caller.
 */
using NORDABEX.BE;
using NORDABEX.BE.Stats;
using NORDABEX.BL;
using NORDABEX.BL.Winkeyer;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace NORDABEX.Winkeyer
{
    public partial class WinkeyerInterface : NORDABEXFormBase
    {
        /// <summary>
        /// Turns the sidetone control's text into the numeric code stored in WK_Sidetone. The ten
        /// label constants map to codes 1 through 10 in the order listed.
        /// </summary>
        private void TbSidetone_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Text matching none of the ten constants leaves WK_Sidetone as it was. When the
                // keyer is running, that unchanged value is still sent to the hardware below.
                switch (tbSidetone.Text)
                {
                    case StaticTextConstantsCBWK.BW750:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 1;
                        break;
                    case StaticTextConstantsCBWK.BW700:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 2;
                        break;
                    case StaticTextConstantsCBWK.BW650:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 3;
                        break;
                    case StaticTextConstantsCBWK.BW600:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 4;
                        break;
                    case StaticTextConstantsCBWK.BW550:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 5;
                        break;
                    case StaticTextConstantsCBWK.BW500:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 6;
                        break;
                    case StaticTextConstantsCBWK.BW450:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 7;
                        break;
                    case StaticTextConstantsCBWK.BW400:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 8;
                        break;
                    case StaticTextConstantsCBWK.BW350:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 9;
                        break;
                    case StaticTextConstantsCBWK.BW300:
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone = 10;
                        break;
                }
                // The configuration is updated whether or not the keyer is open. StartWKUsage
                // passes the whole WKConfiguration to OpenWinkey, so settings changed while the
                // keyer is closed reach that call.
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_sidetone(ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Lead-in and tail travel in one hardware call. Both this handler and
        /// TbWKLeadin_ValueChanged therefore send the pair, and changing one resends the other's
        /// stored value.
        /// </summary>
        private void TbWKTail_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte throws for a value outside 0–255. In that case the catch logs the
                // exception and nothing is stored or sent.
                ProgramStorage.RunningConfig.WKConfiguration.WK_Tail = Convert.ToByte(tbWKTail.Value);
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_ptt_leadtail(ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn, ProgramStorage.RunningConfig.WKConfiguration.WK_Tail);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Stores the dit/dah ratio as a byte and, while the keyer is open, sends it at once. An
        /// out-of-range value is logged and not stored.
        /// </summary>
        private void TbWKDitDah_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio = Convert.ToByte(tbWKDitDah.Value);
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_ditdah_ratio(ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Mirrors TbWKTail_ValueChanged: the new lead-in is stored, then sent together with the
        /// current stored tail.
        /// </summary>
        private void TbWKLeadin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn = Convert.ToByte(tbWKLeadin.Value);
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_ptt_leadtail(ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn, ProgramStorage.RunningConfig.WKConfiguration.WK_Tail);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Stores the keying compensation value as a byte and pushes it to the open keyer.
        /// Conversion errors are logged.
        /// </summary>
        private void TbWKKcomp_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp = Convert.ToByte(tbWKKcomp.Value);
                if (ProgramStorage.WinkeyerRunning)
                {
                    WinKeyerHardware.wk_kcomp(ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Keeps the minimum below the maximum. If the new maximum is under the current minimum,
        /// only the minimum slider is moved, to max − 1, and the maximum is not stored in this
        /// call. Example: min 30, max dragged to 25 gives min 24. Equal values pass the check and
        /// are stored.
        /// </summary>
        private void TbWKWPMMax_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (tbWKWPMMin.Value > tbWKWPMMax.Value)
                {
                    tbWKWPMMin.Value = tbWKWPMMax.Value - 1;
                }
                else
                {
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(tbWKWPMMax.Value);
                    if (ProgramStorage.WinkeyerRunning)
                    {
                        WinKeyerHardware.wk_wpm_range(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Symmetric to the maximum handler. If the new minimum goes above the maximum, the maximum
        /// slider becomes min + 1 and the minimum is not stored here. Example: max 20, min dragged
        /// to 25 gives max 26.
        /// </summary>
        private void TbWKWPMMin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (tbWKWPMMax.Value < tbWKWPMMin.Value)
                {
                    tbWKWPMMax.Value = tbWKWPMMin.Value + 1;
                }
                else
                {
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(tbWKWPMMin.Value);
                    if (ProgramStorage.WinkeyerRunning)
                    {
                        WinKeyerHardware.wk_wpm_range(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Speed is stored and sent only while the keyer is running. A speed change made while it
        /// is closed is never written to WK_Speed.
        /// </summary>
        private void TbWKSpeed_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (ProgramStorage.WinkeyerRunning)
                {
                    // Before the speed is set, a speed above the allowed maximum raises the
                    // maximum to match and resends the range, so the hardware range always
                    // contains the new speed. Example: max 35, speed 40 gives range (min, 40),
                    // then setwpm 40.
                    if (tbWKSpeed.Value > tbWKWPMMax.Value)
                    {
                        tbWKWPMMax.Value = tbWKSpeed.Value;
                        ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(tbWKWPMMax.Value);
                        WinKeyerHardware.wk_wpm_range(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                    }
                    ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(tbWKSpeed.Value);
                    WinKeyerHardware.wk_setwpm(ProgramStorage.RunningConfig.WKConfiguration.WK_Speed);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Handles the rotator menu entries and does nothing unless the UDP outbound service is
        /// enabled. The four known tags choose short path, long path, stop or park.
        /// </summary>
        private void MenuDXClusterClick(string menuTag)
        {
            try
            {
                if (!ProgramStorage.UDPOutboundserviceEnabled)
                {
                    return;
                }
                switch (menuTag)
                {
                    case StaticTextConstants.LocalMenuRotatorShortPathTag:
                        RotatorManagement.SendRotationMessage(beamHeading.ShortPath, -1, txbCurrentCallsign.Text, tbFrequency.Value);
                        break;
                    case StaticTextConstants.LocalMenuRotatorLongPathTag:
                        RotatorManagement.SendRotationMessage(beamHeading.LongPath, -1, txbCurrentCallsign.Text, tbFrequency.Value);
                        break;
                    case StaticTextConstants.LocalMenuRotatorStopTag:
                        RotatorManagement.StopRotator();
                        break;
                    case StaticTextConstants.LocalMenuRotatorParkTag:
                        RotatorManagement.ParkRotator();
                        break;
                    default:
                        // Any other tag is read as an absolute bearing. "270" sends
                        // SendRotationMessage(-1, 270, "", 0), where −1 takes the place of a path
                        // heading. Non-numeric tags are ignored.
                        if (int.TryParse(menuTag, out int newBearing))
                        {
                            RotatorManagement.SendRotationMessage(-1, newBearing, string.Empty, 0);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Being async void, this awaits the parse off the UI flow and then adds the row through
        /// BeginInvoke on the grid's thread. Exceptions thrown inside the delegate occur later on
        /// the UI thread, not in this catch.
        /// </summary>
        private async void OnNewCluster(string rawData)
        {
            try
            {
                DataRow cluster = await ClusterDataParser.ParseContentAsObj(rawData);
                _ = gridCluster.BeginInvoke((MethodInvoker)delegate
                {
                    gridCluster.AddClusterRow(cluster);
                });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Updates the band label from a new frequency. The first check skips work once the form is
        /// disposed or before its handle exists, so late status events cannot touch dead controls.
        /// </summary>
        private void OnStatusChanged(decimal frequency)
        {
            try
            {
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(frequency, out Mode mode);
                // GetBand returning null or empty means the frequency lies outside the user band
                // plan, so the label is cleared instead of showing a stale band.
                if (!string.IsNullOrEmpty(band))
                {
                    lblBand.SetValue(band);
                }
                else
                {
                    lblBand.Clear();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Shows or hides the CQ indicator label.
        /// </summary>
        private void SetCQUI(bool v)
        {
            try
            {
                lblCQ.Visible = v;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Pushes the DX entity's Dxcc value into the country statistic control. A null argument
        /// ends up in the catch and is logged.
        /// </summary>
        private void UpdateStatDX(Country dx)
        {
            try
            {
                countryStatistic1.SetValue(dx.Dxcc);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Decodes the raw JSON lookup answer asynchronously. Only the first result is converted to
        /// a Callsign and passed to ParseCallsignInfo. A null or empty list changes nothing.
        /// </summary>
        private async void OnWebResult(string callsign, string rawJson)
        {
            try
            {
                List<QRZCallsignResult> qrzcResults = await QRZDataDecoder.Decode(rawJson);
                if (qrzcResults != null && qrzcResults.Count > 0)
                {
                    Callsign callsignFromQRZ = QRZDataDecoder.Decode(qrzcResults[0]);
                    this.ParseCallsignInfo(callsignFromQRZ, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void ClearWebSearchResult()
        {
            cbxWebInfo.Clear();
        }

        private void OnSearch(string term)
        {
            cbxWebInfo.Calculate(term);
        }

        /// <summary>
        /// A latitudeFrom of −1 is treated as "no path": the display is cleared and latitudeTo is
        /// ignored.
        /// </summary>
        private void pathMap_PathChange(double latitudeFrom, double latitudeTo)
        {
            try
            {
                if (latitudeFrom == -1)
                {
                    pathDisplay.Clear();
                }
                else
                {
                    pathDisplay.SetPath(latitudeFrom, latitudeTo);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The sender's Tag holds the macro index. For index 3, the description box is found by the
        /// McroTxt name prefix plus "3", and the context menu item by the McroBtn prefix plus "3",
        /// searching nested controls.
        /// </summary>
        private void OnMacroTextChanged(object sender, EventArgs e)
        {
            try
            {
                int id = int.Parse(((TextBox)sender).Tag.ToString());
                Control[] controls = Controls.Find(StaticTextConstantsCBWK.CteFormNameMcroTxt + id.ToString(), true);
                // If no control matches the name, controls[0] throws, and the exception is logged
                // by the catch.
                if (controls[0] is TextBox textBoxFind)
                {
                    // A non-empty description becomes the menu text, built as description, play
                    // string, index, stop string. An empty description blanks the menu item.
                    if (!string.IsNullOrEmpty(textBoxFind.Text))
                    {
                        ToolStripItem[] menuItems = cmsMacros.Items.Find(StaticTextConstantsCBWK.CteFormNameMcroBtn + id.ToString(), true);
                        menuItems[0].Text = textBoxFind.Text + StaticTextConstantsCBWK.CteMacroPlayString + id.ToString() + StaticTextConstantsCBWK.CteMacroStopString;
                    }
                    else
                    {
                        ToolStripItem[] menuItems = cmsMacros.Items.Find(StaticTextConstantsCBWK.CteFormNameMcroBtn + id.ToString(), true);
                        menuItems[0].Text = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Toolbar variant of the macro send. The button's Tag index picks the free-CW text box,
        /// and its text goes to SendWKMessage. An empty box sends nothing.
        /// </summary>
        private void OnSendMacroClick(object sender, EventArgs e)
        {
            try
            {
                int id = int.Parse(((ToolStripButton)sender).Tag.ToString());
                Control[] controls = Controls.Find(StaticTextConstantsCBWK.CteFormNameTxtFreeCW + id.ToString(), true);
                if (controls[0] is TextBox textBoxFind)
                {
                    if (!string.IsNullOrEmpty(textBoxFind.Text))
                    {
                        SendWKMessage(textBoxFind.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Opens the keyer on the selected COM port with the current configuration and shows the
        /// returned status text. The three event handlers are attached only after OpenWinkey
        /// returns, so an exception there leaves them unsubscribed.
        /// </summary>
        private void StartWKUsage()
        {
            try
            {
                LogWriter.Write(StaticTextConstantsCBWK.CteWKStart, LogWriter.Level.DEBUG);
                lblStatus.Text = WinKeyerHardware.OpenWinkey(cbxWKCOM.Text, ProgramStorage.RunningConfig.WKConfiguration);
                // Each call adds another subscription. Calling this twice without StopWKUsage in
                // between would make every handler run twice per event.
                WinKeyerHardware.SpeedPotUpdatedEvent += new WinKeyerHardware.SpeedPotUpdatedHandler(OnSpeedPotChange);
                WinKeyerHardware.EchoBufferEvent += new WinKeyerHardware.EchoBufferHandler(OnEchoBufferChange);
                WinKeyerHardware.StatusChangeEvent += new WinKeyerHardware.StatusChangeHandler(u_WKStatusChange);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The callsign box gets focus back whether or not opening succeeded.
                txbCurrentCallsign.Focus();
            }
        }

        /// <summary>
        /// Closes the keyer, then detaches the handlers. Removing a newly created delegate works
        /// because delegate equality compares target and method. If CloseWinkey throws, the
        /// handlers stay attached.
        /// </summary>
        private void StopWKUsage()
        {
            try
            {
                LogWriter.Write(StaticTextConstantsCBWK.CteWKStop, LogWriter.Level.DEBUG);
                WinKeyerHardware.CloseWinkey();
                WinKeyerHardware.SpeedPotUpdatedEvent -= new WinKeyerHardware.SpeedPotUpdatedHandler(OnSpeedPotChange);
                WinKeyerHardware.EchoBufferEvent -= new WinKeyerHardware.EchoBufferHandler(OnEchoBufferChange);
                WinKeyerHardware.StatusChangeEvent -= new WinKeyerHardware.StatusChangeHandler(u_WKStatusChange);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Builds the mode register byte from the check boxes, writes it to WK_ModeReg, and returns
        /// the stored value. If a step throws, the previous stored value is returned.
        /// </summary>
        private int SaveWKMode()
        {
            try
            {
                int modo = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg);

                // Each ToggleBit call writes the given bit from the boolean. Example: only
                // ckUsePaddle checked, with ckSpace unchecked, sets bits 7 and 3, giving 0x88
                // (136).
                modo = FwMath.ToggleBit(modo, 7, !ckSpace.Checked); // invertido
                modo = FwMath.ToggleBit(modo, 3, ckUsePaddle.Checked);
                modo = FwMath.ToggleBit(modo, 1, ckPaddlePriority.Checked);
                modo = FwMath.ToggleBit(modo, 0, ckContestSpacing.Checked);
                modo = FwMath.ToggleBit(modo, 6, ckUsePointer.Checked);
                modo = FwMath.ToggleBit(modo, 2, ckPaddleEcho.Checked);

                // Bits 4 and 5 are cleared first because three separate options set them.
                // Keying-line echo sets both, sidetone echo sets bit 4, and any PTT/keyer option
                // sets bit 5. Whichever combination is checked ends up with the union of those
                // bits.
                modo = FwMath.UnsetBit(modo, 4);
                modo = FwMath.UnsetBit(modo, 5);

                if (ckKeyingLineEcho.Checked)
                {
                    modo = FwMath.SetBit(modo, 4);
                    modo = FwMath.SetBit(modo, 5);
                }
                if (ckSidetoneEcho.Checked)
                {
                    modo = FwMath.SetBit(modo, 4);
                }
                // Besides the mode byte, this branch rewrites bits 7 and 6 of WK_PinCfg from the
                // two keyer check boxes. SaveWKPin writes the same bits from the same boxes.
                if (ck2PttHostCmd.Checked || ckWKKeyer.Checked || ckRTSKeyer.Checked)
                {
                    modo = FwMath.SetBit(modo, 5);
                    int pines = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg);
                    pines = FwMath.ToggleBit(pines, 7, ckWKKeyer.Checked);
                    pines = FwMath.ToggleBit(pines, 6, ckRTSKeyer.Checked);
                    ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg = Convert.ToByte(pines);
                }
                ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg = Convert.ToByte(modo);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            return ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg;
        }

        /// <summary>
        /// Builds the pin configuration byte. Bits 0–3, 6 and 7 come from check boxes, and bits 4–5
        /// from the PTT mode combo. The stored value is returned, unchanged if a step throws.
        /// </summary>
        private int SaveWKPin()
        {
            try
            {
                int pin = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg);
                pin = FwMath.ToggleBit(pin, 0, ckDit.Checked);
                pin = FwMath.ToggleBit(pin, 1, ckHSCW.Checked);
                pin = FwMath.ToggleBit(pin, 2, ckPullUp.Checked);
                pin = FwMath.ToggleBit(pin, 3, ckUSBClose.Checked);
                pin = FwMath.ToggleBit(pin, 6, ckRTSKeyer.Checked);
                pin = FwMath.ToggleBit(pin, 7, ckWKKeyer.Checked);
                // Bits 4–5 hold the combo index in binary, with bit 4 as the low bit. Index 2
                // gives bit 4 = 0 and bit 5 = 1. Any other index, such as −1 with nothing
                // selected, leaves both bits as stored.
                switch (cbxPttMode.SelectedIndex)
                {
                    case 0:
                        pin = FwMath.ToggleBit(pin, 4, false);
                        pin = FwMath.ToggleBit(pin, 5, false);
                        break;
                    case 1:
                        pin = FwMath.ToggleBit(pin, 4, true);
                        pin = FwMath.ToggleBit(pin, 5, false);
                        break;
                    case 2:
                        pin = FwMath.ToggleBit(pin, 4, false);
                        pin = FwMath.ToggleBit(pin, 5, true);
                        break;
                    case 3:
                        pin = FwMath.ToggleBit(pin, 4, true);
                        pin = FwMath.ToggleBit(pin, 5, true);
                        break;
                }
                ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg = Convert.ToByte(pin);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            return ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg;
        }

        /// <summary>
        /// Queues text for sending through CQ1 without adding it to the history grid. Because the
        /// empty-text return sits inside the try, the finally block still clears mskUserCallsign in
        /// that case.
        /// </summary>
        private void SendWKMessage(string str)
        {
            try
            {
                if (string.IsNullOrEmpty(str))
                {
                    return;
                }
                LogWriter.Write(StaticTextConstantsCBWK.CteSendingString + str, LogWriter.Level.VERBOSE);
                // When the buffer already holds text, the CteWKCMDWine prefix is put in front of
                // the new text before it is appended. The buffer length is read here without
                // taking lockWKBuffer.
                if (WinKeyerHardware.CWBuffer.Length > 0)
                {
                    str = StaticTextConstantsCBWK.CteWKCMDWine + str;
                }
                CQ1(str, false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                mskUserCallsign.Text = string.Empty;
            }
        }

        /// <summary>
        /// Clears the lookup and statistics widgets every time. The history combo is cleared only
        /// while it is enabled.
        /// </summary>
        private void ClearLogForm(bool keepROC)
        {
            try
            {
                txbName.Clear();
                continentStatistic1.Clear();
                if (cbxHistory.Enabled)
                {
                    cbxHistory.Items.Clear();
                    cbxHistory.Text = string.Empty;
                }
                gridCountryRadar.Clear(true);
                countryStatistic1.Clear();
                lblCountryImage.Clear();
                remoteInformationGrid1.Clear();

                // When keepROC is true, the entry fields, beam heading and map are also reset. The
                // DX cluster window gets an UpdateSpot message, and currentFrequency returns to
                // null.
                if (keepROC)
                {
                    txbCurrentCallsign.Text = string.Empty;
                    txbSigReportRcvd.Clear();
                    txbSigReport.Clear();
                    beamHeading.Clear();
                    pathMap.Clear();
                    beamHeading.Reset();
                    txbQTH.Text = string.Empty;
                    txbCurrentCallsign.Focus();
                    naOperator1.Clear(true, false);

                    ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.UpdateSpot, EventSourceEnum.WinKeyer, EventTargetEnum.DXClusterWindow, null);

                    currentFrequency = null;

                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Expands macro placeholders and appends the text to the keyer buffer. The message is
        /// upper-cased first, which is why several placeholder constants are upper-cased before
        /// matching.
        /// </summary>
        private void CQ1(string message, bool NewLine)
        {
            try
            {
                message = message.ToUpper();
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsign, ProgramStorage.RunningConfig.StationCallsign);
                message = message.Replace(StaticTextConstantsCBWK.CteTextMyCall, ProgramStorage.RunningConfig.StationCallsign);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignToLog.ToUpper(), txbCurrentCallsign.Text.Trim()).Replace(StaticTextConstantsCBWK.CteTextCallsignToLog, txbCurrentCallsign.Text.Trim());
                // In the upper-case report placeholders every '9' becomes 'N'. A report of "599"
                // is sent as "5NN".
                message = message.Replace(StaticTextConstantsCBWK.CteTextReportRcvd.ToUpper(), txbSigReport.Value.Replace('9', 'N'));
                message = message.Replace(StaticTextConstantsCBWK.CteTextReportSent.ToUpper(), txbSigReportRcvd.Value.Replace('9', 'N'));
                message = message.Replace(StaticTextConstantsCBWK.CteTextReportRcvd, txbSigReport.Value);
                message = message.Replace(StaticTextConstantsCBWK.CteTextReportSent, txbSigReportRcvd.Value);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignName, ProgramStorage.RunningConfig.MyName);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignCountry, ProgramStorage.RunningConfig.StationCountry.CountryName);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignLocator, ProgramStorage.RunningConfig.StationLocator);
                // DXCC and WWFF placeholders take the ReferenceCode of the first entry in the
                // station's reference list, or an empty string when that list is empty.
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignORC, ((List<QsoReference>)ProgramStorage.RunningConfig.MyReferences[StaticTextConstants.DXCC]).Count > 0 ? ((List<QsoReference>)ProgramStorage.RunningConfig.MyReferences[StaticTextConstants.DXCC])[0].ReferenceCode : string.Empty);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignOperator, ProgramStorage.RunningConfig.Operator);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignRig, ProgramStorage.RunningConfig.MyRig);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignWwff, ((List<QsoReference>)ProgramStorage.RunningConfig.MyReferences[StaticTextConstants.Wwff]).Count > 0 ? ((List<QsoReference>)ProgramStorage.RunningConfig.MyReferences[StaticTextConstants.Wwff])[0].ReferenceCode : string.Empty);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignCity, ProgramStorage.RunningConfig.MyCity);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignAntenna, ProgramStorage.RunningConfig.MyAntenna);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignNameToLog, txbName.Text);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignQTHToLog, txbQTH.Text);
                message = message.Replace(StaticTextConstantsCBWK.CteTextCallsignTestSerial, txbSerialNbrFree.Sent);
                // A second upper-casing is needed because substituted values such as names, QTH or
                // city may contain lower-case letters.
                message = message.ToUpper();
                // With the keyer closed the expanded message is dropped. Nothing is buffered for
                // later.
                if (ProgramStorage.WinkeyerRunning)
                {
                    // When the buffer holds text and the message equals the CteTextWKLongBuffer
                    // constant, nothing is appended. Instead the last character of the buffer is
                    // removed. The Length > 0 check keeps Substring from getting a negative
                    // length.
                    if (WinKeyerHardware.CWBuffer.Length > 0 && message == StaticTextConstantsCBWK.CteTextWKLongBuffer)
                    {
                        lock (LockObjects.lockWKBuffer)
                        {
                            WinKeyerHardware.CWBuffer = WinKeyerHardware.CWBuffer.Substring(0, (WinKeyerHardware.CWBuffer.Length - 1));
                        }
                    }
                    else
                    {
                        // With NewLine set, the trimmed text is recorded in the history grid, and
                        // the CteWKCMDWine prefix is added only to the copy that goes into the
                        // buffer.
                        if (NewLine)
                        {
                            dgHistory.AddRow(message.Trim());
                            message = StaticTextConstantsCBWK.CteWKCMDWine + message;
                        }
                        // The same lock object guards both the trim above and this append, so the
                        // two never interleave with each other on the shared buffer.
                        lock (LockObjects.lockWKBuffer)
                        {
                            WinKeyerHardware.CWBuffer += message;
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                LogWriter.Write(ss);
            }
        }

        /// <summary>
        /// Button variant of OnSendMacroClick: the same Tag-index lookup of the free-CW text box,
        /// then SendWKMessage.
        /// </summary>
        private void OnMacroClick(object sender, EventArgs e)
        {
            try
            {
                int id = int.Parse(((Button)sender).Tag.ToString());
                Control[] controls = Controls.Find(StaticTextConstantsCBWK.CteFormNameTxtFreeCW + id.ToString(), true);
                if (controls[0] is TextBox textBoxFind)
                {
                    if (!string.IsNullOrEmpty(textBoxFind.Text))
                    {
                        SendWKMessage(textBoxFind.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Shows an open-file dialog rooted in the Settings folder, creating that folder if it is
        /// missing. An exception rethrown by LoadMacroFileFreeWindow is logged here a second time.
        /// </summary>
        private void OnLoadMacroFile()
        {
            try
            {
                OpenFileDialog opd = new OpenFileDialog();
                opd.InitialDirectory = Path.Combine(Constants.LanneNia2Folder, "Settings");
                if (!Directory.Exists(opd.InitialDirectory))
                {
                    _ = Directory.CreateDirectory(opd.InitialDirectory);
                }
                opd.Filter = StaticTextConstantsCBWK.CteFileTypeMac;
                if (opd.ShowDialog() == DialogResult.OK)
                {
                    LoadMacroFileFreeWindow(opd.FileName);
                }
            }
            catch (Exception ss)
            {
                LogWriter.Write(ss);
            }
        }

        private void LoadMacroFileFreeWindow(string macrofile)
        {
            try
            {
                LogWriter.Write(StaticTextConstantsCBWK.CteLoadMacro + macrofile, LogWriter.Level.DEBUG);
                List<string> ldata = FwFile.LoadFileAsList(macrofile, string.Empty);
                for (int id = 1; id <= ldata.Count; id++)
                {
                    if (id > 12)
                    {
                        break;
                    }
                    Control[] controlsTB = Controls.Find(StaticTextConstantsCBWK.CteFormNameTxtFreeCW + id.ToString(), true);
                    Control[] controlsDescTB = Controls.Find(StaticTextConstantsCBWK.CteFormNameMcroTxt + id.ToString(), true);
                    // The line is trimmed, upper-cased and split on '|'. "CQ TEST|cq" fills the
                    // text with "CQ TEST" and the description with "CQ". One part sets only the
                    // text, and three or more parts leave both boxes unchanged.
                    if (controlsTB[0] is TextBox textBoxFind && controlsDescTB[0] is TextBox textBoxDescFind)
                    {
                        string[] partes = ldata[id - 1].ToString().Trim().ToUpper().Split('|');
                        if (partes.Length == 1)
                        {
                            textBoxFind.Text = partes[0];
                        }
                        if (partes.Length == 2)
                        {
                            textBoxFind.Text = partes[0];
                            textBoxDescFind.Text = partes[1];
                        }
                    }
                }
                // The file is recorded as the last macro file only after every line has been
                // applied. A failure inside the loop leaves LastMacroFile unchanged.
                if (ProgramStorage.RunningConfig != null)
                {
                    ProgramStorage.RunningConfig.WKConfiguration.LastMacroFile = macrofile;
                }
            }
            catch (Exception ss)
            {
                LogWriter.Write(ss);
                // Rethrown after logging so the caller also sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Rebuilds WkMacros from all twelve text/description pairs, trimmed and upper-cased,
        /// before the dialog appears. Cancelling the dialog still leaves the in-memory list
        /// replaced.
        /// </summary>
        private void OnSaveMacroFile()
        {
            try
            {
                ProgramStorage.RunningConfig.WKConfiguration.WkMacros = new List<KeyValuePair<string, string>>();
                for (int id = 1; id <= 12; id++)
                {
                    Control[] controlsTB = Controls.Find(StaticTextConstantsCBWK.CteFormNameTxtFreeCW + id.ToString(), true);
                    Control[] controlsDescTB = Controls.Find(StaticTextConstantsCBWK.CteFormNameMcroTxt + id.ToString(), true);
                    // The 'as' casts give null for a control that is not a TextBox. The following
                    // .Text access then throws, and the outer catch logs it.
                    TextBox textBoxFind = controlsTB[0] as TextBox;
                    TextBox textBoxFindDesc = controlsDescTB[0] as TextBox;
                    ProgramStorage.RunningConfig.WKConfiguration.WkMacros.Add(new KeyValuePair<string, string>(textBoxFind.Text.Trim().ToUpper(), textBoxFindDesc.Text.Trim().ToUpper()));
                }
                // The inner try keeps file-dialog and write errors apart from the list rebuild. A
                // failed write is logged while the rebuilt WkMacros is kept.
                try
                {
                    SaveFileDialog opd = new SaveFileDialog();
                    opd.InitialDirectory = Path.Combine(Constants.LanneNia2Folder, "Settings");
                    if (!Directory.Exists(opd.InitialDirectory))
                    {
                        _ = Directory.CreateDirectory(opd.InitialDirectory);
                    }
                    opd.Filter = StaticTextConstantsCBWK.CteFileTypeMac;
                    if (opd.ShowDialog() == DialogResult.OK)
                    {
                        // Writes each pair as text '|' description, the format
                        // LoadMacroFileFreeWindow splits back apart.
                        FwFile.WriteTextFileFromKeyValue(opd.FileName, '|', ProgramStorage.RunningConfig.WKConfiguration.WkMacros, string.Empty);
                        if (ProgramStorage.RunningConfig != null)
                        {
                            ProgramStorage.RunningConfig.WKConfiguration.LastMacroFile = opd.FileName;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
            catch (Exception ss)
            {
                LogWriter.Write(ss);
            }
        }

        /// <summary>
        /// Draws the path from the station locator to the DX entity's grid square only for a valid
        /// entity. Otherwise the map keeps whatever it showed before.
        /// </summary>
        private void UpdateMapPath(Country dx)
        {
            try
            {
                if (dx.Valid)
                {
                    pathMap.DrawQSO(ProgramStorage.RunningConfig.StationLocator, dx.GridSquare);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }
}
