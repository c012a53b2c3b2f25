// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's assembly is a non-working
// shell). It holds only the members this program uses.

using System.Collections.Generic;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>The chart areas of a chart, looked up by position.</summary>
    public class ChartAreaCollection
    {
        internal readonly List<ChartArea> Items = new List<ChartArea>();

        internal ChartAreaCollection()
        {
        }

        public ChartArea this[int index]
        {
            get { return Items[index]; }
        }

        public void Add(ChartArea item)
        {
            Items.Add(item);
        }
    }

    /// <summary>The legends of a chart.</summary>
    public class LegendCollection
    {
        internal readonly List<Legend> Items = new List<Legend>();

        internal LegendCollection()
        {
        }

        public void Add(Legend item)
        {
            Items.Add(item);
        }
    }

    /// <summary>The series of a chart, looked up by name. A series added here repaints its chart when its points change.</summary>
    public class SeriesCollection
    {
        internal readonly List<Series> Items = new List<Series>();
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series this[string name]
        {
            get
            {
                foreach (Series series in Items)
                {
                    if (series.Name == name)
                    {
                        return series;
                    }
                }
                throw new ArgumentException("A chart element with the name '" + name + "' could not be found in the 'SeriesCollection'.");
            }
        }

        public void Add(Series item)
        {
            item.Owner = chart;
            Items.Add(item);
            chart.Repaint();
        }
    }
}
