/*
 * Configures the recorder-save, sound-device, path-menu and timer controls and their handlers,
 * then ends initialization and resumes every suspended layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Numerics;
using System.Windows.Forms;

namespace fIRe
{
    /// <summary>
    /// The Designer part of the Form
    /// </summary>
    public partial class Form1 : Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripDropDownButton6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_recorder_saveTest_wav_8bit,
            this.toolStripButton_recorder_saveTest_wav_16bit,
            this.toolStripButton_recorder_saveTest_wav_24bit,
            this.toolStripButton_recorder_saveTest_wav_32bit});
            this.toolStripDropDownButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton6.Image")));
            this.toolStripDropDownButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton6.Name = "toolStripDropDownButton6";
            this.toolStripDropDownButton6.Size = new System.Drawing.Size(89, 22);
            this.toolStripDropDownButton6.Text = "Save as .WAV";
            // 
            // toolStripButton_recorder_saveTest_wav_8bit
            // 
            this.toolStripButton_recorder_saveTest_wav_8bit.Name = "toolStripButton_recorder_saveTest_wav_8bit";
            this.toolStripButton_recorder_saveTest_wav_8bit.Size = new System.Drawing.Size(103, 22);
            this.toolStripButton_recorder_saveTest_wav_8bit.Text = "8 bit";
            this.toolStripButton_recorder_saveTest_wav_8bit.Click += new System.EventHandler(this.toolStripButton_recorder_saveTest_wav_8bit_Click);
            // 
            // toolStripButton_recorder_saveTest_wav_16bit
            // 
            this.toolStripButton_recorder_saveTest_wav_16bit.Name = "toolStripButton_recorder_saveTest_wav_16bit";
            this.toolStripButton_recorder_saveTest_wav_16bit.Size = new System.Drawing.Size(103, 22);
            this.toolStripButton_recorder_saveTest_wav_16bit.Text = "16 bit";
            this.toolStripButton_recorder_saveTest_wav_16bit.Click += new System.EventHandler(this.toolStripButton_recorder_saveTest_wav_16bit_Click);
            // 
            // toolStripButton_recorder_saveTest_wav_24bit
            // 
            this.toolStripButton_recorder_saveTest_wav_24bit.Name = "toolStripButton_recorder_saveTest_wav_24bit";
            this.toolStripButton_recorder_saveTest_wav_24bit.Size = new System.Drawing.Size(103, 22);
            this.toolStripButton_recorder_saveTest_wav_24bit.Text = "24 bit";
            this.toolStripButton_recorder_saveTest_wav_24bit.Click += new System.EventHandler(this.toolStripButton_recorder_saveTest_wav_24bit_Click);
            // 
            // toolStripButton_recorder_saveTest_wav_32bit
            // 
            this.toolStripButton_recorder_saveTest_wav_32bit.Name = "toolStripButton_recorder_saveTest_wav_32bit";
            this.toolStripButton_recorder_saveTest_wav_32bit.Size = new System.Drawing.Size(103, 22);
            this.toolStripButton_recorder_saveTest_wav_32bit.Text = "32 bit";
            this.toolStripButton_recorder_saveTest_wav_32bit.Click += new System.EventHandler(this.toolStripButton_recorder_saveTest_wav_32bit_Click);
            // 
            // toolStripButton_recorder_saveTest_py
            // 
            this.toolStripButton_recorder_saveTest_py.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_recorder_saveTest_py.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_recorder_saveTest_py.Image")));
            this.toolStripButton_recorder_saveTest_py.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_recorder_saveTest_py.Name = "toolStripButton_recorder_saveTest_py";
            this.toolStripButton_recorder_saveTest_py.Size = new System.Drawing.Size(69, 22);
            this.toolStripButton_recorder_saveTest_py.Text = "Save as .PY";
            this.toolStripButton_recorder_saveTest_py.Click += new System.EventHandler(this.toolStripButton_recorder_saveTest_py_Click);
            // 
            // panel41
            // 
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Location = new System.Drawing.Point(10, 267);
            this.panel41.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(260, 9);
            this.panel41.TabIndex = 24;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.toolStrip1);
            this.groupBox12.Controls.Add(this.panel37);
            this.groupBox12.Controls.Add(this.panel22);
            this.groupBox12.Controls.Add(this.checkBox_recorder_saveToPython);
            this.groupBox12.Controls.Add(this.checkBox_recorder_saveToTxt);
            this.groupBox12.Controls.Add(this.label44);
            this.groupBox12.Controls.Add(this.textBox_saveRecording_directory);
            this.groupBox12.Controls.Add(this.label43);
            this.groupBox12.Controls.Add(this.checkBox_saveRecording_autoIncrementFilename);
            this.groupBox12.Controls.Add(this.textBox_saveRecording_filename);
            this.groupBox12.Controls.Add(this.label42);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(10, 5);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox12.Size = new System.Drawing.Size(260, 262);
            this.groupBox12.TabIndex = 22;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Recorded signals";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton_recordings_save});
            this.toolStrip1.Location = new System.Drawing.Point(5, 241);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(250, 25);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSplitButton_recordings_save
            // 
            this.toolStripSplitButton_recordings_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton_recordings_save.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_recorder_autoSave});
            this.toolStripSplitButton_recordings_save.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton_recordings_save.Image")));
            this.toolStripSplitButton_recordings_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton_recordings_save.Name = "toolStripSplitButton_recordings_save";
            this.toolStripSplitButton_recordings_save.Size = new System.Drawing.Size(47, 22);
            this.toolStripSplitButton_recordings_save.Text = "Save";
            this.toolStripSplitButton_recordings_save.ButtonClick += new System.EventHandler(this.toolStripSplitButton_recordings_save_ButtonClick);
            // 
            // toolStripMenuItem_recorder_autoSave
            // 
            this.toolStripMenuItem_recorder_autoSave.Name = "toolStripMenuItem_recorder_autoSave";
            this.toolStripMenuItem_recorder_autoSave.Size = new System.Drawing.Size(126, 22);
            this.toolStripMenuItem_recorder_autoSave.Text = "Auto save";
            this.toolStripMenuItem_recorder_autoSave.Click += new System.EventHandler(this.toolStripMenuItem_recorder_autoSave_Click);
            // 
            // panel37
            // 
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(5, 224);
            this.panel37.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(250, 17);
            this.panel37.TabIndex = 20;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.comboBox_saveRecording_wavBitDepth);
            this.panel22.Controls.Add(this.label45);
            this.panel22.Controls.Add(this.checkBox_recorder_saveToWav);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(5, 200);
            this.panel22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(250, 24);
            this.panel22.TabIndex = 18;
            // 
            // comboBox_saveRecording_wavBitDepth
            // 
            this.comboBox_saveRecording_wavBitDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_saveRecording_wavBitDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_saveRecording_wavBitDepth.Enabled = false;
            this.comboBox_saveRecording_wavBitDepth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_saveRecording_wavBitDepth.FormattingEnabled = true;
            this.comboBox_saveRecording_wavBitDepth.Items.AddRange(new object[] {
            "8 bit",
            "16 bit",
            "24 bit",
            "32 bit"});
            this.comboBox_saveRecording_wavBitDepth.Location = new System.Drawing.Point(155, 0);
            this.comboBox_saveRecording_wavBitDepth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_saveRecording_wavBitDepth.Name = "comboBox_saveRecording_wavBitDepth";
            this.comboBox_saveRecording_wavBitDepth.Size = new System.Drawing.Size(95, 21);
            this.comboBox_saveRecording_wavBitDepth.TabIndex = 18;
            // 
            // label45
            // 
            this.label45.Dock = System.Windows.Forms.DockStyle.Left;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(87, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(68, 24);
            this.label45.TabIndex = 19;
            this.label45.Text = "Depth:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_recorder_saveToWav
            // 
            this.checkBox_recorder_saveToWav.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox_recorder_saveToWav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_recorder_saveToWav.Location = new System.Drawing.Point(0, 0);
            this.checkBox_recorder_saveToWav.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_recorder_saveToWav.Name = "checkBox_recorder_saveToWav";
            this.checkBox_recorder_saveToWav.Size = new System.Drawing.Size(87, 24);
            this.checkBox_recorder_saveToWav.TabIndex = 17;
            this.checkBox_recorder_saveToWav.Text = "Wav";
            this.checkBox_recorder_saveToWav.UseVisualStyleBackColor = true;
            this.checkBox_recorder_saveToWav.CheckedChanged += new System.EventHandler(this.checkBox_recorder_saveToWav_CheckedChanged);
            // 
            // checkBox_recorder_saveToPython
            // 
            this.checkBox_recorder_saveToPython.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBox_recorder_saveToPython.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_recorder_saveToPython.Location = new System.Drawing.Point(5, 175);
            this.checkBox_recorder_saveToPython.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_recorder_saveToPython.Name = "checkBox_recorder_saveToPython";
            this.checkBox_recorder_saveToPython.Size = new System.Drawing.Size(250, 25);
            this.checkBox_recorder_saveToPython.TabIndex = 17;
            this.checkBox_recorder_saveToPython.Text = "Python";
            this.checkBox_recorder_saveToPython.UseVisualStyleBackColor = true;
            // 
            // checkBox_recorder_saveToTxt
            // 
            this.checkBox_recorder_saveToTxt.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBox_recorder_saveToTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_recorder_saveToTxt.Location = new System.Drawing.Point(5, 150);
            this.checkBox_recorder_saveToTxt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_recorder_saveToTxt.Name = "checkBox_recorder_saveToTxt";
            this.checkBox_recorder_saveToTxt.Size = new System.Drawing.Size(250, 25);
            this.checkBox_recorder_saveToTxt.TabIndex = 13;
            this.checkBox_recorder_saveToTxt.Text = "Text";
            this.checkBox_recorder_saveToTxt.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.Dock = System.Windows.Forms.DockStyle.Top;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(5, 120);
            this.label44.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label44.Name = "label44";
            this.label44.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.label44.Size = new System.Drawing.Size(250, 30);
            this.label44.TabIndex = 9;
            this.label44.Text = "File formats";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_saveRecording_directory
            // 
            this.textBox_saveRecording_directory.AllowDrop = true;
            this.textBox_saveRecording_directory.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_saveRecording_directory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_saveRecording_directory.Location = new System.Drawing.Point(5, 100);
            this.textBox_saveRecording_directory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_saveRecording_directory.Name = "textBox_saveRecording_directory";
            this.textBox_saveRecording_directory.Size = new System.Drawing.Size(250, 20);
            this.textBox_saveRecording_directory.TabIndex = 8;
            this.textBox_saveRecording_directory.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_saveRecording_directory_DragDrop);
            this.textBox_saveRecording_directory.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox_saveRecording_directory_DragEnter);
            // 
            // label43
            // 
            this.label43.Dock = System.Windows.Forms.DockStyle.Top;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(5, 70);
            this.label43.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label43.Name = "label43";
            this.label43.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.label43.Size = new System.Drawing.Size(250, 30);
            this.label43.TabIndex = 7;
            this.label43.Text = "Save to directory";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_saveRecording_autoIncrementFilename
            // 
            this.checkBox_saveRecording_autoIncrementFilename.AutoSize = true;
            this.checkBox_saveRecording_autoIncrementFilename.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBox_saveRecording_autoIncrementFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_saveRecording_autoIncrementFilename.Location = new System.Drawing.Point(5, 53);
            this.checkBox_saveRecording_autoIncrementFilename.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_saveRecording_autoIncrementFilename.Name = "checkBox_saveRecording_autoIncrementFilename";
            this.checkBox_saveRecording_autoIncrementFilename.Size = new System.Drawing.Size(250, 17);
            this.checkBox_saveRecording_autoIncrementFilename.TabIndex = 11;
            this.checkBox_saveRecording_autoIncrementFilename.Text = "Add automatic indexing";
            this.checkBox_saveRecording_autoIncrementFilename.UseVisualStyleBackColor = true;
            // 
            // textBox_saveRecording_filename
            // 
            this.textBox_saveRecording_filename.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_saveRecording_filename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_saveRecording_filename.Location = new System.Drawing.Point(5, 33);
            this.textBox_saveRecording_filename.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_saveRecording_filename.Name = "textBox_saveRecording_filename";
            this.textBox_saveRecording_filename.Size = new System.Drawing.Size(250, 20);
            this.textBox_saveRecording_filename.TabIndex = 6;
            // 
            // label42
            // 
            this.label42.Dock = System.Windows.Forms.DockStyle.Top;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(5, 18);
            this.label42.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(250, 15);
            this.label42.TabIndex = 5;
            this.label42.Text = "Filename";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel30
            // 
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(5, 247);
            this.panel30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(305, 11);
            this.panel30.TabIndex = 1;
            // 
            // tabControl_soundHardware
            // 
            this.tabControl_soundHardware.Controls.Add(this.tabPage_hwSelection);
            this.tabControl_soundHardware.Controls.Add(this.tabPage_inputChannels);
            this.tabControl_soundHardware.Controls.Add(this.tabPage_outputChannels);
            this.tabControl_soundHardware.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl_soundHardware.Location = new System.Drawing.Point(5, 5);
            this.tabControl_soundHardware.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl_soundHardware.Name = "tabControl_soundHardware";
            this.tabControl_soundHardware.SelectedIndex = 0;
            this.tabControl_soundHardware.Size = new System.Drawing.Size(305, 242);
            this.tabControl_soundHardware.TabIndex = 0;
            // 
            // tabPage_hwSelection
            // 
            this.tabPage_hwSelection.Controls.Add(this.numericUpDown_blankingTime);
            this.tabPage_hwSelection.Controls.Add(this.label57);
            this.tabPage_hwSelection.Controls.Add(this.comboBox_sampleRates);
            this.tabPage_hwSelection.Controls.Add(this.label24);
            this.tabPage_hwSelection.Controls.Add(this.comboBox_driverTypes);
            this.tabPage_hwSelection.Controls.Add(this.label23);
            this.tabPage_hwSelection.Controls.Add(this.comboBox_outputSoundDevices);
            this.tabPage_hwSelection.Controls.Add(this.label54);
            this.tabPage_hwSelection.Controls.Add(this.comboBox_inputSoundDevices);
            this.tabPage_hwSelection.Controls.Add(this.label22);
            this.tabPage_hwSelection.Location = new System.Drawing.Point(4, 22);
            this.tabPage_hwSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_hwSelection.Name = "tabPage_hwSelection";
            this.tabPage_hwSelection.Padding = new System.Windows.Forms.Padding(5);
            this.tabPage_hwSelection.Size = new System.Drawing.Size(297, 216);
            this.tabPage_hwSelection.TabIndex = 0;
            this.tabPage_hwSelection.Text = "Sound device";
            this.tabPage_hwSelection.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_blankingTime
            // 
            this.numericUpDown_blankingTime.DecimalPlaces = 2;
            this.numericUpDown_blankingTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDown_blankingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_blankingTime.Location = new System.Drawing.Point(5, 189);
            this.numericUpDown_blankingTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_blankingTime.Name = "numericUpDown_blankingTime";
            this.numericUpDown_blankingTime.Size = new System.Drawing.Size(287, 20);
            this.numericUpDown_blankingTime.TabIndex = 10;
            this.numericUpDown_blankingTime.ThousandsSeparator = true;
            this.numericUpDown_blankingTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // label57
            // 
            this.label57.Dock = System.Windows.Forms.DockStyle.Top;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(5, 169);
            this.label57.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label57.Name = "label57";
            this.label57.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.label57.Size = new System.Drawing.Size(287, 20);
            this.label57.TabIndex = 9;
            this.label57.Text = "Blanking time before recording [s]";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_sampleRates
            // 
            this.comboBox_sampleRates.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_sampleRates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sampleRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_sampleRates.FormattingEnabled = true;
            this.comboBox_sampleRates.Location = new System.Drawing.Point(5, 148);
            this.comboBox_sampleRates.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_sampleRates.Name = "comboBox_sampleRates";
            this.comboBox_sampleRates.Size = new System.Drawing.Size(287, 21);
            this.comboBox_sampleRates.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Top;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(5, 128);
            this.label24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.label24.Size = new System.Drawing.Size(287, 20);
            this.label24.TabIndex = 4;
            this.label24.Text = "Sample rate [Hz]";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_driverTypes
            // 
            this.comboBox_driverTypes.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_driverTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_driverTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_driverTypes.FormattingEnabled = true;
            this.comboBox_driverTypes.Location = new System.Drawing.Point(5, 107);
            this.comboBox_driverTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_driverTypes.Name = "comboBox_driverTypes";
            this.comboBox_driverTypes.Size = new System.Drawing.Size(287, 21);
            this.comboBox_driverTypes.TabIndex = 3;
            this.comboBox_driverTypes.SelectedIndexChanged += new System.EventHandler(this.comboBox_driverTypes_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Top;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(5, 87);
            this.label23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.label23.Size = new System.Drawing.Size(287, 20);
            this.label23.TabIndex = 2;
            this.label23.Text = "Driver type";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_outputSoundDevices
            // 
            this.comboBox_outputSoundDevices.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_outputSoundDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_outputSoundDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_outputSoundDevices.FormattingEnabled = true;
            this.comboBox_outputSoundDevices.Location = new System.Drawing.Point(5, 66);
            this.comboBox_outputSoundDevices.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_outputSoundDevices.Name = "comboBox_outputSoundDevices";
            this.comboBox_outputSoundDevices.Size = new System.Drawing.Size(287, 21);
            this.comboBox_outputSoundDevices.TabIndex = 8;
            this.comboBox_outputSoundDevices.SelectedIndexChanged += new System.EventHandler(this.comboBox_soundDevices_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.Dock = System.Windows.Forms.DockStyle.Top;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(5, 46);
            this.label54.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label54.Name = "label54";
            this.label54.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.label54.Size = new System.Drawing.Size(287, 20);
            this.label54.TabIndex = 7;
            this.label54.Text = "Output device";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_inputSoundDevices
            // 
            this.comboBox_inputSoundDevices.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_inputSoundDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_inputSoundDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_inputSoundDevices.FormattingEnabled = true;
            this.comboBox_inputSoundDevices.Location = new System.Drawing.Point(5, 25);
            this.comboBox_inputSoundDevices.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_inputSoundDevices.Name = "comboBox_inputSoundDevices";
            this.comboBox_inputSoundDevices.Size = new System.Drawing.Size(287, 21);
            this.comboBox_inputSoundDevices.TabIndex = 1;
            this.comboBox_inputSoundDevices.SelectedIndexChanged += new System.EventHandler(this.comboBox_soundDevices_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(5, 5);
            this.label22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.label22.Size = new System.Drawing.Size(287, 20);
            this.label22.TabIndex = 0;
            this.label22.Text = "Input device";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage_inputChannels
            // 
            this.tabPage_inputChannels.Controls.Add(this.checkedListBox_inputChannels);
            this.tabPage_inputChannels.Location = new System.Drawing.Point(4, 22);
            this.tabPage_inputChannels.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_inputChannels.Name = "tabPage_inputChannels";
            this.tabPage_inputChannels.Padding = new System.Windows.Forms.Padding(5);
            this.tabPage_inputChannels.Size = new System.Drawing.Size(297, 216);
            this.tabPage_inputChannels.TabIndex = 1;
            this.tabPage_inputChannels.Text = "Inputs (0)";
            this.tabPage_inputChannels.UseVisualStyleBackColor = true;
            // 
            // checkedListBox_inputChannels
            // 
            this.checkedListBox_inputChannels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedListBox_inputChannels.CheckOnClick = true;
            this.checkedListBox_inputChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_inputChannels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox_inputChannels.FormattingEnabled = true;
            this.checkedListBox_inputChannels.HorizontalScrollbar = true;
            this.checkedListBox_inputChannels.Location = new System.Drawing.Point(5, 5);
            this.checkedListBox_inputChannels.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedListBox_inputChannels.Name = "checkedListBox_inputChannels";
            this.checkedListBox_inputChannels.Size = new System.Drawing.Size(287, 206);
            this.checkedListBox_inputChannels.TabIndex = 1;
            this.checkedListBox_inputChannels.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_inputChannels_ItemCheck);
            // 
            // tabPage_outputChannels
            // 
            this.tabPage_outputChannels.Controls.Add(this.checkedListBox_outputChannels);
            this.tabPage_outputChannels.Location = new System.Drawing.Point(4, 22);
            this.tabPage_outputChannels.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_outputChannels.Name = "tabPage_outputChannels";
            this.tabPage_outputChannels.Padding = new System.Windows.Forms.Padding(5);
            this.tabPage_outputChannels.Size = new System.Drawing.Size(297, 216);
            this.tabPage_outputChannels.TabIndex = 2;
            this.tabPage_outputChannels.Text = "Outputs (0)";
            this.tabPage_outputChannels.UseVisualStyleBackColor = true;
            // 
            // checkedListBox_outputChannels
            // 
            this.checkedListBox_outputChannels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedListBox_outputChannels.CheckOnClick = true;
            this.checkedListBox_outputChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_outputChannels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox_outputChannels.FormattingEnabled = true;
            this.checkedListBox_outputChannels.HorizontalScrollbar = true;
            this.checkedListBox_outputChannels.Location = new System.Drawing.Point(5, 5);
            this.checkedListBox_outputChannels.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedListBox_outputChannels.Name = "checkedListBox_outputChannels";
            this.checkedListBox_outputChannels.Size = new System.Drawing.Size(287, 206);
            this.checkedListBox_outputChannels.TabIndex = 0;
            this.checkedListBox_outputChannels.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_outputChannels_ItemCheck);
            // 
            // tabIconsImageList
            // 
            this.tabIconsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tabIconsImageList.ImageStream")));
            this.tabIconsImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.tabIconsImageList.Images.SetKeyName(0, "image example.png");
            this.tabIconsImageList.Images.SetKeyName(1, "image example wide.png");
            // 
            // mapTabContextMenuStrip
            // 
            this.mapTabContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mapTabContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewPathToolStripMenuItem,
            this.removePathToolStripMenuItem,
            this.disableCurrentPathToolStripMenuItem});
            this.mapTabContextMenuStrip.Name = "mapTabContextMenuStrip";
            this.mapTabContextMenuStrip.Size = new System.Drawing.Size(193, 70);
            // 
            // addNewPathToolStripMenuItem
            // 
            this.addNewPathToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
            this.addNewPathToolStripMenuItem.Name = "addNewPathToolStripMenuItem";
            this.addNewPathToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.addNewPathToolStripMenuItem.Text = "Add new pre-master path";
            this.addNewPathToolStripMenuItem.Click += new System.EventHandler(this.addNewPathToolStripMenuItem_Click);
            // 
            // removePathToolStripMenuItem
            // 
            this.removePathToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
            this.removePathToolStripMenuItem.Name = "removePathToolStripMenuItem";
            this.removePathToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.removePathToolStripMenuItem.Text = "Remove current path";
            this.removePathToolStripMenuItem.Click += new System.EventHandler(this.removePathToolStripMenuItem_Click);
            // 
            // disableCurrentPathToolStripMenuItem
            // 
            this.disableCurrentPathToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
            this.disableCurrentPathToolStripMenuItem.Name = "disableCurrentPathToolStripMenuItem";
            this.disableCurrentPathToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.disableCurrentPathToolStripMenuItem.Text = "Disable current path";
            this.disableCurrentPathToolStripMenuItem.Click += new System.EventHandler(this.disableCurrentPathToolStripMenuItem_Click);
            // 
            // timer_recordingPlots
            // 
            this.timer_recordingPlots.Enabled = true;
            this.timer_recordingPlots.Tick += new System.EventHandler(this.timer_recordingPlots_Tick);
            // 
            // timer_recordingProgress
            // 
            this.timer_recordingProgress.Interval = 50;
            this.timer_recordingProgress.Tick += new System.EventHandler(this.timer_recordingProgress_Tick);
            // 
            // toolStripDropDownButton8
            // 
            this.toolStripDropDownButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recorder_spectrum_displayPhaseToolStripMenuItem});
            this.toolStripDropDownButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton8.Image")));
            this.toolStripDropDownButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton8.Name = "toolStripDropDownButton8";
            this.toolStripDropDownButton8.Size = new System.Drawing.Size(92, 19);
            this.toolStripDropDownButton8.Text = "Traces display";
            // 
            // recorder_spectrum_displayPhaseToolStripMenuItem
            // 
            this.recorder_spectrum_displayPhaseToolStripMenuItem.Name = "recorder_spectrum_displayPhaseToolStripMenuItem";
            this.recorder_spectrum_displayPhaseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.recorder_spectrum_displayPhaseToolStripMenuItem.Text = "Display phase";
            this.recorder_spectrum_displayPhaseToolStripMenuItem.Click += new System.EventHandler(this.recorder_spectrum_displayPhaseToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 663);
            this.Controls.Add(this.tabControl_mainWindow);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fIRe  —  Example Audio Works";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl_mainWindow.ResumeLayout(false);
            this.tabPage_about.ResumeLayout(false);
            this.panel_about_text.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage_IR_processor.ResumeLayout(false);
            this.splitContainer_outputDirectory.Panel1.ResumeLayout(false);
            this.splitContainer_outputDirectory.Panel2.ResumeLayout(false);
            this.splitContainer_outputDirectory.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_outputDirectory)).EndInit();
            this.splitContainer_outputDirectory.ResumeLayout(false);
            this.splitContainerVertical.Panel1.ResumeLayout(false);
            this.splitContainerVertical.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerVertical)).EndInit();
            this.splitContainerVertical.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip_inputFiles.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.recipesTabControl.ResumeLayout(false);
            this.masterMapTabPage.ResumeLayout(false);
            this.contextMenuStrip_recipeItems.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.splitContainerHorizontal.Panel1.ResumeLayout(false);
            this.splitContainerHorizontal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerHorizontal)).EndInit();
            this.splitContainerHorizontal.ResumeLayout(false);
            this.tabControlDisplayArea.ResumeLayout(false);
            this.tabPage_plotSpectrum.ResumeLayout(false);
            this.contextMenuStrip_plotAreas.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.toolStrip_spectrumPlot.ResumeLayout(false);
            this.toolStrip_spectrumPlot.PerformLayout();
            this.tabPage_plotWaveform.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.toolStrip_waveform_menus.ResumeLayout(false);
            this.toolStrip_waveform_menus.PerformLayout();
            this.tabPage_info.ResumeLayout(false);
            this.tabPage_info.PerformLayout();
            this.contextMenuStrip_infoText.ResumeLayout(false);
            this.tabControl_processingBlocks.ResumeLayout(false);
            this.tabPage_lengthAdjustment.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_additionalPreDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_finalLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDow_beginningTrim)).EndInit();
            this.tabPage_biquadFilter.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_biquadFilter_offsetGaindB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_biquadFilter_gaindB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_biquadFilter_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_biquadFilter_frequencyFine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_biquadFilter_frequencyCoarse)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabPage_convolution.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.contextMenuStrip_convolutionFiles.ResumeLayout(false);
            this.tabPage_saveToAudioFile.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_normalize_headroom)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabPage_windowFunction.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage_fadeInOut.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_fadeOutShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_fadeInShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_fadeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_fadeIn)).EndInit();
            this.tabPage_reSampler.ResumeLayout(false);
            this.tabPage_reSampler.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tabPage_mix.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_mix_percentage)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage_linearGain.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_linearGain)).EndInit();
            this.toolStrip_spectrum_menus.ResumeLayout(false);
            this.toolStrip_spectrum_menus.PerformLayout();
            this.tabPage_IR_blender.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabPage_recorder.ResumeLayout(false);
            this.splitContainer_recorder.Panel1.ResumeLayout(false);
            this.splitContainer_recorder.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_recorder)).EndInit();
            this.splitContainer_recorder.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.toolStrip_recording_waveform.ResumeLayout(false);
            this.toolStrip_recording_waveform.PerformLayout();
            this.panel_recorder_bottomButtons.ResumeLayout(false);
            this.panel_recorder_bottomButtons.PerformLayout();
            this.toolStrip_recorder.ResumeLayout(false);
            this.toolStrip_recorder.PerformLayout();
            this.toolStrip_recording_spectrum.ResumeLayout(false);
            this.toolStrip_recording_spectrum.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.tabControl_recorder_signalSettings.ResumeLayout(false);
            this.tabPage_recorder_signalSettings.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel45.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_averaging_waitTime)).EndInit();
            this.panel42.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recordingAverages)).EndInit();
            this.groupBox_testSignal_level.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_recorder_outputLevel)).EndInit();
            this.groupBox_deconvolutionSource.ResumeLayout(false);
            this.groupBox_signalSettings.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recording_postRoll)).EndInit();
            this.panel25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recording_preRoll)).EndInit();
            this.panel47.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recordingFadeOutShape)).EndInit();
            this.panel27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recordingFadeOut)).EndInit();
            this.panel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recordingFadeInShape)).EndInit();
            this.panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recordingFadeIn)).EndInit();
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.groupBox_excitationSource.ResumeLayout(false);
            this.groupBox_excitationSource.PerformLayout();
            this.panel51.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recorder_noise_Length)).EndInit();
            this.panel50.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recorder_sweep_fStop)).EndInit();
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recorder_sweep_fStart)).EndInit();
            this.panel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recorder_sweep_Length)).EndInit();
            this.panel18.ResumeLayout(false);
            this.tabPage_recorder_postProcessing.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel52.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recordings_trimEnd)).EndInit();
            this.panel32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_recordings_trimStart)).EndInit();
            this.tabPage_recorder_saveSettings.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.tabControl_soundHardware.ResumeLayout(false);
            this.tabPage_hwSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_blankingTime)).EndInit();
            this.tabPage_inputChannels.ResumeLayout(false);
            this.tabPage_outputChannels.ResumeLayout(false);
            this.mapTabContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
