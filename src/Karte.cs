using System.Data;
using System.IO;

namespace IxreZa
{
    /// <summary>
    /// The map of the current finds: its sheet with the columns of the map table (FormIxreZa.DtMap),
    /// the map, and the symbol and colour choices, kept in the module's workbench folder "Karten"
    /// so that every new Karte has what the colour dialog saved last.
    /// </summary>
    public class Karte
    {
        private static readonly string[] Spalten = { "AverageYear", "TK25", "Quad", "TK25_Quad", "SpecimenID", "Projekt",
            "Kartierer", "Bemerkung", "letzte_Bestimmung", "NameURI", "letzter_Status" };

        /// <summary>
        /// The sheet of the previous Karte: a new Karte starts with its table (the finds of the last
        /// map), so that the colour dialog offers their values.
        /// </summary>
        private static DiversityWorkbench.Spreadsheet.Sheet _LetzteSheet;

        private DiversityWorkbench.Spreadsheet.Sheet _Sheet;
        private DiversityWorkbench.Spreadsheet.Map _Map;
        private DiversityWorkbench.Spreadsheet.MapSetting _Setting;

        #region Construction

        public Karte()
        {
            this._Sheet = new DiversityWorkbench.Spreadsheet.Sheet("Karte");
            if (_LetzteSheet != null)
                this._Sheet.SetDT(_LetzteSheet.DT());
            else
            {
                DataTable dt = new DataTable("Karte");
                foreach (string Spalte in Spalten)
                    dt.Columns.Add(Spalte, typeof(string));
                this._Sheet.SetDT(dt);
            }
            _LetzteSheet = this._Sheet;
            this._Map = new DiversityWorkbench.Spreadsheet.Map();
            this._Setting = new DiversityWorkbench.Spreadsheet.MapSetting(SettingFile());
            this._Setting.ApplyTo(this._Sheet);
        }

        /// <summary>
        /// Karten/MapSymbols.txt in the module's workbench folder.
        /// </summary>
        public static string SettingFile()
        {
            return Path.Combine(DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.Folder("Karten"), "MapSymbols.txt");
        }

        #endregion

        #region Parts

        public DiversityWorkbench.Spreadsheet.Sheet Sheet()
        {
            return this._Sheet;
        }

        public DiversityWorkbench.Spreadsheet.Map Map()
        {
            return this._Map;
        }

        public DiversityWorkbench.Spreadsheet.MapSetting Setting()
        {
            return this._Setting;
        }

        #endregion

        #region Legend

        /// <summary>
        /// Sorts the sheet's symbols by their values (ordinal: "+", "-", "2" … "9", "99", "A" …).
        /// </summary>
        public void SortMapSymbols()
        {
            this._Sheet.MapSymbols().Sort((a, b) => string.CompareOrdinal(a.Value, b.Value));
        }

        #endregion
    }
}
