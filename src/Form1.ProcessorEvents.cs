/*
 * Event handlers for the main form keep three things in step: the recipe path list boxes, the
 * settings pages for each processor type, and the processing objects stored in each recipe item.
 * Each path is a ListBox on a tab of recipesTabControl, and getCurrentRecipePathListBox finds the
 * one on the selected tab, which most handlers start from. A settings-page change handler checks
 * the selected item's type, copies the control values into its processingItemObject, and then
 * calls updatePlots. Handlers that edit the list call updateControlsPagesFromSelectedRecipeItem
 * before updatePlots, so the pages follow the new selection. The remaining handlers manage input
 * file lists, owner-drawn rows, plot export and the coordinate readout, path tabs, generated
 * impulse inputs, and closing while work is pending.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Numerics;

namespace fIRe
{
    public partial class Form1 : Form
    {
        // Update page controls with the values from the selected filter
        private void updatePageFromBiquadFilter(BiquadFilter filter)
        {
            // Temporarily remove the event listener
            comboBox_biquadFilter_filterType.SelectedIndexChanged -= new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            // Without this, setting the controls below would run
            // biquadFilterPageValues_ChangedEvent halfway through, read controls that are only
            // partly updated, and write those values back into the filter.
            trackBar_biquadFilter_offsetGaindB.Scroll -= new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            trackBar_biquadFilter_Q.Scroll -= new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            trackBar_biquadFilter_gaindB.Scroll -= new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            trackBar_biquadFilter_frequencyCoarse.Scroll -= new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            trackBar_biquadFilter_frequencyFine.Scroll -= new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);

            // set control values from filter object
            comboBox_biquadFilter_filterType.SelectedIndex = (int)filter.filterType;

            // The fine slider goes back to 500, where the fine factor in
            // biquadFilterPageValues_ChangedEvent is exactly 1, so the coarse slider alone carries
            // the filter frequency.
            trackBar_biquadFilter_frequencyFine.Value = 500;
            trackBar_biquadFilter_frequencyCoarse.Value = (int)(Calculations.logToLin(biquadFilter_minFrequency, biquadFilter_maxFrequency, filter.F0, 1d) * 1000);

            // This is the inverse of the gain formula in biquadFilterPageValues_ChangedEvent: the
            // 120 dB span above biquadFilter_minGain maps onto 0 to 1000 slider steps. For
            // example, a gain 30 dB above the minimum gives 30/120*1000 = 250.
            trackBar_biquadFilter_gaindB.Value = (int)(((filter.gaindB - biquadFilter_minGain) / (120d) * 1000));
            trackBar_biquadFilter_Q.Value = (int)(Calculations.logToLin(biquadFilter_minQ, biquadFilter_maxQ, filter.Q, 1d) * 1000);
            trackBar_biquadFilter_offsetGaindB.Value = (int)(((filter.outputGaindB - biquadFilter_minGain) / (120d) * 1000));

            // The labels are written directly from the filter, because with the handlers detached
            // the change event will not refresh them.
            updateFilterLabelsFromBiquadFilter(filter);

            // Reactivate the event listener
            comboBox_biquadFilter_filterType.SelectedIndexChanged += new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            trackBar_biquadFilter_offsetGaindB.Scroll += new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            trackBar_biquadFilter_Q.Scroll += new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            trackBar_biquadFilter_gaindB.Scroll += new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            trackBar_biquadFilter_frequencyCoarse.Scroll += new System.EventHandler(this.biquadFilterPageValues_ChangedEvent);
            trackBar_biquadFilter_frequencyFine.Scroll += new System.EventHandler(this.biquadFilterPageValues_ChangedEvent); 
        }

        // update labels from filter
        private void updateFilterLabelsFromBiquadFilter(BiquadFilter filter)
        {
            double frequency = filter.F0;
            double gain = filter.gaindB;
            double Q = filter.Q;
            double outputGain = filter.outputGaindB;

            // Frequencies above 1000 are shown in kHz with three decimals, so 2500 shows as "2.500
            // kHz", while exactly 1000 stays "1000.00 Hz".
            label_biquadFilter_frequency.Text = (frequency > 1000) ? (frequency/1000).ToString("0.000 kHz") : (frequency).ToString("0.00 Hz");
            label_biquadFilter_gain.Text = (gain).ToString("0.00 dB");
            label_biquadFilter_Q.Text = (Q).ToString("0.000");
            label_biquadFilter_offsetGain.Text = (outputGain).ToString("0.00 dB");
        }


        // toggle active state for path list items by a doble-click
        private void listBox_recipeItems_DoubleClick(object sender, EventArgs e)
        {
            // When nothing is selected, SelectedItem is null and the property access throws. The
            // empty catch below turns that case into a no-op.
            try
            {
                RecipeItem selectedRecipeItem = (RecipeItem)((ListBox)sender).SelectedItem;
                // Only the item's flag flips. It stays in the list at the same position.
                selectedRecipeItem.itemEnabled = !selectedRecipeItem.itemEnabled;

                ((ListBox)sender).Invalidate();

                // Both refreshes are needed because the enabled flag changes what the settings
                // page and the plots show.
                updateControlsPagesFromSelectedRecipeItem();
                updatePlots();
            }
            catch { }
        }


        // toolstrip button - remove selected recipe item
        private void removeItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removing the selected item leaves the list with no selection, so the settings pages
            // are refreshed right away to match.
            getCurrentRecipePathListBox().Items.Remove(getCurrentRecipePathListBox().SelectedItem);
            updateControlsPagesFromSelectedRecipeItem();
            updatePlots();
        }
        // toolstrip button - duplicate selected recipe item
        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListBox recipeListBox = getCurrentRecipePathListBox();
            // Nothing happens unless an item is selected.
            if (recipeListBox.SelectedIndex >= 0 && (RecipeItem)recipeListBox.SelectedItem != null)
            {
                // The copy is a fresh RecipeItem of the same type, and its processing object is
                // replaced with getCopy() of the original's. It is appended at the end of the
                // list, not placed after the source item.
                RecipeItem newRecipeItem = new RecipeItem(((RecipeItem)recipeListBox.SelectedItem).recipeItemType);
                newRecipeItem.processingItemObject = ((AudioProcesorBlock)(((RecipeItem)recipeListBox.SelectedItem).processingItemObject)).getCopy();
                recipeListBox.Items.Add(newRecipeItem);

                updateControlsPagesFromSelectedRecipeItem();
                updatePlots();
            }
        }
        // toolstrip button - move selected recipe item one up
        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListBox recipeListBox = getCurrentRecipePathListBox();
            // The test SelectedIndex > 0 already rules out the first item, so the index == 0
            // return below is never reached from here.
            if (recipeListBox.SelectedIndex > 0 && (RecipeItem)recipeListBox.SelectedItem != null)
            {
                int index = recipeListBox.SelectedIndex;

                if (index == 0)
                {
                    return;
                }

                // The item is inserted one slot higher first, which pushes the original down by
                // one. For example, with index 3 the copy goes to 2 and the original moves to 4 (=
                // index + 1), which is then removed.
                recipeListBox.Items.Insert(index - 1, ((RecipeItem)recipeListBox.SelectedItem));
                recipeListBox.Items.RemoveAt(index + 1);
                // The selection is moved explicitly to follow the item, so a later move-up acts on
                // the same item.
                recipeListBox.SelectedIndex = index - 1;

                updateControlsPagesFromSelectedRecipeItem();
                updatePlots();
            }
        }
        // toolstrip button - move selected recipe item one down
        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListBox recipeListBox = getCurrentRecipePathListBox();
            if (recipeListBox.SelectedIndex >= 0 && (RecipeItem)recipeListBox.SelectedItem != null)
            {
                int index = recipeListBox.SelectedIndex;

                // The last item cannot move down, so the handler returns without changes.
                if (index == recipeListBox.Items.Count-1)
                {
                    return;
                }

                // The item is inserted past its lower neighbour and then the original is removed.
                // For example, with index 1 in a list of four, the insert lands at 3, the removal
                // at 1 shifts it to 2 (= index + 1).
                recipeListBox.Items.Insert(index + 2, ((RecipeItem)recipeListBox.SelectedItem));
                recipeListBox.Items.RemoveAt(index);
                recipeListBox.SelectedIndex = index + 1;

                updateControlsPagesFromSelectedRecipeItem();
                updatePlots();
            }
        }


        /// <summary>
        /// Builds the info tab text from every selected input file: a quoted file name followed by
        /// the waveform's own text description, with a blank line between files.
        /// </summary>
        private void updateInfoText()
        {
            string paragraph = "";

            foreach (string file in listBox_processor_inputFiles.SelectedItems)
            {
                Wave.Waveform wave = getWaveFromFilename(file);

                // A file whose waveform cannot be resolved adds nothing to the text.
                if (wave != null)
                {
                    paragraph += "File: \"" + file + "\"" + "\n" + wave.ToString() + "\n" + "\n";
                }
            }

            // If nothing was added (no selection, or no file resolved), the tab shows
            // selectInputFileTextMessage instead of going blank.
            if (paragraph.Equals(""))
            {
                paragraph = selectInputFileTextMessage;
            }

            label_infoTab.Text = paragraph;
        }


        /// <summary>
        /// A change of input selection changes both the info text and what the plots display.
        /// </summary>
        private void listBox_processor_inputFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateInfoText();
            updatePlots();
        }

        // Copy information text to clipboard
        private void copyInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(label_infoTab.Text);
        }

        // update selected processor page component values
        private void saveToFilePageValues_ChangedEvent(object sender, EventArgs e)
        {
            // Like the other settings-page handlers, this ignores control events unless the
            // selected recipe item is a SaveToAudioFile step. This matters because the same
            // controls can fire while another item type is selected.
            RecipeItem recipeItem = (RecipeItem)getCurrentRecipePathListBox().SelectedItem;
            if (recipeItem == null)
            {
                return;
            }
            // The cast below is only valid for SaveToAudioFile items, so the type check must come
            // first.
            if (recipeItem.recipeItemType != RecipeItemType.SaveToAudioFile)
            {
                return;
            }

            // set values      
            ((AudioFileSaver)recipeItem.processingItemObject).fileType = (AudioFileSaver.AudioFileType)comboBox_output_format_type.SelectedIndex;
            ((AudioFileSaver)recipeItem.processingItemObject).pcmFormat = (Wave.PCMFormat)comboBox_output_format_resolution.SelectedIndex;
            ((AudioFileSaver)recipeItem.processingItemObject).normalize = checkBox_output_normalize.Checked;
            ((AudioFileSaver)recipeItem.processingItemObject).normalizationHeadroomdB = (double)numericUpDown_normalize_headroom.Value;

            // set folder output directory        
            ((AudioFileSaver)recipeItem.processingItemObject).saveFilePath = textBox_outputDirectory.Text;

            // set additional settings
            ((AudioFileSaver)recipeItem.processingItemObject).returnProcessedAudios = !checkBox_fileSave_passOriginalAudio.Checked;
  
            // update plot
            updatePlots();
        }

        // pass to processor objects
        private void linearGain_ChangedEvent(object sender, EventArgs e)
        {
            // The slider holds hundredths of a dB, so a value of -350 becomes -3.50 dB.
            RecipeItem recipeItem = (RecipeItem)getCurrentRecipePathListBox().SelectedItem;
            if (recipeItem == null)
            {
                return;
            }
            if (recipeItem.recipeItemType != RecipeItemType.Gain)
            {
                return;
            }

            ((Gain)recipeItem.processingItemObject).gaindB = (double)trackBar_linearGain.Value / 100;
            // The label is built from the slider again rather than read from the Gain object,
            // using the same /100 scaling.
            label_linearGain.Text = "Gain: " + ((double)trackBar_linearGain.Value / 100).ToString("0.00 [dB]");

            // The list row is redrawn so its owner-drawn text can reflect the new setting.
            getCurrentRecipePathListBox().Invalidate();
            updatePlots();
        }


        /// <summary>
        /// Turns the biquad page's sliders and combo box into filter parameters and writes them
        /// into the selected BiquadFilter. updatePageFromBiquadFilter detaches this handler while
        /// it fills the controls.
        /// </summary>
        private void biquadFilterPageValues_ChangedEvent(object sender, EventArgs e)
        {
            RecipeItem recipeItem = (RecipeItem)getCurrentRecipePathListBox().SelectedItem;
            if (recipeItem == null)
            {
                return;
            }
            if (recipeItem.recipeItemType != RecipeItemType.BiquadFilter)
            {
                return;
            }

            // The filter object is cast only after the type check above, so a non-filter item
            // never reaches this line.
            BiquadFilter filter = (BiquadFilter)((RecipeItem)getCurrentRecipePathListBox().SelectedItem).processingItemObject;

            // The fine slider scales the coarse value by 1 + 0.05 * (fine/1000 - 0.5). At fine 500
            // the factor is 1, and each 100 steps away shifts it by 0.5 percent. For example,
            // coarse 500 with fine 500 gives 0.5 * 1 * 100 = 50 before the log mapping.
            double frequency = ((double)trackBar_biquadFilter_frequencyCoarse.Value / 1000) * (1d + (0.05 * (-0.5 + ((double)trackBar_biquadFilter_frequencyFine.Value/1000)))) * 100;
            double frequencyInLog = Calculations.linToLog(biquadFilter_minFrequency, biquadFilter_maxFrequency, frequency, 1d);
            // This is the inverse of the mapping in updatePageFromBiquadFilter. A slider value of
            // 750 gives 0.75 * 120 = 90 dB above biquadFilter_minGain.
            double gaindB = ((double)trackBar_biquadFilter_gaindB.Value / 1000) * (120) + biquadFilter_minGain;
            double gainFactor = Math.Pow(10, gaindB / 20);
            // Q uses the slider value divided by 10 before the log mapping between
            // biquadFilter_minQ and biquadFilter_maxQ.
            double Q = Calculations.linToLog(biquadFilter_minQ, biquadFilter_maxQ, (double)trackBar_biquadFilter_Q.Value / 10, 1d);
            double outputGaindB = ((double)trackBar_biquadFilter_offsetGaindB.Value / 1000) * 120 + biquadFilter_minGain;

            // The combo box index is cast directly to BiquadFilterType, so the item order must
            // match the enum order.
            filter.filterType = (BiquadFilter.BiquadFilterType)comboBox_biquadFilter_filterType.SelectedIndex;
            filter.F0 = frequencyInLog;
            filter.gaindB = gaindB;
            filter.Q = Q;
            filter.outputGaindB = outputGaindB;

            updateFilterLabelsFromBiquadFilter(filter);

            getCurrentRecipePathListBox().Invalidate();
            updatePlots();
        }

        /// <summary>
        /// Copies the length adjustment page into the selected LengthAdjustment item. It runs only
        /// when that item type is selected.
        /// </summary>
        private void lengthAdjustmentPageValues_ChangedEvent(object sender, EventArgs e)
        {
            RecipeItem recipeItem = (RecipeItem)getCurrentRecipePathListBox().SelectedItem;
            if (recipeItem == null)
            {
                return;
            }
            if (recipeItem.recipeItemType != RecipeItemType.LengthAdjustment)
            {
                return;
            }

            // Each "in samples" checkbox switches its numeric field between whole numbers (0
            // decimals) and 6 decimals. The matching IsInSamples flag below tells the processor
            // which unit the value uses.
            numericUpDow_beginningTrim.DecimalPlaces = (checkBox_beginningTrim_inSamples.Checked == true) ? 0 : 6;
            numericUpDown_additionalPreDelay.DecimalPlaces = (checkBox_preDelay_inSamples.Checked == true) ? 0 : 6;
            numericUpDown_finalLength.DecimalPlaces = (checkBox_finalLength_inSamples.Checked == true) ? 0 : 6;

            // All three values are written together with their unit flags, so a change to any one
            // control fully refreshes the object.
            LengthAdjustment lengthAdjustment = (LengthAdjustment)recipeItem.processingItemObject;
            lengthAdjustment.finalLength = (double)numericUpDown_finalLength.Value;
            lengthAdjustment.additionalPreDelay = (double)numericUpDown_additionalPreDelay.Value;
            lengthAdjustment.beginningTrim = (double)numericUpDow_beginningTrim.Value;
            lengthAdjustment.finalLengthIsInSamples = checkBox_finalLength_inSamples.Checked;
            lengthAdjustment.additionalPreDelayIsInSamples = checkBox_preDelay_inSamples.Checked;
            lengthAdjustment.beginningTrimIsInSamples = checkBox_beginningTrim_inSamples.Checked;
           
            updatePlots();
        }


        /// <summary>
        /// Copies the fade page into the selected FadeInOut item. Other item types are ignored.
        /// </summary>
        private void fadeInOutPageValues_ChangedEvent(object sender, EventArgs e)
        {
            RecipeItem activeItem = (RecipeItem)getCurrentRecipePathListBox().SelectedItem;
            if (activeItem == null)
            {
                return;
            }
            if (activeItem.recipeItemType != RecipeItemType.FadeInOut)
            {
                return;
            }

            // As with length adjustment, a checked "in samples" box makes the length field
            // whole-numbered, and its flag is stored next to the length.
            numericUpDown_fadeIn.DecimalPlaces = (checkBox_fadeIn_inSamples.Checked == true) ? 0 : 6;
            numericUpDown_fadeOut.DecimalPlaces = (checkBox_fadeOut_inSamples.Checked == true) ? 0 : 6;

            ((FadeInOut)activeItem.processingItemObject).fadeInLength = (double)numericUpDown_fadeIn.Value;
            ((FadeInOut)activeItem.processingItemObject).fadeOutLength = (double)numericUpDown_fadeOut.Value;
            ((FadeInOut)activeItem.processingItemObject).fadeInShape = (double)numericUpDown_fadeInShape.Value;
            ((FadeInOut)activeItem.processingItemObject).fadeOutShape = (double)numericUpDown_fadeOutShape.Value;
            ((FadeInOut)activeItem.processingItemObject).isFadeInSamples = checkBox_fadeIn_inSamples.Checked;
            ((FadeInOut)activeItem.processingItemObject).isFadeOutSamples = checkBox_fadeOut_inSamples.Checked;

            updatePlots();
        }

        /// <summary>
        /// Every repaint of the spectrum panel runs updatePlots, so anything that invalidates the
        /// panel redraws the plot.
        /// </summary>
        private void panel_plotSpectrum_Paint(object sender, PaintEventArgs e)
        {
            updatePlots();
        }


        /// <summary>
        /// Shared by the spectrum options menu items. Each click flips the item's check mark and
        /// redraws, so the plot reflects the new state.
        /// </summary>
        private void spectrumPlot_optionsMenuItem_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
            updatePlots();
        }

        /// <summary>
        /// Converts the mouse pixel position into plot axis values through the spectrum plotter and
        /// shows them with six decimals in the status bar.
        /// </summary>
        private void panel_plotSpectrum_MouseMove(object sender, MouseEventArgs e)
        {
            PointF point = processorSpectrumPlotter.mapPixelCoordinatesToAxes(e.Location.X, e.Location.Y);
            string info = "    X: " + point.X.ToString("0.000000") + ", Y: " + point.Y.ToString("0.000000");

            toolStripStatusLabel_plotCoordinates.Text = info;
        }

        /// <summary>
        /// Returns the first ListBox directly on the selected recipe tab, or null if that tab has
        /// none. Callers that index into the result assume a list box is present.
        /// </summary>
        private ListBox getCurrentRecipePathListBox()
        {
            foreach (ListBox x in recipesTabControl.SelectedTab.Controls.OfType<ListBox>())
            {
                return x;
            }
            return null;
        }

        /// <summary>
        /// Clears every item from the current path, then refreshes the pages and plots so they no
        /// longer show a removed item.
        /// </summary>
        private void removeAllToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            getCurrentRecipePathListBox().Items.Clear();
            updateControlsPagesFromSelectedRecipeItem();
            updatePlots();
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            // Mono does not hand an address to the desktop's URL handler on Unix, so xdg-open gets it.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The address is passed as an argument to xdg-open, which hands it to the
                // desktop's default handler.
                System.Diagnostics.Process.Start("xdg-open", "https://author-site.example");
            }
            else
            {
                // On other platforms the address itself is given to Process.Start, which relies on
                // shell execution to open it.
                System.Diagnostics.Process.Start("https://author-site.example");
            }
        }

        private void saveImageToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The plot that gets saved depends on which display tab is active. On any other tab
            // the command does nothing.
            if (tabControlDisplayArea.SelectedTab == tabPage_plotWaveform)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Save waveform plot to image file ...";
                saveFileDialog.Filter = "PNG image|*.png|BMP image|*.bmp|JPG image|*.jpg|All files|*.*";

                // If the dialog is cancelled, nothing is written.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                processorWaveformPlotter.saveToImageFile(saveFileDialog.FileName);
            }
            else if (tabControlDisplayArea.SelectedTab == tabPage_plotSpectrum)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Save spectrum plot to image file ...";
                saveFileDialog.Filter = "PNG image|*.png|BMP image|*.bmp|JPG image|*.jpg|All files|*.*";

                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                processorSpectrumPlotter.saveToImageFile(saveFileDialog.FileName);
            }
        }

        // toggle live preview button
        private void livePreviewToolStripButton_Click(object sender, EventArgs e)
        {
            ((ToolStripButton)sender).Checked = !((ToolStripButton)sender).Checked;
            ((ToolStripButton)sender).Font = new Font(FontFamily.GenericSansSerif, 8f, ((ToolStripButton)sender).Checked ? FontStyle.Bold : FontStyle.Regular);
            // In live preview mode the manual run button is disabled and greyed out. Turning the
            // mode off re-enables it and restores its gold colour.
            irProcessor_run_toolStripButton.Enabled = !((ToolStripButton)sender).Checked;
            irProcessor_run_toolStripButton.BackColor = ((ToolStripButton)sender).Checked ? Color.LightGray : Color.Gold;
            ((ToolStripButton)sender).Text = ((ToolStripButton)sender).Checked ? "Live preview mode: ON" : "Live preview mode: OFF";

            updatePlots();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close prompt appears only while workInProgress is set. Otherwise the form closes
            // with no prompt.
            if (workInProgress)
            {
                if (MessageBox.Show("Some files are still being processed!\n\nDo you want to cancel and quit?", "Work in progress!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    // Any answer other than Yes cancels the close and brings the window back to
                    // the front.
                    e.Cancel = true;
                    Activate();
                }
            }
        }

        /// <summary>
        /// As with the spectrum panel, each repaint of the waveform panel redraws the plot.
        /// </summary>
        private void panel_plotWaveform_Paint(object sender, PaintEventArgs e)
        {
            updatePlots();
        }

        private void panel_plotWaveform_MouseMove(object sender, MouseEventArgs e)
        {
            // Same coordinate readout as the spectrum panel, but using the waveform plotter's axis
            // mapping.
            PointF point = processorWaveformPlotter.mapPixelCoordinatesToAxes(e.Location.X, e.Location.Y);
            string info = "    X: " + point.X.ToString("0.000000") + ", Y: " + point.Y.ToString("0.000000");

            toolStripStatusLabel_plotCoordinates.Text = info;
        }

        private void toolStripTextBox_minMaxRange_TextChanged(object sender, EventArgs e)
        {
            // The caret position is saved first because rewriting Text below moves the caret to
            // the start.
            int selectionIndex = ((ToolStripTextBox)sender).SelectionStart;

            float valueFloat;
            // Text that does not parse is replaced with zero and does not trigger a redraw. Valid
            // text is rewritten in a fixed six-decimal form and then redrawn. Formatting that text
            // a second time gives the same string.
            if (!float.TryParse(((ToolStripTextBox)sender).Text, out valueFloat))
            {
                ((ToolStripTextBox)sender).Text = "0.000000";
            }
            else
            {
                ((ToolStripTextBox)sender).Text = (valueFloat).ToString("0.000000");
                updatePlots();
            }

            // The saved caret index may fall outside the rewritten text. Any failure to restore it
            // is ignored.
            try
            {
                ((ToolStripTextBox)sender).SelectionStart = selectionIndex;
            }
            catch { }
        }

        /// <summary>
        /// Copies the plot on the active display tab to the clipboard. On other tabs nothing
        /// happens.
        /// </summary>
        private void copyImageToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControlDisplayArea.SelectedTab == tabPage_plotWaveform)
            {
                processorWaveformPlotter.copyImageToClipboard();
            }
            else if (tabControlDisplayArea.SelectedTab == tabPage_plotSpectrum)
            {
                processorSpectrumPlotter.copyImageToClipboard();
            }
        }

        /// <summary>
        /// Centres the about panel within the tab on every paint, so it stays centred after
        /// resizing.
        /// </summary>
        private void tabPage_about_Paint(object sender, PaintEventArgs e)
        {
            panel_about_text.Left = tabPage_about.Width / 2 - panel_about_text.Width / 2;
            panel_about_text.Top = tabPage_about.Height / 2 - panel_about_text.Height / 2;
        }

        // update labels for mix percentage
        private void trackBar_mix_percentage_Scroll(object sender, EventArgs e)
        {
            // The label shows the slider value as a whole-number percentage. Only the label
            // changes here.
            label_mixPercentage.Text = " " + ((double)trackBar_mix_percentage.Value).ToString("0") + " %";
        }

        // file list draw
        private void listBox_processor_inputFiles_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner-drawn row for the input file list: a light background, the file name in bold,
            // the folder path on the next line, a white border, and a blue border when the row is
            // selected.
            e.DrawBackground();

            // DrawItem can be raised with index -1 for an empty list. Drawing is skipped then, so
            // only the default background is drawn.
            if (e.Index >= 0 && e.Index < listBox_processor_inputFiles.Items.Count && listBox_processor_inputFiles.Items.Count > 0)
            {
                Graphics g = e.Graphics;

                //Background
                Rectangle backgroundRect = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height - 2);
                g.FillRectangle(new SolidBrush(Color.AliceBlue), backgroundRect);

                //text options
                TextFormatFlags flags = TextFormatFlags.NoClipping | TextFormatFlags.TextBoxControl | TextFormatFlags.LeftAndRightPadding;

                //text properties
                Color textColor = Color.Black;
                Font nameFont = new Font("Arial", 8, FontStyle.Bold);
                Font pathFont = new Font("Arial", 8);

                //rects
                Rectangle textLayoutRect = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 4, e.Bounds.Width - 2, e.Bounds.Height - 2);

                //text
                string filename = AudioFileSaver.filenameWithoutPath(listBox_processor_inputFiles.Items[e.Index].ToString());
                // The name and the path come from splitting the stored full file path with
                // AudioFileSaver's helpers.
                string path = AudioFileSaver.pathWithoutFilename(listBox_processor_inputFiles.Items[e.Index].ToString());

                TextRenderer.DrawText(g, filename, nameFont, textLayoutRect, textColor, flags);
                // Prefixing the path with a newline places it on the second line of the same
                // layout rectangle, below the bold name.
                TextRenderer.DrawText(g, "\n" + path, pathFont, textLayoutRect, textColor, flags);

                Rectangle rectColored = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height - 1);
                g.DrawRectangle(new Pen(Color.White, 2), rectColored);

                //selection color rectangle
                Rectangle rectSelected = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 1, e.Bounds.Width - 2, e.Bounds.Height - 4);

                // The selection border is drawn last, inset by one pixel, so it sits over the
                // white border.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    g.DrawRectangle(new Pen(Color.Blue, 2), rectSelected);
                }
            }
        }


        // Add input files    
        private void addFiles_IR_processor_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The chosen files go to addInputFiles. A cancelled dialog adds nothing.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Add input files ...";
            openFileDialog.Filter = "Wav files|*.wav|Text files|*.txt|All files|*.*";
            openFileDialog.Multiselect = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                addInputFiles(openFileDialog.FileNames, true);
            }
        }


        /// <summary>
        /// Files chosen here go into the convolution list rather than the input list. The
        /// convolution is then rebuilt from that list.
        /// </summary>
        private void addFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Add files to convolve with ...";
            openFileDialog.Filter = "Wav files|*.wav|Text files|*.txt|All files|*.*";
            openFileDialog.Multiselect = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                addFilesToConvolutionList(openFileDialog.FileNames, true);
                updateConvolutionFromFilesListBox();
            }
        }
        /// <summary>
        /// Clears the coordinate readout once the pointer leaves the spectrum plot.
        /// </summary>
        private void panel_plotSpectrum_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel_plotCoordinates.Text = "";
        }

        /// <summary>
        /// Same row layout as the input file list, applied to blender_inputFiles_listBox.
        /// </summary>
        private void blender_inputFiles_listBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index >= 0 && e.Index < blender_inputFiles_listBox.Items.Count && blender_inputFiles_listBox.Items.Count > 0)
            {
                Graphics g = e.Graphics;

                //Background
                Rectangle backgroundRect = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height - 2);
                g.FillRectangle(new SolidBrush(Color.AliceBlue), backgroundRect);

                //text options
                TextFormatFlags flags = TextFormatFlags.NoClipping | TextFormatFlags.TextBoxControl | TextFormatFlags.LeftAndRightPadding;

                //text properties
                Color textColor = Color.Black;
                Font nameFont = new Font("Arial", 8, FontStyle.Bold);
                Font pathFont = new Font("Arial", 8);

                //rects
                Rectangle textLayoutRect = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 4, e.Bounds.Width - 2, e.Bounds.Height - 2);

                //text
                string filename = AudioFileSaver.filenameWithoutPath(blender_inputFiles_listBox.Items[e.Index].ToString());
                string path = AudioFileSaver.pathWithoutFilename(blender_inputFiles_listBox.Items[e.Index].ToString());

                TextRenderer.DrawText(g, filename, nameFont, textLayoutRect, textColor, flags);
                TextRenderer.DrawText(g, "\n" + path, pathFont, textLayoutRect, textColor, flags);

                Rectangle rectColored = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height - 1);
                g.DrawRectangle(new Pen(Color.White, 2), rectColored);

                //selection color rectangle
                Rectangle rectSelected = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 1, e.Bounds.Width - 2, e.Bounds.Height - 4);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    g.DrawRectangle(new Pen(Color.Blue, 2), rectSelected);
                }
            }
        }

        /// <summary>
        /// The event args are cast to MouseEventArgs, and the path context menu opens only on a
        /// right click. Remove and disable are greyed out for the master tab, and the disable check
        /// mark mirrors whether the current path's list box is disabled.
        /// </summary>
        private void recipesTabControl_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == MouseButtons.Right)
            {
                removePathToolStripMenuItem.Enabled = !(recipesTabControl.SelectedTab == masterMapTabPage);
                disableCurrentPathToolStripMenuItem.Enabled = !(recipesTabControl.SelectedTab == masterMapTabPage);
                disableCurrentPathToolStripMenuItem.Checked = !getCurrentRecipePathListBox().Enabled;
                mapTabContextMenuStrip.Show(((TabControl)sender).PointToScreen(((MouseEventArgs)e).Location));
            }
        }

        /// <summary>
        /// The master tab cannot be removed. Any other path is removed only after the user
        /// confirms.
        /// </summary>
        private void removePathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(recipesTabControl.SelectedTab == masterMapTabPage))
            {
                if (MessageBox.Show("Are you sure you want to remove " + recipesTabControl.SelectedTab.Text + "?", "Remove path", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The master path is selected first: Mono's TabControl throws when the
                    // selected, last page is removed.
                    TabPage path = recipesTabControl.SelectedTab;
                    recipesTabControl.SelectedTab = masterMapTabPage;
                    recipesTabControl.TabPages.Remove(path);
                    updatePlots();
                }
            }
        }

        /// <summary>
        /// Creates a new path tab named with the smallest number not already used, builds its list
        /// box, and wires it to the same handlers as the existing paths.
        /// </summary>
        private void addNewPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TabPage newTabPage = new TabPage();

            int pathCount = 0;

            bool found;
            // Counts up from 1 until no tab has that name. The tab at index 0 is never compared.
            // For example, with tabs for numbers 1 and 3, the loop stops at 2.
            do
            {
                pathCount++;
                found = false;

                for (int i = 1; i < recipesTabControl.TabPages.Count; i++)
                {
                    if (recipesTabControl.TabPages[i].Text == pathCount.ToString("Path #0"))
                    {
                        found = true;
                        break;
                    }
                }
            }
            while (found == true);


            newTabPage.Text = pathCount.ToString("Path #0");
            newTabPage.Padding = new Padding(3);
            newTabPage.BackColor = Color.Transparent;

            ListBox newListBox = new ListBox();
            newListBox.Dock = DockStyle.Fill;
            // The 37-pixel row height leaves room for the owner-drawn recipe rows.
            newListBox.ItemHeight = 37;
            newListBox.DrawMode = DrawMode.OwnerDrawVariable;
            newListBox.ContextMenuStrip = contextMenuStrip_recipeItems;
            newListBox.BorderStyle = BorderStyle.None;
            newListBox.SelectionMode = SelectionMode.One;

            // add event listener
            newListBox.SelectedIndexChanged += new System.EventHandler(this.listBox_recipeItems_SelectedIndexChanged);
            newListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_recipeItems_DrawItem);
            newListBox.DoubleClick += new EventHandler(this.listBox_recipeItems_DoubleClick);

            newTabPage.Controls.Add(newListBox);
            recipesTabControl.TabPages.Add(newTabPage);

            updatePlots();
        }

        /// <summary>
        /// Switching tabs changes which list box getCurrentRecipePathListBox returns. The selection
        /// handler is called with that box so the settings pages follow the new path's selection.
        /// </summary>
        private void recipesTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBox_recipeItems_SelectedIndexChanged(getCurrentRecipePathListBox(), null);
        }

        /// <summary>
        /// Any change to the cascaded option rebuilds the convolution from the files list.
        /// </summary>
        private void convolution_page_cascaded_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            updateConvolutionFromFilesListBox();
        }
        
        /// <summary>
        /// Adds a generated impulse to the inputs: one channel of the given length whose first
        /// sample is 1 and whose other samples stay 0, at the given sample rate.
        /// </summary>
        private void addDeltaToInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int sampleRate;
            // Both text boxes must parse as integers. Otherwise an error box is shown and nothing
            // is added.
            if (!int.TryParse(generateDeltaSamplerateToolStripTextBox.Text, out sampleRate))
            {
                MessageBox.Show("Invalid sample rate!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int length;
            if (!int.TryParse(generateDeltaLengthToolStripTextBox.Text, out length))
            {
                MessageBox.Show("Invalid delta length!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Wave.Waveform waveform = new Wave.Waveform();
            waveform.audioLength = length;
            double[] channel = new double[length];
            channel[0] = 1;
            waveform.channels.Add(channel);
            waveform.header.sampleRate = sampleRate;

            // Picks a name not yet used. With no existing entry starting with "Delta", the name is
            // plain "Delta". Otherwise numbering starts at 2 and goes one past the highest
            // numbered delta. For example, existing "Delta" and "Delta 3" give deltaCount 4.
            int deltaCount = 0;
            foreach (string file in listBox_processor_inputFiles.Items)
            {
                if (file.StartsWith("Delta"))
                {
                    deltaCount = 2;
                    int deltaNum;
                    string[] tokens = file.Split(new char[]{' '});
                    // Only names that split into exactly two space-separated tokens with a numeric
                    // second token affect the number.
                    if (tokens.Length == 2 && int.TryParse(tokens[1], out deltaNum))
                    {
                        if (deltaNum >= deltaCount)
                        {
                            deltaCount = deltaNum + 1;
                        }
                    }
                }
            }
            waveform.filename = "Delta" + ((deltaCount > 0)?deltaCount.ToString(" 0"):"");

            // The waveform is stored in inputAudios, and its filename is added to the list box as
            // the visible entry.
            inputAudios.Add(waveform);
            listBox_processor_inputFiles.Items.Add(waveform.filename);
        }

        /// <summary>
        /// Toggles whether the current path is disabled. The master tab is never affected. A
        /// disabled path shows a red tab background and a disabled list box, and the plots are
        /// redrawn.
        /// </summary>
        private void disableCurrentPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (recipesTabControl.SelectedTab != masterMapTabPage)
            {
                disableCurrentPathToolStripMenuItem.Checked = !disableCurrentPathToolStripMenuItem.Checked;

                recipesTabControl.SelectedTab.BackColor = disableCurrentPathToolStripMenuItem.Checked ? Color.Red : Color.Transparent;

                getCurrentRecipePathListBox().Enabled = !disableCurrentPathToolStripMenuItem.Checked;

                updatePlots();
            }
        }

        /// <summary>
        /// Clears the coordinate readout once the pointer leaves the waveform plot.
        /// </summary>
        private void panel_plotWaveform_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel_plotCoordinates.Text = "";
        }

        /// <summary>
        /// Keeps the sample rate field a positive integer. Text that is not a number, or is zero or
        /// below, is reset to 48000.
        /// </summary>
        private void generateDeltaSamplerateToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            string defaultValue = "48000";
            int valueInt;
            if (!int.TryParse(((ToolStripTextBox)sender).Text, out valueInt))
            {
                ((ToolStripTextBox)sender).Text = defaultValue;
            }
            else
            {
                ((ToolStripTextBox)sender).Text = (valueInt > 0) ? valueInt.ToString("0") : defaultValue;
            }
        }

        /// <summary>
        /// Appends a new minimum phase transform step to the end of the current path.
        /// </summary>
        private void minimumPhaseTransformToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getCurrentRecipePathListBox().Items.Add(new RecipeItem(RecipeItemType.MinimumPhaseTransform));

            updateControlsPagesFromSelectedRecipeItem();
            updatePlots();
        }

        /// <summary>
        /// Appends a new gain step to the end of the current path.
        /// </summary>
        private void linearGainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getCurrentRecipePathListBox().Items.Add(new RecipeItem(RecipeItemType.Gain));

            updateControlsPagesFromSelectedRecipeItem();
            updatePlots();
        }

        /// <summary>
        /// A right click resets the slider to 0 dB. The change handler is then called directly so
        /// the new value reaches the Gain object and its label.
        /// </summary>
        private void trackBar_linearGain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ((TrackBar)sender).Value = 0;
                linearGain_ChangedEvent(sender, e);
            }
        }
    }
}
