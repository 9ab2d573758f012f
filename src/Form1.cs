/*
 * Main window of an audio program, shown here as one part of a partial class. The constructor
 * builds the version text and fills the option combos. It detaches the recipe pages, and also the
 * recorder page when the audio library is missing, then loads any command-line files. Input files
 * come in through addInputFiles, which adds to the list box and inputAudios together, and are
 * removed by handlers that match on filename. updatePlots refills processedAudios by running
 * processFiles on each selected file when live preview is on, then redraws the selected plot.
 * updateSpectrumPlot computes a spectrum for every channel of the inputs and outputs, derives the
 * axis limits, draws the traces and rebuilds the colored legend.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics.Eventing.Reader;

namespace fIRe {
    public partial class Form1 : Form {

        /////  LINE SIZES

        private float thickTraceSize = 2.0f;
        /// <summary>
        /// Pen widths passed to drawCurves; the thick-traces menu item chooses between them.
        /// </summary>
        private float thinTraceSize = 1.5f;

        /////  BIQUAD FILTER PAGE RANGES

        private const double biquadFilter_minFrequency = 20.0;
        /// <summary>
        /// Frequency limits for the biquad filter page.
        /// </summary>
        private const double biquadFilter_maxFrequency = 20000.0;
        // The gain sliders span 120 dB above this.
        private const double biquadFilter_minGain = -60.0;
        /// <summary>
        /// Q limits for the biquad filter page.
        /// </summary>
        private const double biquadFilter_minQ = 0.1;
        private const double biquadFilter_maxQ = 100.0;

        /////  PROCESSOR VARIABLES

        private List<Wave.Waveform> inputAudios = new List<Wave.Waveform>();
        /// <summary>
        /// Outputs of the live preview. updatePlots replaces this list, and updateSpectrumPlot
        /// reads it to draw the output traces.
        /// </summary>
        private List<Wave.Waveform> processedAudios = new List<Wave.Waveform>();

        /// <summary>
        /// Spectrum plotter for the processor page. It keeps its limits between redraws through
        /// setPlotLimits.
        /// </summary>
        Plotter processorSpectrumPlotter = new Plotter();
        Plotter processorWaveformPlotter = new Plotter();

        /// <summary>
        /// Every page that can be detached from tabControl_processingBlocks. hideAllTabs and
        /// showTab work only on the pages in this list.
        /// </summary>
        List<TabPage> recipeTabs = new List<TabPage>();

        /// <summary>
        /// Shown in the info label whenever a removal or drop leaves the input list empty.
        /// </summary>
        private string selectInputFileTextMessage = "Select an input file to display info.";

        private List<RecipeItem> recipe = new List<RecipeItem>();

        /// <summary>
        /// Polls _showWaitWindow and copies it to waitWindow.Visible. The constructor sets it up.
        /// </summary>
        private Timer _showWaitWindowTimer = new Timer();

        /////  BLENDER VARIABLES

        private List<Wave.Waveform> blenderInputFiles = new List<Wave.Waveform>();


        /////  RECORDER VARIABLES

        private List<TAudioSignal> lastRecordedSignals = new List<TAudioSignal>();
        /// <summary>
        /// Holds the results of the last recording, kept apart from the processor lists.
        /// </summary>
        private List<Calculations.FrequencyResponse> lastRecordedSpectra = new List<Calculations.FrequencyResponse>();

        Plotter recordingWaveformPlotter = new Plotter();
        Plotter recordingSpectrumPlotter = new Plotter();

        /// <summary>
        /// These start at negative infinity, so any finite axis limit compares as different from
        /// them.
        /// </summary>
        private double recorderWaveformAxisLast_xMin = double.NegativeInfinity;
        private double recorderWaveformAxisLast_xMax = double.NegativeInfinity;
        private double recorderWaveformAxisLast_yMin = double.NegativeInfinity;
        private double recorderWaveformAxisLast_yMax = double.NegativeInfinity;

        /// <summary>
        /// Records where the last recording's deconvolution reference came from. None is the
        /// starting value.
        /// </summary>
        private enum DeconvolutionSource { None, InputChannel, ComposedSignal, TestSignal };
        private enum SaveFileFormat { Text, Python, Wav8Bit, Wav16Bit, Wav24Bit, Wav32Bit };

        private double[] testSignal;
        private double[] composedSignal;
        private TAudioSignal[] playbackSignals;
        private Wave.Waveform externalTestSignalFile;
        private TAudioSignal[] newRecordings;
        /// <summary>
        /// Starts as None, so no reference is recorded before the first recording.
        /// </summary>
        private DeconvolutionSource lastRecordingDeconvolutionSource = DeconvolutionSource.None;
        private int lastRecordingDeconvolutionSourceChannel;
        private double lastRecordingsLength_inSeconds;
        private System.Drawing.Graphics recordingSpectrumPanelGraphics;
        private System.Drawing.Graphics recordingWaveformPanelGraphics;
        /// <summary>
        /// Elapsed and total seconds for the recording progress bar.
        /// </summary>
        private double progressBarTimeCounterSeconds;
        private double progressBarTotalTimeSeconds;
        /// <summary>
        /// Flag asking for another recording run once the current one ends.
        /// </summary>
        private bool runRecorderAgainWhenItsDone;

        // audioTaskFinished is called back from the audio thread, so what it touches is static.
        private static int recordingsAverageCounter = 0;
        /// <summary>
        /// Starts at 1, meaning one recording per result unless it is changed.
        /// </summary>
        private static int amountOfAveragesPerRecording = 1;
        private static bool shouldProcessRecordingsAndUpdatePlots = false;
        private static bool shouldRecordAgainForMoreAverages = false;

        /////  WAIT WINDOW

        private bool workInProgress = false;
        /// <summary>
        /// Created once and reused. Its visibility is set only by the timer tick, from
        /// _showWaitWindow.
        /// </summary>
        private WaitWindow waitWindow = new WaitWindow();
        /// <summary>
        /// Set this flag instead of showing the window directly. The window follows it on the next
        /// timer tick, at most 100 ms later, and only while the UI message loop is running.
        /// </summary>
        private bool _showWaitWindow = false;


        /////  MAIN WINDOW METHODS

        public Form1(string[] inputArguments) {
            // The version numbers feed both the loading window and the about panel.
            Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // Build counts days from 1 January 2000, and Revision counts two-second steps within
            // that day. This is the standard .NET automatic versioning scheme.
            DateTime buildDate = new DateTime(2000, 1, 1).AddDays(version.Build).AddSeconds(version.Revision * 2);
            string dateString = buildDate.ToShortDateString();
            string libVersion = "";
            try {
                // Only the text before the first '-' is kept. If the call throws, libVersion stays
                // empty and the lib line is left out of the version text.
                libVersion = "\nlib: " + AudioHardware.GetLibraryVersionString().Split("-".ToCharArray())[0];
            } catch { }

            // The loading window is shown before InitializeComponent. Refresh paints it at once,
            // because the message loop has not started yet. It is closed at the end of the
            // constructor.
            LoadingWindow loadingWindow = new LoadingWindow(
                        "version: "
                        + version.Major
                        + "."
                        + version.Minor
                        + (Environment.Is64BitProcess ? " (64 bit)" : " (32 bit)")
                        + "\nbuilt: "
                        + dateString
                        + libVersion);

            loadingWindow.Show();
            loadingWindow.Refresh();

            InitializeComponent();


            // Same text as the loading window, so the about panel matches it.
            label2_about_panel.Text = "version: "
                        + version.Major
                        + "."
                        + version.Minor
                        + (Environment.Is64BitProcess ? " (64 bit)" : " (32 bit)")
                        + "\nbuilt: "
                        + dateString
                        + libVersion;

            // By default, output goes to the process's working directory.
            textBox_outputDirectory.Text = Directory.GetCurrentDirectory();
            comboBox_trim_window.SelectedIndex = 0; // boost
            toolStripStatusLabel_plotCoordinates.Text = "";

            // After this list is built, hideAllTabs detaches each page, so
            // tabControl_processingBlocks starts with none of them. showTab later attaches one at
            // a time.
            recipeTabs.Add(tabPage_biquadFilter);
            recipeTabs.Add(tabPage_convolution);
            recipeTabs.Add(tabPage_fadeInOut);
            recipeTabs.Add(tabPage_lengthAdjustment);
            recipeTabs.Add(tabPage_saveToAudioFile);
            recipeTabs.Add(tabPage_windowFunction);
            recipeTabs.Add(tabPage_reSampler);
            recipeTabs.Add(tabPage_mix);
            recipeTabs.Add(tabPage_linearGain);
            hideAllTabs();


            comboBox_output_format_type.Items.Clear();
            foreach (var audioFormat in AudioFileSaver.AudioFileTypeNames) {
                comboBox_output_format_type.Items.Add(audioFormat);
            }
            comboBox_output_format_resolution.Items.Clear();
            foreach (var pcmFormat in Wave.PCMFormatNames) {
                comboBox_output_format_resolution.Items.Add(pcmFormat);
            }
            // Selected once the combos are refilled, since clearing them drops the selection.
            comboBox_output_format_type.SelectedIndex = (int)AudioFileSaver.AudioFileType.Wav;
            comboBox_output_format_resolution.SelectedIndex = (int)Wave.PCMFormat.PCM_24;

            comboBox_biquadFilter_filterType.Items.Clear();
            // The items are added in the order of the long type names, so a combo index matches a
            // position in that list.
            foreach (var flt in BiquadFilter._longFilterTypeNames) {
                comboBox_biquadFilter_filterType.Items.Add(flt);
            }

            // Command-line files are loaded without an error box. The processor page opens only if
            // no file failed and at least one was added. An empty argument array adds nothing,
            // returns false and leaves the default page selected.
            bool argsOk = addInputFiles(inputArguments, false);
            if (argsOk) {
                tabControl_mainWindow.SelectedTab = tabPage_IR_processor;
            }

            // Setting Parent to null removes the blender page from the main tab control.
            tabPage_IR_blender.Parent = null;

            /////
            
            if (!AudioHardware.CheckAudioLibraryIsLoaded()) {
                // With the library missing, the recorder page is detached below. The processor
                // still works, because its pages do not use the audio hardware.
                ConsoleLog.WriteLine("PortAudio DLL could not be loaded! Running without real-time audio capability.");
                MessageBox.Show("Recording functionalities are disabled but you can still use the processor.\n\nA re-install should fix this problem.",
                    "ERROR! Could not load the DLL \"portaudio_x64.dll\"",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                tabPage_recorder.Parent = null;
            } else {
                // The driver combo is filled only when the library loaded, since filling it
                // queries the hardware layer.
                updateAudioDriverTypeCombo();

                comboBox_saveRecording_wavBitDepth.Items.Clear();
                foreach (var pcmFormat in Wave.PCMFormatNames) {
                    comboBox_saveRecording_wavBitDepth.Items.Add(pcmFormat);
                }
                // Index 2 is selected only if the PCM format list is long enough, so a shorter
                // list does not throw. This matches the PCM 24 bit default used for the processor
                // output.
                if (comboBox_saveRecording_wavBitDepth.Items.Count >= 3) {
                    comboBox_saveRecording_wavBitDepth.SelectedIndex = (int)Wave.PCMFormat.PCM_24;
                }
            }

            comboBox_recorder_windowType.Items.Clear();
            // The combo holds the enum values themselves, so SelectedItem can be cast back to
            // WindowTypes. Index 0 is the first value the enum declares.
            foreach (SignalGeneration.WindowTypes wt in Enum.GetValues(typeof(SignalGeneration.WindowTypes)).Cast<SignalGeneration.WindowTypes>().ToList()) {
                comboBox_recorder_windowType.Items.Add(wt);
            }
            comboBox_recorder_windowType.SelectedIndex = 0;

            comboBox_recorder_noiseType.Items.Clear();
            // Same pattern for noise types: the combo holds enum values, and the first one is
            // selected.
            foreach (SignalGeneration.NoiseType nse in Enum.GetValues(typeof(SignalGeneration.NoiseType)).Cast<SignalGeneration.NoiseType>().ToList()) {
                comboBox_recorder_noiseType.Items.Add(nse);
            }
            comboBox_recorder_noiseType.SelectedIndex = 0;

            comboBox_recorder_postProcessing_windowType.Items.Clear();
            // The post-processing window combo gets the same list as the recorder window combo.
            foreach (SignalGeneration.WindowTypes wt in Enum.GetValues(typeof(SignalGeneration.WindowTypes)).Cast<SignalGeneration.WindowTypes>().ToList()) {
                comboBox_recorder_postProcessing_windowType.Items.Add(wt);
            }
            comboBox_recorder_postProcessing_windowType.SelectedIndex = 0;




            _showWaitWindowTimer.Enabled = true;
            _showWaitWindowTimer.Interval = 100;
            // The tick runs on the UI thread, because this is a WinForms Timer.
            _showWaitWindowTimer.Tick += (s, e) => {
                waitWindow.Visible = _showWaitWindow;
            };

            // Closed only after all setup above is done, so it stays visible while the combos are
            // filled and the files are loaded.
            loadingWindow.Close();
        }

        /// <summary>
        /// A detached page keeps its controls and settings, so it can be reattached later by
        /// setting Parent again.
        /// </summary>
        private void hideAllTabs() {
            foreach (TabPage tab in recipeTabs) {
                tab.Parent = null;
            }
        }

        /// <summary>
        /// Maps a recipe item type to its settings page. Any type without a case, including Mix,
        /// returns null, so callers must handle null.
        /// </summary>
        private TabPage getTabFromItemType(RecipeItemType itemType) {
            switch (itemType) {
                case RecipeItemType.BiquadFilter:
                    return tabPage_biquadFilter;
                case RecipeItemType.Convolution:
                    return tabPage_convolution;
                case RecipeItemType.FadeInOut:
                    return tabPage_fadeInOut;
                case RecipeItemType.LengthAdjustment:
                    return tabPage_lengthAdjustment;
                case RecipeItemType.SaveToAudioFile:
                    return tabPage_saveToAudioFile;
                case RecipeItemType.WindowFunction:
                    return tabPage_windowFunction;
                case RecipeItemType.ReSampler:
                    return tabPage_reSampler;
                case RecipeItemType.Gain:
                    return tabPage_linearGain;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Detaches every recipe page, then attaches only the page for itemType. A type with no
        /// case leaves tabControl_processingBlocks with no recipe page.
        /// </summary>
        private void showTab(RecipeItemType itemType) {
            foreach (TabPage tab in recipeTabs) {
                tab.Parent = null;
            }

            switch (itemType) {
                case RecipeItemType.BiquadFilter:
                    tabPage_biquadFilter.Parent = tabControl_processingBlocks;
                    break;
                case RecipeItemType.Convolution:
                    tabPage_convolution.Parent = tabControl_processingBlocks;
                    break;
                case RecipeItemType.FadeInOut:
                    tabPage_fadeInOut.Parent = tabControl_processingBlocks;
                    break;
                case RecipeItemType.LengthAdjustment:
                    tabPage_lengthAdjustment.Parent = tabControl_processingBlocks;
                    break;
                case RecipeItemType.SaveToAudioFile:
                    tabPage_saveToAudioFile.Parent = tabControl_processingBlocks;
                    break;
                case RecipeItemType.WindowFunction:
                    tabPage_windowFunction.Parent = tabControl_processingBlocks;
                    break;
                case RecipeItemType.ReSampler:
                    tabPage_reSampler.Parent = tabControl_processingBlocks;
                    break;
                case RecipeItemType.Gain:
                    tabPage_linearGain.Parent = tabControl_processingBlocks;
                    break;
            }
        }

        /// <summary>
        /// A linear search that returns the first waveform whose filename equals the argument. The
        /// comparison is ordinal and case-sensitive. It returns null if nothing matches, so a list
        /// box entry finds its waveform only when the stored filename equals that entry's text.
        /// </summary>
        private Wave.Waveform getWaveFromFilename(string filename) {
            foreach (Wave.Waveform w in inputAudios) {
                if (w.filename == filename) {
                    return w;
                }
            }
            return null;
        }

        /// <summary>
        /// Each path is loaded from disk before the duplicate check, so a duplicate is read and
        /// then dropped. Loaded, non-duplicate files are added to the list box and inputAudios
        /// together. It returns false if any file fails, even when others were added. Otherwise it
        /// returns whether anything new was added. For example, [a.wav, a.wav, bad.txt] adds a.wav
        /// once, lists bad.txt and returns false, while a lone duplicate also returns false.
        /// </summary>
        private bool addInputFiles(string[] inputFilenames, bool showErrorBox = false) {
            List<string> badFiles = new List<string>();
            bool hasBadFiles = false;
            bool fileAdded = false;
            for (int f = 0; f < inputFilenames.Length; f++) {
                Wave.Waveform inputAudio;
                bool res = Wave.loadFromFile(inputFilenames[f], out inputAudio);
                if (res) {
                    bool duplicateFound = false;
                    // Duplicates are found by exact string comparison with the list box entries.
                    // The same file reached by a different path string is added again.
                    foreach (var item in listBox_processor_inputFiles.Items) {
                        if (item.ToString().Equals(inputFilenames[f].ToString())) {
                            duplicateFound = true;
                            break;
                        }
                    }
                    if (!duplicateFound) {
                        listBox_processor_inputFiles.Items.Add(inputFilenames[f]);
                        inputAudios.Add(inputAudio);
                        fileAdded = true;
                    }
                } else {
                    hasBadFiles = true;
                    badFiles.Add(inputFilenames[f]);
                }
            }
            // The message is built even when showErrorBox is false. In that case it is not shown,
            // and only the false return value reports the failure.
            if (hasBadFiles) {
                string badFileNames = "The following files cannot be used: (wrong / unknown format)\n\n";
                for (int f = 0; f < badFiles.Count; f++) {
                    badFileNames += "  " + badFiles[f] + "\n";
                }
                if (showErrorBox) {
                    MessageBox.Show(badFileNames);
                }
                return false;
            } else {
                return fileAdded;
            }
        }

        /// <summary>
        /// Dropped paths go through the same loading path as the command line, but failures are
        /// shown in a message box. This handler does not redraw the plots.
        /// </summary>
        private void listBox_processor_inputFiles_DragDrop(object sender, DragEventArgs e) {
            string[] inputFilenames = (string[])e.Data.GetData(DataFormats.FileDrop);
            addInputFiles(inputFilenames, true);
            if (listBox_processor_inputFiles.Items.Count == 0) {
                label_infoTab.Text = selectInputFileTextMessage;
            }
        }

        /// <summary>
        /// Only file drops are accepted. Any other data gets DragDropEffects.None.
        /// </summary>
        private void listBox_processor_inputFiles_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.All;
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Walks SelectedItems from the end, because removing an entry from Items also drops it
        /// from SelectedItems. Going backwards keeps the indices not yet visited valid. For each
        /// removed entry, only the first inputAudios waveform with the same filename is removed.
        /// </summary>
        private void toolStripMenuItem_inputFiles_removeSelected_Click(object sender, EventArgs e) {
            for (int f = listBox_processor_inputFiles.SelectedItems.Count - 1; f >= 0; f--) {
                string filename = (string)listBox_processor_inputFiles.SelectedItems[f];
                listBox_processor_inputFiles.Items.Remove(listBox_processor_inputFiles.SelectedItems[f]);
                for (int fl = 0; fl < inputAudios.Count; fl++) {
                    if (inputAudios[fl].filename.Equals(filename)) {
                        inputAudios.RemoveAt(fl);
                        break;
                    }
                }
            }
            if (listBox_processor_inputFiles.Items.Count == 0) {
                label_infoTab.Text = selectInputFileTextMessage;
            }
            // Redraws so that traces of removed files disappear.
            updatePlots();
        }

        private void textBox_outputDirectory_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.All;
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Accepted only when exactly one item is dropped and it is an existing directory. A
        /// dropped file, or several items, brings up the error box instead.
        /// </summary>
        private void textBox_outputDirectory_DragDrop(object sender, DragEventArgs e) {
            string[] dir = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (dir.Count() == 1 && System.IO.Directory.Exists(dir[0])) {
                textBox_outputDirectory.Text = dir[0];
            } else {
                MessageBox.Show("Drag and drop a single directory to save the output files to!", "ERROR");
            }
        }

        /// <summary>
        /// Clears both parallel collections together, then redraws with nothing selected.
        /// </summary>
        private void removeAllToolStripMenuItem_Click(object sender, EventArgs e) {
            listBox_processor_inputFiles.Items.Clear();
            inputAudios.Clear();
            label_infoTab.Text = selectInputFileTextMessage;
            updatePlots();
        }

        private void irProcessor_run_toolStripButton_Click(object sender, EventArgs e) {
            // The run is synchronous, so the user cannot change inputs or the recipe while
            // processFiles uses them. The main tab control stays enabled: a disabled parent would
            // make every pre-master path's list, and so the path, read as disabled.
            workInProgress = true;
            Cursor = Cursors.WaitCursor;
            // All list entries are processed, not only the selected ones. The entries are copied
            // into a new list before processing.
            List<string> filenames = new List<string>();
            foreach (string file in listBox_processor_inputFiles.Items) {
                filenames.Add(file);
            }
            List<Wave.Waveform> outputs;
            // The outputs are not used here.
            processFiles(filenames, out outputs);
            Cursor = Cursors.Default;
            workInProgress = false;
        }

        /////

        private void updatePlots() {
            // Works only while the waveform or spectrum page is shown. In that case
            // processedAudios is replaced. With live preview on, each selected file is processed
            // on its own and its outputs are appended. With live preview off, the list stays
            // empty, so only inputs are drawn. On any other page, processedAudios keeps its
            // earlier contents and nothing is drawn.
            if (tabControlDisplayArea.SelectedTab == tabPage_plotWaveform || tabControlDisplayArea.SelectedTab == tabPage_plotSpectrum) {
                Cursor = Cursors.WaitCursor;
                processedAudios = new List<Wave.Waveform>();
                if (livePreviewToolStripButton.Checked) {
                    for (int f = 0; f < listBox_processor_inputFiles.SelectedItems.Count; f++) {
                        string filename = (string)listBox_processor_inputFiles.SelectedItems[f];
                        List<Wave.Waveform> processed;
                        // Each selected file is processed alone, so the outputs are in the same
                        // order as the selected files. A failed or empty result adds nothing.
                        bool res = processFiles(new List<string>() { filename }, out processed);
                        if (res && processed != null && processed.Count > 0) {
                            foreach (Wave.Waveform w in processed) {
                                processedAudios.Add(w);
                            }
                        }
                    }
                }
            }
            if (tabControlDisplayArea.SelectedTab == tabPage_plotWaveform) {
                updateWaveformPlot();
            }
            if (tabControlDisplayArea.SelectedTab == tabPage_plotSpectrum) {
                updateSpectrumPlot();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds one spectrum for each channel of each selected input, then each processed output,
        /// in that order. The first trace sets the axis limits and every later one widens them. If
        /// no trace is produced, the defaults are 0 to 1 on X and -1 to 1 on Y. The limits can then
        /// be replaced by the user's typed range. Finally the traces are drawn and the legend is
        /// rebuilt in the same order.
        /// </summary>
        private void updateSpectrumPlot() {
            bool simplifiedFrequencyResponse = false;

            List<string> legendStrings = new List<string>();

            List<Calculations.FrequencyResponse> spectra = new List<Calculations.FrequencyResponse>();

            int plotted = 0;
            double minX = 0;
            double maxX = 1.0;
            double minY = -1.0;
            double maxY = 1.0;

            // outCnt numbers the output traces separately from inCnt, so legend numbering restarts
            // for the outputs.
            int outCnt = 0;

            if (showInputSignals_spectrum_ToolStripMenuItem.Checked) {
                int inCnt = 0;
                for (int f = 0; f < listBox_processor_inputFiles.SelectedItems.Count; f++) {
                    string filename = (string)listBox_processor_inputFiles.SelectedItems[f];
                    // Looked up by the list box text. An entry with no matching waveform is
                    // skipped and adds no trace.
                    Wave.Waveform w = getWaveFromFilename(filename);
                    if (w != null) {
                        for (int ch = 0; ch < w.channels.Count; ch++) {
                            Calculations.FrequencyResponse spectrum = new Calculations().calculateFFT(w.channels[ch], w.header.sampleRate,
                                simplifiedFrequencyResponse, spectrumPlot_smoothTracesToolStripMenuItem.Checked,
                                unwrapPhaseToolStripMenuItem.Checked, phaseInDegreesToolStripMenuItem.Checked
                                );
                            if (spectrum != null) {

                                spectra.Add(spectrum);

                                inCnt++;
                                // The custom numeric format keeps the letters and brackets as
                                // literal text, so trace 3 reads "[In 3] name". The " - Ch: n"
                                // suffix, numbered from 1, is added only for files with more than
                                // one channel.
                                legendStrings.Add(inCnt.ToString("[In 0] ") + w.filename + (w.channels.Count > 1 ? (ch + 1).ToString(" - Ch: 0") : ""));
                                plotted++;
                                if (plotted == 1) {
                                    try {
                                        // X starts at the second frequency bin, skipping the
                                        // first. Y uses the phase or level array, matching what
                                        // will be drawn.
                                        minX = spectra.Last().frequencyBins[1];
                                        maxX = spectra.Last().frequencyBins.Last();
                                        if (spectrumPlot_displayPhaseMenuItem.Checked) {
                                            minY = spectra.Last().phase.Min();
                                            maxY = spectra.Last().phase.Max();
                                        } else {
                                            minY = spectra.Last().module.Min();
                                            maxY = spectra.Last().module.Max();
                                        }
                                    } catch {
                                        // Reached if reading the bins or values throws, for
                                        // example with fewer than two bins. X then falls back to
                                        // sampleRate/(audioLength+1) up to sampleRate, and Y keeps
                                        // its earlier values. For example, 48000 Hz and 47999
                                        // samples give 48000/48000 = 1 Hz to 48000 Hz.
                                        minX = w.header.sampleRate / (w.audioLength + 1.0);
                                        maxX = w.header.sampleRate;
                                    }
                                } else {
                                    try {
                                        // Later traces only widen the limits, so the axes cover
                                        // every trace.
                                        minX = Math.Min(minX, spectra.Last().frequencyBins[1]);
                                        maxX = Math.Max(maxX, spectra.Last().frequencyBins.Last());
                                        if (spectrumPlot_displayPhaseMenuItem.Checked) {
                                            minY = Math.Min(minY, spectra.Last().phase.Min());
                                            maxY = Math.Max(maxY, spectra.Last().phase.Max());
                                        } else {
                                            minY = Math.Min(minY, spectra.Last().module.Min());
                                            maxY = Math.Max(maxY, spectra.Last().module.Max());
                                        }
                                    } catch {
                                        minX = w.header.sampleRate / (w.audioLength + 1.0);
                                        maxX = w.header.sampleRate;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Output traces are drawn only when live preview has filled processedAudios and the
            // output menu item is checked.
            if (processedAudios.Count > 0 && showOutputSignals_spectrum_ToolStripMenuItem.Checked) {
                for (int w = 0; w < processedAudios.Count; w++) {
                    for (int ch = 0; ch < processedAudios[w].channels.Count; ch++) {
                        // Spectra are computed the same way as for the inputs, with the same
                        // smoothing and phase options, so input and output traces can be compared.
                        Calculations.FrequencyResponse spectrum = new Calculations().calculateFFT(processedAudios[w].channels[ch], processedAudios[w].header.sampleRate,
                            simplifiedFrequencyResponse, spectrumPlot_smoothTracesToolStripMenuItem.Checked,
                            unwrapPhaseToolStripMenuItem.Checked, phaseInDegreesToolStripMenuItem.Checked
                            );
                        if (spectrum != null) {

                            spectra.Add(spectrum);

                            if (spectra.Last() != null) {
                                outCnt++;
                                legendStrings.Add(outCnt.ToString("[Out 0] ") + processedAudios[w].filename + (processedAudios[w].channels.Count > 1 ? (ch + 1).ToString(" - Ch: 0") : ""));
                                plotted++;
                                if (plotted == 1) {
                                    try {
                                        minX = spectra.Last().frequencyBins[1];
                                        maxX = spectra.Last().frequencyBins.Last();
                                        if (spectrumPlot_displayPhaseMenuItem.Checked) {
                                            minY = spectra.Last().phase.Min();
                                            maxY = spectra.Last().phase.Max();
                                        } else {
                                            minY = spectra.Last().module.Min();
                                            maxY = spectra.Last().module.Max();
                                        }
                                    } catch {
                                        // Same fallback as for the inputs, using this output's own
                                        // sample rate and length.
                                        minX = processedAudios[w].header.sampleRate / (processedAudios[w].audioLength + 1.0);
                                        maxX = processedAudios[w].header.sampleRate;
                                    }
                                } else {
                                    try {
                                        minX = Math.Min(minX, spectra.Last().frequencyBins[1]);
                                        maxX = Math.Max(maxX, spectra.Last().frequencyBins.Last());
                                        if (spectrumPlot_displayPhaseMenuItem.Checked) {
                                            minY = Math.Min(minY, spectra.Last().phase.Min());
                                            maxY = Math.Max(maxY, spectra.Last().phase.Max());
                                        } else {
                                            minY = Math.Min(minY, spectra.Last().module.Min());
                                            maxY = Math.Max(maxY, spectra.Last().module.Max());
                                        }
                                    } catch {
                                        minX = processedAudios[w].header.sampleRate / (processedAudios[w].audioLength + 1.0);
                                        maxX = processedAudios[w].header.sampleRate;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A Graphics object is created for each redraw and disposed once drawCurves returns.
            System.Drawing.Graphics gr = panel_plotSpectrum.CreateGraphics();
            bool showLogo = true;
            bool invalidUserRange = false;

            // A manual range is used only if all four boxes parse. If any box fails,
            // invalidUserRange makes the code below use the auto limits and write them back into
            // the boxes.
            if (!spectrumPlot_autoZoomMenuItem.Checked) {
                float tmp1;
                if (!float.TryParse(toolStripTextBox_spectrum_minX.Text, out tmp1)) {
                    invalidUserRange = true;
                }
                float tmp2;
                if (!float.TryParse(toolStripTextBox_spectrum_maxX.Text, out tmp2)) {
                    invalidUserRange = true;
                }
                float tmp3;
                if (!float.TryParse(toolStripTextBox_spectrum_minY.Text, out tmp3)) {
                    invalidUserRange = true;
                }
                float tmp4;
                if (!float.TryParse(toolStripTextBox_spectrum_maxY.Text, out tmp4)) {
                    invalidUserRange = true;
                }
                if (!invalidUserRange) {
                    minX = tmp1;
                    maxX = tmp2;
                    minY = tmp3;
                    maxY = tmp4;
                }
            }

            // xMargin stays 0, so X limits get no padding. Y gets 10% of its span, or ±1 when
            // the span is under 0.1. For example, a range from -60 to 0 dB becomes -66 to 6.
            float xMargin = 0.0f;
            float yMargin = 0.0f;
            // A span under 0.1 would give a margin too small to see, so a fixed ±1 is used
            // instead.
            if (Math.Abs(maxY - minY) < 0.1) {
                yMargin = 1.0f;
            } else {
                yMargin = 0.1f * (float)Math.Abs(maxY - minY);
            }

            // The margin is applied only to auto limits. A typed range is used exactly as entered.
            if (spectrumPlot_autoZoomMenuItem.Checked | invalidUserRange) {
                minX -= xMargin;
                maxX += xMargin;
                minY -= yMargin;
                maxY += yMargin;

                // The handlers are detached while the computed limits are written into the boxes,
                // so the writes do not run toolStripTextBox_minMaxRange_TextChanged. They are
                // attached again afterwards.
                toolStripTextBox_spectrum_minX.TextChanged -= toolStripTextBox_minMaxRange_TextChanged;
                toolStripTextBox_spectrum_maxX.TextChanged -= toolStripTextBox_minMaxRange_TextChanged;
                toolStripTextBox_spectrum_minY.TextChanged -= toolStripTextBox_minMaxRange_TextChanged;
                toolStripTextBox_spectrum_maxY.TextChanged -= toolStripTextBox_minMaxRange_TextChanged;
                // Written with six decimals, so the value shown is the value used, to that
                // precision.
                toolStripTextBox_spectrum_minX.Text = minX.ToString("0.000000");
                toolStripTextBox_spectrum_maxX.Text = maxX.ToString("0.000000");
                toolStripTextBox_spectrum_minY.Text = minY.ToString("0.000000");
                toolStripTextBox_spectrum_maxY.Text = maxY.ToString("0.000000");
                toolStripTextBox_spectrum_minX.TextChanged += toolStripTextBox_minMaxRange_TextChanged;
                toolStripTextBox_spectrum_maxX.TextChanged += toolStripTextBox_minMaxRange_TextChanged;
                toolStripTextBox_spectrum_minY.TextChanged += toolStripTextBox_minMaxRange_TextChanged;
                toolStripTextBox_spectrum_maxY.TextChanged += toolStripTextBox_minMaxRange_TextChanged;
            }

            processorSpectrumPlotter.setPlotLimits((float)minX, (float)maxX, (float)minY, (float)maxY);

            List<double[]> freqBins = new List<double[]>();
            List<double[]> mods = new List<double[]>();

            // freqBins and mods stay index-aligned with spectra, holding either the phase or the
            // level array.
            foreach (Calculations.FrequencyResponse spectrum in spectra) {
                freqBins.Add(spectrum.frequencyBins);
                mods.Add(spectrumPlot_displayPhaseMenuItem.Checked ? spectrum.phase : spectrum.module);
            }

            // The Y label follows the phase and degrees menu items, so it always names the array
            // that is plotted.
            processorSpectrumPlotter.drawCurves(0, panel_plotSpectrum.Width, panel_plotSpectrum.Height, freqBins, mods, true,
                "Frequency [Hz]",
                spectrumPlot_displayPhaseMenuItem.Checked ? (phaseInDegreesToolStripMenuItem.Checked ? "Phase [deg]" : "Phase [rad]") : "Level [dB]",
                "",
                spectrumPlot_thickTracesToolStripMenuItem.Checked ? thickTraceSize : thinTraceSize,
                spectrumPlot_antialiasingToolStripMenuItem.Checked, showLogo, gr,
                useSplineSpectrumToolStripMenuItem.Checked, false, null);
            gr.Dispose();

            spectrumLegendToolStripDropDownButton.DropDownItems.Clear();
            for (int l = 0; l < legendStrings.Count; l++) {
                // Legend entry l gets Plotter.ColorPalette[l], the same position as its trace in
                // spectra.
                ToolStripItem item = spectrumLegendToolStripDropDownButton.DropDownItems.Add(legendStrings[l]);
                item.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                item.ForeColor = Plotter.ColorPalette[l];
            }
            // The legend button is disabled when no trace was drawn.
            spectrumLegendToolStripDropDownButton.Enabled = !(spectrumLegendToolStripDropDownButton.DropDownItems.Count == 0);
        }

    }
}
