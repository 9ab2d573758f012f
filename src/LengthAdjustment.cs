using System;
using System.Collections.Generic;

namespace fIRe
{
    /// <summary>
    /// Trims the start, prepends silence, then pads with zeros or cuts to the final length.
    /// Each length is in samples when its IsInSamples flag is set, otherwise in seconds.
    /// </summary>
    class LengthAdjustment : AudioProcesorBlock
    {
        public double beginningTrim;
        public bool beginningTrimIsInSamples;
        public double additionalPreDelay;
        public bool additionalPreDelayIsInSamples;
        /// <summary>
        /// 0 keeps the length that trim and pre-delay give.
        /// </summary>
        public double finalLength;
        public bool finalLengthIsInSamples;

        public override AudioProcesorBlock getCopy()
        {
            LengthAdjustment output = new LengthAdjustment();
            output.beginningTrim = beginningTrim;
            output.beginningTrimIsInSamples = beginningTrimIsInSamples;
            output.additionalPreDelay = additionalPreDelay;
            output.additionalPreDelayIsInSamples = additionalPreDelayIsInSamples;
            output.finalLength = finalLength;
            output.finalLengthIsInSamples = finalLengthIsInSamples;
            return output;
        }

        public override string ToString()
        {
            return "Trim: " + beginningTrim.ToString(beginningTrimIsInSamples ? "0 'samples'" : "0.###### 's'")
                + "  Pre-delay: " + additionalPreDelay.ToString(additionalPreDelayIsInSamples ? "0 'samples'" : "0.###### 's'")
                + "  Length: " + (finalLength == 0 ? "kept" : finalLength.ToString(finalLengthIsInSamples ? "0 'samples'" : "0.###### 's'"));
        }

        /// <summary>
        /// A length in samples, or in seconds at sampleRate, as a sample count.
        /// </summary>
        internal static int toSamples(double length, bool isInSamples, int sampleRate)
        {
            return isInSamples ? (int)length : (int)Math.Round(length * sampleRate);
        }

        public override AudioProcesorBlockResponseCode processWaveform(List<Wave.Waveform> inputAudio, out List<Wave.Waveform> outputAudio)
        {
            outputAudio = new List<Wave.Waveform>();

            foreach (Wave.Waveform audio in inputAudio)
            {
                Wave.Waveform output = audio.getCopy();
                int trim = toSamples(beginningTrim, beginningTrimIsInSamples, output.header.sampleRate);
                int preDelay = toSamples(additionalPreDelay, additionalPreDelayIsInSamples, output.header.sampleRate);
                int length = toSamples(finalLength, finalLengthIsInSamples, output.header.sampleRate);
                for (int ch = 0; ch < output.channels.Count; ch++)
                {
                    double[] samples = output.channels[ch];
                    int keptSamples = Math.Max(samples.Length - trim, 0);
                    double[] adjusted = new double[length > 0 ? length : preDelay + keptSamples];
                    // Samples that would land past the final length are cut; the rest of the new
                    // array stays zero.
                    for (int n = 0; n < keptSamples && preDelay + n < adjusted.Length; n++)
                    {
                        adjusted[preDelay + n] = samples[trim + n];
                    }
                    output.channels[ch] = adjusted;
                    output.audioLength = adjusted.Length;
                }
                outputAudio.Add(output);
            }

            return AudioProcesorBlockResponseCode.OK;
        }
    }
}
