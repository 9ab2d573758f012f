using System.Collections.Generic;
using System.Numerics;

namespace fIRe
{
    /// <summary>
    /// Replaces each channel by its minimum-phase version of the same length: same magnitude
    /// spectrum, energy moved to the start.
    /// </summary>
    class MinimumPhaseTransform : AudioProcesorBlock
    {
        public override AudioProcesorBlock getCopy()
        {
            return new MinimumPhaseTransform();
        }

        public override string ToString()
        {
            return "Each channel becomes minimum phase";
        }

        /// <summary>
        /// Log-magnitude spectrum, real cepstrum, fold, exponential, back to time; the FFT runs on
        /// the signal zero-padded to a power of two and the result is cut to the input length.
        /// </summary>
        private static double[] transform(double[] signal)
        {
            Complex[] spectrum = Calculations.doublePairsToComplex(Calculations.FFT(Calculations.realToComplexPairs(Calculations.fixLengthToPowerOfTwo(signal))));
            Complex[] magnitude = new Complex[spectrum.Length];
            for (int i = 0; i < spectrum.Length; i++)
            {
                magnitude[i] = spectrum[i].Magnitude;
            }
            Complex[] cepstrum = Calculations.doublePairsToComplex(Calculations.iFFT(Calculations.complexToDoublePairs(Calculations.log(magnitude))));
            Complex[] minimumPhaseSpectrum = Calculations.exp(Calculations.doublePairsToComplex(Calculations.FFT(Calculations.complexToDoublePairs(Calculations.fold(cepstrum)))));
            double[] minimumPhaseSignal = Calculations.iFFT(Calculations.complexToDoublePairs(minimumPhaseSpectrum));

            double[] output = new double[signal.Length];
            for (int i = 0; i < output.Length; i++)
            {
                output[i] = minimumPhaseSignal[i * 2];
            }
            return output;
        }

        public override AudioProcesorBlockResponseCode processWaveform(List<Wave.Waveform> inputAudio, out List<Wave.Waveform> outputAudio)
        {
            outputAudio = new List<Wave.Waveform>();

            foreach (Wave.Waveform audio in inputAudio)
            {
                Wave.Waveform output = audio.getCopy();
                for (int ch = 0; ch < output.channels.Count; ch++)
                {
                    output.channels[ch] = transform(output.channels[ch]);
                }
                outputAudio.Add(output);
            }

            return AudioProcesorBlockResponseCode.OK;
        }
    }
}
