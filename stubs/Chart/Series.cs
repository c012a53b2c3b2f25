// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's assembly is a non-working
// shell). It holds only the members this program uses.

using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// One line of the chart. Its Y values are plotted against their position (1, 2, 3, ...),
    /// as the real chart does for points added without an X value.
    /// </summary>
    public class Series
    {
        public Series()
        {
            Name = "";
            Legend = "";
            ChartArea = "";
            // The real default is Column, which the program never uses and this stand-in does not draw.
            ChartType = SeriesChartType.Line;
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }

        /// <summary>Name of the legend that lists this series; empty means the chart's first legend.</summary>
        public string Legend { get; set; }

        /// <summary>Name of the chart area the series is drawn in; empty means the chart's first area.</summary>
        public string ChartArea { get; set; }

        public SeriesChartType ChartType { get; set; }

        /// <summary>Line colour; Color.Empty takes a colour from the chart's palette.</summary>
        public Color Color { get; set; }

        /// <summary>Kept for the designer; this stand-in draws no point labels.</summary>
        public Color LabelBackColor { get; set; }

        /// <summary>Kept for the designer; this stand-in draws no point labels.</summary>
        public Color LabelBorderColor { get; set; }

        public DataPointCollection Points { get; private set; }

        /// <summary>The chart this series was added to, repainted when the points change.</summary>
        internal Chart Owner { get; set; }
    }

    /// <summary>
    /// The Y values of a series. Worker threads add to it too, so every access takes a lock
    /// and painting works on a copy.
    /// </summary>
    public class DataPointCollection
    {
        private readonly List<double> values = new List<double>();
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int Count
        {
            get
            {
                lock (values)
                {
                    return values.Count;
                }
            }
        }

        /// <summary>Adds one point whose Y value is the first of y (the real chart keeps the others for multi-value types).</summary>
        public void Add(params double[] y)
        {
            lock (values)
            {
                values.Add(y[0]);
            }
            Changed();
        }

        public void Clear()
        {
            lock (values)
            {
                values.Clear();
            }
            Changed();
        }

        public void RemoveAt(int index)
        {
            lock (values)
            {
                values.RemoveAt(index);
            }
            Changed();
        }

        internal double[] ToArray()
        {
            lock (values)
            {
                return values.ToArray();
            }
        }

        private void Changed()
        {
            if (series.Owner != null)
            {
                series.Owner.Repaint();
            }
        }
    }
}
