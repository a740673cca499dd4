namespace HCscore3
{
    partial class PivotTabelle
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PivotTabelle));
            this.bSchliessen = new System.Windows.Forms.Button();
            this.dvAusgabe = new System.Windows.Forms.DataGridView();
            this.lGruppierenNach = new System.Windows.Forms.Label();
            this.cUeberschriften = new System.Windows.Forms.ComboBox();
            this.bindingUeberschriften = new System.Windows.Forms.BindingSource(this.components);
            this.bindingDaten = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dvAusgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingUeberschriften)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingDaten)).BeginInit();
            this.SuspendLayout();
            // 
            // bSchliessen
            // 
            this.bSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSchliessen.Location = new System.Drawing.Point(259, 485);
            this.bSchliessen.Name = "bSchliessen";
            this.bSchliessen.Size = new System.Drawing.Size(75, 23);
            this.bSchliessen.TabIndex = 3;
            this.bSchliessen.Text = "Schließen";
            this.bSchliessen.UseVisualStyleBackColor = true;
            this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
            // 
            // dvAusgabe
            // 
            this.dvAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvAusgabe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvAusgabe.Location = new System.Drawing.Point(15, 38);
            this.dvAusgabe.Name = "dvAusgabe";
            this.dvAusgabe.Size = new System.Drawing.Size(319, 441);
            this.dvAusgabe.TabIndex = 2;
            // 
            // lGruppierenNach
            // 
            this.lGruppierenNach.AutoSize = true;
            this.lGruppierenNach.Location = new System.Drawing.Point(12, 9);
            this.lGruppierenNach.Name = "lGruppierenNach";
            this.lGruppierenNach.Size = new System.Drawing.Size(89, 13);
            this.lGruppierenNach.TabIndex = 0;
            this.lGruppierenNach.Text = "Gruppieren nach:";
            // 
            // cUeberschriften
            // 
            this.cUeberschriften.FormattingEnabled = true;
            this.cUeberschriften.Location = new System.Drawing.Point(108, 6);
            this.cUeberschriften.Name = "cUeberschriften";
            this.cUeberschriften.Size = new System.Drawing.Size(226, 21);
            this.cUeberschriften.TabIndex = 1;
            this.cUeberschriften.SelectionChangeCommitted += new System.EventHandler(this.cUeberschriften_SelectionChangeCommitted);
            // 
            // PivotTabelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 516);
            this.Controls.Add(this.cUeberschriften);
            this.Controls.Add(this.bSchliessen);
            this.Controls.Add(this.dvAusgabe);
            this.Controls.Add(this.lGruppierenNach);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PivotTabelle";
            this.Text = "PivotTabelle";
            this.Load += new System.EventHandler(this.PivotTabelle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dvAusgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingUeberschriften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingDaten)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bSchliessen;
        private System.Windows.Forms.DataGridView dvAusgabe;
        private System.Windows.Forms.Label lGruppierenNach;
        private System.Windows.Forms.BindingSource bindingUeberschriften;
        private System.Windows.Forms.BindingSource bindingDaten;
        private System.Windows.Forms.ComboBox cUeberschriften;
    }
}
