using System;
using System.Collections.Generic;

namespace fIRe
{
    /// <summary>
    /// Fades the start and the end of each channel.
    /// </summary>
    class FadeInOut : AudioProcesorBlock
    {
        public double fadeInLength;
        public double fadeOutLength;
        /// <summary>
        /// The fade gain is the ramp raised to this power: 1 is a straight ramp, above 1 the gain
        /// stays low for longer, below 1 it rises sooner.
        /// </summary>
        public double fadeInShape;
        public double fadeOutShape;
        /// <summary>
        /// When false the length is in seconds.
        /// </summary>
        public bool isFadeInSamples;
        public bool isFadeOutSamples;

        public FadeInOut()
        {
            fadeInShape = 1.0;
            fadeOutShape = 1.0;
        }

        public override AudioProcesorBlock getCopy()
        {
            FadeInOut output = new FadeInOut();
            output.fadeInLength = fadeInLength;
            output.fadeOutLength = fadeOutLength;
            output.fadeInShape = fadeInShape;
            output.fadeOutShape = fadeOutShape;
            output.isFadeInSamples = isFadeInSamples;
            output.isFadeOutSamples = isFadeOutSamples;
            return output;
        }

        public override string ToString()
        {
            return "In: " + fadeInLength.ToString(isFadeInSamples ? "0 'samples'" : "0.###### 's'") + " (shape " + fadeInShape.ToString("0.00") + ")"
                + "  Out: " + fadeOutLength.ToString(isFadeOutSamples ? "0 'samples'" : "0.###### 's'") + " (shape " + fadeOutShape.ToString("0.00") + ")";
        }

        /// <summary>
        /// Returns a faded copy of signal. Fade-in sample n is scaled by
        /// (n / fadeInSamples)^fadeInShape, so it starts at 0; the fade-out mirrors it and ends at
        /// 0 on the last sample.
        /// </summary>
        public static double[] fade(double[] signal, int fadeInSamples, int fadeOutSamples, double fadeInShape, double fadeOutShape)
        {
            double[] output = (double[])signal.Clone();
            for (int n = 0; n < fadeInSamples && n < output.Length; n++)
            {
                output[n] *= Math.Pow((double)n / fadeInSamples, fadeInShape);
            }
            for (int n = 0; n < fadeOutSamples && n < output.Length; n++)
            {
                output[output.Length - 1 - n] *= Math.Pow((double)n / fadeOutSamples, fadeOutShape);
            }
            return output;
        }

        public override AudioProcesorBlockResponseCode processWaveform(List<Wave.Waveform> inputAudio, out List<Wave.Waveform> outputAudio)
        {
            outputAudio = new List<Wave.Waveform>();

            foreach (Wave.Waveform audio in inputAudio)
            {
                Wave.Waveform output = audio.getCopy();
                int fadeInSamples = LengthAdjustment.toSamples(fadeInLength, isFadeInSamples, output.header.sampleRate);
                int fadeOutSamples = LengthAdjustment.toSamples(fadeOutLength, isFadeOutSamples, output.header.sampleRate);
                for (int ch = 0; ch < output.channels.Count; ch++)
                {
                    output.channels[ch] = fade(output.channels[ch], fadeInSamples, fadeOutSamples, fadeInShape, fadeOutShape);
                }
                outputAudio.Add(output);
            }

            return AudioProcesorBlockResponseCode.OK;
        }
    }
}
