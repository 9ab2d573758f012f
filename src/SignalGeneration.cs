/*
 * Builds test signals as plain double arrays: sine sweeps, maximum-length sequences and four kinds
 * of noise, plus window functions and a helper that multiplies a signal by one of them. Each
 * generator allocates and returns a new array and keeps nothing between calls; the only shared
 * data is the read-only feedback tap table. The noise generators share one pattern: a new Random
 * seeded with 0 when repeatable is set, so equal arguments give equal output, otherwise seeded by
 * the runtime. windowSignal and generateNoise only pick an implementation by enum value and hand
 * the length through.
 */
using System;

namespace fIRe {
    class SignalGeneration {
        public enum SweepStyle { Linear, Logarithmic, Pink, };
        /// <summary>
        /// Sample count is lengthSeconds times sampleRate, truncated toward zero, so 1.5 s at 44100
        /// Hz gives 66150 samples.
        /// </summary>
        public static double[] generateSweep(double f1, double f2, double amplitude, double lengthSeconds, double sampleRate, SweepStyle sweepStyle) {
            double[] sig;
            if (sweepStyle == SweepStyle.Linear) {
                double w1 = 2 * Math.PI * f1;
                double w2 = 2 * Math.PI * f2;
                sig = new double[(int)(lengthSeconds * sampleRate)];
                for (int i = 0; i < sig.Length; i++) {
                    double t = i / sampleRate;
                    // The phase is w1·t + (w2 − w1)·t²/(2·lengthSeconds), whose rate of change is
                    // w1 + (w2 − w1)·t/lengthSeconds, so the frequency rises in a straight line
                    // from f1 at t = 0 to f2 at t = lengthSeconds.
                    sig[i] = (amplitude * Math.Sin(w1 * t + (w2 - w1) * t * t / (2 * lengthSeconds)));
                }
            } else {
                int numSamples = (int)(sampleRate * lengthSeconds);

                sig = new double[numSamples];
                double pi2 = 2 * Math.PI;

                // Both styles in this branch work through the logarithms of f1 and f2, so both
                // frequencies must be positive.
                double logStart = Math.Log(f1);
                double logEnd = Math.Log(f2);
                double phase = 0.0;
                for (int i = 0; i < numSamples; i++) {
                    double t = i / sampleRate;
                    double logFrequency;
                    if (sweepStyle == SweepStyle.Logarithmic) {
                        // Log frequency moves evenly with time; for 20 Hz to 20 kHz the midpoint t
                        // = lengthSeconds/2 gives exp((ln 20 + ln 20000)/2), about 632 Hz.
                        logFrequency = logStart + (logEnd - logStart) * t / lengthSeconds;
                    } else {
                        // The square root makes the sweep cover the low range quickly and spend
                        // more time high; at half the length, 20 Hz to 20 kHz gives 20·1000^0.707,
                        // about 2640 Hz, against 632 Hz for the Logarithmic style.
                        logFrequency = logStart + (logEnd - logStart) * Math.Sqrt((t / lengthSeconds));
                    }
                    double freq = Math.Exp(logFrequency);
                    // Phase is the running sum of freq, so freq is the frequency heard at t.
                    sig[i] = amplitude * Math.Sin(phase);
                    // Advancing after the write makes sample 0 equal sin(0) = 0, as in the linear
                    // branch; at 1 kHz and 48 kHz the phase grows by about 0.131 rad per sample.
                    phase += pi2 * freq / sampleRate;
                }
            }
            return sig;
        }

        // For each order from 2 to 23, the register cells whose XOR feeds the last cell, so that
        // the sequence repeats only after 2^order - 1 samples.
        static readonly int[][] mlsFeedbackTaps = {
            null, null, new[] { 0, 1 }, new[] { 0, 1 }, new[] { 0, 1 }, new[] { 0, 2 }, new[] { 0, 1 }, new[] { 0, 1 },
            new[] { 0, 1, 2, 7 }, new[] { 0, 4 }, new[] { 0, 3 }, new[] { 0, 2 }, new[] { 0, 1, 2, 8 }, new[] { 0, 1, 2, 5 },
            new[] { 0, 1, 2, 12 }, new[] { 0, 1 }, new[] { 0, 1, 3, 12 }, new[] { 0, 3 }, new[] { 0, 7 }, new[] { 0, 1, 2, 5 },
            new[] { 0, 3 }, new[] { 0, 2 }, new[] { 0, 1 }, new[] { 0, 5 },
        };

