// Stand-in for the outside DiversityWorkbench library: lets the user choose a row of a table.
using System;
using System.Data;
using System.Windows.Forms;

namespace DiversityWorkbench
{
    public partial class FormGetStringFromList : Form
    {
        private string _ValueColumn;
        private string _InitialValue;
        private bool _OptionalSelection;

        #region Construction

        /// <summary>
        /// Lists the DisplayColumn of the table's rows; SelectedValue is the ValueColumn of the
        /// chosen row. Both columns must exist in the table.
        /// </summary>
        /// <param name="InitialValue">Value (ValueColumn) of the row chosen at the start, "" for none</param>
        /// <param name="OptionalSelection">true: OK is possible with no row chosen (SelectedValue "")</param>
        /// <param name="Sorted">true: the list is sorted by the DisplayColumn</param>
        public FormGetStringFromList(DataTable Table, string DisplayColumn, string ValueColumn, string Header, string Title,
            string InitialValue, bool OptionalSelection, bool Sorted)
        {
            this.InitializeComponent();
            if (!Table.Columns.Contains(DisplayColumn))
                throw new ArgumentException("Die Tabelle hat keine Spalte " + DisplayColumn, "DisplayColumn");
            if (!Table.Columns.Contains(ValueColumn))
                throw new ArgumentException("Die Tabelle hat keine Spalte " + ValueColumn, "ValueColumn");
            this._ValueColumn = ValueColumn;
            this._InitialValue = InitialValue ?? "";
            this._OptionalSelection = OptionalSelection;
            this.Text = Title;
            this.labelHeader.Text = Header;
            DataView View = new DataView(Table);
            if (Sorted)
                View.Sort = "[" + DisplayColumn + "]";
            this.listBox.DataSource = View;
            this.listBox.DisplayMember = DisplayColumn;
            this.listBox.ValueMember = ValueColumn;
        }

        /// <summary>
        /// Chooses the row of the initial value (or none), as the binding chose the first row.
        /// </summary>
        private void FormGetStringFromList_Load(object sender, EventArgs e)
        {
            this.listBox.SelectedIndex = -1;
            for (int i = 0; i < this.listBox.Items.Count; i++)
            {
                if (this._InitialValue.Length > 0 && this.valueOf(this.listBox.Items[i]) == this._InitialValue)
                {
                    this.listBox.SelectedIndex = i;
                    break;
                }
            }
            this.setButtonOK();
        }

        #endregion

        #region Selection

        /// <summary>
        /// ValueColumn of the chosen row, "" when none is chosen.
        /// </summary>
        public string SelectedValue
        {
            get { return this.valueOf(this.listBox.SelectedItem); }
        }

        private string valueOf(object Item)
        {
            DataRowView Row = Item as DataRowView;
            if (Row == null || Row[this._ValueColumn] == DBNull.Value)
                return "";
            return Row[this._ValueColumn].ToString();
        }

        private void setButtonOK()
        {
            this.buttonOK.Enabled = this._OptionalSelection || this.listBox.SelectedIndex > -1;
        }

        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setButtonOK();
        }

        private void listBox_DoubleClick(object sender, EventArgs e)
        {
            if (this.listBox.SelectedIndex > -1)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion
    }
}
