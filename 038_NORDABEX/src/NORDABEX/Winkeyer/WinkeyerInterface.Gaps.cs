using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.Winkeyer;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Winkeyer
{
    /// <summary>
    /// Members that the other pieces of WinkeyerInterface call and that no piece holds: the
    /// keyer start/stop, the memory (macro) buttons and file, the WinKeyer register handlers that
    /// addGuiEvents wires, and the handlers of the QSO controls. Written from their callers.
    /// The pieces stood under several namings of the same 195 controls: WinkeyerInterface.cs (generic
    /// names: textBox1, numericUpDown6 ...), .3 and .5 (obfuscated two-letter fields, given in the
    /// declaration order of WinkeyerInterface.cs) and .6 were joined to the names of the designer (.2).
    /// </summary>
    public partial class WinkeyerInterface
    {
        private double _shortPath = -1;
        private double _longPath = -1;

        private sealed partial class am
        {
            /// <summary>Fills the QSO from the form on the UI thread; rs tells the save to extract the DXCC of a new QSO.</summary>
            public void ru(object sender, EventArgs e)
            {
                rt.FillQsoFromForm(ref rs);
            }
        }

        /// <summary>Memory texts 1..12 (F1..F10 macro boxes, then the CQ and callsign boxes).</summary>
        private TextBox[] MemoryTexts => new[] { txtMemory1, txtMemory2, txtMemory3, txtMemory4, txtMemory5, txtMemory6, txtMemory7, txtMemory8, txtMemory9, txtMemory10, txtMemory11, txtMemory12 };

        private TextBox[] MemoryCaptions => new[] { txtCaption1, txtCaption2, txtCaption3, txtCaption4, txtCaption5, txtCaption6, txtCaption7, txtCaption8, txtCaption9, txtCaption10, txtCaption11, txtCaption12 };

        private Button[] MemoryButtons => new[] { btnMemory1, btnMemory2, btnMemory3, btnMemory4, btnMemory5, btnMemory6, btnMemory7, btnMemory8, btnMemory9, btnMemory10, btnMemory11, btnMemory12 };

        /// <summary>
        /// Queues text on the WinKeyer. A whole line (newLine) is also written to the terminal list;
        /// single keystrokes of the keyboard mode are not. Nothing is queued while the keyer is off.
        /// </summary>
        private void SendStringToKeyer(string text, bool newLine = true)
        {
            try
            {
                if (string.IsNullOrEmpty(text) || !ProgramStorage.WinkeyerRunning)
                {
                    return;
                }

                if (newLine)
                {
                    ucLog.AddRow(text.Trim().ToUpper());
                }

                lock (LockObjects.lockWKBuffer)
                {
                    WinKeyerHardware.CWBuffer += text.ToUpper();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void SendPage_SendCQRequested()
        {
            SendStringToKeyer(txtMemory11.Text);
        }

        private void SendPage_SendExchangeRequested()
        {
            SendStringToKeyer(ucContest.Sent);
        }

        private void OpenCloseMacros()
        {
            toolStripMemories.Visible = !toolStripMemories.Visible;
        }

        private void OpenMacroFile()
        {
            using (var dialog = new OpenFileDialog { InitialDirectory = Path.Combine(Constants.Log4OM2Folder, "Macros") })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OpenFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Reads a macro file, one memory a line as "text|caption", into the keyer settings and the
        /// memory boxes, and remembers it as the last macro file.
        /// </summary>
        private void OpenFile(string fileName)
        {
            try
            {
                if (!File.Exists(fileName))
                {
                    LogWriter.Write("Macro file not found: " + fileName, LogWriter.Level.Info, false, string.Empty);
                    return;
                }

                var macros = new List<KeyValuePair<string, string>>();
                foreach (string line in FwFile.LoadFileAsList(fileName, string.Empty, false).Take(12))
                {
                    string[] parts = line.Trim().Split('|');
                    macros.Add(new KeyValuePair<string, string>(parts[0], parts.Length > 1 ? parts[1] : string.Empty));
                }

                ProgramStorage.RunningConfig.WKConfiguration.WkMacros = macros;
                ProgramStorage.RunningConfig.WKConfiguration.LastMacroFile = fileName;
                for (int i = 0; i < 12; i++)
                {
                    MemoryTexts[i].Text = i < macros.Count ? macros[i].Key : string.Empty;
                    MemoryCaptions[i].Text = i < macros.Count ? macros[i].Value : string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void BtnSaveMemories_Click(object sender, EventArgs e)
        {
            try
            {
                ProgramStorage.RunningConfig.WKConfiguration.WkMacros = Enumerable.Range(0, 12).Select(i => new KeyValuePair<string, string>(MemoryTexts[i].Text.Trim().ToUpper(), MemoryCaptions[i].Text.Trim())).ToList();
                using (var dialog = new SaveFileDialog { InitialDirectory = Path.Combine(Constants.Log4OM2Folder, "Macros") })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllLines(dialog.FileName, ProgramStorage.RunningConfig.WKConfiguration.WkMacros.Select(m => m.Key + "|" + m.Value));
                        ProgramStorage.RunningConfig.WKConfiguration.LastMacroFile = dialog.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>A memory toolbar button or memory button sends the memory text of its slot.</summary>
        private void TsbMemory_Click(object sender, EventArgs e)
        {
            int slot = sender is ToolStripItem item ? toolStripMemories.Items.IndexOf(item) : Array.IndexOf(MemoryButtons, sender);
            if (slot >= 0)
            {
                SendStringToKeyer(MemoryTexts[slot].Text);
            }
        }

        private void BtnMemory_Click(object sender, EventArgs e)
        {
            TsbMemory_Click(sender, e);
        }

        /// <summary>The caption of a memory is shown on its toolbar button.</summary>
        private void TxtCaption_TextChanged(object sender, EventArgs e)
        {
            int slot = Array.IndexOf(MemoryCaptions, sender);
            if (slot >= 0)
            {
                toolStripMemories.Items[slot].Text = MemoryCaptions[slot].Text;
            }
        }

        private void TsbConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // OpenWinkey raises ConnectionStatusEvent(true) on success, which runs serverEnable.
                tsslConnection.Text = WinKeyerHardware.OpenWinkey(cboPort.Text, ProgramStorage.RunningConfig.WKConfiguration);
                if (!ProgramStorage.WinkeyerRunning)
                {
                    return;
                }
                WinKeyerHardware.SpeedPotUpdatedEvent += changeSpeed;
                WinKeyerHardware.StatusChangeEvent += changeWinkeyerStatus;
                WinKeyerHardware.EchoBufferEvent += OnEchoBuffer;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void TsbKeyer_Click(object sender, EventArgs e)
        {
            WinKeyerHardware.CloseWinkey();
            WinKeyerHardware.SpeedPotUpdatedEvent -= changeSpeed;
            WinKeyerHardware.StatusChangeEvent -= changeWinkeyerStatus;
            WinKeyerHardware.EchoBufferEvent -= OnEchoBuffer;
        }

        private void OnEchoBuffer()
        {
            if (!IsDisposed && IsHandleCreated)
            {
                BeginInvoke(new EventHandler(OnEchoReceived));
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnLog_Click(object sender, EventArgs e)
        {
            _ = SaveQsoAsync();
        }

        private void ChkUsePot_CheckedChanged(object sender, EventArgs e)
        {
            ProgramStorage.RunningConfig.WKConfiguration.DisableSpeedPot = chkUsePot.Checked;
        }

        /// <summary>A new callsign being typed drops the notices of the previous one.</summary>
        private void TxtCall_TextChanged(object sender, EventArgs e)
        {
            ClearLabels();
        }

        private void UpdateSerialPortStatus(bool show)
        {
            if (show)
            {
                PublishStatus(cboPort.Text + (ProgramStorage.WinkeyerRunning ? " open" : " closed"), MessageSeverityEnum.NOTICE, 5);
            }
        }

        private async Task FindQsoInLogbook()
        {
            await LookupCallsignAsync((string)Invoke(new Func<string>(() => txtCall.Text)));
        }

        /// <summary>Enriches the callsign (country, worked before, lookups) and shows the result when it is still the typed call.</summary>
        private async Task LookupCallsignAsync(string callsign)
        {
            if (!FwHam.ValidCallsign(callsign))
            {
                return;
            }

            QSO qso = await DataEnrichManagement.EnrichQsoDataAsync(callsign, DateTime.UtcNow);
            if (qso != null && !IsDisposed)
            {
                _qso = qso;
                await (Task)Invoke(new Func<Task>(() => CallsignEntered(callsign, string.Empty)));
            }
        }

        private Task RefreshStatusAsync()
        {
            if (ProgramStorage.CATRunning)
            {
                OnTx(ProgramStorage.ActualCatStatus);
            }
            return Task.CompletedTask;
        }

        /// <summary>Clears the QSO fields after a save; all also clears the callsign.</summary>
        private void ClearForm(bool all)
        {
            if (all)
            {
                txtCall.Clear();
            }
            txtContestExchange.Text = string.Empty;
            txtName.Text = string.Empty;
            ucGridSquare.Clear();
            ClearLabels();
            ucMapControl.Clear();
            ucMapImage.Clear();
            _qso = null;
        }

        private void ProgramStorage_ClusterItemSelectedEvent(ClusterItem item, EventSourceEnum eventSource)
        {
            if (!IsDisposed && IsHandleCreated)
            {
                Invoke(new EventHandler(delegate
                {
                    txtCall.Text = item.Callsign;
                    ucFrequency.Value = item.Frequency;
                }));
            }
        }

        private void UCFrequencyWithUpDown_FrequencyChangedEvent(decimal vfo)
        {
            try
            {
                ucBand.SetValue(ProgramStorage.TheBandPlan[ProgramStorage.RunningConfig.IaruRegion, ProgramStorage.RunningConfig.StationCountry.Dxcc].GetBandInfo(vfo, out _, out _, out _));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void UCBandCheck1_OutOfBandEvent(bool outOfBand)
        {
            picWarning.Visible = outOfBand;
        }

        private void UCCountryPrefix_VaildCountryChangedEvent(Country country)
        {
            ucDxccStatistic.SetValue(country.Dxcc);
            ucCountryFlag.SetValue(country.Dxcc);
            DrawCountry();
        }

        private void UcBeamDistance_BeamDistanceChangedEvent(double shortPath, double longPath)
        {
            _shortPath = shortPath;
            _longPath = longPath;
        }

        /// <summary>A number turns the antenna to that elevation; the toggle turns it to the short path of the QSO.</summary>
        private void UCRotator_RotatorMessageEvent(string message)
        {
            try
            {
                if (!ProgramStorage.UDPOutboundserviceEnabled)
                {
                    return;
                }
                if (int.TryParse(message, out int angle))
                {
                    RotatorManagement.SendRotationMessage(-1, angle, string.Empty, 0);
                }
                else if (message == Constants.msgRotatorToggle)
                {
                    RotatorManagement.SendRotationMessage(_shortPath, -1, txtCall.Text, ucFrequency.Value);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void guiRefresh(object sender, EventArgs e)
        {
            setupGUI();
        }

        private void params_2_GUI(bool tuning)
        {
            chkTune.Checked = tuning;
        }

        /// <summary>Builds the mode register from the mode options (the inverse of setupGUI) and stores it.</summary>
        private int setMode()
        {
            int mode = ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg;
            mode = FwMath.ToggleBit(mode, 0, chkOption3.Checked);
            mode = FwMath.ToggleBit(mode, 1, chkOption2.Checked);
            mode = FwMath.ToggleBit(mode, 2, chkOption6.Checked);
            mode = FwMath.ToggleBit(mode, 3, chkOption1.Checked);
            mode = FwMath.ToggleBit(mode, 4, rbOption1.Checked || rbOption2.Checked);
            mode = FwMath.ToggleBit(mode, 5, rbOption1.Checked || rbOption6.Checked || rbOption5.Checked || rbOption4.Checked);
            mode = FwMath.ToggleBit(mode, 6, chkOption5.Checked);
            mode = FwMath.ToggleBit(mode, 7, !chkOption4.Checked);
            ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg = Convert.ToByte(mode);
            return mode;
        }

        /// <summary>Builds the pin configuration from the output options and the PTT list (the inverse of setupGUI) and stores it.</summary>
        private int setPinCfg()
        {
            int pin = ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg;
            pin = FwMath.ToggleBit(pin, 0, chkPtt.Checked);
            pin = FwMath.ToggleBit(pin, 1, chkSidetone.Checked);
            pin = FwMath.ToggleBit(pin, 2, rbOutput1.Checked);
            pin = FwMath.ToggleBit(pin, 3, rbOutput2.Checked);
            if (cboKeyerMode.SelectedIndex >= 0)
            {
                pin = FwMath.ToggleBit(pin, 4, (cboKeyerMode.SelectedIndex & 1) != 0);
                pin = FwMath.ToggleBit(pin, 5, (cboKeyerMode.SelectedIndex & 2) != 0);
            }
            pin = FwMath.ToggleBit(pin, 6, rbOption6.Checked);
            pin = FwMath.ToggleBit(pin, 7, rbOption5.Checked);
            ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg = Convert.ToByte(pin);
            return pin;
        }

        /// <summary>Stores a keyer value and, while the keyer runs, sends it.</summary>
        private void StoreAndSend(Action<WinKeyerConfiguration> store, Action<WinKeyerConfiguration> send)
        {
            try
            {
                store(ProgramStorage.RunningConfig.WKConfiguration);
                if (ProgramStorage.WinkeyerRunning)
                {
                    send(ProgramStorage.RunningConfig.WKConfiguration);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void NumericUpDown_LeadIn(object sender, EventArgs e) => StoreAndSend(c => c.WK_LeadIn = Convert.ToByte(nudLeadIn.Value), c => WinKeyerHardware.wk_ptt_leadtail(c.WK_LeadIn, c.WK_Tail));

        private void NumericUpDown_Tail(object sender, EventArgs e) => StoreAndSend(c => c.WK_Tail = Convert.ToByte(nudTail.Value), c => WinKeyerHardware.wk_ptt_leadtail(c.WK_LeadIn, c.WK_Tail));

        private void NumericUpDown_Ratio(object sender, EventArgs e) => StoreAndSend(c => c.WK_DitDahRatio = Convert.ToByte(nudRatio.Value), c => WinKeyerHardware.wk_ditdah_ratio(c.WK_DitDahRatio));

        private void NumericUpDown_Kcomp(object sender, EventArgs e) => StoreAndSend(c => c.WK_Kcomp = Convert.ToByte(nudCompensation.Value), c => WinKeyerHardware.wk_kcomp(c.WK_Kcomp));

        private void NumericUpDown_Speed(object sender, EventArgs e) => StoreAndSend(c => c.WK_Speed = Convert.ToByte(nudSpeed.Value), c => WinKeyerHardware.wk_setwpm(c.WK_Speed));

        private void NumericUpDown_SpeedMin(object sender, EventArgs e) => StoreAndSend(c => c.WK_WpmMin = Convert.ToByte(nudPotMin.Value), c => WinKeyerHardware.wk_wpm_range(c.WK_WpmMin, c.WK_WpmMax));

        private void NumericUpDown_SpeedMax(object sender, EventArgs e) => StoreAndSend(c => c.WK_WpmMax = Convert.ToByte(nudPotRange.Value), c => WinKeyerHardware.wk_wpm_range(c.WK_WpmMin, c.WK_WpmMax));

        /// <summary>The sidetone list is read back with the rest of the settings (collectSettings maps its labels).</summary>
        private void ComboBox_Sidetone(object sender, EventArgs e) => StoreAndSend(c => collectSettings(), c => WinKeyerHardware.wk_sidetone(c.WK_Sidetone));
    }
}
