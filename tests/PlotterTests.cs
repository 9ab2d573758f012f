/*
 * Tests the plotter by drawing curves into a bitmap and checking the bitmap's pixels, then saving
 * and reloading it as an image. A second test checks where a log y axis places a trace, and the
 * axis start that auto scale picks on the default frequency axis. The plotter object keeps its
 * last bitmap, so a save after drawCurves writes that bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace fIRe.Tests
{
    public class PlotterTests
    {
        [Fact]
        public void DrawsCurvesIntoABitmapAndSavesIt()
        {
            var plotter = new Plotter();
            plotter.setXAxisLog(false);
            // The y limits match the zigzag's extremes, so the trace spans the whole frame height.
            plotter.setPlotLimits(0, 10, -1, 1);
            var x = new double[] { 0, 2, 4, 6, 8, 10 };
            var y = new double[] { -1, 1, -1, 1, -1, 1 };

            Bitmap bitmap = plotter.drawCurves(0, 400, 300, new List<double[]> { x }, new List<double[]> { y }, colors: new List<Color> { Color.Red });

            Assert.Equal(new Size(400, 300), bitmap.Size);
            bool hasTrace = false;
            for (int px = 0; px < 400 && !hasTrace; px++)
            {
                for (int py = 0; py < 300 && !hasTrace; py++)
                {
                    Color c = bitmap.GetPixel(px, py);
                    // A loose threshold accepts any strongly red pixel, not only exact red, so
                    // blended pixels along the trace also count.
                    hasTrace = c.R > 200 && c.G < 80 && c.B < 80;
                }
            }
            Assert.True(hasTrace);

            // tempFile makes a fresh directory for each call, so the PNG never collides with files
            // from other tests.
            string file = WaveTests.tempFile("plot.png");
            Assert.True(plotter.saveToImageFile(file));
            using (var saved = Image.FromFile(file))
            {
                // The reloaded image must keep the 400 x 300 size of the bitmap drawn last.
                Assert.Equal(new Size(400, 300), saved.Size);
            }
        }

        [Fact]
        public void LogAxesStartAtTheBottomLeftOfTheFrame()
        {
            // On a log y axis from 1 to 1000, a trace at 10 lies a third of the way up the frame
            // (from 270 px to 15 px), where the tick labels put it.
            var plotter = new Plotter();
            plotter.setXAxisLog(false);
            plotter.setYAxisLog(true);
            plotter.setPlotLimits(0, 10, 1, 1000);
            // Anti-aliasing is turned off so the trace pixels are exactly red and an equality test
            // on ARGB finds them.
            Bitmap bitmap = plotter.drawCurves(0, 400, 300, new List<double[]> { new double[] { 0, 5, 10 } }, new List<double[]> { new double[] { 10, 10, 10 } }, antiAlias: false, colors: new List<Color> { Color.Red });
            // Worked number: log10(10) / log10(1000) = 1/3 of the way up, so 270 - 255/3 = 185,
            // allowing 2 px either side.
            Assert.InRange(Enumerable.Range(0, 300).First(y => bitmap.GetPixel(200, y).ToArgb() == Color.Red.ToArgb()), 183, 187);

            // Auto scale on the log frequency axis starts at the first frequency above 0 Hz.
            var spectrum = new Plotter();
            spectrum.drawCurves(0, 400, 300, new List<double[]> { new double[] { 0, 100, 200, 400 } }, new List<double[]> { new double[] { -6, 0, -3, -12 } }, autoScale: true);
            // Column 40 is expected to map to the lower axis limit, 100, to within 1.
            Assert.Equal(100, spectrum.mapPixelCoordinatesToAxes(40, 150).X, 1);
        }
    }
}
