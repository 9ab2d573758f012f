using System.Collections.Generic;

namespace fIRe
{
    /// <summary>
    /// Base class for classes that are waveform processors.
    /// </summary>
    abstract public class AudioProcesorBlock
    {
        /// <summary>
        /// This is the function that actually performs any processing on the waveform.
        /// </summary>
        /// <param name="inputAudio">Input waveforms</param>
        /// <param name="outputAudio">The waveforms after the processing this object performs</param>
        public abstract AudioProcesorBlockResponseCode processWaveform(List<Wave.Waveform> inputAudio, out List<Wave.Waveform> outputAudio);

        /// <summary>
        /// Returns an independent block that can be used in place of this one.
        /// </summary>
        public abstract AudioProcesorBlock getCopy();
    }
}
