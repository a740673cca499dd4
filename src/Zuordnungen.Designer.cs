namespace HCscore3
{
    partial class Zuordnungen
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
            this.lTabelle = new System.Windows.Forms.Label();
            this.cTabelle = new System.Windows.Forms.ComboBox();
            this.lKey = new System.Windows.Forms.Label();
            this.cKey = new System.Windows.Forms.ComboBox();
            this.lGeburtsdatum = new System.Windows.Forms.Label();
            this.cGeburtsdatum = new System.Windows.Forms.ComboBox();
            this.lGeschlecht = new System.Windows.Forms.Label();
            this.cGeschlecht = new System.Windows.Forms.ComboBox();
            this.lAltersteilzeit = new System.Windows.Forms.Label();
            this.cAltersteilzeit = new System.Windows.Forms.ComboBox();
            this.lBefristeteVertraege = new System.Windows.Forms.Label();
            this.cBefristeteVertraege = new System.Windows.Forms.ComboBox();
            this.bOK = new System.Windows.Forms.Button();
            this.bAbbruch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lTabelle
            // 
            this.lTabelle.AutoSize = true;
            this.lTabelle.Location = new System.Drawing.Point(12, 18);
            this.lTabelle.Name = "lTabelle";
            this.lTabelle.Size = new System.Drawing.Size(130, 13);
            this.lTabelle.TabIndex = 0;
            this.lTabelle.Text = "Tabelle:";
            // 
            // cTabelle
            // 
            this.cTabelle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cTabelle.FormattingEnabled = true;
            this.cTabelle.Location = new System.Drawing.Point(160, 15);
            this.cTabelle.Name = "cTabelle";
            this.cTabelle.Size = new System.Drawing.Size(200, 21);
            this.cTabelle.TabIndex = 1;
            this.cTabelle.SelectedIndexChanged += new System.EventHandler(this.cTabelle_SelectedIndexChanged);
            // 
            // lKey
            // 
            this.lKey.AutoSize = true;
            this.lKey.Location = new System.Drawing.Point(12, 45);
            this.lKey.Name = "lKey";
            this.lKey.Size = new System.Drawing.Size(130, 13);
            this.lKey.TabIndex = 2;
            this.lKey.Text = "Schlüssel (Personalnummer):";
            // 
            // cKey
            // 
            this.cKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cKey.FormattingEnabled = true;
            this.cKey.Location = new System.Drawing.Point(160, 42);
            this.cKey.Name = "cKey";
            this.cKey.Size = new System.Drawing.Size(200, 21);
            this.cKey.TabIndex = 3;
            // 
            // lGeburtsdatum
            // 
            this.lGeburtsdatum.AutoSize = true;
            this.lGeburtsdatum.Location = new System.Drawing.Point(12, 72);
            this.lGeburtsdatum.Name = "lGeburtsdatum";
            this.lGeburtsdatum.Size = new System.Drawing.Size(130, 13);
            this.lGeburtsdatum.TabIndex = 4;
            this.lGeburtsdatum.Text = "Geburtsdatum:";
            // 
            // cGeburtsdatum
            // 
            this.cGeburtsdatum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cGeburtsdatum.FormattingEnabled = true;
            this.cGeburtsdatum.Location = new System.Drawing.Point(160, 69);
            this.cGeburtsdatum.Name = "cGeburtsdatum";
            this.cGeburtsdatum.Size = new System.Drawing.Size(200, 21);
            this.cGeburtsdatum.TabIndex = 5;
            // 
            // lGeschlecht
            // 
            this.lGeschlecht.AutoSize = true;
            this.lGeschlecht.Location = new System.Drawing.Point(12, 99);
            this.lGeschlecht.Name = "lGeschlecht";
            this.lGeschlecht.Size = new System.Drawing.Size(130, 13);
            this.lGeschlecht.TabIndex = 6;
            this.lGeschlecht.Text = "Geschlecht:";
            // 
            // cGeschlecht
            // 
            this.cGeschlecht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cGeschlecht.FormattingEnabled = true;
            this.cGeschlecht.Location = new System.Drawing.Point(160, 96);
            this.cGeschlecht.Name = "cGeschlecht";
            this.cGeschlecht.Size = new System.Drawing.Size(200, 21);
            this.cGeschlecht.TabIndex = 7;
            // 
            // lAltersteilzeit
            // 
            this.lAltersteilzeit.AutoSize = true;
            this.lAltersteilzeit.Location = new System.Drawing.Point(12, 126);
            this.lAltersteilzeit.Name = "lAltersteilzeit";
            this.lAltersteilzeit.Size = new System.Drawing.Size(130, 13);
            this.lAltersteilzeit.TabIndex = 8;
            this.lAltersteilzeit.Text = "Altersteilzeit:";
            // 
            // cAltersteilzeit
            // 
            this.cAltersteilzeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cAltersteilzeit.FormattingEnabled = true;
            this.cAltersteilzeit.Location = new System.Drawing.Point(160, 123);
            this.cAltersteilzeit.Name = "cAltersteilzeit";
            this.cAltersteilzeit.Size = new System.Drawing.Size(200, 21);
            this.cAltersteilzeit.TabIndex = 9;
            // 
            // lBefristeteVertraege
            // 
            this.lBefristeteVertraege.AutoSize = true;
            this.lBefristeteVertraege.Location = new System.Drawing.Point(12, 153);
            this.lBefristeteVertraege.Name = "lBefristeteVertraege";
            this.lBefristeteVertraege.Size = new System.Drawing.Size(130, 13);
            this.lBefristeteVertraege.TabIndex = 10;
            this.lBefristeteVertraege.Text = "Befristete Verträge:";
            // 
            // cBefristeteVertraege
            // 
            this.cBefristeteVertraege.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBefristeteVertraege.FormattingEnabled = true;
            this.cBefristeteVertraege.Location = new System.Drawing.Point(160, 150);
            this.cBefristeteVertraege.Name = "cBefristeteVertraege";
            this.cBefristeteVertraege.Size = new System.Drawing.Size(200, 21);
            this.cBefristeteVertraege.TabIndex = 11;
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.Location = new System.Drawing.Point(204, 186);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 12;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bAbbruch
            // 
            this.bAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAbbruch.Location = new System.Drawing.Point(285, 186);
            this.bAbbruch.Name = "bAbbruch";
            this.bAbbruch.Size = new System.Drawing.Size(75, 23);
            this.bAbbruch.TabIndex = 13;
            this.bAbbruch.Text = "Abbruch";
            this.bAbbruch.UseVisualStyleBackColor = true;
            // 
            // Zuordnungen
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbruch;
            this.ClientSize = new System.Drawing.Size(372, 221);
            this.Controls.Add(this.lTabelle);
            this.Controls.Add(this.cTabelle);
            this.Controls.Add(this.lKey);
            this.Controls.Add(this.cKey);
            this.Controls.Add(this.lGeburtsdatum);
            this.Controls.Add(this.cGeburtsdatum);
            this.Controls.Add(this.lGeschlecht);
            this.Controls.Add(this.cGeschlecht);
            this.Controls.Add(this.lAltersteilzeit);
            this.Controls.Add(this.cAltersteilzeit);
            this.Controls.Add(this.lBefristeteVertraege);
            this.Controls.Add(this.cBefristeteVertraege);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bAbbruch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Zuordnungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zuordnungen";
            this.Shown += new System.EventHandler(this.Zuordnungen_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lTabelle;
        private System.Windows.Forms.ComboBox cTabelle;
        private System.Windows.Forms.Label lKey;
        private System.Windows.Forms.ComboBox cKey;
        private System.Windows.Forms.Label lGeburtsdatum;
        private System.Windows.Forms.ComboBox cGeburtsdatum;
        private System.Windows.Forms.Label lGeschlecht;
        private System.Windows.Forms.ComboBox cGeschlecht;
        private System.Windows.Forms.Label lAltersteilzeit;
        private System.Windows.Forms.ComboBox cAltersteilzeit;
        private System.Windows.Forms.Label lBefristeteVertraege;
        private System.Windows.Forms.ComboBox cBefristeteVertraege;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bAbbruch;
    }
}
