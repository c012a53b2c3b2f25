// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's assembly is a non-working
// shell). It holds only the members this program uses; the numeric values are the real ones.

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>How a series is drawn: Line joins the points with straight segments, Spline with a curve.</summary>
    public enum SeriesChartType
    {
        Line = 3,
        Spline = 4,
    }

    /// <summary>The side of the chart a legend sits on; Right is the default of a new legend.</summary>
    public enum Docking
    {
        Right = 1,
        Bottom = 2,
    }

    /// <summary>The chart background gradient; LeftRight runs from BackColor to BackSecondaryColor.</summary>
    public enum GradientStyle
    {
        LeftRight = 1,
    }
}
