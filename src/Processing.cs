using System;
using System.Collections.Generic;

namespace fIRe
{
    /// <summary>
    /// Runs recipe paths and mixes their outputs.
    /// </summary>
    static class Processing
    {
        public enum ProcessingError
        {
            success,
            stepFailed,
            sampleRatesDontMatch,
            nothingToMix
        }

        /// <summary>
        /// Runs the enabled steps in order, each on the previous step's outputs, and stops at the
        /// first step that does not answer OK; outputs then holds what the last good step gave.
        /// </summary>
        public static ProcessingError applyRecipe(List<Wave.Waveform> inputs, out List<Wave.Waveform> outputs, List<RecipeItem> recipe)
        {
            outputs = inputs;
            foreach (RecipeItem item in recipe)
            {
                if (!item.itemEnabled)
                {
                    continue;
                }

                List<Wave.Waveform> stepOutputs;
                AudioProcesorBlockResponseCode response = ((AudioProcesorBlock)item.processingItemObject).processWaveform(outputs, out stepOutputs);
                if (response != AudioProcesorBlockResponseCode.OK)
                {
                    ConsoleLog.WriteLine("Recipe step \"" + item.ToString().Split('\n')[0] + "\" failed: " + response.ToString());
                    return ProcessingError.stepFailed;
                }
                outputs = stepOutputs;
            }
            return ProcessingError.success;
        }

        /// <summary>
        /// Sums the inputs sample by sample, channel by channel, into a new waveform named
        /// filename; it is as long and has as many channels as the longest and widest input, and
        /// missing samples count as zero.
        /// </summary>
        public static ProcessingError mixWaveforms(List<Wave.Waveform> inputs, out Wave.Waveform mixed, string filename)
        {
            mixed = new Wave.Waveform();
            mixed.filename = filename;
            if (inputs.Count == 0)
            {
                return ProcessingError.nothingToMix;
            }

            int channelCount = 0;
            int length = 0;
            foreach (Wave.Waveform input in inputs)
            {
                if (input.header.sampleRate != inputs[0].header.sampleRate)
                {
                    ConsoleLog.WriteLine("Cannot mix waveforms with different sample rates.");
                    return ProcessingError.sampleRatesDontMatch;
                }
                channelCount = Math.Max(channelCount, input.channels.Count);
                foreach (double[] channel in input.channels)
                {
                    length = Math.Max(length, channel.Length);
                }
            }

            mixed.header = inputs[0].header.getCopy();
            mixed.header.numChannels = channelCount;
            mixed.audioLength = length;
            for (int ch = 0; ch < channelCount; ch++)
            {
                mixed.channels.Add(new double[length]);
            }
            foreach (Wave.Waveform input in inputs)
            {
                for (int ch = 0; ch < input.channels.Count; ch++)
                {
                    for (int n = 0; n < input.channels[ch].Length; n++)
                    {
                        mixed.channels[ch][n] += input.channels[ch][n];
                    }
                }
            }
            return ProcessingError.success;
        }
    }
}
