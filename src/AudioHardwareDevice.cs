/*
 * Describes one audio hardware device: its name, index, host API, channel counts, latency ranges
 * and default-device flags, all fixed at construction. The constructor stores every value, then
 * probes a fixed list of common sample rates through AudioHardware.TestDeviceSampleRate and keeps
 * those that pass. Every property setter is empty, so assignments from outside are silently
 * ignored and the values stay as constructed.
 */
using System.Collections.Generic;

namespace fIRe
{
    public class AudioHardwareDevice
    {
        public AudioHardwareDevice(
            string name,
            int deviceIndex,
            int inputChannelsCount,
            int outputChannelsCount,
            string hostApiName,
            double minInputLatency,
            double maxInputLatency,
            double minOutputLatency,
            double maxOutputLatency,
            bool isDefaultInputDevice,
            bool isDefaultOutputDevice
        )
        {
            _isDefaultInputDevice = isDefaultInputDevice;
            _isDefaultOutputDevice = isDefaultOutputDevice;
            _name = name;
            _deviceIndex = deviceIndex;
            _inputChannelsCount = inputChannelsCount;
            _outputChannelsCount = outputChannelsCount;
            _hostApiName = hostApiName;
            _minInputLatency = minInputLatency;
            _maxInputLatency = maxInputLatency;
            _minOutputLatency = minOutputLatency;
            _maxOutputLatency = maxOutputLatency;
            // Called last so that the name, index and other fields are already set when this
            // object is passed to the sample-rate test.
            _findValidSampleRates();
        }

        private bool _isDefaultInputDevice;
        /// <summary>
        /// The empty setter discards any assigned value; the same holds for every property in this
        /// class.
        /// </summary>
        public bool IsDefaultInputDevice { get { return _isDefaultInputDevice; } set { } }

        private bool _isDefaultOutputDevice;
        public bool IsDefaultOutputDevice { get { return _isDefaultOutputDevice; } set { } }

        private string _name = "";
        public string Name { get { return _name; } set { } }

        private int _deviceIndex = -1;
        public int DeviceIndex { get { return _deviceIndex; } set { } }

        private int _inputChannelsCount = -1;
        public int InputChannelsCount { get { return _inputChannelsCount; } set { } }

        private int _outputChannelsCount = -1;
        public int OutputChannelsCount { get { return _outputChannelsCount; } set { } }

        private string _hostApiName = "";
        public string HostApiName { get { return _hostApiName; } set { } }

        private double _minInputLatency = -1.0;
        public double MinInputLatency { get { return _minInputLatency; } set { } }

        private double _maxInputLatency = -1.0;
        public double MaxInputLatency { get { return _maxInputLatency; } set { } }

        private double _minOutputLatency = -1.0;
        public double MinOutputLatency { get { return _minOutputLatency; } set { } }

        private double _maxOutputLatency = -1.0;
        public double MaxOutputLatency { get { return _maxOutputLatency; } set { } }

        private List<double> _validSampleRates = new List<double>();
        /// <summary>
        /// Returns a fresh array on each read, so callers cannot change the stored list. Rates
        /// appear in the ascending order in which they were tested.
        /// </summary>
        public double[] ValidSampleRates
        {
            get
            {
                double[] output = new double[_validSampleRates.Count];
                for (int idx = 0; idx < _validSampleRates.Count; idx++)
                {
                    output[idx] = _validSampleRates[idx];
                }
                return output;
            }
            set { }
        }

        /// <summary>
        /// Uses exact double comparison: 44100.0 matches a stored 44100, but 44099.99 does not.
        /// </summary>
        public bool IsValidSampleRate(double sampleRate)
        {
            foreach (double sr in _validSampleRates)
            {
                if (sr == sampleRate)
                {
                    return true;
                }
            }
            return false;
        }

        public override string ToString()
        {
            // Channel counts appear only when above zero. An input-only default device named Mic
            // with two inputs gives "Mic [Default input] <Inputs: 2>".
            return
                this._name +
                (this._isDefaultInputDevice == true ? " [Default input]" : "") +
                (this._isDefaultOutputDevice == true ? " [Default output]" : "") +
                (this._inputChannelsCount > 0 ? " <Inputs: " + this._inputChannelsCount.ToString("0") + ">" : "") +
                (this._outputChannelsCount > 0 ? " <Outputs: " + this._outputChannelsCount.ToString("0") + ">" : "");
        }

        /// <summary>
        /// Tries nine rates from 4 kHz to 192 kHz. A device that passes none ends up with an empty
        /// ValidSampleRates.
        /// </summary>
        private void _findValidSampleRates()
        {
            List<double> possibleSampleRates = new List<double>();
            possibleSampleRates.Add(4000);
            possibleSampleRates.Add(8000);
            possibleSampleRates.Add(16000);
            possibleSampleRates.Add(22050);
            possibleSampleRates.Add(32000);
            possibleSampleRates.Add(44100);
            possibleSampleRates.Add(48000);
            possibleSampleRates.Add(96000);
            possibleSampleRates.Add(192000);

            foreach (double sr in possibleSampleRates)
            {
                if (AudioHardware.TestDeviceSampleRate(this, sr) == true)
                {
                    _validSampleRates.Add(sr);
                }
            }
        }
    }
}
