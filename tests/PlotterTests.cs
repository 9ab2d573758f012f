using System.Collections.Generic;
using System.Drawing;
using System.IO;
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
                    hasTrace = c.R > 200 && c.G < 80 && c.B < 80;
                }
            }
            Assert.True(hasTrace);

            string file = WaveTests.tempFile("plot.png");
            Assert.True(plotter.saveToImageFile(file));
            using (var saved = Image.FromFile(file))
            {
                Assert.Equal(new Size(400, 300), saved.Size);
            }
        }
    }
}
