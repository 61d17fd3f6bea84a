// Stand-in for the DiversityWorkbench library's map part (no renderer): an object on a map, an
// area of latitude and longitude with its symbol, colour and text.
using System.Drawing;
using DiversityWorkbench.Spreadsheet;

namespace WpfSamplingPlotPage
{
    public class GeoObject
    {
        public GeoObject(string Identifier)
        {
            this.Identifier = Identifier ?? "";
            this.Symbol = SymbolType.Circle;
            this.Color = Color.Gray;
            this.Text = "";
        }

        /// <summary>
        /// The location as the row gives it, e.g. the TK25 quadrant "5813/2".
        /// </summary>
        public string Identifier { get; private set; }

        #region Area (degrees, WGS84; north and east positive)

        public double North { get; set; }
        public double South { get; set; }
        public double West { get; set; }
        public double East { get; set; }

        public double CenterLatitude
        {
            get { return (this.North + this.South) / 2; }
        }

        public double CenterLongitude
        {
            get { return (this.West + this.East) / 2; }
        }

        #endregion

        /// <summary>
        /// Symbol and colour: those chosen for the row's values, otherwise a gray circle.
        /// </summary>
        public SymbolType Symbol { get; set; }
        public Color Color { get; set; }

        /// <summary>
        /// Display name and value of the named columns, one line each.
        /// </summary>
        public string Text { get; set; }
    }
}
