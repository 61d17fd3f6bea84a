// Stand-in for the DiversityWorkbench library's map part (no renderer): designer part of the
// legend.
namespace DiversityWorkbench.Spreadsheet
{
    partial class FormMapLegend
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelSymbolTitle = new System.Windows.Forms.Label();
            this.labelColorTitle = new System.Windows.Forms.Label();
            this.listViewSymbols = new System.Windows.Forms.ListView();
            this.listViewColors = new System.Windows.Forms.ListView();
            this.imageListSymbols = new System.Windows.Forms.ImageList(this.components);
            this.imageListColors = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.labelSymbolTitle, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelColorTitle, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.listViewSymbols, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.listViewColors, 1, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelSymbolTitle
            // 
            this.labelSymbolTitle.AutoSize = true;
            this.labelSymbolTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.labelSymbolTitle.Name = "labelSymbolTitle";
            // 
            // labelColorTitle
            // 
            this.labelColorTitle.AutoSize = true;
            this.labelColorTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.labelColorTitle.Name = "labelColorTitle";
            // 
            // listViewSymbols
            // 
            this.listViewSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSymbols.Name = "listViewSymbols";
            this.listViewSymbols.SmallImageList = this.imageListSymbols;
            this.listViewSymbols.View = System.Windows.Forms.View.List;
            // 
            // listViewColors
            // 
            this.listViewColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewColors.Name = "listViewColors";
            this.listViewColors.SmallImageList = this.imageListColors;
            this.listViewColors.View = System.Windows.Forms.View.List;
            // 
            // imageListSymbols
            // 
            this.imageListSymbols.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // imageListColors
            // 
            this.imageListColors.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // FormMapLegend
            // 
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "FormMapLegend";
            this.Text = "Legende";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label labelSymbolTitle;
        private System.Windows.Forms.Label labelColorTitle;
        private System.Windows.Forms.ListView listViewSymbols;
        private System.Windows.Forms.ListView listViewColors;
        private System.Windows.Forms.ImageList imageListSymbols;
        private System.Windows.Forms.ImageList imageListColors;
    }
}
