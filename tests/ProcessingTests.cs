/*
 * Runs small recipes through Processing.applyRecipe on tiny mono waveforms and checks exact output
 * samples. The cases cover filtering, convolution, fades, length adjustment, gain, minimum phase,
 * saving to file, disabled steps, a failing step and mixing. Helpers build a waveform, create a
 * recipe item with typed settings, and run the recipe asserting success before the outputs are
 * examined. Tests that touch the disk work in a unique temporary directory and delete it at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace fIRe.Tests
{
    public class ProcessingTests
    {
        static Wave.Waveform Wav(int rate, params double[] samples)
        {
            // audioLength must equal the sample count; the filename is the name the save test
            // expects to find on disk.
            var w = new Wave.Waveform { audioLength = samples.Length, filename = "in.wav" };
            w.channels.Add(samples);
            w.header.sampleRate = rate;
            w.header.numChannels = 1;
            return w;
        }

        static RecipeItem Item<T>(RecipeItemType type, Action<T> set)
        {
            var item = new RecipeItem(type);
            set((T)item.processingItemObject);
            return item;
        }

        static Processing.ProcessingError Apply(Wave.Waveform input, out List<Wave.Waveform> outputs, params RecipeItem[] recipe)
        {
            return Processing.applyRecipe(new List<Wave.Waveform> { input }, out outputs, recipe.ToList());
        }

        static List<Wave.Waveform> Run(Wave.Waveform input, params RecipeItem[] recipe)
        {
            // Asserting success here makes any step failure show up as a wrong error code rather
            // than a later index error.
            Assert.Equal(Processing.ProcessingError.success, Apply(input, out var outputs, recipe));
            return outputs;
        }

        static string TempDir()
        {
            // A GUID in the name keeps parallel tests from sharing a directory.
            string dir = Path.Combine(Path.GetTempPath(), "fIRe-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void FilterLowPassRemovesNyquist()
        {
            // Alternating +1 and -1 at 48 kHz is a tone at the 24 kHz Nyquist frequency.
            var input = Wav(48000, Enumerable.Range(0, 2000).Select(n => n % 2 == 0 ? 1.0 : -1.0).ToArray());
            var output = Run(input, Item<BiquadFilter>(RecipeItemType.BiquadFilter, f => f.filterType = BiquadFilter.BiquadFilterType.LPF))[0];
            // Only the last sample is checked, after the filter's start-up transient has died
            // away.
            Assert.True(Math.Abs(output.channels[0][1999]) < 1e-3);
        }

        [Fact]
        public void ConvolutionCascadedAndPerIR()
        {
            string dir = TempDir();
            string a = Path.Combine(dir, "a.wav"), b = Path.Combine(dir, "b.wav");
            // a is the unit impulse delayed by one sample and scaled to 0.5; b is the same delayed
            // by two samples.
            Wave.saveToWavFile(a, Wav(48000, 0, 0.5));
            Wave.saveToWavFile(b, Wav(48000, 0, 0, 0.5));
            var input = Wav(48000, 1, -1);

            // Cascaded: [1, -1] with a gives [0, 0.5, -0.5] (length 2 + 2 - 1 = 3), then with b
            // gives [0, 0, 0, 0.25, -0.25] (length 3 + 3 - 1 = 5), as a single output.
            var cascaded = Run(input, Item<Convolution>(RecipeItemType.Convolution, c => { c.externalIRFilenames.AddRange(new[] { a, b }); c.cascadedConvolution = true; }));
            Assert.Single(cascaded);
            Assert.Equal(new[] { 0, 0, 0, 0.25, -0.25 }, cascaded[0].channels[0].Select(x => Math.Round(x, 6)));

            // Without cascading there is one output per IR: [1, -1] with a gives 3 samples, with b
            // gives 4.
            var perIR = Run(input, Item<Convolution>(RecipeItemType.Convolution, c => c.externalIRFilenames.AddRange(new[] { a, b })));
            Assert.Equal(new[] { 0, 0.5, -0.5 }, perIR[0].channels[0].Select(x => Math.Round(x, 6)));
            Assert.Equal(new[] { 0, 0, 0.5, -0.5 }, perIR[1].channels[0].Select(x => Math.Round(x, 6)));
            // The per-IR outputs must carry different filenames so they can be told apart.
            Assert.NotEqual(perIR[0].filename, perIR[1].filename);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void FadesWithShape()
        {
            var output = Run(Wav(10000, Enumerable.Repeat(1.0, 10).ToArray()), Item<FadeInOut>(RecipeItemType.FadeInOut, f =>
            {
                // Fade-in over 4 samples with shape 2 gives (n/4)^2: 0, 0.0625, 0.25, 0.5625.
                f.fadeInLength = 4; f.isFadeInSamples = true; f.fadeInShape = 2;
                // This length is read in seconds: 0.0002 s at 10 kHz is 2 samples, which fade the
                // last two samples to 0.5 and 0.
                f.fadeOutLength = 0.0002;
            }))[0];
            Assert.Equal(new[] { 0, 0.0625, 0.25, 0.5625, 1, 1, 1, 1, 0.5, 0 }, output.channels[0]);
        }

        [Fact]
        public void LengthAdjustmentTrimsDelaysAndCuts()
        {
            var input = Wav(10000, 1, 2, 3, 4, 5, 6);
            var cut = Run(input, Item<LengthAdjustment>(RecipeItemType.LengthAdjustment, l =>
            {
                // Trimming 2 samples leaves [3, 4, 5, 6].
                l.beginningTrim = 2; l.beginningTrimIsInSamples = true;
                // 0.0003 s at 10 kHz prepends 3 zeros, giving [0, 0, 0, 3, 4, 5, 6].
                l.additionalPreDelay = 0.0003;
                // Cutting to 5 samples keeps [0, 0, 0, 3, 4], and audioLength must follow.
                l.finalLength = 5; l.finalLengthIsInSamples = true;
            }))[0];
            Assert.Equal(new double[] { 0, 0, 0, 3, 4 }, cut.channels[0]);
            Assert.Equal(5, cut.audioLength);
            // With only a 0.0001 s pre-delay, one zero is prepended and no sample is dropped.
            var kept = Run(input, Item<LengthAdjustment>(RecipeItemType.LengthAdjustment, l => l.additionalPreDelay = 0.0001))[0];
            Assert.Equal(new double[] { 0, 1, 2, 3, 4, 5, 6 }, kept.channels[0]);
        }

        [Fact]
        public void GainScalesSamples()
        {
            // 20·log10(0.5) ≈ -6.02 dB is a linear factor of 0.5; rounding to 9 digits absorbs the
            // dB round trip.
            var output = Run(Wav(48000, 1, -2), Item<Gain>(RecipeItemType.Gain, g => g.gaindB = 20 * Math.Log10(0.5)))[0];
            Assert.Equal(new[] { 0.5, -1.0 }, output.channels[0].Select(x => Math.Round(x, 9)));
        }

        [Fact]
        public void MinimumPhaseKeepsMagnitudeAndMovesEnergyToStart()
        {
            // A decaying exponential reversed in time, ending at sample 100.
            var input = Wav(48000, Enumerable.Range(0, 256).Select(n => n <= 100 ? Math.Pow(0.8, 100 - n) : 0).ToArray());
            var output = Run(input, new RecipeItem(RecipeItemType.MinimumPhaseTransform))[0].channels[0];
            var inSpectrum = new Calculations().calculateFFT(input.channels[0], 48000, false);
            var outSpectrum = new Calculations().calculateFFT(output, 48000, false);
            for (int i = 0; i < inSpectrum.module.Length; i++)
            {
                // Each magnitude bin must match to one decimal place, so only the phase may
                // change.
                Assert.Equal(inSpectrum.module[i], outSpectrum.module[i], 1);
            }
            Assert.Equal(256, output.Length);
            // More than 85% of the energy must land in the first 10 samples, whereas the input
            // peaks at sample 100.
            Assert.True(output.Take(10).Sum(x => x * x) > 0.85 * output.Sum(x => x * x));
        }

        [Fact]
        public void SaveWritesTheFile()
        {
            string dir = TempDir();
            var input = Wav(48000, 0.5, -0.25);
            // The input path points into a directory that does not exist, so the file can only
            // appear in dir if the saver uses the file name alone.
            input.filename = Path.Combine(Path.GetTempPath(), "some", "in.wav");
            var output = Run(input, Item<AudioFileSaver>(RecipeItemType.SaveToAudioFile, s => { s.saveFilePath = dir; s.returnProcessedAudios = true; }))[0];
            Assert.True(File.Exists(Path.Combine(dir, "in.wav")));
            Assert.Equal(new[] { 0.5, -0.25 }, output.channels[0]);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DisabledStepIsSkipped()
        {
            var disabled = Item<Gain>(RecipeItemType.Gain, g => g.gaindB = 20);
            disabled.itemEnabled = false;
            var output = Run(Wav(48000, 1), disabled, Item<Gain>(RecipeItemType.Gain, g => g.gaindB = 20))[0];
            // Only the enabled +20 dB step applies, a factor of 10; had both run, the sample would
            // be 100.
            Assert.Equal(10, output.channels[0][0], 9);
        }

        [Fact]
        public void FailingStepStopsTheRecipe()
        {
            string dir = TempDir();
            // The missing IR makes the convolution fail, and the save step after it must not run,
            // which leaves dir empty.
            var result = Apply(Wav(48000, 1), out _,
                Item<Convolution>(RecipeItemType.Convolution, c => c.externalIRFilenames.Add(Path.Combine(dir, "missing.wav"))),
                Item<AudioFileSaver>(RecipeItemType.SaveToAudioFile, s => s.saveFilePath = dir));
            Assert.NotEqual(Processing.ProcessingError.success, result);
            Assert.Empty(Directory.GetFiles(dir));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MixSumsPaths()
        {
            Assert.Equal(Processing.ProcessingError.success, Processing.mixWaveforms(new List<Wave.Waveform> { Wav(48000, 1, 2), Wav(48000, 0.5) }, out var mixed, "x.wav"));
            // The shorter waveform adds nothing past its end: [1 + 0.5, 2].
            Assert.Equal(new[] { 1.5, 2 }, mixed.channels[0]);
            Assert.Equal("x.wav", mixed.filename);
            // Waveforms with different sample rates cannot be mixed and must return an error.
            Assert.NotEqual(Processing.ProcessingError.success, Processing.mixWaveforms(new List<Wave.Waveform> { Wav(48000, 1), Wav(44100, 1) }, out _, "x.wav"));
        }
    }
}
