// Stand-in for the DiversityWorkbench library's map part (no renderer): the table of a map and the
// columns, symbols and colours chosen for it.
using System.Collections.Generic;
using System.Data;

namespace DiversityWorkbench.Spreadsheet
{
    public class Sheet
    {
        private DataTable _DT = new DataTable();
        private string _TableAlias;
        private List<MapSymbol> _MapSymbols = new List<MapSymbol>();
        private List<MapColor> _MapColors = new List<MapColor>();

        #region Construction

        /// <param name="TableAlias">Alias of the sheet's table; a chosen symbol or colour column belongs to it</param>
        public Sheet(string TableAlias)
        {
            this._TableAlias = TableAlias ?? "";
            this.GeographyMap = Map.MapType.Topographic;
        }

        #endregion

        #region Table

        public string TableAlias
        {
            get { return this._TableAlias; }
        }

        /// <summary>
        /// The rows of the map, one per object.
        /// </summary>
        public void SetDT(DataTable DT)
        {
            this._DT = DT ?? new DataTable();
        }

        public DataTable DT()
        {
            return this._DT;
        }

        #endregion

        #region Geography

        /// <summary>
        /// The map the objects are shown on (set by Map.GeoObjectsFiltered).
        /// </summary>
        public Map.MapType GeographyMap { get; set; }

        /// <summary>
        /// Columns (and their table's alias) whose values choose symbols and colours, "" when none is chosen.
        /// </summary>
        public string GeographySymbolColumn { get; set; } = "";
        public string GeographySymbolTableAlias { get; set; } = "";
        public string GeographyColorColumn { get; set; } = "";
        public string GeographyColorTableAlias { get; set; } = "";

        /// <summary>
        /// The symbol for each value of the symbol column (the list itself, e.g. to sort it).
        /// </summary>
        public List<MapSymbol> MapSymbols()
        {
            return this._MapSymbols;
        }

        /// <summary>
        /// The colour for each value of the colour column (the list itself).
        /// </summary>
        public List<MapColor> MapColors()
        {
            return this._MapColors;
        }

        #endregion
    }
}
