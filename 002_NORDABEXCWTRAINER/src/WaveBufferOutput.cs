// Stand-in for the sound device (a device is not rebuilt): where the machine has no wave output,
// SoundGenerator plays its tone and noise into this player, which writes what would have sounded,
// for as long as it played, into a WAV buffer in memory.
using System;
using System.Diagnostics;
using System.IO;
using NAudio.Wave;

namespace NORDABEX.CWTRAINER
{
    internal sealed class WaveBufferOutput : IWavePlayer
    {
        private readonly Stopwatch playing = new Stopwatch();
        private IWaveProvider source;
        private WaveFileWriter writer;

        public event EventHandler<StoppedEventArgs> PlaybackStopped;

        /// <summary>The WAV data written so far.</summary>
        public MemoryStream Buffer { get; } = new MemoryStream();

        /// <summary>Bytes of sound written so far (the WAV header aside).</summary>
        public long BytesWritten => writer?.Length ?? 0;

        public float Volume { get; set; } = 1f;

        public PlaybackState PlaybackState { get; private set; } = PlaybackState.Stopped;

        public void Init(IWaveProvider waveProvider)
        {
            source = waveProvider;
            writer = new WaveFileWriter(Buffer, waveProvider.WaveFormat);
        }

        public void Play()
        {
            if (PlaybackState == PlaybackState.Playing) return;
            PlaybackState = PlaybackState.Playing;
            playing.Restart();
        }

        /// <summary>Writes the sound of the time played since Play.</summary>
        public void Stop()
        {
            if (PlaybackState != PlaybackState.Playing) return;
            PlaybackState = PlaybackState.Stopped;
            var format = source.WaveFormat;
            int bytes = (int)(playing.Elapsed.TotalSeconds * format.AverageBytesPerSecond);
            bytes -= bytes % format.BlockAlign;
            var data = new byte[bytes];
            int read = source.Read(data, 0, bytes);
            writer.Write(data, 0, read);
            writer.Flush();
            PlaybackStopped?.Invoke(this, new StoppedEventArgs());
        }

        public void Pause() => Stop();

        public void Dispose() => Stop();
    }
}
