/*
 * Implements one biquad IIR filter stage that can serve as a block in the audio processing chain.
 * generateFilterCoefficients derives six coefficients from f0, Q, gain in dB, sample rate and
 * filter type, and each setter of these values recomputes them at once. processSample runs the
 * difference equation one sample at a time, keeping the last two inputs and outputs as state, and
 * then applies a separate linear output gain. processWaveform filters copies of whole waveforms
 * channel by channel. computeComplexFilterReponse evaluates the frequency response from the same
 * coefficients.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using fIRe;
using static fIRe.Wave;

public class BiquadFilter : AudioProcesorBlock
{
    /// <summary>
    /// Both name arrays are indexed by the BiquadFilterType value, so their order must follow the
    /// enum.
    /// </summary>
    public static String[] _shortFilterTypeNames = new string[] { " APF ", "LPF-1", "HPF-1", "LPF-2", "HPF-2", "Peak ", "Notch", "Hi Sh", "Lo Sh", " BPF ", "BPF N" };
    public static String[] _longFilterTypeNames = new string[] { " APF  (all pass)", "LPF-1 (low-pass first order)", "HPF-1 (high-pass first order)", "LPF-2 (low-pass second order)", "HPF-2 (high-pass second order)", "Peak  (peak)", "Notch (notch)", "Hi Sh (high-shelving)", "Lo Sh (low-shelving", " BPF  (band-pass)", "BPF N (band-pass normalised)" };

    public enum BiquadFilterType
    {
        APF = 0,
        LPF_FIRST_ORDER,
        HPF_FIRST_ORDER,
        LPF,
        HPF,
        PEAK,
        NOTCH,
        HI_SHELVING,
        LO_SHELVING,
        BPF,
        BPF_NORMALISED,
    }

    private double sampleRate;

    #region biquad filter internals (private)
    /// <summary>
    /// Raw coefficients as computed. a0 is not normalised to 1 here; it is divided out in
    /// processSample and in the response calculation.
    /// </summary>
    private double a0, a1, a2, b0, b1, b2;
    /// <summary>
    /// x1 and x2 hold the previous two inputs, and y1 and y2 the previous two outputs before output
    /// gain, for the channel currently being filtered.
    /// </summary>
    private double x1, x2, y1, y2;
    private double output;
    /// <summary>
    /// Linear factor derived from outputGaindB. It is applied after filtering, so it does not feed
    /// back through y1 and y2.
    /// </summary>
    private double _outputGain;
    /// <summary>
    /// When false, processSample skips the b2 and a2 terms.
    /// </summary>
    private bool isSecondOrder;
    #endregion

    #region public methods

    public double getSampleRate()
    {
        return sampleRate;
    }

    /// <summary>
    /// Coefficients are recomputed because omega depends on the sample rate.
    /// </summary>
    public void setSampleRate(double newSampleRate)
    {
        sampleRate = newSampleRate;
        generateFilterCoefficients();
    }

    public bool enabled;

    public double outputGaindB
    {
        get { return _outputGaindB; }
        // Converts dB to linear amplitude: +6 dB gives about 1.995 and -6 dB about 0.501. The
        // filter coefficients are not touched.
        set { this._outputGaindB = value; _outputGain = Math.Pow(10.0, _outputGaindB / 20.0); }
    }
    private double _outputGaindB;

    public double F0
    {
        get { return _f0; }
        set { this._f0 = value; this.generateFilterCoefficients(); }
    }
    private double _f0;

    public double Q
    {
        get { return _Q; }
        set { this._Q = value; this.generateFilterCoefficients(); }
    }
    private double _Q;

    public double gaindB
    {
        get { return _gainDB; }
        set { this._gainDB = value; this.generateFilterCoefficients(); }
    }
    private double _gainDB;

    public BiquadFilterType filterType
    {
        get { return _filterType; }
        set { this._filterType = value; this.generateFilterCoefficients(); }
    }
    private BiquadFilterType _filterType;

    #endregion

    #region make description string
    public override string ToString()
    {
        return
            _shortFilterTypeNames[(int)_filterType]
            + "  f0=" + string.Format("{0,9:###.000}", _f0)
            + "  Q=" + string.Format("{0,6:#0.000}", _Q)
            + "  G=" + string.Format("{0,6:+0.00;-0.00}", _gainDB);
    }
    #endregion

    #region set initial defaults but do not call the inherited constructor's default
    /// <summary>
    /// Fields are set directly so that coefficients are computed once. _filterType keeps its
    /// default of 0, which is APF.
    /// </summary>
    public BiquadFilter()
    {
        _f0 = 1000.0;
        _Q = 0.707;
        _gainDB = 0.0;
        sampleRate = 48000.0;
        this.enabled = true;
        this.generateFilterCoefficients();

        this.outputGaindB = 0.0;
        this._outputGain = 1.0;
    }
    #endregion

    #region object constructor
    /// <summary>
    /// Same defaults as the parameterless constructor but with the given sample rate; _outputGain
    /// is set through the outputGaindB setter.
    /// </summary>
    public BiquadFilter(double sampleRate)
    {
        _f0 = 1000.0;
        _Q = 0.707;
        _gainDB = 0.0;
        this.sampleRate = sampleRate;
        this.enabled = true;
        this.generateFilterCoefficients();
        this.outputGaindB = 0.0;
    }
    #endregion

    #region coefficient exporting functions
    public String coefficients()
    {
        return "[b0 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", b0) + ", b1 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", b1) + ", b2 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", b2)
        + ", a0 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", a0) + ", a1 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", a1) + ", a2 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", a2) + "]";
    }

    /// <summary>
    /// Dividing every coefficient by a0 gives the form with a0 = 1 that the difference equation
    /// effectively uses.
    /// </summary>
    public String normalisedCoefficients()
    {
        return "[b0 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", b0 / a0) + ", b1 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", b1 / a0) + ", b2 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", b2 / a0)
        + ", a0 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", a0 / a0) + ", a1 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", a1 / a0) + ", a2 = " + string.Format("{0,18:+0.000000000000000;-0.000000000000000}", a2 / a0) + "]";
    }
    #endregion

    #region state variables clearing function

    /// <summary>
    /// Makes the next sample start as if it followed silence; needed between independent signals
    /// such as separate channels.
    /// </summary>
    public void clearFilterStates()
    {
        x1 = x2 = y1 = y2 = 0.0;
    }

    #endregion

    #region filter coefficient calculation (biquad filter core function)
    public void generateFilterCoefficients()
    {
        double f0 = this._f0;
        double Q = this._Q;
        double G = this._gainDB;

        //sanity check
        if (f0 > sampleRate/2)
        {
            // An f0 above half the sample rate is replaced by 0.99 of half the rate, for this
            // computation only. _f0 keeps the requested value, so the warning returns on every
            // recompute. At 48 kHz, a request of 30000 Hz becomes 23760 Hz.
            double newF0;
            newF0 = 0.99*sampleRate / 2.0;
            ConsoleLog.WriteLine("Warning: Filter's f0 was set to " + f0 + " [Hz], limiting it f0 to: " + newF0 + " due to the sample rate.");
            f0 = newF0;
        }

        double B0, B1, B2, A0, A1, A2;
        double A, omega, sin_omega, alpha;

        //helpers
        omega = 2.0 * Math.PI * f0 / sampleRate;
        // Example: f0 = 1000 Hz at 48 kHz gives omega ≈ 0.1309 rad and sin ≈ 0.1305; with Q =
        // 0.707, alpha ≈ 0.0923.
        sin_omega = Math.Sin(omega);
        alpha = sin_omega / (2.0 * Q);

        //gain factor for peak and shelving filters
        A = Math.Pow(10.0, G / 40.0);

        // A uses G/40, so it is the square root of the linear gain: G = 6 dB gives A ≈ 1.413. It
        // enters only the peak and shelving cases.
        switch (this._filterType)
        {
            // The numerator is the denominator in reverse order, so the magnitude is 1 at every
            // frequency and only the phase changes.
            case BiquadFilterType.APF:
                B0 = 1.0 - alpha;
                B1 = -2.0 * Math.Cos(omega);
                B2 = 1.0 + alpha;
                A0 = 1.0 + alpha;
                A1 = -2.0 * Math.Cos(omega);
                A2 = 1.0 - alpha;
                this.isSecondOrder = true;
                break;
            case BiquadFilterType.HI_SHELVING:
                B0 = A * ((A + 1) + (A - 1) * Math.Cos(omega) + 2 * Math.Sqrt(A) * alpha);
                B1 = -2 * A * ((A - 1) + (A + 1) * Math.Cos(omega));
                B2 = A * ((A + 1) + (A - 1) * Math.Cos(omega) - 2 * Math.Sqrt(A) * alpha);
                A0 = A + 1 - (A - 1) * Math.Cos(omega) + 2 * Math.Sqrt(A) * alpha;
                A1 = 2 * (A - 1 - (A + 1) * Math.Cos(omega));
                A2 = A + 1 - (A - 1) * Math.Cos(omega) - 2 * Math.Sqrt(A) * alpha;
                this.isSecondOrder = true;
                break;
            case BiquadFilterType.LPF_FIRST_ORDER:
                A0 = 1.0;
                // One-pole low-pass: b0 = 1 + a1 gives unity gain at DC. At 1000 Hz and 48 kHz, a1
                // ≈ -0.877 and b0 ≈ 0.123.
                A1 = -Math.Exp(-2.0 * Math.PI * (f0 / sampleRate));
                A2 = 0.0;
                B0 = 1.0 + A1;
                B1 = 0.0;
                B2 = 0.0;
                this.isSecondOrder = false;
                break;
            case BiquadFilterType.HPF_FIRST_ORDER:
                // One-pole high-pass: b0 = 1 and b1 = -1 put a zero at DC. Since a0 - a1 = 2, the
                // gain at the Nyquist frequency is (1 + 1) / 2 = 1.
                A0 = 1.0 + omega / 2.0;
                A1 = -2.0 + A0;
                A2 = 0.0;
                B0 = 1.0;
                B1 = -1.0;
                B2 = 0.0;
                this.isSecondOrder = false;
                break;
            case BiquadFilterType.LPF:
                B0 = (1.0 - Math.Cos(omega)) / 2.0;
                B1 = 1.0 - Math.Cos(omega);
                B2 = B0;
                A0 = 1.0 + alpha;
                A1 = -2.0 * Math.Cos(omega);
                A2 = 1.0 - alpha;
                this.isSecondOrder = true;
                break;
            case BiquadFilterType.HPF:
                B0 = (1.0 + Math.Cos(omega)) / 2.0;
                B1 = -(1.0 + Math.Cos(omega));
                B2 = B0;
                A0 = 1.0 + alpha;
                A1 = -2.0 * Math.Cos(omega);
                A2 = 1.0 - alpha;
                this.isSecondOrder = true;
                break;
            case BiquadFilterType.PEAK:
                // At omega the gain is A², which is G dB; at DC and at the Nyquist frequency the
                // gain is 1.
                B0 = 1.0 + alpha * A;
                B1 = -2.0 * Math.Cos(omega);
                B2 = 1.0 - alpha * A;
                A0 = 1.0 + alpha / A;
                A1 = -2.0 * Math.Cos(omega);
                A2 = 1.0 - alpha / A;
                this.isSecondOrder = true;
                break;
            case BiquadFilterType.NOTCH:
                // The numerator's zeros lie on the unit circle at ±omega, so the gain at f0 is
                // zero.
                B0 = 1.0;
                B1 = -2.0 * Math.Cos(omega);
                B2 = 1.0;
                A0 = 1.0 + alpha;
                A1 = -2.0 * Math.Cos(omega);
                A2 = 1.0 - alpha;
                this.isSecondOrder = true;
                break;
            case BiquadFilterType.LO_SHELVING:
                B0 = A * ((A + 1) - (A - 1) * Math.Cos(omega) + 2 * Math.Sqrt(A) * alpha);
                B1 = 2 * A * ((A - 1) - (A + 1) * Math.Cos(omega));
                B2 = A * ((A + 1) - (A - 1) * Math.Cos(omega) - 2 * Math.Sqrt(A) * alpha);
                A0 = A + 1 + (A - 1) * Math.Cos(omega) + 2 * Math.Sqrt(A) * alpha;
                A1 = -2 * (A - 1 + (A + 1) * Math.Cos(omega));
                A2 = A + 1 + (A - 1) * Math.Cos(omega) - 2 * Math.Sqrt(A) * alpha;
                this.isSecondOrder = true;
                break;
            case BiquadFilterType.BPF:
                // The peak gain here equals Q. BPF_NORMALISED has numerator terms 1/Q of these and
                // peaks at 0 dB.
                B0 = Q * alpha;
                B1 = 0.0;
                B2 = -Q * alpha;
                A0 = 1.0 + alpha;
                A1 = -2.0 * Math.Cos(omega);
                A2 = 1.0 - alpha;
                this.isSecondOrder = true;
                break;
            case BiquadFilterType.BPF_NORMALISED:
                B0 = alpha;
                B1 = 0.0;
                B2 = -alpha;
                A0 = 1.0 + alpha;
                A1 = -2.0 * Math.Cos(omega);
                A2 = 1.0 - alpha;
                this.isSecondOrder = true;
                break;
            default:
                // Reached only for a value outside the enum; isSecondOrder keeps its previous
                // value in that case.
                B0 = 1.0;
                B1 = 0.0;
                B2 = 0.0;
                A0 = 0.0;
                A1 = 1.0;
                A2 = 0.0;
                break;
        }

        this.b0 = B0;
        this.b1 = B1;
        this.b2 = B2;
        this.a0 = A0;
        this.a1 = A1;
        this.a2 = A2;
    }
    #endregion

    #region process sample function
    public double processSample(double inputSample)
    {
        // Direct form I: y = (b0·x + b1·x1 + b2·x2 − a1·y1 − a2·y2) / a0. The state then shifts
        // back by one sample.
        output = inputSample * b0;
        output = output + x1 * b1;
        output = output - y1 * a1;
        if (isSecondOrder)
        {
            output = output + x2 * b2;
            output = output - y2 * a2;
        }
        output = output / a0;
        x2 = x1;
        x1 = inputSample;
        y2 = y1;
        // The output is stored before the output gain is applied, so the gain stays outside the
        // recursion.
        y1 = output;
        return output * _outputGain;
    }
    #endregion

    /// <summary>
    /// Evaluates (b0 + b1·e^-jw + b2·e^-2jw) / (a0 + a1·e^-jw + a2·e^-2jw) with w = 2π times each
    /// bin. Bins are therefore frequency divided by sample rate: 0 is DC and 0.5 is the Nyquist
    /// frequency. _outputGain is not included.
    /// </summary>
    public Complex[] computeComplexFilterReponse(double[] normalisedFreqBins)
    {
        Complex[] response = new Complex[normalisedFreqBins.Length];

        Complex B0 = new Complex(b0, 0);
        Complex B1 = new Complex(b1, 0);
        Complex B2 = new Complex(b2, 0);
        Complex A0 = new Complex(a0, 0);
        Complex A1 = new Complex(a1, 0);
        Complex A2 = new Complex(a2, 0);

        Complex omega = Complex.Sin(Complex.Abs(Complex.Acos(-A1 / (Complex)2.0))) / B0;
        Complex pi = new Complex(Math.PI, 0);
        Complex i = new Complex(0.0, 1.0);

        Complex w;
        for(int idx = 0; idx < response.Length; idx++)
        {
            w = new Complex(2.0 * Math.PI * normalisedFreqBins[idx], 0);
            response[idx] =
                (B0
                + B1 * Complex.Exp((Complex)(-1.0) * i * w)
                + B2 * Complex.Exp((Complex)(-2.0) * i * w))
                /
                (A0
                + A1 * Complex.Exp((Complex)(-1.0) * i * w)
                + A2 * Complex.Exp((Complex)(-2.0) * i * w));
        }

        return response;
    }

    /// <summary>
    /// Each waveform is copied and filtered with coefficients for its own header sample rate. State
    /// is cleared before each channel so channels do not leak into one another. Afterwards the
    /// filter keeps the sample rate of the last waveform.
    /// </summary>
    public override AudioProcesorBlockResponseCode processWaveform(List<Waveform> inputWaveforms, out List<Waveform> outputWaveforms)
    {
        outputWaveforms = new List<Waveform>();

        foreach (Waveform audio in inputWaveforms)
        {
            Waveform output = audio.getCopy();
            setSampleRate(output.header.sampleRate);
            generateFilterCoefficients(); //This might be redundant, but this scares me less
            for (int idx1 = 0; idx1 < output.channels.Count; idx1++)
            {
                clearFilterStates();
                for (int idx2 = 0; idx2 < output.channels[idx1].Length; idx2++)
                {
                    output.channels[idx1][idx2] = processSample(output.channels[idx1][idx2]);
                }
            }
            outputWaveforms.Add(output);
        }

        return AudioProcesorBlockResponseCode.OK;
    }

    /// <summary>
    /// sampleRate is assigned before the property setters, because F0, filterType, gaindB and Q
    /// each recompute the coefficients from it. The copied coefficients are thus recalculated from
    /// the same inputs. The state and last output are copied too, so the copy continues from where
    /// this filter stands.
    /// </summary>
    public override AudioProcesorBlock getCopy()
    {
        BiquadFilter output = new BiquadFilter();
        output.sampleRate = this.sampleRate;
        output.a0 = this.a0;
        output.a1 = this.a1;
        output.a2 = this.a2;
        output.b0 = this.b0;
        output.b1 = this.b1;
        output.b2 = this.b2;
        output.enabled = this.enabled;
        output.F0 = this.F0;
        output.filterType = this.filterType;
        output.gaindB = this.gaindB;
        output.isSecondOrder = this.isSecondOrder;
        output.output = this.output;
        output.outputGaindB = this.outputGaindB;
        output.Q = this.Q;
        output.x1 = this.x1;
        output.x2 = this.x2;
        output.y1 = this.y1;
        output.y2 = this.y2;
        return output;
    }
}
