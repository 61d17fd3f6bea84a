// Stand-in for the DiversityWorkbench library's map part (no renderer): designer part of the
// symbol and colour dialog.
namespace DiversityWorkbench.Spreadsheet
{
    partial class FormMapSymbols
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelSymbolColumn = new System.Windows.Forms.Label();
            this.labelColorColumn = new System.Windows.Forms.Label();
            this.comboBoxSymbolColumn = new System.Windows.Forms.ComboBox();
            this.comboBoxColorColumn = new System.Windows.Forms.ComboBox();
            this.dataGridViewSymbols = new System.Windows.Forms.DataGridView();
            this.ColumnSymbolValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSymbol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewColors = new System.Windows.Forms.DataGridView();
            this.ColumnColorValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnColor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewColors)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.labelSymbolColumn, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelColorColumn, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.comboBoxSymbolColumn, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.comboBoxColorColumn, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.dataGridViewSymbols, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.dataGridViewColors, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanelButtons, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            // 
            // labelSymbolColumn
            // 
            this.labelSymbolColumn.AutoSize = true;
            this.labelSymbolColumn.Name = "labelSymbolColumn";
            this.labelSymbolColumn.Text = "Spalte für die Symbole:";
            // 
            // labelColorColumn
            // 
            this.labelColorColumn.AutoSize = true;
            this.labelColorColumn.Name = "labelColorColumn";
            this.labelColorColumn.Text = "Spalte für die Farben:";
            // 
            // comboBoxSymbolColumn
            // 
            this.comboBoxSymbolColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSymbolColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSymbolColumn.Name = "comboBoxSymbolColumn";
            this.comboBoxSymbolColumn.SelectedIndexChanged += new System.EventHandler(this.comboBoxSymbolColumn_SelectedIndexChanged);
            // 
            // comboBoxColorColumn
            // 
            this.comboBoxColorColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxColorColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColorColumn.Name = "comboBoxColorColumn";
            this.comboBoxColorColumn.SelectedIndexChanged += new System.EventHandler(this.comboBoxColorColumn_SelectedIndexChanged);
            // 
            // dataGridViewSymbols
            // 
            this.dataGridViewSymbols.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSymbols.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSymbolValue,
            this.ColumnSymbol});
            this.dataGridViewSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSymbols.Name = "dataGridViewSymbols";
            this.dataGridViewSymbols.RowHeadersVisible = false;
            // 
            // ColumnSymbolValue
            // 
            this.ColumnSymbolValue.HeaderText = "Wert";
            this.ColumnSymbolValue.Name = "ColumnSymbolValue";
            // 
            // ColumnSymbol
            // 
            this.ColumnSymbol.HeaderText = "Symbol";
            this.ColumnSymbol.Name = "ColumnSymbol";
            // 
            // dataGridViewColors
            // 
            this.dataGridViewColors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewColors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnColorValue,
            this.ColumnColor});
            this.dataGridViewColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewColors.Name = "dataGridViewColors";
            this.dataGridViewColors.RowHeadersVisible = false;
            this.dataGridViewColors.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewColors_CellValueChanged);
            // 
            // ColumnColorValue
            // 
            this.ColumnColorValue.HeaderText = "Wert";
            this.ColumnColorValue.Name = "ColumnColorValue";
            // 
            // ColumnColor
            // 
            this.ColumnColor.HeaderText = "Farbe";
            this.ColumnColor.Name = "ColumnColor";
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.flowLayoutPanelButtons, 2);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonOK);
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            // 
            // buttonOK
            // 
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 24);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 24);
            this.buttonCancel.Text = "Abbrechen";
            // 
            // FormMapSymbols
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "FormMapSymbols";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Symbole und Farben der Karte";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewColors)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label labelSymbolColumn;
        private System.Windows.Forms.Label labelColorColumn;
        private System.Windows.Forms.ComboBox comboBoxSymbolColumn;
        private System.Windows.Forms.ComboBox comboBoxColorColumn;
        private System.Windows.Forms.DataGridView dataGridViewSymbols;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSymbolValue;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnSymbol;
        private System.Windows.Forms.DataGridView dataGridViewColors;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnColorValue;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnColor;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
