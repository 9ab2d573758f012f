/*
 * Runs several panels of the main form: it loads dropped wave files into the signal blender,
 * enables the generator controls that belong to the chosen excitation type, and fills the audio
 * hardware combos in a chain from driver type to devices to shared sample rates and channel lists.
 * On the recorder side, audioTaskFinished counts finished takes against
 * amountOfAveragesPerRecording and raises one of two flags. processRecordingsAndUpdatePlots pulls
 * the new takes, deconvolves, trims and windows them, then stores or averages them per channel
 * into lastRecordedSignals and optionally fills lastRecordedSpectra. The two plot methods render
 * those shared lists into cached plotter bitmaps and copy the bitmap onto the splitter panels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Numerics;

namespace fIRe
{
	public partial class Form1 : Form
	{
		#region Signals blender (waveform composer)

		/// <summary>
		/// Any drop effect is offered only when the payload carries a file list; with None the drop
		/// is refused and the DragDrop handler below does not run.
		/// </summary>
		private void blender_inputFiles_listBox_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.All;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// The list box item and the loaded waveform are added together, so this method keeps list
		/// box index i in step with blenderInputFiles index i. Returns true if at least one new
		/// file went in, and false for an empty array. Example: dropping a listed a.wav, a loadable
		/// b.wav and an unreadable c.txt adds b, reports c, and returns true.
		/// </summary>
		private bool addBlenderInputFiles(string[] filenames, bool showErrorBox)
		{
			bool anyAdded = false;
			bool addingNotPossible = false;
			List<string> notAddedFiles = new List<string> { };
			foreach (string file in filenames)
			{
				if (Wave.loadFromFile(file, out Wave.Waveform wFile))
				{
					bool alreadyExists = false;
					foreach (object s in blender_inputFiles_listBox.Items)
					{
						// string.Equals is an ordinal, case-sensitive comparison, so the same path
						// written with different letter case counts as a new file. A duplicate is
						// skipped without being reported.
						if (((string)s).Equals(file))
						{
							alreadyExists = true;
							break;
						}
					}
					if (!alreadyExists)
					{
						blender_inputFiles_listBox.Items.Add(file);
						blenderInputFiles.Add(wFile);
						anyAdded = true;
					}
				}
				else
				{
					notAddedFiles.Add(file);
					addingNotPossible = true;
				}
			}
			// The message is built only when something failed and the caller asked for a box;
			// duplicates never appear in it.
			if (addingNotPossible & showErrorBox)
			{
				string unusableFiles = "The following files cannot be used: (wrong / unknown format)\n\n";
				for (int item = 0; item < notAddedFiles.Count; item++)
				{
					unusableFiles = unusableFiles + "  " + notAddedFiles[item] + "\n";
				}
				if (showErrorBox) MessageBox.Show(unusableFiles);
			}

			return anyAdded;
		}

		private void blender_inputFiles_listBox_DragDrop(object sender, DragEventArgs e)
		{
			// DragEnter has already checked that FileDrop data is present, so the cast yields the
			// dropped path array.
			string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop, false);

			addBlenderInputFiles(filenames, true);
		}
		#endregion

		#region Signal generator
		/// <summary>
		/// Shared handler that ignores its sender: each group of controls is enabled only while its
		/// own radio button is checked. An MLS length is preselected when the combo has entries but
		/// no selection, so the MLS option never shows an empty length.
		/// </summary>
		private void excitationSignal_radioButtons_enableParts(object sender, EventArgs e)
		{
			if (comboBox_mls_length.Items.Count > 0 && comboBox_mls_length.SelectedIndex < 0)
			{
				comboBox_mls_length.SelectedIndex = 0;
			}

			textBox_excitationSignal_externalFile.Enabled = radioButton_excitationSignal_externalFile.Checked;

			comboBox_mls_length.Enabled = radioButton_excitationSignal_MLS.Checked;

			numericUpDown_recorder_sweep_Length.Enabled = radioButton_excitationSignal_sweep.Checked;
			numericUpDown_recorder_sweep_fStart.Enabled = radioButton_excitationSignal_sweep.Checked;
			numericUpDown_recorder_sweep_fStop.Enabled = radioButton_excitationSignal_sweep.Checked;

			radioButton_sweepLinear.Enabled = radioButton_excitationSignal_sweep.Checked;
			radioButton_sweepLog.Enabled = radioButton_excitationSignal_sweep.Checked;
			radioButton_sweepPink.Enabled = radioButton_excitationSignal_sweep.Checked;

			checkBox_mls_zeroMeanCorrected.Enabled = radioButton_excitationSignal_MLS.Checked;

			comboBox_recorder_noiseType.Enabled = radioButton_excitationSignal_randomNoise.Checked;
			numericUpDown_recorder_noise_Length.Enabled = radioButton_excitationSignal_randomNoise.Checked;
			checkBox_recorder_noise_repeatable.Enabled = radioButton_excitationSignal_randomNoise.Checked;
		}
		#endregion

		#region Audio hardware
		/// <summary>
		/// Lists each host API name once, in device enumeration order. Items.Clear resets
		/// SelectedIndex to -1, which is why the check below can tell whether the ASIO search
		/// matched. The match uses ToLower, so any letter case of "asio" is accepted. Setting
		/// SelectedIndex raises the combo's SelectedIndexChanged event.
		/// </summary>
		private void updateAudioDriverTypeCombo()
		{
			comboBox_driverTypes.Items.Clear();

			for (int i = 0; i < AudioHardware.GetAudioDevicesCount(); i++)
			{
				var device = AudioHardware.GetAudioDevice(i);
				bool alreadyIn = false;
				foreach (string s in comboBox_driverTypes.Items)
				{
					if (device.HostApiName == s)
					{
						alreadyIn = true;
						break;
					}
				}
				if (!alreadyIn)
				{
					comboBox_driverTypes.Items.Add(device.HostApiName);
				}
			}

			if (comboBox_driverTypes.Items.Count > 0)
			{
				for (int item = 0; item < comboBox_driverTypes.Items.Count; item++)
				{
					if (comboBox_driverTypes.Items[item].ToString().ToLower().Equals("asio"))
					{
						comboBox_driverTypes.SelectedIndex = item;
						break;
					}
				}
				if (comboBox_driverTypes.SelectedIndex < 0)
				{
					comboBox_driverTypes.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Shows only devices whose host API equals the selected driver type. A driver type must
		/// already be selected, because indexing Items with -1 throws. A device with both input and
		/// output channels appears in both combos.
		/// </summary>
		private void updateHardwareDevicesCombos()
		{
			comboBox_inputSoundDevices.Items.Clear();
			comboBox_outputSoundDevices.Items.Clear();

			int indexOfInputSelected = 0;
			int indexOfOutputSelected = 0;
			for (int i = 0; i < AudioHardware.GetAudioDevicesCount(); i++)
			{
				var device = AudioHardware.GetAudioDevice(i);
				if ((string)comboBox_driverTypes.Items[comboBox_driverTypes.SelectedIndex] != device.HostApiName) continue;
				if (device.InputChannelsCount > 0)
				{
					comboBox_inputSoundDevices.Items.Add(device);

					// The cast reads back the device that was just added. When several devices are
					// flagged default, the last one wins; when none is flagged, index 0 stays.
					// Example: A (input only), B (input and output, default input), C (output
					// only, default output) gives inputs [A, B] with 1 selected and outputs [B, C]
					// with 1 selected.
					if (((AudioHardwareDevice)comboBox_inputSoundDevices.Items[comboBox_inputSoundDevices.Items.Count - 1]).IsDefaultInputDevice)
					{
						indexOfInputSelected = comboBox_inputSoundDevices.Items.Count - 1;
					}
				}
				if (device.OutputChannelsCount > 0)
				{
					comboBox_outputSoundDevices.Items.Add(device);

					if (((AudioHardwareDevice)comboBox_outputSoundDevices.Items[comboBox_outputSoundDevices.Items.Count - 1]).IsDefaultOutputDevice)
					{
						indexOfOutputSelected = comboBox_outputSoundDevices.Items.Count - 1;
					}
				}
			}
			if (comboBox_inputSoundDevices.Items.Count > 0)
			{
				comboBox_inputSoundDevices.SelectedIndex = indexOfInputSelected;
			}
			if (comboBox_outputSoundDevices.Items.Count > 0)
			{
				comboBox_outputSoundDevices.SelectedIndex = indexOfOutputSelected;
			}
		}

		private void comboBox_driverTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			updateHardwareDevicesCombos();
		}

		/// <summary>
		/// Offers only rates valid on both selected devices, kept in the input device's order and
		/// matched by exact double value. Does nothing until both combos have a selection.
		/// </summary>
		private void updateComboSampleRates()
		{
			if (comboBox_inputSoundDevices.SelectedIndex < 0 || comboBox_outputSoundDevices.SelectedIndex < 0) return;
			AudioHardwareDevice audioInDevice = (AudioHardwareDevice)comboBox_inputSoundDevices.Items[comboBox_inputSoundDevices.SelectedIndex];
			AudioHardwareDevice audioOutDevice = (AudioHardwareDevice)comboBox_outputSoundDevices.Items[comboBox_outputSoundDevices.SelectedIndex];
			comboBox_sampleRates.Items.Clear();
			int j = 0;
			foreach (double d in audioInDevice.ValidSampleRates)
			{
				if (audioOutDevice.ValidSampleRates.Contains(d))
				{
					comboBox_sampleRates.Items.Add(d.ToString("0.00"));
					j++;
				}
			}
			if (comboBox_sampleRates.Items.Count > 0)
			{
				bool found = false;
				for (int item = 0; item < comboBox_sampleRates.Items.Count; item++)
				{
					// Both sides are formatted with the same "0.00" pattern and the current
					// culture, so the string comparison holds whatever the decimal separator is.
					// Without 48000 the last listed rate is chosen.
					if (comboBox_sampleRates.Items[item].ToString().Equals(48000.0.ToString("0.00")))
					{
						comboBox_sampleRates.SelectedIndex = item;
						found = true;
						break;
					}
				}
				if (!found)
				{
					comboBox_sampleRates.SelectedIndex = comboBox_sampleRates.Items.Count - 1;
				}
			}
		}

		/// <summary>
		/// Sample rates are rebuilt first, then the channel lists. Clearing the lists drops any
		/// checked channels, which is why both tab titles are reset to a zero count.
		/// </summary>
		private void comboBox_soundDevices_SelectedIndexChanged(object sender, EventArgs e)
		{
			updateComboSampleRates();

			if (comboBox_inputSoundDevices.SelectedIndex < 0 || comboBox_outputSoundDevices.SelectedIndex < 0) return;
			AudioHardwareDevice audioInDevice = (AudioHardwareDevice)comboBox_inputSoundDevices.Items[comboBox_inputSoundDevices.SelectedIndex];
			AudioHardwareDevice audioOutDevice = (AudioHardwareDevice)comboBox_outputSoundDevices.Items[comboBox_outputSoundDevices.SelectedIndex];

			checkedListBox_inputChannels.Items.Clear();
			comboBox_deconvolve_inputChannel.Items.Clear(); //same combo is used in the recording tab, where the user can select the input channel that will be used to deconvolve the signal

			for (int i = 0; i < audioInDevice.InputChannelsCount; i++)
			{
				// In this custom numeric format the letters are copied literally and 0 is replaced
				// by the number, so channel index 2 is labelled "Input 3". Channel indices are
				// zero-based and labels one-based.
				checkedListBox_inputChannels.Items.Add((i + 1).ToString("Input 0"));
				comboBox_deconvolve_inputChannel.Items.Add((i + 1).ToString("Input 0"));
			}
			// After Clear the deconvolution combo has no selection, so this always resets it to
			// the first input channel whenever the device has inputs.
			if (comboBox_deconvolve_inputChannel.SelectedIndex < 0 && comboBox_deconvolve_inputChannel.Items.Count > 0)
			{
				comboBox_deconvolve_inputChannel.SelectedIndex = 0;
			}

			checkedListBox_outputChannels.Items.Clear();
			for (int i = 0; i < audioOutDevice.OutputChannelsCount; i++)
			{
				checkedListBox_outputChannels.Items.Add((i + 1).ToString("Output 0"));
			}
			tabPage_outputChannels.Text = "Outputs (0)";
			tabPage_inputChannels.Text = "Inputs (0)";
		}
		#endregion

		#region Recorder
		/// <summary>
		/// Called once per finished take. The test is equality, so recordingsAverageCounter has to
		/// start below amountOfAveragesPerRecording. With a target of 3, calls 1 and 2 ask for
		/// another take and call 3 asks for processing. The two flags are always set to opposite
		/// values.
		/// </summary>
		private static void audioTaskFinished()
		{
			recordingsAverageCounter++;
			if (recordingsAverageCounter == amountOfAveragesPerRecording)
			{ //done with the averages
				shouldProcessRecordingsAndUpdatePlots = true;
				shouldRecordAgainForMoreAverages = false;
			}
			else
			{ //more to come
				shouldRecordAgainForMoreAverages = true;
				shouldProcessRecordingsAndUpdatePlots = false;
			}
		}

		/// <summary>
		/// Runs once per finished averaging round; each call windows the new takes, folds them into
		/// lastRecordedSignals, optionally computes spectra, and auto-saves if that menu item is
		/// checked.
		/// </summary>
		private void processRecordingsAndUpdatePlots(bool displayPlots = false)
		{
			// The FFT options are fixed here: a full response, unwrapped phase, in degrees. Only
			// the sliding window is taken from the menu.
			bool simplifiedFrequencyResponse = false;
			bool applySlidingWindow = toolStripMenuItem_recorder_spectrum_applySlidingWindow.Checked;
			bool unwrapPhase = true;
			bool phaseInDegrees = true;

			this.Cursor = Cursors.WaitCursor;
			// When the array is empty, all processing is skipped, but the cursor reset, the
			// optional plot refresh and the auto-save check below still run.
			AudioHardware.getRecordings(out newRecordings);

			if (newRecordings.Length != 0)
			{
				// Spectra are cleared on every non-empty pass and refilled only when displayPlots
				// is true, so a call with false leaves lastRecordedSpectra empty.
				lastRecordedSpectra.Clear();

				// The reference comes from whichever deconvolution radio button is checked. If
				// none is checked, it stays null and lastRecordingDeconvolutionSource keeps its
				// previous value. In input-channel mode, if no take has the selected channel, the
				// source is still recorded as InputChannel but nothing is deconvolved.
				double[] excitationSignalToBeUsedForSpectrumCalc = null;
				if (radioButton_deconvolution_inputChannel.Checked)
				{
					lastRecordingDeconvolutionSource = DeconvolutionSource.InputChannel;
					foreach (TAudioSignal tas in newRecordings)
					{
						// The combo index is compared directly with channelNumber, because the
						// combo lists zero-based channels in order.
						if (tas.channelNumber == comboBox_deconvolve_inputChannel.SelectedIndex)
						{
							lastRecordingDeconvolutionSourceChannel = tas.channelNumber;
							excitationSignalToBeUsedForSpectrumCalc = tas.samples;
							break;
						}
					}
				}
				else if (radioButton_deconvolution_composedTestSignal.Checked)
				{
					excitationSignalToBeUsedForSpectrumCalc = composedSignal;
					lastRecordingDeconvolutionSource = DeconvolutionSource.ComposedSignal;
				}
				else if (radioButton_deconvolution_excitationSignal.Checked)
				{
					excitationSignalToBeUsedForSpectrumCalc = testSignal;
					lastRecordingDeconvolutionSource = DeconvolutionSource.TestSignal;
				}
				else if (radioButton_deconvolution_none.Checked)
				{
					excitationSignalToBeUsedForSpectrumCalc = null;
					lastRecordingDeconvolutionSource = DeconvolutionSource.None;
				}

				// This is decided once per pass. When nothing is stored yet, every take is
				// appended; otherwise each take is matched to a stored channel by channelNumber
				// and averaged into it.
				bool firstReadings = lastRecordedSignals.Count == 0;

				for (int i = 0; i < newRecordings.Length; i++)
				{
					TAudioSignal tas = newRecordings[i];
					if (excitationSignalToBeUsedForSpectrumCalc != null)
					{
						if (radioButton_deconvolution_inputChannel.Checked)
						{
							// The reference channel itself is skipped entirely: it is not
							// convolved, trimmed, stored or plotted.
							if (tas.channelNumber == comboBox_deconvolve_inputChannel.SelectedIndex)
							{
								continue;
							}
						}
						// The result is written back into tas.samples, so every later step works
						// on the deconvolved signal.
						Calculations.convolveAudios(tas.samples, excitationSignalToBeUsedForSpectrumCalc, out tas.samples, true);
					}

					// This is overwritten for every channel, so the last channel processed wins.
					lastRecordingsLength_inSeconds = tas.samples.Length / tas.sampleRate;

					// Both trims are cleared together when their sum exceeds the take's length.
					// Example: a 2 s take with trims of 1.5 s and 0.8 s resets both to 0, and the
					// whole take is kept.
					if (((double)numericUpDown_recordings_trimStart.Value + (double)numericUpDown_recordings_trimEnd.Value) > (tas.samples.Length / tas.sampleRate))
					{
						// The handler is detached only around the trimStart change, so that reset
						// does not call numericUpDown_recordings_trim_ValueChanged from inside
						// processing. trimEnd stays attached.
						numericUpDown_recordings_trimStart.ValueChanged -= numericUpDown_recordings_trim_ValueChanged;
						numericUpDown_recordings_trimStart.Value = 0.0m;
						numericUpDown_recordings_trimEnd.Value = 0.0m;
						numericUpDown_recordings_trimStart.ValueChanged += numericUpDown_recordings_trim_ValueChanged;
					}

					// Trims in seconds become sample indices. Example at 48000 Hz: a 0.1 s start
					// trim gives start 4800, and a 96000-sample take with a 0.25 s end trim gives
					// end 96000 - 1 - 12000 = 83999.
					int start = (int)(tas.sampleRate * (double)numericUpDown_recordings_trimStart.Value);
					int end = tas.samples.Length - 1 - (int)(tas.sampleRate * (double)numericUpDown_recordings_trimEnd.Value);
					tas.samples = Calculations.subArray(tas.samples, start, end);

					// The window acts once on each take, before the take is stored or averaged in.
					if (checkBox_recorder_postProcessing_windowEnabled.Checked)
					{
						// The combo's SelectedIndex is cast straight to WindowTypes, so the combo
						// entries must stay in the enum's order.
						tas.samples = SignalGeneration.windowSignal(tas.samples, (SignalGeneration.WindowTypes)comboBox_recorder_postProcessing_windowType.SelectedIndex);
					}

					if (firstReadings)
					{
						lastRecordedSignals.Add(tas);
					}
					else
					{
						ConsoleLog.WriteLine("The counter is: " + recordingsAverageCounter.ToString());

						bool alreadyIn = false;
						for (int i2 = 0; i2 < lastRecordedSignals.Count; i2++)
						{
							// mixSignals receives the stored entry, the new take, the current
							// counter and the target count, and its result replaces the stored
							// entry for that channel. A channel that was not present in the first
							// pass is only logged, and its take is not stored.
							if (lastRecordedSignals[i2].channelNumber == tas.channelNumber)
							{
								//average existing recording
								lastRecordedSignals[i2] = Calculations.mixSignals(lastRecordedSignals[i2], tas, recordingsAverageCounter, amountOfAveragesPerRecording);
								alreadyIn = true;
								break;
							}
						}
						if (!alreadyIn) ConsoleLog.WriteLine("What?");
					}

					if (displayPlots)
					{
						// The spectrum is taken from the stored, possibly averaged signal for this
						// channel, not from the raw take. lastRecordedSpectra therefore follows
						// the order of newRecordings.
						for (int i2 = 0; i2 < lastRecordedSignals.Count; i2++)
						{
							if (lastRecordedSignals[i2].channelNumber == tas.channelNumber)
							{
								Calculations.FrequencyResponse fr = new Calculations().calculateFFT(lastRecordedSignals[i2].samples, lastRecordedSignals[i2].sampleRate, simplifiedFrequencyResponse, applySlidingWindow, unwrapPhase, phaseInDegrees, true);
								lastRecordedSpectra.Add(fr);
								break;
							}
						}
					}
				}
			}
			this.Cursor = Cursors.Default;
			// The plots are regenerated only when displayPlots is true; otherwise their cached
			// bitmaps stay as they were.
			if (displayPlots)
			{
				updateRecordingWaveformPlot(true);
				updateRecordingSpectraPlot(true);
			}

			// Auto save skips the passes that only fold a take into an unfinished set of averages.
			if (toolStripMenuItem_recorder_autoSave.Checked && (recordingsAverageCounter == 0 || recordingsAverageCounter == amountOfAveragesPerRecording))
			{
				saveRecordedData();
			}
		}

		/// <summary>
		/// Rebuilds the bitmap when none is cached or when regeneratePlot is set; otherwise it only
		/// repaints the cached bitmap. With no spectra it draws an empty frame (20 Hz to 20 kHz,
		/// -100 to 20 dB) directly on the panel and returns before the bitmap copy.
		/// </summary>
		private void updateRecordingSpectraPlot(bool regeneratePlot = false)
		{
			if (recordingSpectrumPlotter.getLastBitmap() == null | regeneratePlot)
			{
				bool spectrumDisplayPhase = recorder_spectrum_displayPhaseToolStripMenuItem.Checked;
				bool spectrumPhaseInDegrees = true; // false - radians; true - degrees
									
				if (lastRecordedSpectra == null || lastRecordedSpectra.Count == 0)
				{
					recordingSpectrumPanelGraphics?.Dispose();
					// The previous panel Graphics is disposed before a new one is stored, so the
					// field holds at most one.
					recordingSpectrumPanelGraphics = splitContainer_recorder.Panel2.CreateGraphics();

					recordingSpectrumPlotter.setPlotLimits(20, 20000, -100, 20);
					recordingSpectrumPlotter.setXAxisLog(true);
					recordingSpectrumPlotter.setYAxisLog(false);

					recordingSpectrumPlotter.clearPlot(recordingSpectrumPanelGraphics);
					recordingSpectrumPlotter.drawFrameAndGrid(splitContainer_recorder.Panel2.Width, splitContainer_recorder.Panel2.Height - 30, recordingSpectrumPanelGraphics, "Frequency [Hz]", spectrumDisplayPhase ? (spectrumPhaseInDegrees ? "Phase [deg]" : "Phase [rad]") : "Magnitude [dB]", "Spectrum", true);

					return;
				}

				this.Cursor = Cursors.WaitCursor;

				List<double[]> recSpecFreqBins = new List<double[]>();
				List<double[]> recSpecFreqResponse = new List<double[]>();

				// The limits start at the infinities so the first spectrum sets them. If no
				// spectrum has more than one bin, plotXMin_Hz stays at positive infinity.
				float plotXMin_Hz = float.PositiveInfinity;
				float plotXMax_Hz = float.NegativeInfinity;

				float plotYMin = float.PositiveInfinity;
				float plotYMax = float.NegativeInfinity;

				foreach (var spectrum in lastRecordedSpectra)
				{
					if (spectrum.frequencyBins.Count() > 1 && spectrum.frequencyBins[1] < plotXMin_Hz) plotXMin_Hz = (float)spectrum.frequencyBins[1]; //skip the first (zero); it breaks the plot
					if (spectrum.frequencyBins.Max() > plotXMax_Hz) plotXMax_Hz = (float)spectrum.frequencyBins.Max();

					if (spectrumDisplayPhase)
					{
						if (spectrum.phase.Min() < plotYMin) plotYMin = (float)spectrum.phase.Min();
						if (spectrum.phase.Max() > plotYMax) plotYMax = (float)spectrum.phase.Max();
					}
					else
					{
						if (spectrum.module.Min() < plotYMin) plotYMin = (float)spectrum.module.Min();
						if (spectrum.module.Max() > plotYMax) plotYMax = (float)spectrum.module.Max();
					}
				}

				// The Y range is padded by a tenth of the span on each side. Examples: -60..0
				// becomes -66..6; a flat 0 becomes -1..1; a flat -40 becomes -44..-36.
				float addToEachSide_YMinMax = 0;
				if (plotYMin == plotYMax)
				{
					if (plotYMin == 0) addToEachSide_YMinMax = 1;
					else addToEachSide_YMinMax = Math.Abs(0.1f * plotYMin);
				}
				else
				{
					addToEachSide_YMinMax = Math.Abs((plotYMax - plotYMin) / 10);
				}

				plotYMin -= addToEachSide_YMinMax;
				plotYMax += addToEachSide_YMinMax;

				// In auto mode the computed limits are written to the text boxes. In manual mode,
				// all four boxes must parse with the current culture; otherwise the computed
				// limits are used and the boxes are left as they are.
				if (toolStripMenuItem_recorder_spectrum_autoAxes.Checked)
				{
					toolStripTextBox_recorder_spectrum_minXAxis.Text = plotXMin_Hz.ToString("0.000");
					toolStripTextBox_recorder_spectrum_maxXAxis.Text = plotXMax_Hz.ToString("0.000");
					toolStripTextBox_recorder_spectrum_minYAxis.Text = plotYMin.ToString("0.000");
					toolStripTextBox_recorder_spectrum_maxYAxis.Text = plotYMax.ToString("0.000");
				}
				else
				{
					bool parsingOK = true;

					float parsedPlotXMin_Hz, parsedPlotXMax_Hz, parsedPlotYMin, parsedPlotYMax;

					if (!float.TryParse(toolStripTextBox_recorder_spectrum_minXAxis.Text, out parsedPlotXMin_Hz)) parsingOK = false;
					if (!float.TryParse(toolStripTextBox_recorder_spectrum_maxXAxis.Text, out parsedPlotXMax_Hz)) parsingOK = false;
					if (!float.TryParse(toolStripTextBox_recorder_spectrum_minYAxis.Text, out parsedPlotYMin)) parsingOK = false;
					if (!float.TryParse(toolStripTextBox_recorder_spectrum_maxYAxis.Text, out parsedPlotYMax)) parsingOK = false;

					if (parsingOK)
					{
						plotXMin_Hz = parsedPlotXMin_Hz;
						plotXMax_Hz = parsedPlotXMax_Hz;
						plotYMin = parsedPlotYMin;
						plotYMax = parsedPlotYMax;
					}
				}

				recordingSpectrumPlotter.setPlotLimits(plotXMin_Hz, plotXMax_Hz, plotYMin, plotYMax);

				// X and Y arrays are paired by list index, one curve per spectrum, with phase or
				// magnitude chosen by the menu.
				foreach (var spectrum in lastRecordedSpectra)
				{
					recSpecFreqBins.Add(spectrum.frequencyBins);
					if (spectrumDisplayPhase)
					{
						recSpecFreqResponse.Add(spectrum.phase);
					}
					else
					{
						recSpecFreqResponse.Add(spectrum.module);
					}
				}

				recordingSpectrumPlotter.setPlotLimits(plotXMin_Hz, plotXMax_Hz, plotYMin, plotYMax);
				recordingSpectrumPlotter.setXAxisLog(true);
				recordingSpectrumPlotter.setYAxisLog(false);
				recordingSpectrumPlotter.drawCurves(0, splitContainer_recorder.Panel2.Width, splitContainer_recorder.Panel2.Height - 30, recSpecFreqBins, recSpecFreqResponse, true, "Frequency [Hz]", spectrumDisplayPhase ? (spectrumPhaseInDegrees ? "Phase [deg]" : "Phase [rad]") : "Magnitude [dB]", "Spectrum", toolStripMenuItem_recorder_spectrum_plotThickTraces.Checked ? thickTraceSize : thinTraceSize, toolStripMenuItem_recorder_spectrum_antialiasingRendering.Checked, true, null, toolStripMenuItem_recorder_spectrum_useSmoothingSpline.Checked, false, null);
			}

			// A new Graphics is created for each copy and disposed afterwards. The cursor reset
			// after it covers both the rebuild path and the cached path.
			using (Graphics panelGraphics = splitContainer_recorder.Panel2.CreateGraphics())
			{
				panelGraphics.DrawImage(recordingSpectrumPlotter.getLastBitmap(), new Point(0, 0));
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same caching scheme as the spectrum plot. With no signals, it draws a 0..1 by -1..1
		/// frame and disables the legend button, because there are no series to list.
		/// </summary>
		private void updateRecordingWaveformPlot(bool regeneratePlot = false)
		{
			if (regeneratePlot || recordingWaveformPlotter.getLastBitmap() == null)
			{
				if (lastRecordedSignals == null || lastRecordedSignals.Count == 0)
				{
					recordingWaveformPanelGraphics?.Dispose();
					recordingWaveformPanelGraphics = splitContainer_recorder.Panel1.CreateGraphics();
					recordingWaveformPlotter.setPlotLimits(0, 1, -1, 1);
					recordingWaveformPlotter.setXAxisLog(false);
					recordingWaveformPlotter.setYAxisLog(false);
					recordingWaveformPlotter.clearPlot(recordingWaveformPanelGraphics);
					recordingWaveformPlotter.drawFrameAndGrid(splitContainer_recorder.Panel1.Width, splitContainer_recorder.Panel1.Height - 30, recordingWaveformPanelGraphics, "Time [s]", "Amplitude [.]", "Waveform", true);
					toolStripDropDownButton_recorder_waveform_legend.Enabled = false;
					return;
				}

				this.Cursor = Cursors.WaitCursor;

				toolStripDropDownButton_recorder_waveform_legend.Enabled = true;

				List<double[]> Xs = new List<double[]>();
				List<double[]> recSigSampsInVolts = new List<double[]>();

				// The X range runs from 0 to the duration of the longest stored signal.
				float plotXMax_Seconds = 0;
				foreach (TAudioSignal tas in lastRecordedSignals)
				{
					if ((tas.samples.Length / (float)tas.sampleRate) > plotXMax_Seconds) plotXMax_Seconds = tas.samples.Length / (float)tas.sampleRate;
				}

				string[] seriesLabels = new string[lastRecordedSignals.Count];

				float plotXMin_Seconds = 0;
				float plotYMin = 0;
				float plotYMax = 0;
				// The Y range spans the minimum and maximum over every sample of every stored
				// channel.
				for (int i = 0; i < lastRecordedSignals.Count; i++)
				{
					if (i == 0)
					{
						plotYMin = (float)lastRecordedSignals[0].samples.Min();
						plotYMax = (float)lastRecordedSignals[0].samples.Max();
					}
					else
					{
						plotYMin = Math.Min(plotYMin, (float)lastRecordedSignals[i].samples.Min());
						plotYMax = Math.Max(plotYMax, (float)lastRecordedSignals[i].samples.Max());
					}
				}

				// Auto mode pads by a twelfth of the span on each side. Examples: -0.6..0.6
				// becomes -0.7..0.7; a flat 0.3 becomes 0.275..0.325; a flat 0 becomes -1..1.
				if (toolStripMenuItem_recorder_waveform_autoAxes.Checked)
				{
					if (plotYMin == plotYMax)
					{
						if (plotYMin != 0)
						{
							float addToPlotMinMax = Math.Abs(plotYMin / 12);
							plotYMin -= addToPlotMinMax;
							plotYMax += addToPlotMinMax;
						}
						else
						{
							plotYMin = -1;
							plotYMax = 1;
						}
					}
					else
					{
						float addToPlotMinMax = (plotYMax - plotYMin) / 12;
						plotYMin -= addToPlotMinMax;
						plotYMax += addToPlotMinMax;
					}
				}
				else
				{
					// Manual limits replace the computed ones only when all four boxes parse.
					bool parsingOK = true;

					float parsedPlotXMin_Seconds, parsedPlotXMax_Seconds, parsedPlotYMin, parsedPlotYMax;

					if (!float.TryParse(toolStripTextBox_recorder_waveform_minXAxis.Text, out parsedPlotXMin_Seconds)) parsingOK = false;
					if (!float.TryParse(toolStripTextBox_recorder_waveform_maxXAxis.Text, out parsedPlotXMax_Seconds)) parsingOK = false;
					if (!float.TryParse(toolStripTextBox_recorder_waveform_minYAxis.Text, out parsedPlotYMin)) parsingOK = false;
					if (!float.TryParse(toolStripTextBox_recorder_waveform_maxYAxis.Text, out parsedPlotYMax)) parsingOK = false;

					if (parsingOK)
					{
						plotXMin_Seconds = parsedPlotXMin_Seconds;
						plotXMax_Seconds = parsedPlotXMax_Seconds;
						plotYMin = parsedPlotYMin;
						plotYMax = parsedPlotYMax;
					}
				}

				// Unlike the spectrum plot, the boxes are rewritten in both modes. They show the
				// limits in effect, in seconds and raw amplitude, before any display scaling.
				toolStripTextBox_recorder_waveform_minXAxis.Text = plotXMin_Seconds.ToString("0.000000");
				toolStripTextBox_recorder_waveform_maxXAxis.Text = plotXMax_Seconds.ToString("0.000000");
				toolStripTextBox_recorder_waveform_minYAxis.Text = plotYMin.ToString("0.000000");
				toolStripTextBox_recorder_waveform_maxYAxis.Text = plotYMax.ToString("0.000000");

				// Spans under 1.2 s are shown in milliseconds. Amplitude is shown times 1000 when
				// the Y span is under 1.3. Example: -0.1..0.1 becomes -100..100, while -0.7..0.7
				// is left unscaled. The limits and the data are scaled by the same factors, so the
				// curves still fit the axes.
				bool displayInMs = plotXMax_Seconds < 1.2f;
				bool displayIn_x1000 = ((plotYMax - plotYMin) / 13) < 0.1f;

				recordingWaveformPlotter.setYAxisPrecissionString(displayIn_x1000? "0.0" : "0.00");
				recordingWaveformPlotter.setXAxisPrecissionString(displayInMs ? "0.0" : "0.00");
				recordingWaveformPlotter.setPlotLimits(displayInMs ? 1000 * plotXMin_Seconds : plotXMin_Seconds, displayInMs ? 1000 * plotXMax_Seconds : plotXMax_Seconds, (displayIn_x1000 ? 1000:1) * plotYMin, (displayIn_x1000 ? 1000:1) * plotYMax);
				recordingWaveformPlotter.setXAxisLog(false);
				recordingWaveformPlotter.setYAxisLog(false);
				for (int i = 0; i < lastRecordedSignals.Count; i++)
				{
					// Labels are one-based and carry a reference suffix taken from
					// lastRecordingDeconvolutionSource, so they describe the most recent
					// processing pass.
					seriesLabels[i] = "Input " + (lastRecordedSignals[i].channelNumber + 1).ToString();
					switch (lastRecordingDeconvolutionSource)
					{
						case DeconvolutionSource.ComposedSignal:
							seriesLabels[i] += " - ref: composed signal";
							break;
						case DeconvolutionSource.InputChannel:
							seriesLabels[i] += " - ref: Ch: " + (lastRecordingDeconvolutionSourceChannel + 1);
							break;
						case DeconvolutionSource.TestSignal:
							seriesLabels[i] += " - ref: test signal";
							break;
						case DeconvolutionSource.None:
							break;
					}

					// Each sample's time is its index divided by the sample rate, times 1000 in
					// millisecond mode. Example: sample 480 at 48000 Hz is 10 ms.
					double[] recSigTimes = new double[lastRecordedSignals[i].samples.Length];
					for (int c = 0; c < recSigTimes.Length; c++)
					{
						recSigTimes[c] = (displayInMs ? 1000d : 1) * c / lastRecordedSignals[i].sampleRate;
					}
					Xs.Add(recSigTimes);

					// Scaling is done on a copy so the stored signals keep their raw values; the
					// unscaled branch passes the stored array itself.
					if (displayIn_x1000)
					{
						double[] signalAmplitudes = new double[lastRecordedSignals[i].samples.Length];
						for (int c2 = 0; c2 < signalAmplitudes.Length; c2++)
						{
							signalAmplitudes[c2] = lastRecordedSignals[i].samples[c2] * 1000d;
						}
						recSigSampsInVolts.Add(signalAmplitudes);
					}
					else
					{
						recSigSampsInVolts.Add(lastRecordedSignals[i].samples);
					}

					if (i == 0)
					{
						plotYMin = (float)lastRecordedSignals[0].samples.Min();
						plotYMax = (float)lastRecordedSignals[0].samples.Max();
					}
					else
					{
						plotYMin = Math.Min(plotYMin, (float)lastRecordedSignals[i].samples.Min());
						plotYMax = Math.Max(plotYMax, (float)lastRecordedSignals[i].samples.Max());
					}
				}

				// Legend entries are coloured with Plotter.ColorPalette at the same index as their
				// series, so legend order must match the order of Xs.
				recordingWaveformPlotter.drawCurves(0, splitContainer_recorder.Panel1.Width, splitContainer_recorder.Panel1.Height - 30, Xs, recSigSampsInVolts, true, displayInMs ? "Time [ms]" : "Time [s]", displayIn_x1000 ? "Amplitude [.] x1000" : "Amplitude [.]", "Waveform", toolStripMenuItem_recorder_waveform_plotThickTraces.Checked ? thickTraceSize : thinTraceSize, toolStripMenuItem_recorder_waveform_antialiasingRendering.Checked, true, null, toolStripMenuItem_recorder_waveform_useSmoothingSpline.Checked, false, null);
				toolStripDropDownButton_recorder_waveform_legend.DropDownItems.Clear();
				for (int i = 0; i < seriesLabels.Length; i++)
				{
					var currentItem = toolStripDropDownButton_recorder_waveform_legend.DropDownItems.Add(seriesLabels[i]);
					currentItem.Font = new Font(this.Font, FontStyle.Bold);
					currentItem.ForeColor = Plotter.ColorPalette[i];
				}
			}
			using (Graphics panelGraphics = splitContainer_recorder.Panel1.CreateGraphics())
			{
				panelGraphics.DrawImage(recordingWaveformPlotter.getLastBitmap(), new Point(0, 0));
			}
			this.Cursor = Cursors.Default;
		}
		#endregion
	}
}