        public static double[] generateMLS(int sequenceLength, double amplitude = 1.0, bool zeroMean = false) {
            // Order is log2 of the requested length rounded up, and the output is 2^order
            // samples long; e.g. 1000 gives order 10 and 1024 samples. A power of two gives
            // exactly that length, and a length of 1 gives order 0.
            var order = (int)Math.Ceiling(((1.0 * Math.Log10(sequenceLength) / Math.Log10(2.0))));
            // The tap table has entries only for orders 2 to 23, so sequenceLength must be between
            // 3 and 2^23 (8388608); 2 gives order 1, whose entry is null.
            var period = (int)Math.Pow(2.0, order);
            var register = new int[order];
            var sequence = new int[period];
            for (int i = 0; i < order; i++) {
                // The register starts with every cell set to 1, because an all-zero register XORs
                // only zeros and would output zeros forever.
                register[i] = 1;
            }
            for (int i = 0; i < period; i++) {
                sequence[i] = 0;
            }
            // generate MSL sequence
            for (int i = 0; i < period; i++) {
                // Feedback XORs the cells that mlsFeedbackTaps lists for this order, so order must be
                // at least 2.
                var z = 0;
                // z is the XOR of the listed cells, read before the shift moves them.
                foreach (var tap in mlsFeedbackTaps[order]) {
                    z ^= register[tap];
                }
                var temporary = register[0]; // al-gorithm has XOR reverse as well as rotate reverse
                // Cells move one step toward index 0, the feedback bit enters at the far end, and
                // index 0 after the shift is the output sample, so each sample is 0 or 1.
                for (int j = 0; j < (register.Length - 1); j++) // bitshift right
                {
                    register[j] = register[j + 1];
                }
                register[register.Length - 1] = temporary;
                register[register.Length - 1] = z;
                sequence[i] = register[0];
            }

            double mean = 0;
            // With zeroMean the average of the 0/1 samples is removed, so the result has no DC
            // offset; without it the output takes only the values 0 and amplitude.
            if (zeroMean == true) {
                for (int i = 0; i < sequence.Length; i++) {
                    mean = mean + sequence[i];
                }
                mean = mean / sequence.Length;
            }

            double[] output = new double[sequence.Length];
            for (int i = 0; i < output.Length; i++) {
                // With a mean of 0.5 and amplitude 2, a 1 becomes 1.0 and a 0 becomes −1.0.
                output[i] = (sequence[i] - mean) * amplitude;
            }
            return output;
        }

