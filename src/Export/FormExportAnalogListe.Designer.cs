namespace IxreZa.Export
{
    partial class FormExportAnalogListe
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportAnalogListe));
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageQuelle = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelQuelle = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxSourceFileEncoding = new System.Windows.Forms.ComboBox();
            this.dataGridViewQuelle = new System.Windows.Forms.DataGridView();
            this.ColumnQuelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxonNameCache = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonQuelleAbgleichen = new System.Windows.Forms.Button();
            this.buttonNamenAbgleichen = new System.Windows.Forms.Button();
            this.buttonQuelleEinlesen = new System.Windows.Forms.Button();
            this.textBoxSourceFile = new System.Windows.Forms.TextBox();
            this.labelEncoding = new System.Windows.Forms.Label();
            this.tabPageHierarchy = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelHierarchy = new System.Windows.Forms.TableLayoutPanel();
            this.buttonGetHierarchy = new System.Windows.Forms.Button();
            this.treeViewHierarchy = new System.Windows.Forms.TreeView();
            this.tabPageExport = new System.Windows.Forms.TabPage();
            this.imageListTab = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanelExport = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlMain.SuspendLayout();
            this.tabPageQuelle.SuspendLayout();
            this.tableLayoutPanelQuelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewQuelle)).BeginInit();
            this.tabPageHierarchy.SuspendLayout();
            this.tableLayoutPanelHierarchy.SuspendLayout();
            this.tabPageExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageQuelle);
            this.tabControlMain.Controls.Add(this.tabPageHierarchy);
            this.tabControlMain.Controls.Add(this.tabPageExport);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.ImageList = this.imageListTab;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1055, 648);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageQuelle
            // 
            this.tabPageQuelle.Controls.Add(this.tableLayoutPanelQuelle);
            this.tabPageQuelle.ImageKey = "Speadsheet.ico";
            this.tabPageQuelle.Location = new System.Drawing.Point(4, 23);
            this.tabPageQuelle.Name = "tabPageQuelle";
            this.tabPageQuelle.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageQuelle.Size = new System.Drawing.Size(1047, 621);
            this.tabPageQuelle.TabIndex = 0;
            this.tabPageQuelle.Text = "Quelle";
            this.tabPageQuelle.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelQuelle
            // 
            this.tableLayoutPanelQuelle.ColumnCount = 4;
            this.tableLayoutPanelQuelle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelQuelle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelQuelle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelQuelle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelQuelle.Controls.Add(this.comboBoxSourceFileEncoding, 2, 0);
            this.tableLayoutPanelQuelle.Controls.Add(this.dataGridViewQuelle, 0, 1);
            this.tableLayoutPanelQuelle.Controls.Add(this.buttonQuelleAbgleichen, 0, 2);
            this.tableLayoutPanelQuelle.Controls.Add(this.buttonNamenAbgleichen, 3, 2);
            this.tableLayoutPanelQuelle.Controls.Add(this.buttonQuelleEinlesen, 0, 0);
            this.tableLayoutPanelQuelle.Controls.Add(this.textBoxSourceFile, 3, 0);
            this.tableLayoutPanelQuelle.Controls.Add(this.labelEncoding, 1, 0);
            this.tableLayoutPanelQuelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelQuelle.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelQuelle.Name = "tableLayoutPanelQuelle";
            this.tableLayoutPanelQuelle.RowCount = 3;
            this.tableLayoutPanelQuelle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelQuelle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelQuelle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelQuelle.Size = new System.Drawing.Size(1041, 615);
            this.tableLayoutPanelQuelle.TabIndex = 0;
            // 
            // comboBoxSourceFileEncoding
            // 
            this.comboBoxSourceFileEncoding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSourceFileEncoding.FormattingEnabled = true;
            this.comboBoxSourceFileEncoding.Location = new System.Drawing.Point(520, 3);
            this.comboBoxSourceFileEncoding.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.comboBoxSourceFileEncoding.Name = "comboBoxSourceFileEncoding";
            this.comboBoxSourceFileEncoding.Size = new System.Drawing.Size(87, 21);
            this.comboBoxSourceFileEncoding.TabIndex = 7;
            // 
            // dataGridViewQuelle
            // 
            this.dataGridViewQuelle.AllowUserToAddRows = false;
            this.dataGridViewQuelle.AllowUserToDeleteRows = false;
            this.dataGridViewQuelle.AllowUserToResizeRows = false;
            this.dataGridViewQuelle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewQuelle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnQuelle,
            this.ColumnTaxonNameCache,
            this.ColumnID,
            this.ColumnAccName,
            this.ColumnAccID});
            this.tableLayoutPanelQuelle.SetColumnSpan(this.dataGridViewQuelle, 4);
            this.dataGridViewQuelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewQuelle.Location = new System.Drawing.Point(3, 32);
            this.dataGridViewQuelle.Name = "dataGridViewQuelle";
            this.dataGridViewQuelle.Size = new System.Drawing.Size(1035, 551);
            this.dataGridViewQuelle.TabIndex = 1;
            // 
            // ColumnQuelle
            // 
            this.ColumnQuelle.HeaderText = "Artenliste";
            this.ColumnQuelle.Name = "ColumnQuelle";
            this.ColumnQuelle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnQuelle.Width = 200;
            // 
            // ColumnTaxonNameCache
            // 
            this.ColumnTaxonNameCache.HeaderText = "Taxon";
            this.ColumnTaxonNameCache.Name = "ColumnTaxonNameCache";
            this.ColumnTaxonNameCache.ReadOnly = true;
            this.ColumnTaxonNameCache.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnTaxonNameCache.Width = 300;
            // 
            // ColumnID
            // 
            this.ColumnID.HeaderText = "ID";
            this.ColumnID.Name = "ColumnID";
            this.ColumnID.ReadOnly = true;
            this.ColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnAccName
            // 
            this.ColumnAccName.HeaderText = "Acc. Name";
            this.ColumnAccName.Name = "ColumnAccName";
            this.ColumnAccName.ReadOnly = true;
            this.ColumnAccName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnAccName.Width = 300;
            // 
            // ColumnAccID
            // 
            this.ColumnAccID.HeaderText = "Acc. ID";
            this.ColumnAccID.Name = "ColumnAccID";
            this.ColumnAccID.ReadOnly = true;
            this.ColumnAccID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonQuelleAbgleichen
            // 
            this.buttonQuelleAbgleichen.Location = new System.Drawing.Point(3, 589);
            this.buttonQuelleAbgleichen.Name = "buttonQuelleAbgleichen";
            this.buttonQuelleAbgleichen.Size = new System.Drawing.Size(118, 23);
            this.buttonQuelleAbgleichen.TabIndex = 2;
            this.buttonQuelleAbgleichen.Text = "Quelle Abgleichen";
            this.buttonQuelleAbgleichen.UseVisualStyleBackColor = true;
            this.buttonQuelleAbgleichen.Click += new System.EventHandler(this.buttonQuelleAbgleichen_Click);
            // 
            // buttonNamenAbgleichen
            // 
            this.buttonNamenAbgleichen.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonNamenAbgleichen.Location = new System.Drawing.Point(853, 589);
            this.buttonNamenAbgleichen.Name = "buttonNamenAbgleichen";
            this.buttonNamenAbgleichen.Size = new System.Drawing.Size(185, 23);
            this.buttonNamenAbgleichen.TabIndex = 3;
            this.buttonNamenAbgleichen.Text = "Ausgewählten Namen abgleichen";
            this.buttonNamenAbgleichen.UseVisualStyleBackColor = true;
            this.buttonNamenAbgleichen.Click += new System.EventHandler(this.buttonNamenAbgleichen_Click);
            // 
            // buttonQuelleEinlesen
            // 
            this.buttonQuelleEinlesen.Location = new System.Drawing.Point(3, 3);
            this.buttonQuelleEinlesen.Name = "buttonQuelleEinlesen";
            this.buttonQuelleEinlesen.Size = new System.Drawing.Size(126, 23);
            this.buttonQuelleEinlesen.TabIndex = 4;
            this.buttonQuelleEinlesen.Text = "Quelle einlesen";
            this.buttonQuelleEinlesen.UseVisualStyleBackColor = true;
            this.buttonQuelleEinlesen.Click += new System.EventHandler(this.buttonQuelleEinlesen_Click);
            // 
            // textBoxSourceFile
            // 
            this.textBoxSourceFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSourceFile.Location = new System.Drawing.Point(613, 3);
            this.textBoxSourceFile.Name = "textBoxSourceFile";
            this.textBoxSourceFile.ReadOnly = true;
            this.textBoxSourceFile.Size = new System.Drawing.Size(425, 20);
            this.textBoxSourceFile.TabIndex = 5;
            // 
            // labelEncoding
            // 
            this.labelEncoding.AutoSize = true;
            this.labelEncoding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEncoding.Location = new System.Drawing.Point(433, 0);
            this.labelEncoding.Name = "labelEncoding";
            this.labelEncoding.Size = new System.Drawing.Size(84, 29);
            this.labelEncoding.TabIndex = 6;
            this.labelEncoding.Text = "Encoding:";
            this.labelEncoding.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageHierarchy
            // 
            this.tabPageHierarchy.Controls.Add(this.tableLayoutPanelHierarchy);
            this.tabPageHierarchy.ImageKey = "Hierarchy.ico";
            this.tabPageHierarchy.Location = new System.Drawing.Point(4, 23);
            this.tabPageHierarchy.Name = "tabPageHierarchy";
            this.tabPageHierarchy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHierarchy.Size = new System.Drawing.Size(1047, 621);
            this.tabPageHierarchy.TabIndex = 1;
            this.tabPageHierarchy.Text = "Hierarchie und Synonyme";
            this.tabPageHierarchy.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelHierarchy
            // 
            this.tableLayoutPanelHierarchy.ColumnCount = 2;
            this.tableLayoutPanelHierarchy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHierarchy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHierarchy.Controls.Add(this.buttonGetHierarchy, 0, 0);
            this.tableLayoutPanelHierarchy.Controls.Add(this.treeViewHierarchy, 0, 1);
            this.tableLayoutPanelHierarchy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHierarchy.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelHierarchy.Name = "tableLayoutPanelHierarchy";
            this.tableLayoutPanelHierarchy.RowCount = 2;
            this.tableLayoutPanelHierarchy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelHierarchy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHierarchy.Size = new System.Drawing.Size(1041, 615);
            this.tableLayoutPanelHierarchy.TabIndex = 0;
            // 
            // buttonGetHierarchy
            // 
            this.buttonGetHierarchy.Location = new System.Drawing.Point(3, 3);
            this.buttonGetHierarchy.Name = "buttonGetHierarchy";
            this.buttonGetHierarchy.Size = new System.Drawing.Size(467, 23);
            this.buttonGetHierarchy.TabIndex = 0;
            this.buttonGetHierarchy.Text = "Verwende gefundene akteptierte Namen und ergänze sie mit Hierarchie und Synonmyen";
            this.buttonGetHierarchy.UseVisualStyleBackColor = true;
            this.buttonGetHierarchy.Click += new System.EventHandler(this.buttonGetHierarchy_Click);
            // 
            // treeViewHierarchy
            // 
            this.tableLayoutPanelHierarchy.SetColumnSpan(this.treeViewHierarchy, 2);
            this.treeViewHierarchy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewHierarchy.Location = new System.Drawing.Point(3, 32);
            this.treeViewHierarchy.Name = "treeViewHierarchy";
            this.treeViewHierarchy.Size = new System.Drawing.Size(1035, 580);
            this.treeViewHierarchy.TabIndex = 1;
            // 
            // tabPageExport
            // 
            this.tabPageExport.Controls.Add(this.tableLayoutPanelExport);
            this.tabPageExport.ImageKey = "Export.ico";
            this.tabPageExport.Location = new System.Drawing.Point(4, 23);
            this.tabPageExport.Name = "tabPageExport";
            this.tabPageExport.Size = new System.Drawing.Size(1047, 621);
            this.tabPageExport.TabIndex = 2;
            this.tabPageExport.Text = "Export";
            this.tabPageExport.UseVisualStyleBackColor = true;
            // 
            // imageListTab
            // 
            this.imageListTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTab.ImageStream")));
            this.imageListTab.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTab.Images.SetKeyName(0, "Speadsheet.ico");
            this.imageListTab.Images.SetKeyName(1, "Hierarchy.ico");
            this.imageListTab.Images.SetKeyName(2, "Export.ico");
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // tableLayoutPanelExport
            // 
            this.tableLayoutPanelExport.ColumnCount = 2;
            this.tableLayoutPanelExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExport.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelExport.Name = "tableLayoutPanelExport";
            this.tableLayoutPanelExport.RowCount = 2;
            this.tableLayoutPanelExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExport.Size = new System.Drawing.Size(1047, 621);
            this.tableLayoutPanelExport.TabIndex = 0;
            // 
            // FormExportAnalogListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 648);
            this.Controls.Add(this.tabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExportAnalogListe";
            this.Text = "Export von Taxa anaolog zu Vorgaben in Liste";
            this.tabControlMain.ResumeLayout(false);
            this.tabPageQuelle.ResumeLayout(false);
            this.tableLayoutPanelQuelle.ResumeLayout(false);
            this.tableLayoutPanelQuelle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewQuelle)).EndInit();
            this.tabPageHierarchy.ResumeLayout(false);
            this.tableLayoutPanelHierarchy.ResumeLayout(false);
            this.tabPageExport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageQuelle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelQuelle;
        private System.Windows.Forms.DataGridView dataGridViewQuelle;
        private System.Windows.Forms.TabPage tabPageHierarchy;
        private System.Windows.Forms.TabPage tabPageExport;
        private System.Windows.Forms.ImageList imageListTab;
        private System.Windows.Forms.Button buttonQuelleAbgleichen;
        private System.Windows.Forms.Button buttonNamenAbgleichen;
        private System.Windows.Forms.Button buttonQuelleEinlesen;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ComboBox comboBoxSourceFileEncoding;
        private System.Windows.Forms.TextBox textBoxSourceFile;
        private System.Windows.Forms.Label labelEncoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnQuelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxonNameCache;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAccName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAccID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHierarchy;
        private System.Windows.Forms.Button buttonGetHierarchy;
        private System.Windows.Forms.TreeView treeViewHierarchy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelExport;
    }
}
