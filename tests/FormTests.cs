/*
 * Opens Form1 with any input files and reaches its private controls by field name through
 * reflection. It drives the form by clicking menu items, raising protected event methods and
 * pumping the message loop, so that handlers have run before each assertion. Modal dialogs are
 * answered by a timer that is armed before the click which opens them. Work that completes later,
 * such as a recording, is awaited by polling with a time limit. xUnit makes a new instance for
 * each test, so every test gets its own form and Dispose closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace fIRe.Tests
{
    // Drives the main window as Main builds it, through its own controls and handlers.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Set by open, and stays null in a test that never opens the form, which Dispose allows
        /// for.
        /// </summary>
        Form1 form;

        /// <summary>
        /// Show followed by DoEvents lets loading, first layout and painting run, so controls and
        /// plots are ready before the test touches them.
        /// </summary>
        void open(params string[] inputFiles)
        {
            form = new Form1(inputFiles);
            form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs after every test, so each form is closed before the next test opens its own.
        /// </summary>
        public void Dispose()
        {
            form?.Dispose();
        }

        /// <summary>
        /// Reads a private instance field of Form1 by name and casts it to T. With a wrong name,
        /// GetField returns null and the call throws, which fails the test.
        /// </summary>
        T get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// PerformClick runs the item's Click handlers as a user's click would. DoEvents then lets
        /// anything those handlers posted run before the next step.
        /// </summary>
        void click(string menuItem)
        {
            get<ToolStripItem>(menuItem).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Invokes a protected On-method of Control, such as OnClick or OnDoubleClick, so the
        /// handlers attached to that event run without real mouse input.
        /// </summary>
        static void raise(Control control, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Turns the message loop every 20 ms until done holds or the time runs out. It then checks
        /// done once more, so a condition met right at the deadline still counts.
        /// </summary>
        static bool pumpUntil(Func<bool> done, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// Writes a 4800-sample sine at 48000 Hz as a 24-bit WAV at a temporary path and returns
        /// that path for the test to load.
        /// </summary>
        static string inputFile(string name)
        {
            string file = WaveTests.tempFile(name);
            Assert.True(Wave.saveToWavFile(file, WaveTests.sine(4800, 48000, 1000), Wave.PCMFormat.PCM_24));
            return file;
        }

        // Answers the next dialog as a person would: in a file dialog, go to the home folder
        // (Mono's dialog fails to save while the folder it remembers is gone), type filename and
        // press Save or Open; in a message box, press button.
        static void answerDialog(string filename, string button)
        {
            // The timer must start before the click, because ShowDialog does not return to the
            // test until the dialog closes. Only the dialog's own message loop can then fire Tick.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The last open modal form is taken as the dialog. Until one appears, each tick
                // returns and waits for the next.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null)
                {
                    return;
                }
                // Stopping before acting means a later tick cannot press buttons in this dialog
                // again, or in another one.
                timer.Stop();
                var controls = new List<Control>();
                // A stack walk collects every nested control at any depth, because the dialog's
                // buttons and fields can sit inside panels.
                var pending = new Stack<Control>(new[] { dialog });
                while (pending.Count > 0)
                {
                    foreach (Control c in pending.Pop().Controls)
                    {
                        controls.Add(c);
                        pending.Push(c);
                    }
                }
                if (filename != null)
                {
                    // Clicking the "Personal" entry moves the dialog to the home folder before the
                    // filename is typed.
                    raise(controls.First(c => c.Text == "Personal"), "OnClick");
                    // Only a plain ComboBox with an editable drop-down is taken as the filename
                    // box, so types derived from ComboBox are passed over.
                    controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = filename;
                }
                // The & mnemonic markers are removed from button texts, so "&Save" matches "Save".
                controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Counts the pixels whose ARGB value equals color exactly. This is how the tests tell
        /// whether a plot drew a curve in a given palette colour.
        /// </summary>
        static int tracePixels(Bitmap bitmap, Color color)
        {
            int count = 0;
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) { count++; }
                }
            }
            return count;
        }

        [Fact]
        public void StatusBarLinkIsHandedToXdgOpen()
        {
            // A stand-in xdg-open, first on the PATH, writes down the address it is given.
            string bin = Path.GetDirectoryName(WaveTests.tempFile("xdg-open"));
            string received = Path.Combine(bin, "address");
            // The script writes its arguments to a .part file and then renames it. The test waits
            // for the final name, so it never reads a partly written file.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" > " + received + ".part && mv " + received + ".part " + received + "\n");
            // chmod +x makes the script runnable, and WaitForExit makes sure that has happened
            // before the form opens.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // With bin first on PATH, this script is the xdg-open that is found. The finally block
            // puts PATH back whatever the outcome.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                open();
                click("toolStripStatusLabel1");
                // The link is opened by another process, so the test polls for up to 10 seconds
                // for the file to appear.
                Assert.True(pumpUntil(() => File.Exists(received), 10));
                Assert.Equal("https://author-site.example", File.ReadAllText(received).Trim());
                // The form stays open after handing the link over.
                Assert.True(form.Visible);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void FilesGivenAtStartAreListedAndDescribedOnTheInfoPage()
        {
            string file = inputFile("start.wav");
            open(file);

            var inputs = get<ListBox>("listBox_processor_inputFiles");
            // The list holds exactly the path given at start-up, as its only item.
            Assert.Equal(new object[] { file }, inputs.Items.Cast<object>());
            Assert.Same(get<TabPage>("tabPage_IR_processor"), get<TabControl>("tabControl_mainWindow").SelectedTab);
            Assert.Equal("PCM 24 bit", get<ComboBox>("comboBox_output_format_resolution").Text);

            // Selecting the entry fills the info label from the loaded file, which shows its
            // quoted path and its length of 4800 samples.
            inputs.SelectedIndex = 0;
            string info = get<Label>("label_infoTab").Text;
            Assert.Contains("File: \"" + file + "\"", info);
            Assert.Contains("Audio length: 4800", info);
        }

        [Fact]
        public void DeltaInputsAreAddedAndNumbered()
        {
            open();
            // The length box is read when a delta is made, so 16 here gives 16-sample deltas, as
            // the second delta's info shows.
            get<ToolStripTextBox>("generateDeltaLengthToolStripTextBox").Text = "16";

            click("addDeltaToInputToolStripMenuItem");
            click("addDeltaToInputToolStripMenuItem");

            var inputs = get<ListBox>("listBox_processor_inputFiles");
            // The second delta is numbered, so the two names differ.
            Assert.Equal(new object[] { "Delta", "Delta 2" }, inputs.Items.Cast<object>());
            inputs.SelectedIndex = 1;
            Assert.Contains("Audio length: 16", get<Label>("label_infoTab").Text);
        }

        [Fact]
        public void StepsAreAddedMovedDuplicatedDisabledAndRemovedOnEachPath()
        {
            open();
            var master = get<ListBox>("listBox_recipeItems");
            // Lists a recipe list's step types in order, so whole sequences can be compared after
            // each edit.
            Func<ListBox, RecipeItemType[]> types = list => list.Items.Cast<RecipeItem>().Select(i => i.recipeItemType).ToArray();

            // Each menu click appends its step to the end of the selected path, which here is
            // Master.
            click("biquadFilterToolStripMenuItem1");
            click("linearGainToolStripMenuItem");
            click("fadeInoutToolStripMenuItem1");
            Assert.Equal(new[] { RecipeItemType.BiquadFilter, RecipeItemType.Gain, RecipeItemType.FadeInOut }, types(master));

            // Moving the last step up swaps it with the one above. The page shown is the fade
            // in/out page, for the step that stays selected.
            master.SelectedIndex = 2;
            click("moveUpToolStripMenuItem");
            Assert.Equal(new[] { RecipeItemType.BiquadFilter, RecipeItemType.FadeInOut, RecipeItemType.Gain }, types(master));
            Assert.Same(get<TabPage>("tabPage_fadeInOut"), get<TabControl>("tabControl_processingBlocks").SelectedTab);
            master.SelectedIndex = 0;
            click("moveDownToolStripMenuItem");
            Assert.Equal(new[] { RecipeItemType.FadeInOut, RecipeItemType.BiquadFilter, RecipeItemType.Gain }, types(master));

            // Duplicating appends the copy at the end, not next to the original. The copy has its
            // own processing object, so editing one step leaves the other alone.
            master.SelectedIndex = 1;
            click("duplicateToolStripMenuItem");
            Assert.Equal(4, master.Items.Count);
            var copy = (RecipeItem)master.Items[3];
            Assert.Equal(RecipeItemType.BiquadFilter, copy.recipeItemType);
            Assert.NotSame(((RecipeItem)master.Items[1]).processingItemObject, copy.processingItemObject);

            // A double-click turns the selected step off, and the remove command then takes out
            // that same disabled step.
            master.SelectedIndex = 3;
            raise(master, "OnDoubleClick");
            Assert.False(copy.itemEnabled);
            click("removeItemToolStripMenuItem");
            Assert.Equal(3, master.Items.Count);

            // A new path gets its own tab and list. Steps added while it is selected go there and
            // leave Master's three steps untouched.
            click("addNewPathToolStripMenuItem");
            var paths = get<TabControl>("recipesTabControl");
            Assert.Equal(new[] { "Master", "Path 1" }, paths.TabPages.Cast<TabPage>().Select(p => p.Text));
            paths.SelectedIndex = 1;
            Application.DoEvents();
            click("convolutionToolStripMenuItem1");
            click("lengthAdjustmentToolStripMenuItem1");
            // The path's list is found as the single ListBox on its tab page.
            var prePath = paths.TabPages[1].Controls.OfType<ListBox>().Single();
            Assert.Equal(new[] { RecipeItemType.Convolution, RecipeItemType.LengthAdjustment }, types(prePath));
            Assert.Equal(3, master.Items.Count);

            // Remove all clears only the selected path; Master keeps its three steps.
            click("removeAllToolStripMenuItem1");
            Assert.Empty(prePath.Items);
            Assert.Equal(3, master.Items.Count);

            // Removing a path asks for confirmation, so the Yes answer is armed before the click.
            answerDialog(null, "Yes");
            click("removePathToolStripMenuItem");
            Assert.Equal(new[] { "Master" }, paths.TabPages.Cast<TabPage>().Select(p => p.Text));
        }

        [Fact]
        public void ConvolutionPageGivesItsFilesAndCascadingToTheSelectedStep()
        {
            string ir = inputFile("ir.wav");
            open();
            var master = get<ListBox>("listBox_recipeItems");
            click("convolutionToolStripMenuItem1");
            master.SelectedIndex = 0;
            // The step's own processing object is held, so the test can check that the page writes
            // its settings straight into it.
            var convolution = (Convolution)((RecipeItem)master.Items[0]).processingItemObject;

            // The Add files dialog is answered with the path of the IR file written above.
            answerDialog(ir, "Open");
            click("addFilesToolStripMenuItem");
            Assert.Equal(new[] { ir }, convolution.externalIRFilenames);

            var cascaded = get<CheckBox>("convolution_page_cascaded_checkBox");
            // Turning cascading on sets the step's flag and leaves its file list as it was.
            cascaded.Checked = true;
            Assert.True(convolution.cascadedConvolution);
            Assert.Equal(new[] { ir }, convolution.externalIRFilenames);
        }

        [Fact]
        public void RunWritesTheSaveStepsFileAfterThePrePathsAreMixed()
        {
            string file = inputFile("run.wav");
            // Only the folder of a temporary path is used, because the save step writes there
            // under the input's own file name, run.wav.
            string outputDirectory = Path.GetDirectoryName(WaveTests.tempFile("out"));
            open(file);
            var master = get<ListBox>("listBox_recipeItems");
            // Two pre-master paths with no steps are added, then a save step goes on Master.
            click("addNewPathToolStripMenuItem");
            click("addNewPathToolStripMenuItem");
            click("saveToAudioFileToolStripMenuItem1");
            // The save step is selected, so the directory typed next goes into that step.
            master.SelectedIndex = 0;
            get<TextBox>("textBox_outputDirectory").Text = outputDirectory;

            click("irProcessor_run_toolStripButton");

            // Two empty pre-master paths each pass the file on, so the master path saves their sum.
            string saved = Path.Combine(outputDirectory, "run.wav");
            Assert.True(Wave.loadFromFile(saved, out var output));
            Assert.Equal(4800, output.audioLength);
            // Each empty path passes on the 0.5-peak sine, so their sum peaks at 2 × 0.5 = 1.0.
            Assert.Equal(2 * 0.5, output.channels[0].Max(), 3);

            // A pre-master path whose step fails stops the file before the mix and the master
            // path, even when the path before it has passed it on.
            File.Delete(saved);
            // Tab 2 is the second added path, so the sample-rate step lands there and not on
            // Master.
            get<TabControl>("recipesTabControl").SelectedIndex = 2;
            Application.DoEvents();
            click("sampleRateChangeToolStripMenuItem1");
            click("irProcessor_run_toolStripButton");
            Assert.False(File.Exists(saved));
        }

        [Fact]
        public void LivePreviewDrawsTheProcessedOutputInBothPlots()
        {
            // A stereo input whose left channel peaks at 0.5 and right channel at 0.1.
            var stereo = WaveTests.sine(4800, 48000, 1000, 2);
            // Dividing by 5 takes the right channel's peak from 0.5 down to 0.1.
            stereo.channels[1] = stereo.channels[1].Select(v => v / 5).ToArray();
            string file = WaveTests.tempFile("preview.wav");
            Assert.True(Wave.saveToWavFile(file, stereo, Wave.PCMFormat.PCM_24));
            open(file);
            get<ListBox>("listBox_processor_inputFiles").SelectedIndex = 0;
            click("linearGainToolStripMenuItem");
            var display = get<TabControl>("tabControlDisplayArea");
            var spectrum = get<Plotter>("processorSpectrumPlotter");
            var waveform = get<Plotter>("processorWaveformPlotter");

            // Auto zoom fits every channel of the input, not only its last.
            display.SelectedTab = get<TabPage>("tabPage_plotWaveform");
            Application.DoEvents();
            // A maximum above 0.5 shows that the fit reached the left channel's peak. Fitting only
            // the right channel would have stopped near 0.1.
            Assert.True(double.Parse(get<ToolStripTextBox>("toolStripTextBox_waveform_maxY").Text) > 0.5);
            display.SelectedTab = get<TabPage>("tabPage_plotSpectrum");
            Application.DoEvents();

            // With the input's two channels in the first two colours of the palette, the output
            // takes the third.
            Color outputColor = Plotter.ColorPalette[2];
            // Output-coloured pixels are counted before the preview, so the later check measures
            // new drawing and not marks already in that colour.
            int before = tracePixels(spectrum.getLastBitmap(), outputColor);

            click("livePreviewToolStripButton");

            // The preview stores its result in the form's processedAudios, which here holds one
            // waveform.
            Assert.Single(get<List<Wave.Waveform>>("processedAudios"));
            Assert.True(tracePixels(spectrum.getLastBitmap(), outputColor) > before + 100);
            // The smoothing spline keeps the log frequency axis that auto zoom set.
            click("useSplineSpectrumToolStripMenuItem");
            // For a point inside the plot, a NaN frequency would mean the axis mapping broke when
            // the spline was switched on.
            Assert.False(float.IsNaN(spectrum.mapPixelCoordinatesToAxes(300, 100).X));
            display.SelectedTab = get<TabPage>("tabPage_plotWaveform");
            Application.DoEvents();
            // Once the preview has run, the waveform plot also draws the output in the third
            // palette colour.
            Assert.True(tracePixels(waveform.getLastBitmap(), outputColor) > 100);
        }

        [Fact]
        public void RecorderSingleShotGivesARecordingWithAPeak()
        {
            open();
            // Showing the tab and pumping lets the recorder's plots lay out and draw at their
            // panel sizes.
            get<TabControl>("tabControl_mainWindow").SelectedTab = get<TabPage>("tabPage_recorder");
            Application.DoEvents();
            // Before the first take both plots show their empty frames at their panels' size.
            var plots = get<SplitContainer>("splitContainer_recorder");
            Assert.Equal(plots.Panel1.Width, get<Plotter>("recordingWaveformPlotter").getLastBitmap().Width);
            Assert.Equal(plots.Panel2.Width, get<Plotter>("recordingSpectrumPlotter").getLastBitmap().Width);
            var inputDevices = get<ComboBox>("comboBox_inputSoundDevices");
            // A take needs at least one listed device with input channels, and a device selected.
            Assert.Contains(inputDevices.Items.Cast<AudioHardwareDevice>(), d => d.InputChannelsCount > 0);
            Assert.True(inputDevices.SelectedIndex >= 0);
            Assert.Equal("48000.00", get<ComboBox>("comboBox_sampleRates").Text);
            // Output 1 plays the signal and input 1 records it. With deconvolution by the
            // excitation signal, the test expects the take to gather into one narrow peak.
            get<CheckedListBox>("checkedListBox_outputChannels").SetItemChecked(0, true);
            get<CheckedListBox>("checkedListBox_inputChannels").SetItemChecked(0, true);
            get<RadioButton>("radioButton_deconvolution_excitationSignal").Checked = true;
            // This is the form's own list, held by reference, so takes stored after the click show
            // up in it.
            var recordings = get<List<TAudioSignal>>("lastRecordedSignals");

            // The stand-in's stream now and then ends before its first buffer and gives a silent
            // take; such a shot is taken once more.
            double peak = 0;
            // A second shot is made only when the first gives a peak of 0.
            for (int attempt = 0; attempt < 2 && peak == 0; attempt++)
            {
                click("toolStripButton_recorder_singleShot");
                // The take completes after the click returns, so the test pumps for up to 15 s
                // until a recording is stored and the hardware reports ready.
                Assert.True(pumpUntil(() => recordings.Count > 0 && AudioHardware.ready(), 15));
                peak = recordings[0].samples.Max(Math.Abs);
            }

            double[] samples = recordings.Single().samples;
            int peakIndex = Array.FindIndex(samples, v => Math.Abs(v) == peak);
            // Every sample more than 48 away from the peak, which is 1 ms at 48 kHz, must stay
            // under half the peak, so the energy sits in one pulse.
            Assert.True(samples.Where((v, i) => Math.Abs(i - peakIndex) > 48).Max(Math.Abs) < 0.5 * peak);

            // Resized while the Processor tab is shown, the take is drawn again at its panel's
            // size once the Recorder tab is back.
            var mainTabs = get<TabControl>("tabControl_mainWindow");
            mainTabs.SelectedTab = get<TabPage>("tabPage_IR_processor");
            // Widening the form by 50 pixels while the recorder tab is hidden changes the panel
            // widths that its plots must follow.
            form.Width += 50;
            Application.DoEvents();
            mainTabs.SelectedTab = get<TabPage>("tabPage_recorder");
            Application.DoEvents();
            Assert.Equal(plots.Panel1.Width, get<Plotter>("recordingWaveformPlotter").getLastBitmap().Width);

            // Deconvolved by input 1, input 2, which hears nothing, is flat at -200 dB: its
            // spectrum axis still runs upwards, and the legend counts the channels from 1. A
            // silent take from the stand-in is taken once more.
            get<CheckedListBox>("checkedListBox_inputChannels").SetItemChecked(1, true);
            get<RadioButton>("radioButton_deconvolution_inputChannel").Checked = true;
            // Index 0 picks input 1 as the reference that input 2 is deconvolved by.
            get<ComboBox>("comboBox_deconvolve_inputChannel").SelectedIndex = 0;
            float minY = 0, maxY = 0;
            // A second shot is taken only while the spectrum's minimum is not below its maximum.
            for (int attempt = 0; attempt < 2 && !(minY < maxY); attempt++)
            {
                click("toolStripButton_recorder_singleShot");
                Assert.True(pumpUntil(() => recordings.Count > 0 && AudioHardware.ready(), 15));
                minY = float.Parse(get<ToolStripTextBox>("toolStripTextBox_recorder_spectrum_minYAxis").Text);
                maxY = float.Parse(get<ToolStripTextBox>("toolStripTextBox_recorder_spectrum_maxYAxis").Text);
            }
            Assert.True(minY < maxY);
            Assert.Equal("Input 2 - ref: Ch: 1", get<ToolStripDropDownButton>("toolStripDropDownButton_recorder_waveform_legend").DropDownItems[0].Text);

            // A trim that would leave nothing of the take puts back only the value just typed.
            var trimStart = get<NumericUpDown>("numericUpDown_recordings_trimStart");
            var trimEnd = get<NumericUpDown>("numericUpDown_recordings_trimEnd");
            // Once the end trim is 0.1, a start trim of 1.0 would empty the take. Start falls back
            // to 0, and end keeps its 0.1.
            trimEnd.Value = 0.1m;
            trimStart.Value = 1.0m;
            Assert.Equal(0m, trimStart.Value);
            Assert.Equal(0.1m, trimEnd.Value);
        }

        [Fact]
        public void AveragedTakesAreWindowedOnceEachAndAutoSavedOnce()
        {
            open();
            get<TabControl>("tabControl_mainWindow").SelectedTab = get<TabPage>("tabPage_recorder");
            Application.DoEvents();
            // Both outputs play the signal and input 2 is deconvolved by input 1, so every take is
            // the same impulse at 0, whatever the stand-in's latency.
            foreach (string channels in new[] { "checkedListBox_outputChannels", "checkedListBox_inputChannels" })
            {
                // Checking items 0 and 1 in both lists drives two outputs and records two inputs.
                get<CheckedListBox>(channels).SetItemChecked(0, true);
                get<CheckedListBox>(channels).SetItemChecked(1, true);
            }
            get<RadioButton>("radioButton_deconvolution_inputChannel").Checked = true;
            get<ComboBox>("comboBox_deconvolve_inputChannel").SelectedIndex = 0;
            // With a Hamming window on, each take's impulse at sample 0 is scaled by the window's
            // edge value.
            get<CheckBox>("checkBox_recorder_postProcessing_windowEnabled").Checked = true;
            get<ComboBox>("comboBox_recorder_postProcessing_windowType").SelectedItem = SignalGeneration.WindowTypes.Hamming;
            string directory = Path.GetDirectoryName(WaveTests.tempFile("take"));
            get<TextBox>("textBox_saveRecording_directory").Text = directory;
            get<TextBox>("textBox_saveRecording_filename").Text = "take";
            get<CheckBox>("checkBox_recorder_saveToWav").Checked = true;
            // Auto-increment is on, yet only take.wav may appear, which shows the averaged set is
            // saved once and not once for each take.
            get<CheckBox>("checkBox_saveRecording_autoIncrementFilename").Checked = true;
            click("toolStripMenuItem_recorder_autoSave");
            // Each shot averages three takes, and the value is set back to 1 in finally whatever
            // the outcome.
            var averages = get<NumericUpDown>("numericUpDown_recordingAverages");
            averages.Value = 3;
            var recordings = get<List<TAudioSignal>>("lastRecordedSignals");
            // recordingsAverageCounter is a static field, so it is read with a null target. A
            // value of 0 means no set is part way through.
            Func<int> takesCounted = () => (int)typeof(Form1).GetField("recordingsAverageCounter", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            try
            {
                // One windowed take is the Hamming window's edge value, 0.08. A set spoilt by a
                // silent take from the stand-in is taken again.
                double impulse = 0;
                // A value of 0.08 means the window was applied once. Applied twice, it would give
                // 0.08 × 0.08 = 0.0064, which fails the check.
                for (int attempt = 0; attempt < 3 && Math.Abs(impulse - 0.08) > 1e-6; attempt++)
                {
                    // Emptying the directory before each try means the file check sees only this
                    // set's saves.
                    foreach (string file in Directory.GetFiles(directory)) { File.Delete(file); }
                    click("toolStripButton_recorder_singleShot");
                    // The set is done once its last take is processed and the count starts again.
                    Assert.True(pumpUntil(() => recordings.Count > 0 && AudioHardware.ready() && takesCounted() == 0, 30));
                    impulse = recordings.Single().samples[0];
                }

                Assert.Equal(0.08, impulse, 6);
                // The single file keeps the plain name, so the auto-incremented name was never
                // needed.
                Assert.Equal(new[] { Path.Combine(directory, "take.wav") }, Directory.GetFiles(directory));
            }
            finally
            {
                averages.Value = 1;
            }
        }

        [Fact]
        public void TestSignalIsSavedAsWavAndText()
        {
            open();
            string wav = WaveTests.tempFile("test.wav");
            string text = WaveTests.tempFile("test.txt");

            // Each save dialog is armed just before the button that opens it.
            answerDialog(wav, "Save");
            click("toolStripButton_recorder_saveTest_wav_16bit");
            answerDialog(text, "Save");
            click("toolStripButton_recorder_saveTest_txt");

            // The form's composed test signal is what both saved files are compared with.
            double[] composed = get<double[]>("composedSignal");
            Assert.True(Wave.loadFromFile(wav, out var savedWav));
            // The WAV keeps the 48000 Hz rate and every sample of the signal.
            Assert.Equal(48000, savedWav.header.sampleRate);
            Assert.Equal(composed.Length, savedWav.audioLength);
            Assert.True(Wave.loadFromFile(text, out var savedText));
            Assert.Equal(composed.Length, savedText.audioLength);
            // The text file loads through the same loadFromFile, keeping the signal's length and
            // its peak to six decimal places.
            Assert.Equal(composed.Max(), savedText.channels[0].Max(), 6);
        }
    }
}
