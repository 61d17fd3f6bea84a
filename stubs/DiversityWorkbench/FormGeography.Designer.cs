// Stand-in for the DiversityWorkbench library's map part (no renderer): designer part of the map
// window.
namespace DiversityWorkbench
{
    partial class FormGeography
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
            this.labelFrame = new System.Windows.Forms.Label();
            this.listViewObjects = new System.Windows.Forms.ListView();
            this.columnHeaderPlace = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLatitude = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLongitude = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCenter = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSymbol = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderColor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderText = new System.Windows.Forms.ColumnHeader();
            this.imageListSymbols = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // labelFrame
            // 
            this.labelFrame.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFrame.Name = "labelFrame";
            this.labelFrame.Padding = new System.Windows.Forms.Padding(3);
            this.labelFrame.Size = new System.Drawing.Size(800, 23);
            // 
            // listViewObjects
            // 
            this.listViewObjects.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPlace,
            this.columnHeaderLatitude,
            this.columnHeaderLongitude,
            this.columnHeaderCenter,
            this.columnHeaderSymbol,
            this.columnHeaderColor,
            this.columnHeaderText});
            this.listViewObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewObjects.FullRowSelect = true;
            this.listViewObjects.Name = "listViewObjects";
            this.listViewObjects.ShowItemToolTips = true;
            this.listViewObjects.SmallImageList = this.imageListSymbols;
            this.listViewObjects.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaders
            // 
            this.columnHeaderPlace.Text = "Ort";
            this.columnHeaderPlace.Width = 80;
            this.columnHeaderLatitude.Text = "Breite";
            this.columnHeaderLatitude.Width = 120;
            this.columnHeaderLongitude.Text = "Länge";
            this.columnHeaderLongitude.Width = 110;
            this.columnHeaderCenter.Text = "Mitte";
            this.columnHeaderCenter.Width = 110;
            this.columnHeaderSymbol.Text = "Symbol";
            this.columnHeaderColor.Text = "Farbe";
            this.columnHeaderText.Text = "Text";
            this.columnHeaderText.Width = 600;
            // 
            // imageListSymbols
            // 
            this.imageListSymbols.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // FormGeography
            // 
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.listViewObjects);
            this.Controls.Add(this.labelFrame);
            this.Name = "FormGeography";
            this.Text = "Karte";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelFrame;
        private System.Windows.Forms.ListView listViewObjects;
        private System.Windows.Forms.ColumnHeader columnHeaderPlace;
        private System.Windows.Forms.ColumnHeader columnHeaderLatitude;
        private System.Windows.Forms.ColumnHeader columnHeaderLongitude;
        private System.Windows.Forms.ColumnHeader columnHeaderCenter;
        private System.Windows.Forms.ColumnHeader columnHeaderSymbol;
        private System.Windows.Forms.ColumnHeader columnHeaderColor;
        private System.Windows.Forms.ColumnHeader columnHeaderText;
        private System.Windows.Forms.ImageList imageListSymbols;
    }
}
