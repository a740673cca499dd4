namespace HCscore3
{
    partial class Farbpalette
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gFarben = new System.Windows.Forms.GroupBox();
            this.bOK = new System.Windows.Forms.Button();
            this.bAbbrechen = new System.Windows.Forms.Button();
            this.cdFarbe = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // gFarben
            // 
            this.gFarben.Location = new System.Drawing.Point(12, 12);
            this.gFarben.Name = "gFarben";
            this.gFarben.Size = new System.Drawing.Size(370, 180);
            this.gFarben.TabIndex = 0;
            this.gFarben.TabStop = false;
            this.gFarben.Text = "Farben der Datenreihen (Reihe 1: Männer, Reihe 2: Frauen)";
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Location = new System.Drawing.Point(226, 203);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bAbbrechen
            // 
            this.bAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAbbrechen.Location = new System.Drawing.Point(307, 203);
            this.bAbbrechen.Name = "bAbbrechen";
            this.bAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.bAbbrechen.TabIndex = 2;
            this.bAbbrechen.Text = "Abbrechen";
            this.bAbbrechen.UseVisualStyleBackColor = true;
            // 
            // cdFarbe
            // 
            this.cdFarbe.FullOpen = true;
            // 
            // Farbpalette
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbrechen;
            this.ClientSize = new System.Drawing.Size(394, 238);
            this.Controls.Add(this.bAbbrechen);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.gFarben);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Farbpalette";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Farbpalette";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gFarben;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bAbbrechen;
        private System.Windows.Forms.ColorDialog cdFarbe;
    }
}
