/*
 * Tests Calculations: a sine's spectrum must peak at its own frequency, smoothing must spread a
 * spectral line over a predictable number of bins, and convolution followed by deconvolution must
 * return the impulse. A local indexOfMax finds each peak, and WaveTests.sine supplies the test
 * tone.
 */
using System;
using System.Linq;
using Xunit;

namespace fIRe.Tests
{
    public class CalculationsTests
    {
        /// <summary>
        /// Gives the first index of the largest value, since ties keep the earlier index; an empty
        /// array gives 0.
        /// </summary>
        static int indexOfMax(double[] values)
        {
            int peak = 0;
            for (int i = 1; i < values.Length; i++)
            {
                if (values[i] > values[peak]) { peak = i; }
            }
            return peak;
        }

        [Fact]
        public void SpectrumOfASinePeaksAtItsFrequencyAndSmoothingSpreadsItOverTheCappedWindow()
        {
            var sine = WaveTests.sine(1000, 8000, 1000).channels[0];

            var response = new Calculations().calculateFFT(sine, 8000, false);

            // 1000 samples are padded to 1024, so a bin is 8000 / 1024 Hz wide.
            Assert.Equal(512, response.module.Length);
            Assert.InRange(response.frequencyBins[indexOfMax(response.module)], 1000 - 8.0, 1000 + 8.0);

            // A sine on bin 2000 of 4096: far past the ramp, each bin averages 40 bins (1 % of
            // them) in dB, so the line lifts 41 bins from the floor near -200 dB to about -187.
            var line = new double[8192];
            for (int i = 0; i < line.Length; i++) { line[i] = Math.Cos(2 * Math.PI * 2000 * i / 8192.0); }
            var smoothed = new Calculations().calculateFFT(line, 8192, false, true).module;
            Assert.Equal(41, smoothed.Count(v => v > -192));
        }

        [Fact]
        public void ConvolutionDelaysAndScalesAndDeconvolutionGivesTheImpulseBack()
        {
            var signal = SignalGeneration.generateNoise(500, SignalGeneration.NoiseType.White, true);
            var impulse = new double[20];
            impulse[7] = 0.5;

            // The impulse is a single 0.5 at index 7, so the convolution is the noise shifted by 7
            // samples and halved, which the loop checks sample by sample.
            Assert.True(Calculations.convolveAudios(signal, impulse, out double[] convolved));
            Assert.Equal(signal.Length + impulse.Length - 1, convolved.Length);
            for (int i = 0; i < signal.Length; i++)
            {
                Assert.Equal(0.5 * signal[i], convolved[i + 7], 9);
            }

            // With the last argument true, the test expects deconvolution by the same noise to
            // bring the impulse back: the peak at index 7 with height 0.5.
            Assert.True(Calculations.convolveAudios(convolved, signal, out double[] recovered, true));
            Assert.Equal(7, indexOfMax(recovered));
            Assert.Equal(0.5, recovered[7], 6);
        }
    }
}
