namespace HCscore3
{
    partial class Datenimport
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Datenimport));
            this.lDateiname = new System.Windows.Forms.Label();
            this.tDateiname = new System.Windows.Forms.TextBox();
            this.bDateiSuchen = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dgvDaten = new System.Windows.Forms.DataGridView();
            this.lTabellenblatt = new System.Windows.Forms.Label();
            this.cSheet = new System.Windows.Forms.ComboBox();
            this.lTabellenname = new System.Windows.Forms.Label();
            this.tTabellenname = new System.Windows.Forms.TextBox();
            this.lSpalten = new System.Windows.Forms.Label();
            this.dgvSpalten = new System.Windows.Forms.DataGridView();
            this.SName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STyp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SSchluessel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lVorschau = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lFortschritt = new System.Windows.Forms.Label();
            this.bAbbruch = new System.Windows.Forms.Button();
            this.bDatenimport = new System.Windows.Forms.Button();
            this.lTabellennameGueltig = new System.Windows.Forms.Label();
            this.pTabellenname = new System.Windows.Forms.PictureBox();
            this.pDatum = new System.Windows.Forms.PictureBox();
            this.pSchluessel = new System.Windows.Forms.PictureBox();
            this.lDatum = new System.Windows.Forms.Label();
            this.lSchluessel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpalten)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pTabellenname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pSchluessel)).BeginInit();
            this.SuspendLayout();
            // 
            // lDateiname
            // 
            this.lDateiname.AutoSize = true;
            this.lDateiname.Location = new System.Drawing.Point(13, 13);
            this.lDateiname.Name = "lDateiname";
            this.lDateiname.Size = new System.Drawing.Size(90, 13);
            this.lDateiname.TabIndex = 0;
            this.lDateiname.Text = "Excel Dateiname:";
            // 
            // tDateiname
            // 
            this.tDateiname.Location = new System.Drawing.Point(109, 10);
            this.tDateiname.Name = "tDateiname";
            this.tDateiname.ReadOnly = true;
            this.tDateiname.Size = new System.Drawing.Size(296, 20);
            this.tDateiname.TabIndex = 1;
            // 
            // bDateiSuchen
            // 
            this.bDateiSuchen.Location = new System.Drawing.Point(414, 7);
            this.bDateiSuchen.Name = "bDateiSuchen";
            this.bDateiSuchen.Size = new System.Drawing.Size(82, 23);
            this.bDateiSuchen.TabIndex = 2;
            this.bDateiSuchen.Text = "Datei suchen";
            this.bDateiSuchen.UseVisualStyleBackColor = true;
            this.bDateiSuchen.Click += new System.EventHandler(this.bDateiSuchen_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Excel Dateien|*.xls;*.xlsx;*.xlsm;*.xlsb|Alle Dateien|*";
            this.openFileDialog1.SupportMultiDottedExtensions = true;
            this.openFileDialog1.Title = "Excel Datei auswählen";
            // 
            // dgvDaten
            // 
            this.dgvDaten.AllowUserToAddRows = false;
            this.dgvDaten.AllowUserToDeleteRows = false;
            this.dgvDaten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDaten.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDaten.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDaten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDaten.Location = new System.Drawing.Point(108, 3);
            this.dgvDaten.Name = "dgvDaten";
            this.dgvDaten.ReadOnly = true;
            this.dgvDaten.Size = new System.Drawing.Size(620, 175);
            this.dgvDaten.TabIndex = 1;
            // 
            // lTabellenblatt
            // 
            this.lTabellenblatt.AutoSize = true;
            this.lTabellenblatt.Location = new System.Drawing.Point(13, 41);
            this.lTabellenblatt.Name = "lTabellenblatt";
            this.lTabellenblatt.Size = new System.Drawing.Size(71, 13);
            this.lTabellenblatt.TabIndex = 3;
            this.lTabellenblatt.Text = "Tabellenblatt:";
            // 
            // cSheet
            // 
            this.cSheet.FormattingEnabled = true;
            this.cSheet.Location = new System.Drawing.Point(109, 38);
            this.cSheet.Name = "cSheet";
            this.cSheet.Size = new System.Drawing.Size(296, 21);
            this.cSheet.TabIndex = 4;
            this.cSheet.SelectedIndexChanged += new System.EventHandler(this.cSheet_SelectedIndexChanged);
            // 
            // lTabellenname
            // 
            this.lTabellenname.Location = new System.Drawing.Point(13, 63);
            this.lTabellenname.Name = "lTabellenname";
            this.lTabellenname.Size = new System.Drawing.Size(91, 28);
            this.lTabellenname.TabIndex = 5;
            this.lTabellenname.Text = "Tabellenname in HCscore³:";
            // 
            // tTabellenname
            // 
            this.tTabellenname.Location = new System.Drawing.Point(109, 71);
            this.tTabellenname.Name = "tTabellenname";
            this.tTabellenname.Size = new System.Drawing.Size(296, 20);
            this.tTabellenname.TabIndex = 6;
            this.tTabellenname.TextChanged += new System.EventHandler(this.tTabellenname_TextChanged);
            // 
            // lSpalten
            // 
            this.lSpalten.AutoSize = true;
            this.lSpalten.Location = new System.Drawing.Point(12, 9);
            this.lSpalten.Name = "lSpalten";
            this.lSpalten.Size = new System.Drawing.Size(46, 13);
            this.lSpalten.TabIndex = 0;
            this.lSpalten.Text = "Spalten:";
            // 
            // dgvSpalten
            // 
            this.dgvSpalten.AllowUserToAddRows = false;
            this.dgvSpalten.AllowUserToDeleteRows = false;
            this.dgvSpalten.AllowUserToResizeRows = false;
            this.dgvSpalten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSpalten.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSpalten.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSpalten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpalten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SName,
            this.STyp,
            this.SSchluessel});
            this.dgvSpalten.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSpalten.Location = new System.Drawing.Point(108, 9);
            this.dgvSpalten.MultiSelect = false;
            this.dgvSpalten.Name = "dgvSpalten";
            this.dgvSpalten.RowHeadersVisible = false;
            this.dgvSpalten.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSpalten.Size = new System.Drawing.Size(296, 172);
            this.dgvSpalten.TabIndex = 1;
            this.dgvSpalten.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSpalten_CellValueChanged);
            this.dgvSpalten.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvSpalten_CurrentCellDirtyStateChanged);
            // 
            // SName
            // 
            this.SName.DataPropertyName = "SName";
            this.SName.FillWeight = 102.4423F;
            this.SName.HeaderText = "Name";
            this.SName.MinimumWidth = 20;
            this.SName.Name = "SName";
            this.SName.ReadOnly = true;
            // 
            // STyp
            // 
            this.STyp.DataPropertyName = "STyp";
            this.STyp.FillWeight = 84.0552F;
            this.STyp.HeaderText = "Typ";
            this.STyp.Name = "STyp";
            this.STyp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SSchluessel
            // 
            this.SSchluessel.DataPropertyName = "SSchluessel";
            this.SSchluessel.FillWeight = 33.50254F;
            this.SSchluessel.HeaderText = "Schlüssel";
            this.SSchluessel.Name = "SSchluessel";
            // 
            // lVorschau
            // 
            this.lVorschau.AutoSize = true;
            this.lVorschau.Location = new System.Drawing.Point(12, 3);
            this.lVorschau.Name = "lVorschau";
            this.lVorschau.Size = new System.Drawing.Size(55, 13);
            this.lVorschau.TabIndex = 0;
            this.lVorschau.Text = "Vorschau:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(1, 102);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lFortschritt);
            this.splitContainer1.Panel1.Controls.Add(this.bAbbruch);
            this.splitContainer1.Panel1.Controls.Add(this.bDatenimport);
            this.splitContainer1.Panel1.Controls.Add(this.lTabellennameGueltig);
            this.splitContainer1.Panel1.Controls.Add(this.pTabellenname);
            this.splitContainer1.Panel1.Controls.Add(this.pDatum);
            this.splitContainer1.Panel1.Controls.Add(this.pSchluessel);
            this.splitContainer1.Panel1.Controls.Add(this.lDatum);
            this.splitContainer1.Panel1.Controls.Add(this.lSchluessel);
            this.splitContainer1.Panel1.Controls.Add(this.dgvSpalten);
            this.splitContainer1.Panel1.Controls.Add(this.lSpalten);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvDaten);
            this.splitContainer1.Panel2.Controls.Add(this.lVorschau);
            this.splitContainer1.Size = new System.Drawing.Size(731, 369);
            this.splitContainer1.SplitterDistance = 184;
            this.splitContainer1.TabIndex = 7;
            // 
            // lFortschritt
            // 
            this.lFortschritt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lFortschritt.AutoSize = true;
            this.lFortschritt.Location = new System.Drawing.Point(410, 158);
            this.lFortschritt.Name = "lFortschritt";
            this.lFortschritt.Size = new System.Drawing.Size(56, 13);
            this.lFortschritt.TabIndex = 15;
            this.lFortschritt.Text = "Fortschritt:";
            this.lFortschritt.Visible = false;
            // 
            // bAbbruch
            // 
            this.bAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAbbruch.Location = new System.Drawing.Point(413, 122);
            this.bAbbruch.Name = "bAbbruch";
            this.bAbbruch.Size = new System.Drawing.Size(75, 23);
            this.bAbbruch.TabIndex = 6;
            this.bAbbruch.Text = "Abbruch";
            this.bAbbruch.UseVisualStyleBackColor = true;
            // 
            // bDatenimport
            // 
            this.bDatenimport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDatenimport.Enabled = false;
            this.bDatenimport.Location = new System.Drawing.Point(494, 122);
            this.bDatenimport.Name = "bDatenimport";
            this.bDatenimport.Size = new System.Drawing.Size(75, 23);
            this.bDatenimport.TabIndex = 7;
            this.bDatenimport.Text = "Datenimport";
            this.bDatenimport.UseVisualStyleBackColor = true;
            this.bDatenimport.Click += new System.EventHandler(this.bDatenimport_Click);
            // 
            // lTabellennameGueltig
            // 
            this.lTabellennameGueltig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lTabellennameGueltig.Location = new System.Drawing.Point(410, 9);
            this.lTabellennameGueltig.Name = "lTabellennameGueltig";
            this.lTabellennameGueltig.Size = new System.Drawing.Size(264, 34);
            this.lTabellennameGueltig.TabIndex = 2;
            this.lTabellennameGueltig.Text = "Es wurde noch kein Tabellenname für die HCscore³ Datenbank eingegeben.";
            // 
            // pTabellenname
            // 
            this.pTabellenname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pTabellenname.BackgroundImage = global::HCscore3.Properties.Resources.fail;
            this.pTabellenname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pTabellenname.Location = new System.Drawing.Point(680, 9);
            this.pTabellenname.Name = "pTabellenname";
            this.pTabellenname.Size = new System.Drawing.Size(32, 32);
            this.pTabellenname.TabIndex = 14;
            this.pTabellenname.TabStop = false;
            // 
            // pDatum
            // 
            this.pDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pDatum.BackgroundImage = global::HCscore3.Properties.Resources.fail;
            this.pDatum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pDatum.Location = new System.Drawing.Point(680, 85);
            this.pDatum.Name = "pDatum";
            this.pDatum.Size = new System.Drawing.Size(32, 32);
            this.pDatum.TabIndex = 13;
            this.pDatum.TabStop = false;
            // 
            // pSchluessel
            // 
            this.pSchluessel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pSchluessel.BackgroundImage = global::HCscore3.Properties.Resources.fail;
            this.pSchluessel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSchluessel.Location = new System.Drawing.Point(680, 47);
            this.pSchluessel.Name = "pSchluessel";
            this.pSchluessel.Size = new System.Drawing.Size(32, 32);
            this.pSchluessel.TabIndex = 12;
            this.pSchluessel.TabStop = false;
            // 
            // lDatum
            // 
            this.lDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lDatum.Location = new System.Drawing.Point(410, 85);
            this.lDatum.Name = "lDatum";
            this.lDatum.Size = new System.Drawing.Size(264, 34);
            this.lDatum.TabIndex = 4;
            this.lDatum.Text = "Es wurde noch keine Spalte für das Geburtsdatum oder ATZ ausgewählt.";
            // 
            // lSchluessel
            // 
            this.lSchluessel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lSchluessel.Location = new System.Drawing.Point(410, 47);
            this.lSchluessel.Name = "lSchluessel";
            this.lSchluessel.Size = new System.Drawing.Size(264, 34);
            this.lSchluessel.TabIndex = 3;
            this.lSchluessel.Text = "Schlüsselfeld für eindeutige Personalnummer wurde noch nicht gewählt.";
            // 
            // Datenimport
            // 
            this.AcceptButton = this.bDatenimport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbruch;
            this.ClientSize = new System.Drawing.Size(734, 474);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tTabellenname);
            this.Controls.Add(this.cSheet);
            this.Controls.Add(this.lTabellenname);
            this.Controls.Add(this.lTabellenblatt);
            this.Controls.Add(this.bDateiSuchen);
            this.Controls.Add(this.tDateiname);
            this.Controls.Add(this.lDateiname);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(750, 510);
            this.Name = "Datenimport";
            this.Text = "Datenimport";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpalten)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pTabellenname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pSchluessel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lDateiname;
        private System.Windows.Forms.TextBox tDateiname;
        private System.Windows.Forms.Button bDateiSuchen;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DataGridView dgvDaten;
        private System.Windows.Forms.Label lTabellenblatt;
        private System.Windows.Forms.ComboBox cSheet;
        private System.Windows.Forms.Label lTabellenname;
        private System.Windows.Forms.TextBox tTabellenname;
        private System.Windows.Forms.Label lSpalten;
        private System.Windows.Forms.DataGridView dgvSpalten;
        private System.Windows.Forms.Label lVorschau;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lSchluessel;
        private System.Windows.Forms.Label lDatum;
        private System.Windows.Forms.PictureBox pDatum;
        private System.Windows.Forms.PictureBox pSchluessel;
        private System.Windows.Forms.Label lTabellennameGueltig;
        private System.Windows.Forms.PictureBox pTabellenname;
        private System.Windows.Forms.Button bDatenimport;
        private System.Windows.Forms.DataGridViewTextBoxColumn SName;
        private System.Windows.Forms.DataGridViewComboBoxColumn STyp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SSchluessel;
        private System.Windows.Forms.Button bAbbruch;
        private System.Windows.Forms.Label lFortschritt;
    }
}
