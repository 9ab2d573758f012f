/*
 * Tests saving and loading audio files. WAV round trips are checked at each PCM depth, then a
 * longer fmt chunk, normalised silence, Python export under a comma locale, text round trips, and
 * rejection of unreadable files. sine builds the test signals and tempFile provides unique paths;
 * both are also used by the plotter tests.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace fIRe.Tests
{
    public class WaveTests
    {
        internal static Wave.Waveform sine(int length, int sampleRate, double frequency, int channels = 1)
        {
            var waveform = new Wave.Waveform();
            waveform.header.sampleRate = sampleRate;
            waveform.audioLength = length;
            waveform.filename = "sine.wav";
            for (int c = 0; c < channels; c++)
            {
                var samples = new double[length];
                for (int i = 0; i < length; i++)
                {
                    // Amplitude 0.5 leaves headroom, and the phase offset of c radians makes each
                    // channel different, so a channel swap would be caught.
                    samples[i] = 0.5 * Math.Sin(2 * Math.PI * frequency * i / sampleRate + c);
                }
                waveform.channels.Add(samples);
            }
            return waveform;
        }

        internal static string tempFile(string name)
        {
            // A new directory per call means repeated names such as x.wav never collide.
            string dir = Path.Combine(Path.GetTempPath(), "fIRe-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        [Theory]
        [InlineData(Wave.PCMFormat.PCM_8, 1.0 / 64)]
        [InlineData(Wave.PCMFormat.PCM_16, 1.0 / 16384)]
        [InlineData(Wave.PCMFormat.PCM_24, 1.0 / 4194304)]
        [InlineData(Wave.PCMFormat.PCM_32, 1e-8)]
        public void WavRoundTripKeepsSamplesRateAndChannels(Wave.PCMFormat format, double tolerance)
        {
            var original = sine(300, 44100, 1000, 2);
            string file = tempFile("x.wav");

            Assert.True(Wave.saveToWavFile(file, original, format));
            Assert.True(Wave.loadFromFile(file, out var loaded));

            Assert.Equal(44100, loaded.header.sampleRate);
            Assert.Equal(2, loaded.channels.Count);
            Assert.Equal(300, loaded.audioLength);
            for (int c = 0; c < 2; c++)
            {
                for (int i = 0; i < 300; i++)
                {
                    Assert.InRange(loaded.channels[c][i] - original.channels[c][i], -tolerance, tolerance);
                }
            }
        }

        [Fact]
        public void LongerFormatChunksLoadAndNormalisedSilenceStaysSilent()
        {
            var original = sine(300, 44100, 1000, 2);
            string file = tempFile("x.wav");
            Assert.True(Wave.saveToWavFile(file, original, Wave.PCMFormat.PCM_16));

            // The same file with an 18-byte fmt chunk, as some tools write it: a zero extension
            // size after the 16 bytes of the format.
            var bytes = File.ReadAllBytes(file);
            // Bytes 0 to 35 are the RIFF header (12 bytes), the fmt chunk header (8) and the
            // 16-byte format body, so two zero bytes go in right after the format.
            var longer = bytes.Take(36).Concat(new byte[2]).Concat(bytes.Skip(36)).ToArray();
            // Offset 16 holds the fmt chunk size, now 18.
            longer[16] = 18;
            // The RIFF size at offset 4 grows by the two inserted bytes.
            BitConverter.GetBytes(BitConverter.ToInt32(longer, 4) + 2).CopyTo(longer, 4);
            File.WriteAllBytes(file, longer);
            Assert.True(Wave.loadFromFile(file, out var loaded));
            Assert.Equal(300, loaded.audioLength);
            Assert.Equal(original.channels[1][7], loaded.channels[1][7], 4);

            // Normalising silence leaves it silent.
            var silence = sine(100, 8000, 0);
            // Zero frequency gives all-zero samples; with a zero peak, any NaN or noise would fail
            // the exact-zero check below.
            Assert.True(Wave.saveToWavFile(file, silence, Wave.PCMFormat.PCM_16, true, true));
            Assert.True(Wave.loadFromFile(file, out var loadedSilence));
            Assert.All(loadedSilence.channels[0], v => Assert.Equal(0.0, v));
        }

        [Fact]
        public void ScriptExportWritesOneNumberPerSampleUnderACommaLocale()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so any culture-dependent formatting
            // would show up in the file.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                string file = tempFile("x.py");
                Assert.True(Wave.saveToPythonFile(file, sine(20, 8000, 440)));
                // After two preamble lines, each of the 20 sample lines must be one dot-decimal
                // number followed by a comma.
                Assert.All(File.ReadAllLines(file).Skip(2).Take(20), line => Assert.Matches(@"^-?\d+\.\d+,$", line));
            }
            finally
            {
                // The original culture is restored even if an assertion throws, so later tests on
                // this thread are unaffected.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TextRoundTripKeepsSamplesAndRate()
        {
            var original = sine(50, 8000, 440);
            string file = tempFile("x.txt");

            Assert.True(Wave.saveToTextFile(file, original));
            // The sample rate is expected to come back from the text file along with the samples.
            Assert.True(Wave.loadFromFile(file, out var loaded));

            Assert.Equal(8000, loaded.header.sampleRate);
            Assert.Equal(50, loaded.audioLength);
            for (int i = 0; i < 50; i++)
            {
                Assert.Equal(original.channels[0][i], loaded.channels[0][i], 12);
            }
        }

        [Fact]
        public void FilesThatAreNeitherWavNorSampleTextAreRejected()
        {
            string notRiff = tempFile("a.wav");
            // The header says RIFX, not RIFF, so the file cannot be read as a WAV.
            File.WriteAllText(notRiff, "RIFX this is not a wave file at all, only some text");
            string oneLine = tempFile("b.txt");
            // A single line holding only a rate gives a text file with no samples.
            File.WriteAllText(oneLine, "48000");

            Assert.False(Wave.loadFromFile(notRiff, out _));
            Assert.False(Wave.loadFromFile(oneLine, out _));
            // A file that does not exist returns false rather than throwing.
            Assert.False(Wave.loadFromFile(tempFile("missing.wav"), out _));
        }
    }
}
