/*
 * Lays out part of the recorder's settings tabs (excitation source, fades, trimming, windowing,
 * export) and hooks their change events to Form1 handlers.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace fIRe
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO.Ports;
    using System.Windows.Forms;
    using System.Collections.Generic;
    public partial class Form1 : Form
    {
		/// <summary>
		/// Decimal values are set as int arrays: {25,0,0,131072} puts scale 2 in bits 16–23, so the
		/// noise and sweep lengths default to 0.25 s.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			// 
			// label34
			// 
			this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label34.Location = new System.Drawing.Point(122, 0);
			this.label34.Name = "label34";
			this.label34.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label34.Size = new System.Drawing.Size(43, 21);
			this.label34.TabIndex = 10;
			this.label34.Text = "[s]";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label29
			// 
			this.label29.Dock = System.Windows.Forms.DockStyle.Left;
			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new System.Drawing.Point(0, 0);
			this.label29.Name = "label29";
			this.label29.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label29.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label29.Size = new System.Drawing.Size(122, 21);
			this.label29.TabIndex = 8;
			this.label29.Text = "Pre-roll";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label31
			// 
			this.label31.Dock = System.Windows.Forms.DockStyle.Top;
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.Location = new System.Drawing.Point(5, 171);
			this.label31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label31.Name = "label31";
			this.label31.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.label31.Size = new System.Drawing.Size(260, 25);
			this.label31.TabIndex = 21;
			this.label31.Text = "Zero-padding";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel47
			// 
			this.panel47.Controls.Add(this.panel48);
			this.panel47.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel47.Location = new System.Drawing.Point(5, 154);
			this.panel47.Name = "panel47";
			this.panel47.Size = new System.Drawing.Size(260, 17);
			this.panel47.TabIndex = 24;
			//
			// panel48
			// 
			this.panel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel48.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel48.Location = new System.Drawing.Point(0, 14);
			this.panel48.Name = "panel48";
			this.panel48.Size = new System.Drawing.Size(260, 3);
			this.panel48.TabIndex = 0;
			this.panel31.Controls.Add(this.numericUpDown_recordingFadeOutShape);
			this.panel31.Controls.Add(this.label48);
			this.panel31.Controls.Add(this.label49);
			this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel31.Location = new System.Drawing.Point(5, 133);
			this.panel31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel31.Name = "panel31";
			this.panel31.Size = new System.Drawing.Size(260, 21);
			this.panel31.TabIndex = 11;
			// 
			// numericUpDown_recordingFadeOutShape
			// 
			this.numericUpDown_recordingFadeOutShape.DecimalPlaces = 3;
			this.numericUpDown_recordingFadeOutShape.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recordingFadeOutShape.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recordingFadeOutShape.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recordingFadeOutShape.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recordingFadeOutShape.Name = "numericUpDown_recordingFadeOutShape";
			this.numericUpDown_recordingFadeOutShape.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_recordingFadeOutShape.TabIndex = 11;
			this.numericUpDown_recordingFadeOutShape.ThousandsSeparator = true;
			this.numericUpDown_recordingFadeOutShape.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label48
			// 
			this.label48.Dock = System.Windows.Forms.DockStyle.Left;
			this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label48.Location = new System.Drawing.Point(122, 0);
			this.label48.Name = "label48";
			this.label48.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label48.Size = new System.Drawing.Size(43, 21);
			this.label48.TabIndex = 10;
			this.label48.Text = "[.]";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label49
			// 
			this.label49.Dock = System.Windows.Forms.DockStyle.Left;
			this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label49.Location = new System.Drawing.Point(0, 0);
			this.label49.Name = "label49";
			this.label49.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label49.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label49.Size = new System.Drawing.Size(122, 21);
			this.label49.TabIndex = 8;
			this.label49.Text = "Fade-out shape";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel27
			// 
			this.panel27.Controls.Add(this.numericUpDown_recordingFadeOut);
			this.panel27.Controls.Add(this.label39);
			this.panel27.Controls.Add(this.label40);
			this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel27.Location = new System.Drawing.Point(5, 112);
			this.panel27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(260, 21);
			this.panel27.TabIndex = 10;
			// 
			// numericUpDown_recordingFadeOut
			// 
			this.numericUpDown_recordingFadeOut.DecimalPlaces = 6;
			this.numericUpDown_recordingFadeOut.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recordingFadeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recordingFadeOut.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recordingFadeOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recordingFadeOut.Name = "numericUpDown_recordingFadeOut";
			this.numericUpDown_recordingFadeOut.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_recordingFadeOut.TabIndex = 10;
			this.numericUpDown_recordingFadeOut.ThousandsSeparator = true;
			// 
			// label39
			// 
			this.label39.Dock = System.Windows.Forms.DockStyle.Left;
			this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label39.Location = new System.Drawing.Point(122, 0);
			this.label39.Name = "label39";
			this.label39.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label39.Size = new System.Drawing.Size(43, 21);
			this.label39.TabIndex = 10;
			this.label39.Text = "[s]";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label40
			// 
			this.label40.Dock = System.Windows.Forms.DockStyle.Left;
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label40.Location = new System.Drawing.Point(0, 0);
			this.label40.Name = "label40";
			this.label40.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label40.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label40.Size = new System.Drawing.Size(122, 21);
			this.label40.TabIndex = 8;
			this.label40.Text = "Fade-out length";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel20
			// 
			this.panel20.Controls.Add(this.numericUpDown_recordingFadeInShape);
			this.panel20.Controls.Add(this.label46);
			this.panel20.Controls.Add(this.label47);
			this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel20.Location = new System.Drawing.Point(5, 91);
			this.panel20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(260, 21);
			this.panel20.TabIndex = 9;
			// 
			// numericUpDown_recordingFadeInShape
			// 
			this.numericUpDown_recordingFadeInShape.DecimalPlaces = 3;
			this.numericUpDown_recordingFadeInShape.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recordingFadeInShape.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recordingFadeInShape.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recordingFadeInShape.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recordingFadeInShape.Name = "numericUpDown_recordingFadeInShape";
			this.numericUpDown_recordingFadeInShape.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_recordingFadeInShape.TabIndex = 9;
			this.numericUpDown_recordingFadeInShape.ThousandsSeparator = true;
			this.numericUpDown_recordingFadeInShape.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label46
			// 
			this.label46.Dock = System.Windows.Forms.DockStyle.Left;
			this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label46.Location = new System.Drawing.Point(122, 0);
			this.label46.Name = "label46";
			this.label46.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label46.Size = new System.Drawing.Size(43, 21);
			this.label46.TabIndex = 10;
			this.label46.Text = "[.]";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label47
			// 
			this.label47.Dock = System.Windows.Forms.DockStyle.Left;
			this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label47.Location = new System.Drawing.Point(0, 0);
			this.label47.Name = "label47";
			this.label47.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label47.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label47.Size = new System.Drawing.Size(122, 21);
			this.label47.TabIndex = 8;
			this.label47.Text = "Fade-in shape";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel26
			// 
			this.panel26.Controls.Add(this.numericUpDown_recordingFadeIn);
			this.panel26.Controls.Add(this.label37);
			this.panel26.Controls.Add(this.label38);
			this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel26.Location = new System.Drawing.Point(5, 70);
			this.panel26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(260, 21);
			this.panel26.TabIndex = 8;
			// 
			// numericUpDown_recordingFadeIn
			// 
			this.numericUpDown_recordingFadeIn.DecimalPlaces = 6;
			this.numericUpDown_recordingFadeIn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recordingFadeIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recordingFadeIn.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recordingFadeIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recordingFadeIn.Name = "numericUpDown_recordingFadeIn";
			this.numericUpDown_recordingFadeIn.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_recordingFadeIn.TabIndex = 8;
			this.numericUpDown_recordingFadeIn.ThousandsSeparator = true;
			// 
			// label37
			// 
			this.label37.Dock = System.Windows.Forms.DockStyle.Left;
			this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.Location = new System.Drawing.Point(122, 0);
			this.label37.Name = "label37";
			this.label37.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label37.Size = new System.Drawing.Size(43, 21);
			this.label37.TabIndex = 10;
			this.label37.Text = "[s]";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label38
			// 
			this.label38.Dock = System.Windows.Forms.DockStyle.Left;
			this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label38.Location = new System.Drawing.Point(0, 0);
			this.label38.Name = "label38";
			this.label38.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label38.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label38.Size = new System.Drawing.Size(122, 21);
			this.label38.TabIndex = 8;
			this.label38.Text = "Fade-in length";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label30
			// 
			this.label30.Dock = System.Windows.Forms.DockStyle.Top;
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label30.Location = new System.Drawing.Point(5, 50);
			this.label30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label30.Name = "label30";
			this.label30.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.label30.Size = new System.Drawing.Size(260, 20);
			this.label30.TabIndex = 20;
			this.label30.Text = "Manual window definition";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel46
			// 
			this.panel46.Controls.Add(this.checkBox_recorder_useWindowForExcitationSignal);
			this.panel46.Controls.Add(this.comboBox_recorder_windowType);
			this.panel46.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel46.Location = new System.Drawing.Point(5, 18);
			this.panel46.Name = "panel46";
			this.panel46.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
			this.panel46.Size = new System.Drawing.Size(260, 32);
			this.panel46.TabIndex = 23;
			// 
			// checkBox_recorder_useWindowForExcitationSignal
			// 
			this.checkBox_recorder_useWindowForExcitationSignal.AutoSize = true;
			this.checkBox_recorder_useWindowForExcitationSignal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBox_recorder_useWindowForExcitationSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_recorder_useWindowForExcitationSignal.Location = new System.Drawing.Point(5, 5);
			this.checkBox_recorder_useWindowForExcitationSignal.Name = "checkBox_recorder_useWindowForExcitationSignal";
			this.checkBox_recorder_useWindowForExcitationSignal.Size = new System.Drawing.Size(134, 22);
			this.checkBox_recorder_useWindowForExcitationSignal.TabIndex = 22;
			this.checkBox_recorder_useWindowForExcitationSignal.Text = "Use standard window";
			this.checkBox_recorder_useWindowForExcitationSignal.UseVisualStyleBackColor = true;
			this.checkBox_recorder_useWindowForExcitationSignal.CheckedChanged += new System.EventHandler(this.checkBox_recorder_useWindowForExcitationSignal_CheckedChanged);
			// 
			// comboBox_recorder_windowType
			// 
			this.comboBox_recorder_windowType.Dock = System.Windows.Forms.DockStyle.Right;
			this.comboBox_recorder_windowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_recorder_windowType.Enabled = false;
			this.comboBox_recorder_windowType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox_recorder_windowType.FormattingEnabled = true;
			this.comboBox_recorder_windowType.Items.AddRange(new object[] {
            "Hamming",
            "Hanning",
            "Bartlet",
            "Blackman",
            "Cosine"});
			this.comboBox_recorder_windowType.Location = new System.Drawing.Point(139, 5);
			this.comboBox_recorder_windowType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox_recorder_windowType.Name = "comboBox_recorder_windowType";
			this.comboBox_recorder_windowType.Size = new System.Drawing.Size(121, 21);
			this.comboBox_recorder_windowType.TabIndex = 23;
			// 
			// panel28
			// 
			this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel28.Location = new System.Drawing.Point(5, 388);
			this.panel28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(270, 9);
			this.panel28.TabIndex = 3;
			// 
			// groupBox_excitationSource
			// 
			this.groupBox_excitationSource.Controls.Add(this.checkBox_recorder_noiseGenerator_removeDCcomponent);
			this.groupBox_excitationSource.Controls.Add(this.checkBox_recorder_noise_repeatable);
			this.groupBox_excitationSource.Controls.Add(this.panel51);
			this.groupBox_excitationSource.Controls.Add(this.panel50);
			this.groupBox_excitationSource.Controls.Add(this.radioButton_excitationSignal_randomNoise);
			this.groupBox_excitationSource.Controls.Add(this.panel49);
			this.groupBox_excitationSource.Controls.Add(this.panel36);
			this.groupBox_excitationSource.Controls.Add(this.panel21);
			this.groupBox_excitationSource.Controls.Add(this.panel17);
			this.groupBox_excitationSource.Controls.Add(this.panel23);
			this.groupBox_excitationSource.Controls.Add(this.radioButton_excitationSignal_sweep);
			this.groupBox_excitationSource.Controls.Add(this.panel16);
			this.groupBox_excitationSource.Controls.Add(this.panel18);
			this.groupBox_excitationSource.Controls.Add(this.checkBox_mls_zeroMeanCorrected);
			this.groupBox_excitationSource.Controls.Add(this.radioButton_excitationSignal_MLS);
			this.groupBox_excitationSource.Controls.Add(this.panel15);
			this.groupBox_excitationSource.Controls.Add(this.textBox_excitationSignal_externalFile);
			this.groupBox_excitationSource.Controls.Add(this.radioButton_excitationSignal_externalFile);
			this.groupBox_excitationSource.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox_excitationSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_excitationSource.Location = new System.Drawing.Point(5, 5);
			this.groupBox_excitationSource.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox_excitationSource.Name = "groupBox_excitationSource";
			this.groupBox_excitationSource.Padding = new System.Windows.Forms.Padding(5);
			this.groupBox_excitationSource.Size = new System.Drawing.Size(270, 383);
			this.groupBox_excitationSource.TabIndex = 0;
			this.groupBox_excitationSource.TabStop = false;
			this.groupBox_excitationSource.Text = "Excitation source";
			// 
			// checkBox_recorder_noiseGenerator_removeDCcomponent
			// 
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.AutoSize = true;
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.Dock = System.Windows.Forms.DockStyle.Top;
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.Location = new System.Drawing.Point(5, 350);
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.Name = "checkBox_recorder_noiseGenerator_removeDCcomponent";
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.Padding = new System.Windows.Forms.Padding(15, 5, 0, 0);
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.Size = new System.Drawing.Size(260, 22);
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.TabIndex = 29;
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.Text = "Remove DC component";
			this.checkBox_recorder_noiseGenerator_removeDCcomponent.UseVisualStyleBackColor = true;
			// 
			// checkBox_recorder_noise_repeatable
			// 
			this.checkBox_recorder_noise_repeatable.AutoSize = true;
			this.checkBox_recorder_noise_repeatable.Dock = System.Windows.Forms.DockStyle.Top;
			this.checkBox_recorder_noise_repeatable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_recorder_noise_repeatable.Location = new System.Drawing.Point(5, 328);
			this.checkBox_recorder_noise_repeatable.Name = "checkBox_recorder_noise_repeatable";
			this.checkBox_recorder_noise_repeatable.Padding = new System.Windows.Forms.Padding(15, 5, 0, 0);
			this.checkBox_recorder_noise_repeatable.Size = new System.Drawing.Size(260, 22);
			this.checkBox_recorder_noise_repeatable.TabIndex = 28;
			this.checkBox_recorder_noise_repeatable.Text = "Repeatable";
			this.checkBox_recorder_noise_repeatable.UseVisualStyleBackColor = true;
			// 
			// panel51
			// 
			this.panel51.Controls.Add(this.numericUpDown_recorder_noise_Length);
			this.panel51.Controls.Add(this.label58);
			this.panel51.Controls.Add(this.label59);
			this.panel51.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel51.Location = new System.Drawing.Point(5, 307);
			this.panel51.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel51.Name = "panel51";
			this.panel51.Size = new System.Drawing.Size(260, 21);
			this.panel51.TabIndex = 26;
			// 
			// numericUpDown_recorder_noise_Length
			// 
			this.numericUpDown_recorder_noise_Length.DecimalPlaces = 6;
			this.numericUpDown_recorder_noise_Length.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recorder_noise_Length.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recorder_noise_Length.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recorder_noise_Length.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recorder_noise_Length.Name = "numericUpDown_recorder_noise_Length";
			this.numericUpDown_recorder_noise_Length.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_recorder_noise_Length.TabIndex = 5;
			this.numericUpDown_recorder_noise_Length.ThousandsSeparator = true;
			this.numericUpDown_recorder_noise_Length.Value = new decimal(new int[] { 25, 0, 0, 131072 });
			// 
			// label58
			// 
			this.label58.Dock = System.Windows.Forms.DockStyle.Left;
			this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label58.Location = new System.Drawing.Point(122, 0);
			this.label58.Name = "label58";
			this.label58.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label58.Size = new System.Drawing.Size(43, 21);
			this.label58.TabIndex = 10;
			this.label58.Text = "[s]";
			this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label59
			// 
			this.label59.Dock = System.Windows.Forms.DockStyle.Left;
			this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label59.Location = new System.Drawing.Point(0, 0);
			this.label59.Name = "label59";
			this.label59.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label59.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label59.Size = new System.Drawing.Size(122, 21);
			this.label59.TabIndex = 8;
			this.label59.Text = "Length";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel50
			// 
			this.panel50.Controls.Add(this.label60);
			this.panel50.Controls.Add(this.comboBox_recorder_noiseType);
			this.panel50.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel50.Location = new System.Drawing.Point(5, 282);
			this.panel50.Name = "panel50";
			this.panel50.Padding = new System.Windows.Forms.Padding(10, 2, 0, 5);
			this.panel50.Size = new System.Drawing.Size(260, 25);
			this.panel50.TabIndex = 27;
			// 
			// label60
			// 
			this.label60.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label60.Location = new System.Drawing.Point(10, 2);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(155, 18);
			this.label60.TabIndex = 24;
			this.label60.Text = "Type";
			this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBox_recorder_noiseType
			// 
			this.comboBox_recorder_noiseType.Dock = System.Windows.Forms.DockStyle.Right;
			this.comboBox_recorder_noiseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_recorder_noiseType.Enabled = false;
			this.comboBox_recorder_noiseType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox_recorder_noiseType.FormattingEnabled = true;
			this.comboBox_recorder_noiseType.Items.AddRange(new object[] {
            "Hamming",
            "Hanning",
            "Bartlet",
            "Blackman",
            "Cosine"});
			this.comboBox_recorder_noiseType.Location = new System.Drawing.Point(165, 2);
			this.comboBox_recorder_noiseType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox_recorder_noiseType.Name = "comboBox_recorder_noiseType";
			this.comboBox_recorder_noiseType.Size = new System.Drawing.Size(95, 21);
			this.comboBox_recorder_noiseType.TabIndex = 23;
			// 
			// radioButton_excitationSignal_randomNoise
			// 
			this.radioButton_excitationSignal_randomNoise.Checked = true;
			this.radioButton_excitationSignal_randomNoise.Dock = System.Windows.Forms.DockStyle.Top;
			this.radioButton_excitationSignal_randomNoise.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_excitationSignal_randomNoise.Location = new System.Drawing.Point(5, 262);
			this.radioButton_excitationSignal_randomNoise.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButton_excitationSignal_randomNoise.Name = "radioButton_excitationSignal_randomNoise";
			this.radioButton_excitationSignal_randomNoise.Size = new System.Drawing.Size(260, 20);
			this.radioButton_excitationSignal_randomNoise.TabIndex = 24;
			this.radioButton_excitationSignal_randomNoise.TabStop = true;
			this.radioButton_excitationSignal_randomNoise.Text = "Random";
			this.radioButton_excitationSignal_randomNoise.UseVisualStyleBackColor = true;
			this.radioButton_excitationSignal_randomNoise.CheckedChanged += new System.EventHandler(this.excitationSignal_radioButtons_enableParts);
			// 
			// panel49
			// 
			this.panel49.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel49.Location = new System.Drawing.Point(5, 253);
			this.panel49.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel49.Name = "panel49";
			this.panel49.Size = new System.Drawing.Size(260, 9);
			this.panel49.TabIndex = 23;
			// 
			// panel36
			// 
			this.panel36.Controls.Add(this.radioButton_sweepLog);
			this.panel36.Controls.Add(this.radioButton_sweepLinear);
			this.panel36.Controls.Add(this.radioButton_sweepPink);
			this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel36.Location = new System.Drawing.Point(5, 218);
			this.panel36.Name = "panel36";
			this.panel36.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.panel36.Size = new System.Drawing.Size(260, 35);
			this.panel36.TabIndex = 21;
			// 
			// radioButton_sweepLog
			// 
			this.radioButton_sweepLog.AutoSize = true;
			this.radioButton_sweepLog.Dock = System.Windows.Forms.DockStyle.Right;
			this.radioButton_sweepLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_sweepLog.Location = new System.Drawing.Point(57, 0);
			this.radioButton_sweepLog.Name = "radioButton_sweepLog";
			this.radioButton_sweepLog.Size = new System.Drawing.Size(103, 35);
			this.radioButton_sweepLog.TabIndex = 1;
			this.radioButton_sweepLog.Text = "Log (-6 dB/oct)  ";
			this.radioButton_sweepLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton_sweepLog.UseVisualStyleBackColor = true;
			// 
			// radioButton_sweepLinear
			// 
			this.radioButton_sweepLinear.AutoSize = true;
			this.radioButton_sweepLinear.Checked = true;
			this.radioButton_sweepLinear.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButton_sweepLinear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_sweepLinear.Location = new System.Drawing.Point(10, 0);
			this.radioButton_sweepLinear.Name = "radioButton_sweepLinear";
			this.radioButton_sweepLinear.Size = new System.Drawing.Size(39, 35);
			this.radioButton_sweepLinear.TabIndex = 0;
			this.radioButton_sweepLinear.TabStop = true;
			this.radioButton_sweepLinear.Text = "Lin";
			this.radioButton_sweepLinear.UseVisualStyleBackColor = true;
			// 
			// radioButton_sweepPink
			// 
			this.radioButton_sweepPink.AutoSize = true;
			this.radioButton_sweepPink.Dock = System.Windows.Forms.DockStyle.Right;
			this.radioButton_sweepPink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_sweepPink.Location = new System.Drawing.Point(160, 0);
			this.radioButton_sweepPink.Name = "radioButton_sweepPink";
			this.radioButton_sweepPink.Size = new System.Drawing.Size(100, 35);
			this.radioButton_sweepPink.TabIndex = 2;
			this.radioButton_sweepPink.Text = "Pink (-3 dB/oct)";
			this.radioButton_sweepPink.UseVisualStyleBackColor = true;
			// 
			// panel21
			// 
			this.panel21.Controls.Add(this.numericUpDown_recorder_sweep_fStop);
			this.panel21.Controls.Add(this.label33);
			this.panel21.Controls.Add(this.label41);
			this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel21.Location = new System.Drawing.Point(5, 197);
			this.panel21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(260, 21);
			this.panel21.TabIndex = 20;
			// 
			// numericUpDown_recorder_sweep_fStop
			// 
			this.numericUpDown_recorder_sweep_fStop.DecimalPlaces = 2;
			this.numericUpDown_recorder_sweep_fStop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recorder_sweep_fStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recorder_sweep_fStop.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recorder_sweep_fStop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recorder_sweep_fStop.Maximum = new decimal(new int[] { 200000, 0, 0, 0 });
			this.numericUpDown_recorder_sweep_fStop.Name = "numericUpDown_recorder_sweep_fStop";
			this.numericUpDown_recorder_sweep_fStop.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_recorder_sweep_fStop.TabIndex = 7;
			this.numericUpDown_recorder_sweep_fStop.ThousandsSeparator = true;
			this.numericUpDown_recorder_sweep_fStop.Value = new decimal(new int[] { 20000, 0, 0, 0 });
			// 
			// label33
			// 
			this.label33.Dock = System.Windows.Forms.DockStyle.Left;
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label33.Location = new System.Drawing.Point(122, 0);
			this.label33.Name = "label33";
			this.label33.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label33.Size = new System.Drawing.Size(43, 21);
			this.label33.TabIndex = 10;
			this.label33.Text = "[Hz]";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label41
			// 
			this.label41.Dock = System.Windows.Forms.DockStyle.Left;
			this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label41.Location = new System.Drawing.Point(0, 0);
			this.label41.Name = "label41";
			this.label41.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label41.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label41.Size = new System.Drawing.Size(122, 21);
			this.label41.TabIndex = 8;
			this.label41.Text = "f stop";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel17
			// 
			this.panel17.Controls.Add(this.numericUpDown_recorder_sweep_fStart);
			this.panel17.Controls.Add(this.label25);
			this.panel17.Controls.Add(this.label32);
			this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel17.Location = new System.Drawing.Point(5, 176);
			this.panel17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(260, 21);
			this.panel17.TabIndex = 19;
			// 
			// numericUpDown_recorder_sweep_fStart
			// 
			this.numericUpDown_recorder_sweep_fStart.DecimalPlaces = 2;
			this.numericUpDown_recorder_sweep_fStart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recorder_sweep_fStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recorder_sweep_fStart.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recorder_sweep_fStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recorder_sweep_fStart.Maximum = new decimal(new int[] { 200000, 0, 0, 0 });
			this.numericUpDown_recorder_sweep_fStart.Name = "numericUpDown_recorder_sweep_fStart";
			this.numericUpDown_recorder_sweep_fStart.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_recorder_sweep_fStart.TabIndex = 6;
			this.numericUpDown_recorder_sweep_fStart.ThousandsSeparator = true;
			this.numericUpDown_recorder_sweep_fStart.Value = new decimal(new int[] { 20, 0, 0, 0 });
			// 
			// label25
			// 
			this.label25.Dock = System.Windows.Forms.DockStyle.Left;
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new System.Drawing.Point(122, 0);
			this.label25.Name = "label25";
			this.label25.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label25.Size = new System.Drawing.Size(43, 21);
			this.label25.TabIndex = 10;
			this.label25.Text = "[Hz]";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label32
			// 
			this.label32.Dock = System.Windows.Forms.DockStyle.Left;
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label32.Location = new System.Drawing.Point(0, 0);
			this.label32.Name = "label32";
			this.label32.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label32.Size = new System.Drawing.Size(122, 21);
			this.label32.TabIndex = 8;
			this.label32.Text = "f start";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel23
			// 
			this.panel23.Controls.Add(this.numericUpDown_recorder_sweep_Length);
			this.panel23.Controls.Add(this.label27);
			this.panel23.Controls.Add(this.label36);
			this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel23.Location = new System.Drawing.Point(5, 155);
			this.panel23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(260, 21);
			this.panel23.TabIndex = 18;
			// 
			// numericUpDown_recorder_sweep_Length
			// 
			this.numericUpDown_recorder_sweep_Length.DecimalPlaces = 6;
			this.numericUpDown_recorder_sweep_Length.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recorder_sweep_Length.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recorder_sweep_Length.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recorder_sweep_Length.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recorder_sweep_Length.Name = "numericUpDown_recorder_sweep_Length";
			this.numericUpDown_recorder_sweep_Length.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_recorder_sweep_Length.TabIndex = 5;
			this.numericUpDown_recorder_sweep_Length.ThousandsSeparator = true;
			this.numericUpDown_recorder_sweep_Length.Value = new decimal(new int[] { 25, 0, 0, 131072 });
			// 
			// label27
			// 
			this.label27.Dock = System.Windows.Forms.DockStyle.Left;
			this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label27.Location = new System.Drawing.Point(122, 0);
			this.label27.Name = "label27";
			this.label27.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label27.Size = new System.Drawing.Size(43, 21);
			this.label27.TabIndex = 10;
			this.label27.Text = "[s]";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label36
			// 
			this.label36.Dock = System.Windows.Forms.DockStyle.Left;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label36.Location = new System.Drawing.Point(0, 0);
			this.label36.Name = "label36";
			this.label36.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label36.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label36.Size = new System.Drawing.Size(122, 21);
			this.label36.TabIndex = 8;
			this.label36.Text = "Length";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButton_excitationSignal_sweep
			// 
			this.radioButton_excitationSignal_sweep.Checked = true;
			this.radioButton_excitationSignal_sweep.Dock = System.Windows.Forms.DockStyle.Top;
			this.radioButton_excitationSignal_sweep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_excitationSignal_sweep.Location = new System.Drawing.Point(5, 135);
			this.radioButton_excitationSignal_sweep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButton_excitationSignal_sweep.Name = "radioButton_excitationSignal_sweep";
			this.radioButton_excitationSignal_sweep.Size = new System.Drawing.Size(260, 20);
			this.radioButton_excitationSignal_sweep.TabIndex = 4;
			this.radioButton_excitationSignal_sweep.TabStop = true;
			this.radioButton_excitationSignal_sweep.Text = "Sine sweep";
			this.radioButton_excitationSignal_sweep.UseVisualStyleBackColor = true;
			this.radioButton_excitationSignal_sweep.CheckedChanged += new System.EventHandler(this.excitationSignal_radioButtons_enableParts);
			// 
			// panel16
			// 
			this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel16.Location = new System.Drawing.Point(5, 126);
			this.panel16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(260, 9);
			this.panel16.TabIndex = 5;
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.comboBox_mls_length);
			this.panel18.Controls.Add(this.label26);
			this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel18.Location = new System.Drawing.Point(5, 104);
			this.panel18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(260, 22);
			this.panel18.TabIndex = 10;
			// 
			// comboBox_mls_length
			// 
			this.comboBox_mls_length.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox_mls_length.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_mls_length.Enabled = false;
			this.comboBox_mls_length.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox_mls_length.FormattingEnabled = true;
			this.comboBox_mls_length.Items.AddRange(new object[] {
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2048",
            "4096",
            "8192",
            "16384",
            "32768"});
			this.comboBox_mls_length.Location = new System.Drawing.Point(165, 0);
			this.comboBox_mls_length.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox_mls_length.Name = "comboBox_mls_length";
			this.comboBox_mls_length.Size = new System.Drawing.Size(95, 21);
			this.comboBox_mls_length.TabIndex = 3;
			// 
			// label26
			// 
			this.label26.Dock = System.Windows.Forms.DockStyle.Left;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(0, 0);
			this.label26.Name = "label26";
			this.label26.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label26.Size = new System.Drawing.Size(165, 22);
			this.label26.TabIndex = 10;
			this.label26.Text = "Length [Sa]";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBox_mls_zeroMeanCorrected
			// 
			this.checkBox_mls_zeroMeanCorrected.AutoSize = true;
			this.checkBox_mls_zeroMeanCorrected.Dock = System.Windows.Forms.DockStyle.Top;
			this.checkBox_mls_zeroMeanCorrected.Enabled = false;
			this.checkBox_mls_zeroMeanCorrected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_mls_zeroMeanCorrected.Location = new System.Drawing.Point(5, 87);
			this.checkBox_mls_zeroMeanCorrected.Name = "checkBox_mls_zeroMeanCorrected";
			this.checkBox_mls_zeroMeanCorrected.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.checkBox_mls_zeroMeanCorrected.Size = new System.Drawing.Size(260, 17);
			this.checkBox_mls_zeroMeanCorrected.TabIndex = 22;
			this.checkBox_mls_zeroMeanCorrected.Text = "Zero-mean corrected";
			this.checkBox_mls_zeroMeanCorrected.UseVisualStyleBackColor = true;
			// 
			// radioButton_excitationSignal_MLS
			// 
			this.radioButton_excitationSignal_MLS.Dock = System.Windows.Forms.DockStyle.Top;
			this.radioButton_excitationSignal_MLS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_excitationSignal_MLS.Location = new System.Drawing.Point(5, 67);
			this.radioButton_excitationSignal_MLS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButton_excitationSignal_MLS.Name = "radioButton_excitationSignal_MLS";
			this.radioButton_excitationSignal_MLS.Size = new System.Drawing.Size(260, 20);
			this.radioButton_excitationSignal_MLS.TabIndex = 2;
			this.radioButton_excitationSignal_MLS.Text = "MLS";
			this.radioButton_excitationSignal_MLS.UseVisualStyleBackColor = true;
			this.radioButton_excitationSignal_MLS.CheckedChanged += new System.EventHandler(this.excitationSignal_radioButtons_enableParts);
			// 
			// panel15
			// 
			this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel15.Location = new System.Drawing.Point(5, 58);
			this.panel15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(260, 9);
			this.panel15.TabIndex = 4;
			// 
			// textBox_excitationSignal_externalFile
			// 
			this.textBox_excitationSignal_externalFile.AllowDrop = true;
			this.textBox_excitationSignal_externalFile.Dock = System.Windows.Forms.DockStyle.Top;
			this.textBox_excitationSignal_externalFile.Enabled = false;
			this.textBox_excitationSignal_externalFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_excitationSignal_externalFile.Location = new System.Drawing.Point(5, 38);
			this.textBox_excitationSignal_externalFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textBox_excitationSignal_externalFile.Name = "textBox_excitationSignal_externalFile";
			this.textBox_excitationSignal_externalFile.Size = new System.Drawing.Size(260, 20);
			this.textBox_excitationSignal_externalFile.TabIndex = 1;
			this.textBox_excitationSignal_externalFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_excitationSignal_externalFile_DragDrop);
			this.textBox_excitationSignal_externalFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox_excitationSignal_externalFile_DragEnter);
			// 
			// radioButton_excitationSignal_externalFile
			// 
			this.radioButton_excitationSignal_externalFile.Dock = System.Windows.Forms.DockStyle.Top;
			this.radioButton_excitationSignal_externalFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_excitationSignal_externalFile.Location = new System.Drawing.Point(5, 18);
			this.radioButton_excitationSignal_externalFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButton_excitationSignal_externalFile.Name = "radioButton_excitationSignal_externalFile";
			this.radioButton_excitationSignal_externalFile.Size = new System.Drawing.Size(260, 20);
			this.radioButton_excitationSignal_externalFile.TabIndex = 0;
			this.radioButton_excitationSignal_externalFile.Text = "External file";
			this.radioButton_excitationSignal_externalFile.UseVisualStyleBackColor = true;
			this.radioButton_excitationSignal_externalFile.CheckedChanged += new System.EventHandler(this.excitationSignal_radioButtons_enableParts);
			// 
			// tabPage_recorder_postProcessing
			// 
			this.tabPage_recorder_postProcessing.Controls.Add(this.groupBox14);
			this.tabPage_recorder_postProcessing.Controls.Add(this.panel34);
			this.tabPage_recorder_postProcessing.Controls.Add(this.groupBox10);
			this.tabPage_recorder_postProcessing.Location = new System.Drawing.Point(4, 22);
			this.tabPage_recorder_postProcessing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage_recorder_postProcessing.Name = "tabPage_recorder_postProcessing";
			this.tabPage_recorder_postProcessing.Padding = new System.Windows.Forms.Padding(5);
			this.tabPage_recorder_postProcessing.Size = new System.Drawing.Size(297, 313);
			this.tabPage_recorder_postProcessing.TabIndex = 2;
			this.tabPage_recorder_postProcessing.Text = "Post-processing";
			this.tabPage_recorder_postProcessing.ToolTipText = "Adjust the post-processing applied to the acquired signals";
			this.tabPage_recorder_postProcessing.UseVisualStyleBackColor = true;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.panel52);
			this.groupBox14.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox14.Location = new System.Drawing.Point(5, 83);
			this.groupBox14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox14.Size = new System.Drawing.Size(287, 53);
			this.groupBox14.TabIndex = 10;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Windowing";
			// 
			// panel52
			// 
			this.panel52.Controls.Add(this.checkBox_recorder_postProcessing_windowEnabled);
			this.panel52.Controls.Add(this.comboBox_recorder_postProcessing_windowType);
			this.panel52.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel52.Location = new System.Drawing.Point(3, 17);
			this.panel52.Name = "panel52";
			this.panel52.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
			this.panel52.Size = new System.Drawing.Size(281, 32);
			this.panel52.TabIndex = 24;
			// 
			// checkBox_recorder_postProcessing_windowEnabled
			// 
			this.checkBox_recorder_postProcessing_windowEnabled.AutoSize = true;
			this.checkBox_recorder_postProcessing_windowEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBox_recorder_postProcessing_windowEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_recorder_postProcessing_windowEnabled.Location = new System.Drawing.Point(5, 5);
			this.checkBox_recorder_postProcessing_windowEnabled.Name = "checkBox_recorder_postProcessing_windowEnabled";
			this.checkBox_recorder_postProcessing_windowEnabled.Size = new System.Drawing.Size(155, 22);
			this.checkBox_recorder_postProcessing_windowEnabled.TabIndex = 22;
			this.checkBox_recorder_postProcessing_windowEnabled.Text = "Enabled";
			this.checkBox_recorder_postProcessing_windowEnabled.UseVisualStyleBackColor = true;
			this.checkBox_recorder_postProcessing_windowEnabled.CheckedChanged += new System.EventHandler(this.recorder_postProcessing_windowChanged);
			// 
			// comboBox_recorder_postProcessing_windowType
			// 
			this.comboBox_recorder_postProcessing_windowType.Dock = System.Windows.Forms.DockStyle.Right;
			this.comboBox_recorder_postProcessing_windowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_recorder_postProcessing_windowType.Enabled = false;
			this.comboBox_recorder_postProcessing_windowType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox_recorder_postProcessing_windowType.FormattingEnabled = true;
			this.comboBox_recorder_postProcessing_windowType.Items.AddRange(new object[] {
            "Hamming",
            "Hanning",
            "Bartlet",
            "Blackman",
            "Cosine"});
			this.comboBox_recorder_postProcessing_windowType.Location = new System.Drawing.Point(160, 5);
			this.comboBox_recorder_postProcessing_windowType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox_recorder_postProcessing_windowType.Name = "comboBox_recorder_postProcessing_windowType";
			this.comboBox_recorder_postProcessing_windowType.Size = new System.Drawing.Size(121, 21);
			this.comboBox_recorder_postProcessing_windowType.TabIndex = 23;
			this.comboBox_recorder_postProcessing_windowType.SelectedIndexChanged += new System.EventHandler(this.recorder_postProcessing_windowChanged);
			// 
			// panel34
			// 
			this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel34.Location = new System.Drawing.Point(5, 74);
			this.panel34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel34.Name = "panel34";
			this.panel34.Size = new System.Drawing.Size(287, 9);
			this.panel34.TabIndex = 9;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.panel33);
			this.groupBox10.Controls.Add(this.panel32);
			this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox10.Location = new System.Drawing.Point(5, 5);
			this.groupBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox10.Size = new System.Drawing.Size(287, 69);
			this.groupBox10.TabIndex = 8;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Length adjustment";
			// 
			// panel33
			// 
			this.panel33.Controls.Add(this.numericUpDown_recordings_trimEnd);
			this.panel33.Controls.Add(this.label52);
			this.panel33.Controls.Add(this.label53);
			this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel33.Location = new System.Drawing.Point(3, 38);
			this.panel33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel33.Name = "panel33";
			this.panel33.Size = new System.Drawing.Size(281, 21);
			this.panel33.TabIndex = 18;
			// 
			// numericUpDown_recordings_trimEnd
			// 
			this.numericUpDown_recordings_trimEnd.DecimalPlaces = 6;
			this.numericUpDown_recordings_trimEnd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recordings_trimEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recordings_trimEnd.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recordings_trimEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recordings_trimEnd.Name = "numericUpDown_recordings_trimEnd";
			this.numericUpDown_recordings_trimEnd.Size = new System.Drawing.Size(116, 20);
			this.numericUpDown_recordings_trimEnd.TabIndex = 9;
			this.numericUpDown_recordings_trimEnd.ThousandsSeparator = true;
			this.numericUpDown_recordings_trimEnd.ValueChanged += new System.EventHandler(this.numericUpDown_recordings_trim_ValueChanged);
			// 
			// label52
			// 
			this.label52.Dock = System.Windows.Forms.DockStyle.Left;
			this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label52.Location = new System.Drawing.Point(122, 0);
			this.label52.Name = "label52";
			this.label52.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label52.Size = new System.Drawing.Size(43, 21);
			this.label52.TabIndex = 10;
			this.label52.Text = "[s]";
			this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label53
			// 
			this.label53.Dock = System.Windows.Forms.DockStyle.Left;
			this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label53.Location = new System.Drawing.Point(0, 0);
			this.label53.Name = "label53";
			this.label53.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label53.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label53.Size = new System.Drawing.Size(122, 21);
			this.label53.TabIndex = 8;
			this.label53.Text = "Trim trail";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel32
			// 
			this.panel32.Controls.Add(this.numericUpDown_recordings_trimStart);
			this.panel32.Controls.Add(this.label50);
			this.panel32.Controls.Add(this.label51);
			this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel32.Location = new System.Drawing.Point(3, 17);
			this.panel32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel32.Name = "panel32";
			this.panel32.Size = new System.Drawing.Size(281, 21);
			this.panel32.TabIndex = 17;
			// 
			// numericUpDown_recordings_trimStart
			// 
			this.numericUpDown_recordings_trimStart.DecimalPlaces = 6;
			this.numericUpDown_recordings_trimStart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown_recordings_trimStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_recordings_trimStart.Location = new System.Drawing.Point(165, 0);
			this.numericUpDown_recordings_trimStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_recordings_trimStart.Name = "numericUpDown_recordings_trimStart";
			this.numericUpDown_recordings_trimStart.Size = new System.Drawing.Size(116, 20);
			this.numericUpDown_recordings_trimStart.TabIndex = 9;
			this.numericUpDown_recordings_trimStart.ThousandsSeparator = true;
			this.numericUpDown_recordings_trimStart.ValueChanged += new System.EventHandler(this.numericUpDown_recordings_trim_ValueChanged);
			// 
			// label50
			// 
			this.label50.Dock = System.Windows.Forms.DockStyle.Left;
			this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label50.Location = new System.Drawing.Point(122, 0);
			this.label50.Name = "label50";
			this.label50.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label50.Size = new System.Drawing.Size(43, 21);
			this.label50.TabIndex = 10;
			this.label50.Text = "[s]";
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label51
			// 
			this.label51.Dock = System.Windows.Forms.DockStyle.Left;
			this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label51.Location = new System.Drawing.Point(0, 0);
			this.label51.Name = "label51";
			this.label51.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label51.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label51.Size = new System.Drawing.Size(122, 21);
			this.label51.TabIndex = 8;
			this.label51.Text = "Trim head";
			this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPage_recorder_saveSettings
			//
			this.tabPage_recorder_saveSettings.AutoScroll = true;
			this.tabPage_recorder_saveSettings.Controls.Add(this.panel44);
			this.tabPage_recorder_saveSettings.Controls.Add(this.groupBox13);
			this.tabPage_recorder_saveSettings.Controls.Add(this.panel41);
			this.tabPage_recorder_saveSettings.Controls.Add(this.groupBox12);
			this.tabPage_recorder_saveSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage_recorder_saveSettings.Location = new System.Drawing.Point(4, 22);
			this.tabPage_recorder_saveSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage_recorder_saveSettings.Name = "tabPage_recorder_saveSettings";
			this.tabPage_recorder_saveSettings.Padding = new System.Windows.Forms.Padding(10, 5, 10, 9);
			this.tabPage_recorder_saveSettings.Size = new System.Drawing.Size(297, 313);
			this.tabPage_recorder_saveSettings.TabIndex = 1;
			this.tabPage_recorder_saveSettings.Text = "Export";
			this.tabPage_recorder_saveSettings.ToolTipText = "Save the recorded data to file(s)";
			this.tabPage_recorder_saveSettings.UseVisualStyleBackColor = true;
			// 
			// panel44
			// 
			this.panel44.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel44.Location = new System.Drawing.Point(10, 321);
			this.panel44.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel44.Name = "panel44";
			this.panel44.Size = new System.Drawing.Size(260, 9);
			this.panel44.TabIndex = 25;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.toolStrip2);
			this.groupBox13.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox13.Location = new System.Drawing.Point(10, 276);
			this.groupBox13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox13.Size = new System.Drawing.Size(260, 45);
			this.groupBox13.TabIndex = 23;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Test signal";
			// 
			// toolStrip2
			// 
			this.toolStrip2.BackColor = System.Drawing.Color.White;
			this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_recorder_saveTest_txt,
            this.toolStripDropDownButton6,
            this.toolStripButton_recorder_saveTest_py});
			this.toolStrip2.Location = new System.Drawing.Point(3, 17);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(254, 25);
			this.toolStrip2.TabIndex = 22;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripButton_recorder_saveTest_txt
			// 
			this.toolStripButton_recorder_saveTest_txt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_recorder_saveTest_txt.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_recorder_saveTest_txt.Image")));
			this.toolStripButton_recorder_saveTest_txt.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_recorder_saveTest_txt.Name = "toolStripButton_recorder_saveTest_txt";
			this.toolStripButton_recorder_saveTest_txt.Size = new System.Drawing.Size(74, 22);
			this.toolStripButton_recorder_saveTest_txt.Text = "Save as .TXT";
			this.toolStripButton_recorder_saveTest_txt.Click += new System.EventHandler(this.toolStripButton_recorder_saveTest_txt_Click);
			// 
			// toolStripDropDownButton6
			// 
			this.toolStripDropDownButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		}
    }
}
