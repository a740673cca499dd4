namespace HCscore3
{
    partial class mainwindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainwindow));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.stMitarbeiter = new System.Windows.Forms.ToolStripStatusLabel();
            this.stStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.Hauptmenue = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenimportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.simulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AlterspyramideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basiskennzahlenIndizesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenkonsistenzPrüfenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faktorenmodellToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.KennzahlenvergleichToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pivottabelleErzeugenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farbpaletteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZuordnungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lizenzierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lizenzinformationenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tDienstarten = new System.Windows.Forms.TabPage();
            this.tvBaum = new System.Windows.Forms.TreeView();
            this.tvcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.knoteneigenschaftenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuerKnotenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.knotenUmbenennenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.knotenEntfernenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.knotenExpandierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.knotenMinimierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dgvPersonen = new System.Windows.Forms.DataGridView();
            this.dcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.markierteEinträgeVerschiebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ds = new System.Data.DataSet();
            this.datenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusStrip.SuspendLayout();
            this.Hauptmenue.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tDienstarten.SuspendLayout();
            this.tvcontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersonen)).BeginInit();
            this.dcontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datenBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stMitarbeiter,
            this.stStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 540);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(749, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip";
            // 
            // stMitarbeiter
            // 
            this.stMitarbeiter.Name = "stMitarbeiter";
            this.stMitarbeiter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stMitarbeiter.Size = new System.Drawing.Size(110, 17);
            this.stMitarbeiter.Text = "Anzahl Mitarbeiter: ";
            // 
            // stStatus
            // 
            this.stStatus.Name = "stStatus";
            this.stStatus.Size = new System.Drawing.Size(624, 17);
            this.stStatus.Spring = true;
            this.stStatus.Text = "Status: ";
            this.stStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Hauptmenue
            // 
            this.Hauptmenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.simulationToolStripMenuItem,
            this.einstellungenToolStripMenuItem,
            this.toolStripMenuItem1});
            this.Hauptmenue.Location = new System.Drawing.Point(0, 0);
            this.Hauptmenue.Name = "Hauptmenue";
            this.Hauptmenue.Size = new System.Drawing.Size(749, 24);
            this.Hauptmenue.TabIndex = 0;
            this.Hauptmenue.Text = "Hauptmenue";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenimportToolStripMenuItem,
            this.neuToolStripMenuItem,
            this.öffnenToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.speichernUnterToolStripMenuItem,
            this.toolStripSeparator1,
            this.beendenToolStripMenuItem1});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "&Datei";
            // 
            // datenimportToolStripMenuItem
            // 
            this.datenimportToolStripMenuItem.Name = "datenimportToolStripMenuItem";
            this.datenimportToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.datenimportToolStripMenuItem.Text = "Datenimport";
            this.datenimportToolStripMenuItem.Click += new System.EventHandler(this.datenimportToolStripMenuItem_Click);
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.neuToolStripMenuItem.Text = "&Neu";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.öffnenToolStripMenuItem.Text = "&Öffnen";
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.speichernToolStripMenuItem.Text = "&Speichern";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            this.speichernUnterToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.speichernUnterToolStripMenuItem.Text = "Speichern &unter";
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // beendenToolStripMenuItem1
            // 
            this.beendenToolStripMenuItem1.Name = "beendenToolStripMenuItem1";
            this.beendenToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.beendenToolStripMenuItem1.Text = "&Beenden";
            this.beendenToolStripMenuItem1.Click += new System.EventHandler(this.beendenToolStripMenuItem1_Click);
            // 
            // simulationToolStripMenuItem
            // 
            this.simulationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AlterspyramideToolStripMenuItem,
            this.basiskennzahlenIndizesToolStripMenuItem,
            this.datenkonsistenzPrüfenToolStripMenuItem,
            this.faktorenmodellToolStripMenuItem1,
            this.KennzahlenvergleichToolStripMenuItem,
            this.pivottabelleErzeugenToolStripMenuItem,
            this.startenToolStripMenuItem});
            this.simulationToolStripMenuItem.Name = "simulationToolStripMenuItem";
            this.simulationToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.simulationToolStripMenuItem.Text = "&Funktionen";
            // 
            // AlterspyramideToolStripMenuItem
            // 
            this.AlterspyramideToolStripMenuItem.Name = "AlterspyramideToolStripMenuItem";
            this.AlterspyramideToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.AlterspyramideToolStripMenuItem.Text = "&Alterspyramide";
            this.AlterspyramideToolStripMenuItem.Click += new System.EventHandler(this.AlterspyramideToolStripMenuItem_Click);
            // 
            // basiskennzahlenIndizesToolStripMenuItem
            // 
            this.basiskennzahlenIndizesToolStripMenuItem.Name = "basiskennzahlenIndizesToolStripMenuItem";
            this.basiskennzahlenIndizesToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.basiskennzahlenIndizesToolStripMenuItem.Text = "&Basiskennzahlen && Indizes";
            this.basiskennzahlenIndizesToolStripMenuItem.Click += new System.EventHandler(this.basiskennzahlenIndizesToolStripMenuItem_Click);
            // 
            // datenkonsistenzPrüfenToolStripMenuItem
            // 
            this.datenkonsistenzPrüfenToolStripMenuItem.Name = "datenkonsistenzPrüfenToolStripMenuItem";
            this.datenkonsistenzPrüfenToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.datenkonsistenzPrüfenToolStripMenuItem.Text = "&Datenkonsistenz prüfen";
            this.datenkonsistenzPrüfenToolStripMenuItem.Click += new System.EventHandler(this.datenkonsistenzPrüfenToolStripMenuItem_Click);
            // 
            // faktorenmodellToolStripMenuItem1
            // 
            this.faktorenmodellToolStripMenuItem1.Name = "faktorenmodellToolStripMenuItem1";
            this.faktorenmodellToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.faktorenmodellToolStripMenuItem1.Text = "&Faktorenmodell";
            this.faktorenmodellToolStripMenuItem1.Click += new System.EventHandler(this.faktorenmodellToolStripMenuItem1_Click);
            // 
            // KennzahlenvergleichToolStripMenuItem
            // 
            this.KennzahlenvergleichToolStripMenuItem.Name = "KennzahlenvergleichToolStripMenuItem";
            this.KennzahlenvergleichToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.KennzahlenvergleichToolStripMenuItem.Text = "&Kennzahlenvergleich";
            this.KennzahlenvergleichToolStripMenuItem.Click += new System.EventHandler(this.KennzahlenvergleichToolStripMenuItem_Click);
            // 
            // pivottabelleErzeugenToolStripMenuItem
            // 
            this.pivottabelleErzeugenToolStripMenuItem.Name = "pivottabelleErzeugenToolStripMenuItem";
            this.pivottabelleErzeugenToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.pivottabelleErzeugenToolStripMenuItem.Text = "Pivottabelle erzeugen";
            this.pivottabelleErzeugenToolStripMenuItem.Visible = false;
            this.pivottabelleErzeugenToolStripMenuItem.Click += new System.EventHandler(this.pivottabelleErzeugenToolStripMenuItem_Click);
            // 
            // startenToolStripMenuItem
            // 
            this.startenToolStripMenuItem.Name = "startenToolStripMenuItem";
            this.startenToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.startenToolStripMenuItem.Text = "&Simulation";
            this.startenToolStripMenuItem.Click += new System.EventHandler(this.startenToolStripMenuItem_Click);
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.farbpaletteToolStripMenuItem,
            this.optionenToolStripMenuItem,
            this.ZuordnungenToolStripMenuItem});
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.einstellungenToolStripMenuItem.Text = "&Einstellungen";
            // 
            // farbpaletteToolStripMenuItem
            // 
            this.farbpaletteToolStripMenuItem.Name = "farbpaletteToolStripMenuItem";
            this.farbpaletteToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.farbpaletteToolStripMenuItem.Text = "&Farbpalette";
            this.farbpaletteToolStripMenuItem.Click += new System.EventHandler(this.farbpaletteToolStripMenuItem_Click);
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.optionenToolStripMenuItem.Text = "&Optionen";
            this.optionenToolStripMenuItem.Click += new System.EventHandler(this.optionenToolStripMenuItem_Click);
            // 
            // ZuordnungenToolStripMenuItem
            // 
            this.ZuordnungenToolStripMenuItem.Name = "ZuordnungenToolStripMenuItem";
            this.ZuordnungenToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.ZuordnungenToolStripMenuItem.Text = "&Zuordnungen";
            this.ZuordnungenToolStripMenuItem.Click += new System.EventHandler(this.ZuordnungenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem,
            this.lizenzierenToolStripMenuItem,
            this.lizenzinformationenToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem1.Text = "&?";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.infoToolStripMenuItem.Text = "Über &HCscore³";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click_1);
            // 
            // lizenzierenToolStripMenuItem
            // 
            this.lizenzierenToolStripMenuItem.Name = "lizenzierenToolStripMenuItem";
            this.lizenzierenToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.lizenzierenToolStripMenuItem.Text = "&Lizenzieren";
            this.lizenzierenToolStripMenuItem.Click += new System.EventHandler(this.lizenzierenToolStripMenuItem_Click);
            // 
            // lizenzinformationenToolStripMenuItem
            // 
            this.lizenzinformationenToolStripMenuItem.Name = "lizenzinformationenToolStripMenuItem";
            this.lizenzinformationenToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.lizenzinformationenToolStripMenuItem.Text = "&Lizenzinformationen";
            this.lizenzinformationenToolStripMenuItem.Click += new System.EventHandler(this.lizenzinformationenToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvPersonen);
            this.splitContainer1.Size = new System.Drawing.Size(749, 516);
            this.splitContainer1.SplitterDistance = 182;
            this.splitContainer1.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.Controls.Add(this.tDienstarten);
            this.tabControl.Location = new System.Drawing.Point(0, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(179, 510);
            this.tabControl.TabIndex = 0;
            // 
            // tDienstarten
            // 
            this.tDienstarten.Controls.Add(this.tvBaum);
            this.tDienstarten.Location = new System.Drawing.Point(4, 22);
            this.tDienstarten.Name = "tDienstarten";
            this.tDienstarten.Padding = new System.Windows.Forms.Padding(3);
            this.tDienstarten.Size = new System.Drawing.Size(171, 484);
            this.tDienstarten.TabIndex = 0;
            this.tDienstarten.Text = "Dienstarten";
            this.tDienstarten.UseVisualStyleBackColor = true;
            // 
            // tvBaum
            // 
            this.tvBaum.AllowDrop = true;
            this.tvBaum.ContextMenuStrip = this.tvcontextMenuStrip;
            this.tvBaum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBaum.HideSelection = false;
            this.tvBaum.ImageIndex = 0;
            this.tvBaum.ImageList = this.imageList1;
            this.tvBaum.LabelEdit = true;
            this.tvBaum.Location = new System.Drawing.Point(3, 3);
            this.tvBaum.Name = "tvBaum";
            this.tvBaum.SelectedImageIndex = 0;
            this.tvBaum.Size = new System.Drawing.Size(165, 478);
            this.tvBaum.TabIndex = 0;
            this.tvBaum.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvDienstarten_AfterLabelEdit);
            this.tvBaum.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvDienstarten_ItemDrag);
            this.tvBaum.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDienstarten_AfterSelect);
            this.tvBaum.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvDienstarten_NodeMouseClick);
            this.tvBaum.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvDienstarten_DragDrop);
            this.tvBaum.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvDienstarten_DragEnter);
            // 
            // tvcontextMenuStrip
            // 
            this.tvcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.knoteneigenschaftenToolStripMenuItem,
            this.neuerKnotenToolStripMenuItem,
            this.knotenUmbenennenToolStripMenuItem,
            this.knotenEntfernenToolStripMenuItem,
            this.knotenExpandierenToolStripMenuItem,
            this.knotenMinimierenToolStripMenuItem});
            this.tvcontextMenuStrip.Name = "tvcontextMenuStrip";
            this.tvcontextMenuStrip.Size = new System.Drawing.Size(187, 136);
            // 
            // knoteneigenschaftenToolStripMenuItem
            // 
            this.knoteneigenschaftenToolStripMenuItem.Name = "knoteneigenschaftenToolStripMenuItem";
            this.knoteneigenschaftenToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.knoteneigenschaftenToolStripMenuItem.Text = "&Knoteneigenschaften";
            this.knoteneigenschaftenToolStripMenuItem.Click += new System.EventHandler(this.knoteneigenschaftenToolStripMenuItem_Click);
            // 
            // neuerKnotenToolStripMenuItem
            // 
            this.neuerKnotenToolStripMenuItem.Name = "neuerKnotenToolStripMenuItem";
            this.neuerKnotenToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.neuerKnotenToolStripMenuItem.Text = "&Neuer Knoten";
            this.neuerKnotenToolStripMenuItem.Click += new System.EventHandler(this.neuerKnotenToolStripMenuItem_Click);
            // 
            // knotenUmbenennenToolStripMenuItem
            // 
            this.knotenUmbenennenToolStripMenuItem.Name = "knotenUmbenennenToolStripMenuItem";
            this.knotenUmbenennenToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.knotenUmbenennenToolStripMenuItem.Text = "Knoten &umbenennen";
            this.knotenUmbenennenToolStripMenuItem.Click += new System.EventHandler(this.knotenUmbenennenToolStripMenuItem_Click);
            // 
            // knotenEntfernenToolStripMenuItem
            // 
            this.knotenEntfernenToolStripMenuItem.Name = "knotenEntfernenToolStripMenuItem";
            this.knotenEntfernenToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.knotenEntfernenToolStripMenuItem.Text = "Knoten &entfernen";
            this.knotenEntfernenToolStripMenuItem.Click += new System.EventHandler(this.knotenEntfernenToolStripMenuItem_Click);
            // 
            // knotenExpandierenToolStripMenuItem
            // 
            this.knotenExpandierenToolStripMenuItem.Name = "knotenExpandierenToolStripMenuItem";
            this.knotenExpandierenToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.knotenExpandierenToolStripMenuItem.Text = "Knoten e&xpandieren";
            this.knotenExpandierenToolStripMenuItem.Click += new System.EventHandler(this.knotenExpandierenToolStripMenuItem_Click);
            // 
            // knotenMinimierenToolStripMenuItem
            // 
            this.knotenMinimierenToolStripMenuItem.Name = "knotenMinimierenToolStripMenuItem";
            this.knotenMinimierenToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.knotenMinimierenToolStripMenuItem.Text = "Knoten &minimieren";
            this.knotenMinimierenToolStripMenuItem.Click += new System.EventHandler(this.knotenMinimierenToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Empty.png");
            this.imageList1.Images.SetKeyName(1, "Pencil.png");
            // 
            // dgvPersonen
            // 
            this.dgvPersonen.AllowUserToAddRows = false;
            this.dgvPersonen.AllowUserToDeleteRows = false;
            this.dgvPersonen.AllowUserToOrderColumns = true;
            this.dgvPersonen.AllowUserToResizeRows = false;
            this.dgvPersonen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPersonen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPersonen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPersonen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPersonen.ContextMenuStrip = this.dcontextMenuStrip;
            this.dgvPersonen.Location = new System.Drawing.Point(3, 28);
            this.dgvPersonen.Name = "dgvPersonen";
            this.dgvPersonen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPersonen.Size = new System.Drawing.Size(557, 485);
            this.dgvPersonen.TabIndex = 0;
            // 
            // dcontextMenuStrip
            // 
            this.dcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.markierteEinträgeVerschiebenToolStripMenuItem});
            this.dcontextMenuStrip.Name = "dcontextMenuStrip";
            this.dcontextMenuStrip.Size = new System.Drawing.Size(237, 26);
            // 
            // markierteEinträgeVerschiebenToolStripMenuItem
            // 
            this.markierteEinträgeVerschiebenToolStripMenuItem.Name = "markierteEinträgeVerschiebenToolStripMenuItem";
            this.markierteEinträgeVerschiebenToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.markierteEinträgeVerschiebenToolStripMenuItem.Text = "markierte Einträge verschieben";
            this.markierteEinträgeVerschiebenToolStripMenuItem.Click += new System.EventHandler(this.markierteEinträgeVerschiebenToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "hc3";
            this.openFileDialog.FileName = "*.hc3";
            this.openFileDialog.Filter = "HCscore³ Dateien|*.hc3";
            this.openFileDialog.Title = "HCscore³ Knotenstrukur laden";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "hc3";
            this.saveFileDialog.Filter = "HCscore³ Dateien|*.hc3";
            this.saveFileDialog.Title = "HCscore³ Knotenstrukur speichern";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            // 
            // mainwindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 562);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.Hauptmenue);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.Hauptmenue;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "mainwindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HCscore³";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainwindow_FormClosing);
            this.Load += new System.EventHandler(this.mainwindow_Load);
            this.Shown += new System.EventHandler(this.mainwindow_Shown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.Hauptmenue.ResumeLayout(false);
            this.Hauptmenue.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tDienstarten.ResumeLayout(false);
            this.tvcontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersonen)).EndInit();
            this.dcontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datenBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip Hauptmenue;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernUnterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem simulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AlterspyramideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tDienstarten;
        private System.Windows.Forms.DataGridView dgvPersonen;
        private System.Windows.Forms.ToolStripStatusLabel stMitarbeiter;
        public System.Windows.Forms.TreeView tvBaum;
        private System.Windows.Forms.ContextMenuStrip tvcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem neuerKnotenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem knotenUmbenennenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem knoteneigenschaftenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem knotenEntfernenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenkonsistenzPrüfenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pivottabelleErzeugenToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem knotenExpandierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem knotenMinimierenToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip dcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem markierteEinträgeVerschiebenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem KennzahlenvergleichToolStripMenuItem;
        private System.Data.DataSet ds;
        private System.Windows.Forms.ToolStripStatusLabel stStatus;
        private System.Windows.Forms.ToolStripMenuItem ZuordnungenToolStripMenuItem;
        private System.Windows.Forms.BindingSource datenBindingSource;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farbpaletteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lizenzierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lizenzinformationenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basiskennzahlenIndizesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faktorenmodellToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem datenimportToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
    }
}
