namespace HCscore3
{
    partial class Simulation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simulation));
            this.lIntervall = new System.Windows.Forms.Label();
            this.cIntervall = new System.Windows.Forms.ComboBox();
            this.bBerechnen = new System.Windows.Forms.Button();
            this.bSchliessen = new System.Windows.Forms.Button();
            this.dStartDatum = new System.Windows.Forms.DateTimePicker();
            this.dEndDatum = new System.Windows.Forms.DateTimePicker();
            this.lStartdatum = new System.Windows.Forms.Label();
            this.lEnddatum = new System.Windows.Forms.Label();
            this.lFluktuation1 = new System.Windows.Forms.Label();
            this.nFluktuation = new System.Windows.Forms.NumericUpDown();
            this.lFluktuation2 = new System.Windows.Forms.Label();
            this.lPersonalaufbau2 = new System.Windows.Forms.Label();
            this.nPersonalaufbau = new System.Windows.Forms.NumericUpDown();
            this.lPersonalaufbau1 = new System.Windows.Forms.Label();
            this.cplusminusnull = new System.Windows.Forms.CheckBox();
            this.cKriterium = new System.Windows.Forms.ComboBox();
            this.lKriterium = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lFortschritt = new System.Windows.Forms.Label();
            this.bGrafik = new System.Windows.Forms.Button();
            this.lDauer = new System.Windows.Forms.Label();
            this.dPersonalentwicklung = new System.Windows.Forms.DataGridView();
            this.bAltersstruktur = new System.Windows.Forms.Button();
            this.cTabelleTransponieren = new System.Windows.Forms.CheckBox();
            this.cKriterienZusammenfassen = new System.Windows.Forms.CheckBox();
            this.cKnotenZusammenfassen = new System.Windows.Forms.CheckBox();
            this.cKnotenBeruecksichtigen = new System.Windows.Forms.CheckBox();
            this.cZugaengeAbgaengeZusammenfassen = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nFluktuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPersonalaufbau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPersonalentwicklung)).BeginInit();
            this.SuspendLayout();
            // 
            // lIntervall
            // 
            this.lIntervall.AutoSize = true;
            this.lIntervall.Location = new System.Drawing.Point(12, 71);
            this.lIntervall.Name = "lIntervall";
            this.lIntervall.Size = new System.Drawing.Size(47, 13);
            this.lIntervall.TabIndex = 0;
            this.lIntervall.Text = "Intervall:";
            // 
            // cIntervall
            // 
            this.cIntervall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cIntervall.FormattingEnabled = true;
            this.cIntervall.Items.AddRange(new object[] {
            "monatlich",
            "quartalsweise",
            "halbjährlich",
            "jährlich"});
            this.cIntervall.Location = new System.Drawing.Point(76, 68);
            this.cIntervall.Name = "cIntervall";
            this.cIntervall.Size = new System.Drawing.Size(94, 21);
            this.cIntervall.TabIndex = 1;
            this.cIntervall.SelectedIndexChanged += new System.EventHandler(this.cIntervall_SelectedIndexChanged);
            // 
            // bBerechnen
            // 
            this.bBerechnen.Enabled = false;
            this.bBerechnen.Location = new System.Drawing.Point(780, 9);
            this.bBerechnen.Name = "bBerechnen";
            this.bBerechnen.Size = new System.Drawing.Size(82, 23);
            this.bBerechnen.TabIndex = 3;
            this.bBerechnen.Text = "Berechnen";
            this.bBerechnen.UseVisualStyleBackColor = true;
            this.bBerechnen.Click += new System.EventHandler(this.bBerechnen_Click);
            // 
            // bSchliessen
            // 
            this.bSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSchliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bSchliessen.Location = new System.Drawing.Point(787, 441);
            this.bSchliessen.Name = "bSchliessen";
            this.bSchliessen.Size = new System.Drawing.Size(75, 23);
            this.bSchliessen.TabIndex = 7;
            this.bSchliessen.Text = "Schließen";
            this.bSchliessen.UseVisualStyleBackColor = true;
            this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
            // 
            // dStartDatum
            // 
            this.dStartDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dStartDatum.Location = new System.Drawing.Point(76, 13);
            this.dStartDatum.Name = "dStartDatum";
            this.dStartDatum.Size = new System.Drawing.Size(94, 20);
            this.dStartDatum.TabIndex = 8;
            this.dStartDatum.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.dStartDatum.ValueChanged += new System.EventHandler(this.dStartDatum_ValueChanged);
            // 
            // dEndDatum
            // 
            this.dEndDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dEndDatum.Location = new System.Drawing.Point(76, 42);
            this.dEndDatum.Name = "dEndDatum";
            this.dEndDatum.Size = new System.Drawing.Size(94, 20);
            this.dEndDatum.TabIndex = 9;
            this.dEndDatum.Value = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dEndDatum.ValueChanged += new System.EventHandler(this.dEndDatum_ValueChanged);
            // 
            // lStartdatum
            // 
            this.lStartdatum.AutoSize = true;
            this.lStartdatum.Location = new System.Drawing.Point(12, 19);
            this.lStartdatum.Name = "lStartdatum";
            this.lStartdatum.Size = new System.Drawing.Size(61, 13);
            this.lStartdatum.TabIndex = 10;
            this.lStartdatum.Text = "Startdatum:";
            // 
            // lEnddatum
            // 
            this.lEnddatum.AutoSize = true;
            this.lEnddatum.Location = new System.Drawing.Point(12, 48);
            this.lEnddatum.Name = "lEnddatum";
            this.lEnddatum.Size = new System.Drawing.Size(58, 13);
            this.lEnddatum.TabIndex = 11;
            this.lEnddatum.Text = "Enddatum:";
            // 
            // lFluktuation1
            // 
            this.lFluktuation1.AutoSize = true;
            this.lFluktuation1.Location = new System.Drawing.Point(185, 71);
            this.lFluktuation1.Name = "lFluktuation1";
            this.lFluktuation1.Size = new System.Drawing.Size(62, 13);
            this.lFluktuation1.TabIndex = 12;
            this.lFluktuation1.Text = "Fluktuation:";
            // 
            // nFluktuation
            // 
            this.nFluktuation.DecimalPlaces = 2;
            this.nFluktuation.Location = new System.Drawing.Point(269, 69);
            this.nFluktuation.Name = "nFluktuation";
            this.nFluktuation.Size = new System.Drawing.Size(53, 20);
            this.nFluktuation.TabIndex = 14;
            this.nFluktuation.ValueChanged += new System.EventHandler(this.nFluktuation_ValueChanged);
            // 
            // lFluktuation2
            // 
            this.lFluktuation2.AutoSize = true;
            this.lFluktuation2.Location = new System.Drawing.Point(328, 71);
            this.lFluktuation2.Name = "lFluktuation2";
            this.lFluktuation2.Size = new System.Drawing.Size(26, 13);
            this.lFluktuation2.TabIndex = 15;
            this.lFluktuation2.Text = "in %";
            // 
            // lPersonalaufbau2
            // 
            this.lPersonalaufbau2.AutoSize = true;
            this.lPersonalaufbau2.Location = new System.Drawing.Point(328, 48);
            this.lPersonalaufbau2.Name = "lPersonalaufbau2";
            this.lPersonalaufbau2.Size = new System.Drawing.Size(26, 13);
            this.lPersonalaufbau2.TabIndex = 18;
            this.lPersonalaufbau2.Text = "in %";
            // 
            // nPersonalaufbau
            // 
            this.nPersonalaufbau.DecimalPlaces = 2;
            this.nPersonalaufbau.Location = new System.Drawing.Point(269, 46);
            this.nPersonalaufbau.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nPersonalaufbau.Name = "nPersonalaufbau";
            this.nPersonalaufbau.Size = new System.Drawing.Size(53, 20);
            this.nPersonalaufbau.TabIndex = 17;
            this.nPersonalaufbau.ValueChanged += new System.EventHandler(this.nPersonalaufbau_ValueChanged);
            // 
            // lPersonalaufbau1
            // 
            this.lPersonalaufbau1.AutoSize = true;
            this.lPersonalaufbau1.Location = new System.Drawing.Point(185, 47);
            this.lPersonalaufbau1.Name = "lPersonalaufbau1";
            this.lPersonalaufbau1.Size = new System.Drawing.Size(84, 13);
            this.lPersonalaufbau1.TabIndex = 16;
            this.lPersonalaufbau1.Text = "Personalaufbau:";
            // 
            // cplusminusnull
            // 
            this.cplusminusnull.AutoSize = true;
            this.cplusminusnull.Location = new System.Drawing.Point(188, 18);
            this.cplusminusnull.Name = "cplusminusnull";
            this.cplusminusnull.Size = new System.Drawing.Size(85, 17);
            this.cplusminusnull.TabIndex = 19;
            this.cplusminusnull.Text = "+-0 Szenario";
            this.cplusminusnull.UseVisualStyleBackColor = true;
            this.cplusminusnull.CheckedChanged += new System.EventHandler(this.cplusminusnull_CheckedChanged);
            // 
            // cKriterium
            // 
            this.cKriterium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cKriterium.FormattingEnabled = true;
            this.cKriterium.Location = new System.Drawing.Point(348, 16);
            this.cKriterium.Name = "cKriterium";
            this.cKriterium.Size = new System.Drawing.Size(164, 21);
            this.cKriterium.TabIndex = 20;
            this.cKriterium.SelectedIndexChanged += new System.EventHandler(this.cKriterium_SelectedIndexChanged);
            // 
            // lKriterium
            // 
            this.lKriterium.AutoSize = true;
            this.lKriterium.Location = new System.Drawing.Point(292, 19);
            this.lKriterium.Name = "lKriterium";
            this.lKriterium.Size = new System.Drawing.Size(50, 13);
            this.lKriterium.TabIndex = 21;
            this.lKriterium.Text = "Kriterium:";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(74, 441);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(707, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 22;
            // 
            // lFortschritt
            // 
            this.lFortschritt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lFortschritt.AutoSize = true;
            this.lFortschritt.Location = new System.Drawing.Point(12, 446);
            this.lFortschritt.Name = "lFortschritt";
            this.lFortschritt.Size = new System.Drawing.Size(56, 13);
            this.lFortschritt.TabIndex = 23;
            this.lFortschritt.Text = "Fortschritt:";
            // 
            // bGrafik
            // 
            this.bGrafik.Location = new System.Drawing.Point(780, 39);
            this.bGrafik.Name = "bGrafik";
            this.bGrafik.Size = new System.Drawing.Size(82, 23);
            this.bGrafik.TabIndex = 24;
            this.bGrafik.Text = "Grafik";
            this.bGrafik.UseVisualStyleBackColor = true;
            this.bGrafik.Click += new System.EventHandler(this.bGrafik_Click);
            // 
            // lDauer
            // 
            this.lDauer.AutoSize = true;
            this.lDauer.Location = new System.Drawing.Point(670, 24);
            this.lDauer.Name = "lDauer";
            this.lDauer.Size = new System.Drawing.Size(39, 13);
            this.lDauer.TabIndex = 26;
            this.lDauer.Text = "Dauer:";
            // 
            // dPersonalentwicklung
            // 
            this.dPersonalentwicklung.AllowUserToAddRows = false;
            this.dPersonalentwicklung.AllowUserToDeleteRows = false;
            this.dPersonalentwicklung.AllowUserToOrderColumns = true;
            this.dPersonalentwicklung.AllowUserToResizeRows = false;
            this.dPersonalentwicklung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dPersonalentwicklung.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dPersonalentwicklung.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dPersonalentwicklung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dPersonalentwicklung.Location = new System.Drawing.Point(15, 95);
            this.dPersonalentwicklung.Name = "dPersonalentwicklung";
            this.dPersonalentwicklung.ReadOnly = true;
            this.dPersonalentwicklung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dPersonalentwicklung.Size = new System.Drawing.Size(847, 340);
            this.dPersonalentwicklung.TabIndex = 27;
            this.dPersonalentwicklung.VirtualMode = true;
            this.dPersonalentwicklung.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dPersonalentwicklung_CellDoubleClick);
            // 
            // bAltersstruktur
            // 
            this.bAltersstruktur.Location = new System.Drawing.Point(780, 66);
            this.bAltersstruktur.Name = "bAltersstruktur";
            this.bAltersstruktur.Size = new System.Drawing.Size(82, 23);
            this.bAltersstruktur.TabIndex = 28;
            this.bAltersstruktur.Text = "Altersstruktur";
            this.bAltersstruktur.UseVisualStyleBackColor = true;
            this.bAltersstruktur.Click += new System.EventHandler(this.Altersstruktur_Click);
            // 
            // cTabelleTransponieren
            // 
            this.cTabelleTransponieren.AutoSize = true;
            this.cTabelleTransponieren.Location = new System.Drawing.Point(523, 23);
            this.cTabelleTransponieren.Name = "cTabelleTransponieren";
            this.cTabelleTransponieren.Size = new System.Drawing.Size(128, 17);
            this.cTabelleTransponieren.TabIndex = 30;
            this.cTabelleTransponieren.Text = "Tabelle transponieren";
            this.cTabelleTransponieren.UseVisualStyleBackColor = true;
            this.cTabelleTransponieren.CheckedChanged += new System.EventHandler(this.cTabelleTransponieren_CheckedChanged);
            // 
            // cKriterienZusammenfassen
            // 
            this.cKriterienZusammenfassen.AutoSize = true;
            this.cKriterienZusammenfassen.Location = new System.Drawing.Point(368, 46);
            this.cKriterienZusammenfassen.Name = "cKriterienZusammenfassen";
            this.cKriterienZusammenfassen.Size = new System.Drawing.Size(148, 17);
            this.cKriterienZusammenfassen.TabIndex = 31;
            this.cKriterienZusammenfassen.Text = "Kriterien zusammenfassen";
            this.cKriterienZusammenfassen.UseVisualStyleBackColor = true;
            this.cKriterienZusammenfassen.CheckedChanged += new System.EventHandler(this.cKriterienZusammenfassen_CheckedChanged);
            // 
            // cKnotenZusammenfassen
            // 
            this.cKnotenZusammenfassen.AutoSize = true;
            this.cKnotenZusammenfassen.Location = new System.Drawing.Point(368, 70);
            this.cKnotenZusammenfassen.Name = "cKnotenZusammenfassen";
            this.cKnotenZusammenfassen.Size = new System.Drawing.Size(144, 17);
            this.cKnotenZusammenfassen.TabIndex = 32;
            this.cKnotenZusammenfassen.Text = "Knoten zusammenfassen";
            this.cKnotenZusammenfassen.UseVisualStyleBackColor = true;
            this.cKnotenZusammenfassen.CheckedChanged += new System.EventHandler(this.cKnotenZusammenfassen_CheckedChanged);
            // 
            // cKnotenBeruecksichtigen
            // 
            this.cKnotenBeruecksichtigen.AutoSize = true;
            this.cKnotenBeruecksichtigen.Location = new System.Drawing.Point(523, 70);
            this.cKnotenBeruecksichtigen.Name = "cKnotenBeruecksichtigen";
            this.cKnotenBeruecksichtigen.Size = new System.Drawing.Size(245, 17);
            this.cKnotenBeruecksichtigen.TabIndex = 33;
            this.cKnotenBeruecksichtigen.Text = "Spezielle Knoteneinstellungen berücksichtigen";
            this.cKnotenBeruecksichtigen.UseVisualStyleBackColor = true;
            this.cKnotenBeruecksichtigen.CheckedChanged += new System.EventHandler(this.cKnotenBeruecksichtigen_CheckedChanged);
            // 
            // cZugaengeAbgaengeZusammenfassen
            // 
            this.cZugaengeAbgaengeZusammenfassen.AutoSize = true;
            this.cZugaengeAbgaengeZusammenfassen.Location = new System.Drawing.Point(523, 46);
            this.cZugaengeAbgaengeZusammenfassen.Name = "cZugaengeAbgaengeZusammenfassen";
            this.cZugaengeAbgaengeZusammenfassen.Size = new System.Drawing.Size(238, 17);
            this.cZugaengeAbgaengeZusammenfassen.TabIndex = 34;
            this.cZugaengeAbgaengeZusammenfassen.Text = "Neuzugänge und Abgänge zusammenfassen";
            this.cZugaengeAbgaengeZusammenfassen.UseVisualStyleBackColor = true;
            this.cZugaengeAbgaengeZusammenfassen.CheckedChanged += new System.EventHandler(this.cZugaengeAbgaengeZusammenfassen_CheckedChanged);
            // 
            // Simulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 476);
            this.Controls.Add(this.cZugaengeAbgaengeZusammenfassen);
            this.Controls.Add(this.cKnotenZusammenfassen);
            this.Controls.Add(this.cKriterienZusammenfassen);
            this.Controls.Add(this.cTabelleTransponieren);
            this.Controls.Add(this.bAltersstruktur);
            this.Controls.Add(this.dPersonalentwicklung);
            this.Controls.Add(this.lDauer);
            this.Controls.Add(this.bGrafik);
            this.Controls.Add(this.lFortschritt);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lKriterium);
            this.Controls.Add(this.cKriterium);
            this.Controls.Add(this.cplusminusnull);
            this.Controls.Add(this.lPersonalaufbau2);
            this.Controls.Add(this.nPersonalaufbau);
            this.Controls.Add(this.lPersonalaufbau1);
            this.Controls.Add(this.lFluktuation2);
            this.Controls.Add(this.nFluktuation);
            this.Controls.Add(this.lFluktuation1);
            this.Controls.Add(this.lEnddatum);
            this.Controls.Add(this.lStartdatum);
            this.Controls.Add(this.dEndDatum);
            this.Controls.Add(this.dStartDatum);
            this.Controls.Add(this.bSchliessen);
            this.Controls.Add(this.bBerechnen);
            this.Controls.Add(this.cIntervall);
            this.Controls.Add(this.lIntervall);
            this.Controls.Add(this.cKnotenBeruecksichtigen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(690, 480);
            this.Name = "Simulation";
            this.Text = "Simulation";
            this.Load += new System.EventHandler(this.Simulation_Load);
            this.Shown += new System.EventHandler(this.Personalentwicklung_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nFluktuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPersonalaufbau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPersonalentwicklung)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lIntervall;
        private System.Windows.Forms.ComboBox cIntervall;
        private System.Windows.Forms.Button bBerechnen;
        private System.Windows.Forms.Button bSchliessen;
        private System.Windows.Forms.DateTimePicker dStartDatum;
        private System.Windows.Forms.DateTimePicker dEndDatum;
        private System.Windows.Forms.Label lStartdatum;
        private System.Windows.Forms.Label lEnddatum;
        private System.Windows.Forms.Label lFluktuation1;
        private System.Windows.Forms.NumericUpDown nFluktuation;
        private System.Windows.Forms.Label lFluktuation2;
        private System.Windows.Forms.Label lPersonalaufbau2;
        private System.Windows.Forms.NumericUpDown nPersonalaufbau;
        private System.Windows.Forms.Label lPersonalaufbau1;
        private System.Windows.Forms.CheckBox cplusminusnull;
        private System.Windows.Forms.ComboBox cKriterium;
        private System.Windows.Forms.Label lKriterium;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lFortschritt;
        private System.Windows.Forms.Button bGrafik;
        private System.Windows.Forms.Label lDauer;
        private System.Windows.Forms.DataGridView dPersonalentwicklung;
        private System.Windows.Forms.Button bAltersstruktur;
        private System.Windows.Forms.CheckBox cTabelleTransponieren;
        private System.Windows.Forms.CheckBox cKriterienZusammenfassen;
        private System.Windows.Forms.CheckBox cKnotenZusammenfassen;
        private System.Windows.Forms.CheckBox cKnotenBeruecksichtigen;
        private System.Windows.Forms.CheckBox cZugaengeAbgaengeZusammenfassen;
    }
}
