// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's assembly is a non-working
// shell). It holds only the members this program uses.

using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A plot rectangle with an X and a Y axis, in which the series naming it are drawn.</summary>
    public class ChartArea
    {
        public ChartArea()
        {
            Name = "";
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
        }

        public string Name { get; set; }

        /// <summary>Fill of the plot rectangle; Color.Empty leaves the chart background showing.</summary>
        public Color BackColor { get; set; }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }

        /// <summary>The plot rectangle in chart pixels, set each time the chart paints.</summary>
        internal RectangleF PlotRectangle { get; set; }
    }

    /// <summary>
    /// One axis of a chart area. Minimum and Maximum are double.NaN until set, and Interval is 0,
    /// meaning the chart picks them from the data when it paints.
    /// </summary>
    public class Axis
    {
        private readonly ChartArea area;
        private readonly bool isX;

        internal Axis(ChartArea area, bool isX)
        {
            this.area = area;
            this.isX = isX;
            Minimum = double.NaN;
            Maximum = double.NaN;
            Title = "";
            TitleAlignment = StringAlignment.Center;
        }

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public double Interval { get; set; }

        public string Title { get; set; }

        /// <summary>Where the title sits along the axis: Near is the left or bottom end, Far the right or top end.</summary>
        public StringAlignment TitleAlignment { get; set; }

        /// <summary>The range and tick step used by the last paint.</summary>
        internal double ShownMinimum { get; set; }

        internal double ShownMaximum { get; set; }

        internal double ShownInterval { get; set; }

        /// <summary>
        /// Maps a chart pixel (an X pixel for AxisX, a Y pixel for AxisY) to an axis value, linearly over
        /// the plot rectangle of the last paint. Before the first paint it gives double.NaN.
        /// </summary>
        public double PixelPositionToValue(double position)
        {
            RectangleF plot = area.PlotRectangle;
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return double.NaN;
            }
            double fraction = isX ? (position - plot.Left) / plot.Width : (plot.Bottom - position) / plot.Height;
            return ShownMinimum + fraction * (ShownMaximum - ShownMinimum);
        }

        /// <summary>Maps an axis value to a chart pixel; the inverse of PixelPositionToValue.</summary>
        internal float ValueToPixel(double value)
        {
            RectangleF plot = area.PlotRectangle;
            double fraction = (value - ShownMinimum) / (ShownMaximum - ShownMinimum);
            double pixel = isX ? plot.Left + fraction * plot.Width : plot.Bottom - fraction * plot.Height;
            // Far-off values are clamped so that GDI+ gets sane coordinates; the plot is clipped anyway.
            return (float)Math.Max(-100000.0, Math.Min(100000.0, pixel));
        }

        /// <summary>
        /// Sets the shown range from Minimum, Maximum and Interval, filling what is not set from the
        /// data range: a range of positive data starts at 0, and auto ends are rounded out to the step.
        /// </summary>
        internal void ComputeRange(double dataMin, double dataMax)
        {
            if (dataMin > dataMax)
            {
                dataMin = 0;
                dataMax = 1;
            }
            if (dataMin > 0)
            {
                dataMin = 0;
            }
            double min = double.IsNaN(Minimum) ? dataMin : Minimum;
            double max = double.IsNaN(Maximum) ? dataMax : Maximum;
            if (max <= min)
            {
                if (double.IsNaN(Maximum))
                {
                    max = min + Math.Max(Math.Abs(min), 1);
                }
                else
                {
                    min = max - Math.Max(Math.Abs(max), 1);
                }
            }
            double step = Interval;
            if (step <= 0 || (max - min) / step > 100)
            {
                step = NiceStep((max - min) / 5);
            }
            if (double.IsNaN(Minimum))
            {
                min = Math.Floor(min / step) * step;
            }
            if (double.IsNaN(Maximum))
            {
                max = Math.Ceiling(max / step) * step;
            }
            ShownMinimum = min;
            ShownMaximum = max;
            ShownInterval = step;
        }

        /// <summary>Rounds a raw step up to 1, 2 or 5 times a power of ten.</summary>
        private static double NiceStep(double raw)
        {
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double scaled = raw / power;
            double nice = scaled <= 1 ? 1 : scaled <= 2 ? 2 : scaled <= 5 ? 5 : 10;
            return nice * power;
        }
    }
}
