/*
 * Checks the signal generators by measuring their output. MLS tests cover length, levels and
 * circular autocorrelation. Sweep tests estimate the start and end frequencies by counting zero
 * crossings. Noise tests compare band energies for spectral tilt, and window tests check symmetry
 * and peak. Two helpers do the measuring: one turns sign changes into a frequency, the other
 * averages FFT power over a fraction of the spectrum.
 */
using System;
using System.Linq;
using Xunit;

namespace fIRe.Tests
{
    public class SignalGenerationTests
    {
        /// <summary>
        /// A cycle has two sign changes. Example: 960 samples at 48 kHz last 0.02 s, and a 1000 Hz
        /// tone gives about 40 changes, so 40 / 2 / 0.02 = 1000.
        /// </summary>
        static double crossingsFrequency(double[] signal, int start, int length, double sampleRate)
        {
            int crossings = 0;
            for (int i = start + 1; i < start + length; i++)
            {
                if (Math.Sign(signal[i]) != Math.Sign(signal[i - 1])) { crossings++; }
            }
            return crossings / 2.0 / (length / sampleRate);
        }

        static double bandEnergy(double[] signal, double fromFraction, double toFraction)
        {
            // A sample rate of 1.0 lets bins be picked purely by fraction of the spectrum length.
            var module = new Calculations().calculateFFT(signal, 1.0, false).module;
            int from = (int)(fromFraction * module.Length), to = (int)(toFraction * module.Length);
            // module values are treated as decibels and turned into power ratios before averaging.
            return Enumerable.Range(from, to - from).Average(i => Math.Pow(10.0, module[i] / 10.0));
        }

        [Fact]
        public void MlsIsRoundedUpToAPowerOfTwoOfTwoLevels()
        {
            // A request for 1000 samples is expected to round up to 1024, with levels 0 and the
            // 0.5 amplitude.
            var mls = SignalGeneration.generateMLS(1000, 0.5);

            Assert.Equal(1024, mls.Length);
            Assert.All(mls, v => Assert.True(v == 0.0 || v == 0.5));
            Assert.Contains(0.0, mls);
            Assert.Contains(0.5, mls);
            // With the extra flag set, the samples are expected to sum to zero over all 1024
            // entries.
            Assert.InRange(SignalGeneration.generateMLS(1000, 1.0, true).Sum(), -1e-9, 1e-9);

            // Over its 1023-sample period, a maximal-length sequence of +-1 differs from each of its
            // shifts in one place more than it agrees with it.
            var bipolar = mls.Take(1023).Select(v => v == 0.5 ? 1 : -1).ToArray();
            for (int shift = 1; shift < 1023; shift++)
            {
                // The modulo makes each shift circular, so every product pairs two samples from
                // within the period.
                Assert.Equal(-1, Enumerable.Range(0, 1023).Sum(i => bipolar[i] * bipolar[(i + shift) % 1023]));
            }
        }

        [Fact]
        public void LinearSweepStartsAndEndsAtItsFrequencies()
        {
            var sweep = SignalGeneration.generateSweep(1000, 5000, 0.8, 1.0, 48000, SignalGeneration.SweepStyle.Linear);

            Assert.Equal(48000, sweep.Length);
            Assert.InRange(sweep.Max(), 0.79, 0.8);
            // Linear rate is 4000 Hz/s, so the first 20 ms rise about 80 Hz and average near 1040
            // Hz.
            Assert.InRange(crossingsFrequency(sweep, 0, 960, 48000), 950, 1130);
            // The last 20 ms average near 4960 Hz, just under the 5000 Hz stop.
            Assert.InRange(crossingsFrequency(sweep, 48000 - 960, 960, 48000), 4850, 5050);
        }

        [Fact]
        public void LogarithmicAndPinkSweepsEndAtTheirStopFrequency()
        {
            var sweep = SignalGeneration.generateSweep(200, 8000, 1.0, 2.0, 48000, SignalGeneration.SweepStyle.Logarithmic);
            var pink = SignalGeneration.generateSweep(200, 8000, 1.0, 2.0, 48000, SignalGeneration.SweepStyle.Pink);

            Assert.Equal(96000, sweep.Length);
            // Worked number: over 2 s the ratio is 40, so after 0.1 s the frequency is 200·40^0.05
            // ≈ 240 Hz, with an average near 220.
            Assert.InRange(crossingsFrequency(sweep, 0, 4800, 48000), 200, 260);
            Assert.InRange(crossingsFrequency(sweep, 96000 - 960, 960, 48000), 7500, 8100);
            Assert.InRange(crossingsFrequency(pink, 96000 - 960, 960, 48000), 7700, 8100);
        }

        [Fact]
        public void EachNoiseHasItsSpectralTilt()
        {
            foreach (SignalGeneration.NoiseType type in Enum.GetValues(typeof(SignalGeneration.NoiseType)))
            {
                var noise = SignalGeneration.generateNoise(16384, type, true);
                Assert.Equal(16384, noise.Length);
                Assert.All(noise, v => Assert.False(double.IsNaN(v)));
                // Two calls with the flag set must give identical samples.
                Assert.Equal(noise, SignalGeneration.generateNoise(16384, type, true));
            }

            double tilt(SignalGeneration.NoiseType type)
            {
                var noise = SignalGeneration.generateNoise(16384, type, true);
                // Low-band power divided by high-band power: about 1 for flat noise, large when
                // power falls with frequency.
                return bandEnergy(noise, 0.01, 0.1) / bandEnergy(noise, 0.5, 0.9);
            }
            Assert.InRange(tilt(SignalGeneration.NoiseType.White), 0.7, 1.4);
            Assert.InRange(tilt(SignalGeneration.NoiseType.Pink), 3.0, double.MaxValue);
            Assert.InRange(tilt(SignalGeneration.NoiseType.RedBrown), 100.0, double.MaxValue);
            Assert.InRange(tilt(SignalGeneration.NoiseType.Violet), 0.0, 0.2);
        }

        [Fact]
        public void EachWindowIsSymmetricWithItsPeakInTheMiddle()
        {
            // Windowing 101 ones returns the window itself, with index 50 in the middle.
            var ones = Enumerable.Repeat(1.0, 101).ToArray();
            foreach (SignalGeneration.WindowTypes type in Enum.GetValues(typeof(SignalGeneration.WindowTypes)))
            {
                var window = SignalGeneration.windowSignal(ones, type);
                Assert.Equal(101, window.Length);
                Assert.Equal(1.0, window[50], 9);
                // The type name in the message shows which window failed.
                Assert.True(window[0] < window[25] && window[25] <= window[50], type.ToString());
                // Samples 10 and 90 are equally far from the centre, so a symmetric window gives
                // them the same value.
                Assert.Equal(window[10], window[90], 9);
            }
            // The Gaussian tapers to about 0.04 at its edges.
            Assert.InRange(SignalGeneration.windowSignal(ones, SignalGeneration.WindowTypes.Gaussian)[0], 0.03, 0.05);
        }
    }
}
