using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace fIRe
{
    public partial class Form1 : Form
    {
        /////////////////////////////////////////////
        // Generation of the test signal
        private bool updateTestSignals()
        {
            // On failure playbackSignals is set to null, so a stale signal from an earlier run can
            // never be played at the wrong rate.
            float currentInterfaceSampleRate;
            try
            {
                currentInterfaceSampleRate = float.Parse(comboBox_sampleRates.Text);
            }
            catch
            {
                playbackSignals = null;

                MessageBox.Show("Select a valid sample rate!",
                                "Can't proceed",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                return false;
            }

            // These external-file checks run before the wait cursor is set, so their early returns
            // need no cursor reset. The MLS branch below returns after the cursor is set, so it
            // resets the cursor itself.
            if (radioButton_excitationSignal_externalFile.Checked)
            {
                if (externalTestSignalFile == null)
                {
                    playbackSignals = null;

                    MessageBox.Show("No valid external test signal file!",
                                    "Can't proceed",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                    return false;
                }
                else if (externalTestSignalFile.header.sampleRate != currentInterfaceSampleRate)
                {
                    playbackSignals = null;

                    MessageBox.Show("The external test signal file has a different sample rate (" + externalTestSignalFile.header.sampleRate.ToString() + ") than the selected interface sample rate (" + currentInterfaceSampleRate.ToString("0") + ")!",
                                    "Can't proceed",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                    return false;
                }
                else if (externalTestSignalFile.channels.Count < 1)
                {
                    playbackSignals = null;

                    MessageBox.Show("The external test signal file does not contain any audio channels!",
                                    "Can't proceed",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                    return false;
                }
            }

            Cursor = Cursors.WaitCursor;

            // Deal with the signal generation, so we can sample, deconvolve, etc
            testSignal = new double[0];

            if (radioButton_excitationSignal_externalFile.Checked)
            {
                // Only the first channel of the external file is used as the test signal.
                testSignal = externalTestSignalFile.channels[0];
            }
            else if (radioButton_excitationSignal_MLS.Checked)
            {
                if (int.TryParse(comboBox_mls_length.Text,
                                 out int mlsLength) == false)
                {
                    Cursor = Cursors.Default;

                    MessageBox.Show("Select a valid MLS length!",
                                    "Can't proceed",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                    return false;
                }

                // The slider holds tenths of a dB, so Value / 10 gives dB and / 20 turns that into
                // an amplitude factor. For example, -60 gives -6.0 dB and 10^(-0.3), about 0.501.
                // The sweep and noise branches use the same conversion.
                testSignal = SignalGeneration.generateMLS(mlsLength,
                                                          Math.Pow(10.0, trackBar_recorder_outputLevel.Value / 10.0 / 20.0),
                                                          checkBox_mls_zeroMeanCorrected.Checked);
            }
            else if (radioButton_excitationSignal_sweep.Checked)
            {
                testSignal = SignalGeneration.generateSweep((double)numericUpDown_recorder_sweep_fStart.Value,
                                                            (double)numericUpDown_recorder_sweep_fStop.Value,
                                                            Math.Pow(10.0, trackBar_recorder_outputLevel.Value / 10.0 / 20.0),
                                                            (double)numericUpDown_recorder_sweep_Length.Value,
                                                            currentInterfaceSampleRate,
                                                            (radioButton_sweepLinear.Checked == true) ? SignalGeneration.SweepStyle.Linear :
                                                             radioButton_sweepLog.Checked == true ? SignalGeneration.SweepStyle.Logarithmic :
                                                             SignalGeneration.SweepStyle.Pink);
            }
            else if (radioButton_excitationSignal_randomNoise.Checked)
            {
                // Any exception in this block, such as no noise type or a length of no samples,
                // stops here with a message, like an invalid MLS length.
                try
                {
                    // Seconds are turned into samples and truncated. For example, 2.5 s at 48000
                    // Hz gives 120000 samples.
                    int noiseLength_samples = (int)((double)numericUpDown_recorder_noise_Length.Value * currentInterfaceSampleRate);
                    SignalGeneration.NoiseType noiseType = (SignalGeneration.NoiseType)comboBox_recorder_noiseType.SelectedItem;
                    bool noiseRepeatable = checkBox_recorder_noise_repeatable.Checked;

                    testSignal = SignalGeneration.generateNoise(noiseLength_samples, noiseType, noiseRepeatable);

                    double outputLevelMultiplier = Math.Pow(10.0, trackBar_recorder_outputLevel.Value / 10.0 / 20.0);

                    // The last noise sample is forced to zero before the DC step. The mean loop
                    // still includes it and divides by the full length, but the subtraction loop
                    // below stops one short, so this sample stays at exactly zero.
                    testSignal[testSignal.Length - 1] = 0.0;

                    double mean = 0.0;
                    if (checkBox_recorder_noiseGenerator_removeDCcomponent.Checked)
                    {
                        for (int s = 0; s < noiseLength_samples; s++)
                            mean += testSignal[s];

                        mean /= testSignal.Length;

                        // The bound is noiseLength_samples - 1 so the zeroed final sample is left
                        // untouched.
                        for (int s = 0; s < noiseLength_samples - 1; s++)
                        {
                            testSignal[s] -= mean;
                        }
                    }

                    // Scaling happens after DC removal, and clipping keeps every sample within
                    // [-1, 1]. For example, 0.9 * 1.5 = 1.35 is stored as 1.0.
                    for (int s = 0; s < noiseLength_samples; s++)
                    {
                        testSignal[s] *= outputLevelMultiplier;

                        if (testSignal[s] > 1.0)
                            testSignal[s] = 1.0;
                        else if (testSignal[s] < -1.0)
                            testSignal[s] = -1.0;
                    }
                }
                catch (Exception)
                {
                    Cursor = Cursors.Default;
                    playbackSignals = null;

                    MessageBox.Show("Select a valid noise type and length!",
                                    "Can't proceed",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                    return false;
                }
            }

            /////////////
            //
            // PREPARE ADDITIONAL OPTIONS
            //
            //////////////////

            // WINDOW OR FADING
            if (checkBox_recorder_useWindowForExcitationSignal.Checked)
            {
                // If SelectedItem is null or not a WindowTypes value, the cast throws and the
                // signal goes on with no window and no fade.
                try // in case the window types enum is not properly initialized
                {
                    var windowType = (SignalGeneration.WindowTypes)comboBox_recorder_windowType.SelectedItem;

                    testSignal = SignalGeneration.windowSignal(testSignal, windowType);
                }
                catch
                { }
            }
            else // fade in and out
            {
                // Fade times are in seconds and become sample counts at the interface rate. For
                // example, 0.01 s at 48000 Hz gives 480 samples. The fade is used only when
                // windowing is off.
                testSignal = FadeInOut.fade(testSignal,
                                            (int)((double)numericUpDown_recordingFadeIn.Value * currentInterfaceSampleRate),
                                            (int)((double)numericUpDown_recordingFadeOut.Value * currentInterfaceSampleRate),
                                            (double)numericUpDown_recordingFadeInShape.Value,
                                            (double)numericUpDown_recordingFadeOutShape.Value);
            }

            // add pre and post roll
            int preRollSamples = (int)((double)numericUpDown_recording_preRoll.Value * currentInterfaceSampleRate);
            int postRollSamples = (int)((double)numericUpDown_recording_postRoll.Value * currentInterfaceSampleRate);
            // The buffer is preRoll + signal + postRoll samples long. For example, 0.5 s pre-roll
            // and 1 s post-roll at 48000 Hz around 96000 signal samples gives 24000 + 96000 +
            // 48000 = 168000. A new double array starts zeroed, so only the middle is written.
            composedSignal = new double[testSignal.Length + preRollSamples + postRollSamples];

            // pre-roll
            for (int s = 0; s < testSignal.Length; s++)
                composedSignal[s + preRollSamples] = testSignal[s];
            // post-roll is auto-filled with zeros (since it is just empty space)

            playbackSignals = new TAudioSignal[checkedListBox_outputChannels.CheckedIndices.Count];

            // Each checked output gets its own entry, but every entry points to the same
            // composedSignal array, so changing one channel's samples changes them all. With no
            // outputs checked, the array is empty, and runRecorder rejects that before indexing
            // element 0.
            for (int s = 0; s < checkedListBox_outputChannels.CheckedIndices.Count; s++)
            {
                playbackSignals[s].channelNumber = checkedListBox_outputChannels.CheckedIndices[s];

                playbackSignals[s].sampleRate = currentInterfaceSampleRate;
                playbackSignals[s].samples = composedSignal;
            }

            Cursor = Cursors.Default;

            return true;
        }

        ////////////////////////////////////////////
        // Buttons
        private void toolStripButton_recorder_singleShot_click(object sender,
                                                               EventArgs e)
        {
            lastRecordedSignals.Clear();

            runRecorder();
        }

        private void runRecorder()
        {
            // The signal is rebuilt on every run, including repeats for averaging and continuous
            // mode, so changes to the settings take effect on the next recording.
            if (updateTestSignals() != true)
            {
                // error;
                return;
            }

            // check if the audio device is already busy
            if (AudioHardware.ready() == false)
            {
                MessageBox.Show("The audio device is busy now ...",
                                "Ups!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                return; // ignore the command
            }

            // Checkboxes are ready
            if (checkedListBox_outputChannels.CheckedIndices.Count == 0)
            {
                MessageBox.Show("No output channels selected!",
                                "Ups!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                return; // ignore the command
            }

            if (playbackSignals == null)
            {
                MessageBox.Show("No valid test signal is ready!",
                                "Ups!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                return; // ignore the command
            }

            // Play and record
            AudioHardwareDevice selectedDeviceIn = (AudioHardwareDevice)comboBox_inputSoundDevices.Items[comboBox_inputSoundDevices.SelectedIndex];
            AudioHardwareDevice selectedDeviceOut = (AudioHardwareDevice)comboBox_outputSoundDevices.Items[comboBox_outputSoundDevices.SelectedIndex];

            int[] recChannels = new int[checkedListBox_inputChannels.CheckedIndices.Count];
            for (int i = 0; i < checkedListBox_inputChannels.CheckedIndices.Count; i++)
                recChannels[i] = checkedListBox_inputChannels.CheckedIndices[i];
            // The deconvolution source channel is always recorded, and it is added at the end if
            // it is not already checked.
            if (radioButton_deconvolution_inputChannel.Checked && !recChannels.Contains(comboBox_deconvolve_inputChannel.SelectedIndex))
                recChannels = appendToArray(recChannels, comboBox_deconvolve_inputChannel.SelectedIndex);

            // A single recorded channel in this mode can only be the deconvolution source, which
            // leaves nothing to deconvolve.
            if (radioButton_deconvolution_inputChannel.Checked && recChannels.Length == 1)
            {
                MessageBox.Show("Select some additional channel(s) to be recorded, since Channel-" + (recChannels[0] + 1).ToString() + " will be used as a deconvolution source.",
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                return;
            }

            // If the text does not parse, this run uses no blanking, and the field is refilled for
            // later runs.
            if (float.TryParse(numericUpDown_blankingTime.Text, out float blankingTime) == false)
            {
                numericUpDown_blankingTime.Text = "1.00";
                blankingTime = 0;
            }

            bool result = AudioHardware.PlayAndRecord(selectedDeviceIn,
                                                      selectedDeviceOut,
                                                      playbackSignals,
                                                      recChannels,
                                                      audioTaskFinished,
                                                      (int)(blankingTime * playbackSignals[0].sampleRate));

            if (result == false)
            {
                MessageBox.Show("Failed to playback / record using the audio device selected!",
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                return;
            }

            // The expected run time is playback length plus blanking. For example, 168000 samples
            // / 48000 Hz + 1.0 s = 4.5 s.
            startProgressBar(playbackSignals[0].samples.Count() / playbackSignals[0].sampleRate + blankingTime);
        }

        /// <summary>
        /// The result is a new array one element longer, holding a copy of the input followed by
        /// newValue. The input array is not changed.
        /// </summary>
        private int[] appendToArray(int[] inputArray, int newValue)
        {
            int[] returnArray = new int[inputArray.Length + 1];
            for (int i = 0; i < inputArray.Length; i++)
                returnArray[i] = inputArray[i];

            returnArray[returnArray.Length - 1] = newValue;

            return returnArray;
        }

        /////////////////////////////////////////////
        // Plotting
        private void splitContainer_recorder_Panel1_Paint(object sender,
                                                          PaintEventArgs e)
        {
            // Under Mono a panel reads 0 wide while its tab is hidden, so a plot drawn then is
            // drawn again at the panel's size.
            updateRecordingWaveformPlot(recordingWaveformPlotter.getLastBitmap()?.Width != splitContainer_recorder.Panel1.Width);
        }

        private void splitContainer_recorder_Panel2_Paint(object sender,
                                                          PaintEventArgs e)
        {
            updateRecordingSpectraPlot(recordingSpectrumPlotter.getLastBitmap()?.Width != splitContainer_recorder.Panel2.Width);
        }

        ////////////////////////////
        // Channel selection
        private void checkedListBox_inputChannels_ItemCheck(object sender,
                                                            ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so CheckedIndices still holds the
            // old count and the pending change is added by hand.
            int newCount = checkedListBox_inputChannels.CheckedIndices.Count +
                ((e.NewValue == CheckState.Checked) ? +1 : -1);
            tabPage_inputChannels.Text = "Inputs (" + newCount.ToString() + ")";
        }

        private void checkedListBox_outputChannels_ItemCheck(object sender,
                                                             ItemCheckEventArgs e)
        {
            // The count still excludes the pending change here, the same as for the inputs.
            int newCount = checkedListBox_outputChannels.CheckedIndices.Count +
                ((e.NewValue == CheckState.Checked) ? +1 : -1);
            tabPage_outputChannels.Text = "Outputs (" + newCount.ToString() + ")";
        }

        private void timer_recordingPlots_Tick(object sender, EventArgs e)
        {
            if (shouldProcessRecordingsAndUpdatePlots == true)
            {
                // The flag is cleared before processing, so each time it is set, exactly one
                // processing pass follows.
                shouldProcessRecordingsAndUpdatePlots = false;

                processRecordingsAndUpdatePlots(true);

                // Once the last average of a set has been processed, the counter starts again at 0
                // for the next set.
                if (recordingsAverageCounter == amountOfAveragesPerRecording)
                {
                    // clear the recording counter here
                    recordingsAverageCounter = 0;
                }

                if (runRecorderAgainWhenItsDone)
                {
                    // run recorder again if we are in "continuous" mode
                    lastRecordedSignals.Clear();
                    runRecorder();
                }
            }

            // This block runs after the one above in the same tick, so a set flag leads to a
            // further recording.
            if (shouldRecordAgainForMoreAverages == true)
            {
                shouldRecordAgainForMoreAverages = false;

                // show intermediate results if desired
                processRecordingsAndUpdatePlots(checkBox_plotIntermediateAverages.Checked);

                // wait for the user defined ammount of time
                if (numericUpDown_averaging_waitTime.Value > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    // The label is invalidated before the sleep, which blocks the UI thread for
                    // the whole wait.
                    toolStripStatusLabel_averageCounter.Text = "Waiting " + numericUpDown_averaging_waitTime.Value.ToString("0.000") + " seconds ...";
                    toolStripStatusLabel_averageCounter.Invalidate(); // hot fix for updating the text when the GUI thread is resumed
                    System.Threading.Thread.Sleep((int)(numericUpDown_averaging_waitTime.Value * 1000));
                    Cursor = Cursors.Default;
                }

                // run everything again
                runRecorder();
            }
        }

        private void timer_recordingProgress_Tick(object sender, EventArgs e)
        {
            // time has elapsed - clear & disable
            if (progressBarTimeCounterSeconds >= progressBarTotalTimeSeconds)
            {
                Cursor = Cursors.Default;

                timer_recordingProgress.Enabled = false;

                toolStripProgressBar.Visible = false;

                this.toolStripStatusLabel_averageCounter.Text = "";

                return;
            }

            try
            {
                toolStripProgressBar.Visible = true;

                // Progress is elapsed time over total time. For example, 1.0 s of 4.5 s gives 22.
                // The value is capped at 100 because the counter can pass the total between ticks.
                int progress = (int)(progressBarTimeCounterSeconds / progressBarTotalTimeSeconds * 100);

                toolStripProgressBar.Value = progress > 100 ? 100 : progress;

                // The average shown is clamped to the range 1..amount, so a counter of 0 shows as
                // 1 and a finished set never shows more than the total.
                toolStripStatusLabel_averageCounter.Text = "Average: " +
                                                           (Math.Max(Math.Min(recordingsAverageCounter + 1, amountOfAveragesPerRecording), 1).ToString()) + " of " +
                                                           amountOfAveragesPerRecording.ToString();

                statusStrip1.Refresh();
            }
            catch
            {
                // suppress
            }

            // Each tick adds one timer interval in seconds. For example, a 100 ms interval adds
            // 0.1.
            progressBarTimeCounterSeconds += (double)timer_recordingProgress.Interval / 1000.0;
        }

        private void startProgressBar(double lengthSeconds)
        {
            Cursor = Cursors.WaitCursor;

            // The counter starts at one interval instead of 0, so the first tick already shows one
            // step of progress. For example, 100 ms over 4.5 s ends after about 45 ticks.
            progressBarTimeCounterSeconds = (double)timer_recordingProgress.Interval / 1000.0;
            progressBarTotalTimeSeconds = lengthSeconds;

            timer_recordingProgress.Enabled = true;
        }

        /////////////////////////////
        // WAVEFORM - Mouse actions on the plot
        private void splitContainer_recorder_Panel1_MouseMove(object sender,
                                                              MouseEventArgs e)
        {
            PointF plot = recordingWaveformPlotter.mapPixelCoordinatesToAxes(e.Location.X, e.Location.Y);

            String text = "    X: " + plot.X.ToString("0.000000") + ", Y: " + plot.Y.ToString("0.000000");

            toolStripStatusLabel_plotCoordinates.Text = text;
        }

        private void splitContainer_recorder_Panel1_MouseLeave(object sender,
                                                               EventArgs e)
        {
            toolStripStatusLabel_plotCoordinates.Text = "";
        }

        /////////////////////////////
        // SPECTRA - Mouse actions on the plot
        private void splitContainer_recorder_Panel2_MouseMove(object sender,
                                                              MouseEventArgs e)
        {
            PointF plot = recordingSpectrumPlotter.mapPixelCoordinatesToAxes(e.Location.X, e.Location.Y);

            String text = "    X: " + plot.X.ToString("0.000000") + ", Y: " + plot.Y.ToString("0.000000");

            toolStripStatusLabel_plotCoordinates.Text = text;
        }

        private void splitContainer_recorder_Panel2_MouseLeave(object sender,
                                                               EventArgs e)
        {
            toolStripStatusLabel_plotCoordinates.Text = "";
        }

        //////////////////////////////
        // Recording options
        private void radioButton_deconvolution_inputChannel_CheckedChanged(object sender,
                                                                           EventArgs e)
        {
            comboBox_deconvolve_inputChannel.Enabled = radioButton_deconvolution_inputChannel.Checked;
        }

        //////////////////////////////////////////
        // Perform continuous recordings?
        private void toolStripButton_recording_continuous_Click(object sender,
                                                                EventArgs e)
        {
            // The button is toggled here by hand. Turning continuous mode off only stops the next
            // repeat; a run already in progress finishes.
            toolStripButton_recording_continuous.Checked = !toolStripButton_recording_continuous.Checked;

            runRecorderAgainWhenItsDone = toolStripButton_recording_continuous.Checked;

            if (toolStripButton_recording_continuous.Checked == true)
            {
                lastRecordedSignals.Clear();

                runRecorder();
            }
        }

        //////////////////////////////
        // Output level: update the label when the slider is moved
        private void trackBar_recorder_outputLevel_Scroll(object sender,
                                                          EventArgs e)
        {
            label_recorder_outputLevel.Text = (trackBar_recorder_outputLevel.Value / 10.0).ToString("0.0") + " [dB]";
        }

        private void trackBar_recorder_outputLevel_MouseUp(object sender,
                                                           MouseEventArgs e)
        {
            // reset to -6 dB via right-click
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The value is in tenths of a dB, so -60 is -6.0 dB. The Scroll handler is called
                // by hand because setting Value in code does not update the label.
                trackBar_recorder_outputLevel.Value = -60;
                trackBar_recorder_outputLevel_Scroll(null, null);
            }
        }

        //////////////////////////////
        // Input fields / float fields with variable verifications
        private void generateDeltaLengthToolStripTextBox_TextChanged(object sender,
                                                                     EventArgs e)
        {
            string defaulValueIfInvalid = "1"; // in samples
            string s = ((ToolStripTextBox)sender).Text;

            // Anything that is not a positive integer is replaced with 1 sample.
            if (int.TryParse(s, out int value))
                ((ToolStripTextBox)sender).Text = (value > 0) ? value.ToString("0") :
                                                                defaulValueIfInvalid;
            else
                ((ToolStripTextBox)sender).Text = defaulValueIfInvalid;
        }

        //////////////////////////////////////////////
        // Plot Context Menu: Copy to Clipboard
        private void copyImageToClipboardToolStripMenuItem3_Click(object sender,
                                                                  EventArgs e)
        {
            recordingWaveformPlotter.copyImageToClipboard();
        }

        private void toolStripMenuItem_recorder_waveform_autoAxes_Click(object sender,
                                                                        EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;

            updateRecordingWaveformPlot(true);
        }

        // Callback for typing in the new axis limits on the Waveform plot
        private void toolStripTextBox_recorder_waveform_axis_limits_keyUp(object sender,
                                                                          KeyEventArgs e)
        {
            // get the current selection
            int currentSelection = ((ToolStripTextBox)sender).SelectionStart;

            // The edited box is reformatted to six decimals. Assigning Text moves the caret, so
            // the position saved above is put back.
            if (float.TryParse(((ToolStripTextBox)sender).Text, out float value))
            {
                ((ToolStripTextBox)sender).Text = value.ToString("0.000000");

                // restore the last selection
                ((ToolStripTextBox)sender).SelectionStart = currentSelection;

                bool needsUpdate = false;

                // All four limits are compared with their cached values, and the plot is redrawn
                // only when at least one of them has changed.
                if (float.TryParse(toolStripTextBox_recorder_waveform_maxXAxis.Text, out float res) == true &&
                    recorderWaveformAxisLast_xMax != res)
                {
                    recorderWaveformAxisLast_xMax = res;

                    needsUpdate = true;
                }
                if (float.TryParse(toolStripTextBox_recorder_waveform_minXAxis.Text, out res) == true &&
                    recorderWaveformAxisLast_xMin != res)
                {
                    recorderWaveformAxisLast_xMin = res;

                    needsUpdate = true;
                }
                if (float.TryParse(toolStripTextBox_recorder_waveform_maxYAxis.Text, out res) == true &&
                    recorderWaveformAxisLast_yMax != res)
                {
                    recorderWaveformAxisLast_yMax = res;

                    needsUpdate = true;
                }
                if (float.TryParse(toolStripTextBox_recorder_waveform_minYAxis.Text, out res) == true &&
                    recorderWaveformAxisLast_yMin != res)
                {
                    recorderWaveformAxisLast_yMin = res;

                    needsUpdate = true;
                }

                if (needsUpdate == true)
                    updateRecordingWaveformPlot(true);
            }
        }

        // The plot should be fitted when resizing the window
        private void splitContainer_recorder_Panel1_Resize(object sender,
                                                           EventArgs e)
        {
            updateRecordingWaveformPlot(true);
        }

        // Callback for typing in the new axis limits on the Spectrum plot
        private void toolStripTextBox_recorder_spectrum_axisLimitsKeyUp(object sender,
                                                                        KeyEventArgs e)
        {
            // get the current selection
            int currentSelection = ((ToolStripTextBox)sender).SelectionStart;

            // The spectrum limits are not cached, so every valid keystroke causes a redraw.
            if (float.TryParse(((ToolStripTextBox)sender).Text, out _))
            {
                ((ToolStripTextBox)sender).Text = float.Parse(((ToolStripTextBox)sender).Text).ToString("0.000000");

                // restore the last selection
                ((ToolStripTextBox)sender).SelectionStart = currentSelection;

                updateRecordingSpectraPlot(true);
            }
        }

        private void toolStripMenuItem_recorder_spectrum_autoAxes_Click(object sender,
                                                                        EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;

            updateRecordingSpectraPlot(true);
        }

        private void toolStripMenuItem_recorder_spectrum_antialiasingRendering_Click(object sender,
                                                                                     EventArgs e)
        {
            // (de)activate antialiasing
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;

            updateRecordingSpectraPlot(true);
        }

        private void toolStripMenuItem_recorder_spectrum_copyImageToClipboard_Click(object sender,
                                                                                    EventArgs e)
        {
            recordingSpectrumPlotter.copyImageToClipboard();
        }

        private void splitContainer_recorder_Panel2_Resize(object sender,
                                                           EventArgs e)
        {
            updateRecordingSpectraPlot(true);
        }

        private void toolStripMenuItem_recorder_spectrum_applySlidingWindow_Click(object sender,
                                                                                  EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;

            lastRecordedSignals.Clear();

            processRecordingsAndUpdatePlots(true);
        }

        // trimming start or end of the recording
        private void numericUpDown_recordings_trim_ValueChanged(object sender,
                                                                EventArgs e)
        {
            // prevent issues when loading a project
            if (newRecordings == null ||
                newRecordings.Count() == 0)
                return;

            // prevent setting "start" + "trim" >= length_seconds
            if ((double)((NumericUpDown)sender).Value +
                (((NumericUpDown)sender) == numericUpDown_recordings_trimStart ?
                (double)numericUpDown_recordings_trimEnd.Value :
                (double)numericUpDown_recordings_trimStart.Value) >= lastRecordingsLength_inSeconds)
            {
                ((NumericUpDown)sender).Value = 0;

                // Setting Value to 0 raises this handler again when the value actually changes,
                // and that call does the reprocessing.
                return;
            }

            // clear and update
            lastRecordedSignals.Clear();

            // update the ranges with the last values and new trimming points
            processRecordingsAndUpdatePlots(true);
        }

        ////////////////////////////////////////////
        // Saving
        private void button_recorder_autoSave_Click(object sender,
                                                    EventArgs e)
        {

        }

        private void toolStripButton_recorder_autoSave_Click(object sender,
                                                             EventArgs e)
        {

        }

        private void checkBox_recorder_saveToWav_CheckedChanged(object sender,
                                                                EventArgs e)
        {
            comboBox_saveRecording_wavBitDepth.Enabled = checkBox_recorder_saveToWav.Checked;
        }

        private bool saveRecordedData()
        {
            // Nothing is written without a file name, an existing directory, and at least a TXT or
            // WAV target.
            if (textBox_saveRecording_filename.Text.Length == 0 ||
                textBox_saveRecording_directory.Text.Length == 0)
                return false;
            if (Directory.Exists(textBox_saveRecording_directory.Text) == false)
                return false;
            if (checkBox_recorder_saveToTxt.Checked == false &&
                checkBox_recorder_saveToWav.Checked == false)
                return false;

            Cursor = Cursors.WaitCursor;
            foreach (TAudioSignal signal in lastRecordedSignals)
            {
                // Every recorded signal uses the same base name. Without auto-increment, each
                // signal overwrites the file written for the one before it.
                string finalFileName = textBox_saveRecording_directory.Text + "\\" + textBox_saveRecording_filename.Text;

                Wave.Waveform saveFile = new Wave.Waveform();
                saveFile.channels = new List<double[]>() { signal.samples };
                saveFile.audioLength = signal.samples.Length;
                // The sample rate is truncated to an integer for the file header.
                saveFile.header = new Wave.WaveHeaderStruct() { sampleRate = (int)signal.sampleRate };

                if (checkBox_recorder_saveToTxt.Checked)
                {
                    string finalFileNameToUse = "";

                    if (checkBox_saveRecording_autoIncrementFilename.Checked)
                    {
                        finalFileNameToUse = finalFileName;
                        int ctr = 0;
                        // Names are probed in turn: name.txt, then name_1.txt, name_2.txt and so
                        // on, until a free one is found. Each format counts separately, so the
                        // .txt and .wav files can end up with different suffixes.
                        while (File.Exists(finalFileNameToUse + ".txt"))
                        {
                            ctr++;
                            finalFileNameToUse = finalFileName + "_" + ctr.ToString();
                        }
                    }
                    else
                        finalFileNameToUse = finalFileName;

                    Wave.saveToTextFile(finalFileNameToUse + ".txt", saveFile);
                }

                if (checkBox_recorder_saveToWav.Checked)
                {
                    string finalFileNameToUse = "";

                    if (checkBox_saveRecording_autoIncrementFilename.Checked)
                    {
                        finalFileNameToUse = finalFileName;
                        int ctr = 0;
                        while (File.Exists(finalFileNameToUse + ".wav"))
                        {
                            ctr++;
                            finalFileNameToUse = finalFileName + "_" + ctr.ToString();
                        }
                    }
                    else
                        finalFileNameToUse = finalFileName;

                    // The combo's SelectedIndex is cast straight to PCMFormat, so the order of the
                    // items in the combo must match the order of the enum.
                    Wave.saveToWavFile(finalFileNameToUse + ".wav",
                                       saveFile,
                                       (Wave.PCMFormat)comboBox_saveRecording_wavBitDepth.SelectedIndex,
                                       true,
                                       false);
                }

                if (checkBox_recorder_saveToPython.Checked)
                {
                    string finalFileNameToUse = "";

                    if (checkBox_saveRecording_autoIncrementFilename.Checked)
                    {
                        finalFileNameToUse = finalFileName;
                        int ctr = 0;
                        while (File.Exists(finalFileNameToUse + ".py"))
                        {
                            ctr++;
                            finalFileNameToUse = finalFileName + "_" + ctr.ToString();
                        }
                    }
                    else
                        finalFileNameToUse = finalFileName;

                    Wave.saveToPythonFile(finalFileNameToUse + ".py", saveFile);
                }
            }
            Cursor = Cursors.Default;

            return false;
        }

        ///////////////////////////////////////////
        // auto-save folder drag&drop
        private void textBox_saveRecording_directory_DragEnter(object sender,
                                                               DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        private void textBox_saveRecording_directory_DragDrop(object sender,
                                                              DragEventArgs e)
        {
            // With FileDrop, GetData returns the paths of all dropped items.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (files.Length > 1)
                return; // only process one dragged object at a time

            // Only a single directory is accepted, and a file dropped here is ignored.
            if (Directory.Exists(files[0]) == false)
                return; // only process directories

            textBox_saveRecording_directory.Text = files[0];
        }

        private void toolStripSplitButton_recordings_save_ButtonClick(object sender,
                                                                      EventArgs e)
        {
            saveRecordedData();
        }

        private void toolStripMenuItem_recorder_autoSave_Click(object sender,
                                                               EventArgs e)
        {
            toolStripMenuItem_recorder_autoSave.Checked = !toolStripMenuItem_recorder_autoSave.Checked;
        }

        private void numericUpDown_recordingAverages_ValueChanged(object sender,
                                                                  EventArgs e)
        {
            amountOfAveragesPerRecording = (int)numericUpDown_recordingAverages.Value;
        }

        ///////////////////////////////////////////
        // external file drag&drop
        private void textBox_excitationSignal_externalFile_DragEnter(object sender,
                                                                     DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        private void textBox_excitationSignal_externalFile_DragDrop(object sender,
                                                                    DragEventArgs e)
        {
            // The previous selection is cleared first, so a rejected drop leaves no external file
            // selected rather than the old one.
            externalTestSignalFile = null;

            textBox_excitationSignal_externalFile.Text = "";

            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (files.Length > 1)
                return; // only process one dragged object at a time

            if (File.Exists(files[0]) == false)
                return; // only process existing files

            // The out parameter may already be set when loading fails, so it is reset to null.
            if (Wave.loadFromFile(files[0],
                                  out externalTestSignalFile) == false)
            {
                externalTestSignalFile = null;
                return; // invalid file
            }
            // A file with no audio channels is rejected here; updateTestSignals checks the same
            // thing again before using the file.
            if (externalTestSignalFile.channels.Count < 1)
            {
                externalTestSignalFile = null;
                return; // invalid file
            }

            textBox_excitationSignal_externalFile.Text = files[0];
        }

        /////////////////////////////////
        // Save test signal to file
        private void toolStripButton_recorder_saveTest_txt_Click(object sender,
                                                                 EventArgs e)
        {
            saveTestSignalToFile(SaveFileFormat.Text);
        }

        private void toolStripButton_recorder_saveTest_wav_8bit_Click(object sender,
                                                                      EventArgs e)
        {
            saveTestSignalToFile(SaveFileFormat.Wav8Bit);
        }

        private void toolStripButton_recorder_saveTest_wav_16bit_Click(object sender,
                                                                       EventArgs e)
        {
            saveTestSignalToFile(SaveFileFormat.Wav16Bit);
        }

        private void toolStripButton_recorder_saveTest_wav_24bit_Click(object sender,
                                                                       EventArgs e)
        {
            saveTestSignalToFile(SaveFileFormat.Wav24Bit);
        }

        private void toolStripButton_recorder_saveTest_wav_32bit_Click(object sender,
                                                                       EventArgs e)
        {
            saveTestSignalToFile(SaveFileFormat.Wav32Bit);
        }

        private void checkBox_recorder_useWindowForExcitationSignal_CheckedChanged(object sender,
                                                                                   EventArgs e)
        {
            // Windowing and fading are used as alternatives, so only the controls for the active
            // choice are enabled.
            comboBox_recorder_windowType.Enabled = checkBox_recorder_useWindowForExcitationSignal.Checked;
            numericUpDown_recordingFadeIn.Enabled = !checkBox_recorder_useWindowForExcitationSignal.Checked;
            numericUpDown_recordingFadeOut.Enabled = !checkBox_recorder_useWindowForExcitationSignal.Checked;            
            numericUpDown_recordingFadeInShape.Enabled = !checkBox_recorder_useWindowForExcitationSignal.Checked;
            numericUpDown_recordingFadeOutShape.Enabled = !checkBox_recorder_useWindowForExcitationSignal.Checked;
        }

        private void recorder_postProcessing_windowChanged(object sender,
                                                           EventArgs e)
        {
            comboBox_recorder_postProcessing_windowType.Enabled = checkBox_recorder_postProcessing_windowEnabled.Checked;

            lastRecordedSignals.Clear();

            processRecordingsAndUpdatePlots(true);
        }

        private void recorder_spectrum_displayPhaseToolStripMenuItem_Click(object sender,
                                                                           EventArgs e)
        {
            ToolStripMenuItem originalSender = (ToolStripMenuItem)sender;
            originalSender.Checked = !originalSender.Checked;

            updateRecordingSpectraPlot(true);
        }

        private void toolStripButton_recorder_saveTest_py_Click(object sender,
                                                                EventArgs e)
        {
            saveTestSignalToFile(SaveFileFormat.Python);
        }

        private bool saveTestSignalToFile(SaveFileFormat format)
        {
            // The signal is regenerated from the current settings, so the saved file matches what
            // would be played.
            if (updateTestSignals() != true)
                return false;

            if (testSignal == null)
                return false;

            string filterStr = "";

            switch (format)
            {
                case SaveFileFormat.Text:
                    filterStr = "Text file|*.txt";
                    break;
                case SaveFileFormat.Python:
                    filterStr = "Python file|*.py";
                    break;
                case SaveFileFormat.Wav8Bit:
                case SaveFileFormat.Wav16Bit:
                case SaveFileFormat.Wav24Bit:
                case SaveFileFormat.Wav32Bit:
                    filterStr = "Wav file|*.wav";
                    break;
                default:
                    return false;
            }

            SaveFileDialog ofd = new SaveFileDialog()
            {
                Filter = filterStr,
                Title = "Save generated test signal to file ..."
            };

            if (ofd.ShowDialog() != DialogResult.OK)
                return false;

            // This parse repeats the one in updateTestSignals, which has already succeeded for the
            // same text.
            if (float.TryParse(comboBox_sampleRates.Text,
                               out float sampleRate) == false)
                return false;

            Wave.Waveform fileToSave = new Wave.Waveform();
            // The saved data is composedSignal, so the file includes the pre-roll and post-roll
            // silence.
            fileToSave.audioLength = composedSignal.Length;
            fileToSave.header = new Wave.WaveHeaderStruct() { sampleRate = (int)sampleRate };
            fileToSave.channels = new List<double[]>() { composedSignal };

            switch (format)
            {
                case SaveFileFormat.Text:
                    return Wave.saveToTextFile(ofd.FileName, fileToSave);
                case SaveFileFormat.Python:
                    return Wave.saveToPythonFile(ofd.FileName, fileToSave);
                case SaveFileFormat.Wav8Bit:
                    return Wave.saveToWavFile(ofd.FileName, fileToSave, Wave.PCMFormat.PCM_8, true, true);
                case SaveFileFormat.Wav16Bit:
                    return Wave.saveToWavFile(ofd.FileName, fileToSave, Wave.PCMFormat.PCM_16, true, true);
                case SaveFileFormat.Wav24Bit:
                    return Wave.saveToWavFile(ofd.FileName, fileToSave, Wave.PCMFormat.PCM_24, true, true);
                case SaveFileFormat.Wav32Bit:
                    return Wave.saveToWavFile(ofd.FileName, fileToSave, Wave.PCMFormat.PCM_32, true, true);
                default:
                    return false;
            }
        }
    }
}
