/*
 * Convolves input waveforms with impulse responses loaded from the listed files. processWaveform
 * loads every IR file first, then for each input either chains all IRs through one running result
 * (cascaded) or makes one named output per IR, calling convolve for each pairing. convolve checks
 * that the sample rates match and convolves channel by channel. Any non-OK code is returned at
 * once, so outputAudio keeps whatever outputs were already added.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace fIRe
{
    /// <summary>
    /// Convolves each input with the impulse responses read from externalIRFilenames.
    /// </summary>
    class Convolution : AudioProcesorBlock
    {
        public List<string> externalIRFilenames = new List<string>();

        /// <summary>
        /// When true each input goes through all IRs in turn and gives one output; otherwise it
        /// gives one output per IR.
        /// </summary>
        public bool cascadedConvolution;

        public override AudioProcesorBlock getCopy()
        {
            Convolution output = new Convolution();
            // A new list is made so that editing the copy's IR list leaves this block's list
            // untouched.
            output.externalIRFilenames = new List<string>(externalIRFilenames);
            output.cascadedConvolution = cascadedConvolution;
            return output;
        }

        public override string ToString()
        {
            return (cascadedConvolution ? "Cascaded - " : "") + externalIRFilenames.Count.ToString() + " IR file(s)"
                + (externalIRFilenames.Count > 0 ? ": " + string.Join(", ", externalIRFilenames.Select(AudioFileSaver.filenameWithoutPath)) : "");
        }

        /// <summary>
        /// Convolves every channel of audio with the IR; an IR with fewer channels lends its last
        /// one to the remaining channels.
        /// </summary>
        private static AudioProcesorBlockResponseCode convolve(Wave.Waveform audio, Wave.Waveform ir, out Wave.Waveform output)
        {
            // The copy is made before the rate check, so output is non-null even when
            // SampleRatesDontMatch is returned.
            output = audio.getCopy();
            if (ir.header.sampleRate != audio.header.sampleRate)
            {
                return AudioProcesorBlockResponseCode.SampleRatesDontMatch;
            }
            for (int ch = 0; ch < output.channels.Count; ch++)
            {
                double[] convolved;
                // Extra audio channels reuse the IR's last channel. For example, 4-channel audio
                // with a stereo IR uses IR channels 0, 1, 1, 1.
                if (!Calculations.convolveAudios(audio.channels[ch], ir.channels[Math.Min(ch, ir.channels.Count - 1)], out convolved))
                {
                    return AudioProcesorBlockResponseCode.FailedToConvolve;
                }
                output.channels[ch] = convolved;
                // Set on every channel, so it ends up as the last channel's convolved length.
                output.audioLength = convolved.Length;
            }
            return AudioProcesorBlockResponseCode.OK;
        }

        public override AudioProcesorBlockResponseCode processWaveform(List<Wave.Waveform> inputAudio, out List<Wave.Waveform> outputAudio)
        {
            outputAudio = new List<Wave.Waveform>();

            // All IRs load before any audio is touched, so one unreadable file returns
            // CouldNotReadFile with an empty outputAudio.
            List<Wave.Waveform> irs = new List<Wave.Waveform>();
            foreach (string irFilename in externalIRFilenames)
            {
                Wave.Waveform ir;
                if (!Wave.loadFromFile(irFilename, out ir))
                {
                    return AudioProcesorBlockResponseCode.CouldNotReadFile;
                }
                irs.Add(ir);
            }

            foreach (Wave.Waveform audio in inputAudio)
            {
                if (cascadedConvolution)
                {
                    // With no IRs this copy passes through unchanged. Each pass feeds the previous
                    // result in, so the rate check runs against every IR in turn.
                    Wave.Waveform output = audio.getCopy();
                    foreach (Wave.Waveform ir in irs)
                    {
                        Wave.Waveform convolved;
                        AudioProcesorBlockResponseCode response = convolve(output, ir, out convolved);
                        if (response != AudioProcesorBlockResponseCode.OK)
                        {
                            return response;
                        }
                        output = convolved;
                    }
                    outputAudio.Add(output);
                }
                else
                {
                    // With no IRs this input produces no output at all.
                    for (int irIdx = 0; irIdx < irs.Count; irIdx++)
                    {
                        Wave.Waveform output;
                        AudioProcesorBlockResponseCode response = convolve(audio, irs[irIdx], out output);
                        if (response != AudioProcesorBlockResponseCode.OK)
                        {
                            return response;
                        }
                        // The IR's name is appended, so a later save step writes one file per IR,
                        // e.g. "in.wav - room.wav".
                        output.filename = audio.filename + " - " + AudioFileSaver.filenameWithoutPath(externalIRFilenames[irIdx]);
                        outputAudio.Add(output);
                    }
                }
            }

            return AudioProcesorBlockResponseCode.OK;
        }
    }
}
