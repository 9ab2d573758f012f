/*
 * Writes each input waveform to its own file under saveFilePath, as WAV or plain text, after
 * optionally normalising every channel. processWaveform copies each waveform and scales it using
 * max. It builds the output name from the last segment of the waveform's filename, passed through
 * fixFilenameExtension, and hands the copy to the Wave save functions. When returnProcessedAudios
 * is set, each written file is read back and those loaded waveforms become the output; otherwise
 * the input list itself is returned. The settings are public fields read at processing time, and
 * getCopy duplicates all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace fIRe
{
    /// <summary>
    /// Class that is able to save the audio to the file(s).
    /// </summary>
    /// <remarks>
    /// This operations may be destructive to the input data - instad of creating a copy of objects,
    /// it may operate on the input objects.
    /// </remarks>
    class AudioFileSaver : AudioProcesorBlock
    {
        public enum AudioFileType { Wav = 0, Text = 1 };

        /// <summary>
        /// Indexed by the integer value of AudioFileType in ToString, so its order must match the
        /// enum values.
        /// </summary>
        public static string[] AudioFileTypeNames = new string[]
        {
            "Wav",
            "Text"
        };

        public string saveFilePath;
        public AudioFileType fileType;

        public bool normalize;
        /// <summary>
        /// Level in dB that each channel's peak is scaled to when normalize is set: 0 puts the peak
        /// at 1.0, and -3 puts it at about 0.708.
        /// </summary>
        public double normalizationHeadroomdB;

        public Wave.PCMFormat pcmFormat;

        /// <summary>
        /// When true, processWaveform returns waveforms reloaded from the written files instead of
        /// the input list.
        /// </summary>
        public bool returnProcessedAudios;

        public override AudioProcesorBlock getCopy()
        {
            AudioFileSaver output = new AudioFileSaver();
            output.normalize = normalize;
            output.normalizationHeadroomdB = normalizationHeadroomdB;
            output.saveFilePath = saveFilePath;
            output.fileType = fileType;
            output.pcmFormat = pcmFormat;
            output.returnProcessedAudios = returnProcessedAudios;
            return output;
        }

        public override string ToString()
        {
            // Both name arrays are indexed by enum value; the headroom part appears only when
            // normalize is set.
            return AudioFileTypeNames[(int)fileType] + " - " + Wave.PCMFormatNames[(int)pcmFormat] + (normalize ? " - Norm: " + normalizationHeadroomdB.ToString("0.00 dB") : "") + "  " + saveFilePath;
        }

        /// <summary>
        /// Returns the largest absolute sample of a channel, which becomes the divisor of the
        /// normalisation gain.
        /// </summary>
        private double max(double[] samples)
        {
            if (samples.Length == 0)
            {
                // An empty channel returns 1 so that the normalisation gain stays finite; so does
                // an all-zero channel, below, which then stays silent.
                return 1.0;
            }

            double maxValue = 0.0;
            for (int idx = 0; idx < samples.Length; idx++)
            {
                if (Math.Abs(samples[idx]) > maxValue)
                {
                    maxValue = Math.Abs(samples[idx]);
                }
            }
            return maxValue > 0.0 ? maxValue : 1.0;
        }

        /// <summary>
        /// Sanity check of extension of the output file. Unless the output filename has an extension, a desired one is added.
        /// </summary>
        /// <param name="filename">Name to save the audio under.</param>
        /// <param name="desiredExtension">Desired extension - it should begin with a dot(.).</param>
        /// <returns>Filename with proper extension.</returns>
        public string fixFilenameExtension(string filename, string desiredExtension)
        {
            string output = filename;
            // The checks run in order: an exact suffix match wins, then a name no longer than the
            // extension just gets it appended, then a three-character extension is replaced. The
            // match is case-sensitive, so "sound.WAV" with ".wav" falls through and becomes
            // "sound.wav".
            if (output.EndsWith(desiredExtension))
            {
                return output;
            }
            else if (output.Length <= desiredExtension.Length)
            {
                return output + desiredExtension;
            }
            else if (output[output.Length - 4] == '.')
            {
                // A dot four characters from the end, with no other dot after it, marks a
                // three-character extension to replace. "x.a.b" has a later dot, so it becomes
                // "x.a.b.wav".
                if (output[output.Length - 3] != '.' && output[output.Length - 2] != '.' && output[output.Length - 1] != '.')
                {
                    return output.Substring(0, output.Length - 4) + desiredExtension;  //"example.wav" become "example.txt"
                }
                else
                {
                    return output + desiredExtension;
                }
            }
            // With no dot four characters from the end, the extension is appended: "example" with
            // ".wav" becomes "example.wav".
            return output + desiredExtension;
        }

        /// <summary>
        /// Returns the text after the last '\' or '/'. A name ending in a separator yields an empty
        /// string, and a name with no separator comes back whole.
        /// </summary>
        public static string filenameWithoutPath(string filename)
        {
            string[] pathSplit = filename.Split('\\', '/');
            return pathSplit[pathSplit.Length - 1];
        }

        public static string pathWithoutFilename(string filename)
        {
            try
            {
                // Without a separator, LastIndexOfAny gives -1 and Substring throws, so null is
                // returned.
                return filename.Substring(0, filename.LastIndexOfAny(new char[] { '\\', '/' }));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Handles waveforms in order and stops at the first failed save or unknown fileType,
        /// returning that code. Files written before that point stay on disk, and outputAudio then
        /// holds only the waveforms reloaded so far, or the input list.
        /// </summary>
        public override AudioProcesorBlockResponseCode processWaveform(List<Wave.Waveform> inputAudio, out List<Wave.Waveform> outputAudio)
        {
            if (returnProcessedAudios)
            {
                outputAudio = new List<Wave.Waveform>();
            }
            else
            {
                // In this branch the caller gets back the same list object it passed in.
                outputAudio = inputAudio;
            }

            foreach (Wave.Waveform audio in inputAudio)
            {
                // Normalisation and saving act on this copy, not on the input waveform's samples.
                Wave.Waveform tempAudio = audio.getCopy();

                //Apply normalization
                if (normalize == true)
                {
                    for (int idx1 = 0; idx1 < tempAudio.channels.Count; idx1++)
                    {
                        // The gain is computed per channel, so channels are normalised
                        // independently and their relative levels are not kept. Example: a peak of
                        // 0.5 with -1 dB headroom gives 2 × 0.891 ≈ 1.78, and the new peak is
                        // 0.891.
                        double normalizationGain = (1.0 / max(tempAudio.channels[idx1])) * Math.Pow(10.0, normalizationHeadroomdB / 20.0);
                        for (int idx2 = 0; idx2 < tempAudio.channels[idx1].Length; idx2++)
                        {
                            tempAudio.channels[idx1][idx2] *= normalizationGain;
                        }
                    }
                }

                //Extracting filename from original filepath
                string filenameWithoutPath;
                string outputFilepath;
                // Only the last path segment of the source filename is kept, so inputs from
                // different folders with the same name write to the same output file.
                string[] splitByFileSeparatorString = audio.filename.Split('\\', '/');
                filenameWithoutPath = splitByFileSeparatorString[splitByFileSeparatorString.Length - 1];
                outputFilepath = "";

                switch (fileType)
                {
                    case AudioFileType.Wav:
                        {
                            // Joins with the platform separator; fixFilenameExtension replaces any
                            // three-character extension with ".wav".
                            outputFilepath = saveFilePath + System.IO.Path.DirectorySeparatorChar + fixFilenameExtension(filenameWithoutPath, ".wav");
                            if (Wave.saveToWavFile(outputFilepath, tempAudio, pcmFormat, true, false) == false)
                            {
                                return AudioProcesorBlockResponseCode.FailedToSaveFile;
                            }
                            break;
                        }
                    case AudioFileType.Text:
                        {
                            outputFilepath = saveFilePath + System.IO.Path.DirectorySeparatorChar + fixFilenameExtension(filenameWithoutPath, ".txt");
                            if (Wave.saveToTextFile(outputFilepath, tempAudio) == false)
                            {
                                return AudioProcesorBlockResponseCode.FailedToSaveFile;
                            }
                            break;
                        }
                    default:
                        {
                            return AudioProcesorBlockResponseCode.WrongEnumValue;
                        }

                }

                if (this.returnProcessedAudios == true)
                {
                    Wave.Waveform loadedFile;
                    // Reading the file back makes the returned waveform hold what was actually
                    // written, including the conversion to pcmFormat or to text.
                    Wave.loadFromFile(outputFilepath, out loadedFile);
                    outputAudio.Add(loadedFile);
                }
            }

            return AudioProcesorBlockResponseCode.OK;
        }
    }
}
