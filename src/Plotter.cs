/*
 * Draws frequency-response style plots with System.Drawing onto in-memory bitmaps and keeps the
 * latest one for the clipboard or an image file. drawCurves is the main entry point. It may first
 * rescale the axis limits from the data, then has drawFrameAndGrid paint the frame, grid, labels
 * and tick values, then passes each series to _drawSingleCurve, which maps samples from axis units
 * to pixels through xyToPlotCoordinates and clamps them to the frame with limitPointToPlotLimits.
 * The instance fields are state shared between calls. Axis limits and log flags steer every
 * mapping, drawFrameAndGrid records the canvas size and outermost grid lines that
 * mapPixelCoordinatesToAxes reads back, and _lastPlotAxesLimits grows with every drawn series
 * until _resetPlotAutoZoom clears it. Each new drawing disposes the bitmap stored by the previous
 * one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Imaging;

namespace fIRe

{
    /// <summary>
    /// All settings live in mutable instance fields that persist between calls, so limits, log
    /// flags and dark mode set once apply to every later drawing on the same instance.
    /// </summary>
    class Plotter
    {
        //All plotting is implemented from first principles using the Graphics library provided by dotnet

        public string _xLabel = "Frequency [Hz]";
        public string _yLabelModule = "Power [dB]";
        public string _yLabelPhase_degrees = "Phase [deg]";
        public string _yLabelPhase_radians = "Phase [rad]";
        public string _title = "Frequency response";

        //
        // Colors
        //

        public static List<Color> ColorPalette = new List<Color>
        {
            Color.Red,
            Color.Orange,
            Color.Blue,
            Color.Green,
            Color.Black,
            Color.Navy,
            Color.Purple,
            Color.Teal,
            Color.Olive,
            Color.Maroon,
            Color.Crimson,
            Color.Indigo,
            Color.DeepPink,
            Color.Violet,  //          EE82EE
            Color.SlateGray,  //      708090
            Color.SlateBlue,    //    6A5ACD
            Color.MediumPurple,    // 9370DB
            Color.ForestGreen,     // 228B22
            Color.DarkKhaki,       // #BDB76B
            Color.DeepPink,        // FF1493
            Color.MediumAquamarine,// 66CDAA
            Color.Brown,           // A52A2A
            Color.BurlyWood,//DEB887
            Color.MediumBlue,   //0000CD
            Color.CadetBlue,    //5F9EA0
            Color.MediumOrchid, //BA55D3
            Color.Magenta, //                FF00FF
            Color.BlueViolet, // 8A2BE2
            Color.Chartreuse, // 7FFF00
            Color.MediumPurple, // 9370DB
            Color.Chocolate, //D2691E
            Color.MediumSeaGreen, //3CB371
            Color.Coral, //FF7F50
            Color.MediumSlateBlue, //7B68EE
            Color.CornflowerBlue,
            Color.MediumSpringGreen, //00FA9A
            Color.MediumTurquoise, //48d1cc
            Color.Crimson,
            Color.MediumVioletRed, //C71585
            Color.Cyan, //#00FFFF
            Color.MidnightBlue, //191970
            Color.DarkBlue,
            Color.DarkCyan,
            Color.MistyRose, // #FFE4E1
            Color.DarkGoldenrod, //#B8860B
            Color.DarkGray, //#A9A9A9
            Color.NavajoWhite, //#FFDEAD
            Color.DarkGreen, //#006400
            Color.Navy,
            Color.DarkKhaki, //#BDB76B
            Color.DarkMagenta, //#8B008B
            Color.Olive, //#808000
            Color.DarkOliveGreen, //#556B2F
            Color.OliveDrab, //#6B8E23
            Color.DarkOrange, //#FF8C00
            Color.Orange,
            Color.DarkOrchid, //#9932CC
            Color.OrangeRed, //#FF4500
            Color.DarkRed, //#8B0000
            Color.Orchid, //#DA70D6
            Color.DarkSalmon, //#E9967A
            Color.PaleGoldenrod, //#EEE8AA
            Color.DarkSeaGreen,
            Color.PaleGreen, //#98FB98
            Color.DarkSlateBlue,
            Color.PaleTurquoise, //#AFEEEE
            Color.DarkSlateGray,
            Color.PaleVioletRed,
            Color.DarkTurquoise, //#00CED1
            Color.DarkViolet, //#9400D3
            Color.PeachPuff, //#FFDAB9
            Color.Peru, //#CD853F
            Color.DeepSkyBlue, //#00BFFF
            Color.Pink,
            Color.DimGray, //#696969
            Color.Plum, //#DDA0DD
            Color.DodgerBlue,
            Color.PowderBlue,
            Color.Firebrick, //#B22222
            Color.Purple,
            Color.Red,
            Color.ForestGreen, //#228B22
            Color.RosyBrown, //#BC8F8F
            Color.Fuchsia,
            Color.RoyalBlue, //#4169E1
            Color.SaddleBrown, //#8B4513
            Color.Salmon, //#FA8072
            Color.Gold, //#FFD700
            Color.SandyBrown, //#F4A460
            Color.Goldenrod, //#DAA520
            Color.SeaGreen, //#2E8B57
            Color.Gray, //#808080
            Color.Green,
            Color.Sienna, //#A0522D
            Color.GreenYellow, //#ADFF2F
            Color.Silver, //#C0C0C0
            Color.SkyBlue,
            Color.HotPink,
            Color.SlateBlue,
            Color.IndianRed, //#CD5C5C
            Color.SlateGray,
            Color.Indigo,
            Color.SpringGreen,
            Color.Khaki, //#F0E68C
            Color.SteelBlue, //#4682B4
            Color.Tan, //#D2B48C
            Color.Teal,
            Color.LawnGreen,
            Color.Tomato, //#FF6347
            Color.LightBlue, //#ADD8E6
            Color.Turquoise, //#40E0D0
            Color.LightCoral, //#F08080
            Color.Violet, //#EE82EE
            Color.Wheat, //#F5DEB3
            Color.Yellow, //#FFFF00
            Color.LightPink, //#FFB6C1
            Color.YellowGreen
           

        };


        //
        // Axes
        //
        private const int _maxFontSize = 13;

        /// <summary>
        /// Number of grid divisions on the x axis; the tick-label loop runs from 0 to this count
        /// inclusive, so 12 gives 13 labels from xAxisStart to xAxisEnd.
        /// </summary>
        private int _horizontalLinesCount = 12;
        /// <summary>
        /// Same for the y axis: 12 divisions between yAxisStart at the bottom and yAxisEnd at the
        /// top.
        /// </summary>
        private int _verticalLinesCount = 12;


        //
        // Grid 
        //
        private float _gridLinesWidth = 1f;


        /// <summary>
        /// When true, the y tick labels and both coordinate mappings use the logarithmic formula,
        /// which takes the logarithm of yAxisEnd / yAxisStart and so needs that ratio to be
        /// positive.
        /// </summary>
        public Boolean yAxisLog;
        /// <summary>
        /// The x axis starts logarithmic, matching the default limits of 10 to 40000, which span
        /// log10(4000), about 3.6 decades.
        /// </summary>
        public Boolean xAxisLog = true;
        /// <summary>
        /// When set, the Dark member of each colour pair is used instead of the Clear one.
        /// </summary>
        private Boolean _darkMode;

        /// <summary>
        /// Axis limits in data units. setPlotLimits replaces them, and drawCurves overwrites them
        /// when autoScale is set; every tick label and coordinate mapping reads them at draw time.
        /// </summary>
        private float xAxisStart = 10;
        private float xAxisEnd = 40000;

        private float yAxisStart = -60;
        private float yAxisEnd = 60;




        //
        // Axes frames
        //

        private float _frameLeftMargin = 10;
        /// <summary>
        /// Frame edges as percentages of the canvas size. On an 800 x 600 canvas the frame spans
        /// about x 80 to 776 and y 30 to 540, leaving the bottom band for the x labels and the left
        /// band for the y labels.
        /// </summary>
        private float _frameRightMargin = 97;
        private float _frameTopMargin = 5;
        private float _frameBottomMargin = 90;



        //
        // Auto-zoom
        //

        private AxesLimits _lastPlotAxesLimits = new AxesLimits(float.PositiveInfinity, float.NegativeInfinity, float.PositiveInfinity, float.NegativeInfinity);

        //
        // Colors
        //
        
        // Light mode
        private Color[] _maskPenColorsClear = new Color[] {
            Color.FromArgb(255, 148, 0, 211),
            Color.FromArgb(255, 75, 0, 130),
            Color.FromArgb(255, 0, 0, 255),
             Color.FromArgb(255, 0, 255, 0),
            Color.FromArgb(255, 255, 255, 0),
            Color.FromArgb(255, 255, 127, 0),
            Color.FromArgb(255, 255, 0, 0),
        };

        // Dark mode
        private Color[] _maskPenColorsDark = new Color[] {
            Color.FromArgb(255, 148, 100, 211),
            Color.FromArgb(255, 75, 100, 130),
            Color.FromArgb(255, 0, 100, 255),
            Color.FromArgb(255, 0, 255, 100),
            Color.FromArgb(255, 255, 255, 100),
            Color.FromArgb(255, 255, 127, 100),
            Color.FromArgb(255, 255, 0, 100),
        };

        private Color _responsePenColorClear = Color.FromArgb(255, 255, 0, 64);
        private Color _responsePenColorDark = Color.FromArgb(255, 255, 255, 100);

        /// <summary>
        /// Each element comes as a pair: the Clear value is used in light mode and the Dark value
        /// when _darkMode is set.
        /// </summary>
        private Color _frameColorClear = Color.FromArgb(255, 0, 0, 255);               //blue
        private Color _frameColorDark = Color.FromArgb(255, 0, 0, 0);
        private Color _axesLabelColorClear = Color.FromArgb(255, 0, 0, 255);           //blue
        private Color _axesLabelColorDark = Color.FromArgb(255, 20, 30, 40);           //grey mix black
        private Color _backgroundColorClear = Color.FromArgb(255, 255, 255, 255);      //white
        private Color _backgroundColorDark = Color.FromArgb(255, 180, 190, 200);
        private Color _gridColorClear = Color.FromArgb(255, 0, 128, 255);              //light blue
        private Color _gridColorDark = Color.FromArgb(255, 100, 110, 120);             //Gray
        private Color _logoLabelColorClear = Color.FromArgb(255, 0, 0, 255);           //blue
        private Color _logoLabelColorDark = Color.FromArgb(255, 255, 255, 255);        //white

        //
        // Logo
        //

        private string logoText = "QX"; 

        //
        // Format strings
        //

        private string _xTickPrecissionString = "0.0";
        /// <summary>
        /// Custom numeric format strings for the tick labels. The setters replace them, and a
        /// literal "k" is appended for values shown in thousands, so "0.0" renders 2500 as "2.5k".
        /// </summary>
        private string _yTickPrecissionString = "0.0";

     





        /// <summary>
        /// Empty: every setting comes from the field initializers and the setter methods.
        /// </summary>
        public Plotter()
        {

        }


        /// <summary>
        /// Fills the whole surface with the background colour of the current mode, erasing anything
        /// drawn before.
        /// </summary>
        public void clearPlot(Graphics graphics)
        {
            graphics.Clear(_darkMode ? _backgroundColorDark : _backgroundColorClear);
        }

        /// <summary>
        /// Canvas size of the latest frame or curve drawing, kept for mapPixelCoordinatesToAxes.
        /// </summary>
        private float _lastCanvasHeight;
        private float _lastCanvasWidth;
        /// <summary>
        /// Pixel x of the rightmost grid line and pixel y of the topmost one from the latest
        /// drawFrameAndGrid; mapPixelCoordinatesToAxes uses them as the far ends of the axes. Both
        /// stay 0 until a frame is drawn.
        /// </summary>
        private float _lastHorizontalLinePosition;
        private float _lastVerticalLinePosition;
        /// <summary>
        /// Paints background, frame, grid, axis labels, title, tick values and, optionally, the
        /// logo into a new bitmap of the canvas size. It stores that bitmap as the last image and
        /// copies it to graphics at the origin when one is given. Tick values come from the current
        /// limits and log flags, so these must be set before the call.
        /// </summary>
        public void drawFrameAndGrid(int canvasWidth, int canvasHeight, Graphics graphics, string xLabel, string yLabel, string title, bool showLogo = false)
        {
            // Under Mono a panel can still be 0 x 0 while the form is built; two pixels each way
            // keep the bitmap valid and the grid loops below finite.
            canvasWidth = Math.Max(canvasWidth, 2);
            canvasHeight = Math.Max(canvasHeight, 2);
            Bitmap bitmap = new Bitmap(canvasWidth, canvasHeight);
            Graphics graph = Graphics.FromImage(bitmap);

            clearPlot(graph);

            int x1 = canvasWidth;
            int y1 = canvasHeight;

            // Recorded here as well as in drawCurves, so a frame drawn alone still gives
            // mapPixelCoordinatesToAxes the right size.
            _lastCanvasHeight = canvasHeight;
            _lastCanvasWidth = canvasWidth;
            float frameThickness = 2f;

            //
            // Axes labels
            //

            // Calculate where the axes start and end
            int axisLeft = (int)(_frameLeftMargin / 100f * x1);
            // The casts truncate to whole pixels; for 800 x 600 this gives roughly left 80, top
            // 30, right 776 and bottom 540, the figures used in the examples below.
            int axisTop = (int)(_frameTopMargin / 100f * y1);
            int axisRight = (int)(_frameRightMargin / 100f * x1);
            int axisBottom = (int)(_frameBottomMargin / 100f * y1);

            // Text size is 3% of the smaller canvas side, truncated and capped at _maxFontSize.
            // For 800 x 600 that is min(18, 24) = 18, capped to 13; for 300 x 200 it is 6. Below
            // 34 pixels it becomes 0, Font rejects that size, and the surrounding catch skips the
            // text.
            float labelSize1 = (int)(0.03f * y1);
            float labelSize2 = (int)(0.03f * x1);
            float labelSize = System.Math.Min(labelSize1, labelSize2) > _maxFontSize ? _maxFontSize : System.Math.Min(labelSize1, labelSize2);

            // Centred on both axes, so every DrawString position below is the centre of its text.
            StringFormat stringFormat = new System.Drawing.StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            // Frame axes
            using (var framePen = new Pen(!_darkMode ? _frameColorClear : _frameColorDark, frameThickness))
            {
                // The four sides of the frame rectangle.
                graph.DrawLine(framePen, axisLeft, axisTop, axisLeft, axisBottom);
                graph.DrawLine(framePen, axisLeft, axisTop, axisRight, axisTop);
                graph.DrawLine(framePen, axisLeft, axisBottom, axisRight, axisBottom);
                graph.DrawLine(framePen, axisRight, axisTop, axisRight, axisBottom);
            }


            // Axes labels (x)
            try
            {
                // The centre is (x1 + axisLeft) / 2 in integer division, the middle of the span
                // from the frame's left edge to the canvas edge, two thirds of the way down the
                // bottom band: about (440, 580) for 800 x 600.
                graph.DrawString(xLabel, new Font(FontFamily.GenericSansSerif, labelSize >= 0 ? labelSize : 0, System.Drawing.FontStyle.Regular), new SolidBrush(!_darkMode ? _axesLabelColorClear : _axesLabelColorDark),
                    (x1 + axisLeft) / 2, axisBottom + (y1 - axisBottom) * 2f / 3, stringFormat);
            }
            catch (Exception)
            {
            }
          

            // Axes label (y)
            
            try
            {
                // After a -90 degree rotation, a point (a, b) lands on the device at (b, -a). The
                // negative first argument therefore becomes the frame's vertical centre,
                // (axisBottom - axisTop) / 2 + axisTop, and the second becomes a point about 11%
                // into the left margin. For 800 x 600 the label is centred near (8.8, 285) and
                // reads bottom to top.
                graph.RotateTransform(-90);
                graph.DrawString(yLabel, new Font(FontFamily.GenericSansSerif, labelSize >= 0 ? labelSize : 0, System.Drawing.FontStyle.Regular), new SolidBrush(!_darkMode ? _axesLabelColorClear : _axesLabelColorDark),
                    -(axisBottom - axisTop) / 2 - axisTop, axisLeft * (0.33f) / 3, stringFormat);
            }
            catch (Exception)
            {
            }
            // Outside the try, so the rotation is undone even when the label fails to draw;
            // everything after relies on the unrotated transform.
            graph.RotateTransform(90);

            

            // Horizontal grid lines
            float horizontalMargin = 0.01f * y1;
            // Loop counter shared by the grid and label loops below.
            int i;
            float horizontalLineSpacing;
            float verticalLineSpacing;
            using (var gridPen = new Pen((_darkMode ? _gridColorDark : _gridColorClear), _gridLinesWidth))
            {

                // The expression reduces to (axisRight - axisLeft) / 12, about 696 / 12 = 58
                // pixels for an 800-wide canvas.
                horizontalLineSpacing = (x1 - ((float)axisLeft + (float)x1 - axisRight)) / _horizontalLinesCount;
                // These lines run vertically at increasing x and stop at the first position past
                // axisRight. Each one reaches horizontalMargin (1% of the height) below the frame
                // as a tick mark.
                i = -1;
                while (true)
                {
                    i++;
                    int linePosition = axisLeft + (int)(i * horizontalLineSpacing);

                    if (linePosition <= axisRight)
                    {
                        graph.DrawLine(gridPen, linePosition,
                            axisBottom + horizontalMargin, linePosition, axisTop);

                        // The value left at the end is the rightmost line drawn, which
                        // mapPixelCoordinatesToAxes treats as the end of the x axis.
                        _lastHorizontalLinePosition = linePosition;
                    }
                    else
                    {
                        break;
                    }
                }

                // Vertical grid lines
                float verticalMargin = 0.005f * x1;
                // Reduces to (axisBottom - axisTop) / 12, about 510 / 12 = 42.5 for a 600-high
                // canvas.
                verticalLineSpacing = (y1 - ((float)axisTop + (float)y1 - axisBottom)) / _verticalLinesCount;

                i = -1;
                while (true)
                {
                    i++;
                    // Steps upward from the frame bottom, since pixel y grows downward.
                    int linePosition = axisBottom - (int)(i * verticalLineSpacing);

                    if (linePosition >= axisTop)
                    {
                        // Starts verticalMargin (0.5% of the width) left of the frame, as a tick
                        // mark.
                        graph.DrawLine(gridPen, axisLeft - verticalMargin, linePosition, axisRight, linePosition);
                        // Ends as the topmost line, the pixel row of yAxisEnd for
                        // mapPixelCoordinatesToAxes.
                        _lastVerticalLinePosition = linePosition;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // Title
            try
            {
                // Centred over the frame, halfway down the top margin.
                graph.DrawString(title, new Font(FontFamily.GenericSansSerif, labelSize >= 0 ? labelSize : 0, System.Drawing.FontStyle.Regular), new SolidBrush(!_darkMode ? _axesLabelColorClear : _axesLabelColorDark),
                    (axisRight - axisLeft) / 2 + axisLeft, axisTop / 2, stringFormat);
            }
            catch (Exception)
            {
            }

            // Compute ticks on each axis
            
            //
            // Horizontal axis
            //
            try
            {
                // Labels sit at the untruncated position axisLeft + spacing * i, so they can
                // differ from the truncated grid lines by less than a pixel.
                i = 0;
                for (; i <= _horizontalLinesCount; i++)
                {
                    string labelText;

                    float tick;


                    if (xAxisLog)
                    {
                        // Number of decades between the limits; dividing by Log10(10), which is 1,
                        // leaves it unchanged. The limits need a positive ratio, or the logarithm
                        // is NaN or infinite and so is every label.
                        float xAx_total_orders = (float)Math.Log10(xAxisEnd / xAxisStart) / (float)Math.Log10(10);
                        float pixel_progess = (float)i / (float)_horizontalLinesCount * 1;
                        // Log tick: fraction p of the width maps to start + (10^(p·n) − 1)/10^n ·
                        // (end − start), n = decades. With 10..40000 Hz, n ≈ 3.6; p = 0 gives 10
                        // and p = 1 gives end − (end − start)/10^n, about 39990, just under the limit.
                        tick = ((float)Math.Pow(10, pixel_progess * xAx_total_orders) - 1) / (float)Math.Pow(10, xAx_total_orders) * (xAxisEnd - xAxisStart) + xAxisStart;
                    }
                    else
                    {
                        // Equal steps: for 10 to 40000, each step is 39990 / 12 = 3332.5.
                        tick = xAxisStart + (xAxisEnd - xAxisStart) / _horizontalLinesCount * i;
                    }
                    

                    // Values up to 1000 print as they are; above that they are divided by 1000 and
                    // shown with a literal "k", so with "0.0", 63.2 prints "63.2" and 2500 prints
                    // "2.5k".
                    if (tick <= 100)
                    {
                        labelText = tick.ToString(_xTickPrecissionString);
                    }
                    else if (tick > 100 && tick <= 1000)
                    {
                        labelText = (tick / 1.0).ToString(_xTickPrecissionString);
                    }
                    else if (tick > 1000 && tick <= 10000)
                    {
                        labelText = (tick / 1000.0).ToString(_xTickPrecissionString + "k");
                    }
                    else
                    {
                        labelText = (tick / 1000.0).ToString(_xTickPrecissionString + "k");
                    }


                    // Centred on the label's grid position, a third of the way down the bottom
                    // band (about 560 for a 600-high canvas).
                    graph.DrawString(labelText,
                        new Font(FontFamily.GenericSansSerif, labelSize >= 0 ? labelSize : 0, System.Drawing.FontStyle.Regular), new SolidBrush(!_darkMode ? _axesLabelColorClear : _axesLabelColorDark),
                        axisLeft + horizontalLineSpacing * i, (y1 - axisBottom) / 3 + axisBottom, stringFormat);
                }
            }
            catch (Exception)
            {
            }

            //
            // Vertical axis
            //
            try
            {
                i = 0;
                for (; i <= _verticalLinesCount; i++)
                {

                    string labelText;

                    float tick;


                    if (yAxisLog)
                    {
                        // The same decade mapping as the x labels, between yAxisStart and
                        // yAxisEnd, with the same need for a positive ratio of the limits.
                        float yAx_total_orders = (float)Math.Log10(yAxisEnd / yAxisStart) / (float)Math.Log10(10);
                        float pixel_progess = (float)i / (float)_verticalLinesCount * 1;
                        tick = ((float)Math.Pow(10, pixel_progess * yAx_total_orders) - 1) / (float)Math.Pow(10, yAx_total_orders) * (yAxisEnd - yAxisStart) + yAxisStart;
                    }
                    else
                    {
                        tick = yAxisStart + (yAxisEnd - yAxisStart) / _verticalLinesCount * i;
                    }

                    // Only values above 1000 switch to thousands; negative values never do, so
                    // -2000 prints "-2000.0" with "0.0".
                    if (tick > 1000)
                    {
                        labelText = (tick / 1e3f).ToString(_yTickPrecissionString + "k");
                    }
                    else
                    {
                        labelText = tick.ToString(_yTickPrecissionString);
                    }



                    // Centred halfway across the left margin (about x 40 for an 800-wide canvas)
                    // and level with the grid line it labels.
                    graph.DrawString(labelText, new Font(FontFamily.GenericSansSerif, labelSize >= 0 ? labelSize : 0, System.Drawing.FontStyle.Regular), new SolidBrush(!_darkMode ? _axesLabelColorClear : _axesLabelColorDark),
                            axisLeft * (1.5f) / 3, axisBottom - verticalLineSpacing * i, stringFormat);
                }
            }
            catch (Exception)
            {
            }

            //
            // Logo
            //
            if (showLogo)
            {
                try
                {
                    // The logo text is sized like the labels but capped at 16 instead of 13. Far
                    // alignment with Near line alignment puts the text's top-right corner on the
                    // frame's top-right corner.
                    float maximumSize = 16f;
                    StringFormat stringFormatLogo = new System.Drawing.StringFormat();
                    stringFormatLogo.Alignment = StringAlignment.Far;
                    stringFormatLogo.LineAlignment = StringAlignment.Near;
                    float labelSizeLogo1 = (int)(0.03f * canvasHeight);
                    float labelSizeLogo2 = (int)(0.03f * canvasWidth);
                    float labelSizeLogo = System.Math.Min(labelSizeLogo1, labelSizeLogo2) > maximumSize ? maximumSize : System.Math.Min(labelSizeLogo1, labelSizeLogo2);
                    graph.DrawString(logoText, new Font(FontFamily.GenericMonospace, labelSizeLogo >= 0 ? labelSizeLogo : 0, FontStyle.Italic | FontStyle.Bold), 
                    new SolidBrush(!_darkMode ? _logoLabelColorClear : _logoLabelColorDark), canvasWidth * _frameRightMargin / 100f, canvasHeight * _frameTopMargin / 100f, stringFormatLogo);
                }
                catch (Exception)
                {
                }
            }

            // Stores the frame bitmap as the last image, so it can be copied or saved even before
            // any curves are drawn; the one it replaces is released.
            graph.Dispose();
            _lastBitmap?.Dispose();
            _lastBitmap = bitmap;
            if (graphics != null)
            {
                // Always drawn at the origin, whereas drawCurves uses its verticalOffset.
                graphics.DrawImage(bitmap, new Point(0, 0));
            }
        }

        /// <summary>
        /// Owned by the Plotter: every new drawing disposes the previous one, so a Bitmap obtained
        /// from getLastBitmap or drawCurves is no longer usable once another drawing has been made.
        /// </summary>
        private System.Drawing.Bitmap _lastBitmap;



        // Set plot boundaries
        public void setPlotLimits(float xMin, float xMax, float yMin, float yMax)
        {
            // Only stores the limits. They take effect on the next drawing, and drawCurves with
            // autoScale replaces them.
            xAxisStart = xMin;
            xAxisEnd = xMax;
            yAxisStart = yMin;
            yAxisEnd = yMax;
        }




        // Coordinate transforms
        public PointF mapPixelCoordinatesToAxes(float x, float y)
        {
            // Inverse of xyToPlotCoordinates, based on the last frame drawn. The x axis runs from
            // the left-margin pixel to the rightmost grid line, and the y axis from the
            // bottom-margin pixel to the topmost grid line. Before any frame these values are 0,
            // so the divisions give NaN or infinity.
            PointF coord = new PointF();

            float canvasAxesStart_width = _lastCanvasWidth * _frameLeftMargin / 100f;
            float canvasAxesEnd_width = _lastHorizontalLinePosition;

            float canvasAxesStart_height = _lastCanvasHeight * _frameBottomMargin / 100f;
            float canvasAxesEnd_height = _lastVerticalLinePosition;

            if (xAxisLog)
            {
                float xAx_total_orders = (float)Math.Log10(xAxisEnd / xAxisStart) / (float)Math.Log10(10);

                // The same curve as the tick labels: fraction p of the width maps to start +
                // (10^(p·n) - 1) / 10^n * (end - start). For 10 to 40000 Hz the frame's midpoint
                // gives p = 0.5, 10^1.8 ≈ 63.2, and (63.2 - 1) / 4000 * 39990 + 10 ≈ 632 Hz.
                coord.X = (float)((Math.Pow(10, (double)(x - canvasAxesStart_width) / (canvasAxesEnd_width - canvasAxesStart_width) * xAx_total_orders) - 1) / Math.Pow(10, xAx_total_orders)) * (xAxisEnd - xAxisStart) + xAxisStart;
            }
            else
            {
                coord.X = (x - canvasAxesStart_width) / (canvasAxesEnd_width - canvasAxesStart_width) * (xAxisEnd - xAxisStart) + xAxisStart;
            }

            if (yAxisLog)
            {
                float yAx_total_orders = (float)Math.Log10(yAxisEnd / yAxisStart) / (float)Math.Log10(10);

                coord.Y = (float)((Math.Pow(10, (double)(y - canvasAxesStart_height) / (canvasAxesEnd_height - canvasAxesStart_height) * yAx_total_orders) - 1) / Math.Pow(10, yAx_total_orders)) * (yAxisEnd - yAxisStart) + yAxisStart;
            }
            else
            {
                // The pixel span is negative because y grows downward, so moving up gives rising
                // values. With rows 540 to 30 and limits -60 to 60, row 285 gives (285 - 540) /
                // (30 - 540) = 0.5, and so the value 0.
                coord.Y = (y - canvasAxesStart_height) / (canvasAxesEnd_height - canvasAxesStart_height) * (yAxisEnd - yAxisStart) + yAxisStart;
            }
            
            return coord;
        }


        // Coordinate transforms
        private PointF xyToPlotCoordinates(float x, float y, float canvasWidth, float canvasHeight)
        {
            // Maps a data point to pixels on a canvas of the given size. The value's fraction of
            // the axis range is placed between the frame margins, with y flipped so yAxisStart is
            // at the bottom; results outside the frame are not clamped here.
            PointF coordinates = new PointF();

            //
            // Horizontal coordinates
            //
            if (xAxisLog)
            {
                // For a positive start below the end, the log argument (x - start) / (end - start)
                // * end / start + 1 equals -start / (end - start) at x = 0, which is always
                // negative, so Log10 would give NaN. Mapping 0 to pixel 0 instead lets
                // limitPointToPlotLimits pin the sample to the left frame edge.
                if (x == 0) 
                {
                    coordinates.X = 0f;
                }
                else
                {
                    double total_orders = Math.Log10(xAxisEnd / xAxisStart);
                    // The inverse of the tick formula: for 632 Hz on 10 to 40000, (622 / 39990) *
                    // 4000 + 1 ≈ 63.2, whose log of 1.80 over 3.6 decades is 0.5. That is the
                    // frame's midpoint, pixel (0.5 * 87 + 10) / 100 * 800 = 428 on an 800-wide
                    // canvas.
                    double corrected_percentage = Math.Log10((x - xAxisStart) / (xAxisEnd - xAxisStart) * System.Math.Pow(10, total_orders) + 1) / total_orders;

                    coordinates.X = (float)((corrected_percentage * (_frameRightMargin - _frameLeftMargin) + _frameLeftMargin) / 100.0 * canvasWidth);
                }
            }
            else
            {
                // Linear case: the value's fraction of the range is placed between the margins;
                // 20005 Hz on 10 to 40000 gives 0.5 and pixel 428 on an 800-wide canvas.
                coordinates.X = (float)(((x - xAxisStart) / (xAxisEnd - xAxisStart) * (_frameRightMargin - _frameLeftMargin) + _frameLeftMargin) / 100.0 * canvasWidth);
            }

            //
            // Vertical coordinates
            //
            if (yAxisLog)
            {
                if (y == 0)
                {
                    coordinates.Y = 0f;
                }
                else
                {
                    double total_orders = Math.Log10(yAxisEnd / yAxisStart);
                    double corrected_percentage = Math.Log10((y - yAxisStart) / (yAxisEnd - yAxisStart) * System.Math.Pow(10, total_orders) + 1) / total_orders;

                    // Flipped like the linear branch, so yAxisStart lands on the bottom margin.
                    coordinates.Y = (float)(((1.0 - corrected_percentage) * (_frameBottomMargin - _frameTopMargin) + _frameTopMargin) / 100.0 * canvasHeight);
                }
            }
            else
            {
                // Flipped so larger values sit higher: 0 on -60 to 60 is fraction 0.5, giving (0.5
                // * 85 + 5) / 100 * 600 = 285.
                coordinates.Y = (float)(((1.0 - (y - yAxisStart) / (yAxisEnd - yAxisStart)) * (_frameBottomMargin - _frameTopMargin) + _frameTopMargin) / 100.0 * canvasHeight);
            }

            return coordinates;
        }

        // Method to check if point coordinates (from Pixel domain) are within the plotting area. 
        private bool _isPointWithinLimits(PointF point, int canvasWidth, int canvasHeight)
        {
            // Account for points with rounding errors
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                // NaN needs its own test: every comparison with NaN is false, so the negated
                // checks below would all pass and report a NaN point as inside.
                return false;
            }

            // Otherwise return real result
            return
                !(point.X < _frameLeftMargin / 100.0 * canvasWidth) &&
                !(point.X > _frameRightMargin / 100.0 * canvasWidth) &&
                !(point.Y < _frameTopMargin / 100.0 * canvasHeight) &&
                !(point.Y > _frameBottomMargin / 100.0 * canvasHeight);
        }

        /// <summary>
        /// Returns the stored AxesLimits object itself, in data units, which later drawings keep
        /// widening.
        /// </summary>
        public AxesLimits getPlotAxesLimits()
        {
            return _lastPlotAxesLimits;
        }
        /// <summary>
        /// Clamps each coordinate of a pixel point into the frame rectangle when the matching flag
        /// is set. PointF is a struct, so the caller's point is unchanged and the clamped copy is
        /// returned. A NaN coordinate fails every comparison and comes back as NaN.
        /// </summary>
        private PointF limitPointToPlotLimits(PointF point, float canvasWidth, float canvasHeight, bool limitHorizontal, bool limitVertical)
        {


            if (limitHorizontal)
            {
                // On an 800-wide canvas, an x below 80 becomes 80 and an x above 776 becomes 776.
                if (point.X < _frameLeftMargin / 100.0f * canvasWidth)
                {
                    point.X = _frameLeftMargin / 100.0f * canvasWidth;
                }

                else if (point.X > _frameRightMargin / 100.0f * canvasWidth)
                {
                    point.X = _frameRightMargin / 100.0f * canvasWidth;
                }
            }

            if (limitVertical)
            {
                if (point.Y < _frameTopMargin / 100.0f * canvasHeight)
                {
                    point.Y = _frameTopMargin / 100.0f * canvasHeight;
                }

                else if (point.Y > _frameBottomMargin / 100.0f * canvasHeight)
                {
                    point.Y = _frameBottomMargin / 100.0f * canvasHeight;
                }
            }
            return point;
        }


        /// <summary>
        /// Reduces a long series to min/max pairs. Each run of skipCount consecutive samples
        /// becomes one entry holding the run's largest value, its smallest value and the x of its
        /// first sample, so peaks survive. For example, 25000 samples with a target of 10000 give
        /// skipCount 2 and 12500 entries.
        /// </summary>
        private void _downsampleForPlotting(double[] xValues, double[] samples, int approximateNewLength, out double[] downsampled_pos, out double[] downsampled_neg, out double[] xValues_downsampled)
        {
            // skipCount must be at least 1, so samples must be at least approximateNewLength long,
            // and xValues at least as long as samples.
            int skipCount = (int)(samples.Length / (double)approximateNewLength);
            // Truncation can leave a tail: 25001 samples give skipCount 2 and 12500 entries, and
            // the last sample is never read.
            int newLength = (int)(samples.Length / (double)skipCount);

            downsampled_pos = new double[newLength];
            downsampled_neg = new double[newLength];
            xValues_downsampled = new double[newLength];

            int ii = 0;
            int jj = 0;

            for (int i = 0; i < samples.Length; i++)
            {
                // The first sample of each run seeds both the maximum and the minimum; later
                // samples only widen them.
                if (jj == 0)
                {
                    downsampled_pos[ii] = samples[i];
                    downsampled_neg[ii] = samples[i];
                    xValues_downsampled[ii] = xValues[i];

                }
                else if (samples[i] > downsampled_pos[ii])
                {
                    downsampled_pos[ii] = samples[i];
                }
                else if (samples[i] < downsampled_neg[ii])
                {
                    downsampled_neg[ii] = samples[i];
                };


                jj++;
                if (jj == skipCount)
                {
                    jj = 0;
                    ii++;
                }
                // Stops as soon as every entry is filled, dropping any samples past newLength *
                // skipCount.
                if (ii == newLength)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Draws one series with pen and returns an AxesLimits with the pixel extents tracked while
        /// mapping, or null when fewer than two samples lie within the x limits. xValues must be
        /// ascending for the range search, and yValues at least as long as xValues.
        /// </summary>
        private AxesLimits _drawSingleCurve(int canvasWidth, int canvasHeight, Graphics graphics, Pen pen, double[] xValues, double[] yValues, bool useSplineInterpolation = true)
        {
            // Handle out of range values, constraining to plotting limits
            int xSampleStart = 0;
            int xSampleEnd = xValues.Length - 1;

            // Start
            for (xSampleStart = 0; xSampleStart < xValues.Length; xSampleStart++)
            {
                // Finds the first index with x at or above xAxisStart; if there is none, the loop
                // leaves xSampleStart at the array length.
                if (xValues[xSampleStart] >= xAxisStart)
                {
                    break;
                }
            }

            // End
            for (xSampleEnd = xValues.Length - 1; xSampleEnd > 0; xSampleEnd--)
            {
                if (xValues[xSampleEnd] <= xAxisEnd)
                {
                    break;
                }
            }


            // Covers fewer than two points in range, and also the case where the start index has
            // passed the end index, such as when every sample lies beyond one limit.
            if (xSampleEnd - xSampleStart < 1)
            {
                return null;
            }

            PointF[] points = new PointF[(xSampleEnd - xSampleStart) + 1];
            // Transform each point coordinates from Axes/Coordinates domain to Pixel domain
            AxesLimits pixelLimits = new AxesLimits(float.PositiveInfinity, float.NegativeInfinity, float.PositiveInfinity, float.NegativeInfinity);
            for (int i = xSampleStart; i <= xSampleEnd; i++)
            {
                // Map to pixels, then clamp, so y values beyond the limits are drawn along the
                // frame edge rather than outside it.
                points[i - xSampleStart] = xyToPlotCoordinates((float)xValues[i], (float)yValues[i], canvasWidth, canvasHeight);
                points[i - xSampleStart] = limitPointToPlotLimits(points[i - xSampleStart], canvasWidth, canvasHeight, true, true);

                if (points[i - xSampleStart].X < pixelLimits.xMin)
                {
                    pixelLimits.xMin = points[i - xSampleStart].X;
                }
                else if (points[i - xSampleStart].X > pixelLimits.xMax)
                {
                    pixelLimits.xMax = points[i - xSampleStart].X;
                }

                if (points[i - xSampleStart].Y < pixelLimits.yMin)
                {
                    pixelLimits.yMin = points[i - xSampleStart].Y;
                }
                else if (points[i - xSampleStart].Y > pixelLimits.yMax)
                {
                    pixelLimits.yMax = points[i - xSampleStart].Y;
                }
            }


            // On a linear x axis with more than 20000 points in range, the series is cut to about
            // 10000 min/max pairs. Each pair is drawn as a vertical stroke joined to the next,
            // which keeps narrow peaks visible without drawing every sample.
            if ((xSampleEnd - xSampleStart) > 20000 && !xAxisLog)
            {
                ConsoleLog.WriteLine("Downsampling");
                double[] ySamplesAfterStart = yValues.Skip(xSampleStart).Take(xSampleEnd - xSampleStart).ToArray();
                double[] xSamplesAfterStart = xValues.Skip(xSampleStart).Take(xSampleEnd - xSampleStart).ToArray();

                
                _downsampleForPlotting(xSamplesAfterStart, ySamplesAfterStart, 10000, out var downsampled_pos, out var downsampled_neg, out var xValues_downsampled);

                PointF point1 = new PointF();
                PointF point2 = new PointF();
                PointF point3 = new PointF();
                for (int i = 0; i < xValues_downsampled.Length; i++)
                {
                    point2 = limitPointToPlotLimits(xyToPlotCoordinates((float)xValues_downsampled[i], (float)downsampled_neg[i], canvasWidth, canvasHeight), canvasWidth, canvasHeight, true, true);
                    point3 = limitPointToPlotLimits(xyToPlotCoordinates((float)xValues_downsampled[i], (float)downsampled_pos[i], canvasWidth, canvasHeight), canvasWidth, canvasHeight, true, true);

                    // A stroke shorter than the pen width is widened to exactly that width around
                    // the minimum's pixel row: with a 1.5 pen and points 0.4 apart, the stroke
                    // spans 0.75 pixels on either side of that row.
                    if (Math.Abs(point3.Y - point2.Y) < pen.Width )
                    {
                        point3.Y = point2.Y + pen.Width / 2;
                        point2.Y = point2.Y - pen.Width / 2;
                    }
                    // From the second pair on, the previous pair's maximum point is joined to this
                    // pair's minimum point, so the strokes form one trace.
                    if (i > 0)
                    {
                        graphics.DrawLine(pen, point1, point2);
                    }

                    graphics.DrawLine(pen, point2, point3);

                    point1 = point3;
                    
                }
            }
            else if (xAxisLog)
            {
                
                // On a log x axis the high end crowds many samples into each pixel column. A
                // segment is drawn only when the next point falls in a different integer column
                // from the last drawn point, so points sharing a column are passed over and the
                // line jumps to the first point of the next column. skipCount only counts the
                // skipped points, and the first segment is always drawn.
                int skipCount = 0;
                PointF lastPoint = points[0];
                for (int i = 1; i < points.Length; i++)
                {
                    if(i == 1 || (int)lastPoint.X != (int)points[i].X)
                    {
                        graphics.DrawLine(pen, lastPoint, points[i]);
                        lastPoint = points[i];
                    }
                    else
                    {
                        skipCount++;
                    }
                }

            }
            else if (useSplineInterpolation)
            {
                // DrawCurve without a tension draws a cardinal spline with tension 0.5 through the
                // points, which can bend beyond the samples between them; the tension of 0 below
                // gives straight segments.
                graphics.DrawCurve(pen, points);
            }
            else
            {
                graphics.DrawCurve(pen, points, 0);

            }


           
            return pixelLimits;
        }


        // Method to set x axis log attribute
        public void setXAxisLog(Boolean xAxisLog)
        {
            this.xAxisLog = xAxisLog;
        }

        // Method to set y axis log attribute
        public void setYAxisLog(Boolean yAxisLog)
        {
            this.yAxisLog = yAxisLog;
        }

        // Forget last auto-zoom completely
        private void _resetPlotAutoZoom()
        {
            // Infinite limits are the empty state: the first series compared against them replaces
            // every bound.
            _lastPlotAxesLimits = new AxesLimits(float.PositiveInfinity, float.NegativeInfinity, float.PositiveInfinity, float.NegativeInfinity);
            
        }
        /// <summary>
        /// Minimum over the array. For a log axis it ignores values at or below 0, and it returns
        /// +Infinity if nothing qualifies or the array is empty.
        /// </summary>
        private double _min(double[] vector, bool logAxis)
        {
            double minimum = System.Double.PositiveInfinity;
            for (int i = 0; i < vector.Length; i++)
            {
                if (logAxis)
                {
                    if (vector[i] < minimum && vector[i] > 0)
                    {
                        minimum = vector[i];
                    }
                }
                else
                {
                    if (vector[i] < minimum)
                    {
                        minimum = vector[i];
                    }
                }
            }
            return minimum;
        }

        /// <summary>
        /// Widens _lastPlotAxesLimits, in data units, to include this series. On a log axis the
        /// minimum skips values at or below 0; if nothing is positive it is +Infinity and leaves
        /// the stored minimum as it was. The arrays must be non-empty, since Min and Max throw on
        /// empty input; drawCurves only calls this for non-empty series.
        /// </summary>
        private void _accountForAutoZoom(double[] xValues, double[] yValues)
        {
            float axesMinX;
            if (this.xAxisLog)
            {
                axesMinX = (float)_min(xValues, true);
            }
            else
            {
                axesMinX = (float)xValues.Min();
            }
            float axesMaxX = (float)xValues.Max();

            float axesMinY;
            if (this.yAxisLog)
            {
                axesMinY = (float)_min(yValues, true);
            }
            else
            {
                axesMinY = (float)yValues.Min();
            }
            float axesMaxY = (float)yValues.Max();


            // Each bound only ever moves outward; nothing here narrows it.
            if(axesMinX < _lastPlotAxesLimits.xMin)
            {
                _lastPlotAxesLimits.xMin = axesMinX;
            }

            if(axesMaxX > _lastPlotAxesLimits.xMax)
            {
                _lastPlotAxesLimits.xMax = axesMaxX;
            }

            if (axesMinY < _lastPlotAxesLimits.yMin)
            {
                _lastPlotAxesLimits.yMin = axesMinY;
            }

            if (axesMaxY > _lastPlotAxesLimits.yMax)
            {
                _lastPlotAxesLimits.yMax = axesMaxY;
            }
        }

        // Method to set darkMode attribute
        public void setDarkMode(Boolean darkMode)
        {
            this._darkMode = darkMode;
        }

        // Method to set format string
        public void setXAxisPrecissionString(string xPrecissionString)
        {
            this._xTickPrecissionString = xPrecissionString;
        }

        // Method to set format string
        public void setYAxisPrecissionString(string yPrecissionString)
        {
            this._yTickPrecissionString = yPrecissionString;
        }


        // Method to actually draw the Bode plot given data and canvas size
        public Bitmap drawCurves(int verticalOffset, int canvasWidth, int canvasHeight, List<double[]> xValues = null, List<double[]> yValues = null, bool clearPlot = true, string xLabel = "", string yLabel = "", string title = "", float curveThickness = 1.5f, bool antiAlias = true, bool showLogo = true, Graphics graphics = null, bool useSplineInterpolation = true, bool autoScale = false, List<Color> colors = null)
        {
            // Returns a new bitmap holding the whole plot and also keeps it as the last image, so
            // the caller and the Plotter share it until the next drawing disposes it. Series are
            // drawn in index order, so later ones cover earlier ones.
            canvasWidth = Math.Max(canvasWidth, 2);
            canvasHeight = Math.Max(canvasHeight, 2);
            Bitmap bitmap = new Bitmap(canvasWidth, canvasHeight);
            Graphics graph = Graphics.FromImage(bitmap);

            _lastCanvasHeight = canvasHeight;
            _lastCanvasWidth = canvasWidth;

            // If selected, do auto scaling by searching for min and max in all arrays of x and y axes of plots to be 
            // drawn, then recomputing the limits for x and y axes
            if (autoScale)
            {
                // The limits become the exact overall minimum and maximum across all series, with
                // no padding; log axes ignore values at or below 0 for the minimum. Each array
                // must be non-empty, since Max throws on an empty one.
                if (xValues != null && xValues.Count > 0 && yValues != null && yValues.Count > 0)
                {
                    // Organize all maximum X values in a list, and pick the biggest one
                    List<double> xSamplesMax = new List<double>();
                    List<double> xSamplesMin = new List<double>();
                    foreach (double[] xSamples in xValues)
                    {
                        xSamplesMax.Add(xSamples.Max());
                        xSamplesMin.Add(_min(xSamples, xAxisLog));
                    }
                    double maxInMaxsX = xSamplesMax.Max();
                    double minInMinsX = xSamplesMin.Min();

                    // Organize all maximum Y values in a list, and pick the biggest one
                    List<double> ySamplesMax = new List<double>();
                    List<double> ySamplesMin = new List<double>();
                    foreach (double[] ySamples in yValues)
                    {
                        ySamplesMax.Add(ySamples.Max());
                        ySamplesMin.Add(_min(ySamples, yAxisLog));
                    }
                    double minInMinsY = ySamplesMin.Min();
                    double maxInMaxsY = ySamplesMax.Max();

                    // Set before the frame is drawn below, so the tick labels show the new limits.
                    this.xAxisEnd = (float)maxInMaxsX;
                    this.xAxisStart = (float)minInMinsX;
                    this.yAxisEnd = (float)maxInMaxsY;
                    this.yAxisStart = (float)minInMinsY;
                }
                else
                {
                    // With no data to measure, both axes fall back to 1 to 10, which also keeps
                    // the log formulas finite.
                    this.xAxisStart = 1;
                    this.xAxisEnd = 10;
                    this.yAxisStart = 1;
                    this.yAxisEnd = 10;
                }

            }



            // Clear canvas (fill [white/black] and erase previous drawings)
            if (clearPlot)
            {
                // Without clearPlot, the new bitmap is left as created, fully transparent, and
                // only the curves and logo are drawn on it.
                this.clearPlot(graph);
                // Draws the frame through its own bitmap, which it copies onto graph at the origin
                // and briefly stores as the last image. No logo is passed here, so the logo
                // appears only once, from the block below.
                this.drawFrameAndGrid(canvasWidth, canvasHeight, graph, xLabel, yLabel, title);
            }

            if (antiAlias)
            {
                // Set after the frame is copied in, so it affects only the curves and the logo.
                graph.SmoothingMode = SmoothingMode.AntiAlias;
            }
            else
            {
                graph.SmoothingMode = SmoothingMode.None;
            }

            //
            // Draw each sample-vector
            //
            if (yValues != null)
            {
                for (int i = 0; i < yValues.Count; i++)
                {
                    if (yValues[i].Length > 0)
                    {
              
                        double[] xValueSeries;
                        // Without x data, each sample is plotted at its index 0, 1, 2 and so on;
                        // on a log x axis, samples whose index is below xAxisStart are then not
                        // drawn.
                        if (xValues == null)      // Plot y-samples as if they had xValues corresponding to the sample index               
                        {
                            xValueSeries = new double[yValues[i].Length];
                            for (int jj = 0; jj < xValueSeries.Length; jj++)
                            {
                                xValueSeries[jj] = jj; 
                            }                     
                        }
                        else
                        {
                            // A series whose x and y lengths differ is skipped without drawing or
                            // any error. xValues must hold at least as many arrays as yValues.
                            if (xValues[i].Length != yValues[i].Length)
                            {
                                continue;
                            }
                            xValueSeries = xValues[i];
                        }


                        // Color handling
                        using (var pen = new Pen(colors == null || colors.Count == 0 ? Plotter.ColorPalette[i] : colors[i % colors.Count], curveThickness))
                        {
                            _drawSingleCurve(canvasWidth, canvasHeight, graph, pen, xValueSeries, yValues[i], useSplineInterpolation);
                        }

                        // Counted even if no point of the series fell inside the current limits
                        // and nothing was drawn.
                        this._accountForAutoZoom(xValueSeries, yValues[i]);
                    }

                }
            }

            // The bitmap is stored before the logo is drawn on it. It is the same object, so the
            // stored image also shows the logo. The frame bitmap it replaces is released.
            _lastBitmap?.Dispose();
            _lastBitmap = bitmap;


            //
            // Draw logo on top right corner
            //
            if (showLogo)
            {
                float maximumSize = 16f;
                StringFormat stringFormatLogo = new System.Drawing.StringFormat();
                stringFormatLogo.Alignment = StringAlignment.Far;
                stringFormatLogo.LineAlignment = StringAlignment.Near;
                float labelSizeLogo1 = (int)(0.03f * canvasHeight);
                float labelSizeLogo2 = (int)(0.03f * canvasWidth);
                float labelSizeLogo = System.Math.Min(labelSizeLogo1, labelSizeLogo2) > maximumSize ? maximumSize : System.Math.Min(labelSizeLogo1, labelSizeLogo2);
                // Font rejects a size of 0, which a canvas under 34 pixels gives (under Mono, a
                // panel on a hidden tab reads 0 wide), so the logo is at least 1 point.
                graph.DrawString(logoText, new Font(FontFamily.GenericMonospace, labelSizeLogo >= 1 ? labelSizeLogo : 1, FontStyle.Italic | FontStyle.Bold), new SolidBrush(!_darkMode ? _logoLabelColorClear : _logoLabelColorDark), 
                    canvasWidth * _frameRightMargin / 100f, canvasHeight * _frameTopMargin / 100f, stringFormatLogo);
            }


            //
            // Display image
            //
            if (graphics != null)
            {
                // Shown verticalOffset pixels down from the top of the target surface.
                graphics.DrawImage(bitmap, new Point(0, verticalOffset));
            }

            // Disposing the Graphics leaves the bitmap usable for the caller and for _lastBitmap.
            graph.Dispose();
            return bitmap;
        }

        public void copyImageToClipboard()
        {
            // Copies whichever image was stored last: the bare frame after drawFrameAndGrid, or
            // the full plot with logo after drawCurves.
            System.Windows.Forms.Clipboard.SetImage(_lastBitmap);
        }


        public Bitmap getLastBitmap()
        {
            // The stored instance itself, which the next drawing disposes.
            return _lastBitmap;
        }
        public Boolean saveToImageFile(string filename)
        {
            // Nothing has been drawn yet.
            if (_lastBitmap == null)
            {
                return false;
            }
            else
            {
                // Infer format from extension provided in filename
                ImageFormat imageType = ImageFormat.Png;
                // Extension matching is case-sensitive, so names such as ".PNG" or ".jpeg" keep
                // their name but are written as PNG. EndsWith throws only for a null filename, and
                // the catch then appends ".png" to it.
                try
                {
                    if (filename.EndsWith(".png"))
                    {
                        imageType = ImageFormat.Png;
                    }
                    else if (filename.EndsWith(".bmp"))
                    {
                        imageType = ImageFormat.Bmp;
                    }
                    else if (filename.EndsWith(".jpg"))
                    {
                        imageType = ImageFormat.Jpeg;

                    }
                }
                catch (Exception)
                {
                    ConsoleLog.WriteLine("Failed to determine the file format from the filename, using: " + imageType.ToString());
                    filename += ".png";
                }
                try
                {
                    // Any failure while writing, such as a bad path, is logged and reported as
                    // false.
                    _lastBitmap.Save(filename, imageType);
                    return true;
                }
                catch (Exception e)
                {
                    ConsoleLog.WriteLine("Failed to save bitmap to file '" + filename + "'. Exception: " + e.ToString());
                    return false;
                }


            }
        }
    }


}
