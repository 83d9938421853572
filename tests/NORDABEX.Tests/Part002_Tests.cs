using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Reflection;
using NORDABEX.CWTRAINER;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>The CW trainer: the check of a typed answer against the sent text, and the text queued as Morse.</summary>
    public class Part002_Tests
    {
        private static T CallPrivate<T>(string name, params object[] args) =>
            (T)typeof(FormCWTrainer).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

        /// <summary>As CheckUserInput joins them: the typed text is aligned on the sent text's spaces, then compared.</summary>
        private static Dictionary<int, string> Score(string sent, string typed)
        {
            string aligned = CallPrivate<string>("AdjustUserInput", sent.ToUpper().Trim(), typed.ToUpper().Trim()).ToUpper();
            return CallPrivate<Dictionary<int, string>>("CheckListBetweenText", sent.ToUpper(), aligned);
        }

        [Fact]
        public void OneWrongCharacterIsCountedAtItsPosition()
        {
            var errors = Score("EA4XYZ", "EA5XYZ");

            Assert.Equal(new[] { 2 }, errors.Keys.ToArray());
            Assert.Equal("5", errors[2]);
        }

        [Fact]
        public void ARightAnswerHasNoErrorAndALongerOneIsCut()
        {
            Assert.Empty(Score("PARIS", "paris"));
            Assert.Empty(Score("ABC", "ABCXYZ"));
        }

        [Fact]
        public void SentTextIsQueuedAsMorseWithProsignsAsOneCode()
        {
            var generator = new SoundGenerator();
            generator.SendBuffer(new List<string> { "A", "AR", "0", " " });

            var queued = generator.CWBuffer.ToArray();
            Assert.Equal(new[] { "A", "AR", "0", " " }, queued.Select(q => q.Key).ToArray());
            Assert.Equal(".-", queued[0].Value.Single());
            Assert.Equal(".-.-.", queued[1].Value.Single());
            Assert.Equal("-----", queued[2].Value.Single());
        }
        /// <summary>Where the machine has no sound device, keying a dit still generates its tone, into the WAV buffer.</summary>
        [Fact]
        public void KeyedDitIsGeneratedIntoTheWaveBufferWithoutASoundDevice()
        {
            var generator = new SoundGenerator();
            var done = new ManualResetEventSlim();
            generator.TxCompleteEvent += () => done.Set();
            generator.StartCWEngine(600, 20, 20, 0.0, 0);
            try
            {
                generator.SendBuffer(new List<string> { "E" });
                Assert.True(done.Wait(5000));

                object tone = typeof(SoundGenerator).GetField("toneOutput", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                long bytes = (long)tone.GetType().GetProperty("BytesWritten").GetValue(tone);
                // One dit at 20 wpm is 60 ms of 44.1 kHz mono float samples (176400 bytes a second).
                Assert.InRange(bytes, 176400 * 55 / 1000, 176400 / 2);
            }
            finally
            {
                generator.StopCWEngine();
            }
        }
    }
}
