namespace HCscore3
{
    partial class Optionen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Optionen));
            this.lAlterErsatzbedarf = new System.Windows.Forms.Label();
            this.bAbbruch = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.nAlter = new System.Windows.Forms.NumericUpDown();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.cFehlerMelden = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nAlter)).BeginInit();
            this.SuspendLayout();
            // 
            // lAlterErsatzbedarf
            // 
            this.lAlterErsatzbedarf.AutoSize = true;
            this.lAlterErsatzbedarf.Location = new System.Drawing.Point(12, 9);
            this.lAlterErsatzbedarf.Name = "lAlterErsatzbedarf";
            this.lAlterErsatzbedarf.Size = new System.Drawing.Size(131, 13);
            this.lAlterErsatzbedarf.TabIndex = 14;
            this.lAlterErsatzbedarf.Text = "Alter für Ersatzbedarf:";
            this.toolTip1.SetToolTip(this.lAlterErsatzbedarf, "Hier kann das ungefähre Alter für Ersatzbedarf bei der Simulation eingestellt wer" +
        "den. Das Geburtsdatum der neu eingestellte Mitarbeiter weicht bis zu +-13 Monat" +
        "en von dem eingegebenen Alter ab.");
            // 
            // bAbbruch
            // 
            this.bAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAbbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bAbbruch.Location = new System.Drawing.Point(128, 66);
            this.bAbbruch.Name = "bAbbruch";
            this.bAbbruch.Size = new System.Drawing.Size(75, 23);
            this.bAbbruch.TabIndex = 16;
            this.bAbbruch.Text = "Abbruch";
            this.bAbbruch.UseVisualStyleBackColor = true;
            this.bAbbruch.Click += new System.EventHandler(this.bAbbruch_Click);
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Location = new System.Drawing.Point(45, 66);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 15;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // nAlter
            // 
            this.nAlter.Location = new System.Drawing.Point(149, 7);
            this.nAlter.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nAlter.Name = "nAlter";
            this.nAlter.Size = new System.Drawing.Size(53, 20);
            this.nAlter.TabIndex = 18;
            this.toolTip1.SetToolTip(this.nAlter, "Hier kann das ungefähre Alter für Ersatzbedarf bei der Simulation eingestellt wer" +
        "den. Das Geburtsdatum der neu eingestellte Mitarbeiter weicht bis zu +-13 Monat" +
        "en von dem eingegebenen Alter ab.");
            this.nAlter.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            this.colorDialog1.ShowHelp = true;
            // 
            // cFehlerMelden
            // 
            this.cFehlerMelden.AutoSize = true;
            this.cFehlerMelden.Checked = true;
            this.cFehlerMelden.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cFehlerMelden.Location = new System.Drawing.Point(15, 33);
            this.cFehlerMelden.Name = "cFehlerMelden";
            this.cFehlerMelden.Size = new System.Drawing.Size(188, 17);
            this.cFehlerMelden.TabIndex = 19;
            this.cFehlerMelden.Text = "Fehler an hcscore3 Server melden";
            this.toolTip1.SetToolTip(this.cFehlerMelden, "Wenn diese Box aktiviert ist, sendet das Programms eventuell auftretende Fehler o" +
        "hne Übermittlung von Benutzerdaten an die Webseite www.fehlerserver.example.");
            this.cFehlerMelden.UseVisualStyleBackColor = true;
            // 
            // Optionen
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbruch;
            this.ClientSize = new System.Drawing.Size(213, 101);
            this.Controls.Add(this.cFehlerMelden);
            this.Controls.Add(this.nAlter);
            this.Controls.Add(this.lAlterErsatzbedarf);
            this.Controls.Add(this.bAbbruch);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Optionen";
            this.Text = "Optionen";
            this.Shown += new System.EventHandler(this.Optionen_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nAlter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lAlterErsatzbedarf;
        private System.Windows.Forms.Button bAbbruch;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.NumericUpDown nAlter;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.CheckBox cFehlerMelden;
        private System.Windows.Forms.ToolTip toolTip1;



    }
}
