/*
 * Records audio from an input device into a WAV file, and plays either an audio file or a looping
 * built-in tone on an output device, all through one set of static NAudio objects. A recording
 * runs from BeginRecord to TerminateRecord, and DataAvailable appends each captured buffer to the
 * writer in between. Playback starts with BeginPlay or BeginTune, which first stop and release any
 * output that is playing or paused. Each start also raises ReproductionStatusEvent(true) and
 * starts a one-shot timer. StopPlay or that timer stops the output, and the PlaybackStopped
 * handler then raises the false event and releases everything through DisposeAudio.
 * GetAudioFileName builds a WAV path from a configuration id followed by a numeric id.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Logger;
// using NORDABEX.Properties; (namespace declared nowhere)
using NORDABEX.Storage;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.IO;
using System.Timers;

namespace NORDABEX.BL
{    public static class AudioManagement
    {
        // Eventi per registrazione/riproduzione
        public static event RegistrationStatusHandler RegistrationStatusEvent;
        /// <summary>
        /// Both events are raised with true when a recording or playback starts and with false from
        /// the NAudio stopped callbacks.
        /// </summary>
        public static event ReproductionStatusHandler ReproductionStatusEvent;
        public delegate void RegistrationStatusHandler(bool isRecording);
        public delegate void ReproductionStatusHandler(bool isPlaying);


        // Oggetti audio
        static private WaveIn waveSource;
        /// <summary>
        /// Set only between BeginRecord and TerminateRecord, and every DataAvailable callback
        /// writes into it.
        /// </summary>
        static private WaveFileWriter waveFile;
        static private WaveOut waveOut;
        /// <summary>
        /// BeginPlay fills mediaFile and BeginTune fills waveReader; DisposeAudio closes whichever
        /// one is set.
        /// </summary>
        static private MediaFoundationReader mediaFile;
        static private WaveFileReader waveReader;

        /// <summary>
        /// True while the tone from BeginTune plays, and BeginTune does nothing while it is set.
        /// The PlaybackStopped handler and DisposeAudio clear it, and code elsewhere can also write
        /// it because it is public.
        /// </summary>
        public static bool Tuning = false;

        // Timer per leggere lo stato di riproduzione
        static private Timer readStatusTimer = new Timer();

        /// <summary>
        /// Inizializza AudioManagement
        /// </summary>
        public static void InitAudio()
        {
            try
            {
                // 60000 ms is 60 seconds, and with AutoReset false the timer fires once per Start,
                // so each playback or tone is stopped by readStatus after a minute. Every call to
                // InitAudio adds one more Elapsed subscription.
                readStatusTimer.Interval = 60000;
                readStatusTimer.AutoReset = false;
                readStatusTimer.Elapsed += readStatus;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "InitAudio", "AudioManagement.cs", 44);
            }
        }

        /// <summary>
        /// Verifica lo stato di riproduzione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void readStatus(Object sender, ElapsedEventArgs e)
        {
            try
            {
                // Runs on a thread-pool thread, because the timer has no synchronizing object. It
                // only stops the output; the PlaybackStopped handler does the cleanup.
                if (waveOut != null)
                {
                    if (waveOut.PlaybackState == PlaybackState.Playing
                                || waveOut.PlaybackState == PlaybackState.Paused)
                    {
                        StopPlay();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "readStatus", "AudioManagement.cs", 62);
            }
        }


        /// <summary>
        /// Restituisce la lista dei dispositivi audio di input
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, int> GetRecordingDevices()
        {
            Dictionary<string, int> dic = new Dictionary<string, int>();
            try
            {
                // Maps each product name to its device index, for use as deviceNumber in
                // BeginRecord.
                int waveInDevices = WaveIn.DeviceCount;
                LogWriter.Write("Recording Devices: " + waveInDevices + " devices found.", LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.File, "GetRecordingDevices", "AudioManagement.cs", 78);
                for (int waveInDevice = 0; waveInDevice < waveInDevices; waveInDevice++)
                {
                    WaveInCapabilities deviceInfo = WaveIn.GetCapabilities(waveInDevice);
                    // When names repeat, the lowest index wins: two inputs both named "Mic" at
                    // indexes 0 and 2 give only "Mic"→0. If an exception is thrown, the entries
                    // gathered so far are still returned.
                    if (!dic.ContainsKey(deviceInfo.ProductName))
                    {
                        dic.Add(deviceInfo.ProductName, waveInDevice);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("GetRecordingDevices > ", ex, LogWriter.LogTarget.File, "GetRecordingDevices", "AudioManagement.cs", 91);
            }

            return dic;
        }

        /// <summary>
        /// Restituisce la lista dei dispositivi audio di output
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, int> GetPlayingDevices()
        {
            Dictionary<string, int> dic = new Dictionary<string, int>();

            try
            {
                // Same mapping as GetRecordingDevices, built from output devices for BeginPlay and
                // BeginTune; repeated names also keep the first index.
                int waveInDevices = WaveOut.DeviceCount;
                LogWriter.Write("Playing Devices: " + waveInDevices + " devices found.", LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.File, "GetPlayingDevices", "AudioManagement.cs", 107);
                for (int waveInDevice = 0; waveInDevice < waveInDevices; waveInDevice++)
                {
                    WaveOutCapabilities deviceInfo = WaveOut.GetCapabilities(waveInDevice);
                    if (!dic.ContainsKey(deviceInfo.ProductName))
                    {
                        dic.Add(deviceInfo.ProductName, waveInDevice);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("GetPlayingDevices > ", ex, LogWriter.LogTarget.File, "GetPlayingDevices", "AudioManagement.cs", 120);
            }
            return dic;
        }

        /// <summary>
        /// Effettua una registrazione audio
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="deviceNumber"></param>
        public static void BeginRecord(string filename, int sampleRate, int deviceNumber)
        {
            // A negative device number returns at once, with no log entry and no event.
            if (deviceNumber < 0)
            {
                return;
            }
            try
            {
                LogWriter.Write("BeginRecord - Filename: " + filename, LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.File, "BeginRecord", "AudioManagement.cs", 140);
                if (!Directory.Exists(Path.GetDirectoryName(filename)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(filename));
                }
                // Only one recording may run at a time. A second call throws into the catch, whose
                // TerminateRecord also stops and closes the recording that is already running.
                if (waveSource != null)
                {
                    throw new Exception("BeginRecord: wave source not null.");
                }

                waveSource = new WaveIn();
                waveSource.DeviceNumber = deviceNumber;
                waveSource.NumberOfBuffers = 2;
                // Stereo 16-bit PCM at the given rate; for example, 44100 Hz gives 44100 × 2
                // channels × 2 bytes = 176400 bytes per second.
                waveSource.WaveFormat = new WaveFormat(sampleRate, 2);

                // The writer and handlers are in place before StartRecording, so the first
                // DataAvailable callback already has a file to write to.
                waveFile = new WaveFileWriter(filename, waveSource.WaveFormat);
                waveSource.DataAvailable += new EventHandler<WaveInEventArgs>(waveSource_DataAvailable);
                waveSource.RecordingStopped += new EventHandler<StoppedEventArgs>(waveSource_RecordingStopped);

                waveSource.StartRecording();
                RegistrationStatusEvent?.Invoke(true);
            }
            catch (Exception ex)
            {
                // Releases whatever was created before the failure, so the next BeginRecord finds
                // waveSource null again.
                waveSource?.StopRecording();
                TerminateRecord();
                LogWriter.Write("BeginRecord: ", ex, LogWriter.LogTarget.File, "BeginRecord", "AudioManagement.cs", 165);
            }
        }

        /// <summary>
        /// Evento di stop registrazione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void waveSource_RecordingStopped(object sender, EventArgs e)
        {
            // Raised after StopRecording, whether it came from TerminateRecord or from the cleanup
            // in BeginRecord.
            RegistrationStatusEvent?.Invoke(false);
        }

        /// <summary>
        /// Evento di ricezione dati audio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void waveSource_DataAvailable(object sender, WaveInEventArgs e)
        {
            try
            {
                // Only BytesRecorded bytes are valid; the rest of the buffer can be stale data.
                waveFile.Write(e.Buffer, 0, e.BytesRecorded);

                var length = waveFile.Length / waveFile.WaveFormat.AverageBytesPerSecond;
            }
            catch (Exception ex)
            {
                LogWriter.Write("waveSource_DataAvailable: ", ex, LogWriter.LogTarget.File, "waveSource_DataAvailable", "AudioManagement.cs", 194);
            }
        }

        /// <summary>
        /// Termina una registrazione audio
        /// </summary>
        public static void TerminateRecord()
        {

            try
            {
                LogWriter.Write("TerminateRecord ", LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.File, "TerminateRecord", "AudioManagement.cs", 205);

                if (waveSource != null)
                {
                    // Capture is stopped before Dispose and before the writer is closed, so no
                    // further buffer reaches a closed file.
                    waveSource.StopRecording();
                    waveSource.Dispose();
                    waveSource = null;
                }

                if (waveFile != null)
                {
                    // Closing the writer writes the final RIFF and data lengths into the WAV
                    // header.
                    waveFile.Close();
                    waveFile = null;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("TerminateRecord: ", ex, LogWriter.LogTarget.File, "TerminateRecord", "AudioManagement.cs", 220);
            }
        }

        /// <summary>
        /// Plays the embedded Resources.dtmf_5 WAV through RepeatingWaveStream until StopPlay, the
        /// one-minute timer or a playback stop ends it.
        /// </summary>
        public static void BeginTune(int deviceNumber)
        {
            try
            {
                if (Tuning || deviceNumber < 0)
                {
                    return;
                }
                // Tuning is already false at this point, so any output found here comes from
                // BeginPlay and is replaced.
                if (waveOut != null)
                {
                    if (waveOut.PlaybackState == PlaybackState.Playing
                        || waveOut.PlaybackState == PlaybackState.Paused)
                    {
                        waveOut.Stop();
                        DisposeAudio();
                    }
                }
                waveOut = new WaveOut();

                // The reader is kept in a field so DisposeAudio can close it, while the repeating
                // wrapper is held only by waveOut.
                waveReader = new WaveFileReader(Resources.dtmf_5);
                var loop = new RepeatingWaveStream(waveReader);

                waveOut.DeviceNumber = deviceNumber;
                waveOut.Init(loop);
                waveOut.PlaybackStopped += WaveOut_PlaybackStopped;
                waveOut.Volume = 1;

                ReproductionStatusEvent?.Invoke(true);

                // Set before Play, so a second BeginTune made during startup already returns
                // early.
                Tuning = true;
                waveOut.Play();
                readStatusTimer.Start();
            }
            catch (Exception ex)
            {
                LogWriter.Write("BeginTune > ", ex, LogWriter.LogTarget.File, "BeginTune", "AudioManagement.cs", 258);
                DisposeAudio();
            }
        }

        /// <summary>
        /// Effettua una riproduzione audio
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="deviceNumber"></param>
        public static void BeginPlay(string filename, int deviceNumber)
        {
            try
            {
                // Stopping and disposing here also resets Tuning and stops the timer, through
                // DisposeAudio.
                if (waveOut != null)
                {
                    if (waveOut.PlaybackState == PlaybackState.Playing
                        || waveOut.PlaybackState == PlaybackState.Paused)
                    {
                        waveOut.Stop();
                        DisposeAudio();
                    }
                }

                // A missing file returns quietly after any earlier playback has already been
                // stopped, and no status event is raised.
                if (!File.Exists(filename))
                {
                    return;
                }

                waveOut = new WaveOut();

                // MediaFoundationReader decodes through Windows Media Foundation, so the file can
                // be any format it supports and not only WAV.
                mediaFile = new MediaFoundationReader(filename);

                waveOut.DeviceNumber = deviceNumber;
                waveOut.Init(mediaFile);
                waveOut.PlaybackStopped += WaveOut_PlaybackStopped;
                waveOut.Volume = 1;

                ReproductionStatusEvent?.Invoke(true);

                waveOut.Play();
                readStatusTimer.Start();
            }
            catch (Exception ex)
            {
                LogWriter.Write("BeginPlay: ", ex, LogWriter.LogTarget.File, "BeginPlay", "AudioManagement.cs", 297);
                DisposeAudio();
            }
        }

        /// <summary>
        /// Evento di stop della riproduzione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void WaveOut_PlaybackStopped(object sender, EventArgs e)
        {
            // The finally block makes sure the output and readers are released even if a status
            // subscriber throws.
            try
            {
                ReproductionStatusEvent?.Invoke(false);
                if (Tuning)
                {
                    Tuning = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "WaveOut_PlaybackStopped", "AudioManagement.cs", 317);
            }
            finally
            {
                DisposeAudio();
            }
        }

        /// <summary>
        /// Effettua lo stop della riproduzione
        /// </summary>
        public static void StopPlay()
        {
            try
            {
                if (waveOut != null)
                {
                    if (waveOut.PlaybackState == PlaybackState.Playing
                        || waveOut.PlaybackState == PlaybackState.Paused)
                    {
                        waveOut.Stop();
                        readStatusTimer.Stop();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("StopPlay > ", ex, LogWriter.LogTarget.File, "StopPlay", "AudioManagement.cs", 340);
            }
        }

        /// <summary>
        /// Libera risorse audio
        /// </summary>
        public static void DisposeAudio()
        {
            try
            {
                // The output is disposed before the readers it pulls samples from.
                if (waveOut != null)
                {
                    waveOut.Dispose();
                    waveOut = null;
                }
                if (mediaFile != null)
                {
                    mediaFile.Close();
                    mediaFile.Dispose();
                    mediaFile = null;
                }
                if (waveReader != null)
                {
                    waveReader.Close();
                    waveReader.Dispose();
                    waveReader = null;
                }
                // Stopping the timer keeps a pending readStatus from acting on output that has
                // already been released. The empty catch lets callers run this from their own
                // catch blocks without a new exception.
                readStatusTimer.Stop();
                Tuning = false;
            }
            catch { }
        }

        /// <summary>
        /// Restituisce il nome completo del file audio
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetAudioFileName(int id, string configurationId = "", bool newConfig = false)
        {
            // Builds the path as folder + configuration id + id + ".wav", so id 3 becomes
            // "<folder>\<configId>3.wav". With newConfig the path is returned without checking
            // that the file exists, which suits creating a file. Otherwise an empty string is
            // returned for a configurationId that is not a Guid or for a missing file.
            try
            {
                string result = string.Empty;

                if (newConfig)
                {
                    // In this branch configurationId goes into the name exactly as passed, without
                    // parsing it as a Guid.
                    if (!string.IsNullOrEmpty(configurationId))
                    {
                        return System.IO.Path.Combine(Constants.Log4OM2AudioFolder, configurationId + id.ToString() + ".wav");
                    }
                    return System.IO.Path.Combine(Constants.Log4OM2AudioFolder, ProgramStorage.RunningConfig.ConfigurationId.ToString() + id.ToString() + ".wav");
                }

                if (!string.IsNullOrEmpty(configurationId))
                {
                    // Guid.ToString writes the standard lowercase hyphenated form, so an id given
                    // in braces or in upper case maps to the same file name.
                    if (Guid.TryParse(configurationId, out Guid uid))
                    {
                        result = System.IO.Path.Combine(Constants.Log4OM2AudioFolder, uid.ToString() + id.ToString() + ".wav");
                    }
                    else
                    {
                        result = string.Empty;
                    }
                }
                else
                {
                    result = System.IO.Path.Combine(Constants.Log4OM2AudioFolder, ProgramStorage.RunningConfig.ConfigurationId.ToString() + id.ToString() + ".wav");
                }

                if (!string.IsNullOrEmpty(result) && File.Exists(result))
                {
                    return result;
                }
                else
                {
                    return string.Empty;
                }

            }
            catch (Exception ex)
            {
                // Any exception here, for example from reading the running configuration, logs the
                // error and returns an empty string, the same result as a missing file.
                LogWriter.Write(ex, LogWriter.LogTarget.File, "GetAudioFileName", "AudioManagement.cs", 424);
                return string.Empty;
            }
        }
    }
}
