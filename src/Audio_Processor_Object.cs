/*
 * Declares shared types: result codes for processing blocks, a log message with a used flag,
 * recipe item kinds, and an audio signal of samples with a channel number and sample rate.
 */
using System.Windows.Forms;

namespace fIRe
{
	public enum AudioProcesorBlockResponseCode
	{
		OK,
		NOK,
		VectorOverflow,
		WrongEnumValue,
		FailedToSaveFile,
		NotImplementedYet,
		CouldNotReadFile,
		FailedToConvolve,
		SampleRatesDontMatch,
		ExceptionOcurred
	}

	internal struct LogMessage
	{
		public string message;
		public bool used;
	}

	public enum RecipeItemType
	{
		BiquadFilter,
		Convolution,
		FadeInOut,
		LengthAdjustment,
		SaveToAudioFile,
		WindowFunction,
		ReSampler,
		MinimumPhaseTransform,
		Gain
	}

	public struct TAudioSignal
	{
		public int channelNumber;
		public double[] samples;
		public double sampleRate;
	}
}
