/*
 * Computes filter and signal spectra: an impulse is passed through a list of biquad filters, and
 * the result is either transformed into per-bin dB magnitude and phase or built analytically from
 * each filter's complex response. calculateFFT is the shared path. It forces a power-of-two
 * length, interleaves samples as complex pairs and transforms them with LomontFFT, then optionally
 * unwraps, converts, smooths and thins the bins. An instance holds an impulse buffer, an output
 * buffer and a transform object that its calls reuse. Static helpers cover padding, pairwise
 * complex arithmetic, FFT convolution, scale mapping and running averages of audio captures.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using static fIRe.ConsoleLog;

namespace fIRe
{
    class Calculations
    {
        /// <summary>
        /// Number of samples in the impulse and output buffers. It also sets the point count of the
        /// analytic response when that response is not simplified.
        /// </summary>
        int _spectrumLength;
        /// <summary>
        /// Unit impulse: 1.0 at index 0 and zeros after it, so its transform has magnitude 1, about
        /// 0 dB, in every bin.
        /// </summary>
        double[] _testSignal;
        /// <summary>
        /// Reused by calculateFFT on every call; the static helpers create their own transform
        /// objects.
        /// </summary>
        LomontFFT _fftCalculator;
        /// <summary>
        /// Scratch buffer that calculateFilterChainResponse overwrites with the filtered impulse on
        /// each call.
        /// </summary>
        double[] _outputSignal;
        /// <summary>
        /// Growth factor for the bin index when thinning a response. The step between kept bins is
        /// 1 + floor(0.00021·(i+1)), so every bin up to index 4761 is kept, then every second one,
        /// and the gap keeps widening.
        /// </summary>
        double _simplifiedFrequencyResponseFactor;

        public Calculations()
        {
            _simplifiedFrequencyResponseFactor = 1.00021;
            // Allocates both buffers at 8192 samples, which gives 4096 FFT bins.
            setFFTLength(8192);
            _fftCalculator = new LomontFFT();
        }
        public void setFFTLength(int newLength)
        {
            _spectrumLength = newLength;
            _testSignal = new double[_spectrumLength];
            _testSignal[0] = 1.0;
            _outputSignal = new double[_spectrumLength];
        }

        public static bool isAPowerOfTwo(int length)
        {
            // A power of two has exactly one set bit, and length - 1 clears it: 8 & 7 is 0, while
            // 12 & 11 is 8. The zero check excludes 0, which the bit test alone would accept.
            return (length & (length - 1)) == 0 && length != 0;
        }
        
        /// <summary>
        /// Folds each step between neighbours into [-π, π] and adds it to a running total, so the
        /// output has no 2π jumps but may run beyond ±π. For example, 3.0 followed by -3.0 is a
        /// step of -6.0, folded to 0.283, so the second output is 3.283. Expects at least one
        /// element.
        /// </summary>
        double[] unwrapVector(double[] input) //unwrap the angles in radians, so that no angle is bigger than 2pi
        {
            double[] output = new double[input.Length];
            output[0] = input[0];
            for (int i = 1; i < input.Length; i++)
            {
                double difference = input[i] - input[i-1];
                difference = difference > Math.PI ? difference - 2.0*Math.PI : (difference < -Math.PI ? difference + 2.0 * Math.PI : difference);
                output[i] = output[i-1] + difference;
            }
            return output;
        }

        /// <summary>
        /// Rounds up through log2 of the length: 1000 gives 9.97, the ceiling is 10, so the result
        /// is 1024. An exact power such as 1024 comes back unchanged, and lengths of 0 or 1 return
        /// 2.
        /// </summary>
        public static int nextPowerOfTwo(int length)
        {
            if (length <= 1)
                return 2;
            return (int)Math.Pow(2.0, Math.Ceiling(Math.Log10(length) / Math.Log10(2.0)));
        }
        /// <summary>
        /// Returns N/2 bins for a padded or trimmed length N, each holding frequency
        /// i·sampleRate/N, magnitude in dB and phase. The optional steps run in this order: unwrap,
        /// degrees, smoothing, thinning. An empty signal yields null. The caller's array is never
        /// written, because padding and trimming build new arrays and the transform works on a
        /// separate buffer.
        /// </summary>
        public FrequencyResponse calculateFFT(double[] signal, double sampleRate, bool simplifiedFrequencyResponse = true, bool smoothResponse = false, bool unwrapPhase = false, bool phaseInDegrees = false, bool extendToNextPowerOfTwo = true)
        {
            if (signal.Length == 0)
            {
                return null;
            }

            FrequencyResponse response;
            if (extendToNextPowerOfTwo)
            {
                signal = paddVector(signal, nextPowerOfTwo(signal.Length), true);
            }
            else
            {
                if (!isAPowerOfTwo(signal.Length))
                {
                    // Trims to the largest power of two not above the length and drops the tail:
                    // 1000 samples keep the first 512.
                    int adjustedLength = (int)Math.Pow(2.0, (int)(Math.Log10(signal.Length) / Math.Log10(2.0))); //get the closest power of two that is smaller or equal to the input length
                    double[] signalTrimmed = new double[adjustedLength];
                    for (int i = 0; i < adjustedLength; i++)
                    {
                        signalTrimmed[i] = signal[i];
                    }
                    signal = signalTrimmed;
                }
            }
            
            // Only the first half of the bins is kept; for a real input the upper half mirrors it.
            response = new FrequencyResponse(signal.Length / 2);

            double[] inputBuffer;
            // Complex input as interleaved pairs, with real parts at even indices and imaginary
            // parts left at zero.
            inputBuffer = new double[signal.Length*2];
            for (int i = 0; i < signal.Length; i++)
            {
                // Bin spacing is sampleRate / N; with 8192 samples at 48000 Hz, bin 1 is about
                // 5.86 Hz.
                if (i < signal.Length / 2)
                    response.frequencyBins[i] = (double)i / (double)signal.Length * sampleRate;
                inputBuffer[i * 2] = signal[i];
            }

            try
            {
                // The spectrum is read back from inputBuffer in the same interleaved
                // real/imaginary layout.
                _fftCalculator.FFT(inputBuffer, false);
            }
            catch (Exception e)
            {
                // A failed transform zeroes the buffer instead of throwing, so every bin comes out
                // at -200 dB with phase 0.
                for (int i=0;i<inputBuffer.Length;i++)
                {
                    inputBuffer[i] = 0.0;
                }
            }
            
            // i steps over pairs 0..N-2, so i/2 walks bins 0..N/2-1, which is exactly the kept
            // half.
            for (int i = 0; i < signal.Length; i += 2)
            {
                // The added 1e-10 keeps log10 finite, so a zero bin reads -200 dB rather than
                // negative infinity.
                response.module[i / 2] = 20.0 * Math.Log10(Math.Sqrt(inputBuffer[i] * inputBuffer[i] + inputBuffer[i + 1] * inputBuffer[i + 1]) + Math.Pow(10.0, -10.0)); //in dB
                // Atan2 gives the phase in radians within (-π, π].
                response.phase[i / 2] = Math.Atan2(inputBuffer[i + 1], inputBuffer[i]);
            }
            // Unwrapping must come before the degree conversion, because unwrapVector folds steps
            // by π in radians.
            if (unwrapPhase)
            {
                response.phase = unwrapVector(response.phase);
            }
            if (phaseInDegrees)
            {
                for (int i = 0; i < response.phase.Length; i++)
                {
                    response.phase[i] = (360.0) / (2.0 * Math.PI) * response.phase[i];
                }
            }

            // Smoothing runs after the phase conversions, so the phase is averaged in whichever
            // units were chosen above.
            if (smoothResponse)
            {
                //moving average smoothing

                bool plusToTheEnd = false;

                // Window sizes scale with the bin count: with 4096 bins the cap is 40 points and
                // the starting window is 4. From 100 to 999 bins the start rounds down to 0, so
                // each point averages only itself.
                int refMaxSmoothingPoints = (int)(response.frequencyBins.Length * 0.01); //number of points used for smoothing the refrence response. The size of the averaging window grows exponentially with the position
                int refBaseSmoothingPoints = (int)(response.frequencyBins.Length * 0.001); //number of points forsmoothing

                // Results go into separate arrays so that each average reads only unsmoothed
                // neighbours.
                double[] smoothedResponse = new double[response.frequencyBins.Length];
                double[] smoothedResponsePhase = new double[response.frequencyBins.Length];

                for (int i = 0; i < response.module.Length; i++)
                {
                    int numberOfPoints;
                    if (!plusToTheEnd)
                    {
                        // The window doubles every refMaxSmoothingPoints bins. With 4096 bins it
                        // is 4 at bin 0, 8 at bin 40 and 16 at bin 80, and it first exceeds the
                        // cap of 40 at bin 135, after which plusToTheEnd holds it at the cap.
                        numberOfPoints = (int)(refBaseSmoothingPoints * Math.Pow(2.0, (double)i / (double)refMaxSmoothingPoints));
                        if (numberOfPoints > refMaxSmoothingPoints)
                        {
                            numberOfPoints = refMaxSmoothingPoints;
                            plusToTheEnd = true;
                        }
                    }
                    else
                    {
                        // Once the ramp has hit its cap the window stays at refMaxSmoothingPoints.
                        numberOfPoints = refMaxSmoothingPoints;
                    }

                    // The window is centred on i and clipped at both ends: a window of 4 covers
                    // i-2..i+2. The count is then recomputed so the divisor matches the points
                    // actually summed, e.g. bin 0 with a window of 4 averages bins 0..2, three
                    // points.
                    int lowLimit = i - numberOfPoints / 2 >= 0 ? i - numberOfPoints / 2 : 0;
                    int highLimit = i + numberOfPoints / 2 < response.module.Length ? i + numberOfPoints / 2 : response.module.Length - 1;
                    numberOfPoints = highLimit - lowLimit + 1;
                    double acumulatedValue = 0;
                    for (int j = lowLimit; j <= highLimit; j++)
                        acumulatedValue += response.module[j];
                    smoothedResponse[i] = acumulatedValue / (double)numberOfPoints;
                    acumulatedValue = 0;
                    for (int j = lowLimit; j <= highLimit; j++)
                        acumulatedValue += response.phase[j];
                    smoothedResponsePhase[i] = acumulatedValue / (double)numberOfPoints;
                }

                response.module = smoothedResponse;
                response.phase = smoothedResponsePhase;
            }

            // The first loop only counts the kept bins so the result can be allocated. The copy
            // loop below must follow the same recurrence so that both counts agree.
            if (simplifiedFrequencyResponse)
            {
                double difference = response.frequencyBins[0]; //df
                int itemCounter = 0;
                for (int i = 0; i < response.frequencyBins.Length; (i) = (int)((i + 1) * _simplifiedFrequencyResponseFactor))
                {
                    itemCounter++;
                }
                FrequencyResponse simpleResponse = new FrequencyResponse(itemCounter);

                double iCounter = 0;
                int simpleSpectrumCounter = 0;
                // iCounter only ever holds whole numbers, because each step is truncated to int,
                // so it visits the same indices as the counting loop.
                while ((int)iCounter < response.frequencyBins.Length)
                {
                    simpleResponse.frequencyBins[simpleSpectrumCounter] = response.frequencyBins[(int)iCounter];
                    simpleResponse.module[simpleSpectrumCounter] = response.module[(int)iCounter];
                    simpleResponse.phase[simpleSpectrumCounter] = response.phase[(int)iCounter];
                    simpleSpectrumCounter++;
                    iCounter = (int)((iCounter + 1) * _simplifiedFrequencyResponseFactor);
                }
                return simpleResponse;
            }
            else
            {
                return response;
            }            
        }
        /// <summary>
        /// Produces the chain's impulse response, _spectrumLength samples long. A unit impulse is
        /// fed in sample by sample, and each sample passes through every enabled filter in list
        /// order before the next one enters. Enabled filters are cleared first so earlier
        /// processing does not leak into the result; disabled filters are skipped and keep their
        /// state.
        /// </summary>
        public double[] generateIRFromFilterBank(List<BiquadFilter> filterBank)
        {
            int IRLength = _spectrumLength;
            double[] IR = new double[IRLength];
            IR[0] = 1.0;
            for (int i = 1; i < IRLength; i++)
            {
                IR[i] = 0;
            }

            for (int f = 0; f < filterBank.Count; f++)
            {
                if (filterBank[f].enabled)
                {
                    filterBank[f].clearFilterStates(); //reset the states in the filters, as it would mess with the results
                }
            }
            for (int i = 0; i < IRLength; i++)
            {
                for (int f = 0; f < filterBank.Count; f++)
                {
                    if (filterBank[f].enabled)
                    {
                        IR[i] = filterBank[f].processSample(IR[i]);
                    }
                }
            }

            return IR;
        }

        /// <summary>
        /// Returns the chain's response in dB plus offset, or null for an empty list. With useFFT,
        /// the filtered impulse is measured through calculateFFT; otherwise the enabled filters'
        /// complex responses are multiplied at evenly spaced frequencies. The sample rate of
        /// filterBank[0] is used for the whole chain.
        /// </summary>
        public FrequencyResponse calculateFilterChainResponse(List<BiquadFilter> filterBank, bool simplifiedFrequencyResponse = true, double offset = 0.0, bool useFFT = true)
        {
            if (filterBank.Count > 0)
            {
                FrequencyResponse simpleResponse;
                if (useFFT)
                {
                    for (int f = 0; f < filterBank.Count; f++)
                    {
                        if (filterBank[f].enabled)
                        {
                            filterBank[f].clearFilterStates(); //reset the states in the filters, as it would mess with the results
                        }
                    }

                    // Same cascade as generateIRFromFilterBank, written into the shared
                    // _outputSignal.
                    for (int i = 0; i < _spectrumLength; i++)
                    {
                        _outputSignal[i] = _testSignal[i];
                        for (int f = 0; f < filterBank.Count; f++)
                        {
                            if (filterBank[f].enabled)
                            {
                                _outputSignal[i] = filterBank[f].processSample(_outputSignal[i]);
                            }
                        }

                    }

                    // Phase from this path stays in radians, because phaseInDegrees is passed as
                    // false.
                    simpleResponse = calculateFFT(_outputSignal, filterBank[0].getSampleRate(), simplifiedFrequencyResponse, false, false, false, true);

                    // Both transforms use the same length and thinning, so their arrays line up
                    // bin for bin.
                    FrequencyResponse simpleTestSignalResponse = calculateFFT(_testSignal, filterBank[0].getSampleRate(), simplifiedFrequencyResponse, false, false, false, true);

                    for (int i = 0; i < simpleResponse.module.Length; i++)
                    {
                        simpleResponse.module[i] -= simpleTestSignalResponse.module[i]; //need to remove this from the response of the filterbank itself
                    }
                }
                else
                {
                    int length = 0;
                    // The point count comes from stepping a frequency by 1 % from fs/N/2 up past
                    // fs/2. The ratio between those ends is N, so the count is about ln N / ln
                    // 1.01, which is 906 for N = 8192 whatever the sample rate.
                    double freq = filterBank[0].getSampleRate() / _spectrumLength / 2.0;
                    if (simplifiedFrequencyResponse)
                    {
                        while (freq <= filterBank[0].getSampleRate() / 2.0)
                        {
                            freq = freq * 1.01;
                            length++;
                        }
                    }
                    else
                        length = _spectrumLength;

                    double[] responseFrequencyArray = new double[length];
                    double[] responseNormFreqArray = new double[length];
                    // Only the count is taken from that stepping. The points themselves are evenly
                    // spaced from 0 up to just under half the sample rate, with normalized values
                    // from 0 up to just under 0.5.
                    for (int i = 0; i < length; i++)
                    {
                        responseNormFreqArray[i] = (double)i / (double)length / 2.0; //in units of pi/radian
                        responseFrequencyArray[i] = (double)i / (double)length / 2.0 * filterBank[0].getSampleRate();
                    }

                    simpleResponse = new FrequencyResponse(responseFrequencyArray.Length);
                    for (int i = 0; i < simpleResponse.frequencyBins.Length; i++)
                    {
                        simpleResponse.frequencyBins[i] = responseFrequencyArray[i];
                    }

                    Complex[] responseComplexArray = new Complex[length];

                    for (int i = 0; i < responseComplexArray.Length; i++)
                    {
                        // Each point starts at 1 + 0i so the product over enabled filters begins
                        // neutral; with no enabled filter the result is 0 dB and phase 0.
                        responseComplexArray[i] = new Complex(1.0, 0.0);
                    }

                    for (int i = 0; i < filterBank.Count; i++)
                    {
                        if (filterBank[i].enabled)
                        {

                            // h is indexed in step with responseNormFreqArray, one value per
                            // point.
                            Complex[] h = filterBank[i].computeComplexFilterReponse(responseNormFreqArray);

                            for (int j = 0; j < responseComplexArray.Length; j++)
                            {
                                responseComplexArray[j] *= h[j];
                            }
                        }

                    }

                    for (int i = 0; i < responseComplexArray.Length; i++)
                    {
                        // No floor is added here, so a point where the product is exactly zero
                        // gives negative infinity dB.
                        simpleResponse.module[i] = 20.0 * Math.Log10(responseComplexArray[i].Magnitude);
                        simpleResponse.phase[i] = 360.0 / (2.0 * Math.PI) * responseComplexArray[i].Phase; //change to degrees
                    }
                }

                // The offset shifts the magnitudes of both branches equally.
                for (int i = 0; i < simpleResponse.module.Length; i++)
                {
                    simpleResponse.module[i] += offset;
                }

                return simpleResponse;
            }
            else
                return null;
        }


        /// <summary>
        /// Copies the interleaved real/imaginary input before transforming, so the caller's array
        /// is left untouched.
        /// </summary>
        public static double[] FFT(double[] complexSignal)
        {
            double[] outputSignal = new double[complexSignal.Length];
            for (int i = 0; i < outputSignal.Length; i++)
            {
                outputSignal[i] = complexSignal[i];
            }
            LomontFFT fft = new LomontFFT();
            fft.FFT(outputSignal, false);
            return outputSignal;
        }
        /// <summary>
        /// Uses the swap identity: it exchanges the real and imaginary parts of each pair, runs the
        /// same transform as FFT, swaps them back and divides by the number of complex points (16
        /// doubles give 8). Input and output are interleaved pairs.
        /// </summary>
        public static double[] iFFT(double[] complexSpectrum)
        {
            double aux;
            double dimension = complexSpectrum.Length / 2.0;
            double[] outputSignal = new double[complexSpectrum.Length];
            for (int i = 0; i <= complexSpectrum.Length - 2; i += 2)
            {
                outputSignal[i+1] = complexSpectrum[i];
                outputSignal[i] = complexSpectrum[i + 1];
            }
            LomontFFT fft = new LomontFFT();
            fft.FFT(outputSignal, false);
            for (int i = 0; i <= complexSpectrum.Length - 2; i += 2)
            {
                aux = outputSignal[i + 1];
                double real = outputSignal[i];
                outputSignal[i + 1] = real / dimension;
                outputSignal[i] = aux / dimension;
            }
            return outputSignal;
        }
        /// <summary>
        /// Returns a new array of newLength. With paddAtEnding, the input is copied to the start
        /// and zeros follow, and a shorter newLength cuts off the tail. Otherwise the input is
        /// right-aligned behind leading zeros, e.g. {1,2,3} at length 5 gives {0,0,1,2,3}; that
        /// mode needs newLength to be at least the input length. A negative length returns null.
        /// </summary>
        public static double[] paddVector(double[] vector, int newLength, bool paddAtEnding)
        {
            if (newLength < 0)
            {
                return null;
            }
            double[] output = new double[newLength];
            if (paddAtEnding)
            {
                for (int i = 0; (i < vector.Length) && (i < output.Length); i++)
                {
                    output[i] = vector[i];
                }
            }
            else
            {
                for (int i = (newLength - vector.Length); i < output.Length; i++)
                {
                    output[i] = vector[i - (newLength - vector.Length)];
                }
            }
            return output;
        }
        /// <summary>
        /// Same layout rules as the double overload, applied to Complex values.
        /// </summary>
        public static Complex[] paddVector(Complex[] vector, int newLength, bool paddAtEnding)
        {
            if (newLength < 0)
            {
                return null;
            }
            Complex[] output = new Complex[newLength];
            if (paddAtEnding)
            {
                for (int i = 0; (i < vector.Length) && (i < output.Length); i++)
                {
                    output[i] = vector[i];
                }
            }
            else
            {
                for (int i = (newLength - vector.Length); i < output.Length; i++)
                {
                    output[i] = vector[i - (newLength - vector.Length)];
                }
            }
            return output;
        }
        /// <summary>
        /// Builds a complex-pair array with zero imaginary parts: {1,2} becomes {1,0,2,0}.
        /// </summary>
        public static double[] realToComplexPairs(double[] realVector)
        {
            double[] complexVector = new double[realVector.Length * 2];
            for (int i = 0; i < realVector.Length; i++)
            {
                complexVector[i * 2] = realVector[i];
            }
            return complexVector;
        }
        public static double[] arrayMultiplication(double[] arrayA, double[] arrayB)
        {
            if (arrayA.Length != arrayB.Length)
            {
                return null;
            }
            double[] output = new double[arrayA.Length];
            for (int i = 0; i < output.Length; i++)
            {
                output[i] = arrayA[i] * arrayB[i];
            }
            return output;
        }
        /// <summary>
        /// Divides pair by pair as complex numbers: (a+bi)/(c+di) = ((ac+bd) + (bc-ad)i)/(c²+d²).
        /// The lengths must match and be even, and a zero bin in B gives NaN or infinity at that
        /// position.
        /// </summary>
        public static double[] spectrumDivision(double[] spectrumA, double[] spectrumB)
        {
            if (spectrumA.Length != spectrumB.Length)
            {
                return null;
            }
            double[] output = new double[spectrumA.Length];
            for (int i = 0; i < spectrumA.Length; i += 2)
            {
                double a = spectrumA[i];
                double b = spectrumA[i + 1];
                double c = spectrumB[i];
                double d = spectrumB[i + 1];

                output[i] = (a * c + b * d) / (c * c + d * d);
                output[i + 1] = (b * c - a * d) / (c * c + d * d);
            }
            return output;
        }
        /// <summary>
        /// Multiplies pair by pair: (a+bi)(c+di) = (ac-bd) + (ad+bc)i.
        /// </summary>
        public static double[] spectrumMultiplication(double[] spectrumA, double[] spectrumB)
        {
            if (spectrumA.Length != spectrumB.Length)
            {
                return null;
            }
            double[] output = new double[spectrumA.Length];
            for (int i = 0; i < spectrumA.Length; i += 2)
            {
                double a = spectrumA[i];
                double b = spectrumA[i + 1];
                double c = spectrumB[i];
                double d = spectrumB[i + 1];

                output[i] = (a * c - b * d);
                output[i + 1] = (a * d + b * c);
            }
            return output;
        }
        /// <summary>
        /// Convolves, or with deconvolve divides the spectra, through zero-padded transforms, and
        /// returns the first lenA + lenB - 1 real samples in output. If either input is empty, it
        /// returns false with a null output. The padded length must be at least lenA + lenB - 1 so
        /// that the circular wrap of the transform does not fold the tail back onto the start.
        /// </summary>
        public static bool convolveAudios(double[] audioA, double[] audioB, out double[] output, bool deconvolve = false) //audio B is a FIR filtering audioA //if deconvolve is true, then it will assume audio B is an inpulse response and will deconvolve audio A
        {
            if (((audioA.Length == 0) || (audioB.Length == 0)))
            {
                output = null;
                return false;
            }
            
            int outputSize = audioA.Length + audioB.Length - 1;
            output = new double[outputSize];
            
            // 2·max + 2 always exceeds lenA + lenB - 1. A length that is not already a power of
            // two is rounded up and then quadrupled: 1000 and 300 samples give 2002, then 2048,
            // then 8192. Inputs of 7 and 3 samples give 16, which is kept as is.
            int targetLength = Math.Max(audioA.Length, audioB.Length) * 2 + 1 + 1;

            if (!isAPowerOfTwo(targetLength))
            {
                targetLength = (int)Math.Pow(2.0, Math.Ceiling(Math.Log10((double)targetLength) / Math.Log10(2.0)));
                targetLength = targetLength * 4;
            }
            

            double[] Ax = paddVector(audioA, targetLength, true);
            double[] Bx = paddVector(audioB, targetLength, true);

            double[] Axc = realToComplexPairs(Ax);
            double[] Bxc = realToComplexPairs(Bx);

            LomontFFT fft = new LomontFFT();


            fft.FFT(Axc, false);
            fft.FFT(Bxc, false);

            double[] outputC;

            if (deconvolve == false)
                outputC = spectrumMultiplication(Axc, Bxc);
            else
                outputC = spectrumDivision(Axc, Bxc);

            // outputC keeps the interleaved layout of the transforms, so the real parts of the
            // result sit at even indices.
            double[] outputR = iFFT(outputC);
        

            for (int i = 0; i < outputSize; i++)
            {
                output[i] = outputR[i * 2];
            }
            return true;
        }

        /// <summary>
        /// Maps a value on a logarithmic range to a 0..1 fraction. The position is clamped to [min,
        /// max] and scaled onto 0..10^d with d = log10(max/min); the fraction is log10(x + 1)/d
        /// raised to relScalePower. For 20..20000 (d = 3), 10010 gives log10(501)/3 ≈ 0.9. The +1
        /// pushes the maximum slightly over 1 (log10(1001)/3 ≈ 1.00014), so a maximum input is
        /// logged and clamped to 1. logMinValue must be positive.
        /// </summary>
        public static double logToLin(double logMinValue, double logMaxValue, double logPosition, double relScalePower = 1.0)
        {
            if (logPosition <= logMinValue)
            {
                logPosition = logMinValue;
            }
            else if (logPosition > logMaxValue)
            {
                logPosition = logMaxValue;
            }
            double d = Math.Log10(logMaxValue / logMinValue);
            var returnValue = Math.Pow(Math.Log10(((logPosition - logMinValue) / (logMaxValue - logMinValue) * (Math.Pow((10.0), d))) + 1.0) / d, relScalePower);
            if (returnValue > 1.0)
            {
                ConsoleLog.WriteLine("Warning: logToLin() produced a larger than 1.0 output!");
                return 1.0;
            }
            else if (returnValue < 0.0)
            {
                ConsoleLog.WriteLine("Warning: logToLin() produced a lower than 0.0 output!");
                return 1.0f;
            }
            return returnValue;
        }

        /// <summary>
        /// Maps a percentage from 0 to 100, clamped, onto a logarithmic range; for relScalePower 1
        /// it reverses logToLin, which returns a fraction rather than a percentage. For 20..20000,
        /// 50 % gives (10^1.5 - 1)/1000·19980 + 20 ≈ 631.8, and logToLin(631.8) is 0.5. 100 % gives
        /// about 19980, just under the maximum.
        /// </summary>
        public static double linToLog(double logMinValue, double logMaxValue, double linPosition, double relScalePower = 1.0)
        {
            double linIn = linPosition / 100.0;
            if (linIn > 1.0)
            {
                linIn = 1.0;
            }
            else if (linIn < 0.0)
            {
                linIn = 0.0;
            }
            double d = Math.Log10(logMaxValue / logMinValue) / Math.Log10(10.0);
            return (Math.Pow((10.0), Math.Pow(linIn, relScalePower) * d) - 1.0f) / (Math.Pow((10.0), d)) * (logMaxValue - logMinValue) + logMinValue;
        }

        /// <summary>
        /// Maps a percentage, clamped to 0..100, linearly onto the range: 25 on 0..200 gives 50.
        /// </summary>
        public static double linToLin(double linMinValue, double linMaxValue, double linPosition)
        {
            double linIn = linPosition / 100.0;
            if (linIn > 1.0)
            {
                linIn = 1.0;
            }
            else if (linIn < 0.0)
            {
                linIn = 0.0;
            }
            return linIn * (linMaxValue - linMinValue) + linMinValue;
        }
        /// <summary>
        /// Takes the natural logarithm of each element; zero gives negative infinity and negative
        /// values give NaN.
        /// </summary>
        public static double[] log(double[] inputValues)
        {
            double[] outputValues = new double[inputValues.Length];
            for (int i = 0; i < inputValues.Length; i++)
            {
                outputValues[i] = Math.Log(inputValues[i]);
            }
            return outputValues;
        }
        /// <summary>
        /// Takes the principal complex logarithm of each element.
        /// </summary>
        public static Complex[] log(Complex[] inputValues)
        {
            Complex[] outputValues = new Complex[inputValues.Length];
            for (int i = 0; i < inputValues.Length; i++)
            {
                outputValues[i] = Complex.Log(inputValues[i]);
            }
            return outputValues;
        }
        /// <summary>
        /// Inverse of complexToDoublePairs: even indices become real parts and odd indices become
        /// imaginary parts.
        /// </summary>
        public static Complex[] doublePairsToComplex(double[] pairs)
        {
            if (pairs.Length % 2 != 0)
            {
                throw new System.Exception("The length of the \"pairs\" must be a multiple of two!");
            }
            Complex[] outputValues = new Complex[pairs.Length / 2];
            for (int i = 0; i < pairs.Length; i += 2)
            {
                outputValues[i / 2] = new Complex(pairs[i], pairs[i + 1]);
            }
            return outputValues;
        }
        public static double[] complexToDoublePairs(Complex[] inputValues)
        {
            double[] outputValues = new double[inputValues.Length * 2];
            for (int i = 0; i < inputValues.Length; i++)
            {
                outputValues[i * 2] = inputValues[i].Real;
                outputValues[i * 2 + 1] = inputValues[i].Imaginary;
            }
            return outputValues;
        }
        public static Complex[] exp(Complex[] inputValues)
        {
            Complex[] outputValues = new Complex[inputValues.Length];
            for (int i = 0; i < inputValues.Length; i++)
            {
                outputValues[i] = Complex.Exp(inputValues[i]);
            }
            return outputValues;
        }
        public static double[] exp(double[] inputValues)
        {
            double[] outputValues = new double[inputValues.Length];
            for (int i = 0; i < inputValues.Length; i++)
            {
                outputValues[i] = Math.Exp(inputValues[i]);
            }
            return outputValues;
        }

        public static Complex[] doubleToComplex(double[] inputValues)
        {
            Complex[] outputValues = new Complex[inputValues.Length];
            for (int i = 0; i < inputValues.Length; i++)
            {
                outputValues[i] = new Complex(inputValues[i], 0.0);
            }
            return outputValues;
        }
        public static double[] complexToReal(Complex[] inputValues)
        {
            double[] outputValues = new double[inputValues.Length];
            for (int i = 0; i < inputValues.Length; i++)
            {
                outputValues[i] = inputValues[i].Real;
            }
            return outputValues;
        }
        public static Complex[] conj(Complex[] inputValues)
        {
            Complex[] outputValues= new Complex[inputValues.Length];
            for (int i = 0; i < inputValues.Length; i++)
            {
                outputValues[i] = new Complex(inputValues[i].Real, (-1.0) * inputValues[i].Imaginary);
            }
            return outputValues;
        }  //conjugates the complex componente of the array elements
        public static Complex[] flip(Complex[] inputValues)
        {
            Complex[] outputValues = new Complex[inputValues.Length];
            for (int i = 0; i < inputValues.Length; i++)
            {
                outputValues[i] = inputValues[inputValues.Length - i - 1];
            }
            return outputValues;
        }
        /// <summary>
        /// Copies indices startIndex through stopIndex inclusive, so (x, 1, 3) yields three
        /// elements.
        /// </summary>
        public static Complex[] subArray(Complex[] inputValues, int startIndex, int stopIndex)
        {
            Complex[] outputValues = new Complex[stopIndex - startIndex + 1];
            int j = 0;
            for (int i = startIndex; i <= stopIndex; i++)
            {
                outputValues[j] = inputValues[i];
                j++;
            }
            return outputValues;
        }  //get a subarray without referencing the original one
        public static double[] subArray(double[] inputValues, int startIndex, int stopIndex)
        {
            double[] outputValues = new double[stopIndex - startIndex + 1];
            int j = 0;
            for (int i = startIndex; i <= stopIndex; i++)
            {
                outputValues[j] = inputValues[i];
                j++;
            }
            return outputValues;
        }
        public static Complex[] add(Complex[] a, Complex[] b)
        {
            if (a.Length != b.Length)
            {
                throw new System.Exception("Both input arrays must have the same length!");
            }
            Complex[] c = new Complex[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                c[i] = a[i] + b[i];
            }
            return c;
        }
        /// <summary>
        /// Returns a same-length array. Index 0 is kept, each lower-half element k gets the
        /// conjugate of element N-k added to it, and the upper half is zeroed. For N = 5, out1 =
        /// in1 + conj(in4) and out2 = in2 + conj(in3). For N = 6, out3 = conj(in3) alone. Inputs of
        /// fewer than 3 samples return the input array itself, not a copy.
        /// </summary>
        public static Complex[] fold(Complex[] inputValues)
        {
            Complex[] outputValues = new Complex[inputValues.Length];
            for (int i = 0; i < outputValues.Length; i++)
            {
                outputValues[i] = 0;
            }
            int samples = inputValues.Length;

            if (samples < 3)
            {
                return inputValues;
            }
            if (samples % 2 == 1)
            {
                int N2P1 = (samples + 1) / 2;
                outputValues[0] = inputValues[0];
                Complex[] insertValue = add(subArray(inputValues, 1, N2P1 - 1), conj(flip(subArray(inputValues, N2P1 + 1 - 1, samples - 1))));
                Array.Copy(insertValue, 0, outputValues, 1, insertValue.Length);
            }
            else
            {
                int N2 = samples / 2;
                Complex[] aux = subArray(inputValues, 1, N2 - 1);
                // Padding with one zero makes aux as long as the mirrored upper part, which
                // includes the middle element.
                aux = paddVector(aux, aux.Length + 1, true);
                aux = add(aux, conj(flip(subArray(inputValues, N2 + 1 - 1, samples - 1))));
                outputValues[0] = inputValues[0];
                Array.Copy(aux, 0, outputValues, 1, aux.Length);
            }
            return outputValues;
        }  //implementation of the low complexity spectral minimum phase calculema, representing spectruma as a vector of Complex
        /// <summary>
        /// For example, 1000 samples become 1024 with zeros appended.
        /// </summary>
        public static double[] fixLengthToPowerOfTwo(double[] inputValues)  //if the lenght is already a power of two, it returns the array itself
        {
            if (isAPowerOfTwo(inputValues.Length))
            {
                return inputValues;
            }
            return paddVector(inputValues, nextPowerOfTwo(inputValues.Length), true);
        }
        /// <summary>
        /// Updates a running mean: result = old·(n-1)/n + new/n, with n = iterationNumber counted
        /// from 1. At n = 1 the old average has weight 0, so the result equals the new capture; at
        /// n = 3 the weights are 2/3 and 1/3. Sample rate, channel and length must match or it
        /// throws. A new signal is returned and neither input is changed.
        /// </summary>
        internal static TAudioSignal mixSignals(TAudioSignal accumulatedAverage, TAudioSignal newSample, int iterationNumber, int totalAmountOfIterations)
        {
            if (accumulatedAverage.sampleRate != newSample.sampleRate)
            {
                throw new Exception("Tried to average two signals with different sample rate!");
            }
            if (accumulatedAverage.channelNumber != newSample.channelNumber)
            {
                throw new Exception("Tried to average two signals from different channels!");
            }
            if (accumulatedAverage.samples.Length != newSample.samples.Length)
            {
                throw new Exception("Tried to average two signals with different lengths!");
            }

            double oldAverageWeight = ((double)iterationNumber - 1.0) / (double)iterationNumber;
            double newSampleWeight = 1.0 / (double)iterationNumber;
            TAudioSignal averageSignal = new TAudioSignal
            {
                channelNumber = accumulatedAverage.channelNumber,
                sampleRate = accumulatedAverage.sampleRate,
                samples = new double[accumulatedAverage.samples.Length]
            };

            for (int i = 0; i < accumulatedAverage.samples.Length; i++)
            {
                averageSignal.samples[i] = accumulatedAverage.samples[i] * oldAverageWeight + newSample.samples[i] * newSampleWeight;
            }

            return averageSignal;
        }

        /// <summary>
        /// Three parallel arrays of equal length, one entry per bin: frequency in Hz, magnitude in
        /// dB and phase. When smoothing, calculateFFT swaps in new module and phase arrays of the
        /// same length.
        /// </summary>
        public class FrequencyResponse
        {
            public double[] frequencyBins;
            public double[] module;
            public double[] phase;
            public FrequencyResponse(int length)
            {
                frequencyBins = new double[length];
                module = new double[length];
                phase = new double[length];
            }
        }

    }
}
