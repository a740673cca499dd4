namespace HCscore3
{
    partial class Informationsfenster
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
            this.tInfotext = new System.Windows.Forms.TextBox();
            this.bSchliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tInfotext
            // 
            this.tInfotext.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tInfotext.BackColor = System.Drawing.SystemColors.Window;
            this.tInfotext.Location = new System.Drawing.Point(12, 12);
            this.tInfotext.Multiline = true;
            this.tInfotext.Name = "tInfotext";
            this.tInfotext.ReadOnly = true;
            this.tInfotext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tInfotext.Size = new System.Drawing.Size(560, 400);
            this.tInfotext.TabIndex = 0;
            this.tInfotext.TabStop = false;
            // 
            // bSchliessen
            // 
            this.bSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSchliessen.Location = new System.Drawing.Point(497, 422);
            this.bSchliessen.Name = "bSchliessen";
            this.bSchliessen.Size = new System.Drawing.Size(75, 23);
            this.bSchliessen.TabIndex = 1;
            this.bSchliessen.Text = "Schließen";
            this.bSchliessen.UseVisualStyleBackColor = true;
            this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
            // 
            // Informationsfenster
            // 
            this.AcceptButton = this.bSchliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bSchliessen;
            this.ClientSize = new System.Drawing.Size(584, 457);
            this.Controls.Add(this.bSchliessen);
            this.Controls.Add(this.tInfotext);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Informationsfenster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informationsfenster";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tInfotext;
        private System.Windows.Forms.Button bSchliessen;
    }
}
