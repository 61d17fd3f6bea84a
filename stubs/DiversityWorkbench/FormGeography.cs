// Stand-in for the DiversityWorkbench library's map part (no renderer): instead of drawing the
// map, the window lists its objects with area, centre, symbol, colour and text.
using System.Collections.Generic;
using System.Windows.Forms;
using WpfSamplingPlotPage;

namespace DiversityWorkbench
{
    public partial class FormGeography : Form
    {
        #region Construction

        public FormGeography(List<GeoObject> Objects, Spreadsheet.Map.MapType Map)
        {
            this.InitializeComponent();
            this.Text = "Karte (" + Map.ToString() + "): " + Objects.Count + " Objekte";
            double N = -90, S = 90, W = 180, E = -180;
            foreach (GeoObject O in Objects)
            {
                this.imageListSymbols.Images.Add(Spreadsheet.MapSymbol.Picture(O.Symbol, O.Color));
                ListViewItem I = new ListViewItem(new string[] { O.Identifier,
                    DegMin(O.North) + " – " + DegMin(O.South) + " N", DegMin(O.West) + " – " + DegMin(O.East) + " E",
                    O.CenterLatitude.ToString("0.0000") + " / " + O.CenterLongitude.ToString("0.0000"),
                    O.Symbol.ToString(), Spreadsheet.MapColor.ColorName(O.Color), O.Text.Replace(System.Environment.NewLine, " | ") },
                    this.imageListSymbols.Images.Count - 1);
                I.Tag = O;
                I.ToolTipText = O.Text;
                this.listViewObjects.Items.Add(I);
                N = System.Math.Max(N, O.North);
                S = System.Math.Min(S, O.South);
                W = System.Math.Min(W, O.West);
                E = System.Math.Max(E, O.East);
            }
            if (Objects.Count > 0)
                this.labelFrame.Text = "Rahmen: " + DegMin(N) + " – " + DegMin(S) + " N, " + DegMin(W) + " – " + DegMin(E) + " E";
        }

        #endregion

        #region Display

        /// <summary>
        /// Shows or hides the frame line, the area that holds all objects.
        /// </summary>
        public void ShowFrame(bool Show)
        {
            this.labelFrame.Visible = Show;
        }

        /// <summary>
        /// Degrees as "50°12′" (to the minute).
        /// </summary>
        private static string DegMin(double Degrees)
        {
            int Minutes = (int)System.Math.Round(Degrees * 60);
            return (Minutes / 60).ToString() + "°" + (Minutes % 60).ToString("00") + "′";
        }

        #endregion
    }
}
