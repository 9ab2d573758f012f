/*
 * Converts audio between in-memory Waveform objects, which hold one array of doubles per channel,
 * and files: PCM WAV, a plain text format with the sample rate on the first line, and Python
 * plotting scripts. The WAV loader reads the whole file into a byte array and walks it with a
 * cursor to fill the header's raw byte arrays. It decodes those bytes little-endian into the
 * matching ints, skips chunks until "fmt " and "data", then scales the integer samples to doubles.
 * The WAV saver works the other way: it copies the waveform, optionally normalizes it and rebuilds
 * the header, then packs the header and clamped samples into one buffer before writing it.
 * loadFromFile tries the WAV loader first and falls back to the text loader.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace fIRe
{
	public class Wave
	{
		/// <summary>
		/// Holds each field of a 44-byte canonical WAV header twice: as raw little-endian bytes and
		/// as the decoded int. The byte arrays' lengths (4 or 2) also set each field's width when
		/// saving, so their sizes must stay as the constructor creates them.
		/// </summary>
		public class WaveHeaderStruct
		{
			public WaveHeaderStruct()
			{
				_chunkID = new byte[4];
				_chunkSize = new byte[4];
				_format = new byte[4];
				_subchunk1ID = new byte[4];
				_subchunk1Size = new byte[4];
				_audioFormat = new byte[2];
				_numChannels = new byte[2];
				_sampleRate = new byte[4];
				_byteRate = new byte[4];
				_blockAlign = new byte[2];
				_bitsPerSample = new byte[2];
				_subchunk2ID = new byte[4];
				_subchunk2Size = new byte[4];
			}

			/// <summary>
			/// Prints each decoded value and, for the four ID fields, the raw bytes as characters.
			/// </summary>
			public override string ToString()
			{
				return
					"chunkID       : " + chunkID.ToString() + " \"" + charBytesToString(_chunkID) + "\"\n" +
					"chunkSize     : " + chunkSize.ToString() + "\n" +
					"format        : " + format.ToString() + " \"" + charBytesToString(_format) + "\"\n" +
					"subchunk1ID   : " + subchunk1ID.ToString() + " \"" + charBytesToString(_subchunk1ID) + "\"\n" +
					"subchunk1Size : " + subchunk1Size.ToString() + "\n" +
					"audioFormat   : " + audioFormat.ToString() + "\n" +
					"numChannels   : " + numChannels.ToString() + "\n" +
					"sampleRate    : " + sampleRate.ToString() + "\n" +
					"byteRate      : " + byteRate.ToString() + "\n" +
					"blockAlign    : " + blockAlign.ToString() + "\n" +
					"bitsPerSample : " + bitsPerSample.ToString() + "\n" +
					"subchunk2ID   : " + subchunk2ID.ToString() + " \"" + charBytesToString(_subchunk2ID) + "\"\n" +
					"subchunk2Size : " + subchunk2Size.ToString() + "\n";
			}

			/// <summary>
			/// Copies the ints by value but assigns the byte arrays by reference, so the copy and
			/// the source share the same raw arrays, and writing into one's array shows in the
			/// other.
			/// </summary>
			public WaveHeaderStruct getCopy()
			{
				var copied = new WaveHeaderStruct();
				copied.chunkID       = this.chunkID;
				copied.chunkSize     = this.chunkSize;
				copied.format        = this.format;
				copied.subchunk1ID   = this.subchunk1ID;
				copied.subchunk1Size = this.subchunk1Size;
				copied.audioFormat   = this.audioFormat;
				copied.numChannels   = this.numChannels;
				copied.sampleRate    = this.sampleRate;
				copied.byteRate      = this.byteRate;
				copied.blockAlign    = this.blockAlign;
				copied.bitsPerSample = this.bitsPerSample;
				copied.subchunk2ID   = this.subchunk2ID;
				copied.subchunk2Size = this.subchunk2Size;

				copied._chunkID       = this._chunkID;
				copied._chunkSize     = this._chunkSize;
				copied._format        = this._format;
				copied._subchunk1ID   = this._subchunk1ID;
				copied._subchunk1Size = this._subchunk1Size;
				copied._audioFormat   = this._audioFormat;
				copied._numChannels   = this._numChannels;
				copied._sampleRate    = this._sampleRate;
				copied._byteRate      = this._byteRate;
				copied._blockAlign    = this._blockAlign;
				copied._bitsPerSample = this._bitsPerSample;
				copied._subchunk2ID   = this._subchunk2ID;
				copied._subchunk2Size = this._subchunk2Size;

				return copied;
			}

			/// <summary>
			/// Raw field bytes in file order; the WAV loader fills them first and then decodes them
			/// into the int fields below.
			/// </summary>
			public byte[] _chunkID;
			public byte[] _chunkSize;
			public byte[] _format;
			public byte[] _subchunk1ID;
			public byte[] _subchunk1Size;
			public byte[] _audioFormat;
			public byte[] _numChannels;
			public byte[] _sampleRate;
			public byte[] _byteRate;
			public byte[] _blockAlign;
			public byte[] _bitsPerSample;
			public byte[] _subchunk2ID;
			public byte[] _subchunk2Size;

			/// <summary>
			/// Decoded values; the saver writes only these, taking each field's width from the byte
			/// array of the same name.
			/// </summary>
			public int chunkID;
			public int chunkSize;
			public int format;
			public int subchunk1ID;
			public int subchunk1Size;
			public int audioFormat;
			public int numChannels;
			public int sampleRate;
			public int byteRate;
			public int blockAlign;
			public int bitsPerSample;
			public int subchunk2ID;
			public int subchunk2Size;
		}

		/// <summary>
		/// A decoded signal in which each channel array is expected to be audioLength long; the WAV
		/// saver sizes frames by the first channel's length while the text writers use audioLength.
		/// </summary>
		public class Waveform
		{
			public Waveform()
			{
				header       = new WaveHeaderStruct();
				audioLength  = 0;
				channels     = new List<double[]>();
			}

			/// <summary>
			/// Duration is audioLength divided by header.sampleRate as doubles, e.g. 88200 samples
			/// at 44100 Hz print 2.000 seconds; a zero sample rate prints an infinite or NaN
			/// duration instead of throwing.
			/// </summary>
			public override string ToString()
			{
				return
					"Audio length: " + audioLength.ToString("0 [Samples]") + ((double)audioLength / header.sampleRate).ToString(" 0.000 [seconds]") + "\n" +
					"Header: \n    " + header.ToString().Replace("\n", "\n    ");
			}

			/// <summary>
			/// Each channel array is duplicated element by element, so the saver can scale the copy
			/// without touching the caller's samples; the header copy shares its byte arrays, as
			/// WaveHeaderStruct.getCopy shows.
			/// </summary>
			public Waveform getCopy()
			{
				Waveform copied = new Waveform();
				
				copied.audioLength = this.audioLength;
				copied.channels = new List<double[]>();
				copied.filename = this.filename;
				foreach (var channel in this.channels)
				{
					var copiedChannel = new double[channel.Length];
					for (int sample = 0; sample < channel.Length; sample++)
					{
						copiedChannel[sample] = channel[sample];
					}
					copied.channels.Add(copiedChannel);
				}
				copied.header = this.header.getCopy();
				copied.filename = this.filename;

				return copied;
			}

			public WaveHeaderStruct header;
			public int audioLength;
			public List<double[]> channels;
			public string filename;
		}

		public enum PCMFormat
		{
			PCM_8  = 0,
			PCM_16 = 1,
			PCM_24 = 2,
			PCM_32 = 3
		};

		/// <summary>
		/// Entry n is the label for the PCMFormat whose value is n.
		/// </summary>
		public static string[] PCMFormatNames =
		{
			"PCM 8 bit",
			"PCM 16 bit",
			"PCM 24 bit",
			"PCM 32 bit",
		};

		public Wave() { }

		/// <summary>
		/// Renders each byte as one character and shows zero bytes as '?', so a 4-byte ID yields
		/// four characters; on an exception it logs and returns an empty string.
		/// </summary>
		static string charBytesToString(byte[] vector)
		{
			try
			{
				string retValue = "";
				foreach (byte valueChr in vector)
				{
					if (valueChr != 0)
					{
						retValue += ((char)valueChr).ToString();
					}
					else
					{
						retValue += "?";
					}
				}
				return retValue;
			}
			catch (Exception ex)
			{
				ConsoleLog.WriteLine("Failed to convert bytes to string. Exception: " + ex.ToString());
				return "";
			}
		}

		/// <summary>
		/// Casts every byte to a char and compares the result with the text exactly, so the length
		/// and any trailing space must match, as in "fmt ".
		/// </summary>
		static bool compareCharsToString(byte[] vector, string text)
		{
			string bytes = "";
			foreach (byte v in vector) { bytes += ((char)v).ToString(); }
			return bytes.Equals(text);
		}

		/// <summary>
		/// Extracts byte byteNumber (0 = least significant), so calling it with 0, 1, 2... gives
		/// little-endian order; e.g. 0x1234 with byteNumber 1 gives 0x12. Negative values yield
		/// their two's-complement bytes, so -1 gives 0xFF for each byte.
		/// </summary>
		static byte getByteFromInteger(long integer, int byteNumber)
		{
			return (byte)((integer & ((long)0xff << (byteNumber * 8))) >> (byteNumber * 8));
		}

		/// <summary>
		/// Returns false only when opening or writing the file fails; an unknown format with
		/// formHeader true throws, and errors while building the buffer propagate. The caller's
		/// waveform stays unchanged because normalization and header rewriting act on a copy.
		/// </summary>
		public static bool saveToWavFile(string filename, Waveform waveform, PCMFormat format = Wave.PCMFormat.PCM_16, bool formHeader = true, bool normalize = false)
		{
			/* Make a copy of the wave */
			Waveform _wave = waveform.getCopy();

			/* Normalize it if requested to do so */
			if (normalize)
			{
				// If every sample is zero, peak stays 0 and the factor is 1, so the silence is kept.
				double peak = 0.0;
				// The peak is the largest absolute sample across all channels, so one factor
				// scales every channel alike; e.g. a peak of 0.25 gives a factor of 4 and that
				// sample becomes 1.0.
				foreach (var channel in _wave.channels)
				{
					foreach (double sample in channel)
					{
						peak = Math.Max(peak, Math.Abs(sample));
					}
				}
				double normalizationFactor = peak > 0.0 ? 1.0 / peak : 1.0;
				foreach (var channel in _wave.channels)
				{
					for (int i = 0; i < channel.Length; i++)
					{
						channel[i] *= normalizationFactor;
					}
				}
			}

			/* Prepare the header */
			if (formHeader)
			{
				// bitsPerSample comes from the requested format; the fields below derive from it,
				// from the channel count and from the waveform's existing sampleRate, which is not
				// rewritten.
				switch (format)
				{
					case PCMFormat.PCM_8:  _wave.header.bitsPerSample = 8;  break;
					case PCMFormat.PCM_16: _wave.header.bitsPerSample = 16; break;
					case PCMFormat.PCM_24: _wave.header.bitsPerSample = 24; break;
					case PCMFormat.PCM_32: _wave.header.bitsPerSample = 32; break;
					default: throw new Exception("Invalid PCM format! Cannot save a wav file.");
				}

				// Each four-character ID is stored as an int whose little-endian bytes spell it in
				// file order.
				_wave.header.chunkID       = 0x46464952; // "RIFF"
				// 36 is the header's 44 bytes minus the 8 bytes of the RIFF ID and size fields.
				// E.g. 1000 frames, 2 channels, 16 bits: 1000*2*2 + 36 = 4036, so subchunk2Size
				// becomes 4000 and the buffer 4044 bytes.
				_wave.header.chunkSize     = _wave.channels[0].Length * _wave.channels.Count * (_wave.header.bitsPerSample / 8) + 36;
				_wave.header.format        = 0x45564157; // "WAVE"
				_wave.header.subchunk1ID   = 0x20746d66; // "fmt "
				_wave.header.subchunk1Size = 16;
				_wave.header.audioFormat   = 1;
				_wave.header.numChannels   = _wave.channels.Count;
				// E.g. 44100 Hz stereo at 16 bits gives a byteRate of 44100*2*16/8 = 176400 and a
				// blockAlign of 4 bytes per frame.
				_wave.header.byteRate      = _wave.header.sampleRate * _wave.header.numChannels * _wave.header.bitsPerSample / 8;
				_wave.header.blockAlign    = _wave.header.numChannels * _wave.header.bitsPerSample / 8;
				_wave.header.subchunk2ID   = 0x61746164; // "data"
				_wave.header.subchunk2Size = _wave.header.chunkSize - 36;
			}

			/* Assemble the header */
			byte[] rawData = new byte[44 + _wave.header.subchunk2Size];
			// wavI is the write cursor into rawData: each field is written byte by byte at it,
			// with its byte array's length as the width, then the cursor moves past it. With
			// formHeader false the waveform's own header is used as-is, so its subchunk2Size and
			// bitsPerSample must agree with the channel data and the chosen format.
			int wavI = 0;
			for (int i = 0; i < _wave.header._chunkID.Length;       i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.chunkID, i);       }
			wavI += _wave.header._chunkID.Length;
			for (int i = 0; i < _wave.header._chunkSize.Length;     i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.chunkSize, i);     }
			wavI += _wave.header._chunkSize.Length;
			for (int i = 0; i < _wave.header._format.Length;        i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.format, i);        }
			wavI += _wave.header._format.Length;
			for (int i = 0; i < _wave.header._subchunk1ID.Length;   i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.subchunk1ID, i);   }
			wavI += _wave.header._subchunk1ID.Length;
			for (int i = 0; i < _wave.header._subchunk1Size.Length; i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.subchunk1Size, i); }
			wavI += _wave.header._subchunk1Size.Length;
			for (int i = 0; i < _wave.header._audioFormat.Length;   i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.audioFormat, i);   }
			wavI += _wave.header._audioFormat.Length;
			for (int i = 0; i < _wave.header._numChannels.Length;   i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.numChannels, i);   }
			wavI += _wave.header._numChannels.Length;
			for (int i = 0; i < _wave.header._sampleRate.Length;    i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.sampleRate, i);    }
			wavI += _wave.header._sampleRate.Length;
			for (int i = 0; i < _wave.header._byteRate.Length;      i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.byteRate, i);      }
			wavI += _wave.header._byteRate.Length;
			for (int i = 0; i < _wave.header._blockAlign.Length;    i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.blockAlign, i);    }
			wavI += _wave.header._blockAlign.Length;
			for (int i = 0; i < _wave.header._bitsPerSample.Length; i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.bitsPerSample, i); }
			wavI += _wave.header._bitsPerSample.Length;
			for (int i = 0; i < _wave.header._subchunk2ID.Length;   i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.subchunk2ID, i);   }
			wavI += _wave.header._subchunk2ID.Length;
			for (int i = 0; i < _wave.header._subchunk2Size.Length; i++) { rawData[wavI + i] = getByteFromInteger(_wave.header.subchunk2Size, i); }
			wavI += _wave.header._subchunk2Size.Length;

			/* Assemble the actual wav data */
			int bytesPerSample = _wave.header.bitsPerSample / 8;
			// The cursor now sits at 44, where the samples start. min and max are the clamp range:
			// 0..255 for unsigned 8-bit and -2^(n-1)..2^(n-1)-1 for signed n-bit, e.g.
			// -32768..32767 at 16 bits.
			long min = 0;
			long max = 255;
			switch (format)
			{
				case PCMFormat.PCM_8:
					min = 0;
					max = 255;
					break;
				case PCMFormat.PCM_16:
				case PCMFormat.PCM_24:
				case PCMFormat.PCM_32:
					min = (long)-Math.Pow(2, _wave.header.bitsPerSample - 1);
					max = (long)Math.Pow(2, _wave.header.bitsPerSample - 1) - 1;
					break;
			}

			// Samples are interleaved frame by frame, with all channels of sample 0 followed by
			// all channels of sample 1, each sample in little-endian byte order; the frame count
			// is the first channel's length.
			for (int sample = 0; sample < _wave.channels[0].Length; sample++)
			{
				for (int channel = 0; channel < _wave.channels.Count; channel++)
				{
					long integer = 0;
					if (format == PCMFormat.PCM_8)
					{
						// 8-bit maps -1..1 onto the unsigned range 0..255: 1.0 gives 255, 0.0
						// gives 127 after truncation and -1.0 gives 0.
						integer = (long)(((_wave.channels[channel][sample] / 2 / 1) + 0.5) * 255);
					}
					else
					{
						// Wider formats scale by 2^(bits-1) and truncate toward zero: at 16 bits
						// 0.5 gives 16384, and 1.0 gives 32768, which the clamp below lowers to
						// 32767.
						integer = (long)((_wave.channels[channel][sample] / 1) * Math.Pow(2, _wave.header.bitsPerSample - 1));
					}
					if (integer < min) integer = min;
					if (integer > max) integer = max;
					for (int i = 0; i < bytesPerSample; i++)
					{
						rawData[wavI] = getByteFromInteger(integer, i);
						wavI++;
					}
				}
			}

			/* Write the data to file */
			try
			{
				// FileMode.Create replaces any existing file; only exceptions from opening or
				// writing are caught here.
				using (BinaryWriter writer = new BinaryWriter(new FileStream(filename, FileMode.Create)))
				{
					foreach (byte dataByte in rawData)
					{
						writer.Write(dataByte);
					}
				}
			}
			catch (Exception ex)
			{
				ConsoleLog.WriteLine("Failed to write WAV file to \"" + filename + "\". Exception: " + ex.ToString());
				return false;
			}

			return true;
		}

		/// <summary>
		/// On any false return _wave still holds a partly filled Waveform, so callers must check
		/// the result. Only the file read is guarded: index errors from a file that ends early
		/// propagate as exceptions, which loadFromFile catches.
		/// </summary>
		public static bool loadFromWavFile(string filename, out Waveform _wave, bool generatePythonScript = false)
		{
			/* Initialize the result */
			_wave = new Waveform();
			_wave.filename = filename;

			/* Attempt to open the file */
			byte[] rawData;
			try
			{
				rawData = File.ReadAllBytes(filename);
			}
			catch (Exception ex)
			{
				ConsoleLog.WriteLine("Failed to load data from file '" + filename + "'. Exception: " + ex.ToString());
				return false;
			}

			/* Read the header */
			int i1 = 0, i2 = 0;
			// i1 is the read cursor in rawData and i2 the start of the current field, so i1 - i2
			// indexes the field's byte array; after these five reads i1 is 20, just past the first
			// subchunk's size.
			for (; i1 < i2 + _wave.header._chunkID.Length;       i1++) { _wave.header._chunkID[i1 - i2]       = rawData[i1]; }
			i2 = i1;
			for (; i1 < i2 + _wave.header._chunkSize.Length;     i1++) { _wave.header._chunkSize[i1 - i2]     = rawData[i1]; }
			i2 = i1;
			for (; i1 < i2 + _wave.header._format.Length;        i1++) { _wave.header._format[i1 - i2]        = rawData[i1]; }
			i2 = i1;
			for (; i1 < i2 + _wave.header._subchunk1ID.Length;   i1++) { _wave.header._subchunk1ID[i1 - i2]   = rawData[i1]; }
			i2 = i1;
			for (; i1 < i2 + _wave.header._subchunk1Size.Length; i1++) { _wave.header._subchunk1Size[i1 - i2] = rawData[i1]; }

			/* Skip blocks until a "fmt " subchunk is found */
			bool fmtChunkFound = false;
			// A chunk other than "fmt " is skipped by decoding its size, moving the cursor past
			// its body, then reading the next chunk's ID and size at the new position; the loop
			// leaves by finding "fmt " or by returning false once a skip reaches the end of the
			// data.
			while (!fmtChunkFound)
			{
				if (compareCharsToString(_wave.header._subchunk1ID, "fmt "))
				{
					fmtChunkFound = true;
					break;
				}
				else
				{
					ConsoleLog.WriteLine("Found \"" + charBytesToString(_wave.header._subchunk1ID) + "\" block, ignoring.");
					// The size is decoded here because the int fields are otherwise filled only
					// after this loop.
					_wave.header.subchunk1Size = 0;
					for (int i = 0; i < _wave.header._subchunk1Size.Length; i++)
					{
						_wave.header.subchunk1Size += (_wave.header._subchunk1Size[i] << i * 8);
					}
					i1 += _wave.header.subchunk1Size;
					if (i1 >= rawData.Length)
					{
						ConsoleLog.WriteLine("Ran out of bytes while trying to find the \"fmt \" subchunk!");
						return false;
					}
					i2 = i1;
					for (; i1 < i2 + _wave.header._subchunk1ID.Length; i1++) { _wave.header._subchunk1ID[i1 - i2] = rawData[i1]; }
					_wave.header.subchunk1ID = 0;
					for (int i = 0; i < _wave.header._subchunk1ID.Length; i++)
					{
						_wave.header.subchunk1ID += (_wave.header._subchunk1ID[i] << i * 8);
					}
					i2 = i1;
					for (; i1 < i2 + _wave.header._subchunk1Size.Length; i1++) { _wave.header._subchunk1Size[i1 - i2] = rawData[i1]; }
					_wave.header.subchunk1Size = 0;
					for (int i = 0; i < _wave.header._subchunk1Size.Length; i++)
					{
						_wave.header.subchunk1Size += (_wave.header._subchunk1Size[i] << i * 8);
					}
					continue;
				}
			}
			if (!fmtChunkFound)
			{
				ConsoleLog.WriteLine("Failed to find the \"fmt \" subchunk!");
				return false;
			}

			// The fmt fields are read right after the fmt header; the rest of a body larger than
			// 16 bytes is skipped before the subchunk2 read that follows.
			i2 = i1;
			for (; i1 < i2 + _wave.header._audioFormat.Length;   i1++) { _wave.header._audioFormat[i1 - i2]   = rawData[i1]; }
			i2 = i1;
			for (; i1 < i2 + _wave.header._numChannels.Length;   i1++) { _wave.header._numChannels[i1 - i2]   = rawData[i1]; }
			i2 = i1;
			for (; i1 < i2 + _wave.header._sampleRate.Length;    i1++) { _wave.header._sampleRate[i1 - i2]    = rawData[i1]; }
			i2 = i1; 
			for (; i1 < i2 + _wave.header._byteRate.Length;      i1++) { _wave.header._byteRate[i1 - i2]      = rawData[i1]; }
			i2 = i1;
			for (; i1 < i2 + _wave.header._blockAlign.Length;    i1++) { _wave.header._blockAlign[i1 - i2]    = rawData[i1]; }
			i2 = i1;
			for (; i1 < i2 + _wave.header._bitsPerSample.Length; i1++) { _wave.header._bitsPerSample[i1 - i2] = rawData[i1]; }
			// E.g. an 18-byte fmt body moves the cursor 2 bytes past the 16 just read.
			i1 += BitConverter.ToInt32(_wave.header._subchunk1Size, 0) - 16;
			i2 = i1;
			for (; i1 < i2 + _wave.header._subchunk2ID.Length;   i1++) { _wave.header._subchunk2ID[i1 - i2]   = rawData[i1]; }
			i2 = i1;
			for (; i1 < i2 + _wave.header._subchunk2Size.Length; i1++) { _wave.header._subchunk2Size[i1 - i2] = rawData[i1]; }

			// Each int is rebuilt from its bytes little-endian, byte i shifted left by 8*i; e.g.
			// sample-rate bytes 0x44, 0xAC, 0x00, 0x00 give 0xAC44 = 44100. IDs decoded this way
			// equal the constants the saver writes.
			_wave.header.chunkID = 0;
			for (int i = 0; i < _wave.header._chunkID.Length; i++)
			{
				_wave.header.chunkID += (_wave.header._chunkID[i] << i * 8);
			}

			_wave.header.chunkSize = 0;
			for (int i = 0; i < _wave.header._chunkSize.Length; i++)
			{
				_wave.header.chunkSize += (_wave.header._chunkSize[i] << i * 8);
			}

			_wave.header.format = 0;
			for (int i = 0; i < _wave.header._format.Length; i++)
			{
				_wave.header.format += (_wave.header._format[i] << i * 8);
			}

			_wave.header.subchunk1ID = 0;
			for (int i = 0; i < _wave.header._subchunk1ID.Length; i++)
			{
				_wave.header.subchunk1ID += (_wave.header._subchunk1ID[i] << i * 8);
			}

			_wave.header.subchunk1Size = 0;
			for (int i = 0; i < _wave.header._subchunk1Size.Length; i++)
			{
				_wave.header.subchunk1Size += (_wave.header._subchunk1Size[i] << i * 8);
			}

			_wave.header.audioFormat = 0;
			for (int i = 0; i < _wave.header._audioFormat.Length; i++)
			{
				_wave.header.audioFormat += (_wave.header._audioFormat[i] << i * 8);
			}

			_wave.header.numChannels = 0;
			for (int i = 0; i < _wave.header._numChannels.Length; i++)
			{
				_wave.header.numChannels += (_wave.header._numChannels[i] << i * 8);
			}

			_wave.header.sampleRate = 0;
			for (int i = 0; i < _wave.header._sampleRate.Length; i++)
			{
				_wave.header.sampleRate += (_wave.header._sampleRate[i] << i * 8);
			}

			_wave.header.byteRate = 0;
			for (int i = 0; i < _wave.header._byteRate.Length; i++)
			{
				_wave.header.byteRate += (_wave.header._byteRate[i] << i * 8);
			}

			_wave.header.blockAlign = 0;
			for (int i = 0; i < _wave.header._blockAlign.Length; i++)
			{
				_wave.header.blockAlign += (_wave.header._blockAlign[i] << i * 8);
			}

			_wave.header.bitsPerSample = 0;
			for (int i = 0; i < _wave.header._bitsPerSample.Length; i++)
			{
				_wave.header.bitsPerSample += (_wave.header._bitsPerSample[i] << i * 8);
			}

			_wave.header.subchunk2ID = 0;
			for (int i = 0; i < _wave.header._subchunk2ID.Length; i++)
			{
				_wave.header.subchunk2ID += (_wave.header._subchunk2ID[i] << i * 8);
			}

			_wave.header.subchunk2Size = 0;
			for (int i = 0; i < _wave.header._subchunk2Size.Length; i++)
			{
				_wave.header.subchunk2Size += (_wave.header._subchunk2Size[i] << i * 8);
			}

			/* Check if the header started with RIFF */
			if (!compareCharsToString(_wave.header._chunkID, "RIFF"))
			{
				ConsoleLog.WriteLine("The header doesn't say 'RIFF'.");
				return false;
			}

			/* Check if the RIFF format is wave */
			if (!compareCharsToString(_wave.header._format, "WAVE"))
			{
				ConsoleLog.WriteLine("The RIFF format isn't 'WAVE'.");
				return false;
			}

			/* Check if the format subchunk begins with "fmt " */
			if (!compareCharsToString(_wave.header._subchunk1ID, "fmt "))
			{
				ConsoleLog.WriteLine("The format subchunk doesn't say \"fmt \" but \"" + charBytesToString(_wave.header._subchunk1ID) + "\" instead.");
				return false;
			}

			/* Check if the audio data format is pcm */
			if (_wave.header.audioFormat != 1)
			{
				// An audioFormat of 1 marks integer PCM; any other coding is rejected, since the
				// sample loop below reads only integers.
				ConsoleLog.WriteLine("The audio format is not PCM.");
				return false;
			}

			/* Skip blocks until a "data" subchunk is found */
			bool dataChunkFound = false;
			// Non-data chunks are skipped by their decoded size before the next chunk's ID and
			// size are read at the new cursor; subchunk2Size was already decoded above, so the
			// first skip can use it directly.
			while (!dataChunkFound)
			{
				if (compareCharsToString(_wave.header._subchunk2ID, "data"))
				{
					dataChunkFound = true;
					break;
				}
				else
				{
					ConsoleLog.WriteLine("Found \"" + charBytesToString(_wave.header._subchunk2ID) + "\" block, ignoring.");
					i1 += _wave.header.subchunk2Size;
					i2 = i1;
					for (; i1 < i2 + _wave.header._subchunk2ID.Length; i1++) { _wave.header._subchunk2ID[i1 - i2] = rawData[i1]; }
					_wave.header.subchunk2ID = 0;
					for (int i = 0; i < _wave.header._subchunk2ID.Length; i++)
					{
						_wave.header.subchunk2ID += (_wave.header._subchunk2ID[i] << i * 8);
					}
					i2 = i1; 
					for (; i1 < i2 + _wave.header._subchunk2Size.Length; i1++) { _wave.header._subchunk2Size[i1 - i2] = rawData[i1]; }
					_wave.header.subchunk2Size = 0;
					for (int i = 0; i < _wave.header._subchunk2Size.Length; i++)
					{
						_wave.header.subchunk2Size += (_wave.header._subchunk2Size[i] << i * 8);
					}
					continue;
				}
			}
			if (!dataChunkFound)
			{
				ConsoleLog.WriteLine("Failed to find the \"data\" subchunk!");
				return false;
			}

			/* Compute the measurements */
			_wave.audioLength = _wave.header.subchunk2Size / _wave.header.numChannels / (_wave.header.bitsPerSample / 8);
			// audioLength is the per-channel frame count, e.g. 4000 data bytes, 2 channels, 16
			// bits: 4000/2/2 = 1000, and each channel gets an array of that length.
			for (int i = 0; i < _wave.header.numChannels; i++)
			{
				_wave.channels.Add(new double[_wave.audioLength]);
			}
			// i4 is the frame index into every channel; the frame loop divides by the file's
			// blockAlign, which in a consistent header equals numChannels times bytes per sample
			// and so yields audioLength frames.
			int i4 = 0;
			for (int i = 0; i < _wave.header.subchunk2Size / _wave.header.blockAlign; i++)
			{
				for (int j = 0; j < _wave.header.numChannels; j++)
				{
					long signedInteger = 0;
					for (int k = 0; k < _wave.header.bitsPerSample / 8; k++)
					{
						// Bytes are accumulated little-endian as an unsigned value.
						signedInteger += rawData[i1++] << (k * 8);
					}
					// Above 8 bits samples are two's complement: values at or above 2^(bits-1)
					// have 2^bits subtracted, and the result is divided by 2^(bits-1); e.g. 16-bit
					// bytes 0x00, 0x80 give 32768, then -32768, then -1.0.
					if (_wave.header.bitsPerSample > 8)
					{
						if (signedInteger >= (long)Math.Pow(2, _wave.header.bitsPerSample - 1)) { signedInteger = signedInteger - (long)Math.Pow(2, _wave.header.bitsPerSample); }
						_wave.channels[j][i4] = signedInteger / Math.Pow(2, _wave.header.bitsPerSample - 1);
					}
					else
					{
						// 8-bit samples are unsigned around 128, so dividing by 128 and
						// subtracting 1 maps 0 to -1.0, 128 to 0.0 and 255 to 0.9921875.
						_wave.channels[j][i4] = (signedInteger / Math.Pow(2, _wave.header.bitsPerSample - 1)) - 1;
					}
				}
				i4++;
			}

			/* Write a plotting script if requested */
			if (generatePythonScript)
			{
				// The script goes to wave.py in the current working directory, replacing any
				// earlier one, and lists each channel as a Python list before plotting all of them
				// on one figure.
				using (StreamWriter pythonFile = new StreamWriter("wave.py"))
				{
					for (int i = 0; i < _wave.header.numChannels; i++)
					{
						pythonFile.WriteLine("_channel" + i.ToString() + " = [");
						for (int j = 0; j < _wave.audioLength; j++)
						{
							pythonFile.WriteLine("  " + _wave.channels[i][j].ToString(CultureInfo.InvariantCulture) + ",");
						}
						pythonFile.WriteLine("]\n");
					}
					pythonFile.WriteLine("import matplotlib.pyplot as plot");
					for (int i = 0; i < _wave.header.numChannels; i++)
					{
						pythonFile.WriteLine("plot.plot(_channel" + i.ToString() + ")");
					}
					pythonFile.WriteLine("plot.grid(1)");
					pythonFile.WriteLine("plot.show()");
				}
			}

			return true;
		}

		/// <summary>
		/// Expects one number per line: the first is the sample rate and each later line one sample
		/// of a single channel. Any line that fails to parse, including an empty one, makes the
		/// load return false.
		/// </summary>
		internal static bool loadFromTextFile(string filename, out Wave.Waveform loadedWaveform)
		{
			loadedWaveform = new Wave.Waveform();
			loadedWaveform.filename = filename;
			loadedWaveform.header.numChannels = 1;
			try
			{
				string[] fileLines = File.ReadAllLines(filename);
				if (fileLines.Count() < 2)
				{
					ConsoleLog.WriteLine("The text file doesn't contain enough lines! (At least one for the sample rate, and then the samples).");
					return false;
				}
				// An integer rate is taken directly; otherwise a decimal one is truncated, e.g.
				// 44100.7 becomes 44100. Both parses follow the current culture's number format.
				if (!int.TryParse(fileLines[0], out loadedWaveform.header.sampleRate))
				{
					if (!double.TryParse(fileLines[0], out double sampleRate))
					{
						ConsoleLog.WriteLine("Failed to read the sample rate from the first line of the text file.!");
						return false;
					}
					loadedWaveform.header.sampleRate = (int)sampleRate;
				}
				// audioLength is the line count minus the rate line, e.g. 1001 lines give 1000
				// samples.
				loadedWaveform.audioLength = fileLines.Count() - 1;
				loadedWaveform.channels.Add(new double[fileLines.Count() - 1]);
				for (int i = 1; i < fileLines.Count(); i++)
				{
					if (!double.TryParse(fileLines[i], out loadedWaveform.channels[0][i - 1]))
					{
						ConsoleLog.WriteLine("Failed to read the sample from the text file at line: " + i.ToString() + ".");
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				ConsoleLog.WriteLine("Failed to load data from file '" + filename + "'. Exception: " + ex.ToString());
				return false;
			}
			return true;
		}

		/// <summary>
		/// Tries WAV first, then text, swallowing exceptions from both. loadedWaveform is set by
		/// whichever loader ran last, so after false it may hold a partly filled Waveform rather
		/// than null; rely on the return value.
		/// </summary>
		public static bool loadFromFile(string filename, out Wave.Waveform loadedWaveform)
		{
			loadedWaveform = null;
			try { if (loadFromWavFile(filename, out loadedWaveform)) { return true; } } catch { }
			try { if (loadFromTextFile(filename, out loadedWaveform)) { return true; } } catch { }
			return false;
		}

		/// <summary>
		/// Writes one Python module per channel: a sample_rate line, the samples as a list named
		/// signal, and a main block that plots them against time. With several channels each file
		/// name gets " ch-1", " ch-2" and so on appended; a single channel uses filename unchanged.
		/// </summary>
		public static bool saveToPythonFile(string filename, Waveform signal)
		{
			try
			{
				for (int c = 0; c < signal.channels.Count; c++)
				{
					// Eight extra lines: two before the samples, the closing bracket, one unset
					// line and four for the main block. E.g. audioLength 3 gives 11 lines: samples
					// at 2..4, "]" at 5, index 6 left null and written as an empty line, the main
					// block at 7..10.
					string[] lines = new string[signal.audioLength + 1 + 2 + 5];
					lines[0] = "sample_rate = " + signal.header.sampleRate.ToString();
					lines[1] = "signal = [";
					lines[lines.Length - 6] = "]";
					lines[lines.Length - 4] = "if __name__ == \"__main__\":";
					lines[lines.Length - 3] = "    import matplotlib.pyplot as plot";
					lines[lines.Length - 2] = "    plot.plot([i / sample_rate for i in range(len(signal))], signal)";
					lines[lines.Length - 1] = "    plot.grid(1); plot.xlabel('Time [s]'); plot.ylabel('Amplitude [.]'); plot.show()";
					for (int i = 0; i < signal.audioLength; i++)
					{
						// InvariantCulture keeps a dot as the decimal separator, so the list stays
						// valid Python in any locale.
						lines[i + 2] = signal.channels[c][i].ToString("0.00000000000000000000", CultureInfo.InvariantCulture) + ",";
					}
					if (signal.channels.Count > 1)
					{
						File.WriteAllLines(filename + " ch-" + (c + 1).ToString(), lines);
					}
					else
					{
						File.WriteAllLines(filename, lines);
					}
				}
			}
			catch (Exception ex)
			{
				ConsoleLog.WriteLine("Failed to save waveform to python file. Exception: " + ex.ToString());
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes the layout loadFromTextFile reads: the sample rate on the first line, then one
		/// sample per line, as one file per channel named the same way as in saveToPythonFile.
		/// </summary>
		public static bool saveToTextFile(string filename, Waveform signal)
		{
			try
			{
				for (int c = 0; c < signal.channels.Count; c++)
				{
					string[] lines = new string[signal.audioLength + 1];
					lines[0] = signal.header.sampleRate.ToString();
					for (int i = 0; i < signal.audioLength; i++)
					{
						// Formatted with the current culture, which matches the culture-dependent
						// parse in loadFromTextFile on the same machine.
						lines[i + 1] = signal.channels[c][i].ToString("0.00000000000000000000");
					}
					if (signal.channels.Count > 1)
					{
						File.WriteAllLines(filename + " ch-" + (c + 1).ToString(), lines);
					}
					else
					{
						File.WriteAllLines(filename, lines);
					}
				}
			}
			catch (Exception ex)
			{
				ConsoleLog.WriteLine("Failed to save waveform to text file. Exception: " + ex.ToString());
				return false;
			}
			return true;
		}
	}
}
