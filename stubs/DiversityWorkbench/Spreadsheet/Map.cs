// Stand-in for the DiversityWorkbench library's map part (no renderer): turns the rows of a
// sheet into geographic objects. It knows one kind of location, the TK25 quadrant ("5813/2").
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DiversityWorkbench.Spreadsheet
{
    public class Map
    {
        public enum MapType
        {
            Topographic
        }

        #region Objects

        /// <summary>
        /// One object per row of the sheet whose column ColumnStart holds a TK25 quadrant
        /// ("RRCC/q"); rows without one are left out.
        /// </summary>
        /// <param name="ColumnsValueList">Column of a value list restricting the rows; only -1 (none) is supported</param>
        /// <param name="ColumnStart">Column of the TK25 quadrant</param>
        /// <param name="ColumnEnd">Last data column of the rows; with TK25 quadrants only checked to lie in the table</param>
        /// <param name="ColumnLong">Longitude column of point locations; not used, as a quadrant gives both coordinates</param>
        /// <param name="WithSymbolsAndColors">true: symbol and colour from the sheet's choices for the row's values; false: the defaults</param>
        /// <param name="Type">The map to show the objects on, kept as the sheet's GeographyMap</param>
        /// <param name="DisplayNames">Column → display name of the columns whose values make the object's text, in this order</param>
        public List<WpfSamplingPlotPage.GeoObject> GeoObjectsFiltered(int ColumnsValueList, int ColumnStart, int ColumnEnd, int ColumnLong,
            Sheet Sheet, bool WithSymbolsAndColors, MapType Type, Dictionary<string, string> DisplayNames)
        {
            DataTable DT = Sheet.DT();
            if (ColumnsValueList != -1)
                throw new NotSupportedException("Wertelisten werden nicht unterstützt");
            if (ColumnStart < 0 || ColumnEnd < ColumnStart || ColumnEnd >= DT.Columns.Count)
                throw new ArgumentOutOfRangeException("ColumnStart", "Die Spalten " + ColumnStart + " bis " + ColumnEnd + " liegen nicht in der Tabelle");
            Sheet.GeographyMap = Type;
            List<WpfSamplingPlotPage.GeoObject> Objects = new List<WpfSamplingPlotPage.GeoObject>();
            foreach (DataRow R in DT.Rows)
            {
                WpfSamplingPlotPage.GeoObject O = TK25Quadrant(R[ColumnStart].ToString());
                if (O == null)
                    continue;
                if (WithSymbolsAndColors)
                {
                    string Value = ValueOf(R, Sheet.GeographySymbolColumn);
                    foreach (MapSymbol S in Sheet.MapSymbols())
                    {
                        if (Value != null && S.Value == Value)
                            O.Symbol = S.Symbol;
                    }
                    Value = ValueOf(R, Sheet.GeographyColorColumn);
                    foreach (MapColor C in Sheet.MapColors())
                    {
                        if (Value != null && C.Value == Value)
                            O.Color = C.Color;
                    }
                }
                List<string> Lines = new List<string>();
                if (DisplayNames != null)
                {
                    foreach (KeyValuePair<string, string> KV in DisplayNames)
                    {
                        if (DT.Columns.Contains(KV.Key))
                            Lines.Add(KV.Value + ": " + R[KV.Key].ToString());
                    }
                }
                O.Text = string.Join(Environment.NewLine, Lines.ToArray());
                Objects.Add(O);
            }
            return Objects;
        }

        private static string ValueOf(DataRow R, string Column)
        {
            if (Column.Length == 0 || !R.Table.Columns.Contains(Column) || R[Column] == DBNull.Value)
                return null;
            return R[Column].ToString();
        }

        #endregion

        #region TK25

        /// <summary>
        /// The object of a TK25 quadrant "RRCC/q", null when the text is none. Sheet rows RR count
        /// from 55°54′ N southwards, columns CC from 5°50′ E eastwards; a sheet is 6′ of latitude by
        /// 10′ of longitude, quadrants 1 NW, 2 NE, 3 SW, 4 SE are half a sheet each way.
        /// E.g. 3759 (Schwiebus, town at 52°15′ N 15°32′ E): 52°18′–52°12′ N, 15°30′–15°40′ E;
        /// 5813/2: 50°12′–50°09′ N, 7°55′–8°00′ E.
        /// </summary>
        public static WpfSamplingPlotPage.GeoObject TK25Quadrant(string Quadrant)
        {
            Match M = Regex.Match(Quadrant ?? "", @"^\s*(\d\d)(\d\d)\s*/\s*([1-4])\s*$");
            if (!M.Success)
                return null;
            int Row = int.Parse(M.Groups[1].Value);
            int Column = int.Parse(M.Groups[2].Value);
            int Q = int.Parse(M.Groups[3].Value);
            if (Row < 1 || Column < 1)
                return null;
            // in minutes of arc
            int North = 55 * 60 + 54 - (Row - 1) * 6;
            int West = 5 * 60 + 50 + (Column - 1) * 10;
            if (Q > 2)
                North -= 3;
            if (Q == 2 || Q == 4)
                West += 5;
            WpfSamplingPlotPage.GeoObject O = new WpfSamplingPlotPage.GeoObject(M.Groups[1].Value + M.Groups[2].Value + "/" + Q);
            O.North = North / 60.0;
            O.South = (North - 3) / 60.0;
            O.West = West / 60.0;
            O.East = (West + 5) / 60.0;
            return O;
        }

        #endregion
    }
}
