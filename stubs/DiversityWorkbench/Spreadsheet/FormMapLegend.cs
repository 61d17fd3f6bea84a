// Stand-in for the DiversityWorkbench library's map part (no renderer): the legend of a map, its
// symbols and its colours, each list under its title.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench.Spreadsheet
{
    public partial class FormMapLegend : Form
    {
        #region Construction

        /// <summary>
        /// The symbols (drawn in black) and the colours in the order given.
        /// </summary>
        public FormMapLegend(string SymbolTitle, List<MapSymbol> Symbols, string ColorTitle, List<MapColor> Colors)
        {
            this.InitializeComponent();
            this.labelSymbolTitle.Text = SymbolTitle;
            this.labelColorTitle.Text = ColorTitle;
            foreach (MapSymbol S in Symbols)
            {
                this.imageListSymbols.Images.Add(MapSymbol.Picture(S.Symbol, Color.Black));
                this.listViewSymbols.Items.Add(new ListViewItem(S.Value, this.imageListSymbols.Images.Count - 1));
            }
            foreach (MapColor C in Colors)
            {
                this.imageListColors.Images.Add(MapSymbol.Picture(C.Color));
                this.listViewColors.Items.Add(new ListViewItem(C.Value, this.imageListColors.Images.Count - 1));
            }
        }

        #endregion
    }
}
