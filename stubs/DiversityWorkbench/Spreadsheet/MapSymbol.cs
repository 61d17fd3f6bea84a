// Stand-in for the DiversityWorkbench library's map part (no renderer): the symbol and the colour
// chosen for a value of a map's column, and the small pictures that show them in lists.
using System.Drawing;

namespace DiversityWorkbench.Spreadsheet
{
    /// <summary>
    /// The fixed set of symbols a value can be shown with.
    /// </summary>
    public enum SymbolType
    {
        Circle,
        Square,
        Triangle,
        Diamond,
        Cross
    }

    /// <summary>
    /// The symbol chosen for a value of the symbol column.
    /// </summary>
    public class MapSymbol
    {
        public string Value { get; set; }
        public SymbolType Symbol { get; set; }

        public MapSymbol(string Value, SymbolType Symbol)
        {
            this.Value = Value ?? "";
            this.Symbol = Symbol;
        }

        #region Picture

        /// <summary>
        /// A 16×16 picture of the symbol in the colour, for list views.
        /// </summary>
        public static Bitmap Picture(SymbolType Symbol, Color Color)
        {
            Bitmap B = new Bitmap(16, 16);
            using (Graphics G = Graphics.FromImage(B))
            using (SolidBrush Brush = new SolidBrush(Color))
            using (Pen Pen = new Pen(Color, 3))
            {
                G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                switch (Symbol)
                {
                    case SymbolType.Square:
                        G.FillRectangle(Brush, 2, 2, 12, 12);
                        break;
                    case SymbolType.Triangle:
                        G.FillPolygon(Brush, new Point[] { new Point(8, 1), new Point(15, 14), new Point(1, 14) });
                        break;
                    case SymbolType.Diamond:
                        G.FillPolygon(Brush, new Point[] { new Point(8, 0), new Point(15, 8), new Point(8, 15), new Point(1, 8) });
                        break;
                    case SymbolType.Cross:
                        G.DrawLine(Pen, 2, 2, 13, 13);
                        G.DrawLine(Pen, 13, 2, 2, 13);
                        break;
                    default:
                        G.FillEllipse(Brush, 1, 1, 13, 13);
                        break;
                }
            }
            return B;
        }

        /// <summary>
        /// A 16×16 square filled with the colour, for list views.
        /// </summary>
        public static Bitmap Picture(Color Color)
        {
            Bitmap B = new Bitmap(16, 16);
            using (Graphics G = Graphics.FromImage(B))
            using (SolidBrush Brush = new SolidBrush(Color))
            {
                G.FillRectangle(Brush, 1, 1, 14, 14);
                G.DrawRectangle(Pens.Black, 1, 1, 13, 13);
            }
            return B;
        }

        #endregion
    }

    /// <summary>
    /// The colour chosen for a value of the colour column.
    /// </summary>
    public class MapColor
    {
        public string Value { get; set; }
        public Color Color { get; set; }

        public MapColor(string Value, Color Color)
        {
            this.Value = Value ?? "";
            this.Color = Color;
        }

        /// <summary>
        /// The name of a colour as lists and the setting file show it: "Red" or "#1A2B3C".
        /// </summary>
        public static string ColorName(Color Color)
        {
            return ColorTranslator.ToHtml(Color);
        }

        public static Color ColorFromName(string Name)
        {
            return ColorTranslator.FromHtml(Name);
        }
    }
}
