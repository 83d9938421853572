/*
 * Turns queued text into keyed audio Morse code. StartCWEngine builds a sine tone and a
 * white-noise output on a chosen device and starts a background send loop. SendBuffer encodes each
 * entry through the character and prosign tables into the shared concurrent queue. The loop drains
 * that queue, keying the tone on and off with busy-wait timers and raising position, fading and
 * completion events. Timing comes from the dit and spacing units set by SetSpeed, and optional
 * random fading shifts the tone gain between characters. Audio objects and sending flags are
 * static, so every instance shares them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using NORDABEX.Logger;

namespace NORDABEX.CWTRAINER
{
    public class SoundGenerator
    {
        public delegate void SoundGeneratorStatusHandler(bool status);
        /// <summary>
        /// status carries whether fading is enabled; isFading carries whether a fade is currently
        /// in progress.
        /// </summary>
        public delegate void FadingStatusHandler(bool status, bool isFading);
        /// <summary>
        /// position counts characters reported since the current batch began; text is the queue
        /// entry being sent.
        /// </summary>
        public delegate void CurrentPositionHandler(int position, string text);
        public delegate void TxCompleteHandler();

        public event SoundGeneratorStatusHandler SoundGeneratorStatusEvent;
        public event FadingStatusHandler FadingStatusEvent;
        public event CurrentPositionHandler CurrentPositionEvent;
        public event TxCompleteHandler TxCompleteEvent;
        
        /// <summary>
        /// Shared by WaitDits and WaitSpacing, which restart it on every call, so timing holds only
        /// while one thread is sending.
        /// </summary>
        private static Stopwatch stopwatch = new Stopwatch();
        private static WaveFormat waveFormat = null;

        /// <summary>
        /// Rebuilt by ToneSignalGenerator. The generator runs continuously, and keying is done by
        /// playing and stopping toneOutput.
        /// </summary>
        private static SignalGenerator toneGenerator = null;
        private static IWavePlayer toneOutput = null;

        private static SignalGenerator noiseGenerator = null;
        private static IWavePlayer noiseOutput = null;

        /// <summary>
        /// True only while SendLoop is draining a non-empty queue; it gates fading and makes a
        /// rebuilt noise output resume playing.
        /// </summary>
        private static bool isSending = false;
        private static bool fadingEnabled = false;
        private static bool isFading = false;

        /// <summary>
        /// Gain captured when a batch or a fade begins; ApplyFading ends the fade once the gain
        /// drifts more than 0.3 from it.
        /// </summary>
        private double fadeStartGain;
        private float fadeStep = 0.05f;
        private bool fadeUp;

        /// <summary>
        /// Both are milliseconds; the default 60 equals the dit length at 20 wpm (60000 / (50 *
        /// 20)).
        /// </summary>
        private int ditLength = 60;
        private int spacingUnit = 60;
        /// <summary>
        /// Replaced at the start of every loop pass, so Cancel aborts only the current
        /// transmission, while CWTokenSource stops the whole engine.
        /// </summary>
        private CancellationTokenSource sendTokenSource = new CancellationTokenSource();
        public CancellationTokenSource CWTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Each entry pairs the original text with its code strings of '.' and '-'. SendLoop swaps
        /// in a new empty queue on cancellation, so callers must read the field rather than hold an
        /// old reference.
        /// </summary>
        public ConcurrentQueue<KeyValuePair<string, List<string>>> CWBuffer = new ConcurrentQueue<KeyValuePair<string, List<string>>>();

        #region Dictionary

        /// <summary>
        /// Keyed by single upper-case characters with the default case-sensitive comparer; Encode
        /// consults it only for the first character of an entry.
        /// </summary>
        private Dictionary<char, string> morseCodes = new Dictionary<char, string>()
        {
            {'A', Const.MorseA},
            {'B', Const.MorseB},
            {'C', Const.MorseC},
            {'D', Const.MorseD},
            {'E', Const.MorseE},
            {'F', Const.MorseF},
            {'G', Const.MorseG},
            {'H', Const.MorseH},
            {'I', Const.MorseI},
            {'J', Const.MorseJ},
            {'K', Const.MorseK},
            {'L', Const.MorseL},
            {'M', Const.MorseM},
            {'N', Const.MorseN},
            {'O', Const.MorseO},
            {'P', Const.MorseP},
            {'Q', Const.MorseQ},
            {'R', Const.MorseR},
            {'S', Const.MorseS},
            {'T', Const.MorseT},
            {'U', Const.MorseU},
            {'V', Const.MorseV},
            {'W', Const.MorseW},
            {'X', Const.MorseX},
            {'Y', Const.MorseY},
            {'Z', Const.MorseZ},
            {'1', Const.Morse1},
            {'2', Const.Morse2},
            {'3', Const.Morse3},
            {'4', Const.Morse4},
            {'5', Const.Morse5},
            {'6', Const.Morse6},
            {'7', Const.Morse7},
            {'8', Const.Morse8},
            {'9', Const.Morse9},
            {'0', Const.Morse0},
            {'.', Const.MorsePeriod},
            {',', Const.MorseComma},
            {'?', Const.MorseQuestionMark},
            {'\'', Const.MorseApostrophe},
            {'!', Const.MorseExclamationMark},
            {'/', Const.MorseSlash},
            {'(', Const.MorseOpenParenthesis},
            {')', Const.MorseCloseParenthesis},
            {'&', Const.MorseAmpersand},
            {':', Const.MorseColon},
            {';', Const.MorseSemicolon},
            {'=', Const.MorseEquals},
            {'+', Const.MorsePlus},
            {'-', Const.MorseHyphen},
            {'_', Const.MorseUnderscore},
            {'"', Const.MorseQuotationMark},
            {'$', Const.MorseDollar},
            {'@', Const.MorseAt},
            {' ', Const.WordSpace}
        };
        /// <summary>
        /// Keyed by whole strings and checked before the character table, so a multi-character
        /// prosign is sent as one code.
        /// </summary>
        private Dictionary<string, string> prosigns = new Dictionary<string, string>()
        {
            {Const.Prosign1, Const.ProsignCode1},
            {Const.Prosign2, Const.MorsePlus},
            {Const.Prosign3, Const.MorseAmpersand},
            {Const.Prosign4, Const.MorseEquals},
            {Const.Prosign5, Const.ProsignCode2},
            {Const.Prosign6, Const.ProsignCode3},
            {Const.Prosign7, Const.MorseOpenParenthesis},
            {Const.Prosign8, Const.ProsignCode4},
            {Const.Prosign9, Const.ProsignCode5},
            {Const.Prosign10, Const.ProsignCode6},
            {Const.Prosign11, Const.ProsignCode7},
            {Const.Prosign12, Const.ProsignCode8},
            {Const.Prosign13, Const.ProsignCode9}
        };
        #endregion

        /// <summary>
        /// The order matters: the speed and both outputs must exist before the loop runs, and a
        /// fresh CWTokenSource is needed because the loop exits as soon as the old one is
        /// cancelled. RunCWEngineAsync is not awaited, so the status event fires at once while the
        /// loop keeps running in the background.
        /// </summary>
        public void StartCWEngine(int frequency, int wpm, int effectiveWpm, double noiseGain, int deviceNumber)
        {
            try
            {
                SetSpeed(wpm, effectiveWpm);
                ToneSignalGenerator(frequency, deviceNumber);
                WhiteNoiseSignalGenerator(noiseGain, deviceNumber);
                CWTokenSource = new CancellationTokenSource();
                RunCWEngineAsync();
                SoundGeneratorStatusEvent?.Invoke(true);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }
        /// <summary>
        /// The one-second sleep gives SendLoop time to see the cancellation. Clearing the tone
        /// fields means SetOutputDevice will not rebuild the tone until the engine is started
        /// again.
        /// </summary>
        public void StopCWEngine()
        {
            try
            {
                CWTokenSource?.Cancel();
                Thread.Sleep(1000);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
            finally
            {
                toneOutput?.Stop();
                noiseOutput?.Stop();
                SoundGeneratorStatusEvent?.Invoke(false);
                waveFormat = null;
                toneGenerator = null;
                toneOutput = null;
            }
        }
        /// <summary>
        /// Cancellation is checked only between queue items, so the character in progress finishes;
        /// the rest of the queue is then discarded.
        /// </summary>
        public void Cancel()
        {
            try
            {
                sendTokenSource?.Cancel();
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }
        private void SetKey(bool keyDown)
        {
            if (keyDown)
                toneOutput?.Play();
            else
                toneOutput?.Stop();
        }
        /// <summary>
        /// Either wpm or effectiveWpm at zero causes an integer division by zero; the catch then
        /// falls back to 60 ms for both units.
        /// </summary>
        public void SetSpeed(int wpm, int effectiveWpm) 
        {
            try
            {
                ditLength = (int)GetDitLength(wpm);
                spacingUnit = (int)GetSpacingUnit(wpm, effectiveWpm);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                ditLength = 60;
                spacingUnit = 60;
            }
        }
        /// <summary>
        /// Replaces the generator and output but does not start playback; the next key-down plays
        /// the new tone.
        /// </summary>
        public void SetTone(int frequency, int deviceNumber)
        {
            try
            {
                ToneSignalGenerator(frequency, deviceNumber);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }
        /// <summary>
        /// Rebuilds only the outputs that already exist, so calling it before StartCWEngine does
        /// nothing.
        /// </summary>
        public void SetOutputDevice(int frequency, double gain, int deviceNumber)
        {
            try
            {
                if (toneOutput != null)
                    ToneSignalGenerator(frequency, deviceNumber);
                if (noiseOutput != null)
                    WhiteNoiseSignalGenerator(gain, deviceNumber);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }
        /// <summary>
        /// Disabling resets the gain to full. Before a tone generator exists, the Gain assignment
        /// throws, the error is logged, and fadingEnabled is left unchanged.
        /// </summary>
        public void SetFading(bool enabled)
        {
            try
            {
                if (enabled != true)
                {
                    fadeStartGain = 1.0f; //defaut gain at the start
                    toneGenerator.Gain = 1.0f;
                }
                fadingEnabled = enabled;
                FadingStatusEvent?.Invoke(enabled, isFading);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }


        /// <summary>
        /// 19 of the 50 units in a standard word stay at dit speed, and the remaining 31 are
        /// stretched to reach effectiveWpm. Example: wpm 20 and effectiveWpm 10 give dit 60, so
        /// (6000 - 31*60) / 19 = 217.9, which SetSpeed truncates to 217 ms. When both speeds are 20
        /// the result equals the dit length, 60.
        /// </summary>
        private double GetSpacingUnit(int wpm, int effectiveWpm)
        {
            double dit = GetDitLength(wpm);//dit = 60ms,48ms,36ms....

            int characterUnits = 19;
            return ((60000 / effectiveWpm) - (50 - characterUnits) * dit) / characterUnits;
        }
        /// <summary>
        /// Integer division: 20 wpm gives 60 ms, and 13 wpm gives 60000 / 650 = 92, truncated from
        /// 92.3.
        /// </summary>
        private double GetDitLength(int wpm)
        {
            return 60000 / (50 * wpm);
        }
        /// <summary>
        /// Each list item is encoded separately. Items should be single characters or whole prosign
        /// strings, because otherwise only the first character is encoded.
        /// </summary>
        public void SendBuffer(List<string> words)
        {
            try
            {
                foreach (var t in words)
                {
                    KeyValuePair<string, List<string>> encoded = Encode(t);
                    CWBuffer.Enqueue(encoded);
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }
        /// <summary>
        /// Moves the gain by one step per call; SendLoop calls it once per character. The fade
        /// stops when not sending, when the gain has drifted past 0.3 from fadeStartGain, or when
        /// it reaches the clamps of 1 and 0.01.
        /// </summary>
        private void ApplyFading()
        {
            try
            {
                if (Math.Abs(fadeStartGain - toneGenerator.Gain) > 0.3f || !isSending)
                {
                    isFading = false;
                    return;
                }
                if (fadeUp == true)
                {
                    if (toneGenerator.Gain + fadeStep > 1)
                    {
                        toneGenerator.Gain = 1;
                        FadingStatusEvent?.Invoke(fadingEnabled, false);
                        isFading = false;
                    }
                    else
                    {
                        toneGenerator.Gain += fadeStep;
                    }
                }
                else
                {
                    if (toneGenerator.Gain - fadeStep < 0.01f)
                    {
                        toneGenerator.Gain = 0.01;
                        FadingStatusEvent?.Invoke(fadingEnabled, false);
                        isFading = false;
                    }
                    else
                    {
                        toneGenerator.Gain -= fadeStep;
                    }
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }
        /// <summary>
        /// Picks from six choices: 0 starts a fade down, 5 starts a fade up, and the other four do
        /// nothing, so about one call in three starts a fade. The step comes from random.Next(8),
        /// with 0 raised to 1, times 0.02, giving 0.02 to 0.14.
        /// </summary>
        private void StartRandomFading()
        {
            if (!isSending || isFading || !fadingEnabled || toneGenerator == null)
                return;
            try
            {
                Random random = new Random();
                int choice = random.Next(6);

                fadeStartGain = toneGenerator.Gain;
                fadeStep = random.Next(8);
                if (fadeStep == 0)
                    fadeStep = 1;
                fadeStep *= 0.02f;

                if (choice == 0)
                {
                    fadeUp = false;
                    FadingStatusEvent?.Invoke(true, true);
                    isFading = true;
                }
                if (choice == 5)
                {
                    fadeUp = true;
                    FadingStatusEvent?.Invoke(true, true);
                    isFading = true;
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }
        /// <summary>
        /// SendLoop runs on the thread pool. The finally block always resets flags, stops both
        /// outputs and cancels CWTokenSource, whether the loop ended by request or after an
        /// exception, so the engine is left stopped.
        /// </summary>
        private async Task RunCWEngineAsync()
        {
            try
            {
                await Task.Run(SendLoop);
                LogWriter.Write(Const.CWEngineStoppedMessage);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
            finally
            {
                isFading = false;
                isSending = false;

                noiseOutput?.Stop();
                toneOutput?.Stop();

                CWTokenSource?.Cancel();
                TxCompleteEvent?.Invoke();
                FadingStatusEvent?.Invoke(fadingEnabled, false);
            }
        }

        /// <summary>
        /// One dit of tone followed by one dit of silence, which provides the gap between elements
        /// within a character.
        /// </summary>
        private void Dit()
        {
            SetKey(true);
            WaitDits(1);
            SetKey(false);
    
            WaitDits(1);
        }
        /// <summary>
        /// Three dits of tone and the same one-dit element gap as Dit.
        /// </summary>
        private void Dah()
        {
            SetKey(true);
            WaitDits(3);
            SetKey(false);
            WaitDits(1);
        }
       
        /// <summary>
        /// Busy-waits with SpinWait instead of sleeping, for millisecond timing; this holds the
        /// calling thread for the whole wait.
        /// </summary>
        private void WaitDits(decimal units = 1)
        {
            stopwatch.Restart();
            while ((decimal)stopwatch.ElapsedMilliseconds < ditLength * units)
            {
                Thread.SpinWait(5);
            }
        }
        /// <summary>
        /// Uses spacingUnit rather than ditLength, so gaps between characters and words follow the
        /// effective speed.
        /// </summary>
        private void WaitSpacing(decimal units = 1)
        {
            stopwatch.Restart();
            while ((decimal)stopwatch.ElapsedMilliseconds < spacingUnit * units)
            {
                Thread.SpinWait(5);
            }
        }
        /// <summary>
        /// Prosigns are matched on the whole text first, then the first character. Unknown text
        /// gets an empty code list, which SendLoop turns into silence plus the character gap. An
        /// empty string throws on text[0] and a null throws in ContainsKey; both are caught and
        /// return an empty list.
        /// </summary>
        private KeyValuePair<string, List<string>> Encode(string text)
        {
            try
            {
                List<string> codes = new List<string>();
                if (prosigns.ContainsKey(text))
                {
                    codes.Add(prosigns[text]);
                    return new KeyValuePair<string, List<string>>(text,
                        codes);
                }
                if (morseCodes.ContainsKey(text[0]))
                {
                    codes.Add(morseCodes[text[0]]);
                    return new KeyValuePair<string, List<string>>(text,
                        codes);
                }
            
                return new KeyValuePair<string, List<string>>(text, codes);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                return new KeyValuePair<string, List<string>>(text, new List<string>());
            }
        }

        #region Signal Generator

        /// <summary>
        /// Creates a 44.1 kHz, 32-bit mono sine at half gain, and stops the previous output before
        /// replacing it so two tones never play at once.
        /// </summary>
        private static void ToneSignalGenerator(double frequency, int deviceNumber)
        {
            try
            {
                waveFormat = new WaveFormat(44100, 32, 1);
                toneGenerator = new SignalGenerator(waveFormat.SampleRate, waveFormat.Channels)
                {
                    Type = SignalGeneratorType.Sin,
                    Frequency = frequency,
                    Gain = 0.5
                };
                toneOutput?.Stop();
                toneOutput = OpenOutput(deviceNumber, toneGenerator);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// When a transmission is running, the new output starts playing at once so the noise keeps
        /// going at the new gain.
        /// </summary>
        public void WhiteNoiseSignalGenerator(double gain, int deviceNumber)
        {
            try
            {
                noiseGenerator = new SignalGenerator
                {
                    Gain = gain,
                    Type = SignalGeneratorType.White
                };
                noiseOutput?.Stop();
                noiseOutput = OpenOutput(deviceNumber, noiseGenerator);
                if (isSending)
                    noiseOutput.Play();//continue to play with a new volume
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// Clamps the gain to the range 0 to 1; before WhiteNoiseSignalGenerator has run it returns
        /// without doing anything.
        /// </summary>
        public void WhiteNoiseGain(double gain)
        {
            if (noiseGenerator == null)
            {
                return;
            }
            
            try
            {
                if (gain > 1)
                    gain = 1;
                if (gain < 0)
                    gain = 0;

                noiseGenerator.Gain = gain;
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// The wave output of the device; where the machine has none, the WAV buffer stand-in.
        /// </summary>
        private static IWavePlayer OpenOutput(int deviceNumber, ISampleProvider provider)
        {
            try
            {
                var output = new WaveOutEvent { DeviceNumber = deviceNumber };
                output.Init(provider);
                return output;
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                var buffer = new WaveBufferOutput();
                buffer.Init(provider);
                return buffer;
            }
        }

        #endregion

        /// <summary>
        /// Polls the queue every 5 ms. Each pass creates a fresh send token so an earlier Cancel
        /// does not carry over, and position restarts at 0 for each batch.
        /// </summary>
        private void SendLoop()
        {
            LogWriter.Write(Const.CWEngineStartedMessage);
            while (!CWTokenSource.IsCancellationRequested)
            {
                Thread.Sleep(5);
                sendTokenSource = new CancellationTokenSource();
                CancellationToken sendToken = sendTokenSource.Token;
                int position = 0;
                try
                {
                    if (!CWBuffer.IsEmpty)
                    {
                        // Restores full output volume and records the gain baseline that fading
                        // compares against.
                        toneOutput.Volume = 1f;
                        fadeStartGain = toneGenerator.Gain;
                        FadingStatusEvent?.Invoke(fadingEnabled, false);
                        isSending = true;
                        noiseOutput.Play();
                        while (!CWBuffer.IsEmpty)
                        {
                            // A cancel discards all remaining entries by replacing the queue, then
                            // ends the batch normally so completion events still fire.
                            if (sendToken.IsCancellationRequested || CWTokenSource.IsCancellationRequested)
                            {
                                CWBuffer = new ConcurrentQueue<KeyValuePair<string, List<string>>>();
                                break;
                            }
                            if (CWBuffer.TryDequeue(out KeyValuePair<string, List<string>> item))
                            {
                                // A word space adds 7 spacing units after the 3 already waited at
                                // the end of the previous character.
                                if (item.Key == Const.WordSpace)
                                {
                                    CurrentPositionEvent?.Invoke(position++, item.Key);
                                    WaitSpacing(7);
                                }
                                else
                                {
                                    // A multi-character key reports once, after advancing by its
                                    // whole length, while single characters report and then
                                    // increment. For example, from position 4 a three-character
                                    // prosign reports 7, and a single letter reports 4 and leaves
                                    // position at 5.
                                    if (item.Key.Length > 1)
                                    {
                                        position += item.Key.Length;
                                        CurrentPositionEvent?.Invoke(position, item.Key);
                                    }
                                    foreach (var code in item.Value)
                                    {
                                        if (item.Key.Length == 1)
                                        {
                                            CurrentPositionEvent?.Invoke(position++, item.Key);
                                        }
                                        // Symbols other than '.' and '-' are ignored and produce
                                        // neither tone nor gap.
                                        foreach (var symbol in code)
                                        {
                                            switch (symbol)
                                            {
                                                case '.':
                                                    Dit();
                                                    break;
                                                case '-':
                                                    Dah();
                                                    break;
                                            }
                                        }
                                    }
                                    WaitSpacing(3);
                                    // Fading is evaluated only after each character's gap, so the
                                    // gain changes only between characters.
                                    if (fadingEnabled)
                                    {
                                        StartRandomFading();
                                        if (isFading)
                                            ApplyFading();
                                    }
                                }
                            }
                        }
                        // Reached once the queue is empty or a cancel has replaced it; the noise
                        // stops and listeners get TxCompleteEvent before the flags reset.
                        noiseOutput.Stop();
                        TxCompleteEvent?.Invoke();
                        isSending = false;
                        isFading = false;
                        FadingStatusEvent?.Invoke(fadingEnabled, false);
                    }
                }
                catch (Exception e)
                {
                    // Releases the key so the tone does not stay on, then leaves the loop;
                    // RunCWEngineAsync's finally block completes the shutdown.
                    SetKey(false);
                    LogWriter.Write(e);
                    break;
                }
            }
        }
    }
}
