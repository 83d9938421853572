/*
 * Runs a character-copy listening exercise. A SoundGenerator plays either random groups built from
 * the selected characters or random callsigns. The form highlights the sent text as playback
 * advances, then compares what the user typed and marks each mismatched position in red. Load
 * copies RunningConfig into the controls and then starts the engine. Each settings handler writes
 * its value back to RunningConfig and pushes it to the generator. FormClosing saves everything and
 * stops the engine. The generator's four events come from another thread, and every handler
 * marshals its UI work through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.BL;

namespace NORDABEX.CWTRAINER
{
    /// <summary>
    ///     CW Trainer main public form
    /// </summary>
    public partial class FormCWTrainer : NORDABEXFormBase
    {
        #region VARIABLE DECLARATION

        /// <summary>
        ///     Returns/sets a true if the trainer session is running
        /// </summary>
        private bool mTxRunning;

        /// <summary>
        /// Set on MouseDown and cleared in MouseUp's finally block. Together with
        /// mWhiteNoiseSliderWasMoved, it makes the noise gain change once, when a drag ends, rather
        /// than on every Scroll tick.
        /// </summary>
        private bool mWhiteNoiseSliderActive;

        /// <summary>
        /// Set by the Scroll handler. A click on the slider that does not move it leaves this
        /// false, so MouseUp sends no new gain.
        /// </summary>
        private bool mWhiteNoiseSliderWasMoved;

        #endregion

        /// <summary>
        ///     SoundGenerator
        /// </summary>
        private readonly SoundGenerator mSoundGenerator = new SoundGenerator();

        /// <summary>
        ///     FormCWTrainer
        /// </summary>
        public FormCWTrainer()
        {
            // Builds the controls and wires their handlers. The sound engine is not started until
            // the Load event.
            InitializeComponent();
        }

        #region EVENTS

        /// <summary>
        ///     Loads the FormCWTrainer screen
        /// </summary>
        private void FormCWTrainer_Load(object sender, EventArgs e)
        {
            // The order matters: subscribe to the generator, fill the device list, load settings
            // into the controls, then start the engine. Any step that throws is logged, and the
            // remaining steps are skipped.
            try
            {
                // The subscriptions come before StartCWEngine so that status events the engine
                // raises while starting reach the form.
                mSoundGenerator.SoundGeneratorStatusEvent += SoundGenerator_SoundGeneratorStatusEvent;
                mSoundGenerator.CurrentPositionEvent += SoundGenerator_CurrentPositionEvent;
                mSoundGenerator.TxCompleteEvent += SoundGenerator_TxCompleteEvent;
                mSoundGenerator.FadingStatusEvent += SoundGenerator_FadingStatusEvent;

                // Each item is a KeyValuePair<string, int>. The other handlers cast items back to
                // that type and compare the int part with TrainerTransmitDevice.
                comboBoxAudioDevices.Items.Clear();

                foreach (var device in AudioManagement.GetPlayingDevices()) comboBoxAudioDevices.Items.Add(device);

                // Clearing the selection lets InitializeFormDataFromSettings pick the stored
                // device. The selection handler ignores index -1.
                comboBoxAudioDevices.SelectedIndex = -1;

                // This must run after the device list is filled, because it searches that list for
                // the stored device id.
                InitializeFormDataFromSettings();

                // Transmit speed may never exceed word speed. Lowering Maximum below the current
                // value makes NumericUpDown clamp the value; for example, word speed 18 pulls a
                // transmit speed of 20 down to 18.
                nudTransmitSpeed.Maximum = nudWordSpeed.Value;

                // With no RunningConfig the engine starts with tone 444, 20 and 20 wpm, gain 0.0
                // and device 0.
                mSoundGenerator?.StartCWEngine(
                    ProgramStorage.RunningConfig?.TrainerSideTone ?? 444,
                    ProgramStorage.RunningConfig?.TrainerWpm ?? 20,
                    ProgramStorage.RunningConfig?.TrainerFarnsworthWpm ?? 20,
                    ProgramStorage.RunningConfig?.TrainerWhiteNoiseGain ?? 0.0,
                    ProgramStorage.RunningConfig?.TrainerTransmitDevice ?? 0);
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the form stays open. After a failure the engine may
                // not have been started.
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Closing the FormCWTrainer screen
        /// </summary>
        private void FormCWTrainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribing before StopCWEngine keeps events raised during shutdown from calling
            // Invoke on a form that is closing.
            try
            {
                mSoundGenerator.SoundGeneratorStatusEvent -= SoundGenerator_SoundGeneratorStatusEvent;
                mSoundGenerator.CurrentPositionEvent -= SoundGenerator_CurrentPositionEvent;
                mSoundGenerator.TxCompleteEvent -= SoundGenerator_TxCompleteEvent;
                mSoundGenerator.FadingStatusEvent -= SoundGenerator_FadingStatusEvent;

                // The save reads the control values, so it runs while the controls still exist,
                // before the engine stops.
                SaveTrainerSettings();

                mSoundGenerator?.StopCWEngine();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     ProcessCmdKey
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // These keys are handled at form level whatever control has focus. PageUp and
                // PageDown step the word speed only while it stays inside the control's bounds.
                // The change goes through nudSpeed_ValueChanged, so the transmit maximum and the
                // generator speed follow. Escape cancels the current playback.
                switch (keyData)
                {
                    case Keys.PageUp:
                    {
                        if (nudWordSpeed.Value < nudWordSpeed.Maximum) nudWordSpeed.Value++;

                        break;
                    }
                    case Keys.PageDown:
                    {
                        if (nudWordSpeed.Value > nudWordSpeed.Minimum) nudWordSpeed.Value--;

                        break;
                    }
                    case Keys.Escape:
                    {
                        mSoundGenerator.Cancel();
                        break;
                    }
                    default:
                        return base.ProcessCmdKey(ref msg, keyData);
                }

                // Returning true marks the key as handled, so the focused control never receives
                // PageUp, PageDown or Escape.
                return true;
            }
            catch
            {
                // If anything above throws, the key falls back to default processing.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        ///     Sets the form status when running
        /// </summary>
        private void SetFormStatusRunning()
        {
            // During playback, generating a new run, clearing and checking are all disabled, and
            // the input box is enabled for typing. SetFormStatusReady, which TxComplete calls,
            // re-enables them.
            btnClearText.Enabled = false;
            mnuRandomWord.Enabled = false;
            mnuStart.Enabled = false;
            richTextBoxUserInput.Enabled = true;
            btnCheck.Enabled = false;
        }

        /// <summary>
        ///     Sets the form status when NOT running
        /// </summary>
        private void SetFormStatusReady()
        {
            // The input box is left as it is, so the user can keep typing after playback ends and
            // before pressing Check.
            btnClearText.Enabled = true;
            mnuRandomWord.Enabled = true;
            mnuStart.Enabled = true;
            btnCheck.Enabled = true;
        }

        /// <summary>
        ///     Initializes mForm data from settings stored
        /// </summary>
        private void InitializeFormDataFromSettings()
        {
            try
            {
                // When the user is not initialized, the controls keep their designer defaults: 20
                // wpm, and 5 words of 5 characters.
                if (ProgramStorage.UserInitialized)
                {
                    nudWordSpeed.Value = ProgramStorage.RunningConfig.TrainerWpm;
                    nudTransmitSpeed.Value = ProgramStorage.RunningConfig.TrainerFarnsworthWpm;
                    characterSelector.SetCharacters(ProgramStorage.RunningConfig.TrainerCharacters, false);
                    nudRandomWordCount.Value = ProgramStorage.RunningConfig?.TrainerRandomWordCount ?? 5;
                    nudRandomWordLength.Value = ProgramStorage.RunningConfig?.TrainerRandomWordLength ?? 5;
                    // The stored gain ranges over 0.0–1.0 and the slider over 0–1000. For example,
                    // a gain of 0.25 puts the slider at 250.
                    trackBarWhiteNoiseVolume.Value = (int)(ProgramStorage.RunningConfig.TrainerWhiteNoiseGain * 1000);
                    chkFading.Checked = ProgramStorage.RunningConfig.TrainerFading;

                    // The search runs from the last item to the first and stops at the first
                    // match. If two entries share an id, the later one is selected.
                    for (var i = comboBoxAudioDevices.Items.Count - 1; i >= 0; i--)
                        if (((KeyValuePair<string, int>)comboBoxAudioDevices.Items[i]).Value ==
                            ProgramStorage.RunningConfig.TrainerTransmitDevice)
                        {
                            comboBoxAudioDevices.SelectedIndex = i;
                            break;
                        }

                    // If the stored id is not found, the first device is used. Setting
                    // SelectedIndex fires cbAudioDevices_SelectedIndexChanged, which writes that
                    // device's id back to RunningConfig.
                    if (comboBoxAudioDevices.Items.Count > 0 && comboBoxAudioDevices.SelectedIndex == -1)
                        comboBoxAudioDevices.SelectedIndex = 0;

                    // FindString returns the first item whose text begins with the stored
                    // frequency as text, or -1. With -1 the combo box ends up with no selection.
                    comboBoxSidetoneVolume.SelectedIndex =
                        comboBoxSidetoneVolume.FindString(
                            ProgramStorage.RunningConfig.TrainerSideTone.ToString());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Copies the current control state into RunningConfig. It changes nothing when the user is
        /// not initialized.
        /// </summary>
        private void SaveTrainerSettings()
        {
            try
            {
                if (ProgramStorage.UserInitialized)
                {
                    // Removes the first SidetoneFrequencySuffix entry from the text before
                    // parsing. If parsing fails, TrainerSideTone keeps its previous value.
                    if (int.TryParse(
                        comboBoxSidetoneVolume.Text.Replace(constants.SidetoneFrequencySuffix[0], string.Empty),
                        out var sidetone))
                        ProgramStorage.RunningConfig.TrainerSideTone = sidetone;

                    ProgramStorage.RunningConfig.TrainerWpm = (int)nudWordSpeed.Value;

                    ProgramStorage.RunningConfig.TrainerCharacters = characterSelector.GetCharacters();
                    ProgramStorage.RunningConfig.TrainerRandomWordCount = (int)nudRandomWordCount.Value;
                    ProgramStorage.RunningConfig.TrainerRandomWordLength = (int)nudRandomWordLength.Value;

                    ProgramStorage.RunningConfig.TrainerFarnsworthWpm = (int)nudTransmitSpeed.Value;
                    // Slider 250 becomes a gain of 0.25.
                    ProgramStorage.RunningConfig.TrainerWhiteNoiseGain = trackBarWhiteNoiseVolume.Value / 1000.0;
                    ProgramStorage.RunningConfig.TrainerFading = chkFading.Checked;
                    // With no device selected, unboxing the null SelectedItem throws. The catch
                    // logs it, and the settings assigned above are kept.
                    ProgramStorage.RunningConfig.TrainerTransmitDevice =
                        ((KeyValuePair<string, int>)comboBoxAudioDevices.SelectedItem).Value;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Raised from the generator's thread. Invoke blocks that thread until the UI thread has
        /// updated the status label.
        /// </summary>
        private void SoundGenerator_SoundGeneratorStatusEvent(bool Running)
        {
            try
            {
                mTxRunning = Running;
                Invoke((EventHandler)(delegate
                {
                    if (Running)
                    {
                        lblStatus.Text = constants.txtSending;
                        lblStatus.BackColor = Color.Green;
                        lblStatus.ForeColor = Color.White;
                    }
                    else
                    {
                        lblStatus.Text = constants.txtReady;
                        lblStatus.BackColor = Color.LightGray;
                        lblStatus.ForeColor = Color.Black;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Event recived from some thread about the fading status
        /// </summary>
        private void SoundGenerator_FadingStatusEvent(bool Running, bool FadingUp)
        {
            try
            {
                // Shows one of three states in the status strip: fading up, fading down, or no
                // fading when Running is false.
                Invoke((EventHandler)(delegate
                {
                    if (Running)
                    {
                        if (FadingUp)
                        {
                            stsStatus.Image = Properties.Resources.fading_up;
                            stsStatus.Text = constants.txtFadingUp;
                        }
                        else
                        {
                            stsStatus.Image = Properties.Resources.fading_down;
                            stsStatus.Text = constants.txtFadingDown;
                        }
                    }
                    else
                    {
                        stsStatus.Image = Properties.Resources.nofading;
                        stsStatus.Text = constants.txtFadingNone;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Event recived from some thread about the current position
        /// </summary>
        private void SoundGenerator_CurrentPositionEvent(int CurrentPosition, string Data)
        {
            try
            {
                Invoke((EventHandler)(delegate
                {
                    // The selection always starts at 0, so each event extends the gold highlight
                    // over the text sent so far. For example, position 7 colours characters 0–6.
                    richTextBoxCheck.Select(0, CurrentPosition);
                    richTextBoxCheck.SelectionBackColor = Color.Gold;
                    // The generator supplies the timer text, and it is shown unchanged.
                    lblTimer.Text = Data;
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Event recived from some thread when the current TX is complete
        /// </summary>
        private void SoundGenerator_TxCompleteEvent()
        {
            try
            {
                // Re-enables the generating, clear and Check controls once playback has finished.
                Invoke((EventHandler)(delegate { SetFormStatusReady(); }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Event called after value change in wpm speed
        /// </summary>
        private void nudSpeed_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Lowering the word speed below the transmit speed clamps the transmit speed. That
                // fires nudTransmitSpeed_ValueChanged, so UpdateSpeedSettings can run twice for
                // one change.
                nudTransmitSpeed.Maximum = nudWordSpeed.Value;
                UpdateSpeedSettings();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Event called after value change in speed transmit
        /// </summary>
        private void nudTransmitSpeed_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateSpeedSettings();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Event called after selecting a different audio device to output sounds
        /// </summary>
        private void cbAudioDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips index -1, which occurs while the list is being reset in Load.
                if (comboBoxAudioDevices.SelectedIndex >= 0)
                {
                    ProgramStorage.RunningConfig.TrainerTransmitDevice =
                        ((KeyValuePair<string, int>)comboBoxAudioDevices.SelectedItem).Value;
                    // The device switch also passes the current tone and noise gain to the
                    // generator.
                    mSoundGenerator.SetOutputDevice(
                        ProgramStorage.RunningConfig.TrainerSideTone,
                        ProgramStorage.RunningConfig.TrainerWhiteNoiseGain,
                        ProgramStorage.RunningConfig.TrainerTransmitDevice);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Event occurs when the WhiteNoise volume slider is manualy changed by the user
        /// </summary>
        private void trackBarWhiteNoiseVolume_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Applies the gain only when the mouse went down on the slider and the slider then
                // moved. A keyboard change sets neither flag through MouseDown, so it is not
                // applied here.
                if (mWhiteNoiseSliderActive && mWhiteNoiseSliderWasMoved)
                {
                    // When the user is not initialized, RunningConfig is not updated, and the
                    // generator receives the gain RunningConfig already holds instead of the
                    // slider value.
                    if (ProgramStorage.UserInitialized)
                        ProgramStorage.RunningConfig.TrainerWhiteNoiseGain = trackBarWhiteNoiseVolume.Value / 1000.0;

                    mSoundGenerator.WhiteNoiseGain(ProgramStorage.RunningConfig.TrainerWhiteNoiseGain);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Reset even after an error, so the next drag starts from a clean state.
                mWhiteNoiseSliderActive = false;
                mWhiteNoiseSliderWasMoved = false;
            }
        }

        /// <summary>
        ///     Event occurs when the WhiteNoise volume is manualy triggered by the user
        /// </summary>
        private void trackBarWhiteNoiseVolume_MouseDown(object sender, MouseEventArgs e)
        {
            // Marks that a mouse interaction with the slider has begun. MouseUp reads and clears
            // this.
            mWhiteNoiseSliderActive = true;
        }

        /// <summary>
        ///     Event occurs when the WhiteNoise volume is changed by the user (or automaticaly by the control)
        /// </summary>
        private void trackBarWhiteNoiseVolume_Scroll(object sender, EventArgs e)
        {
            // Marks that the slider's value moved during the interaction.
            mWhiteNoiseSliderWasMoved = true;
        }

        /// <summary>
        ///     Updates the speed settings and send to the SoundGenerator to apply that changes in real-time
        /// </summary>
        private void UpdateSpeedSettings()
        {
            try
            {
                // RunningConfig is updated only for an initialized user, but the generator is
                // always told the speed. Without a RunningConfig it falls back to 20 and 20 wpm.
                if (ProgramStorage.UserInitialized)
                {
                    ProgramStorage.RunningConfig.TrainerWpm = (int)nudWordSpeed.Value;
                    ProgramStorage.RunningConfig.TrainerFarnsworthWpm = (int)nudTransmitSpeed.Value;
                }

                mSoundGenerator.SetSpeed(
                    ProgramStorage.RunningConfig?.TrainerWpm ?? 20,
                    ProgramStorage.RunningConfig?.TrainerFarnsworthWpm ?? 20);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Event occurs after change sidetone frequency
        /// </summary>
        private void comboBoxSidetoneVolume_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Applies the selected frequency at once. A null SelectedItem, which occurs after
                // FindString returned -1, throws there; the catch logs it and the tone stays as it
                // was.
                if (int.TryParse(
                    comboBoxSidetoneVolume.SelectedItem.ToString()
                        .Replace(constants.SidetoneFrequencySuffix[0], string.Empty),
                    out var sidetone))
                {
                    ProgramStorage.RunningConfig.TrainerSideTone = sidetone;
                    mSoundGenerator.SetTone(sidetone, ProgramStorage.RunningConfig?.TrainerTransmitDevice ?? 0);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Event occurs after change fading option
        /// </summary>
        private void chkFading_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The generator is updated even when the setting cannot be stored.
                if (ProgramStorage.UserInitialized) ProgramStorage.RunningConfig.TrainerFading = chkFading.Checked;

                mSoundGenerator.SetFading(chkFading.Checked);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void chkShowUserInput_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking the box hides the sent text and the timer while the user copies.
                // btnRandomRx_Click shows them again.
                richTextBoxCheck.Visible = !chkShowUserInput.Checked;
                lblTimer.Visible = !chkShowUserInput.Checked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void mnuDigits_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes true as the second argument. The settings load and the set buttons pass
                // false.
                characterSelector.SetCharacters(constants.TrainerCharSetDigits, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void mnuLetters_Click(object sender, EventArgs e)
        {
            try
            {
                characterSelector.SetCharacters(constants.TrainerCharSetLetters, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void mnuPunctuation_Click(object sender, EventArgs e)
        {
            try
            {
                characterSelector.SetCharacters(constants.TrainerCharSetPunctuation, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void mnuProsigns_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads a fixed list of fifteen constants.TrainerProsign* values into the selector
                // in one call, again with true.
                characterSelector.SetCharacters(new List<string>
                {
                    constants.TrainerProsignWH,
                    constants.TrainerProsignAA,
                    constants.TrainerProsignSK,
                    constants.TrainerProsignQRL,
                    constants.TrainerProsignQRN,
                    constants.TrainerProsignQRM,
                    constants.TrainerProsignKN,
                    constants.TrainerProsignCQ,
                    constants.TrainerProsignDE,
                    constants.TrainerProsignBK,
                    constants.TrainerProsignSN,
                    constants.TrainerProsignR,
                    constants.TrainerProsignK,
                    constants.TrainerProsignBT,
                    constants.TrainerProsignAR
                }, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void mnuClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties the selector, so the next random-word run finds no characters and opens
                // the settings tab.
                characterSelector.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void btnCharToggle_Click(object sender, EventArgs e)
        {
            try
            {
                // The exact-type check ignores any sender that is a subclass of Button. The
                // button's Tag text is passed to the selector as the character set.
                if (sender.GetType() == typeof(Button))
                    characterSelector.SetCharacters(((Button)sender).Tag.ToString(), false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Clears the sent text and the user input
        /// </summary>
        private void btnClearText_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties both the sent text and the typed text.
                richTextBoxCheck.Clear();
                richTextBoxUserInput.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Random word button click event
        /// </summary>
        private void btnGenerateRandomWord_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is put in the running state first. Each early exit and the catch block
                // call SetFormStatusReady to undo it.
                SetFormStatusRunning();

                richTextBoxCheck.Clear();
                richTextBoxUserInput.Clear();

                richTextBoxUserInput.ReadOnly = false;
                richTextBoxUserInput.Focus();

                lblTimer.Text = string.Empty;

                // Builds nudRandomWordCount groups, each nudRandomWordLength entries long, from
                // the characters currently selected.
                var characters = GenRandomWord(characterSelector.GetCharacters(), (int)nudRandomWordLength.Value,
                    (int)nudRandomWordCount.Value);

                // Null comes back when no characters are selected or the length is invalid. An
                // empty list comes back when there are zero groups. In both cases the settings tab
                // (index 1) opens so the user can choose characters.
                if (characters == null || characters.Count == 0)
                {
                    SetFormStatusReady();
                    tabControl1.SelectedIndex = 1;
                    MessageBox.Show(constants.TrainerMsgSelectCharacters, constants.TrainerTitleNoWords,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The entries are joined with no separator. Position events from the generator
                // then highlight this text from its start.
                richTextBoxCheck.Text = string.Join(string.Empty, characters);

                mSoundGenerator.SendBuffer(characters);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                SetFormStatusReady();
            }
        }

        /// <summary>
        ///     Random callsign button click event
        /// </summary>
        private void btnGenerateRandomCallsign_Click(object sender, EventArgs e)
        {
            try
            {
                SetFormStatusRunning();

                richTextBoxCheck.Clear();
                richTextBoxUserInput.Clear();
                richTextBoxUserInput.ReadOnly = false;
                richTextBoxUserInput.Focus();

                lblTimer.Text = string.Empty;

                // The word-count control also sets how many callsigns to send.
                var characters = GenerateRandomCallsign((int)nudRandomWordCount.Value);

                // The generator returns a list rather than null even when it fails, so after an
                // error this check does not stop the send.
                if (characters == null)
                {
                    SetFormStatusReady();
                    return;
                }

                richTextBoxCheck.Text = string.Join(string.Empty, characters);

                mSoundGenerator.SendBuffer(characters);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                SetFormStatusReady();
            }
        }

        /// <summary>
        ///     Random RX click event
        /// </summary>
        private void btnRandomRx_Click(object sender, EventArgs e)
        {
            try
            {
                // The hidden sent text and timer are shown again before the check colours them.
                // Check stays disabled until the next run completes.
                richTextBoxCheck.Visible = true;
                lblTimer.Visible = true;
                CheckUserInput();
                btnCheck.Enabled = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region METHODS

        /// <summary>
        ///     Generate a random 'word' using the character set given.
        /// </summary>
        private List<string> GenRandomWord(List<string> Charset, int WordLength, int iCount)
        {
            // Invalid length or an empty character set returns null. A count of zero or less
            // returns an empty list, because the loop never runs.
            if (WordLength <= 0 || Charset == null || Charset.Count == 0) return null;

            var cBuffer = new List<string>();

            try
            {
                var rand = new Random();

                // Each pass adds WordLength entries, each picked uniformly from Charset, then one
                // Space. For example, {A,B,C} with length 3 and count 2 gives 8 entries, such as
                // B,A,C,Space,C,C,A,Space.
                for (var i = 0; i <= iCount - 1; i++)
                {
                    // Repeat(Charset, 1) yields the set once, so the inner Select draws exactly
                    // one element for each outer entry.
                    cBuffer.AddRange(Enumerable
                        .Repeat(0, WordLength)
                        .Select(_ => string.Join(string.Empty, Enumerable
                            .Repeat(Charset, 1)
                            .Select(j => j[rand.Next(j.Count)])))
                        .ToList());
                    cBuffer.Add(constants.Space);
                }

                return cBuffer;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        public List<string> GenerateRandomCallsign(int howMany)
        {
            List<string> chars = new List<string>();
            try
            {
                // The pool is the CTY callsigns with the LOTW users appended.
                var list = ProgramStorage.CTYData.GetCallsigns();
                list.AddRange(ProgramStorage.LOTWUsers);
                Random random = new Random();
                var codigosAleatorios = new List<int>();
                for (int index = 0; index < howMany; index++)
                {
                    // random.Next(list.Count - 1) draws from 0 to Count-2; for example, with Count
                    // 10 the indices run 0–8. The while loop redraws until it gets an index not
                    // used yet, so no callsign is chosen twice.
                    int codigoAleatorio = random.Next(list.Count - 1);
                    while (codigosAleatorios.Contains(codigoAleatorio)) codigoAleatorio = random.Next(list.Count - 1);
                    codigosAleatorios.Add(codigoAleatorio);
                }

                foreach (int e in codigosAleatorios)
                {
                    String palavra = list[e];
                    // Each callsign is split into one entry per character, followed by a Space.
                    // For example, "K1AB" becomes K, 1, A, B, Space.
                    for (int i = 0; i < palavra.Length; i++) chars.Add(palavra[i] + "");
                    chars.Add(constants.Space);
                }
            }
            catch (Exception ex)
            {
                // On error, the callsigns added before the failure are still returned.
                LogWriter.Write(ex);
            }

            return chars;
        }

        /// <summary>
        ///     Check user input
        /// </summary>
        private void CheckUserInput()
        {
            try
            {
                // Trimmed, upper-case copies are used to realign the input. The comparison below
                // works on the untrimmed check text.
                var check = richTextBoxCheck.Text.ToUpper().Trim();
                var user = richTextBoxUserInput.Text.ToUpper().Trim();

                // The user's box is rewritten with the realigned text, so the highlighted indices
                // match the sent text character for character.
                richTextBoxUserInput.Text = AdjustUserInput(check, user).ToUpper();

                var dErrorList = CheckListBetweenText(richTextBoxCheck.Text.ToUpper(),
                    richTextBoxUserInput.Text.ToUpper());

                // Clears earlier highlights in both boxes by painting everything in the background
                // colour. Select(0, 0) then removes the selection.
                richTextBoxUserInput.SelectAll();
                richTextBoxUserInput.SelectionBackColor = richTextBoxUserInput.BackColor;
                richTextBoxUserInput.Select(0, 0);

                richTextBoxCheck.SelectAll();
                richTextBoxCheck.SelectionBackColor = richTextBoxCheck.BackColor;
                richTextBoxCheck.Select(0, 0);

                // Each key is an index and each value is one character. The same index range is
                // coloured red in both boxes.
                foreach (KeyValuePair<int, string> pair in dErrorList)
                {
                    richTextBoxUserInput.Select(pair.Key, pair.Value.Length);
                    richTextBoxUserInput.SelectionBackColor = Color.Red;
                    richTextBoxUserInput.SelectionColor = Color.White;
                    richTextBoxCheck.Select(pair.Key, pair.Value.Length);
                    richTextBoxCheck.SelectionBackColor = Color.Red;
                    richTextBoxCheck.SelectionColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Adjust user input to same size of check text
        /// </summary>
        private static string AdjustUserInput(string Original, string Input)
        {
            // Walks the typed characters. Wherever Original has a space, it outputs
            // constants.Space without using up a typed character; elsewhere it outputs the next
            // typed character. The number of steps equals the typed length.
            var retVal = string.Empty;

            try
            {
                // Typed text longer than the original is cut to its length; for example, "ABCD"
                // against "ABC" becomes "ABC".
                if (Input.Length > Original.Length) Input = Input.Substring(0, Original.Length);

                int iPos;
                var oChars = Original.ToCharArray();
                var uCars = Input.ToCharArray();

                var iLastPos = -1;
                for (iPos = 0; iPos < uCars.Length; iPos++)
                {
                    // Stops the walk if the position passes the end of Original.
                    if (oChars.Length < iPos) break;

                    if (oChars[iPos] == ' ')
                    {
                        retVal += constants.Space;
                        continue;
                    }

                    iLastPos++;
                    retVal += uCars[iLastPos];
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            return retVal;
        }

        private static Dictionary<int, string> CheckListBetweenText(string string1, string string2)
        {
            var retVal = new Dictionary<int, string>();

            try
            {
                // Returns no errors when the sent text is shorter than the typed text.
                if (string1.Length < string2.Length) return retVal;

                // Compares each index of string1, recording the typed character where they differ.
                // For example, "ABC" against "AXC" gives {1: "X"}.
                for (var i = 0; i < string1.Length; i++)
                    if (string1[i] != string2[i])
                        retVal.Add(i, string2[i].ToString());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            return retVal;
        }

        #endregion

        #region DISPOSE

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only when it exists. The base Dispose
            // also disposes the child controls.
            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }

        #endregion
    }
}
