/*
 * Runs a 1000 Hz low-pass biquad at 48 kHz over a constant channel and an alternating ±1 channel.
 * After 4000 samples of settling, it checks that the first comes out at 1 and the second close to
 * 0.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace fIRe.Tests
{
    public class BiquadFilterTests
    {
        [Fact]
        public void LowPassPassesDcAndCutsNearNyquist()
        {
            var input = new Wave.Waveform();
            input.header.sampleRate = 48000;
            input.audioLength = 4000;
            var dc = new double[4000];
            var nyquist = new double[4000];
            for (int i = 0; i < 4000; i++)
            {
                dc[i] = 1.0;
                // Alternating signs make a tone at half the sample rate, 24000 Hz, the highest
                // frequency that rate can hold.
                nyquist[i] = i % 2 == 0 ? 1.0 : -1.0;
            }
            input.channels.Add(dc);
            input.channels.Add(nyquist);
            var filter = new BiquadFilter();
            filter.filterType = BiquadFilter.BiquadFilterType.LPF;
            filter.F0 = 1000;

            Assert.Equal(AudioProcesorBlockResponseCode.OK, filter.processWaveform(new List<Wave.Waveform> { input }, out var outputs));

            Assert.Equal(1.0, outputs[0].channels[0][3999], 6);
            Assert.InRange(Math.Abs(outputs[0].channels[1][3999]), 0.0, 1e-3);
            // The input is unchanged, so the filter writes into copies.
            Assert.Equal(1.0, input.channels[1][3998]);
        }
    }
}
