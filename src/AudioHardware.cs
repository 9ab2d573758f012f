/*
 * Wraps the PortAudio library to list host APIs and devices, check formats, play a sine test tone,
 * and run two kinds of duplex stream. StartStreaming opens a stream whose callback splits each
 * input buffer into per-channel arrays, hands them to a caller delegate, and interleaves the
 * returned output arrays back into the device buffer. PlayAndRecord interleaves whole signals
 * ahead of time into _playbackCallbackData. Its callback then copies them out one buffer at a time
 * and stores the input until the playback data runs out. getRecordings afterwards splits that
 * stored input into per-channel signals. Both stream kinds share _playbackStreamPointer,
 * _callbackDelegate, _shouldStopStream and isHardwareInUse; StreamFinished clears the flag and
 * runs the completion callback, and StopStreaming sets the stop flag and waits for the in-use flag
 * to drop.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using static System.ComponentModel.TypeConverter;
using System.Runtime.InteropServices;

namespace fIRe
{
    using static PortAudio;

    /// <summary>
    /// Class for low level stuff: accessing audio, finding the proper drivers and stuff like that.
    /// </summary>
    internal static class AudioHardware
    {
        /// <summary>
        /// Delegate that represent a playback/recording streaming callback.
        /// </summary>
        /// <param name="inputBuffer">Input buffer, containing the samples we recorded.</param>
        /// <param name="outputBuffer">Output buffer, containing the samples that should be played on the DUT.</param>
        public delegate void AudioStreamingBufferCallback(ref float[][] inputBuffer, ref float[][] outputBuffer);

        #region version info
        /// <summary>
        /// Read by _initialisePortAudio; when true, the Pa_Initialize call there is skipped.
        /// </summary>
        static private bool _portAudioWasInitialised = false;
        /// <summary>
        /// Input channel count for the streaming callback, set by StartStreaming from the input
        /// device; it sizes inputSamples and is the frame stride when reading the input buffer.
        /// </summary>
        private static int _inputChannelsCount;
        /// <summary>
        /// Output channel count for the streaming callback, set by StartStreaming from the output
        /// device; it sizes outputSamples and is the frame stride when writing the output buffer.
        /// </summary>
        private static int _outputChannelsCount;

        #endregion
        #region play and record stuff
        // Private playback and recording stuff.
        private struct TPlaybackCallbackData
        {
            /// <summary>
            /// How many input channels have we got?
            /// </summary>
            public int inputChannelsCount;
            /// <summary>
            /// How many output channels have we got?
            /// </summary>
            public int outputChannelsCount;

            /// <summary>
            /// Keep track of where we are in the playback buffer.
            /// </summary>
            public int playbackIndex;
            /// <summary>
            /// Position in recordedSignalsInterleaved counted in samples, not frames; the playback
            /// callback advances it by inputChannelsCount per frame.
            /// </summary>
            public int recordIndex;

            /// <summary>
            /// We only deal with one sample rate during the play and record operation.
            /// </summary>
            public double sampleRate;

            /// <summary>
            /// Interleaved output to the audio device.
            /// </summary>
            public float[] playbackSignalsInterleaved;
            /// <summary>
            /// Interleaved audio record from the audio device.
            /// </summary>
            public float[] recordedSignalsInterleaved;
            /// <summary>
            /// Input channel numbers that getRecordings extracts, in order; each is used as an
            /// offset inside a frame, so it has to be below inputChannelsCount.
            /// </summary>
            public int[] recordedChannelIndices;
        }
        /// <summary>
        /// Starting with an empty index array lets getRecordings run before any PlayAndRecord: with
        /// zero channels its loop never touches the recording buffer, which is still null.
        /// </summary>
        static AudioHardware.TPlaybackCallbackData _playbackCallbackData = new AudioHardware.TPlaybackCallbackData()
        {
            recordedChannelIndices = new int[] { },
        };

        
        /// <summary>
        /// State for the sine test tone, filled by StartTestOutputDevice and read and updated by
        /// _sineGeneratorAudioInterruptionCallback.
        /// </summary>
        private struct TTestToneCallbackData
        {
            /// <summary>
            /// Number of interleaved output channels; every channel gets the same sample.
            /// </summary>
            public int channelCount;
            /// <summary>
            /// Phase in radians of the last frame written, carried into the next buffer so the tone
            /// continues without a jump at buffer boundaries.
            /// </summary>
            public double lastPhase;
            /// <summary>
            /// Tone frequency in cycles per second, given that sampleRate is in samples per second.
            /// </summary>
            public double testFrequency;
            public double sampleRate;
            /// <summary>
            /// Amplitude multiplier applied to the sine before it is written.
            /// </summary>
            public float gain;
        }
        /// <summary>
        /// The tone callback reads and writes this static field directly, not the unmanaged copy
        /// passed to PortAudio as userData.
        /// </summary>
        private static AudioHardware.TTestToneCallbackData _testToneCallbackData = new AudioHardware.TTestToneCallbackData();
        /// <summary>
        /// Unmanaged copy of the tone state, allocated in StartTestOutputDevice and released in
        /// StopTestOutputDevice.
        /// </summary>
        static nint _callbackDataPointer = IntPtr.Zero;
        /// <summary>
        /// Handle of the test-tone stream only; the duplex streams use _playbackStreamPointer.
        /// </summary>
        static nint _streamPointer = new IntPtr(0);
        /// <summary>
        /// Handle shared by StartStreaming and PlayAndRecord; each of them stops and closes a
        /// running stream here before opening a new one, and sets it back to zero when setup fails
        /// after opening.
        /// </summary>
        static nint _playbackStreamPointer = new IntPtr(0);
        /// <summary>
        /// Unmanaged block passed as userData to the PlayAndRecord stream; allocated on the first
        /// call and reused after that.
        /// </summary>
        static nint _playbackCallbackDataPointer = IntPtr.Zero;

        /// <summary>
        /// Held in a static field so the delegate given to Pa_SetStreamFinishedCallback stays
        /// reachable while PortAudio can still call it.
        /// </summary>
        static public volatile PaStreamFinishedCallbackDelegate _playbackStreamFinishedDelegate;
        /// <summary>
        /// Set only when a duplex stream starts successfully; cleared by StreamFinished and by the
        /// playback callback when the playback data ends. It blocks overlapping starts and gates
        /// getRecordings.
        /// </summary>
        static private bool isHardwareInUse = false;
        #endregion
        #region buffered streaming stuff

        /// <summary>
        /// Per-channel buffers for the streaming callback, sized to frameCount on its first call
        /// and reused for every later buffer.
        /// </summary>
        static float[][] inputSamples = null, outputSamples = null;
        /// <summary>
        /// Makes the next streaming callback allocate inputSamples and outputSamples;
        /// StartStreaming sets it back to true before each start.
        /// </summary>
        static bool _firstBufferRun = true;
        /// <summary>
        /// Set by StopStreaming; both duplex callbacks return paComplete when they see it.
        /// </summary>
        static bool _shouldStopStream = false;
        /// <summary>
        /// Spin counter for StopStreaming's bounded wait.
        /// </summary>
        static private uint tryingToStopStreamingCounter = 0;
        /// <summary>
        /// Run by StreamFinished after a duplex stream ends; StartStreaming and PlayAndRecord
        /// replace it on each start.
        /// </summary>
        public volatile static PlaybackRecordingCompletedCallBack _finishedCallback = null;
        public delegate void PlaybackRecordingCompletedCallBack();
        /// <summary>
        /// Holds whichever duplex callback was opened last, so the garbage collector cannot collect
        /// it while PortAudio still calls it.
        /// </summary>
        public volatile static PaStreamCallbackDelegate _callbackDelegate = null;
        static PaStreamCallbackDelegate _testToneCallbackDelegate = null;

        /// <summary>
        /// Frames of silence the playback callback outputs before it starts playing and recording.
        /// It counts down by whole buffers, so with 1000 frames and 256-frame buffers four silent
        /// buffers (1024 frames) are played and the counter ends at -24.
        /// </summary>
        static int _skipInitialSamplesCounter = 0;
        /// <summary>
        /// Caller's delegate for StartStreaming, invoked once for each audio buffer.
        /// </summary>
        static AudioStreamingBufferCallback streamingBufferCallback;

        #endregion
        #region version info

        public static string GetLibraryVersionString() => PortAudio.Pa_GetVersionText();

        /// <summary>
        /// Calls a cheap PortAudio function; any exception, such as one raised when the native
        /// library cannot be loaded, is reported as false.
        /// </summary>
        public static bool CheckAudioLibraryIsLoaded()
        {
            try
            {
                PortAudio.Pa_GetVersion();
                return true;
            } catch
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Looks up PortAudio's default input device index and builds its description through
        /// GetAudioDevice.
        /// </summary>
        public static AudioHardwareDevice GetDefaultInputDevice()
          => GetAudioDevice(PortAudio.Pa_GetDefaultInputDevice());

        /// <summary>
        /// Looks up PortAudio's default output device index and builds its description through
        /// GetAudioDevice.
        /// </summary>
        public static AudioHardwareDevice GetDefaultOutputDevice()
          => GetAudioDevice(PortAudio.Pa_GetDefaultOutputDevice());

        static void _initialisePortAudio()
        {
            if (_portAudioWasInitialised)
                return;
            PortAudio.Pa_Initialize();
        }

        /// <summary>
        /// Builds a device description from PortAudio's device info, adding its host API name, its
        /// four latencies in seconds, and whether it is the default input or default output device.
        /// </summary>
        public static AudioHardwareDevice GetAudioDevice(int deviceIndex)
        {
            _initialisePortAudio();

            // With 3 devices, indices 0 to 2 are accepted and index 3 returns null.
            if (deviceIndex > PortAudio.Pa_GetDeviceCount() - 1)
                return null;

            int defaultInputDevice = PortAudio.Pa_GetDefaultInputDevice(),
            defaultOutputDevice = PortAudio.Pa_GetDefaultOutputDevice();

            PaDeviceInfo adi = PortAudio.Pa_GetDeviceInfo( deviceIndex);
            // The index is compared with both defaults on its own, so one device can be flagged as
            // both the default input and the default output.
            return new AudioHardwareDevice(adi.name, deviceIndex, adi.maxInputChannels, adi.maxOutputChannels, PortAudio.Pa_GetHostApiInfo(adi.hostApi).name,
                adi.defaultLowInputLatency, adi.defaultHighInputLatency, adi.defaultLowOutputLatency, adi.defaultHighOutputLatency, defaultInputDevice == deviceIndex, defaultOutputDevice == deviceIndex);
        }

        public static int GetHostApiCount() {
            _initialisePortAudio();
            return PortAudio.Pa_GetHostApiCount();
        }

        /// <summary>
        /// Position i of the result holds the name of host API i, in PortAudio's own order.
        /// </summary>
        public static string[] GetHostApiNames()
        {
            _initialisePortAudio();
            string[] hostApis = new string[PortAudio.Pa_GetHostApiCount()];
            for (int i = 0; i < PortAudio.Pa_GetHostApiCount(); i++)
            {
                hostApis[i] = PortAudio.Pa_GetHostApiInfo(i).name;
            }
            return hostApis;
        }

        public static int GetAudioDevicesCount()
        {
          _initialisePortAudio();
          return PortAudio.Pa_GetDeviceCount();
        }
       

        /// <summary>
        /// The result is indexed by device number, and each entry is built by GetAudioDevice.
        /// </summary>
        public static AudioHardwareDevice[] GetAllAudioDevices()
        {
            _initialisePortAudio();

            AudioHardwareDevice[] audioDevices = new AudioHardwareDevice[PortAudio.Pa_GetDeviceCount()];
            for (int deviceNumber = 0; deviceNumber < PortAudio.Pa_GetDeviceCount(); ++deviceNumber)
                audioDevices[deviceNumber] = GetAudioDevice(deviceNumber);

            return audioDevices;
        }

        /// <summary>
        /// Asks PortAudio whether the device can open with all its channels as 32-bit floats at
        /// this rate. A side with no channels is passed as null, and any error code gives false.
        /// </summary>
        public static bool TestDeviceSampleRate(AudioHardwareDevice deviceUnderTest, double sampleRate)
        {
            PaStreamParameters? inputParameter = deviceUnderTest.InputChannelsCount > 0 ? new PaStreamParameters
            {
                channelCount = deviceUnderTest.InputChannelsCount,
                device = deviceUnderTest.InputChannelsCount > 0 ? deviceUnderTest.DeviceIndex : -1, // -1 for no device,
                hostApiSpecificStreamInfo = IntPtr.Zero,
                // we always use 32 bit floating points
                sampleFormat = PaSampleFormat.paFloat32,
                suggestedLatency = deviceUnderTest.MinOutputLatency
            } : null,
            outputParameter = deviceUnderTest.OutputChannelsCount > 0 ? new PaStreamParameters
            {
                channelCount = deviceUnderTest.OutputChannelsCount,
                device = deviceUnderTest.OutputChannelsCount > 0 ? deviceUnderTest.DeviceIndex : -1, // -1 for no device,
                hostApiSpecificStreamInfo = IntPtr.Zero,
                // we always use 32 bit floating points
                sampleFormat = PaSampleFormat.paFloat32,
                suggestedLatency = deviceUnderTest.MinOutputLatency
            } : null;

            if (PortAudio.Pa_IsFormatSupported(ref inputParameter, ref outputParameter, sampleRate) != PaError.paNoError)
                return false;

            return true;
        }
        /// <summary>
        /// inputSignals must hold at least one signal, since index 0 is read. The method returns
        /// false at the first signal whose rate differs from the first one's, or when the device
        /// rejects that rate.
        /// </summary>
        public static bool Play(AudioHardwareDevice recordingDevice, TAudioSignal[] inputSignals)
        {
            _initialisePortAudio();

            // check the signal and see they all have the same sample rate
            for (int i = 0; i < inputSignals.Length; i++)
            {
                if (inputSignals[i].sampleRate != inputSignals[0].sampleRate)
                    return false;
            }

            // check device and see that it's sample rate is supported
            if (!recordingDevice.IsValidSampleRate(inputSignals[0].sampleRate))
                return false;

            return true;
        }

        /// <summary>
        /// After checking the rate, returns one entry per requested channel, in the order given,
        /// with its channel number and sample rate set.
        /// </summary>
        public static TAudioSignal[] Record(AudioHardwareDevice recordingDevice, int[] channels, double sampleRate)
        {
            _initialisePortAudio();

            // check device and see that it's sample rate is supported
            if (!recordingDevice.IsValidSampleRate(sampleRate))
                return null;

            TAudioSignal[] results = new TAudioSignal[channels.Length];
            for (int i = 0; i < channels.Length; i++)
            {
                results[i].channelNumber = channels[i];
                results[i].sampleRate = sampleRate;
            }


            return results;
        }
        /// <summary>
        /// Fills each output buffer with a sine, writing the same sample to every channel of a
        /// frame. The phase carries on from the last frame of the previous buffer.
        /// </summary>
        static PaStreamCallbackResult _sineGeneratorAudioInterruptionCallback(nint input, nint output, uint frameCount,
                ref PaStreamCallbackTimeInfo timeInfo,
                PaStreamCallbackFlags statusFlags,
                nint userData)
        {
            // Interleaved size is frames times channels, e.g. 256 frames on 2 channels gives 512
            // floats.
            float[] sineData = new float[frameCount * _testToneCallbackData.channelCount];
            double lastPhase = 0;
            for (int i = 0; i < sineData.Length; i += _testToneCallbackData.channelCount)
            {
                // i / channelCount is the frame number k in this buffer, so the phase is
                // 2π·f·(k+1)/fs plus the carried phase. At 1000 Hz and 48000 Hz the step is 2π/48
                // ≈ 0.131 rad, and frame 0 lands one step past the previous buffer's last frame.
                lastPhase = ((2 * Math.PI) * _testToneCallbackData.testFrequency * (i / _testToneCallbackData.channelCount + 1)) / (_testToneCallbackData.sampleRate) + _testToneCallbackData.lastPhase;
                // A single subtraction of 2π keeps the phase value from growing without bound.
                if (lastPhase > 2* Math.PI)
                {
                    lastPhase -= (2 * Math.PI);
                }
                // With gain 1 the samples span -1 to 1.
                float thisSample = (_testToneCallbackData.gain) * (float)Math.Sin(lastPhase);
                //converting to float array
                for (int j = 0; j < _testToneCallbackData.channelCount; j++)
                {
                    sineData[i + j] = thisSample;
                }
            }
            // The phase of the last frame written becomes the starting point for the next buffer.
            _testToneCallbackData.lastPhase = lastPhase;
            // Writes exactly frameCount × channelCount floats, matching the interleaved float32
            // layout the stream was opened with.
            Marshal.Copy(sineData, 0, output, sineData.Length);

            return PaStreamCallbackResult.paContinue;
        }

        /// <summary>
        /// Closes the tone stream. When the close reports an error it returns false and keeps the
        /// unmanaged tone data; otherwise it frees that data and clears the pointer.
        /// </summary>
        public static bool StopTestOutputDevice()
        {
            if (PortAudio.Pa_CloseStream(_streamPointer)
                    != PaError.paNoError)
            {
                return false;
            }
            Marshal.FreeHGlobal(_callbackDataPointer);
            _callbackDataPointer = IntPtr.Zero;
            return true;
        }
        /// <summary>
        /// Opens and starts an output-only stream on every output channel of the device, driven by
        /// the sine callback. It returns false if opening or starting fails.
        /// </summary>
        public static bool StartTestOutputDevice(AudioHardwareDevice deviceUnderTest, double testFrequency, double gain, double sampleRate, uint framesPerBuffer)
        {
            PaStreamParameters outputParameters = new PaStreamParameters();
            outputParameters.channelCount = deviceUnderTest.OutputChannelsCount;
            outputParameters.device = deviceUnderTest.DeviceIndex;
            outputParameters.hostApiSpecificStreamInfo = IntPtr.Zero;
            outputParameters.sampleFormat = PaSampleFormat.paFloat32;
            outputParameters.suggestedLatency = deviceUnderTest.MinOutputLatency;

            // Resets the phase so each new tone starts from zero.
            _testToneCallbackData.lastPhase = 0;
            _testToneCallbackData.channelCount = outputParameters.channelCount;
            _testToneCallbackData.testFrequency = testFrequency;
            _testToneCallbackData.sampleRate = sampleRate;
            _testToneCallbackData.gain = (float)gain;

            // StructureToPtr copies the current values into the unmanaged block; later changes to
            // the static struct do not reach that copy.
            _callbackDataPointer = Marshal.AllocHGlobal(Marshal.SizeOf(_testToneCallbackData));
            Marshal.StructureToPtr(_testToneCallbackData, _callbackDataPointer, false);

            // A null input side makes the stream output-only.
            PaStreamParameters? inparam = null;
            PaStreamParameters? outparam = outputParameters;
            // Kept in a static field so the garbage collector does not collect the delegate while
            // the tone runs.
            _testToneCallbackDelegate = new PaStreamCallbackDelegate(_sineGeneratorAudioInterruptionCallback);
            // paClipOff tells PortAudio not to clip samples outside ±1, so a gain above 1 reaches
            // the device unchanged.
            if (PortAudio.Pa_OpenStream(out _streamPointer,
                    ref inparam,
                    ref outparam,
                    sampleRate,
                    framesPerBuffer,
                    PaStreamFlags.paClipOff,
                    _testToneCallbackDelegate,
                    _callbackDataPointer) != PaError.paNoError)
                return false;

            if (PortAudio.Pa_StartStream(_streamPointer) != PaError.paNoError)
                return false;

            return true;
        }
        /// <summary>
        /// True when no duplex stream is marked as running.
        /// </summary>
        public static bool ready()
        {
            return !isHardwareInUse;
        }
        /// <summary>
        /// Splits the stored interleaved recording into one signal per entry of
        /// recordedChannelIndices, converting to double. While a stream is running it returns false
        /// with an empty array.
        /// </summary>
        public static bool getRecordings(out TAudioSignal[] recordings)
        {
            if (!ready()) { 
                recordings = new TAudioSignal[0];
                return false;
            }

            recordings = new TAudioSignal[_playbackCallbackData.recordedChannelIndices.Length];
            for (int i = 0; i < recordings.Length; i++)
            { 
                    recordings[i].sampleRate = _playbackCallbackData.sampleRate;
                    recordings[i].channelNumber = _playbackCallbackData.recordedChannelIndices[i];
                    // Sample count per channel equals the frame count PlayAndRecord allocated,
                    // since the buffer holds frames × inputChannelsCount floats.
                    recordings[i].samples = new double[_playbackCallbackData.recordedSignalsInterleaved.Length / _playbackCallbackData.inputChannelsCount];
                    for (int j = 0; j < recordings[i].samples.Length; j++) { 
                        // Channel c's sample j sits at j × channels + c; with 2 input channels and
                        // channel 1, sample 3 is read from index 7.
                        recordings[i].samples[j] = _playbackCallbackData.recordedSignalsInterleaved[j * _playbackCallbackData.inputChannelsCount + _playbackCallbackData.recordedChannelIndices[i]];
                    }
            }

            return true;
        }

        /// <summary>
        /// Converts each interleaved input buffer into per-channel arrays, passes them to the
        /// caller's delegate, and writes the delegate's per-channel output back interleaved. Output
        /// values the delegate does not write keep what they held after the previous buffer.
        /// </summary>
        private static PaStreamCallbackResult _streamBufferAudioInterruptionCallback(nint input, nint output, uint frameCount,
            ref PaStreamCallbackTimeInfo timeInfo,
            PaStreamCallbackFlags statusFlags,
            nint userData)
        {
            // if we are waiting to stop streaming, let portaudio know...
            if (_shouldStopStream)
                return PaStreamCallbackResult.paComplete;

            unsafe
            {
                // Allocation happens once per stream, so the array length is the frameCount of the
                // first call.
                if (_firstBufferRun)
                {
                    _firstBufferRun = false;
                    inputSamples = new float[_inputChannelsCount][];
                    for (int i = 0; i < _inputChannelsCount; i++)
                    {
                        inputSamples[i] = new float[frameCount];
                    };

                    outputSamples = new float[_outputChannelsCount][];
                    for (int i = 0; i < _outputChannelsCount; i++)
                    {
                        outputSamples[i] = new float[frameCount];
                    }
                }

                // de-interleave
                for (int i = 0, j = 0; i < _inputChannelsCount; i++, j += 1)
                {
                    for (int n = 0; n < frameCount; ++n)
                    {
                        // Channel i, frame n is at offset i + n × channels; with 2 channels,
                        // channel 1 frame 3 is float 7.
                        inputSamples[i][n] = *(((float*)input) + j + n * _inputChannelsCount);
                    }
                }

                // Both arrays are passed by ref, so a delegate that assigns new arrays replaces
                // the static buffers used for later callbacks.
                streamingBufferCallback.Invoke(ref inputSamples, ref outputSamples);

                // to interleave
                for (int i = 0, j = 0; i < _outputChannelsCount; i++, j += 1)
                {
                    for (int n = 0; n < frameCount; ++n)
                    {
                        *(((float*)output) + j + n * _outputChannelsCount) = outputSamples[i][n]; ;
                    }
                }
            }
            return PaStreamCallbackResult.paContinue;
        }
        /// <summary>
        /// Starts a continuous duplex stream that feeds each buffer through the caller's delegate
        /// until StopStreaming or a stream error. It returns false with a reason in errorMessage
        /// when setup fails.
        /// </summary>
        static internal bool StartStreaming(AudioHardwareDevice inputDevice, AudioHardwareDevice outputDevice, int hostApiIndex, double sampleRate, AudioStreamingBufferCallback callback, out string errorMessage, PlaybackRecordingCompletedCallBack finishedCallback)
        {
            errorMessage = "";
            PaError error;
            if (isHardwareInUse)
            {
                errorMessage = "Audio HW is alrady in use.";
                return false;
            }

            // Both devices must accept the same rate, because one stream carries both directions.
            if (!inputDevice.IsValidSampleRate(sampleRate) || !outputDevice.IsValidSampleRate(sampleRate))
            {
                errorMessage = "Invalid sample rate.";
                return false;
            }

            // Frames per buffer come from the smaller of the two devices' minimum output latencies
            // in seconds; 0.01 s and 0.02 s at 48000 Hz give 480 frames.
            uint minLatencyFrames = (uint)(Math.Min(inputDevice.MinOutputLatency, outputDevice.MinOutputLatency) * sampleRate);

            // Stored before the stream opens, because the callback and StreamFinished read these
            // fields.
            streamingBufferCallback = callback;
            _finishedCallback = finishedCallback;

            // The callback reads these counts, so they have to be set before the stream starts.
            _inputChannelsCount = inputDevice.InputChannelsCount;
            _outputChannelsCount= outputDevice.OutputChannelsCount;

            PaStreamParameters inputParameters = new PaStreamParameters();
            inputParameters.channelCount = inputDevice.InputChannelsCount;
            inputParameters.device = inputDevice.DeviceIndex;
            inputParameters.hostApiSpecificStreamInfo = IntPtr.Zero;
            inputParameters.sampleFormat = PaSampleFormat.paFloat32;
            inputParameters.suggestedLatency = inputDevice.MinOutputLatency;

            PaStreamParameters outputParameters = new PaStreamParameters();
            outputParameters.channelCount = outputDevice.OutputChannelsCount;
            outputParameters.device = outputDevice.DeviceIndex;
            outputParameters.hostApiSpecificStreamInfo = IntPtr.Zero;
            outputParameters.sampleFormat = PaSampleFormat.paFloat32;
            outputParameters.suggestedLatency = outputDevice.MinOutputLatency;

            try
            {
                // Pa_IsStreamStopped returns 0 for a stream that is not stopped; such a stream is
                // stopped and then closed. Any exception from this cleanup is ignored and setup
                // continues.
                if (PortAudio.Pa_IsStreamStopped(_playbackStreamPointer) == 0)
                {
                    // We can do this in the background...
                    if (PortAudio.Pa_StopStream(_playbackStreamPointer) == PaError.paNoError)
                    {
                        if(PortAudio.Pa_IsStreamActive(_playbackStreamPointer) == 0)
                        {
                            // The close runs on a worker task so a hanging close cannot block this
                            // call for more than 4 seconds; on timeout the method fails and the
                            // task keeps running.
                            if (Task.Run(() => { return PortAudio.Pa_CloseStream(_playbackStreamPointer); }).Wait(TimeSpan.FromSeconds(4)) == false)
                            {
                                ConsoleLog.WriteLine("Failed to close stream. Timed out!");
                                errorMessage = "Timed-out while trying to close the stream.";
                                return false;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Kept in the static field so the delegate stays reachable for as long as PortAudio
            // can call it.
            _callbackDelegate = new PaStreamCallbackDelegate(_streamBufferAudioInterruptionCallback);
            PaStreamParameters? inparam = inputParameters;
            PaStreamParameters? outparam = outputParameters;

            try
            {
                // userData is zero here because this callback reads only static fields.
                error = PortAudio.Pa_OpenStream(out _playbackStreamPointer,
                        ref inparam, ref outparam, sampleRate, minLatencyFrames,
                        PaStreamFlags.paClipOff,
                        _callbackDelegate, IntPtr.Zero);

                if (error != PaError.paNoError)
                {
                    ConsoleLog.WriteLine("Failed to open stream. Return code: " + error.ToString());
                    errorMessage = "Failed to opem stream. Return code: " + error.ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ConsoleLog.WriteLine("PortAudio.Pa_OpenStream exception!\n" + ex.ToString());
                errorMessage = "PortAudio.Pa_OpenStream exception: " + ex.ToString();
               return false;
            }
            _playbackStreamFinishedDelegate = new PaStreamFinishedCallbackDelegate(StreamFinished);

            // Without the finished callback nothing would clear isHardwareInUse, so on failure the
            // stream is closed and its handle zeroed.
            error = PortAudio.Pa_SetStreamFinishedCallback(_playbackStreamPointer, _playbackStreamFinishedDelegate);
            if (error != PaError.paNoError)
            {
                ConsoleLog.WriteLine("Failed to set the \"finished callback\" to know when the playback is done! Return code: " + error.ToString());
                errorMessage = "Failed to set the \"finished callback\" to know when the playback is done! Return code: " + error.ToString();
                PortAudio.Pa_CloseStream(_playbackStreamPointer);
                _playbackStreamPointer = IntPtr.Zero;
                return false;
            }
            // Reset before starting so the callback reallocates its per-channel buffers for the
            // new channel counts, and does not stop at once on a stop flag left from a previous run.
            _firstBufferRun = true;
            _shouldStopStream = false;

            error = PortAudio.Pa_StartStream(_playbackStreamPointer);
            // The in-use flag is set only when the start succeeded.
            isHardwareInUse = (error == PaError.paNoError);

            if (error != PaError.paNoError)
            {
                ConsoleLog.WriteLine("Failed to start the stream. Return code: " + error.ToString());
                errorMessage = "Failed to start the stream. Return code: " + error.ToString();
                PortAudio.Pa_CloseStream(_playbackStreamPointer);
                _playbackStreamPointer = IntPtr.Zero;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Plays the pre-interleaved playback data and records input buffer by buffer. During the
        /// initial skip it outputs silence and records nothing, and it ends the stream once the
        /// playback data is used up.
        /// </summary>
        private static PaStreamCallbackResult _playbackAudioInterruptionCallback(nint input, nint output, uint frameCount,
            ref PaStreamCallbackTimeInfo timeInfo,
            PaStreamCallbackFlags statusFlags,
            nint userData)
        {
            // Each skipped call counts down by its frames and outputs silence.
            if (_skipInitialSamplesCounter > 0)
            {
                // The counter drops by a whole buffer each time, so the silence is rounded up to a
                // multiple of frameCount.
                _skipInitialSamplesCounter -= (int)frameCount;
                // A freshly allocated float array is all zeros, so this writes one buffer of
                // silence across every output channel.
                Marshal.Copy(new float[frameCount * _playbackCallbackData.outputChannelsCount], 0, output, (int)frameCount * _playbackCallbackData.outputChannelsCount);
                return PaStreamCallbackResult.paContinue;
            }

            // if we are waiting to stop streaming, let portaudio know...
            if (_shouldStopStream)
                return PaStreamCallbackResult.paComplete;

            // here, we assume that the number of channels on the input device matches that of the output
            float[] outData = new float[frameCount * _playbackCallbackData.inputChannelsCount];
            Marshal.Copy(input, outData, 0, outData.Length);

            // recordIndex moves forward by one frame of samples per loop; input frames past the
            // end of the recording buffer are dropped.
            for (int i = 0; i < frameCount; ++i, _playbackCallbackData.recordIndex+=_playbackCallbackData.inputChannelsCount)
            {
                if(_playbackCallbackData.recordIndex < _playbackCallbackData.recordedSignalsInterleaved.Length)
                {
                    for (int j = 0; j < _playbackCallbackData.inputChannelsCount; ++j)
                    {
                        _playbackCallbackData.recordedSignalsInterleaved[_playbackCallbackData.recordIndex + j] = outData[i * _playbackCallbackData.inputChannelsCount + j];
                    }
                }
            }
            // True when this buffer would run past the end of the playback data. With 1000 samples
            // (500 frames × 2 channels), index 960 and 256 frames, 960 + 512 > 1000, so the last
            // 40 samples are written, followed by 472 zeros.
            if (_playbackCallbackData.playbackIndex + (frameCount * _playbackCallbackData.outputChannelsCount) > _playbackCallbackData.playbackSignalsInterleaved.Length)
            {
                // Reached when the data ended exactly at the previous buffer boundary; the stream
                // completes without writing this output buffer.
                if (_playbackCallbackData.playbackIndex >= _playbackCallbackData.playbackSignalsInterleaved.Length)
                {
                    // Cleared here so ready() turns true as soon as the data ends; StreamFinished
                    // clears it again when PortAudio reports the end.
                    isHardwareInUse = false;
                    return PaStreamCallbackResult.paComplete;
                }
                else
                {
                    unsafe
                    {
                        float* outputPointer = (float*)output;
                        int remainingSamples = _playbackCallbackData.playbackSignalsInterleaved.Length - _playbackCallbackData.playbackIndex;
                        for (int i = 0; i < remainingSamples; ++i)
                            *(outputPointer++) = _playbackCallbackData.playbackSignalsInterleaved[_playbackCallbackData.playbackIndex++];
                        // Pads the rest of the buffer with silence before completing.
                        for (int i = 0; i < (long)(frameCount * _playbackCallbackData.outputChannelsCount) - remainingSamples; ++i)
                            *(outputPointer++) = 0;
                    }

                    isHardwareInUse = false;
                    return PaStreamCallbackResult.paComplete;
                }
            }
            else
            {
                unsafe
                {
                    float* outputPointer = (float*)output;
                    // A full buffer of playback data is available, so frameCount × channels
                    // samples are copied and playbackIndex advances by the same amount.
                    for (int i = 0; i < (frameCount * (long)_playbackCallbackData.outputChannelsCount); ++i)
                        *(outputPointer++) = _playbackCallbackData.playbackSignalsInterleaved[_playbackCallbackData.playbackIndex++];
                    return PaStreamCallbackResult.paContinue;
                }
            }
        }

        /// <summary>
        /// Asks the running duplex callback to complete, then spins for up to 400,000,000
        /// iterations waiting for isHardwareInUse to drop. It returns when the flag drops or the
        /// count runs out, and it does not close the stream.
        /// </summary>
        public  static void StopStreaming()
        {
            _shouldStopStream = true;
            tryingToStopStreamingCounter = 400000000u;
            while (isHardwareInUse && tryingToStopStreamingCounter > 0)
				tryingToStopStreamingCounter--;
        }
        /// <summary>
        /// Plays the signals on the output device while recording every input channel for the same
        /// number of frames; the result is read later with getRecordings. All signals need the same
        /// rate and length, each channelNumber has to be below the output channel count, and false
        /// means nothing was started.
        /// </summary>
        public static bool PlayAndRecord(AudioHardwareDevice inputAudioDevice, AudioHardwareDevice outputAudioDevice, TAudioSignal[] playbackSignals, int[] recordingChannelNumbers = null, PlaybackRecordingCompletedCallBack finishedCallback = null, int skipInitialSamples = 0)
        {
            if (isHardwareInUse)
                return false;

            if (playbackSignals.Length == 0)
                return false;

            double sampleRate = playbackSignals[0].sampleRate;

            for (int i = 0; i < playbackSignals.Length; i++)
            {
                if (playbackSignals[i].sampleRate != sampleRate)
                {
                    return false;
                }
            }
            // Every signal must have this many samples, which becomes the length in frames of both
            // playback and recording.
            int numFrames = playbackSignals[0].samples.Length;

            for (int i = 0; i < playbackSignals.Length; i++)
            {
                if (playbackSignals[i].samples.Length != numFrames)
                {
                    return false;
                }
            }

            if (!inputAudioDevice.IsValidSampleRate(sampleRate) || !outputAudioDevice.IsValidSampleRate(sampleRate))
            {
                return false;
            }

            _finishedCallback = finishedCallback;

            // Frames per buffer come from the larger of the two devices' maximum output latencies;
            // 0.1 s at 44100 Hz gives 4410 frames.
            uint maxLatencyFrames = (uint)(Math.Max(inputAudioDevice.MaxOutputLatency, outputAudioDevice.MaxOutputLatency) * sampleRate);

            _playbackCallbackData.sampleRate = sampleRate;
            _playbackCallbackData.inputChannelsCount = inputAudioDevice.InputChannelsCount;
            _playbackCallbackData.outputChannelsCount = outputAudioDevice.OutputChannelsCount;
            _playbackCallbackData.playbackIndex = 0;

            // Without recording channels, getRecordings returns an empty array, although the input
            // is still captured.
            if (recordingChannelNumbers == null)
                _playbackCallbackData.recordedChannelIndices = new int[] { };
            else
                _playbackCallbackData.recordedChannelIndices = recordingChannelNumbers;

            // allocate memory to store the recording in 

            ConsoleLog.WriteLine("Allocating for the recording");
            // The recording has the same frame count as the playback, times the input channel
            // count.
            _playbackCallbackData.recordedSignalsInterleaved = new float[_playbackCallbackData.inputChannelsCount * numFrames];
            _playbackCallbackData.recordIndex = 0;
            // interleave samples
            ConsoleLog.WriteLine("Allocating for the playback");
            _playbackCallbackData.playbackSignalsInterleaved = new float[numFrames * _playbackCallbackData.outputChannelsCount];
            foreach (TAudioSignal playbackSignal in playbackSignals)
            {
                for (int j = 0; j < playbackSignal.samples.Length; j++)
                {
                    // Sample j for output channel c goes to j × channels + c; with 2 output
                    // channels, channel 1 sample 3 lands at 7. Channels with no signal stay
                    // silent, and a later signal on the same channel overwrites an earlier one.
                    _playbackCallbackData.playbackSignalsInterleaved[j * _playbackCallbackData.outputChannelsCount + playbackSignal.channelNumber] = (float)playbackSignal.samples[j];
                }
            }
            _playbackCallbackData.playbackIndex = 0;

            PaStreamParameters inputParameters = new PaStreamParameters();
            inputParameters.channelCount = inputAudioDevice.InputChannelsCount;
            inputParameters.device = inputAudioDevice.DeviceIndex;
            inputParameters.hostApiSpecificStreamInfo = IntPtr.Zero;
            inputParameters.sampleFormat = PaSampleFormat.paFloat32;
            inputParameters.suggestedLatency = inputAudioDevice.MinOutputLatency;

            PaStreamParameters outputParameters = new PaStreamParameters();
            outputParameters.channelCount = outputAudioDevice.OutputChannelsCount;
            outputParameters.device = outputAudioDevice.DeviceIndex;
            outputParameters.hostApiSpecificStreamInfo = IntPtr.Zero;
            outputParameters.sampleFormat = PaSampleFormat.paFloat32;
            outputParameters.suggestedLatency = outputAudioDevice.MinOutputLatency;

            // statically allocate the unmanaged callback structure
            if (_playbackCallbackDataPointer == IntPtr.Zero)
            {
                _playbackCallbackDataPointer = Marshal.AllocHGlobal(Marshal.SizeOf(_playbackCallbackData));
                Marshal.StructureToPtr(_playbackCallbackData, _playbackCallbackDataPointer, false);
            }

            // Stops and closes a stream left running from an earlier call, ignoring any exception;
            // unlike StartStreaming there is no timeout on the close.
            try
            {
                if (PortAudio.Pa_IsStreamStopped(_playbackStreamPointer) == 0)
                {
                    if (PortAudio.Pa_StopStream(_playbackStreamPointer) == PaError.paNoError)
                    {
                        if (PortAudio.Pa_IsStreamActive(_playbackStreamPointer) == 0)
                        {
                            PortAudio.Pa_CloseStream(_playbackStreamPointer);
                        }
                    }
                }
            }
            catch
            {
            }
            _callbackDelegate = new PaStreamCallbackDelegate(_playbackAudioInterruptionCallback);
           // Set before the stream opens, so the first callback already sees the skip count.
           _skipInitialSamplesCounter = skipInitialSamples;
            PaStreamParameters? inparam = inputParameters;
            PaStreamParameters? outparam = outputParameters;
            PaError error;
            try
            {
                // The callback data block is passed as userData, but the callback reads the static
                // struct.
                error = PortAudio.Pa_OpenStream(out _playbackStreamPointer,
                        ref inparam, ref outparam, sampleRate, maxLatencyFrames,
                        PaStreamFlags.paClipOff,
                        _callbackDelegate, _playbackCallbackDataPointer);

                if (error != PaError.paNoError)
                {
                    ConsoleLog.WriteLine("Failed to open stream. Return code: " + error.ToString());
                   return false;
                }
            }
            catch (Exception ex)
            {
               ConsoleLog.WriteLine("PortAudio.Pa_OpenStream exception!\n" + ex.ToString());
               return false;
            }
            _playbackStreamFinishedDelegate = new PaStreamFinishedCallbackDelegate(StreamFinished);

            // On failure the stream is closed and its handle zeroed, because without this callback
            // isHardwareInUse would only be cleared by the playback callback.
            error = PortAudio.Pa_SetStreamFinishedCallback(_playbackStreamPointer, _playbackStreamFinishedDelegate);
            if (error != PaError.paNoError)
            {
                ConsoleLog.WriteLine("Failed to set the \"finished callback\" to know when the playback is done! Return code: " + error.ToString());
                PortAudio.Pa_CloseStream(_playbackStreamPointer);
                _playbackStreamPointer = IntPtr.Zero;
               return false;
            }
            // A stop flag left from an earlier StopStreaming would end this stream at its first
            // callback.
            _shouldStopStream = false;
            error = PortAudio.Pa_StartStream(_playbackStreamPointer);
            // The in-use flag is set only when the start succeeded.
            isHardwareInUse = error == PaError.paNoError;

            if (error != PaError.paNoError)
            {
                ConsoleLog.WriteLine("Failed to start the stream. Return code: " + error.ToString());
                PortAudio.Pa_CloseStream(_playbackStreamPointer);
                _playbackStreamPointer = IntPtr.Zero;
               return false;
            }
            return true;
        }
        /// <summary>
        /// Called by PortAudio when a duplex stream ends. It clears the in-use flag, then runs the
        /// caller's completion callback, catching any exception so none leaves this method.
        /// </summary>
        public static void StreamFinished(nint userData)
        {
            isHardwareInUse = false;

            try
            {
                _finishedCallback?.Invoke();
            }
            catch
            {
            }
        }
    }
}
