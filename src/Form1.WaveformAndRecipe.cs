/*
 * Draws the selected input files and the processed outputs as waveform traces with a colored
 * legend, runs input files through the recipe branches, and handles the recipe editor's lists and
 * settings pages. updateWaveformPlot first scans every shown signal for its time and amplitude
 * extent. It then either writes autoscaled limits into the range text boxes or reads the limits
 * back from them, picks the axis units, builds x/y arrays per channel and passes them to
 * processorWaveformPlotter. Aux branches are the recipe tab pages after the first, and
 * processFiles runs them per file, mixes their outputs and feeds that mix to the master branch in
 * listBox_recipeItems. Selecting a recipe item detaches all settings tabs, shows the one for its
 * type and fills it through an updatePageFrom method, which unhooks the page's change handlers
 * while it writes values so that filling controls is not taken as an edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;

namespace fIRe
{
    public partial class Form1 : Form
    {
        #region GUI_PlotWaveForm


        /// <summary>
        /// Redraws the waveform panel from scratch in three passes: scan bounds, settle limits and
        /// units, then build the traces. Inputs are scanned before outputs. In auto zoom only the y
        /// range gets padding: 10% of its span, or 0.1 when the span is zero. Example: samples from
        /// -0.5 to 0.5 give a pad of 0.1 and y limits of -0.6 to 0.6, while x runs from 0 to the
        /// longest duration.
        /// </summary>
        private void updateWaveformPlot()
        {
            // The graphics object draws straight onto the panel and is disposed once drawCurves
            // returns.
            var bufferGraphics = this.panel_plotWaveform.CreateGraphics();

            bool clearPlot = true;

            // minX stays 0 because every trace starts at sample index 0, so only the end time has
            // to be searched.
            double minX = 0;
            double maxX = 0;
            
            double minY = 0;
            double maxY = 0;
           
            // Padding applied to the limits in auto mode. It stays 0 when the limits come from the
            // text boxes, and it also feeds the unit tests further down.
            float minXchangeFac = 0;
            float minYchangeFac = 0;

            if (this.showInputSignals_waveform_ToolStripMenuItem.Checked)
            {
                // Only files selected in the input list take part in the scan.
                for (int conversionIdx = 0; conversionIdx < this.listBox_processor_inputFiles.SelectedItems.Count; conversionIdx++)
                {
                    var filename = (string)this.listBox_processor_inputFiles.SelectedItems[conversionIdx];
                    var audioFile = this.getWaveFromFilename(filename);
                    if (audioFile != null)
                    {
                        for (int cIdx = 0; cIdx < audioFile.channels.Count; cIdx++)
                        {
                            // Bounds are reset from the first channel of the first selected file
                            // and widened by the rest. A file that fails to load is skipped, and
                            // the next one then only widens the bounds.
                            if (conversionIdx == 0 && cIdx == 0)
                            {
                                minY = audioFile.channels[cIdx].Min();
                                maxY = audioFile.channels[cIdx].Max();
                                // Duration in seconds is the sample count over the sample rate.
                                // For example, 96000 samples at 48000 Hz give 2 s.
                                maxX = (double)audioFile.audioLength / (double)audioFile.header.sampleRate;
                            }
                            else
                            {
                                minY = Math.Min(minY, audioFile.channels[cIdx].Min());
                                maxY = Math.Max(maxY, audioFile.channels[cIdx].Max());
                                maxX = Math.Max(maxX, (double)audioFile.audioLength / (double)audioFile.header.sampleRate);
                            }
                        }
                    }
                }
            }

            if (this.showOutputSignals_waveform_ToolStripMenuItem.Checked)
            {
                // Outputs only widen the bounds and never reset them, so when no input is shown
                // the starting zeros stay inside the range. An output swinging -0.3 to 0.8 gives y
                // bounds -0.3 to 0.8, but one from 0.2 to 0.8 gives 0 to 0.8.
                for (int outputIdx = 0; outputIdx < this.processedAudios.Count; outputIdx++)
                {
                    for (int cIdx = 0; cIdx < this.processedAudios[outputIdx].channels.Count; cIdx++)
                    {
                        // Empty channels are skipped here because Linq Min and Max throw on an
                        // empty sequence.
                        if (this.processedAudios[outputIdx].channels[cIdx].Length > 0)
                        {
                            minY = Math.Min(minY, this.processedAudios[outputIdx].channels[cIdx].Min());
                            maxY = Math.Max(maxY, this.processedAudios[outputIdx].channels[cIdx].Max());
                            maxX = Math.Max(maxX, (double)this.processedAudios[outputIdx].audioLength / (double)this.processedAudios[outputIdx].header.sampleRate);
                        }
                    }
                }
            }

            // Auto zoom fits the limits to the scanned signals. Otherwise the values typed in the
            // four range boxes take over.
            if (this.autoToolStripMenuItem_waveform_autoZoom.Checked)
            {
                minXchangeFac = 0.0f; 
                // The pad is 10% of the span. When every sample is equal the span is 0, and a
                // fixed 0.1 keeps the range from collapsing. Example: a span of 1.2 gives 0.12 on
                // each side.
                minYchangeFac = maxY == minY ? 0.1f : 0.1f * (float)Math.Abs(maxY - minY);
               
                minX -= minXchangeFac;
                maxX += minXchangeFac;
                minY -= minYchangeFac;
                maxY += minYchangeFac;

                // Handlers are detached while the autoscaled limits are written, so filling the
                // boxes does not run toolStripTextBox_minMaxRange_TextChanged. They are attached
                // again straight after.
                this.toolStripTextBox_waveform_minX.TextChanged -= this.toolStripTextBox_minMaxRange_TextChanged;
                this.toolStripTextBox_waveform_maxX.TextChanged -= this.toolStripTextBox_minMaxRange_TextChanged;
                this.toolStripTextBox_waveform_minY.TextChanged -= this.toolStripTextBox_minMaxRange_TextChanged;
                this.toolStripTextBox_waveform_maxY.TextChanged -= this.toolStripTextBox_minMaxRange_TextChanged;

                // Written with six decimals. Manual mode later parses these same strings back with
                // double.TryParse.
                this.toolStripTextBox_waveform_minX.Text = minX.ToString("0.000000");
                this.toolStripTextBox_waveform_maxX.Text = maxX.ToString("0.000000");
                this.toolStripTextBox_waveform_minY.Text = minY.ToString("0.000000");
                this.toolStripTextBox_waveform_maxY.Text = maxY.ToString("0.000000");

                this.toolStripTextBox_waveform_minX.TextChanged += this.toolStripTextBox_minMaxRange_TextChanged;
                this.toolStripTextBox_waveform_maxX.TextChanged += this.toolStripTextBox_minMaxRange_TextChanged;
                this.toolStripTextBox_waveform_minY.TextChanged += this.toolStripTextBox_minMaxRange_TextChanged;
                this.toolStripTextBox_waveform_maxY.TextChanged += this.toolStripTextBox_minMaxRange_TextChanged;

            }
            else 
            {
                // Manual mode uses the four box values only if all of them parse. If any one
                // fails, the scanned signal bounds stay in use with no padding.
                double minX_tmp = 0;
                double maxX_tmp = 0;
                double minY_tmp = 0;
                double maxY_tmp = 0;
                bool limitParsingFail = false;

                if (!double.TryParse(this.toolStripTextBox_waveform_minX.Text, out minX_tmp)) { limitParsingFail = true; }
                if (!double.TryParse(this.toolStripTextBox_waveform_maxX.Text, out maxX_tmp)) { limitParsingFail = true; }
                if (!double.TryParse(this.toolStripTextBox_waveform_minY.Text, out minY_tmp)) { limitParsingFail = true; }
                if (!double.TryParse(this.toolStripTextBox_waveform_maxY.Text, out maxY_tmp)) { limitParsingFail = true; }

                if (!limitParsingFail)
                {
                    minX = minX_tmp;
                    maxX = maxX_tmp;
                    minY = minY_tmp;
                    maxY = maxY_tmp;
                }
            }
            
            // Seconds are used when the end time exceeds 1. Otherwise times are shown in
            // milliseconds and every x value and limit is scaled by 1000. Example: maxX 0.25 s is
            // drawn as a range ending at 250 ms.
            Boolean isXinSeconds = ((maxX + minXchangeFac) > 1);
            // Y counts as small when a thirteenth of the span is below 0.1, that is when the span
            // is under 1.3. Small amplitudes are then drawn multiplied by 1000. In auto mode the
            // limits already hold the pad and it is added again here. Example: samples -0.5 to 0.5
            // give limits of ±0.6, a tested span of 1.4 and 1.4 / 13 ≈ 0.108, which is not small.
            Boolean isYsmall = ((((float)maxY) + minYchangeFac - (((float)minY) - minYchangeFac)) / 13) < 0.1f;

            {
                // The unit flags pick the tick label format and scale the limits by the same
                // factors the data arrays get below, so limits and traces share one unit.
                this.processorWaveformPlotter.setYAxisPrecissionString(isYsmall ? "0.0" : "0.00");
                this.processorWaveformPlotter.setXAxisPrecissionString(isXinSeconds ? "0.00" : "0.0");

                this.processorWaveformPlotter.setPlotLimits(
                    (isXinSeconds ? 1 : 1000) * (float)minX,
                    (isXinSeconds ? 1 : 1000) * (float)maxX,
                    (isYsmall ? 1000 : 1) * (float)minY,
                    (isYsmall ? 1000 : 1) * (float)maxY);
            }

            // Left null until a trace exists, so drawCurves gets null lists when nothing is
            // selected or shown.
            List<double[]> xValues = null;
            List<double[]> yValues = null;
            var trace_label = new List<string>();

            // Legend numbers count selected files from 1, including files that failed to load, so
            // the numbers follow the list selection.
            int trace_label_number = 0;

            if (this.showInputSignals_waveform_ToolStripMenuItem.Checked)
            {
                

                foreach (var file in this.listBox_processor_inputFiles.SelectedItems)
                {
                    trace_label_number++;
                


                    var audioFile = this.getWaveFromFilename((string)file);
                    if (audioFile != null)
                    {
                        for (int cIdx = 0; cIdx < audioFile.channels.Count; cIdx++)
                        {
                            if (xValues == null)
                            {
                                xValues = new List<double[]>();
                            }
                            // Each sample's time is its index over the sample rate, times 1000
                            // when shown in ms. Example: index 480 at 48000 Hz gives 0.01 s, or 10
                            // ms.
                            double[] tmpX = new double[audioFile.channels[cIdx].Length];
                            for (int tIdx = 0; tIdx < tmpX.Length; tIdx++)
                            {
                                tmpX[tIdx] = (isXinSeconds ? 1d : 1000d) * tIdx / (double)audioFile.header.sampleRate;
                            }
                            xValues.Add(tmpX);

                            if (yValues == null)
                            {
                                yValues = new List<double[]>();
                            }
                            
                            // When y is small the samples are copied scaled by 1000. Otherwise the
                            // channel array itself goes into the list for the plotter.
                            if (isYsmall)
                            {
                                double[] tmpY = new double[audioFile.channels[cIdx].Length];
                                for (int tIdx = 0; tIdx < audioFile.channels[cIdx].Length; tIdx++)
                                {
                                    tmpY[tIdx] = (1000) * audioFile.channels[cIdx][tIdx];
                                }
                                yValues.Add(tmpY);
                            }
                            else
                            {
                                yValues.Add(audioFile.channels[cIdx]);
                            }
                            
                            // The 0 in each format string is replaced by the number, giving labels
                            // such as "[In 2] name". Multi-channel files get a suffix such as "
                            // [Ch: 1]", with channels counted from 1.
                            trace_label.Add(trace_label_number.ToString("[In 0] ") + audioFile.filename + (audioFile.channels.Count > 1 ? (cIdx + 1).ToString(" [Ch: 0]") : ""));
                        }
                    }
                }
            }


            if (this.showOutputSignals_waveform_ToolStripMenuItem.Checked)
            {
                // Output numbering restarts at 1 and is kept apart from the input numbering.
                trace_label_number = 0;


                foreach (var output in this.processedAudios)
                {
                    trace_label_number++;


                    // Unlike the bound scan, empty output channels still get a zero-length trace
                    // and a legend entry. This keeps the label list in step with the trace list.
                    for (int cIdx = 0; cIdx < output.channels.Count; cIdx++)
                    {
                        if (xValues == null)
                        {
                            xValues = new List<double[]>();
                        }
                        double[] tmpX = new double[output.channels[cIdx].Length];
                        for (int tIdx = 0; tIdx < tmpX.Length; tIdx++)
                        {
                            tmpX[tIdx] = (isXinSeconds ? 1d : 1000d) * tIdx / (double)output.header.sampleRate;
                        }
                        xValues.Add(tmpX);

                        if (yValues == null)
                        {
                            yValues = new List<double[]>();
                        }

                        if (isYsmall)
                        {
                            double[] tmpY = new double[output.channels[cIdx].Length];
                            for (int tIdx = 0; tIdx < output.channels[cIdx].Length; tIdx++)
                            {
                                tmpY[tIdx] = (1000) * output.channels[cIdx][tIdx];
                            }
                            yValues.Add(tmpY);
                        }
                        else
                        {
                            yValues.Add(output.channels[cIdx]);
                        }

                        trace_label.Add(trace_label_number.ToString("[Out 0] ") + output.filename + (output.channels.Count > 1 ? (cIdx + 1).ToString(" [Ch: 0]") : ""));
                    }
                }
            }

            // The time axis is always linear.
            this.processorWaveformPlotter.setXAxisLog(false);

            // The axis titles follow the unit choices. Trace width, antialiasing and spline
            // drawing follow the menu check states.
            this.processorWaveformPlotter.drawCurves(0, this.panel_plotWaveform.Width, this.panel_plotWaveform.Height, xValues, yValues, clearPlot, (isXinSeconds ? "Time [s]" : "Time [ms]"), (isYsmall ? "Amplitude [.] x1000" : "Amplitude [.]"), "", this.toolStripMenuItem_waveform_thickTraces.Checked ? this.thickTraceSize : this.thinTraceSize, this.toolStripMenuItem_waveform_antialiasing.Checked, true, bufferGraphics, this.useSplinePlotDataToolStripMenuItem.Checked, false, null);
            bufferGraphics.Dispose();
            
            
            // The legend is rebuilt on each draw with one bold entry per trace. Each entry is
            // colored from Plotter.ColorPalette by its position, inputs first and then outputs, in
            // the order the arrays were passed to drawCurves.
            this.waveformLegendToolStripDropDownButton.DropDownItems.Clear();

            for (int labelIdx = 0; labelIdx < trace_label.Count; labelIdx++)
            {
                var item = this.waveformLegendToolStripDropDownButton.DropDownItems.Add(trace_label[labelIdx]);
                item.Font = new Font(this.Font, FontStyle.Bold);
                item.ForeColor = Plotter.ColorPalette[labelIdx];
            }


            // The legend button is disabled when no trace was drawn.
            this.waveformLegendToolStripDropDownButton.Enabled = (this.waveformLegendToolStripDropDownButton.DropDownItems.Count != 0);
        }

        #endregion

        #region SystemProcessing


        /// <summary>
        /// Every tab page after the first is an aux branch, so aux index i sits on page i + 1.
        /// </summary>
        int getAuxBranchesCount()
        {
            return this.recipesTabControl.TabPages.Count - 1;
        }


        /// <summary>
        /// Reports the Enabled state of the first ListBox on the branch's page. Returns false for
        /// an index past the last branch or for a page with no ListBox.
        /// </summary>
        bool isAuxBranchEnabled(int branchIndex) 
        {
            if (branchIndex > getAuxBranchesCount() - 1) { return false; }

            var listBoxes = this.recipesTabControl.TabPages[branchIndex + 1].Controls.OfType<ListBox>();

            foreach (var listBox in listBoxes)
            {
                return listBox.Enabled;
            }

            return false;
        }

        /// <summary>
        /// Copies the items of the first ListBox on the branch's page into a new list. Returns null
        /// for an index past the last branch or for a page with no ListBox.
        /// </summary>
        List<RecipeItem> getAuxBranch(int branchIndex)
        {
            if (branchIndex > getAuxBranchesCount() - 1) { return null; }

            var listBoxes = this.recipesTabControl.TabPages[branchIndex + 1].Controls.OfType<ListBox>();

            foreach (var listbox in listBoxes) 
            {
                var recipeItems = new List<RecipeItem>();

                foreach (var recipeItem in listbox.Items) 
                {
                    recipeItems.Add((RecipeItem)recipeItem);
                }

                return recipeItems;
            }
            return null;
        }

        /// <summary>
        /// The master branch items are returned as a new list in list order.
        /// </summary>
        List<RecipeItem> getMasterBranch()
        {
            var recipeItems = new List<RecipeItem>();

            foreach (var recipeItem in this.listBox_recipeItems.Items)
            {
                recipeItems.Add((RecipeItem)recipeItem);
            }

            return recipeItems;
        }


        /// <summary>
        /// For each file, every enabled aux branch is run on the loaded file. Their outputs are
        /// mixed into a single waveform, and that mix goes through the master branch. Processing
        /// stops at the first aux-branch, mix or master failure. masterOutputs then holds only the
        /// files finished before that failure.
        /// </summary>
        bool processFiles(List<string> filenames, out List<Wave.Waveform> masterOutputs)
        {
            // Checked once up front. If no aux branch is enabled, each file goes straight to the
            // mixer as its loaded waveform.
            bool hasAuxBranch = false;
            bool success = true;
            for (int auxBranchIdx = 0; auxBranchIdx < this.getAuxBranchesCount(); auxBranchIdx++)
            {
                if (isAuxBranchEnabled(auxBranchIdx))
                {
                    hasAuxBranch = true;
                    break;
                }
            }

            // Created before the loop, so the caller gets a list even when the first file fails.
            masterOutputs = new List<Wave.Waveform>();
            success = true;
            
            foreach (var filename in filenames)
            {

                var auxBranchOutputs = new List<Wave.Waveform>();
                //aux branches are processed first
                if ((this.getAuxBranchesCount() > 0) && hasAuxBranch)
                {
                    for (int auxBranchIdx = 0; auxBranchIdx < getAuxBranchesCount(); auxBranchIdx++)
                    {
                        if (isAuxBranchEnabled(auxBranchIdx))
                        {
                            List<Wave.Waveform> outputs;
                            // Each enabled aux branch gets its own one-item input list holding the
                            // loaded waveform. Its outputs are appended in branch order.
                            if (Processing.applyRecipe(new List<Wave.Waveform> { this.getWaveFromFilename(filename) }, out outputs, getAuxBranch(auxBranchIdx)) != Processing.ProcessingError.success)
                            {
                                success = false;
                                // This break leaves only the aux-branch loop; the check after the
                                // loop stops the processing there.
                                break;
                            }
                            else 
                            {
                                foreach (var auxBranchOutput in outputs)
                                {
                                    auxBranchOutputs.Add(auxBranchOutput);
                                }
                            }
                        }
                    }
                    if (!success) { break; }
                }
                else
                { 
                    // With no enabled aux branch, the mixer receives just the loaded file.
                    auxBranchOutputs.Add(this.getWaveFromFilename(filename));
                }

                Wave.Waveform masterInput;
                // All aux outputs for this file are mixed into one waveform, which becomes the
                // single input of the master branch.
                if (Processing.mixWaveforms(auxBranchOutputs, out masterInput, filename) != Processing.ProcessingError.success)
                {
                    success = false;
                    break;
                }

                List<Wave.Waveform> masterBranchOutputs;
                if (Processing.applyRecipe(new List<Wave.Waveform> { masterInput }, out masterBranchOutputs, getMasterBranch()) != Processing.ProcessingError.success)
                {
                    success  = false;
                    break;
                }

                // A master branch can yield several outputs per file. All of them are kept, in
                // order.
                foreach (var masterOutput in masterBranchOutputs)
                {
                    masterOutputs.Add(masterOutput);
                }
            }
            return success;
        }

        #endregion

        #region EVENTS
        /// <summary>
        /// Removes the selected items from last to first, so each removal leaves the remaining
        /// selection indexes valid. The convolution item is updated only if something was removed.
        /// </summary>
        void toolStripMenuItem_convolutionFiles_removeSelected_Click(object sender, EventArgs e)
        {
            bool removedItems = false;

            for (int selIdx = this.listBox_convolutionFilenames.SelectedItems.Count - 1; selIdx >= 0; selIdx--)
            {
                this.listBox_convolutionFilenames.Items.Remove(this.listBox_convolutionFilenames.SelectedItems[selIdx]);
                removedItems = true;
            }

            if (removedItems)
            {
                this.updateConvolutionFromFilesListBox();
            }
        }

        /// <summary>
        /// The count is taken before clearing, so clearing an already empty list does not trigger
        /// an update.
        /// </summary>
        private void toolStripMenuItem_convolutionFiles_removeAll_Click(object sender, EventArgs e)
        {
            bool cleared = false;
            if (this.listBox_convolutionFilenames.Items.Count > 0)
            {
                cleared = true;
            }
            this.listBox_convolutionFilenames.Items.Clear();
            if (cleared)
            {
                this.updateConvolutionFromFilesListBox();
            }
        }

        /// <summary>
        /// Adds each name not already listed, by exact string match, whose file Wave.loadFromFile
        /// can read. Returns false if any file failed, even if others were added; otherwise returns
        /// true only if at least one new name was added. Example: one duplicate plus one readable
        /// new file gives true, while one readable and one unreadable file gives false with the
        /// readable one still added.
        /// </summary>
        bool addFilesToConvolutionList(string[] filename, bool showErrorDialog = true)
        {
            List<string> invalidItemList = new List<string>();
            Boolean fileToAddIsNotValid = false;
            Boolean added = false;

            for (int fileIdx = 0; fileIdx < filename.Length; fileIdx++)
            {
                bool itemAlreadyAdded = false;
                for (int existingIdx = 0; existingIdx < this.listBox_convolutionFilenames.Items.Count; existingIdx++)
                {
                    if (this.listBox_convolutionFilenames.Items[existingIdx].ToString() == filename[fileIdx])
                    {
                        itemAlreadyAdded = true;
                        break;
                    }
                } 

                if (!itemAlreadyAdded)
                {
                    Wave.Waveform audioFile;
                    // The file is loaded only to check that it can be read. The loaded waveform is
                    // not kept.
                    if (Wave.loadFromFile(filename[fileIdx], out audioFile))
                    {
                        this.listBox_convolutionFilenames.Items.Add(filename[fileIdx]);
                        added = true;
                    }
                    else
                    {
                        fileToAddIsNotValid = true;

                        invalidItemList.Add(filename[fileIdx]);
                    }
                }
            }
            // The message lists every rejected file. With showErrorDialog false the message is
            // built but not shown, and the result is still false.
            if (fileToAddIsNotValid)
            {

                string message = "The following files cannot be used: (wrong / unknown format)" + "\n\n";
                for (int i = 0; i < invalidItemList.Count; i++)
                {
                    message += "  " + invalidItemList[i] + "\n";
                }
                if (showErrorDialog)
                {
                    MessageBox.Show(message);
                }
                return false;
            }
            else
            {
                return added;
            }
        }

        void listBox_convolutionFilenames_DragDrop(object sender, DragEventArgs e)
        {
            string[] data = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // Dropped files pass the same checks. The recipe item is updated afterward even when
            // nothing new was added.
            addFilesToConvolutionList(data, true);

            this.updateConvolutionFromFilesListBox();
        }

        /// <summary>
        /// Copies the list box names and the cascade check box into the Convolution item selected
        /// in the current recipe list, replacing its IR file list. Does nothing unless that item is
        /// a Convolution. Afterward the settings page and the plots are refreshed.
        /// </summary>
        void updateConvolutionFromFilesListBox()
        {
            var item = (RecipeItem)this.getCurrentRecipePathListBox().SelectedItem;
            if (item == null) { return; }
            if (item.recipeItemType != RecipeItemType.Convolution) { return; }
            var conv = (Convolution)item.processingItemObject;

            conv.cascadedConvolution = this.convolution_page_cascaded_checkBox.Checked;

            conv.externalIRFilenames.Clear();
            foreach (string filename in this.listBox_convolutionFilenames.Items)
            {
                conv.externalIRFilenames.Add(filename);
            }

            this.updateControlsPagesFromSelectedRecipeItem();

            this.updatePlots();
        }

        void updateControlsPagesFromSelectedRecipeItem() 
        {
            // The handler reads sender as the list box, so the current recipe list is passed in.
            // Its event args are not used, so null is fine.
            this.listBox_recipeItems_SelectedIndexChanged(this.getCurrentRecipePathListBox(), null);
        }

        private void listBox_convolutionFilenames_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Each add handler appends a new item of one type to the end of the current recipe list,
        /// then refreshes the pages and plots. The new item is not selected.
        /// </summary>
        private void lengthAdjustmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = new RecipeItem(RecipeItemType.LengthAdjustment);
            this.getCurrentRecipePathListBox().Items.Add(item);
            updateControlsPagesFromSelectedRecipeItem();
            this.updatePlots();
        }

        private void biquadFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = new RecipeItem(RecipeItemType.BiquadFilter);
            this.getCurrentRecipePathListBox().Items.Add(item);
            updateControlsPagesFromSelectedRecipeItem();
            this.updatePlots();
        }

        private void convolutionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = new RecipeItem(RecipeItemType.Convolution);
            this.getCurrentRecipePathListBox().Items.Add(item);
            updateControlsPagesFromSelectedRecipeItem();
            this.updatePlots();
        }

        private void fadeInoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = new RecipeItem(RecipeItemType.FadeInOut);
            this.getCurrentRecipePathListBox().Items.Add(item);
            updateControlsPagesFromSelectedRecipeItem();
            this.updatePlots();

        }

        private void windowFunctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = new RecipeItem(RecipeItemType.FadeInOut);
            this.getCurrentRecipePathListBox().Items.Add(item);
            updateControlsPagesFromSelectedRecipeItem();
            this.updatePlots();
        }

        private void saveToAudioFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = new RecipeItem(RecipeItemType.SaveToAudioFile);
            this.getCurrentRecipePathListBox().Items.Add(item);
            updateControlsPagesFromSelectedRecipeItem();
            this.updatePlots();
        }


        private void sampleRateChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = new RecipeItem(RecipeItemType.ReSampler);
            this.getCurrentRecipePathListBox().Items.Add(item);
            updateControlsPagesFromSelectedRecipeItem();
            this.updatePlots();
        }

        /// <summary>
        /// brightness values from 0 to ~ 3 where 1 does not change the brightness
        /// </summary>
        Color changeBrightness(Color inputColor, float brightness) 
        { 
        // Each channel is scaled and capped at 255, and the three-argument FromArgb returns an
        // opaque color. Example: R 200 at 1.5 gives 300, capped to 255, while at 0.75 it gives
        // 150.
        return (Color.FromArgb(
                (inputColor.R * brightness) <= 255 ? (int)(inputColor.R * brightness) : 255, 
                (inputColor.G * brightness) <= 255 ? (int)(inputColor.G * brightness) : 255, 
                (inputColor.B * brightness) <= 255 ? (int)(inputColor.B * brightness) : 255 
            ));
        }


        /// <summary>
        /// Owner-draw for recipe lists. Enabled items are filled with their styleColor, at full
        /// brightness when selected and 75% otherwise, and disabled items are filled white. The
        /// item's ToString is split at '\n': the first part is drawn bold with a 1-based position,
        /// and the second part goes below it, italic when the item is disabled.
        /// </summary>
        void listBox_recipeItems_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index >= 0 && e.Index < ((ListBox)sender).Items.Count)
            {
                var g = e.Graphics;

                var item = (RecipeItem)((ListBox)sender).Items[e.Index];

                var itemColor = ((RecipeItem)((ListBox)sender).Items[e.Index]).styleColor;

                var itemBackColor = Color.Empty;
                
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    if (item.itemEnabled)
                    {
                        var brightness = 1f;
                        itemBackColor = changeBrightness(itemColor, brightness);
                    }
                    else
                    {
                        itemBackColor = Color.White;
                    }
                }
                else 
                {
                    if (item.itemEnabled)
                    {
                        var brightness = 0.75f;
                        itemBackColor = changeBrightness(itemColor, brightness);
                    }
                    else
                    {
                        itemBackColor = Color.White;
                    }
                }

                // The fill stops 2 pixels short of the item's bottom edge. A 2-pixel white outline
                // frames every item, and a black one is drawn inside it when the item is selected.
                var backgroundRectangle = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height - 2);
                g.FillRectangle(new SolidBrush(itemBackColor), backgroundRectangle);

                TextFormatFlags format = TextFormatFlags.NoClipping | TextFormatFlags.TextBoxControl | TextFormatFlags.LeftAndRightPadding;

                Font textFont;
                if (item.itemEnabled)
                {
                    textFont = new Font("Arial", 8.0f, FontStyle.Regular);
                }
                else
                {
                    textFont = new Font("Arial", 8.0f, FontStyle.Italic);
                }
                
                var textColor = Color.Black;
                var bigTextFont = new Font("Arial", 8.0f, FontStyle.Bold);
                
               
                var textRectangle = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 4, e.Bounds.Width - 2, e.Bounds.Height - 2);

                TextRenderer.DrawText(g, "#" + (e.Index + 1).ToString() + "   " + ((ListBox)sender).Items[e.Index].ToString().Split('\n')[0] + (item.itemEnabled ? "" : " (disabled)"), bigTextFont, textRectangle, textColor, format);
                // The leading newline drops this text onto the second line of the same rectangle.
                TextRenderer.DrawText(g, "\n" + ((ListBox)sender).Items[e.Index].ToString().Split('\n')[1], textFont, textRectangle, textColor, format);

                var outlineRectangle = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height - 1);
                g.DrawRectangle(new Pen(Color.White, 2), outlineRectangle);
                var outlineRectangleSelected = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 1, e.Bounds.Width - 2, e.Bounds.Height - 4);

                

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    
                    g.DrawRectangle(new Pen(Color.Black, 2), outlineRectangleSelected);
                }
            }
        }

        void listBox_recipeItems_SelectedIndexChanged(object sender, EventArgs e)
        {
                // Every settings tab is detached first, so that only the tab for the selected item
                // type is shown. With no selection, all tabs stay hidden. The list takes the focus
                // first: Mono throws when a page that holds the focused control is detached.
                ((Control)sender).Focus();
                foreach (TabPage tab in this.recipeTabs)
                {
                    tab.Parent = null;
                }

                var selectedItem = (RecipeItem)((ListBox)sender).SelectedItem;
                if (selectedItem == null)
                {
                    return;
                }
                // Reattaches the page for this item type, then loads the item's values into it.
                showTab(selectedItem.recipeItemType);
                this.updatePageWithSelectedItemValues();
        }

        /// <summary>
        /// Fills the shown page from the selected item of the current recipe list, and hides all
        /// tabs when nothing is selected. Window function, resampler and minimum-phase items have
        /// no page values to load.
        /// </summary>
        void updatePageWithSelectedItemValues() 
        {
            var selectedItem = (RecipeItem)this.getCurrentRecipePathListBox().SelectedItem;
            if (selectedItem == null) 
            {
                hideAllTabs();
                return;
            }

            switch (selectedItem.recipeItemType)
            {
                case RecipeItemType.BiquadFilter:
                    this.updatePageFromBiquadFilter((BiquadFilter)selectedItem.processingItemObject);
                    break;

                case RecipeItemType.LengthAdjustment:
                    this.updatePageFromLengthAdjustment((LengthAdjustment)selectedItem.processingItemObject);
                    break;

                case RecipeItemType.Convolution:
                    this.updatePageFromConvolution((Convolution)selectedItem.processingItemObject);
                    break;

                case RecipeItemType.FadeInOut:
                    this.updatePageFromFadeInOut((FadeInOut)selectedItem.processingItemObject);
                    break;

                case RecipeItemType.SaveToAudioFile:
                    this.updatePageFromSaveToAudioFile((AudioFileSaver)selectedItem.processingItemObject);
                    break;

                case RecipeItemType.Gain:
                    this.updatePageFromLinearGain((Gain)selectedItem.processingItemObject);
                    break;

                case RecipeItemType.WindowFunction:
                    break;

                case RecipeItemType.ReSampler:
                    break;

                case RecipeItemType.MinimumPhaseTransform:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Reloads the IR file list and the cascade flag from the item, with the DragDrop handler
        /// detached during the reload.
        /// </summary>
        void updatePageFromConvolution(Convolution item) 
        {
            this.listBox_convolutionFilenames.DragDrop -= this.listBox_convolutionFilenames_DragDrop;

            this.listBox_convolutionFilenames.Items.Clear();

            foreach (var filename in item.externalIRFilenames)
            {
                this.listBox_convolutionFilenames.Items.Add(filename);
            }
            this.convolution_page_cascaded_checkBox.Checked = item.cascadedConvolution;
            this.listBox_convolutionFilenames.DragDrop += this.listBox_convolutionFilenames_DragDrop;
        }

        void updatePageFromFadeInOut(FadeInOut item)
        { 
            this.numericUpDown_fadeIn.ValueChanged -= this.fadeInOutPageValues_ChangedEvent;
            this.numericUpDown_fadeOut.ValueChanged -= this.fadeInOutPageValues_ChangedEvent;
            this.numericUpDown_fadeInShape.ValueChanged -= this.fadeInOutPageValues_ChangedEvent;
            this.numericUpDown_fadeOutShape.ValueChanged -= this.fadeInOutPageValues_ChangedEvent;
            this.checkBox_fadeIn_inSamples.CheckedChanged -= this.fadeInOutPageValues_ChangedEvent;
            this.checkBox_fadeOut_inSamples.CheckedChanged -= this.fadeInOutPageValues_ChangedEvent;

            // Setting a NumericUpDown Value outside its Minimum to Maximum range throws, so stored
            // lengths and shapes must fit the control ranges.
            this.numericUpDown_fadeIn.Value = (decimal)item.fadeInLength;
            this.numericUpDown_fadeOut.Value = (decimal)item.fadeOutLength;
            this.numericUpDown_fadeInShape.Value = (decimal)item.fadeInShape;
            this.numericUpDown_fadeOutShape.Value = (decimal)item.fadeOutShape;
            this.checkBox_fadeIn_inSamples.Checked = item.isFadeInSamples;
            this.checkBox_fadeOut_inSamples.Checked = item.isFadeOutSamples;

            // Lengths in samples show no decimals, and lengths in seconds show six.
            numericUpDown_fadeIn.DecimalPlaces = this.checkBox_fadeIn_inSamples.Checked ? 0 : 6;
            numericUpDown_fadeOut.DecimalPlaces = this.checkBox_fadeOut_inSamples.Checked ? 0 : 6;

            this.numericUpDown_fadeIn.ValueChanged += this.fadeInOutPageValues_ChangedEvent;
            this.numericUpDown_fadeOut.ValueChanged += this.fadeInOutPageValues_ChangedEvent;
            this.numericUpDown_fadeInShape.ValueChanged += this.fadeInOutPageValues_ChangedEvent;
            this.numericUpDown_fadeOutShape.ValueChanged += this.fadeInOutPageValues_ChangedEvent;
            this.checkBox_fadeIn_inSamples.CheckedChanged += this.fadeInOutPageValues_ChangedEvent;
            this.checkBox_fadeOut_inSamples.CheckedChanged += this.fadeInOutPageValues_ChangedEvent;
        }
        
        void updatePageFromLengthAdjustment(LengthAdjustment item)
        { 
            this.checkBox_beginningTrim_inSamples.CheckedChanged -= this.lengthAdjustmentPageValues_ChangedEvent;
            this.checkBox_preDelay_inSamples.CheckedChanged -= this.lengthAdjustmentPageValues_ChangedEvent;
            this.checkBox_finalLength_inSamples.CheckedChanged -= this.lengthAdjustmentPageValues_ChangedEvent;
            this.numericUpDown_finalLength.ValueChanged -= this.lengthAdjustmentPageValues_ChangedEvent;
            this.numericUpDown_additionalPreDelay.ValueChanged -= this.lengthAdjustmentPageValues_ChangedEvent;
            this.numericUpDow_beginningTrim.ValueChanged -= this.lengthAdjustmentPageValues_ChangedEvent;

            this.numericUpDown_finalLength.Value = (decimal)item.finalLength;
            this.numericUpDown_additionalPreDelay.Value = (decimal)item.additionalPreDelay;
            this.numericUpDow_beginningTrim.Value = (decimal)item.beginningTrim;
            this.checkBox_finalLength_inSamples.Checked = item.finalLengthIsInSamples;
            this.checkBox_preDelay_inSamples.Checked = item.additionalPreDelayIsInSamples;
            this.checkBox_beginningTrim_inSamples.Checked = item.beginningTrimIsInSamples;

            // The change handler is called once directly, with null sender and args, after all
            // values are set, instead of being raised once for each control.
            this.lengthAdjustmentPageValues_ChangedEvent(null, null);


            this.checkBox_beginningTrim_inSamples.CheckedChanged += this.lengthAdjustmentPageValues_ChangedEvent;
            this.checkBox_preDelay_inSamples.CheckedChanged += this.lengthAdjustmentPageValues_ChangedEvent;
            this.checkBox_finalLength_inSamples.CheckedChanged += this.lengthAdjustmentPageValues_ChangedEvent;
            this.numericUpDown_finalLength.ValueChanged += this.lengthAdjustmentPageValues_ChangedEvent;
            this.numericUpDown_additionalPreDelay.ValueChanged += this.lengthAdjustmentPageValues_ChangedEvent;
            this.numericUpDow_beginningTrim.ValueChanged += this.lengthAdjustmentPageValues_ChangedEvent;
        }

        void updatePageFromSaveToAudioFile(AudioFileSaver item)
        {
            this.comboBox_output_format_type.SelectedIndexChanged -= this.saveToFilePageValues_ChangedEvent;
            this.comboBox_output_format_resolution.SelectedIndexChanged -= this.saveToFilePageValues_ChangedEvent;
            this.checkBox_output_normalize.CheckedChanged -= this.saveToFilePageValues_ChangedEvent;
            this.numericUpDown_normalize_headroom.ValueChanged -= this.saveToFilePageValues_ChangedEvent;
            this.textBox_outputDirectory.TextChanged -= this.saveToFilePageValues_ChangedEvent;
            this.checkBox_fileSave_passOriginalAudio.CheckedChanged -= this.saveToFilePageValues_ChangedEvent;

            this.comboBox_output_format_type.SelectedIndex = (int)item.fileType;
            this.comboBox_output_format_resolution.SelectedIndex = (int)item.pcmFormat;
            this.checkBox_output_normalize.Checked = item.normalize;
            this.numericUpDown_normalize_headroom.Value = (decimal)item.normalizationHeadroomdB;
            this.textBox_outputDirectory.Text = item.saveFilePath;
            // The check box shows the inverse of returnProcessedAudios.
            this.checkBox_fileSave_passOriginalAudio.Checked = !item.returnProcessedAudios;

            this.comboBox_output_format_type.SelectedIndexChanged += this.saveToFilePageValues_ChangedEvent;
            this.comboBox_output_format_resolution.SelectedIndexChanged += this.saveToFilePageValues_ChangedEvent;
            this.checkBox_output_normalize.CheckedChanged += this.saveToFilePageValues_ChangedEvent;
            this.numericUpDown_normalize_headroom.ValueChanged += this.saveToFilePageValues_ChangedEvent;
            this.textBox_outputDirectory.TextChanged += this.saveToFilePageValues_ChangedEvent;
            this.checkBox_fileSave_passOriginalAudio.CheckedChanged += this.saveToFilePageValues_ChangedEvent;
        }

        void updatePageFromLinearGain(Gain item)
        { 
            this.trackBar_linearGain.Scroll -= this.linearGain_ChangedEvent;

            // The track bar holds gain in hundredths of a dB, so 3.25 dB becomes 325. The int cast
            // truncates any further digits, and the value must lie within the track bar's range.
            this.trackBar_linearGain.Value = (int)(item.gaindB * 100);
            
            this.trackBar_linearGain.Scroll += this.linearGain_ChangedEvent;
        }

        #endregion


    }
}
