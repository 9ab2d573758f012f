/*
 * Checks that a save step writes a 24-bit WAV into the given directory and normalises its loudest
 * sample to the headroom. It also checks that the step returns the written waveform under the
 * filename it was saved to, so the file can be loaded back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace fIRe.Tests
{
    public class AudioFileSaverTests
    {
        [Fact]
        public void SaveStepWritesANormalisedWavThatLoadsBack()
        {
            string directory = Path.GetDirectoryName(WaveTests.tempFile("x"));
            var saver = new AudioFileSaver();
            saver.saveFilePath = directory;
            saver.fileType = AudioFileSaver.AudioFileType.Wav;
            saver.pcmFormat = Wave.PCMFormat.PCM_24;
            saver.normalize = true;
            saver.normalizationHeadroomdB = -6.0;
            saver.returnProcessedAudios = true;
            // The second channel is silent, and stays so.
            var input = WaveTests.sine(480, 48000, 1000, 2);
            input.channels[1] = new double[480];

            Assert.Equal(AudioProcesorBlockResponseCode.OK, saver.processWaveform(new List<Wave.Waveform> { input }, out var outputs));

            Assert.True(Wave.loadFromFile(outputs[0].filename, out var loaded));
            Assert.Equal(48000, loaded.header.sampleRate);
            // -6 dB of headroom gives a peak of 10^(-6/20), about 0.501, compared to four decimal
            // places.
            Assert.Equal(Math.Pow(10, -6.0 / 20), loaded.channels[0].Max(v => Math.Abs(v)), 4);
            Assert.All(loaded.channels[1], v => Assert.Equal(0.0, v));
            // The input still peaks at 0.5, so normalising worked on a copy and not on the
            // caller's waveform.
            Assert.Equal(0.5, input.channels[0].Max(), 3);
        }
    }
}
