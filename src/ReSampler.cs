/*
 * A placeholder recipe step; when enabled, Processing.applyRecipe stops at it, reports stepFailed
 * and keeps the previous step's outputs.
 */
using System.Collections.Generic;

namespace fIRe
{
    /// <summary>
    /// Sample-rate change step. It has no settings yet and answers NotImplementedYet.
    /// </summary>
    class ReSampler : AudioProcesorBlock
    {
        public override AudioProcesorBlock getCopy()
        {
            // With no fields, a new instance is a complete copy.
            return new ReSampler();
        }

        public override string ToString()
        {
            return "Not implemented yet";
        }

        public override AudioProcesorBlockResponseCode processWaveform(List<Wave.Waveform> inputAudio, out List<Wave.Waveform> outputAudio)
        {
            // An out parameter must be set before returning, even on failure.
            outputAudio = new List<Wave.Waveform>();
            return AudioProcesorBlockResponseCode.NotImplementedYet;
        }
    }
}
