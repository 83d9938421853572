/*
 * Records from and plays to the machine's sound devices through NAudio. Static fields hold one
 * recorder with its file writer and one player with its source, so only one recording and one
 * playback exist at a time. BeginRecord opens a WaveIn on a chosen device and streams each
 * captured buffer into a WAV file until TerminateRecord stops and releases both. BeginPlay and
 * BeginTune first stop any current playback, then build a WaveOut over a file reader or the tuning
 * stream and start a one-shot timer that stops playback after a minute; the PlaybackStopped
 * handler then raises the status event and calls DisposeAudio. GetAudioFileName builds the path of
 * a stored recording.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.IO;
using System.Timers;

namespace NORDABEX.BL
{
    public static class AudioManagement
    {
        /// <summary>
        /// A non-null waveIn means a recording is active, and BeginRecord refuses to open a second
        /// one.
        /// </summary>
        private static WaveIn waveIn;
        private static WaveFileWriter writer;
        private static WaveOut waveOut;
        /// <summary>
        /// Source for BeginPlay; waveReader is the source for BeginTune, and DisposeAudio releases
        /// whichever is set.
        /// </summary>
        private static MediaFoundationReader audioFileReader;
        private static WaveFileReader waveReader;
        /// <summary>
        /// A System.Timers.Timer, so Elapsed runs on a thread-pool thread rather than the caller's
        /// thread.
        /// </summary>
        private static Timer timer = new Timer();

        /// <summary>
        /// True while the tuning sound plays; BeginTune returns early while it is set, and both the
        /// stop handler and DisposeAudio clear it.
        /// </summary>
        public static bool Tuning = false;

        public delegate void RegistrationStatusHandler(bool isRecording);

        public delegate void ReproductionStatusHandler(bool isPlaying);

        public static event RegistrationStatusHandler RegistrationStatusEvent;

        public static event ReproductionStatusHandler ReproductionStatusEvent;

        public static void InitAudio()
        {
            try
            {
                // 60000 ms is one minute, and with AutoReset false the timer fires once per Start,
                // limiting each playback to that length. Without this call the playback limit does
                // not take effect.
                timer.Interval = 60000;
                timer.AutoReset = false;
                // Each call to InitAudio attaches this handler once more.
                timer.Elapsed += OnTimedEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private static void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            try
            {
                // Only an active player is stopped; stopping raises PlaybackStopped, whose handler
                // disposes the player.
                if (waveOut != null && (waveOut.PlaybackState == PlaybackState.Playing || waveOut.PlaybackState == PlaybackState.Paused))
                {
                    StopPlay();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        public static Dictionary<string, int> GetRecordingDevices()
        {
            var devices = new Dictionary<string, int>();
            try
            {
                int waveInDevices = WaveIn.DeviceCount;
                LogWriter.Write("Total recording devices: " + waveInDevices.ToString() + " (WasapiIn too)", LogWriter.Level.Verbose, false, string.Empty);
                for (int waveInDevice = 0; waveInDevice < waveInDevices; waveInDevice++)
                {
                    WaveInCapabilities WaveInCapabilities = WaveIn.GetCapabilities(waveInDevice);
                    // Devices are keyed by product name, so when two devices share a name only the
                    // first index is kept, e.g. indexes 0 and 1 both named alike give one entry
                    // with value 0.
                    if (!devices.ContainsKey(WaveInCapabilities.ProductName))
                    {
                        devices.Add(WaveInCapabilities.ProductName, waveInDevice);
                    }
                }
            }
            catch (Exception ex)
            {
                // On an error the dictionary is returned with whatever entries were added before
                // it.
                LogWriter.Write("GetRecordingDevices", ex);
            }

            return devices;
        }

        public static Dictionary<string, int> GetPlayingDevices()
        {
            var devices = new Dictionary<string, int>();
            try
            {
                int waveOutDevices = WaveOut.DeviceCount;
                LogWriter.Write("Total playing devices: " + waveOutDevices.ToString() + " (WasapiOut too)", LogWriter.Level.Verbose, false, string.Empty);
                for (int waveOutDevice = 0; waveOutDevice < waveOutDevices; waveOutDevice++)
                {
                    WaveOutCapabilities WaveOutCapabilities = WaveOut.GetCapabilities(waveOutDevice);
                    if (!devices.ContainsKey(WaveOutCapabilities.ProductName))
                    {
                        devices.Add(WaveOutCapabilities.ProductName, waveOutDevice);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("GetPlayingDevices", ex);
            }

            return devices;
        }

        public static void BeginRecord(string audioFileName, int sampleRate, int soundCardIndex)
        {
            // A negative index means no device is chosen; the method returns without logging or
            // raising the status event.
            if (soundCardIndex < 0)
            {
                return;
            }
            try
            {
                LogWriter.Write("Start Recording on file: " + audioFileName, LogWriter.Level.Info, false, string.Empty);
                // The target folder is created if missing, since WaveFileWriter needs it to exist.
                if (!Directory.Exists(Path.GetDirectoryName(audioFileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(audioFileName));
                }

                if (waveIn != null)
                {
                    // This is thrown inside the try, so the catch below runs and terminates the
                    // recording already in progress.
                    throw new Exception("System Recording device in use");
                }

                waveIn = new WaveIn();
                waveIn.DeviceNumber = soundCardIndex;
                waveIn.NumberOfBuffers = 2;
                // 16-bit stereo PCM at the given rate, e.g. 44100 Hz gives 44100 × 2 channels × 2
                // bytes = 176400 bytes per second.
                waveIn.WaveFormat = new WaveFormat(sampleRate, 2);
                // The writer uses the same format as the device, so the file header matches the
                // data written to it.
                writer = new WaveFileWriter(audioFileName, waveIn.WaveFormat);

                waveIn.DataAvailable += WaveInDataAvailable;
                waveIn.RecordingStopped += WaveIn_RecordingStopped;
                waveIn.StartRecording();
                // Raised only after StartRecording succeeded.
                RegistrationStatusEvent?.Invoke(true);
            }
            catch (Exception ex)
            {
                // Stops and releases whatever was built and nulls the fields, so a later
                // BeginRecord is not blocked by a half-built recorder.
                waveIn?.StopRecording();
                TerminateRecord();
                LogWriter.Write("BeginWaveRecord", ex);
            }
        }

        private static void WaveIn_RecordingStopped(object sender, EventArgs e)
        {
            // Reports the end of recording whether it ended through StopRecording or through a
            // device error.
            RegistrationStatusEvent?.Invoke(false);
        }

        private static void WaveInDataAvailable(object sender, WaveInEventArgs e)
        {
            try
            {
                // Only BytesRecorded bytes are written, because the buffer can be larger than the
                // data captured.
                writer.Write(e.Buffer, 0, e.BytesRecorded);
                // Whole seconds so far, e.g. 352800 bytes at 176400 bytes per second gives 2.
                int secondsRecorded = (int)(writer.Length / writer.WaveFormat.AverageBytesPerSecond);
            }
            catch (Exception ex)
            {
                LogWriter.Write("WaveIn_DataAvailable", ex);
            }
        }

        public static void TerminateRecord()
        {
            try
            {
                LogWriter.Write("Terminate Recording", LogWriter.Level.Info, false, string.Empty);
                if (waveIn != null)
                {
                    // The device is stopped before disposal, and nulling the field lets
                    // BeginRecord start again.
                    waveIn.StopRecording();
                    waveIn.Dispose();
                    waveIn = null;
                }
                if (writer != null)
                {
                    // Closing the writer completes the WAV header with the final data length.
                    writer.Close();
                    writer = null;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("TerminateWaveRecord", ex);
            }
        }

        public static void BeginTune(int soundCardIndex)
        {
            try
            {
                // A tune already playing or a negative device index makes this a no-op.
                if (Tuning || soundCardIndex < 0)
                {
                    return;
                }

                if (waveOut != null)
                {
                    // A running or paused player is stopped and all playback objects released
                    // before a new one is built.
                    if (waveOut.PlaybackState == PlaybackState.Playing || waveOut.PlaybackState == PlaybackState.Paused)
                    {
                        waveOut.Stop();
                        DisposeAudio();
                    }
                }

                waveOut = new WaveOut();

                // The tuning sound comes from the stream returned by StreamingResources.TUNING(),
                // read as WAV.
                waveReader = new WaveFileReader(StreamingResources.TUNING());

                // The fade provider wraps the reader; no fade is started here, so the sound passes
                // through unchanged.
                var fop = new FadeInOutSampleProvider(waveReader);
                waveOut.DeviceNumber = soundCardIndex;
                waveOut.Init(fop);
                waveOut.PlaybackStopped += waveOut_PlaybackStopped;
                waveOut.Volume = 1f;
                // Listeners hear about playback and Tuning is set before Play starts, then the
                // timer caps the tune at one minute.
                ReproductionStatusEvent?.Invoke(true);
                Tuning = true;
                waveOut.Play();
                timer.Start();
            }
            catch (Exception ex)
            {
                LogWriter.Write("BeginPlayWaveFile", ex);
                // Releases any partly built player and reader and clears Tuning, so a later call
                // can retry.
                DisposeAudio();
            }
        }

        public static void BeginPlay(string audioFileName, int soundCardIndex)
        {
            try
            {
                if (waveOut != null)
                {
                    if (waveOut.PlaybackState == PlaybackState.Playing || waveOut.PlaybackState == PlaybackState.Paused)
                    {
                        waveOut.Stop();
                        DisposeAudio();
                    }
                }

                // A missing file ends the call after any previous playback was stopped, with no
                // event raised.
                if (!File.Exists(audioFileName))
                {
                    return;
                }

                waveOut = new WaveOut();
                // MediaFoundationReader decodes any format Windows Media Foundation supports, not
                // only WAV.
                audioFileReader = new MediaFoundationReader(audioFileName);

                waveOut.DeviceNumber = soundCardIndex;
                waveOut.Init(audioFileReader);
                waveOut.PlaybackStopped += waveOut_PlaybackStopped;
                waveOut.Volume = 1f;
                ReproductionStatusEvent?.Invoke(true);
                waveOut.Play();
                timer.Start();
            }
            catch (Exception ex)
            {
                LogWriter.Write("BeginPlayWaveFile", ex);
                DisposeAudio();
            }
        }

        private static void waveOut_PlaybackStopped(object sender, EventArgs e)
        {
            try
            {
                // Raised when playback ends by itself, through StopPlay, or through the timer.
                ReproductionStatusEvent?.Invoke(false);
                if (Tuning)
                {
                    Tuning = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // In finally, so the player and readers are released even if a status listener
                // throws.
                DisposeAudio();
            }
        }

        public static void StopPlay()
        {
            try
            {
                if (waveOut != null)
                {
                    // Stop raises PlaybackStopped, which disposes the player; the timer is stopped
                    // so it cannot fire for this session later.
                    if (waveOut.PlaybackState == PlaybackState.Playing || waveOut.PlaybackState == PlaybackState.Paused)
                    {
                        waveOut.Stop();
                        timer.Stop();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("StopPlayWaveFile", ex);
            }
        }

        public static void DisposeAudio()
        {
            try
            {
                // Each field is nulled after release, so repeated calls do nothing more than stop
                // the timer and clear Tuning.
                if (waveOut != null)
                {
                    waveOut.Dispose();
                    waveOut = null;
                }
                if (audioFileReader != null)
                {
                    audioFileReader.Close();
                    audioFileReader.Dispose();
                    audioFileReader = null;
                }
                if (waveReader != null)
                {
                    waveReader.Close();
                    waveReader.Dispose();
                    waveReader = null;
                }

                // Stopping the timer here also covers error paths that never reach StopPlay.
                timer.Stop();
                Tuning = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The name is the configuration id followed directly by the QSO id and ".wav", e.g. id 42
        /// gives "&lt;config&gt;42.wav" in the audio folder. With newConfig the path is returned
        /// without checking that the file exists. Otherwise a given configurationId must parse as a
        /// Guid and is rewritten in its standard lowercase hyphenated form, and the path is
        /// returned only if the file exists, else an empty string.
        /// </summary>
        public static string GetAudioFileName(int audioFileQSOId, string configurationId = "", bool newConfig = false)
        {
            try
            {
                string fileName = string.Empty;

                if (newConfig)
                {
                    if (!string.IsNullOrEmpty(configurationId))
                    {
                        return Path.Combine(Constants.Log4OM2AudioFolder, configurationId + audioFileQSOId.ToString() + ".wav");
                    }
                    else
                    {
                        return Path.Combine(Constants.Log4OM2AudioFolder, ProgramStorage.RunningConfig.ConfigurationId.ToString() + audioFileQSOId.ToString() + ".wav");
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(configurationId))
                    {
                        if (Guid.TryParse(configurationId, out Guid conf))
                        {
                            fileName = Path.Combine(Constants.Log4OM2AudioFolder, conf.ToString() + audioFileQSOId.ToString() + ".wav");
                        }
                        else
                        {
                            fileName = string.Empty;
                        }
                    }
                    else
                    {
                        fileName = Path.Combine(Constants.Log4OM2AudioFolder, ProgramStorage.RunningConfig.ConfigurationId.ToString() + audioFileQSOId.ToString() + ".wav");
                    }
                }

                if (!string.IsNullOrEmpty(fileName))
                {
                    if (File.Exists(fileName))
                    {
                        return fileName;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Errors, such as an unset running configuration, are logged and turn into an
                // empty result.
                LogWriter.Write(ex);
                return string.Empty;
            }
        }
    }
}
