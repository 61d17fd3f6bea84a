namespace IxreZa.Wartung
{
    partial class FormWartung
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
            this.labelProjekt = new System.Windows.Forms.Label();
            this.buttonAktualisieren = new System.Windows.Forms.Button();
            this.labelErgebnis = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelProjekt
            // 
            this.labelProjekt.AutoSize = true;
            this.labelProjekt.Location = new System.Drawing.Point(12, 15);
            this.labelProjekt.Name = "labelProjekt";
            this.labelProjekt.Size = new System.Drawing.Size(43, 13);
            this.labelProjekt.TabIndex = 0;
            this.labelProjekt.Text = "Projekt:";
            // 
            // buttonAktualisieren
            // 
            this.buttonAktualisieren.Location = new System.Drawing.Point(12, 40);
            this.buttonAktualisieren.Name = "buttonAktualisieren";
            this.buttonAktualisieren.Size = new System.Drawing.Size(240, 23);
            this.buttonAktualisieren.TabIndex = 1;
            this.buttonAktualisieren.Text = "LastIdentificationCache aktualisieren";
            this.buttonAktualisieren.UseVisualStyleBackColor = true;
            this.buttonAktualisieren.Click += new System.EventHandler(this.buttonAktualisieren_Click);
            // 
            // labelErgebnis
            // 
            this.labelErgebnis.AutoSize = true;
            this.labelErgebnis.Location = new System.Drawing.Point(12, 75);
            this.labelErgebnis.Name = "labelErgebnis";
            this.labelErgebnis.Size = new System.Drawing.Size(0, 13);
            this.labelErgebnis.TabIndex = 2;
            // 
            // FormWartung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 111);
            this.Controls.Add(this.labelProjekt);
            this.Controls.Add(this.buttonAktualisieren);
            this.Controls.Add(this.labelErgebnis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWartung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wartung";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelProjekt;
        private System.Windows.Forms.Button buttonAktualisieren;
        private System.Windows.Forms.Label labelErgebnis;
    }
}
