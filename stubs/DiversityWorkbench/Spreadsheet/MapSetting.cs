// Stand-in for the DiversityWorkbench library's map part (no renderer): the symbol and colour
// choices of a map, kept in a text file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DiversityWorkbench.Spreadsheet
{
    /// <summary>
    /// The chosen symbol and colour columns and the symbol and colour of each value. The file holds
    /// one tab-separated line per entry: "SymbolColumn alias column", "ColorColumn alias column",
    /// "Symbol value Circle", "Color value Red".
    /// </summary>
    public class MapSetting
    {
        private string _File;

        public string SymbolColumn = "";
        public string SymbolTableAlias = "";
        public string ColorColumn = "";
        public string ColorTableAlias = "";
        public List<MapSymbol> Symbols = new List<MapSymbol>();
        public List<MapColor> Colors = new List<MapColor>();

        #region Construction

        /// <summary>
        /// Reads the choices from the file when it exists.
        /// </summary>
        public MapSetting(string File)
        {
            this._File = File;
            if (System.IO.File.Exists(File))
                this.Load();
        }

        public string File
        {
            get { return this._File; }
        }

        #endregion

        #region File

        private void Load()
        {
            foreach (string Line in System.IO.File.ReadAllLines(this._File, Encoding.UTF8))
            {
                string[] P = Line.Split('\t');
                if (P.Length < 3)
                    continue;
                switch (P[0])
                {
                    case "SymbolColumn":
                        this.SymbolTableAlias = P[1];
                        this.SymbolColumn = P[2];
                        break;
                    case "ColorColumn":
                        this.ColorTableAlias = P[1];
                        this.ColorColumn = P[2];
                        break;
                    case "Symbol":
                        SymbolType S;
                        if (Enum.TryParse(P[2], out S))
                            this.Symbols.Add(new MapSymbol(P[1], S));
                        break;
                    case "Color":
                        this.Colors.Add(new MapColor(P[1], MapColor.ColorFromName(P[2])));
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the choices to the file (its folder is created when missing).
        /// </summary>
        public void Save()
        {
            List<string> Lines = new List<string>();
            Lines.Add("SymbolColumn\t" + this.SymbolTableAlias + "\t" + this.SymbolColumn);
            Lines.Add("ColorColumn\t" + this.ColorTableAlias + "\t" + this.ColorColumn);
            foreach (MapSymbol S in this.Symbols)
                Lines.Add("Symbol\t" + Clean(S.Value) + "\t" + S.Symbol.ToString());
            foreach (MapColor C in this.Colors)
                Lines.Add("Color\t" + Clean(C.Value) + "\t" + MapColor.ColorName(C.Color));
            Directory.CreateDirectory(Path.GetDirectoryName(this._File));
            System.IO.File.WriteAllLines(this._File, Lines.ToArray(), Encoding.UTF8);
        }

        private static string Clean(string Value)
        {
            return Value.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }

        #endregion

        #region Sheet

        /// <summary>
        /// Gives the sheet these choices.
        /// </summary>
        public void ApplyTo(Sheet Sheet)
        {
            Sheet.GeographySymbolColumn = this.SymbolColumn;
            Sheet.GeographySymbolTableAlias = this.SymbolTableAlias;
            Sheet.GeographyColorColumn = this.ColorColumn;
            Sheet.GeographyColorTableAlias = this.ColorTableAlias;
            Sheet.MapSymbols().Clear();
            foreach (MapSymbol S in this.Symbols)
                Sheet.MapSymbols().Add(new MapSymbol(S.Value, S.Symbol));
            Sheet.MapColors().Clear();
            foreach (MapColor C in this.Colors)
                Sheet.MapColors().Add(new MapColor(C.Value, C.Color));
        }

        #endregion
    }
}
