// Stand-in binding for the PortAudio class that AudioHardware uses: no registry serves it, so this
// is a small replacement, written from its callers, with only the members that they call. Every
// call goes on to the real library, Debian's libportaudio2 (libportaudio.so.2). The structs are
// laid out as portaudio.h lays them out on 64-bit Linux, where unsigned long is 8 bytes.
using System;
using System.Runtime.InteropServices;

namespace fIRe
{
    static class PortAudio
    {
        const string Library = "libportaudio.so.2";

        public enum PaError
        {
            paNoError = 0,
        }

        [Flags]
        public enum PaSampleFormat : ulong
        {
            paFloat32 = 0x00000001,
        }

        [Flags]
        public enum PaStreamFlags : ulong
        {
            paClipOff = 0x00000001,
        }

        [Flags]
        public enum PaStreamCallbackFlags : ulong
        {
        }

        public enum PaStreamCallbackResult
        {
            paContinue = 0,
            paComplete = 1,
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PaStreamParameters
        {
            public int device;
            public int channelCount;
            public PaSampleFormat sampleFormat;
            public double suggestedLatency;
            public nint hostApiSpecificStreamInfo;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PaDeviceInfo
        {
            public int structVersion;
            nint _name;
            public int hostApi;
            public int maxInputChannels;
            public int maxOutputChannels;
            public double defaultLowInputLatency;
            public double defaultLowOutputLatency;
            public double defaultHighInputLatency;
            public double defaultHighOutputLatency;
            public double defaultSampleRate;

            /// <summary>
            /// The string stays owned by the library, so it is copied and never freed here.
            /// </summary>
            public string name => Marshal.PtrToStringAnsi(_name);
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PaHostApiInfo
        {
            public int structVersion;
            public int type;
            nint _name;
            public int deviceCount;
            public int defaultInputDevice;
            public int defaultOutputDevice;

            public string name => Marshal.PtrToStringAnsi(_name);
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PaStreamCallbackTimeInfo
        {
            public double inputBufferAdcTime;
            public double currentTime;
            public double outputBufferDacTime;
        }

        /// <summary>
        /// frameCount is an unsigned long in C; it arrives in a 64-bit register, of which uint
        /// reads the low half, which holds any buffer size.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate PaStreamCallbackResult PaStreamCallbackDelegate(nint input, nint output, uint frameCount,
            ref PaStreamCallbackTimeInfo timeInfo,
            PaStreamCallbackFlags statusFlags,
            nint userData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PaStreamFinishedCallbackDelegate(nint userData);

        [DllImport(Library)]
        public static extern PaError Pa_Initialize();

        [DllImport(Library)]
        public static extern int Pa_GetVersion();

        [DllImport(Library, EntryPoint = "Pa_GetVersionText")]
        static extern nint _Pa_GetVersionText();

        public static string Pa_GetVersionText() => Marshal.PtrToStringAnsi(_Pa_GetVersionText());

        [DllImport(Library)]
        public static extern int Pa_GetDeviceCount();

        [DllImport(Library)]
        public static extern int Pa_GetDefaultInputDevice();

        [DllImport(Library)]
        public static extern int Pa_GetDefaultOutputDevice();

        [DllImport(Library, EntryPoint = "Pa_GetDeviceInfo")]
        static extern nint _Pa_GetDeviceInfo(int device);

        public static PaDeviceInfo Pa_GetDeviceInfo(int device)
            => Marshal.PtrToStructure<PaDeviceInfo>(_Pa_GetDeviceInfo(device));

        [DllImport(Library)]
        public static extern int Pa_GetHostApiCount();

        [DllImport(Library, EntryPoint = "Pa_GetHostApiInfo")]
        static extern nint _Pa_GetHostApiInfo(int hostApi);

        public static PaHostApiInfo Pa_GetHostApiInfo(int hostApi)
            => Marshal.PtrToStructure<PaHostApiInfo>(_Pa_GetHostApiInfo(hostApi));

        [DllImport(Library, EntryPoint = "Pa_IsFormatSupported")]
        static extern unsafe PaError _Pa_IsFormatSupported(PaStreamParameters* inputParameters, PaStreamParameters* outputParameters, double sampleRate);

        /// <summary>
        /// A null parameter set means no input or no output and is passed on as a null pointer.
        /// </summary>
        public static unsafe PaError Pa_IsFormatSupported(ref PaStreamParameters? inputParameters, ref PaStreamParameters? outputParameters, double sampleRate)
        {
            PaStreamParameters input = inputParameters.GetValueOrDefault(), output = outputParameters.GetValueOrDefault();
            return _Pa_IsFormatSupported(inputParameters.HasValue ? &input : null, outputParameters.HasValue ? &output : null, sampleRate);
        }

        [DllImport(Library, EntryPoint = "Pa_OpenStream")]
        static extern unsafe PaError _Pa_OpenStream(out nint stream, PaStreamParameters* inputParameters, PaStreamParameters* outputParameters,
            double sampleRate, ulong framesPerBuffer, PaStreamFlags streamFlags, PaStreamCallbackDelegate streamCallback, nint userData);

        /// <summary>
        /// The library copies the parameters, so they need not outlive the call; the callback
        /// must be kept alive by the caller while the stream runs.
        /// </summary>
        public static unsafe PaError Pa_OpenStream(out nint stream, ref PaStreamParameters? inputParameters, ref PaStreamParameters? outputParameters,
            double sampleRate, ulong framesPerBuffer, PaStreamFlags streamFlags, PaStreamCallbackDelegate streamCallback, nint userData)
        {
            PaStreamParameters input = inputParameters.GetValueOrDefault(), output = outputParameters.GetValueOrDefault();
            return _Pa_OpenStream(out stream, inputParameters.HasValue ? &input : null, outputParameters.HasValue ? &output : null,
                sampleRate, framesPerBuffer, streamFlags, streamCallback, userData);
        }

        [DllImport(Library)]
        public static extern PaError Pa_StartStream(nint stream);

        [DllImport(Library)]
        public static extern PaError Pa_StopStream(nint stream);

        [DllImport(Library)]
        public static extern PaError Pa_CloseStream(nint stream);

        /// <summary>
        /// 1 when stopped, 0 when running, a negative error code otherwise.
        /// </summary>
        [DllImport(Library)]
        public static extern int Pa_IsStreamStopped(nint stream);

        /// <summary>
        /// 1 when active, 0 when not, a negative error code otherwise.
        /// </summary>
        [DllImport(Library)]
        public static extern int Pa_IsStreamActive(nint stream);

        [DllImport(Library)]
        public static extern PaError Pa_SetStreamFinishedCallback(nint stream, PaStreamFinishedCallbackDelegate streamFinishedCallback);
    }
}
