/*
 * Multiplies every sample of every channel of each input waveform by one linear factor worked out
 * from gaindB, and returns new waveforms so the caller's inputs are left as they were. getCopy
 * clones the step with its gain, and ToString gives the signed label that names the step.
 */
using System;
using System.Collections.Generic;

namespace fIRe
{
    /// <summary>
    /// Scales every sample by gaindB.
    /// </summary>
    class Gain : AudioProcesorBlock
    {
        public double gaindB;

        public override AudioProcesorBlock getCopy()
        {
            Gain output = new Gain();
            output.gaindB = gaindB;
            return output;
        }

        public override string ToString()
        {
            // The three format sections cover positive, negative and zero, so 6 shows as "+6.00
            // dB" and 0 shows as "0.00 dB" with no sign.
            return gaindB.ToString("+0.00 dB;-0.00 dB;0.00 dB");
        }

        public override AudioProcesorBlockResponseCode processWaveform(List<Wave.Waveform> inputAudio, out List<Wave.Waveform> outputAudio)
        {
            outputAudio = new List<Wave.Waveform>();
            // e.g. -6 dB gives 10^(-6/20), about 0.501.
            double gain = Math.Pow(10.0, gaindB / 20.0);

            foreach (Wave.Waveform audio in inputAudio)
            {
                // Scaling a copy keeps the input waveform's samples unchanged.
                Wave.Waveform output = audio.getCopy();
                for (int ch = 0; ch < output.channels.Count; ch++)
                {
                    for (int n = 0; n < output.channels[ch].Length; n++)
                    {
                        output.channels[ch][n] *= gain;
                    }
                }
                outputAudio.Add(output);
            }

            return AudioProcesorBlockResponseCode.OK;
        }
    }
}
