/*
 * Creates the main form's controls, suspends their layout, wires properties and handlers, then
 * continues setup through InitializeComponentPart2 to Part6.
 */
using fIRe;
using System.Diagnostics.Tracing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Numerics;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace fIRe {
    public partial class Form1 : Form {

        #region Declarations
  
        /// <summary>
        /// Every control is constructed before any is configured, since Controls.Add and menu
        /// AddRange calls reference controls defined later.
        /// </summary>
        private void InitializeComponent() 
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel_plotCoordinates = new ToolStripStatusLabel();
            toolStripProgressBar = new ToolStripProgressBar();
            toolStripStatusLabel_averageCounter = new ToolStripStatusLabel();
            tabControl_mainWindow = new TabControl();
            tabPage_about = new TabPage();
            panel_about_text = new Panel();
            label2_about_panel = new Label();
            label_info_weblink = new Label();
            label1_about_panel = new Label();
            pictureBox1 = new PictureBox();
            tabPage_IR_processor = new TabPage();
            splitContainer_outputDirectory = new SplitContainer();
            splitContainerVertical = new SplitContainer();
            splitContainer1 = new SplitContainer();
            listBox_processor_inputFiles = new ListBox();
            contextMenuStrip_inputFiles = new ContextMenuStrip(components);
            addFiles_IR_processor_ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            removeAllToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripMenuItem10 = new ToolStripMenuItem();
            chooseSampleRateToolStripMenuItem = new ToolStripMenuItem();
            generateDeltaSamplerateToolStripTextBox = new ToolStripTextBox();
            lengthsamplesToolStripMenuItem = new ToolStripMenuItem();
            generateDeltaLengthToolStripTextBox = new ToolStripTextBox();
            addDeltaToInputToolStripMenuItem = new ToolStripMenuItem();
            panel1 = new Panel();
            label21 = new Label();
            panel12 = new Panel();
            recipesTabControl = new TabControl();
            masterMapTabPage = new TabPage();
            listBox_recipeItems = new ListBox();
            contextMenuStrip_recipeItems = new ContextMenuStrip(components);
            addToolStripMenuItem = new ToolStripMenuItem();
            lengthAdjustmentToolStripMenuItem1 = new ToolStripMenuItem();
            biquadFilterToolStripMenuItem1 = new ToolStripMenuItem();
            convolutionToolStripMenuItem1 = new ToolStripMenuItem();
            fadeInoutToolStripMenuItem1 = new ToolStripMenuItem();
            minimumPhaseTransformToolStripMenuItem = new ToolStripMenuItem();
            linearGainToolStripMenuItem = new ToolStripMenuItem();
            windowFunctionToolStripMenuItem1 = new ToolStripMenuItem();
            sampleRateChangeToolStripMenuItem1 = new ToolStripMenuItem();
            saveToAudioFileToolStripMenuItem1 = new ToolStripMenuItem();
            removeItemToolStripMenuItem = new ToolStripMenuItem();
            removeAllToolStripMenuItem1 = new ToolStripMenuItem();
            duplicateToolStripMenuItem = new ToolStripMenuItem();
            moveUpToolStripMenuItem = new ToolStripMenuItem();
            moveDownToolStripMenuItem = new ToolStripMenuItem();
            panel14 = new Panel();
            label20 = new Label();
            splitContainerHorizontal = new SplitContainer();
            tabControlDisplayArea = new TabControl();
            tabPage_plotSpectrum = new TabPage();
            panel_plotSpectrum = new Panel();
            contextMenuStrip_plotAreas = new ContextMenuStrip(components);
            saveImageToFileToolStripMenuItem1 = new ToolStripMenuItem();
            copyImageToClipboardToolStripMenuItem = new ToolStripMenuItem();
            panel10 = new Panel();
            toolStrip_spectrumPlot = new ToolStrip();
            toolStripDropDownButton2 = new ToolStripDropDownButton();
            plotAxesRangeToolStripMenuItem1 = new ToolStripMenuItem();
            spectrumPlot_autoZoomMenuItem = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            minXAxismsToolStripMenuItem = new ToolStripMenuItem();
            toolStripTextBox_spectrum_minX = new ToolStripTextBox();
            toolStripSeparator9 = new ToolStripSeparator();
            maxXAxismsToolStripMenuItem = new ToolStripMenuItem();
            toolStripTextBox_spectrum_maxX = new ToolStripTextBox();
            toolStripSeparator10 = new ToolStripSeparator();
            minYAxismsToolStripMenuItem = new ToolStripMenuItem();
            toolStripTextBox_spectrum_minY = new ToolStripTextBox();
            toolStripSeparator11 = new ToolStripSeparator();
            maxYAxisToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripTextBox_spectrum_maxY = new ToolStripTextBox();
            spectrumPlot_antialiasingToolStripMenuItem = new ToolStripMenuItem();
            useSplineSpectrumToolStripMenuItem = new ToolStripMenuItem();
            spectrumPlot_smoothTracesToolStripMenuItem = new ToolStripMenuItem();
            spectrumPlot_thickTracesToolStripMenuItem = new ToolStripMenuItem();
            copyImageToClipboardToolStripMenuItem2 = new ToolStripMenuItem();
            saveImageToFileToolStripMenuItem = new ToolStripMenuItem();
            spectraOptionsToolStripDropDownButton = new ToolStripDropDownButton();
            showInputSignals_spectrum_ToolStripMenuItem = new ToolStripMenuItem();
            showOutputSignals_spectrum_ToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            spectrumPlot_displayPhaseMenuItem = new ToolStripMenuItem();
            unwrapPhaseToolStripMenuItem = new ToolStripMenuItem();
            phaseInDegreesToolStripMenuItem = new ToolStripMenuItem();
            spectrumLegendToolStripDropDownButton = new ToolStripDropDownButton();
            tabPage_plotWaveform = new TabPage();
            panel_plotWaveform = new Panel();
            panel11 = new Panel();
            toolStrip_waveform_menus = new ToolStrip();
            toolStripDropDownButton4 = new ToolStripDropDownButton();
            plotAxesRangeToolStripMenuItem = new ToolStripMenuItem();
            autoToolStripMenuItem_waveform_autoZoom = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            minXAxisToolStripMenuItem = new ToolStripMenuItem();
            toolStripTextBox_waveform_minX = new ToolStripTextBox();
            toolStripSeparator5 = new ToolStripSeparator();
            maxXAxisToolStripMenuItem = new ToolStripMenuItem();
            toolStripTextBox_waveform_maxX = new ToolStripTextBox();
            toolStripSeparator6 = new ToolStripSeparator();
            minYAxisToolStripMenuItem = new ToolStripMenuItem();
            toolStripTextBox_waveform_minY = new ToolStripTextBox();
            toolStripSeparator7 = new ToolStripSeparator();
            maxYAxisToolStripMenuItem = new ToolStripMenuItem();
            toolStripTextBox_waveform_maxY = new ToolStripTextBox();
            toolStripMenuItem_waveform_antialiasing = new ToolStripMenuItem();
            useSplinePlotDataToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem_waveform_thickTraces = new ToolStripMenuItem();
            copyImageToClipboardToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem_waveform_saveImage = new ToolStripMenuItem();
            toolStripDropDownButton1 = new ToolStripDropDownButton();
            showInputSignals_waveform_ToolStripMenuItem = new ToolStripMenuItem();
            showOutputSignals_waveform_ToolStripMenuItem = new ToolStripMenuItem();
            waveformLegendToolStripDropDownButton = new ToolStripDropDownButton();
            tabPage_info = new TabPage();
            contextMenuStrip_infoText = new ContextMenuStrip(components);
            copyInfoToolStripMenuItem = new ToolStripMenuItem();
            label_infoTab = new Label();
            tabControl_processingBlocks = new TabControl();
            tabPage_lengthAdjustment = new TabPage();
            groupBox2 = new GroupBox();
            checkBox_preDelay_inSamples = new CheckBox();
            checkBox_finalLength_inSamples = new CheckBox();
            checkBox_beginningTrim_inSamples = new CheckBox();
            label8 = new Label();
            numericUpDown_additionalPreDelay = new NumericUpDown();
            label3 = new Label();
            numericUpDown_finalLength = new NumericUpDown();
            label2 = new Label();
            numericUpDow_beginningTrim = new NumericUpDown();
            tabPage_biquadFilter = new TabPage();
            groupBox7 = new GroupBox();
            panel6 = new Panel();
            panel8 = new Panel();
            trackBar_biquadFilter_offsetGaindB = new TrackBar();
            trackBar_biquadFilter_gaindB = new TrackBar();
            trackBar_biquadFilter_Q = new TrackBar();
            trackBar_biquadFilter_frequencyFine = new TrackBar();
            trackBar_biquadFilter_frequencyCoarse = new TrackBar();
            comboBox_biquadFilter_filterType = new ComboBox();
            panel9 = new Panel();
            label_biquadFilter_offsetGain = new Label();
            label_biquadFilter_gain = new Label();
            label_biquadFilter_Q = new Label();
            label15 = new Label();
            label_biquadFilter_frequency = new Label();
            label17 = new Label();
            panel7 = new Panel();
            label9 = new Label();
            label19 = new Label();
            label10 = new Label();
            label13 = new Label();
            label11 = new Label();
            label12 = new Label();
            tabPage_convolution = new TabPage();
            groupBox6 = new GroupBox();
            panel4 = new Panel();
            listBox_convolutionFilenames = new ListBox();
            contextMenuStrip_convolutionFiles = new ContextMenuStrip(components);
            addFilesToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem_removeSelected = new ToolStripMenuItem();
            toolStripMenuItem_removeAll = new ToolStripMenuItem();
            convolution_page_cascaded_checkBox = new CheckBox();
            tabPage_saveToAudioFile = new TabPage();
            groupBox9 = new GroupBox();
            checkBox_fileSave_passOriginalAudio = new CheckBox();
            groupBox8 = new GroupBox();
            textBox_outputDirectory = new TextBox();
            groupBox3 = new GroupBox();
            numericUpDown_normalize_headroom = new NumericUpDown();
            checkBox_output_normalize = new CheckBox();
            groupBox1 = new GroupBox();
            comboBox_output_format_type = new ComboBox();
            comboBox_output_format_resolution = new ComboBox();
            tabPage_windowFunction = new TabPage();
            groupBox4 = new GroupBox();
            comboBox_trim_window = new ComboBox();
            tabPage_fadeInOut = new TabPage();
            groupBox5 = new GroupBox();
            checkBox_fadeOut_inSamples = new CheckBox();
            checkBox_fadeIn_inSamples = new CheckBox();
            label7 = new Label();
            numericUpDown_fadeOutShape = new NumericUpDown();
            label6 = new Label();
            numericUpDown_fadeInShape = new NumericUpDown();
            label5 = new Label();
            numericUpDown_fadeOut = new NumericUpDown();
            label4 = new Label();
            numericUpDown_fadeIn = new NumericUpDown();
            tabPage_reSampler = new TabPage();
            checkBox1 = new CheckBox();
            label1 = new Label();
            numericUpDown1 = new NumericUpDown();
            tabPage_mix = new TabPage();
            panel3 = new Panel();
            trackBar_mix_percentage = new TrackBar();
            label16 = new Label();
            label18 = new Label();
            label_mixPercentage = new Label();
            panel5 = new Panel();
            checkBox_mix_apply_mpt_external = new CheckBox();
            checkBox_mix_apply_mpt_local = new CheckBox();
            panel2 = new Panel();
            textBox_mix_external_IR_filename = new TextBox();
            label14 = new Label();
            tabPage_linearGain = new TabPage();
            panel13 = new Panel();
            trackBar_linearGain = new TrackBar();
            label_linearGain = new Label();
            toolStrip_spectrum_menus = new ToolStrip();
            irProcessor_run_toolStripButton = new ToolStripButton();
            livePreviewToolStripButton = new ToolStripButton();
            tabPage_IR_blender = new TabPage();
            splitContainer2 = new SplitContainer();
            blender_inputFiles_listBox = new ListBox();
            tabPage_recorder = new TabPage();
            splitContainer_recorder = new SplitContainer();
            panel35 = new Panel();
            toolStrip_recording_waveform = new ToolStrip();
            toolStripDropDownButton3 = new ToolStripDropDownButton();
            axisRangeToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem_recorder_waveform_autoAxes = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            mixXAxisToolStripMenuItem = new ToolStripMenuItem();
            toolStripTextBox_recorder_waveform_minXAxis = new ToolStripTextBox();
            toolStripSeparator14 = new ToolStripSeparator();
            maxXAxisToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripTextBox_recorder_waveform_maxXAxis = new ToolStripTextBox();
            toolStripSeparator15 = new ToolStripSeparator();
            minYAxisToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripTextBox_recorder_waveform_minYAxis = new ToolStripTextBox();
            toolStripSeparator16 = new ToolStripSeparator();
            maxYAxisToolStripMenuItem2 = new ToolStripMenuItem();
            toolStripTextBox_recorder_waveform_maxYAxis = new ToolStripTextBox();
            toolStripMenuItem_recorder_waveform_antialiasingRendering = new ToolStripMenuItem();
            toolStripMenuItem_recorder_waveform_useSmoothingSpline = new ToolStripMenuItem();
            toolStripMenuItem_recorder_waveform_plotThickTraces = new ToolStripMenuItem();
            copyImageToClipboardToolStripMenuItem3 = new ToolStripMenuItem();
            saveImageToFileToolStripMenuItem2 = new ToolStripMenuItem();
            toolStripSeparator17 = new ToolStripSeparator();
            toolStripMenuItem_recorder_waveform_quickRender = new ToolStripMenuItem();
            toolStripDropDownButton_recorder_waveform_legend = new ToolStripDropDownButton();
            panel_recorder_bottomButtons = new Panel();
            toolStrip_recorder = new ToolStrip();
            toolStripButton_recorder_singleShot = new ToolStripButton();
            toolStripButton_recording_continuous = new ToolStripButton();
            toolStrip_recording_spectrum = new ToolStrip();
            toolStripDropDownButton5 = new ToolStripDropDownButton();
            axesRangeToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem_recorder_spectrum_autoAxes = new ToolStripMenuItem();
            toolStripSeparator18 = new ToolStripSeparator();
            minXAxisToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripTextBox_recorder_spectrum_minXAxis = new ToolStripTextBox();
            toolStripSeparator19 = new ToolStripSeparator();
            maxXAxisToolStripMenuItem2 = new ToolStripMenuItem();
            toolStripTextBox_recorder_spectrum_maxXAxis = new ToolStripTextBox();
            toolStripSeparator20 = new ToolStripSeparator();
            minYAxisToolStripMenuItem2 = new ToolStripMenuItem();
            toolStripTextBox_recorder_spectrum_minYAxis = new ToolStripTextBox();
            toolStripSeparator21 = new ToolStripSeparator();
            maxYAxisToolStripMenuItem3 = new ToolStripMenuItem();
            toolStripTextBox_recorder_spectrum_maxYAxis = new ToolStripTextBox();
            toolStripMenuItem_recorder_spectrum_antialiasingRendering = new ToolStripMenuItem();
            toolStripMenuItem_recorder_spectrum_useSmoothingSpline = new ToolStripMenuItem();
            toolStripMenuItem_recorder_spectrum_applySlidingWindow = new ToolStripMenuItem();
            toolStripMenuItem_recorder_spectrum_plotThickTraces = new ToolStripMenuItem();
            toolStripMenuItem_recorder_spectrum_copyImageToClipboard = new ToolStripMenuItem();
            toolStripMenuItem_recorder_spectrum_saveImageToFile = new ToolStripMenuItem();
            toolStripSeparator22 = new ToolStripSeparator();
            toolStripMenuItem_recorder_spectrum_quickRenderlessPrecise = new ToolStripMenuItem();
            panel19 = new Panel();
            tabControl_recorder_signalSettings = new TabControl();
            tabPage_recorder_signalSettings = new TabPage();
            panel40 = new Panel();
            groupBox11 = new GroupBox();
            panel43 = new Panel();
            checkBox_plotIntermediateAverages = new CheckBox();
            panel45 = new Panel();
            numericUpDown_averaging_waitTime = new NumericUpDown();
            label55 = new Label();
            panel42 = new Panel();
            numericUpDown_recordingAverages = new NumericUpDown();
            label56 = new Label();
            panel39 = new Panel();
            groupBox_testSignal_level = new GroupBox();
            trackBar_recorder_outputLevel = new TrackBar();
            label_recorder_outputLevel = new Label();
            panel38 = new Panel();
            groupBox_deconvolutionSource = new GroupBox();
            radioButton_deconvolution_inputChannel = new RadioButton();
            comboBox_deconvolve_inputChannel = new ComboBox();
            radioButton_deconvolution_composedTestSignal = new RadioButton();
            radioButton_deconvolution_excitationSignal = new RadioButton();
            radioButton_deconvolution_none = new RadioButton();
            panel29 = new Panel();
            groupBox_signalSettings = new GroupBox();
            panel24 = new Panel();
            numericUpDown_recording_postRoll = new NumericUpDown();
            label28 = new Label();
            label35 = new Label();
            panel25 = new Panel();
            numericUpDown_recording_preRoll = new NumericUpDown();
            label34 = new Label();
            label29 = new Label();
            label31 = new Label();
            panel47 = new Panel();
            panel48 = new Panel();
            panel31 = new Panel();
            numericUpDown_recordingFadeOutShape = new NumericUpDown();
            label48 = new Label();
            label49 = new Label();
            panel27 = new Panel();
            numericUpDown_recordingFadeOut = new NumericUpDown();
            label39 = new Label();
            label40 = new Label();
            panel20 = new Panel();
            numericUpDown_recordingFadeInShape = new NumericUpDown();
            label46 = new Label();
            label47 = new Label();
            panel26 = new Panel();
            numericUpDown_recordingFadeIn = new NumericUpDown();
            label37 = new Label();
            label38 = new Label();
            label30 = new Label();
            panel46 = new Panel();
            checkBox_recorder_useWindowForExcitationSignal = new CheckBox();
            comboBox_recorder_windowType = new ComboBox();
            panel28 = new Panel();
            groupBox_excitationSource = new GroupBox();
            checkBox_recorder_noiseGenerator_removeDCcomponent = new CheckBox();
            checkBox_recorder_noise_repeatable = new CheckBox();
            panel51 = new Panel();
            numericUpDown_recorder_noise_Length = new NumericUpDown();
            label58 = new Label();
            label59 = new Label();
            panel50 = new Panel();
            label60 = new Label();
            comboBox_recorder_noiseType = new ComboBox();
            radioButton_excitationSignal_randomNoise = new RadioButton();
            panel49 = new Panel();
            panel36 = new Panel();
            radioButton_sweepLog = new RadioButton();
            radioButton_sweepLinear = new RadioButton();
            radioButton_sweepPink = new RadioButton();
            panel21 = new Panel();
            numericUpDown_recorder_sweep_fStop = new NumericUpDown();
            label33 = new Label();
            label41 = new Label();
            panel17 = new Panel();
            numericUpDown_recorder_sweep_fStart = new NumericUpDown();
            label25 = new Label();
            label32 = new Label();
            panel23 = new Panel();
            numericUpDown_recorder_sweep_Length = new NumericUpDown();
            label27 = new Label();
            label36 = new Label();
            radioButton_excitationSignal_sweep = new RadioButton();
            panel16 = new Panel();
            panel18 = new Panel();
            comboBox_mls_length = new ComboBox();
            label26 = new Label();
            checkBox_mls_zeroMeanCorrected = new CheckBox();
            radioButton_excitationSignal_MLS = new RadioButton();
            panel15 = new Panel();
            textBox_excitationSignal_externalFile = new TextBox();
            radioButton_excitationSignal_externalFile = new RadioButton();
            tabPage_recorder_postProcessing = new TabPage();
            groupBox14 = new GroupBox();
            panel52 = new Panel();
            checkBox_recorder_postProcessing_windowEnabled = new CheckBox();
            comboBox_recorder_postProcessing_windowType = new ComboBox();
            panel34 = new Panel();
            groupBox10 = new GroupBox();
            panel33 = new Panel();
            numericUpDown_recordings_trimEnd = new NumericUpDown();
            label52 = new Label();
            label53 = new Label();
            panel32 = new Panel();
            numericUpDown_recordings_trimStart = new NumericUpDown();
            label50 = new Label();
            label51 = new Label();
            tabPage_recorder_saveSettings = new TabPage();
            panel44 = new Panel();
            groupBox13 = new GroupBox();
            toolStrip2 = new ToolStrip();
            toolStripButton_recorder_saveTest_txt = new ToolStripButton();
            toolStripDropDownButton6 = new ToolStripDropDownButton();
            toolStripButton_recorder_saveTest_wav_8bit = new ToolStripMenuItem();
            toolStripButton_recorder_saveTest_wav_16bit = new ToolStripMenuItem();
            toolStripButton_recorder_saveTest_wav_24bit = new ToolStripMenuItem();
            toolStripButton_recorder_saveTest_wav_32bit = new ToolStripMenuItem();
            toolStripButton_recorder_saveTest_py = new ToolStripButton();
            panel41 = new Panel();
            groupBox12 = new GroupBox();
            toolStrip1 = new ToolStrip();
            toolStripSplitButton_recordings_save = new ToolStripSplitButton();
            toolStripMenuItem_recorder_autoSave = new ToolStripMenuItem();
            panel37 = new Panel();
            panel22 = new Panel();
            comboBox_saveRecording_wavBitDepth = new ComboBox();
            label45 = new Label();
            checkBox_recorder_saveToWav = new CheckBox();
            checkBox_recorder_saveToPython = new CheckBox();
            checkBox_recorder_saveToTxt = new CheckBox();
            label44 = new Label();
            textBox_saveRecording_directory = new TextBox();
            label43 = new Label();
            checkBox_saveRecording_autoIncrementFilename = new CheckBox();
            textBox_saveRecording_filename = new TextBox();
            label42 = new Label();
            panel30 = new Panel();
            tabControl_soundHardware = new TabControl();
            tabPage_hwSelection = new TabPage();
            numericUpDown_blankingTime = new NumericUpDown();
            label57 = new Label();
            comboBox_sampleRates = new ComboBox();
            label24 = new Label();
            comboBox_driverTypes = new ComboBox();
            label23 = new Label();
            comboBox_outputSoundDevices = new ComboBox();
            label54 = new Label();
            comboBox_inputSoundDevices = new ComboBox();
            label22 = new Label();
            tabPage_inputChannels = new TabPage();
            checkedListBox_inputChannels = new CheckedListBox();
            tabPage_outputChannels = new TabPage();
            checkedListBox_outputChannels = new CheckedListBox();
            tabIconsImageList = new ImageList(components);
            mapTabContextMenuStrip = new ContextMenuStrip(components);
            addNewPathToolStripMenuItem = new ToolStripMenuItem();
            removePathToolStripMenuItem = new ToolStripMenuItem();
            disableCurrentPathToolStripMenuItem = new ToolStripMenuItem();
            timer_recordingPlots = new System.Windows.Forms.Timer(components);
            timer_recordingProgress = new System.Windows.Forms.Timer(components);
            toolStripDropDownButton8 = new ToolStripDropDownButton();
            recorder_spectrum_displayPhaseToolStripMenuItem = new ToolStripMenuItem();
            statusStrip1.SuspendLayout();
            tabControl_mainWindow.SuspendLayout();
            tabPage_about.SuspendLayout();
            panel_about_text.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tabPage_IR_processor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer_outputDirectory).BeginInit();
            splitContainer_outputDirectory.Panel1.SuspendLayout();
            splitContainer_outputDirectory.Panel2.SuspendLayout();
            splitContainer_outputDirectory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerVertical).BeginInit();
            splitContainerVertical.Panel1.SuspendLayout();
            splitContainerVertical.Panel2.SuspendLayout();
            splitContainerVertical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            contextMenuStrip_inputFiles.SuspendLayout();
            panel1.SuspendLayout();
            panel12.SuspendLayout();
            recipesTabControl.SuspendLayout();
            masterMapTabPage.SuspendLayout();
            contextMenuStrip_recipeItems.SuspendLayout();
            panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerHorizontal).BeginInit();
            splitContainerHorizontal.Panel1.SuspendLayout();
            splitContainerHorizontal.Panel2.SuspendLayout();
            splitContainerHorizontal.SuspendLayout();
            tabControlDisplayArea.SuspendLayout();
            tabPage_plotSpectrum.SuspendLayout();
            contextMenuStrip_plotAreas.SuspendLayout();
            panel10.SuspendLayout();
            toolStrip_spectrumPlot.SuspendLayout();
            tabPage_plotWaveform.SuspendLayout();
            panel11.SuspendLayout();
            toolStrip_waveform_menus.SuspendLayout();
            tabPage_info.SuspendLayout();
            contextMenuStrip_infoText.SuspendLayout();
            tabControl_processingBlocks.SuspendLayout();
            tabPage_lengthAdjustment.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_additionalPreDelay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_finalLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDow_beginningTrim).BeginInit();
            tabPage_biquadFilter.SuspendLayout();
            groupBox7.SuspendLayout();
            panel6.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar_biquadFilter_offsetGaindB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar_biquadFilter_gaindB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar_biquadFilter_Q).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar_biquadFilter_frequencyFine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar_biquadFilter_frequencyCoarse).BeginInit();
            panel9.SuspendLayout();
            panel7.SuspendLayout();
            tabPage_convolution.SuspendLayout();
            groupBox6.SuspendLayout();
            panel4.SuspendLayout();
            contextMenuStrip_convolutionFiles.SuspendLayout();
            tabPage_saveToAudioFile.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_normalize_headroom).BeginInit();
            groupBox1.SuspendLayout();
            tabPage_windowFunction.SuspendLayout();
            groupBox4.SuspendLayout();
            tabPage_fadeInOut.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_fadeOutShape).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_fadeInShape).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_fadeOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_fadeIn).BeginInit();
            tabPage_reSampler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            tabPage_mix.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar_mix_percentage).BeginInit();
            panel5.SuspendLayout();
            panel2.SuspendLayout();
            tabPage_linearGain.SuspendLayout();
            panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar_linearGain).BeginInit();
            toolStrip_spectrum_menus.SuspendLayout();
            tabPage_IR_blender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.SuspendLayout();
            tabPage_recorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer_recorder).BeginInit();
            splitContainer_recorder.Panel1.SuspendLayout();
            splitContainer_recorder.Panel2.SuspendLayout();
            splitContainer_recorder.SuspendLayout();
            panel35.SuspendLayout();
            toolStrip_recording_waveform.SuspendLayout();
            panel_recorder_bottomButtons.SuspendLayout();
            toolStrip_recorder.SuspendLayout();
            toolStrip_recording_spectrum.SuspendLayout();
            panel19.SuspendLayout();
            tabControl_recorder_signalSettings.SuspendLayout();
            tabPage_recorder_signalSettings.SuspendLayout();
            groupBox11.SuspendLayout();
            panel43.SuspendLayout();
            panel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_averaging_waitTime).BeginInit();
            panel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recordingAverages).BeginInit();
            groupBox_testSignal_level.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar_recorder_outputLevel).BeginInit();
            groupBox_deconvolutionSource.SuspendLayout();
            groupBox_signalSettings.SuspendLayout();
            panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recording_postRoll).BeginInit();
            panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recording_preRoll).BeginInit();
            panel47.SuspendLayout();
            panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recordingFadeOutShape).BeginInit();
            panel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recordingFadeOut).BeginInit();
            panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recordingFadeInShape).BeginInit();
            panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recordingFadeIn).BeginInit();
            panel46.SuspendLayout();
            groupBox_excitationSource.SuspendLayout();
            panel51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recorder_noise_Length).BeginInit();
            panel50.SuspendLayout();
            panel36.SuspendLayout();
            panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recorder_sweep_fStop).BeginInit();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recorder_sweep_fStart).BeginInit();
            panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recorder_sweep_Length).BeginInit();
            panel18.SuspendLayout();
            tabPage_recorder_postProcessing.SuspendLayout();
            groupBox14.SuspendLayout();
            panel52.SuspendLayout();
            groupBox10.SuspendLayout();
            panel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recordings_trimEnd).BeginInit();
            panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_recordings_trimStart).BeginInit();
            tabPage_recorder_saveSettings.SuspendLayout();
            groupBox13.SuspendLayout();
            toolStrip2.SuspendLayout();
            groupBox12.SuspendLayout();
            toolStrip1.SuspendLayout();
            panel22.SuspendLayout();
            tabControl_soundHardware.SuspendLayout();
            tabPage_hwSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_blankingTime).BeginInit();
            tabPage_inputChannels.SuspendLayout();
            tabPage_outputChannels.SuspendLayout();
            mapTabContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statusStrip1.GripStyle = ToolStripGripStyle.Visible;
            statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel_plotCoordinates, toolStripProgressBar, toolStripStatusLabel_averageCounter });
            statusStrip1.Location = new System.Drawing.Point(0, 636);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new System.Drawing.Size(857, 27);
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStripStatusLabel1.IsLink = true;
            toolStripStatusLabel1.Margin = new Padding(5, 3, 5, 2);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(82, 22);
            toolStripStatusLabel1.Text = "quavetix.dk";
            toolStripStatusLabel1.Click += toolStripStatusLabel1_Click;
            // 
            // toolStripStatusLabel_plotCoordinates
            // 
            toolStripStatusLabel_plotCoordinates.AutoSize = false;
            toolStripStatusLabel_plotCoordinates.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStripStatusLabel_plotCoordinates.ForeColor = System.Drawing.Color.Black;
            toolStripStatusLabel_plotCoordinates.Name = "toolStripStatusLabel_plotCoordinates";
            toolStripStatusLabel_plotCoordinates.Size = new System.Drawing.Size(250, 22);
            toolStripStatusLabel_plotCoordinates.Text = "X: 200000.000000   Y: +24.000000";
            toolStripStatusLabel_plotCoordinates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar
            // 
            toolStripProgressBar.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStripProgressBar.Name = "toolStripProgressBar";
            toolStripProgressBar.Size = new System.Drawing.Size(100, 21);
            toolStripProgressBar.Step = 1;
            toolStripProgressBar.Style = ProgressBarStyle.Continuous;
            toolStripProgressBar.Visible = false;
            // 
            // toolStripStatusLabel_averageCounter
            // 
            toolStripStatusLabel_averageCounter.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStripStatusLabel_averageCounter.Name = "toolStripStatusLabel_averageCounter";
            toolStripStatusLabel_averageCounter.Size = new System.Drawing.Size(40, 22);
            toolStripStatusLabel_averageCounter.Text = "     ";
            // 
            // tabControl_mainWindow
            // 
            tabControl_mainWindow.Controls.Add(tabPage_about);
            tabControl_mainWindow.Controls.Add(tabPage_IR_processor);
            tabControl_mainWindow.Controls.Add(tabPage_IR_blender);
            tabControl_mainWindow.Controls.Add(tabPage_recorder);
            tabControl_mainWindow.Dock = DockStyle.Fill;
            tabControl_mainWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tabControl_mainWindow.HotTrack = true;
            tabControl_mainWindow.ImageList = tabIconsImageList;
            tabControl_mainWindow.ItemSize = new System.Drawing.Size(100, 18);
            tabControl_mainWindow.Location = new System.Drawing.Point(0, 0);
            tabControl_mainWindow.Margin = new Padding(3, 4, 3, 4);
            tabControl_mainWindow.Multiline = true;
            tabControl_mainWindow.Name = "tabControl_mainWindow";
            tabControl_mainWindow.Padding = new System.Drawing.Point(0, 0);
            tabControl_mainWindow.SelectedIndex = 0;
            tabControl_mainWindow.Size = new System.Drawing.Size(857, 636);
            tabControl_mainWindow.SizeMode = TabSizeMode.Fixed;
            tabControl_mainWindow.TabIndex = 1;
            // 
            // tabPage_about
            // 
            tabPage_about.Controls.Add(panel_about_text);
            tabPage_about.Location = new System.Drawing.Point(4, 22);
            tabPage_about.Margin = new Padding(3, 4, 3, 4);
            tabPage_about.Name = "tabPage_about";
            tabPage_about.Padding = new Padding(3, 4, 3, 4);
            tabPage_about.Size = new System.Drawing.Size(849, 610);
            tabPage_about.TabIndex = 1;
            tabPage_about.Text = "About";
            tabPage_about.UseVisualStyleBackColor = true;
            tabPage_about.Paint += tabPage_about_Paint;
            // 
            // panel_about_text
            // 
            panel_about_text.Controls.Add(label2_about_panel);
            panel_about_text.Controls.Add(label_info_weblink);
            panel_about_text.Controls.Add(label1_about_panel);
            panel_about_text.Controls.Add(pictureBox1);
            panel_about_text.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panel_about_text.Location = new System.Drawing.Point(37, 25);
            panel_about_text.Margin = new Padding(3, 4, 3, 4);
            panel_about_text.Name = "panel_about_text";
            panel_about_text.Size = new System.Drawing.Size(267, 427);
            panel_about_text.TabIndex = 1;
            // 
            // label2_about_panel
            // 
            label2_about_panel.Dock = DockStyle.Fill;
            label2_about_panel.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2_about_panel.Location = new System.Drawing.Point(0, 338);
            label2_about_panel.Name = "label2_about_panel";
            label2_about_panel.Size = new System.Drawing.Size(267, 49);
            label2_about_panel.TabIndex = 1;
            label2_about_panel.Text = "fIRe";
            label2_about_panel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_info_weblink
            // 
            label_info_weblink.Cursor = Cursors.Default;
            label_info_weblink.Dock = DockStyle.Bottom;
            label_info_weblink.Font = new System.Drawing.Font("Lucida Console", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_info_weblink.ForeColor = System.Drawing.Color.DarkGreen;
            label_info_weblink.Location = new System.Drawing.Point(0, 387);
            label_info_weblink.Name = "label_info_weblink";
            label_info_weblink.Size = new System.Drawing.Size(267, 40);
            label_info_weblink.TabIndex = 3;
            label_info_weblink.Text = "Please report bugs to: fentenor@gmail.com";
            label_info_weblink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1_about_panel
            // 
            label1_about_panel.Dock = DockStyle.Top;
            label1_about_panel.Font = new System.Drawing.Font("Lucida Console", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1_about_panel.Location = new System.Drawing.Point(0, 310);
            label1_about_panel.Name = "label1_about_panel";
            label1_about_panel.Size = new System.Drawing.Size(267, 28);
            label1_about_panel.TabIndex = 2;
            label1_about_panel.Text = "fIRe - © 2025 FenteNor";
            label1_about_panel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Top;
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Margin = new Padding(3, 4, 3, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(267, 310);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // tabPage_IR_processor
            // 
            tabPage_IR_processor.Controls.Add(splitContainer_outputDirectory);
            tabPage_IR_processor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            tabPage_IR_processor.Location = new System.Drawing.Point(4, 22);
            tabPage_IR_processor.Margin = new Padding(3, 4, 3, 4);
            tabPage_IR_processor.Name = "tabPage_IR_processor";
            tabPage_IR_processor.Padding = new Padding(3, 4, 3, 4);
            tabPage_IR_processor.Size = new System.Drawing.Size(849, 610);
            tabPage_IR_processor.TabIndex = 0;
            tabPage_IR_processor.Text = "Processor";
            tabPage_IR_processor.UseVisualStyleBackColor = true;
            // 
            // splitContainer_outputDirectory
            // 
            splitContainer_outputDirectory.Dock = DockStyle.Fill;
            splitContainer_outputDirectory.FixedPanel = FixedPanel.Panel2;
            splitContainer_outputDirectory.IsSplitterFixed = true;
            splitContainer_outputDirectory.Location = new System.Drawing.Point(3, 4);
            splitContainer_outputDirectory.Margin = new Padding(0);
            splitContainer_outputDirectory.Name = "splitContainer_outputDirectory";
            splitContainer_outputDirectory.Orientation = Orientation.Horizontal;
            // 
            // splitContainer_outputDirectory.Panel1
            // 
            splitContainer_outputDirectory.Panel1.Controls.Add(splitContainerVertical);
            // 
            // splitContainer_outputDirectory.Panel2
            // 
            splitContainer_outputDirectory.Panel2.BackColor = System.Drawing.Color.Transparent;
            splitContainer_outputDirectory.Panel2.Controls.Add(toolStrip_spectrum_menus);
            splitContainer_outputDirectory.Panel2MinSize = 10;
            splitContainer_outputDirectory.Size = new System.Drawing.Size(843, 602);
            splitContainer_outputDirectory.SplitterDistance = 575;
            splitContainer_outputDirectory.SplitterWidth = 2;
            splitContainer_outputDirectory.TabIndex = 1;
            splitContainer_outputDirectory.TabStop = false;
            // 
            // splitContainerVertical
            // 
            splitContainerVertical.Dock = DockStyle.Fill;
            splitContainerVertical.Location = new System.Drawing.Point(0, 0);
            splitContainerVertical.Margin = new Padding(3, 4, 3, 4);
            splitContainerVertical.Name = "splitContainerVertical";
            // 
            // splitContainerVertical.Panel1
            // 
            splitContainerVertical.Panel1.Controls.Add(splitContainer1);
            // 
            // splitContainerVertical.Panel2
            // 
            splitContainerVertical.Panel2.AutoScroll = true;
            splitContainerVertical.Panel2.Controls.Add(splitContainerHorizontal);
            splitContainerVertical.Size = new System.Drawing.Size(843, 575);
            splitContainerVertical.SplitterDistance = 277;
            splitContainerVertical.SplitterWidth = 5;
            splitContainerVertical.TabIndex = 1;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Margin = new Padding(6, 5, 6, 5);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(listBox_processor_inputFiles);
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel1.Padding = new Padding(1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(panel12);
            splitContainer1.Panel2.Controls.Add(panel14);
            splitContainer1.Panel2.Padding = new Padding(1);
            splitContainer1.Size = new System.Drawing.Size(277, 575);
            splitContainer1.SplitterDistance = 260;
            splitContainer1.TabIndex = 5;
            // 
            // listBox_processor_inputFiles
            // 
            listBox_processor_inputFiles.AllowDrop = true;
            listBox_processor_inputFiles.BackColor = System.Drawing.Color.White;
            listBox_processor_inputFiles.BorderStyle = BorderStyle.FixedSingle;
            listBox_processor_inputFiles.ContextMenuStrip = contextMenuStrip_inputFiles;
            listBox_processor_inputFiles.Dock = DockStyle.Fill;
            listBox_processor_inputFiles.DrawMode = DrawMode.OwnerDrawVariable;
            listBox_processor_inputFiles.FormattingEnabled = true;
            listBox_processor_inputFiles.HorizontalScrollbar = true;
            listBox_processor_inputFiles.IntegralHeight = false;
            listBox_processor_inputFiles.ItemHeight = 37;
            listBox_processor_inputFiles.Location = new System.Drawing.Point(1, 29);
            listBox_processor_inputFiles.Margin = new Padding(3, 4, 3, 4);
            listBox_processor_inputFiles.Name = "listBox_processor_inputFiles";
            listBox_processor_inputFiles.SelectionMode = SelectionMode.MultiExtended;
            listBox_processor_inputFiles.Size = new System.Drawing.Size(275, 230);
            listBox_processor_inputFiles.TabIndex = 0;
            listBox_processor_inputFiles.DrawItem += listBox_processor_inputFiles_DrawItem;
            listBox_processor_inputFiles.SelectedIndexChanged += listBox_processor_inputFiles_SelectedIndexChanged;
            listBox_processor_inputFiles.DragDrop += listBox_processor_inputFiles_DragDrop;
            listBox_processor_inputFiles.DragEnter += listBox_processor_inputFiles_DragEnter;
            // 
            // contextMenuStrip_inputFiles
            // 
            contextMenuStrip_inputFiles.ImageScalingSize = new System.Drawing.Size(20, 20);
            contextMenuStrip_inputFiles.Items.AddRange(new ToolStripItem[] { addFiles_IR_processor_ToolStripMenuItem, toolStripMenuItem1, removeAllToolStripMenuItem, toolStripSeparator1, toolStripMenuItem10 });
            contextMenuStrip_inputFiles.Name = "contextMenuStrip1";
            contextMenuStrip_inputFiles.ShowImageMargin = false;
            contextMenuStrip_inputFiles.Size = new System.Drawing.Size(180, 98);
            // 
            // addFiles_IR_processor_ToolStripMenuItem
            // 
            addFiles_IR_processor_ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
            addFiles_IR_processor_ToolStripMenuItem.Name = "addFiles_IR_processor_ToolStripMenuItem";
            addFiles_IR_processor_ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            addFiles_IR_processor_ToolStripMenuItem.Text = "Add files";
            addFiles_IR_processor_ToolStripMenuItem.Click += addFiles_IR_processor_ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            toolStripMenuItem1.Text = "Remove selected input files";
            toolStripMenuItem1.Click += toolStripMenuItem_inputFiles_removeSelected_Click;
            // 
            // removeAllToolStripMenuItem
            // 
            removeAllToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
            removeAllToolStripMenuItem.Name = "removeAllToolStripMenuItem";
            removeAllToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            removeAllToolStripMenuItem.Text = "Remove all input files";
            removeAllToolStripMenuItem.Click += removeAllToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.DropDownItems.AddRange(new ToolStripItem[] { chooseSampleRateToolStripMenuItem, generateDeltaSamplerateToolStripTextBox, lengthsamplesToolStripMenuItem, generateDeltaLengthToolStripTextBox, addDeltaToInputToolStripMenuItem });
            toolStripMenuItem10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new System.Drawing.Size(179, 22);
            toolStripMenuItem10.Text = "Add delta signal";
            // 
            // chooseSampleRateToolStripMenuItem
            // 
            chooseSampleRateToolStripMenuItem.Enabled = false;
            chooseSampleRateToolStripMenuItem.Name = "chooseSampleRateToolStripMenuItem";
            chooseSampleRateToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            chooseSampleRateToolStripMenuItem.Text = "Choose sample rate";
            // 
            // generateDeltaSamplerateToolStripTextBox
            // 
            generateDeltaSamplerateToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            generateDeltaSamplerateToolStripTextBox.Name = "generateDeltaSamplerateToolStripTextBox";
            generateDeltaSamplerateToolStripTextBox.Size = new System.Drawing.Size(100, 23);
            generateDeltaSamplerateToolStripTextBox.Text = "48000";
            generateDeltaSamplerateToolStripTextBox.TextChanged += generateDeltaSamplerateToolStripTextBox_TextChanged;
            // 
            // lengthsamplesToolStripMenuItem
            // 
            lengthsamplesToolStripMenuItem.Enabled = false;
            lengthsamplesToolStripMenuItem.Name = "lengthsamplesToolStripMenuItem";
            lengthsamplesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            lengthsamplesToolStripMenuItem.Text = "Length (samples)";
            // 
            // generateDeltaLengthToolStripTextBox
            // 
            generateDeltaLengthToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            generateDeltaLengthToolStripTextBox.Name = "generateDeltaLengthToolStripTextBox";
            generateDeltaLengthToolStripTextBox.Size = new System.Drawing.Size(100, 23);
            generateDeltaLengthToolStripTextBox.Text = "1";
            generateDeltaLengthToolStripTextBox.TextChanged += generateDeltaLengthToolStripTextBox_TextChanged;
            // 
            // addDeltaToInputToolStripMenuItem
            // 
            addDeltaToInputToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            addDeltaToInputToolStripMenuItem.Name = "addDeltaToInputToolStripMenuItem";
            addDeltaToInputToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            addDeltaToInputToolStripMenuItem.Text = "OK";
            addDeltaToInputToolStripMenuItem.TextDirection = ToolStripTextDirection.Horizontal;
            addDeltaToInputToolStripMenuItem.Click += addDeltaToInputToolStripMenuItem_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(label21);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
    #endregion

} 
