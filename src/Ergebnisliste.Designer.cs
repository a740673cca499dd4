namespace HCscore3
{
    partial class Ergebnisliste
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ergebnisliste));
            this.bSchliessen = new System.Windows.Forms.Button();
            this.dErgebnisliste = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dErgebnisliste)).BeginInit();
            this.SuspendLayout();
            // 
            // bSchliessen
            // 
            this.bSchliessen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bSchliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bSchliessen.Location = new System.Drawing.Point(563, 410);
            this.bSchliessen.Name = "bSchliessen";
            this.bSchliessen.Size = new System.Drawing.Size(75, 23);
            this.bSchliessen.TabIndex = 8;
            this.bSchliessen.Text = "Schließen";
            this.bSchliessen.UseVisualStyleBackColor = true;
            this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
            // 
            // dErgebnisliste
            // 
            this.dErgebnisliste.AllowUserToAddRows = false;
            this.dErgebnisliste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dErgebnisliste.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dErgebnisliste.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dErgebnisliste.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dErgebnisliste.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dErgebnisliste.Location = new System.Drawing.Point(12, 12);
            this.dErgebnisliste.Name = "dErgebnisliste";
            this.dErgebnisliste.ReadOnly = true;
            this.dErgebnisliste.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dErgebnisliste.Size = new System.Drawing.Size(626, 392);
            this.dErgebnisliste.TabIndex = 9;
            // 
            // Ergebnisliste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 445);
            this.Controls.Add(this.dErgebnisliste);
            this.Controls.Add(this.bSchliessen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Ergebnisliste";
            this.Text = "Ergebnisliste";
            this.Load += new System.EventHandler(this.Ergebnisliste_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dErgebnisliste)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bSchliessen;
        private System.Windows.Forms.DataGridView dErgebnisliste;

    }
}
