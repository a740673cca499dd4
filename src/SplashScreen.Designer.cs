namespace HCscore3
{
    partial class SplashScreen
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
            this.lTitel = new System.Windows.Forms.Label();
            this.lLizenz = new System.Windows.Forms.Label();
            this.lLaden = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lTitel
            // 
            this.lTitel.AutoSize = true;
            this.lTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.lTitel.Location = new System.Drawing.Point(20, 20);
            this.lTitel.Name = "lTitel";
            this.lTitel.Size = new System.Drawing.Size(150, 37);
            this.lTitel.TabIndex = 0;
            this.lTitel.Text = "HCscore³";
            // 
            // lLizenz
            // 
            this.lLizenz.Location = new System.Drawing.Point(24, 75);
            this.lLizenz.Name = "lLizenz";
            this.lLizenz.Size = new System.Drawing.Size(350, 90);
            this.lLizenz.TabIndex = 1;
            this.lLizenz.Text = "Demoversion";
            // 
            // lLaden
            // 
            this.lLaden.AutoSize = true;
            this.lLaden.Location = new System.Drawing.Point(24, 172);
            this.lLaden.Name = "lLaden";
            this.lLaden.Size = new System.Drawing.Size(120, 13);
            this.lLaden.TabIndex = 2;
            this.lLaden.Text = "Das Programm wird geladen ...";
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.lTitel);
            this.Controls.Add(this.lLizenz);
            this.Controls.Add(this.lLaden);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HCscore³";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lTitel;
        private System.Windows.Forms.Label lLizenz;
        private System.Windows.Forms.Label lLaden;
    }
}