        public enum WindowTypes { Bartlett, Hanning, Hamming, Blackman, BlackmanHarris, Gaussian, Tukey };
        /// <summary>
        /// Returns a new array of the signal's length; the input is left unchanged.
        /// </summary>
        public static double[] windowSignal(double[] signal, WindowTypes windowType) {
            double[] win;
            double[] signalWindowed = new double[signal.Length];
            switch (windowType) {
                case WindowTypes.Tukey:
                    win = TukeyWindow(signal.Length);
                    break;
                case WindowTypes.Blackman:
                    win = BlackmanWindow(signal.Length);
                    break;
                case WindowTypes.Gaussian:
                    win = GaussianWindow(signal.Length);
                    break;
                case WindowTypes.BlackmanHarris:
                    win = BlackmanHarrisWindow(signal.Length);
                    break;
                case WindowTypes.Hanning:
                    win = HanningWindow(signal.Length);
                    break;
                case WindowTypes.Hamming:
                    win = HammingWindow(signal.Length);
                    break;
                case WindowTypes.Bartlett:
                    win = BartlettWindow(signal.Length);
                    break;
                default:
                    // Any value outside the named window types falls back to all ones, which
                    // leaves the signal as it is.
                    win = new double[signal.Length];
                    for (int i = 0; i < signal.Length; i++) {
                        win[i] = 1;
                    }
                    break;
            }
            for (int i = 0; i < signal.Length; i++) {
                signalWindowed[i] = win[i] * signal[i];
            }
            return signalWindowed;
        }
        public static double[] BartlettWindow(int length) {
            double[] window = new double[length];

            for (int n = 0; n < length; n++) {
                // Ends do not reach zero: for length 5 the centre n = 2 gives 1 and n = 0 gives 1
                // − 2/2.5 = 0.2.
                double numerator = n - (length - 1) / 2.0;
                double denominator = length / 2.0;
                double multiplier = 1.0 - Math.Abs(numerator / denominator);
                window[n] = multiplier;
            }

            return window;
        }
        public static double[] HammingWindow(int length) {
            double[] window = new double[length];

            for (int n = 0; n < length; n++) {
                // Like the other cosine windows, this divides by length − 1, so length must be at
                // least 2; ends are 0.54 − 0.46 = 0.08 and the centre of an odd length is 1.
                double multiplier = 0.54 - 0.46 * Math.Cos((2 * Math.PI * n) / (length - 1));
                window[n] = multiplier;
            }

            return window;
        }
        public static double[] HanningWindow(int length) {
            double[] window = new double[length];

            for (int n = 0; n < length; n++) {
                // Ends are exactly 0 and the centre of an odd length is 1.
                double multiplier = 0.5 * (1 - Math.Cos((2 * Math.PI * n) / (length - 1)));
                window[n] = multiplier;
            }

            return window;
        }
        public static double[] BlackmanHarrisWindow(int length) {
            double[] window = new double[length];

            for (int n = 0; n < length; n++) {
                // The four terms give about 0.00006 at the ends and 1.0 at the centre of an odd
                // length.
                double multiplier = 0.35875 - 0.48829 * Math.Cos((2 * Math.PI * n) / (length - 1)) + 0.14128 * Math.Cos((4 * Math.PI * n) / (length - 1)) - 0.01168 * Math.Cos((6 * Math.PI * n) / (length - 1));
                window[n] = multiplier;
            }

            return window;
        }
        public static double[] GaussianWindow(int length, double alpha = 2.5) {
            double[] window = new double[length];
            // midpoint uses integer division and is also the divisor below, so length must be at
            // least 3 for it to be nonzero.
            int midpoint = (length - 1) / 2;
            for (int n = 0; n < length; n++) {
                // Larger alpha narrows the bell; with 2.5 the edges fall to about exp(-3.1),
                // roughly 0.04.
                double multiplier = Math.Exp(-0.5 * Math.Pow(alpha * (n - midpoint) / midpoint, 2));
                window[n] = multiplier;
            }
            return window;
        }
        public static double[] BlackmanWindow(int length) {
            double[] window = new double[length];

            for (int n = 0; n < length; n++) {
                // Coefficients sum to 0.42 − 0.5 + 0.08 = 0 at the ends and 0.42 + 0.5 + 0.08 = 1
                // at the centre.
                double multiplier = 0.42 - 0.5 * Math.Cos((2 * Math.PI * n) / (length - 1)) + 0.08 * Math.Cos((4 * Math.PI * n) / (length - 1));
                window[n] = multiplier;
            }

            return window;
        }
        public static double[] TukeyWindow(int length, double alpha = 0.5) {
            double[] window = new double[length];
            // alpha is the tapered fraction split over both ends; length 101 with alpha 0.5 gives
            // 25 taper samples at each end and 1 from index 25 to 75.
            int numTapersSamples = (int)(alpha * (length - 1) / 2);
            for (int i = 0; i < length; i++) {
                if (i < numTapersSamples) {
                    // Rises from cos(−π) = −1, so window[0] is 0, toward 1 as i approaches
                    // numTapersSamples.
                    window[i] = 0.5 * (1 + Math.Cos(Math.PI * (2 * i / (alpha * (length - 1))) - Math.PI));
                } else if (i >= (length - numTapersSamples)) {
                    // Mirrors the rising taper through length − 1 − i, so window[length − 1] is 0
                    // and both ends match.
                    window[i] = 0.5 * (1 + Math.Cos(Math.PI * (2 * (length - 1 - i) / (alpha * (length - 1))) - Math.PI));
                } else {
                    window[i] = 1;
                }
            }
            return window;
        }

