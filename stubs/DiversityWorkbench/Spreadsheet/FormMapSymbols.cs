// Stand-in for the DiversityWorkbench library's map part (no renderer): choice of the symbol and
// the colour column of a map and of a symbol or colour for each value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench.Spreadsheet
{
    public partial class FormMapSymbols : Form
    {
        private static readonly string[] Palette = { "Red", "Blue", "Green", "Orange", "Purple", "Brown", "Black", "Gold", "Magenta", "Cyan", "Navy", "Olive" };

        private Sheet _Sheet;
        private MapSetting _Setting;
        private bool _SaveSetting;

        #region Construction

        /// <summary>
        /// Lists the sheet's columns and, for the chosen columns, the values of the sheet's rows
        /// and those of the setting (further values can be typed). OK gives the choices to the
        /// setting and the sheet.
        /// </summary>
        /// <param name="SaveSetting">true: OK also saves the setting to its file</param>
        public FormMapSymbols(Sheet Sheet, MapSetting Setting, bool SaveSetting)
        {
            this.InitializeComponent();
            this._Sheet = Sheet;
            this._Setting = Setting;
            this._SaveSetting = SaveSetting;
            foreach (SymbolType S in Enum.GetValues(typeof(SymbolType)))
                this.ColumnSymbol.Items.Add(S.ToString());
            this.ColumnColor.Items.AddRange(Palette);
            foreach (MapColor C in Setting.Colors)
            {
                if (!this.ColumnColor.Items.Contains(MapColor.ColorName(C.Color)))
                    this.ColumnColor.Items.Add(MapColor.ColorName(C.Color));
            }
            List<string> Columns = new List<string>();
            Columns.Add("");
            foreach (DataColumn C in Sheet.DT().Columns)
                Columns.Add(C.ColumnName);
            foreach (string C in new string[] { Setting.SymbolColumn, Setting.ColorColumn })
            {
                if (!Columns.Contains(C))
                    Columns.Add(C);
            }
            this.comboBoxSymbolColumn.Items.AddRange(Columns.ToArray());
            this.comboBoxColorColumn.Items.AddRange(Columns.ToArray());
            this.comboBoxSymbolColumn.SelectedItem = Setting.SymbolColumn;
            this.comboBoxColorColumn.SelectedItem = Setting.ColorColumn;
        }

        #endregion

        #region Values

        private void comboBoxSymbolColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> Chosen = new Dictionary<string, string>();
            if (this.comboBoxSymbolColumn.Text == this._Setting.SymbolColumn)
            {
                foreach (MapSymbol S in this._Setting.Symbols)
                    Chosen[S.Value] = S.Symbol.ToString();
            }
            this.fillGrid(this.dataGridViewSymbols, this.comboBoxSymbolColumn.Text, Chosen, this.ColumnSymbol.Items);
        }

        private void comboBoxColorColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> Chosen = new Dictionary<string, string>();
            if (this.comboBoxColorColumn.Text == this._Setting.ColorColumn)
            {
                foreach (MapColor C in this._Setting.Colors)
                    Chosen[C.Value] = MapColor.ColorName(C.Color);
            }
            this.fillGrid(this.dataGridViewColors, this.comboBoxColorColumn.Text, Chosen, this.ColumnColor.Items);
            foreach (DataGridViewRow R in this.dataGridViewColors.Rows)
                this.showColor(R);
        }

        /// <summary>
        /// One row per value (in order of the values): the chosen symbol or colour, else the next
        /// of the choices in turn.
        /// </summary>
        private void fillGrid(DataGridView Grid, string Column, Dictionary<string, string> Chosen, IList Choices)
        {
            Grid.Rows.Clear();
            Grid.Enabled = Column.Length > 0;
            if (Column.Length == 0)
                return;
            List<string> Values = new List<string>(Chosen.Keys);
            if (this._Sheet.DT().Columns.Contains(Column))
            {
                foreach (DataRow R in this._Sheet.DT().Rows)
                {
                    string V = R[Column].ToString();
                    if (V.Length > 0 && !Values.Contains(V))
                        Values.Add(V);
                }
            }
            Values.Sort(string.CompareOrdinal);
            for (int i = 0; i < Values.Count; i++)
            {
                string C;
                if (!Chosen.TryGetValue(Values[i], out C))
                    C = Choices[i % Choices.Count].ToString();
                Grid.Rows.Add(Values[i], C);
            }
        }

        private void dataGridViewColors_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                this.showColor(this.dataGridViewColors.Rows[e.RowIndex]);
        }

        private void showColor(DataGridViewRow R)
        {
            object C = R.Cells[this.ColumnColor.Index].Value;
            if (C != null && C.ToString().Length > 0)
                R.Cells[this.ColumnColor.Index].Style.BackColor = MapColor.ColorFromName(C.ToString());
        }

        #endregion

        #region OK

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.dataGridViewSymbols.EndEdit();
            this.dataGridViewColors.EndEdit();
            this._Setting.SymbolColumn = this.comboBoxSymbolColumn.Text;
            this._Setting.SymbolTableAlias = this._Setting.SymbolColumn.Length > 0 ? this._Sheet.TableAlias : "";
            this._Setting.ColorColumn = this.comboBoxColorColumn.Text;
            this._Setting.ColorTableAlias = this._Setting.ColorColumn.Length > 0 ? this._Sheet.TableAlias : "";
            this._Setting.Symbols.Clear();
            foreach (string[] VC in Chosen(this.dataGridViewSymbols))
                this._Setting.Symbols.Add(new MapSymbol(VC[0], (SymbolType)Enum.Parse(typeof(SymbolType), VC[1])));
            this._Setting.Colors.Clear();
            foreach (string[] VC in Chosen(this.dataGridViewColors))
                this._Setting.Colors.Add(new MapColor(VC[0], MapColor.ColorFromName(VC[1])));
            this._Setting.ApplyTo(this._Sheet);
            if (this._SaveSetting)
                this._Setting.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Value and choice of the rows that have both.
        /// </summary>
        private static List<string[]> Chosen(DataGridView Grid)
        {
            List<string[]> L = new List<string[]>();
            foreach (DataGridViewRow R in Grid.Rows)
            {
                if (R.IsNewRow || R.Cells[0].Value == null || R.Cells[1].Value == null)
                    continue;
                string V = R.Cells[0].Value.ToString().Trim();
                string C = R.Cells[1].Value.ToString();
                if (V.Length > 0 && C.Length > 0)
                    L.Add(new string[] { V, C });
            }
            return L;
        }

        #endregion
    }
}
