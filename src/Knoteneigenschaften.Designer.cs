using System;
using System.Windows.Forms;

namespace HCscore3
{
    public class Knoteneigenschaften : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private mainwindow mainWin;
        private System.String Knotenname;

        private System.Boolean vererben = false;
        public System.Boolean Vererben
        {
            get { return this.vererben; }
            set { this.vererben = value; }
        }

        public Knoteneigenschaften(mainwindow mymainWin, System.String mainKnotenname, System.String Knotentext)
        {
            InitializeComponent();
            this.Knotenname = mainKnotenname;
            lKnotentext.Text = Knotentext;
            this.mainWin = mymainWin;
        }

        private void cplusminusnull_CheckedChanged(object sender, EventArgs e)
        {
            this.BerechnungsartAendern();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            //zu den KnotenEigenschaften hinzufügen/ So kann auch nachträglich etwas geändert werden #################################################################
            if (this.cVererben.Checked)
            {
                foreach (System.String myKnotenname in this.mainWin.ausgewaehlteKnoten)
                {
                    this.setzeKnoteneigenschaften(myKnotenname);
                }
                this.vererben = true;
            }
            else
            {
                this.setzeKnoteneigenschaften(this.Knotenname);
                this.vererben = false;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void setzeKnoteneigenschaften(System.String Knotenname)
        {
            mainwindow.KnotenProperties vorhandenerknotenEigenschaft = mainWin.KnoteneigenschaftenList.Find(delegate(mainwindow.KnotenProperties i) { return i.Knotenname == Knotenname; });
            if (vorhandenerknotenEigenschaft.Knotenname != null)
            {   //wenn ein vorhandener Knoten überschrieben wird
                this.mainWin.KnoteneigenschaftenList.Remove(vorhandenerknotenEigenschaft);// Alles in KnoteneigenschaftenList ersetzen ist autoamtisch bei match gegeben
            }
            mainwindow.KnotenProperties myKnotenProperties = new mainwindow.KnotenProperties();
            myKnotenProperties.Knotenname = Knotenname;
            myKnotenProperties.Ersatzbedarf = this.nAlter.Value;
            if (this.cRentenformelVerwenden.CheckState == CheckState.Checked)
            {
                myKnotenProperties.Rentenformelverwenden = true;
            }
            else
            {
                myKnotenProperties.Rentenformelverwenden = false;
            }
            myKnotenProperties.Renteneintrittsalter = this.nRenteneintrittsalter.Value;
            myKnotenProperties.Personalaufbau = this.nPersonalaufbau.Value;
            if (this.cplusminusnull.CheckState == CheckState.Checked)
            {
                myKnotenProperties.PlusMinusNull = true;
            }
            else
            {
                myKnotenProperties.PlusMinusNull = false;
            }
            if (this.rabsolut.Checked)
            {
                myKnotenProperties.prozentual = false;
            }
            else
            {
                myKnotenProperties.prozentual = true;
            }
            myKnotenProperties.Fluktuation = this.nFluktuation.Value;
            myKnotenProperties.Veränderungsbedarf1 = (int)this.nVeränderungsbedarf1.Value;
            myKnotenProperties.Veränderungsbedarf2 = (int)this.nVeränderungsbedarf2.Value;
            myKnotenProperties.Veränderungsbedarf3 = (int)this.nVeränderungsbedarf3.Value;
            myKnotenProperties.Veränderungsbedarf4 = (int)this.nVeränderungsbedarf4.Value;
            myKnotenProperties.Veränderungsbedarf5 = (int)this.nVeränderungsbedarf5.Value;
            myKnotenProperties.Veränderungsbedarf6 = (int)this.nVeränderungsbedarf6.Value;
            myKnotenProperties.Veränderungsbedarf7 = (int)this.nVeränderungsbedarf7.Value;
            myKnotenProperties.Veränderungsbedarf8 = (int)this.nVeränderungsbedarf8.Value;
            myKnotenProperties.Veränderungsbedarf9 = (int)this.nVeränderungsbedarf9.Value;
            myKnotenProperties.Veränderungsbedarf10 = (int)this.nVeränderungsbedarf10.Value;
            myKnotenProperties.Veränderungsbedarf11 = (int)this.nVeränderungsbedarf11.Value;
            myKnotenProperties.Veränderungsbedarf12 = (int)this.nVeränderungsbedarf12.Value;

            this.mainWin.KnoteneigenschaftenList.Add(myKnotenProperties);
        }   

        private void bAbbruch_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sollen die speziellen Einstellungen auch für die untergeordneten Knoten entfernt werden?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (System.String myKnotenname in this.mainWin.ausgewaehlteKnoten)
                {
                    this.loescheKnoteneigenschaften(myKnotenname);
                }
                this.vererben = true;
            }
            else  //Standardverhalten
            {
                this.loescheKnoteneigenschaften(Knotenname);
            }
        }

