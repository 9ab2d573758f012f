using System;
using System.Linq;
using System.Threading;
using Xunit;
namespace fIRe.Tests
{
    // Runs on the loopback stand-in (stubs/loopback-audio.sh, PULSE_SERVER set), where what is
    // played comes back on the input; the tests share the device, so they never run in parallel.
    [Collection("AudioHardware")]
    public class AudioHardwareTests
    {
        const double Rate = 48000;

        // The device the Recorder preselects: one with inputs that is the default output.
        static AudioHardwareDevice Device()
            => AudioHardware.GetAllAudioDevices().First(d => d.IsDefaultOutputDevice && d.InputChannelsCount > 0);

        static TAudioSignal[] OnFirstOutput(double[] samples, double sampleRate)
            => new[] { new TAudioSignal { channelNumber = 0, samples = samples, sampleRate = sampleRate } };

        // Plays on output 0, records input 0 and waits for the finished callback; gives the
        // seconds it took. Now and then the stand-in's stream (ALSA over PulseAudio, under Mono)
        // ends before its first buffer and the run finishes silent, sooner than it can be played;
        // such a run is played once more.
        static double PlayAndWait(AudioHardwareDevice device, double[] samples, int skipInitialSamples = 0)
        {
            for (int attempt = 0; ; attempt++)
            {
                var finished = new ManualResetEventSlim();
                var started = DateTime.Now;
                Assert.True(AudioHardware.PlayAndRecord(device, device, OnFirstOutput(samples, Rate), new[] { 0 }, () => finished.Set(), skipInitialSamples));
                Assert.True(finished.Wait(TimeSpan.FromSeconds(10)));
                double seconds = (DateTime.Now - started).TotalSeconds;
                if (attempt == 1 || seconds >= (samples.Length + skipInitialSamples) / Rate)
                {
                    return seconds;
                }
            }
        }

        [Fact]
        public void ListsADeviceWithInputsOutputsAndSampleRates()
        {
            Assert.Contains(AudioHardware.GetAllAudioDevices(), d => d.InputChannelsCount > 0 && d.OutputChannelsCount > 0 && d.ValidSampleRates.Contains(Rate));
        }

        [Fact]
        public void PlayAndRecordGivesTheSignalBack()
        {
            var device = Device();
            // A stop asked of an earlier stream does not end this one.
            AudioHardware.StopStreaming();
            // Pre-roll, signal and post-roll, as the Recorder composes them.
            double[] mls = SignalGeneration.generateMLS(8192, 0.5);
            var composed = new double[4800 + mls.Length + 24000];
            Array.Copy(mls, 0, composed, 4800, mls.Length);

            PlayAndWait(device, composed);
            Assert.True(AudioHardware.getRecordings(out TAudioSignal[] recordings));

            Calculations.convolveAudios(recordings.Single().samples, composed, out double[] response, true);
            double top = response.Max(Math.Abs);
            int peak = Array.FindIndex(response, v => Math.Abs(v) == top);
            Assert.InRange(peak, (int)(device.MinOutputLatency * Rate), 24000);
            Assert.True(response.Where((v, i) => i != peak).Max(Math.Abs) < 0.5 * top);
        }

        [Fact]
        public void BlankingSkipsItsSamplesBeforePlaying()
        {
            // One second of blanking, as the Recorder's default blanking time asks for.
            Assert.InRange(PlayAndWait(Device(), new double[12000], (int)Rate), 1.0, 5.0);
        }

        [Fact]
        public void RefusesAMissingSampleRateAndASecondRunWhileOneRuns()
        {
            var device = Device();
            Assert.False(AudioHardware.PlayAndRecord(device, device, OnFirstOutput(new double[11025], 11025)));

            var finished = new ManualResetEventSlim();
            Assert.True(AudioHardware.PlayAndRecord(device, device, OnFirstOutput(new double[12000], Rate), null, () => finished.Set()));
            Assert.False(AudioHardware.PlayAndRecord(device, device, OnFirstOutput(new double[12000], Rate)));
            Assert.True(finished.Wait(TimeSpan.FromSeconds(10)));
        }
    }
}
