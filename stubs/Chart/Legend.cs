// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's assembly is a non-working
// shell). It holds only the members this program uses.

using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A box listing the names of the series whose Legend is this legend's Name.</summary>
    public class Legend
    {
        public Legend()
        {
            Name = "";
            Docking = Docking.Right;
        }

        public string Name { get; set; }

        public Docking Docking { get; set; }

        /// <summary>Fill of the legend box; Color.Empty leaves it transparent.</summary>
        public Color BackColor { get; set; }

        /// <summary>Frame of the legend box; Color.Empty draws none.</summary>
        public Color BorderColor { get; set; }

        /// <summary>Kept for the designer; the legends here have no title, so it is not drawn.</summary>
        public Color TitleBackColor { get; set; }
    }
}
