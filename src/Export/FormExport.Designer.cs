namespace IxreZa.Export
{
    partial class FormExport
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
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelProjekt = new System.Windows.Forms.Label();
            this.dataGridViewExport = new System.Windows.Forms.DataGridView();
            this.labelAnzahl = new System.Windows.Forms.Label();
            this.buttonSpeichern = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExport)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMain.Controls.Add(this.labelProjekt, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.dataGridViewExport, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelAnzahl, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.buttonSpeichern, 1, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(484, 461);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // labelProjekt
            // 
            this.labelProjekt.AutoSize = true;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelProjekt, 2);
            this.labelProjekt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProjekt.Location = new System.Drawing.Point(3, 0);
            this.labelProjekt.Name = "labelProjekt";
            this.labelProjekt.Size = new System.Drawing.Size(478, 24);
            this.labelProjekt.TabIndex = 0;
            this.labelProjekt.Text = "Projekt:";
            this.labelProjekt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewExport
            // 
            this.dataGridViewExport.AllowUserToAddRows = false;
            this.dataGridViewExport.AllowUserToDeleteRows = false;
            this.dataGridViewExport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanelMain.SetColumnSpan(this.dataGridViewExport, 2);
            this.dataGridViewExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExport.Location = new System.Drawing.Point(3, 27);
            this.dataGridViewExport.Name = "dataGridViewExport";
            this.dataGridViewExport.ReadOnly = true;
            this.dataGridViewExport.Size = new System.Drawing.Size(478, 402);
            this.dataGridViewExport.TabIndex = 1;
            // 
            // labelAnzahl
            // 
            this.labelAnzahl.AutoSize = true;
            this.labelAnzahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAnzahl.Location = new System.Drawing.Point(3, 432);
            this.labelAnzahl.Name = "labelAnzahl";
            this.labelAnzahl.Size = new System.Drawing.Size(397, 29);
            this.labelAnzahl.TabIndex = 2;
            this.labelAnzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSpeichern
            // 
            this.buttonSpeichern.Location = new System.Drawing.Point(406, 435);
            this.buttonSpeichern.Name = "buttonSpeichern";
            this.buttonSpeichern.Size = new System.Drawing.Size(75, 23);
            this.buttonSpeichern.TabIndex = 3;
            this.buttonSpeichern.Text = "Speichern";
            this.buttonSpeichern.UseVisualStyleBackColor = true;
            this.buttonSpeichern.Click += new System.EventHandler(this.buttonSpeichern_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // FormExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "FormExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export - Sippen je Quadrant";
            this.Load += new System.EventHandler(this.FormExport_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label labelProjekt;
        private System.Windows.Forms.DataGridView dataGridViewExport;
        private System.Windows.Forms.Label labelAnzahl;
        private System.Windows.Forms.Button buttonSpeichern;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