        public enum NoiseType { White, Pink, RedBrown, Violet, };
        /// <summary>
        /// Pink noise is built here with 16 channels rather than that method's default of 32;
        /// unknown values fall back to white noise.
        /// </summary>
        public static double[] generateNoise(int length, NoiseType noiseType, bool repeatable) {
            switch (noiseType) {
                case NoiseType.White:
                    return GenerateWhiteNoise(length, repeatable);
                case NoiseType.Pink:
                    return GeneratePinkNoise_VossMcCartney(length, repeatable, 16);
                case NoiseType.RedBrown:
                    return GenerateRedNoise(length, repeatable);
                case NoiseType.Violet:
                    return GenerateVioletNoise(length, repeatable);
                default:
                    return GenerateWhiteNoise(length, repeatable);
            }
        }
        private static double[] GenerateVioletNoise(int length, bool repeatable) {
            Random rand = repeatable ? new Random(0) : new Random();
            double[] violetNoise = new double[length];
            double previousSample = 0.0;
            double multiplier = 0.7;
            for (int i = 0; i < length; i++) {
                double randomSample = 2.0 * rand.NextDouble() - 1.0;
                // The first difference of white noise boosts high frequencies; each raw difference
                // lies within ±2, so after the 0.7 scale samples stay within ±1.4, and the first
                // sample differs from 0.
                violetNoise[i] = randomSample - previousSample;
                violetNoise[i] *= multiplier;
                previousSample = randomSample;
            }
            return violetNoise;
        }
        private static double[] GenerateRedNoise(int length, bool repeatable) {
            Random rand = repeatable ? new Random(0) : new Random();
            double[] redNoise = new double[length];
            double alpha = 0.999;
            double coeff = 0.04;
            double i = 0.0;
            for (int n = 0; n < length; n++) {
                // A leaky sum of uniform samples in [−1, 1): the 0.999 leak bounds the running
                // value by 1000 in size, and its typical spread of about 13 becomes about 0.5
                // after the 0.04 scale.
                i = (i * alpha) + (2.0 * rand.NextDouble() - 1.0);
                redNoise[n] = i * coeff;
            }
            return redNoise;
        }
        public static double[] GenerateWhiteNoise(int length, bool repeatable) {
            Random rand = repeatable ? new Random(0) : new Random();
            double[] noise = new double[length];
            for (int i = 0; i < length; i++) {
                // NextDouble is in [0, 1), so each sample is uniform in [−1, 1).
                noise[i] = 2.0 * rand.NextDouble() - 1.0;
            }
            return noise;
        }

        public static double[] GeneratePinkNoise_VossMcCartney(int lengthSamples, bool repeatable, int channels = 32) {
            Random rand = repeatable ? new Random(0) : new Random();
            // One row per output sample, each holding one value per channel; memory grows as
            // lengthSamples × channels.
            double[][] buffer = new double[lengthSamples][];
            for (int ii = 0; ii < lengthSamples; ii++) {
                buffer[ii] = new double[channels];
                if (ii == 0) {
                    for (int jj = 0; jj < channels; jj++) {
                        buffer[0][jj] = rand.NextDouble();
                    }
                } else {
                    buffer[ii][0] = rand.NextDouble();
                    for (int jj = 1; jj < channels; jj++) {
                        // −1 marks a channel that holds its previous value; row 0 gets real values
                        // in every channel so that holding always finds one, and channel 0 gets a
                        // new value every sample.
                        buffer[ii][jj] = -1.0;
                    }
                }
            }
            for (int ii = 0; ii < lengthSamples; ii++) {
                double probability = 0.5;
                double pr = rand.NextDouble();
                // pr = 0.3 gives floor(ln 0.7 / 0.693) = floor(−0.51) = −1, so this is 0 and the
                // next step gives channel 1; pr = 0.6 gives floor(−1.32) = −2, then channel 2;
                // channel k is chosen with probability of about 2^−k.
                int channelToUpdate = 1 + (int)(Math.Floor(Math.Log(1.0 - pr) / -Math.Log(1.0 - probability)));

                // The log of (1 - pr) is negative, so the draw is 0, -1, -2, ... and 1 - draw
                // gives channel 1, 2, 3, ...; a channel past the last one wraps to channel 0.
                channelToUpdate = 1 - channelToUpdate;
                if (channelToUpdate >= channels) {
                    channelToUpdate = 0;
                }

                // Truncation keeps the index between 0 and lengthSamples − 2, so the last row is
                // never picked.
                int randomIndex = (int)(rand.NextDouble() * (lengthSamples - 1));
                // Only a held cell is replaced; a cell that already has a value keeps it, so
                // repeated picks of the same spot change nothing.
                if (buffer[randomIndex][channelToUpdate] < 0.0) {
                    buffer[randomIndex][channelToUpdate] = rand.NextDouble();
                }
            }
            double coef = 0.7; //this reduces the original value of 1.0 to avoid clipping (i.e. keeps within [-1.0, 1.0])
            double[] signal = new double[lengthSamples];
            for (int ii = 0; ii < lengthSamples; ii++) {
                for (int jj = 0; jj < channels; jj++) {
                    if ((ii > 0) && (buffer[ii][jj] < 0.0)) {
                        // Each held cell copies the value above it, so a channel keeps its last
                        // value until the next row that sets it.
                        buffer[ii][jj] = buffer[ii - 1][jj];
                    }
                    signal[ii] += buffer[ii][jj];
                }
                // Each channel averages 0.5, so the sum averages channels/2; halving it and taking
                // away channels/4 centres the result on zero before the 0.7 scale.
                signal[ii] = coef * ((signal[ii] * 0.5) - (channels * 0.25));
            }
            return signal;
        }
    }
}