        private void loescheKnoteneigenschaften(System.String myKnotenname)
        {
            mainwindow.KnotenProperties MyKnotenProperty = this.mainWin.KnoteneigenschaftenList.Find(delegate(mainwindow.KnotenProperties i) { return i.Knotenname == myKnotenname; });     //Rausfinden welcher Knoten in der Datei geändert/erhöht werden soll
            this.mainWin.KnoteneigenschaftenList.Remove(MyKnotenProperty); // Alles in KnoteneigenschaftenList ersetzen ist autoamtisch bei match gegeben
        }

        private void BerechnungsartAendern()
        {
            try
            {
                if (this.cplusminusnull.CheckState == CheckState.Checked)
                {   //wenn der Haken bei +-Null gesetzt ist
                    this.nPersonalaufbau.Visible = false;           //und es muss nur ein Kriterium angegeben werden
                    this.lPersonalaufbau1.Visible = false;
                    this.lPersonalaufbau2.Visible = false;
                    this.rabsolut.Visible = false;
                    this.rprozentual.Visible = false;
                }
                else
                {
                    this.nPersonalaufbau.Visible = true;            //andernfalls werden Optionen für absolut oder prozentual berechnung angezeigt
                    this.lPersonalaufbau1.Visible = true;
                    this.rabsolut.Visible = true;
                    this.rprozentual.Visible = true;

                    if (this.rabsolut.Checked)
                    {
                        this.lPersonalaufbau2.Visible = false;      //Einstellungen müssen bei prozentualer und absoluter Berechnung angepasst werden
                        this.nPersonalaufbau.DecimalPlaces = 0;
                        this.nPersonalaufbau.Minimum = -10000;
                        this.nPersonalaufbau.Maximum = 10000;

                    }
                    else
                    {
                        this.lPersonalaufbau2.Visible = true;
                        this.nPersonalaufbau.DecimalPlaces = 2;
                        this.nPersonalaufbau.Minimum = -100;
                        this.nPersonalaufbau.Maximum = 100;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.String message = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        private void rabsolut_CheckedChanged(object sender, EventArgs e)
        {
            this.BerechnungsartAendern();
        }

        private void rprozentual_CheckedChanged(object sender, EventArgs e)
        {
            this.BerechnungsartAendern();
        }

        private void cRentenformelVerwenden_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cRentenformelVerwenden.CheckState == CheckState.Checked)
            {
                this.lRenteneintrittsalter.Visible = false;
                this.nRenteneintrittsalter.Visible = false;
            }
            else
            {
                this.lRenteneintrittsalter.Visible = true;
                this.nRenteneintrittsalter.Visible = true;
            }
        }

        private void Knoteneigenschaften_Shown(object sender, EventArgs e)
        {
            mainwindow.KnotenProperties vorhandenerknotenEigenschaft = mainWin.KnoteneigenschaftenList.Find(delegate(mainwindow.KnotenProperties i) { return i.Knotenname == Knotenname; });     //Rausfinden welcher Knoten in der Datei geändert/erhöht werden soll
            if (vorhandenerknotenEigenschaft.Knotenname != null)
            {
                //wenn ein vorhandener Knoten überschrieben wird
                nAlter.Value = vorhandenerknotenEigenschaft.Ersatzbedarf;
                if (vorhandenerknotenEigenschaft.Rentenformelverwenden)
                {
                    cRentenformelVerwenden.CheckState = CheckState.Checked;
                }
                else
                {
                    cRentenformelVerwenden.CheckState = CheckState.Unchecked;
                }
                nRenteneintrittsalter.Value = vorhandenerknotenEigenschaft.Renteneintrittsalter;
                if (vorhandenerknotenEigenschaft.prozentual)
                {
                    rprozentual.Checked = true;
                }
                else
                {
                    rabsolut.Checked = true;
                }
                nPersonalaufbau.Value = vorhandenerknotenEigenschaft.Personalaufbau;
                if (vorhandenerknotenEigenschaft.PlusMinusNull)
                {
                    cplusminusnull.CheckState = CheckState.Checked;
                }
                else
                {
                    cplusminusnull.CheckState = CheckState.Unchecked;
                }
                nFluktuation.Value = vorhandenerknotenEigenschaft.Fluktuation;
                nVeränderungsbedarf1.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf1;
                nVeränderungsbedarf2.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf2;
                nVeränderungsbedarf3.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf3;
                nVeränderungsbedarf4.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf4;
                nVeränderungsbedarf5.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf5;
                nVeränderungsbedarf6.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf6;
                nVeränderungsbedarf7.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf7;
                nVeränderungsbedarf8.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf8;
                nVeränderungsbedarf9.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf9;
                nVeränderungsbedarf10.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf10;
                nVeränderungsbedarf11.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf11;
                nVeränderungsbedarf12.Value = vorhandenerknotenEigenschaft.Veränderungsbedarf12;
            }
            this.cRentenformelVerwenden_CheckedChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Knoteneigenschaften));
            this.nAlter = new System.Windows.Forms.NumericUpDown();
            this.lAlterErsatzbedarf = new System.Windows.Forms.Label();
            this.cplusminusnull = new System.Windows.Forms.CheckBox();
            this.lPersonalaufbau2 = new System.Windows.Forms.Label();
            this.nPersonalaufbau = new System.Windows.Forms.NumericUpDown();
            this.lPersonalaufbau1 = new System.Windows.Forms.Label();
            this.lFluktuation2 = new System.Windows.Forms.Label();
            this.nFluktuation = new System.Windows.Forms.NumericUpDown();
            this.lFluktuation1 = new System.Windows.Forms.Label();
            this.nRenteneintrittsalter = new System.Windows.Forms.NumericUpDown();
            this.lRenteneintrittsalter = new System.Windows.Forms.Label();
            this.lKnotentext = new System.Windows.Forms.Label();
            this.gSpezielleEinstellungen = new System.Windows.Forms.GroupBox();
            this.cVererben = new System.Windows.Forms.CheckBox();
            this.cRentenformelVerwenden = new System.Windows.Forms.CheckBox();
            this.gKnoten = new System.Windows.Forms.GroupBox();
            this.bOK = new System.Windows.Forms.Button();
            this.bAbbruch = new System.Windows.Forms.Button();
            this.rprozentual = new System.Windows.Forms.RadioButton();
            this.rabsolut = new System.Windows.Forms.RadioButton();
            this.lgeplanterVeränderungsbedarf = new System.Windows.Forms.Label();
            this.gPersonalaufbau = new System.Windows.Forms.GroupBox();
            this.lNr12 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf12 = new System.Windows.Forms.NumericUpDown();
            this.lNr11 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf11 = new System.Windows.Forms.NumericUpDown();
            this.lNr10 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf10 = new System.Windows.Forms.NumericUpDown();
            this.lNr9 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf9 = new System.Windows.Forms.NumericUpDown();
            this.lNr8 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf8 = new System.Windows.Forms.NumericUpDown();
            this.lNr7 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf7 = new System.Windows.Forms.NumericUpDown();
            this.lNr6 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf6 = new System.Windows.Forms.NumericUpDown();
            this.lNr5 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf5 = new System.Windows.Forms.NumericUpDown();
            this.lNr4 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf4 = new System.Windows.Forms.NumericUpDown();
            this.lNr3 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf3 = new System.Windows.Forms.NumericUpDown();
            this.lNr2 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf2 = new System.Windows.Forms.NumericUpDown();
            this.lNr1 = new System.Windows.Forms.Label();
            this.nVeränderungsbedarf1 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nAlter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPersonalaufbau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nFluktuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRenteneintrittsalter)).BeginInit();
            this.gSpezielleEinstellungen.SuspendLayout();
            this.gKnoten.SuspendLayout();
            this.gPersonalaufbau.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf1)).BeginInit();
            this.SuspendLayout();
            // 
            // nAlter
            // 
            this.nAlter.Location = new System.Drawing.Point(143, 46);
            this.nAlter.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nAlter.Name = "nAlter";
            this.nAlter.Size = new System.Drawing.Size(53, 20);
            this.nAlter.TabIndex = 20;
            this.nAlter.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // lAlterErsatzbedarf
            // 
            this.lAlterErsatzbedarf.AutoSize = true;
            this.lAlterErsatzbedarf.Location = new System.Drawing.Point(6, 48);
            this.lAlterErsatzbedarf.Name = "lAlterErsatzbedarf";
            this.lAlterErsatzbedarf.Size = new System.Drawing.Size(131, 13);
            this.lAlterErsatzbedarf.TabIndex = 19;
            this.lAlterErsatzbedarf.Text = "Alter für Ersatzbedarf:";
            // 
            // cplusminusnull
            // 
            this.cplusminusnull.AutoSize = true;
            this.cplusminusnull.Location = new System.Drawing.Point(9, 29);
            this.cplusminusnull.Name = "cplusminusnull";
            this.cplusminusnull.Size = new System.Drawing.Size(85, 17);
            this.cplusminusnull.TabIndex = 27;
            this.cplusminusnull.Text = "+-0 Szenario";
            this.cplusminusnull.UseVisualStyleBackColor = true;
            this.cplusminusnull.CheckedChanged += new System.EventHandler(this.cplusminusnull_CheckedChanged);
            // 
            // lPersonalaufbau2
            // 
            this.lPersonalaufbau2.AutoSize = true;
            this.lPersonalaufbau2.Location = new System.Drawing.Point(202, 56);
            this.lPersonalaufbau2.Name = "lPersonalaufbau2";
            this.lPersonalaufbau2.Size = new System.Drawing.Size(26, 13);
            this.lPersonalaufbau2.TabIndex = 26;
            this.lPersonalaufbau2.Text = "in %";
            // 
            // nPersonalaufbau
            // 
            this.nPersonalaufbau.DecimalPlaces = 2;
            this.nPersonalaufbau.Location = new System.Drawing.Point(143, 54);
            this.nPersonalaufbau.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nPersonalaufbau.Name = "nPersonalaufbau";
            this.nPersonalaufbau.Size = new System.Drawing.Size(53, 20);
            this.nPersonalaufbau.TabIndex = 25;
            // 
            // lPersonalaufbau1
            // 
            this.lPersonalaufbau1.AutoSize = true;
            this.lPersonalaufbau1.Location = new System.Drawing.Point(6, 56);
            this.lPersonalaufbau1.Name = "lPersonalaufbau1";
            this.lPersonalaufbau1.Size = new System.Drawing.Size(84, 13);
            this.lPersonalaufbau1.TabIndex = 24;
            this.lPersonalaufbau1.Text = "Personalaufbau:";
            // 
            // lFluktuation2
            // 
            this.lFluktuation2.AutoSize = true;
            this.lFluktuation2.Location = new System.Drawing.Point(202, 129);
            this.lFluktuation2.Name = "lFluktuation2";
            this.lFluktuation2.Size = new System.Drawing.Size(26, 13);
            this.lFluktuation2.TabIndex = 23;
            this.lFluktuation2.Text = "in %";
            // 
            // nFluktuation
            // 
            this.nFluktuation.DecimalPlaces = 2;
            this.nFluktuation.Location = new System.Drawing.Point(143, 127);
            this.nFluktuation.Name = "nFluktuation";
            this.nFluktuation.Size = new System.Drawing.Size(53, 20);
            this.nFluktuation.TabIndex = 22;
            // 
            // lFluktuation1
            // 
            this.lFluktuation1.AutoSize = true;
            this.lFluktuation1.Location = new System.Drawing.Point(6, 129);
            this.lFluktuation1.Name = "lFluktuation1";
            this.lFluktuation1.Size = new System.Drawing.Size(62, 13);
            this.lFluktuation1.TabIndex = 21;
            this.lFluktuation1.Text = "Fluktuation:";
            // 
            // nRenteneintrittsalter
            // 
            this.nRenteneintrittsalter.Location = new System.Drawing.Point(143, 97);
            this.nRenteneintrittsalter.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nRenteneintrittsalter.Name = "nRenteneintrittsalter";
            this.nRenteneintrittsalter.Size = new System.Drawing.Size(53, 20);
            this.nRenteneintrittsalter.TabIndex = 29;
            this.nRenteneintrittsalter.Value = new decimal(new int[] {
            65,
            0,
            0,
            0});
            // 
            // lRenteneintrittsalter
            // 
            this.lRenteneintrittsalter.AutoSize = true;
            this.lRenteneintrittsalter.Location = new System.Drawing.Point(6, 99);
            this.lRenteneintrittsalter.Name = "lRenteneintrittsalter";
            this.lRenteneintrittsalter.Size = new System.Drawing.Size(98, 13);
            this.lRenteneintrittsalter.TabIndex = 28;
            this.lRenteneintrittsalter.Text = "Renteneintrittsalter:";
            // 
            // lKnotentext
            // 
            this.lKnotentext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lKnotentext.Location = new System.Drawing.Point(3, 16);
            this.lKnotentext.Name = "lKnotentext";
            this.lKnotentext.Size = new System.Drawing.Size(357, 45);
            this.lKnotentext.TabIndex = 30;
            this.lKnotentext.Text = "Knotentext";
            // 
            // gSpezielleEinstellungen
            // 
            this.gSpezielleEinstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gSpezielleEinstellungen.Controls.Add(this.cVererben);
            this.gSpezielleEinstellungen.Controls.Add(this.cRentenformelVerwenden);
            this.gSpezielleEinstellungen.Controls.Add(this.lAlterErsatzbedarf);
            this.gSpezielleEinstellungen.Controls.Add(this.nAlter);
            this.gSpezielleEinstellungen.Controls.Add(this.nRenteneintrittsalter);
            this.gSpezielleEinstellungen.Controls.Add(this.lFluktuation1);
            this.gSpezielleEinstellungen.Controls.Add(this.lRenteneintrittsalter);
            this.gSpezielleEinstellungen.Controls.Add(this.nFluktuation);
            this.gSpezielleEinstellungen.Controls.Add(this.lFluktuation2);
            this.gSpezielleEinstellungen.Location = new System.Drawing.Point(12, 82);
            this.gSpezielleEinstellungen.Name = "gSpezielleEinstellungen";
            this.gSpezielleEinstellungen.Size = new System.Drawing.Size(363, 158);
            this.gSpezielleEinstellungen.TabIndex = 31;
            this.gSpezielleEinstellungen.TabStop = false;
            this.gSpezielleEinstellungen.Text = "spezielle Einstellungen";
            // 
            // cVererben
            // 
            this.cVererben.AutoSize = true;
            this.cVererben.Location = new System.Drawing.Point(9, 23);
            this.cVererben.Name = "cVererben";
            this.cVererben.Size = new System.Drawing.Size(256, 17);
            this.cVererben.TabIndex = 36;
            this.cVererben.Text = "Spezielle Einstellungen an Unterknoten vererben";
            this.cVererben.UseVisualStyleBackColor = true;
            // 
            // cRentenformelVerwenden
            // 
            this.cRentenformelVerwenden.AutoSize = true;
            this.cRentenformelVerwenden.Checked = true;
            this.cRentenformelVerwenden.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cRentenformelVerwenden.Location = new System.Drawing.Point(9, 73);
            this.cRentenformelVerwenden.Name = "cRentenformelVerwenden";
            this.cRentenformelVerwenden.Size = new System.Drawing.Size(145, 17);
            this.cRentenformelVerwenden.TabIndex = 30;
            this.cRentenformelVerwenden.Text = "Rentenformel verwenden";
            this.cRentenformelVerwenden.UseVisualStyleBackColor = true;
            this.cRentenformelVerwenden.CheckedChanged += new System.EventHandler(this.cRentenformelVerwenden_CheckedChanged);
            // 
            // gKnoten
            // 
            this.gKnoten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gKnoten.Controls.Add(this.lKnotentext);
            this.gKnoten.Location = new System.Drawing.Point(12, 12);
            this.gKnoten.Name = "gKnoten";
            this.gKnoten.Size = new System.Drawing.Size(363, 64);
            this.gKnoten.TabIndex = 32;
            this.gKnoten.TabStop = false;
            this.gKnoten.Text = "Knoten";
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.Location = new System.Drawing.Point(300, 457);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 33;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bAbbruch
            // 
            this.bAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAbbruch.Location = new System.Drawing.Point(150, 457);
            this.bAbbruch.Name = "bAbbruch";
            this.bAbbruch.Size = new System.Drawing.Size(144, 23);
            this.bAbbruch.TabIndex = 34;
            this.bAbbruch.Text = "Standardwerte verwenden";
            this.bAbbruch.UseVisualStyleBackColor = true;
            this.bAbbruch.Click += new System.EventHandler(this.bAbbruch_Click);
            // 
            // rprozentual
            // 
            this.rprozentual.AutoSize = true;
            this.rprozentual.Checked = true;
            this.rprozentual.Location = new System.Drawing.Point(143, 28);
            this.rprozentual.Name = "rprozentual";
            this.rprozentual.Size = new System.Drawing.Size(74, 17);
            this.rprozentual.TabIndex = 30;
            this.rprozentual.TabStop = true;
            this.rprozentual.Text = "prozentual";
            this.rprozentual.UseVisualStyleBackColor = true;
            this.rprozentual.CheckedChanged += new System.EventHandler(this.rprozentual_CheckedChanged);
            // 
            // rabsolut
            // 
            this.rabsolut.AutoSize = true;
            this.rabsolut.Location = new System.Drawing.Point(223, 28);
            this.rabsolut.Name = "rabsolut";
            this.rabsolut.Size = new System.Drawing.Size(59, 17);
            this.rabsolut.TabIndex = 31;
            this.rabsolut.Text = "absolut";
            this.rabsolut.UseVisualStyleBackColor = true;
            this.rabsolut.CheckedChanged += new System.EventHandler(this.rabsolut_CheckedChanged);
            // 
            // lgeplanterVeränderungsbedarf
            // 
            this.lgeplanterVeränderungsbedarf.AutoSize = true;
            this.lgeplanterVeränderungsbedarf.Location = new System.Drawing.Point(6, 93);
            this.lgeplanterVeränderungsbedarf.Name = "lgeplanterVeränderungsbedarf";
            this.lgeplanterVeränderungsbedarf.Size = new System.Drawing.Size(302, 13);
            this.lgeplanterVeränderungsbedarf.TabIndex = 32;
            this.lgeplanterVeränderungsbedarf.Text = "geplanter Veränderungsbedarf (für die ersten 12 Simulationsintervalle):";
            // 
            // gPersonalaufbau
            // 
            this.gPersonalaufbau.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gPersonalaufbau.Controls.Add(this.lNr12);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf12);
            this.gPersonalaufbau.Controls.Add(this.lNr11);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf11);
            this.gPersonalaufbau.Controls.Add(this.lNr10);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf10);
            this.gPersonalaufbau.Controls.Add(this.lNr9);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf9);
            this.gPersonalaufbau.Controls.Add(this.lNr8);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf8);
            this.gPersonalaufbau.Controls.Add(this.lNr7);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf7);
            this.gPersonalaufbau.Controls.Add(this.lNr6);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf6);
            this.gPersonalaufbau.Controls.Add(this.lNr5);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf5);
            this.gPersonalaufbau.Controls.Add(this.lNr4);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf4);
            this.gPersonalaufbau.Controls.Add(this.lNr3);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf3);
            this.gPersonalaufbau.Controls.Add(this.lNr2);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf2);
            this.gPersonalaufbau.Controls.Add(this.lNr1);
            this.gPersonalaufbau.Controls.Add(this.nVeränderungsbedarf1);
            this.gPersonalaufbau.Controls.Add(this.cplusminusnull);
            this.gPersonalaufbau.Controls.Add(this.lgeplanterVeränderungsbedarf);
            this.gPersonalaufbau.Controls.Add(this.lPersonalaufbau2);
            this.gPersonalaufbau.Controls.Add(this.lPersonalaufbau1);
            this.gPersonalaufbau.Controls.Add(this.rabsolut);
            this.gPersonalaufbau.Controls.Add(this.nPersonalaufbau);
            this.gPersonalaufbau.Controls.Add(this.rprozentual);
            this.gPersonalaufbau.Location = new System.Drawing.Point(12, 246);
            this.gPersonalaufbau.Name = "gPersonalaufbau";
            this.gPersonalaufbau.Size = new System.Drawing.Size(363, 205);
            this.gPersonalaufbau.TabIndex = 35;
            this.gPersonalaufbau.TabStop = false;
            this.gPersonalaufbau.Text = "Personalaufbau pro Simulationsintervall";
            // 
            // lNr12
            // 
            this.lNr12.AutoSize = true;
            this.lNr12.Location = new System.Drawing.Point(270, 171);
            this.lNr12.Name = "lNr12";
            this.lNr12.Size = new System.Drawing.Size(39, 13);
            this.lNr12.TabIndex = 56;
            this.lNr12.Text = "Nr. 12:";
            // 
            // nVeränderungsbedarf12
            // 
            this.nVeränderungsbedarf12.Location = new System.Drawing.Point(314, 169);
            this.nVeränderungsbedarf12.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf12.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf12.Name = "nVeränderungsbedarf12";
            this.nVeränderungsbedarf12.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf12.TabIndex = 55;
            // 
            // lNr11
            // 
            this.lNr11.AutoSize = true;
            this.lNr11.Location = new System.Drawing.Point(270, 143);
            this.lNr11.Name = "lNr11";
            this.lNr11.Size = new System.Drawing.Size(39, 13);
            this.lNr11.TabIndex = 54;
            this.lNr11.Text = "Nr. 11:";
            // 
            // nVeränderungsbedarf11
            // 
            this.nVeränderungsbedarf11.Location = new System.Drawing.Point(314, 141);
            this.nVeränderungsbedarf11.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf11.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf11.Name = "nVeränderungsbedarf11";
            this.nVeränderungsbedarf11.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf11.TabIndex = 53;
            // 
            // lNr10
            // 
            this.lNr10.AutoSize = true;
            this.lNr10.Location = new System.Drawing.Point(270, 117);
            this.lNr10.Name = "lNr10";
            this.lNr10.Size = new System.Drawing.Size(39, 13);
            this.lNr10.TabIndex = 52;
            this.lNr10.Text = "Nr. 10:";
            // 
            // nVeränderungsbedarf10
            // 
            this.nVeränderungsbedarf10.Location = new System.Drawing.Point(314, 115);
            this.nVeränderungsbedarf10.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf10.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf10.Name = "nVeränderungsbedarf10";
            this.nVeränderungsbedarf10.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf10.TabIndex = 51;
            // 
            // lNr9
            // 
            this.lNr9.AutoSize = true;
            this.lNr9.Location = new System.Drawing.Point(180, 171);
            this.lNr9.Name = "lNr9";
            this.lNr9.Size = new System.Drawing.Size(33, 13);
            this.lNr9.TabIndex = 50;
            this.lNr9.Text = "Nr. 9:";
            // 
            // nVeränderungsbedarf9
            // 
            this.nVeränderungsbedarf9.Location = new System.Drawing.Point(219, 169);
            this.nVeränderungsbedarf9.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf9.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf9.Name = "nVeränderungsbedarf9";
            this.nVeränderungsbedarf9.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf9.TabIndex = 49;
            // 
            // lNr8
            // 
            this.lNr8.AutoSize = true;
            this.lNr8.Location = new System.Drawing.Point(180, 143);
            this.lNr8.Name = "lNr8";
            this.lNr8.Size = new System.Drawing.Size(33, 13);
            this.lNr8.TabIndex = 48;
            this.lNr8.Text = "Nr. 8:";
            // 
            // nVeränderungsbedarf8
            // 
            this.nVeränderungsbedarf8.Location = new System.Drawing.Point(219, 141);
            this.nVeränderungsbedarf8.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf8.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf8.Name = "nVeränderungsbedarf8";
            this.nVeränderungsbedarf8.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf8.TabIndex = 47;
            // 
            // lNr7
            // 
            this.lNr7.AutoSize = true;
            this.lNr7.Location = new System.Drawing.Point(180, 117);
            this.lNr7.Name = "lNr7";
            this.lNr7.Size = new System.Drawing.Size(33, 13);
            this.lNr7.TabIndex = 46;
            this.lNr7.Text = "Nr. 7:";
            // 
            // nVeränderungsbedarf7
            // 
            this.nVeränderungsbedarf7.Location = new System.Drawing.Point(219, 115);
            this.nVeränderungsbedarf7.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf7.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf7.Name = "nVeränderungsbedarf7";
            this.nVeränderungsbedarf7.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf7.TabIndex = 45;
            // 
            // lNr6
            // 
            this.lNr6.AutoSize = true;
            this.lNr6.Location = new System.Drawing.Point(89, 171);
            this.lNr6.Name = "lNr6";
            this.lNr6.Size = new System.Drawing.Size(33, 13);
            this.lNr6.TabIndex = 44;
            this.lNr6.Text = "Nr. 6:";
            // 
            // nVeränderungsbedarf6
            // 
            this.nVeränderungsbedarf6.Location = new System.Drawing.Point(128, 169);
            this.nVeränderungsbedarf6.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf6.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf6.Name = "nVeränderungsbedarf6";
            this.nVeränderungsbedarf6.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf6.TabIndex = 43;
            // 
            // lNr5
            // 
            this.lNr5.AutoSize = true;
            this.lNr5.Location = new System.Drawing.Point(89, 143);
            this.lNr5.Name = "lNr5";
            this.lNr5.Size = new System.Drawing.Size(33, 13);
            this.lNr5.TabIndex = 42;
            this.lNr5.Text = "Nr. 5:";
            // 
            // nVeränderungsbedarf5
            // 
            this.nVeränderungsbedarf5.Location = new System.Drawing.Point(128, 141);
            this.nVeränderungsbedarf5.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf5.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf5.Name = "nVeränderungsbedarf5";
            this.nVeränderungsbedarf5.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf5.TabIndex = 41;
            // 
            // lNr4
            // 
            this.lNr4.AutoSize = true;
            this.lNr4.Location = new System.Drawing.Point(89, 117);
            this.lNr4.Name = "lNr4";
            this.lNr4.Size = new System.Drawing.Size(33, 13);
            this.lNr4.TabIndex = 40;
            this.lNr4.Text = "Nr. 4:";
            // 
            // nVeränderungsbedarf4
            // 
            this.nVeränderungsbedarf4.Location = new System.Drawing.Point(128, 115);
            this.nVeränderungsbedarf4.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf4.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf4.Name = "nVeränderungsbedarf4";
            this.nVeränderungsbedarf4.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf4.TabIndex = 39;
            // 
            // lNr3
            // 
            this.lNr3.AutoSize = true;
            this.lNr3.Location = new System.Drawing.Point(4, 171);
            this.lNr3.Name = "lNr3";
            this.lNr3.Size = new System.Drawing.Size(33, 13);
            this.lNr3.TabIndex = 38;
            this.lNr3.Text = "Nr. 3:";
            // 
            // nVeränderungsbedarf3
            // 
            this.nVeränderungsbedarf3.Location = new System.Drawing.Point(39, 169);
            this.nVeränderungsbedarf3.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf3.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf3.Name = "nVeränderungsbedarf3";
            this.nVeränderungsbedarf3.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf3.TabIndex = 37;
            // 
            // lNr2
            // 
            this.lNr2.AutoSize = true;
            this.lNr2.Location = new System.Drawing.Point(4, 143);
            this.lNr2.Name = "lNr2";
            this.lNr2.Size = new System.Drawing.Size(33, 13);
            this.lNr2.TabIndex = 36;
            this.lNr2.Text = "Nr. 2:";
            // 
            // nVeränderungsbedarf2
            // 
            this.nVeränderungsbedarf2.Location = new System.Drawing.Point(39, 141);
            this.nVeränderungsbedarf2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf2.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf2.Name = "nVeränderungsbedarf2";
            this.nVeränderungsbedarf2.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf2.TabIndex = 35;
            // 
            // lNr1
            // 
            this.lNr1.AutoSize = true;
            this.lNr1.Location = new System.Drawing.Point(4, 117);
            this.lNr1.Name = "lNr1";
            this.lNr1.Size = new System.Drawing.Size(33, 13);
            this.lNr1.TabIndex = 34;
            this.lNr1.Text = "Nr. 1:";
            // 
            // nVeränderungsbedarf1
            // 
            this.nVeränderungsbedarf1.Location = new System.Drawing.Point(39, 115);
            this.nVeränderungsbedarf1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nVeränderungsbedarf1.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.nVeränderungsbedarf1.Name = "nVeränderungsbedarf1";
            this.nVeränderungsbedarf1.Size = new System.Drawing.Size(45, 20);
            this.nVeränderungsbedarf1.TabIndex = 33;
            // 
            // Knoteneigenschaften
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbruch;
            this.ClientSize = new System.Drawing.Size(379, 492);
            this.Controls.Add(this.gPersonalaufbau);
            this.Controls.Add(this.bAbbruch);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.gKnoten);
            this.Controls.Add(this.gSpezielleEinstellungen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Knoteneigenschaften";
            this.Text = "Knoteneigenschaften";
            this.Shown += new System.EventHandler(this.Knoteneigenschaften_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nAlter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPersonalaufbau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nFluktuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRenteneintrittsalter)).EndInit();
            this.gSpezielleEinstellungen.ResumeLayout(false);
            this.gSpezielleEinstellungen.PerformLayout();
            this.gKnoten.ResumeLayout(false);
            this.gPersonalaufbau.ResumeLayout(false);
            this.gPersonalaufbau.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nVeränderungsbedarf1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.NumericUpDown nAlter;
        private System.Windows.Forms.Label lAlterErsatzbedarf;
        private System.Windows.Forms.CheckBox cplusminusnull;
        private System.Windows.Forms.Label lPersonalaufbau2;
        private System.Windows.Forms.NumericUpDown nPersonalaufbau;
        private System.Windows.Forms.Label lPersonalaufbau1;
        private System.Windows.Forms.Label lFluktuation2;
        private System.Windows.Forms.NumericUpDown nFluktuation;
        private System.Windows.Forms.Label lFluktuation1;
        private System.Windows.Forms.NumericUpDown nRenteneintrittsalter;
        private System.Windows.Forms.Label lRenteneintrittsalter;
        private System.Windows.Forms.Label lKnotentext;
        private System.Windows.Forms.GroupBox gSpezielleEinstellungen;
        private System.Windows.Forms.GroupBox gKnoten;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bAbbruch;
        private System.Windows.Forms.RadioButton rabsolut;
        private System.Windows.Forms.RadioButton rprozentual;
        private System.Windows.Forms.Label lgeplanterVeränderungsbedarf;
        private System.Windows.Forms.GroupBox gPersonalaufbau;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf1;
        private System.Windows.Forms.Label lNr12;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf12;
        private System.Windows.Forms.Label lNr11;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf11;
        private System.Windows.Forms.Label lNr10;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf10;
        private System.Windows.Forms.Label lNr9;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf9;
        private System.Windows.Forms.Label lNr8;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf8;
        private System.Windows.Forms.Label lNr7;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf7;
        private System.Windows.Forms.Label lNr6;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf6;
        private System.Windows.Forms.Label lNr5;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf5;
        private System.Windows.Forms.Label lNr4;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf4;
        private System.Windows.Forms.Label lNr3;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf3;
        private System.Windows.Forms.Label lNr2;
        private System.Windows.Forms.NumericUpDown nVeränderungsbedarf2;
        private System.Windows.Forms.Label lNr1;
        private System.Windows.Forms.CheckBox cRentenformelVerwenden;
        private System.Windows.Forms.CheckBox cVererben;
    }
}
