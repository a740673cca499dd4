namespace HCscore3
{
    partial class Lizenzieren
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lizenzieren));
            this.bSchliessen = new System.Windows.Forms.Button();
            this.lFirmenname = new System.Windows.Forms.Label();
            this.tFirmenname = new System.Windows.Forms.TextBox();
            this.gBenutzerinformationen = new System.Windows.Forms.GroupBox();
            this.lBenutzername = new System.Windows.Forms.Label();
            this.tBenutzername = new System.Windows.Forms.TextBox();
            this.lOrt = new System.Windows.Forms.Label();
            this.tOrt = new System.Windows.Forms.TextBox();
            this.lPLZ = new System.Windows.Forms.Label();
            this.tPLZ = new System.Windows.Forms.TextBox();
            this.lStrasse = new System.Windows.Forms.Label();
            this.tStrasse = new System.Windows.Forms.TextBox();
            this.bAktivierungscode = new System.Windows.Forms.Button();
            this.lAktivierungscode = new System.Windows.Forms.Label();
            this.tAktivierungscode = new System.Windows.Forms.TextBox();
            this.gAktivierungscode = new System.Windows.Forms.GroupBox();
            this.gZeitbeschraenkteLizenz = new System.Windows.Forms.GroupBox();
            this.lZeitbeschraenkteLizenz = new System.Windows.Forms.Label();
            this.bLizenzAnfordern = new System.Windows.Forms.Button();
            this.gLizenzcode = new System.Windows.Forms.GroupBox();
            this.lLizenzcode = new System.Windows.Forms.Label();
            this.tLizenzcode = new System.Windows.Forms.TextBox();
            this.bLizenzcode = new System.Windows.Forms.Button();
            this.gLizenztyp = new System.Windows.Forms.GroupBox();
            this.rUnbeschraenkt = new System.Windows.Forms.RadioButton();
            this.rzeitbeschraenkt = new System.Windows.Forms.RadioButton();
            this.gBenutzerinformationen.SuspendLayout();
            this.gAktivierungscode.SuspendLayout();
            this.gZeitbeschraenkteLizenz.SuspendLayout();
            this.gLizenzcode.SuspendLayout();
            this.gLizenztyp.SuspendLayout();
            this.SuspendLayout();
            // 
            // bSchliessen
            // 
            this.bSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSchliessen.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bSchliessen.Location = new System.Drawing.Point(316, 419);
            this.bSchliessen.Name = "bSchliessen";
            this.bSchliessen.Size = new System.Drawing.Size(75, 23);
            this.bSchliessen.TabIndex = 15;
            this.bSchliessen.Text = "Schließen";
            this.bSchliessen.UseVisualStyleBackColor = true;
            this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
            // 
            // lFirmenname
            // 
            this.lFirmenname.AutoSize = true;
            this.lFirmenname.Location = new System.Drawing.Point(18, 26);
            this.lFirmenname.Name = "lFirmenname";
            this.lFirmenname.Size = new System.Drawing.Size(67, 13);
            this.lFirmenname.TabIndex = 0;
            this.lFirmenname.Text = "Firmenname:";
            // 
            // tFirmenname
            // 
            this.tFirmenname.Location = new System.Drawing.Point(91, 23);
            this.tFirmenname.Name = "tFirmenname";
            this.tFirmenname.Size = new System.Drawing.Size(284, 20);
            this.tFirmenname.TabIndex = 1;
            this.tFirmenname.TextChanged += new System.EventHandler(this.tFirmenname_TextChanged);
            // 
            // gBenutzerinformationen
            // 
            this.gBenutzerinformationen.Controls.Add(this.lBenutzername);
            this.gBenutzerinformationen.Controls.Add(this.tBenutzername);
            this.gBenutzerinformationen.Controls.Add(this.lOrt);
            this.gBenutzerinformationen.Controls.Add(this.tOrt);
            this.gBenutzerinformationen.Controls.Add(this.lPLZ);
            this.gBenutzerinformationen.Controls.Add(this.tPLZ);
            this.gBenutzerinformationen.Controls.Add(this.lStrasse);
            this.gBenutzerinformationen.Controls.Add(this.tStrasse);
            this.gBenutzerinformationen.Controls.Add(this.lFirmenname);
            this.gBenutzerinformationen.Controls.Add(this.tFirmenname);
            this.gBenutzerinformationen.Location = new System.Drawing.Point(15, 12);
            this.gBenutzerinformationen.Name = "gBenutzerinformationen";
            this.gBenutzerinformationen.Size = new System.Drawing.Size(381, 144);
            this.gBenutzerinformationen.TabIndex = 18;
            this.gBenutzerinformationen.TabStop = false;
            this.gBenutzerinformationen.Text = "Benutzerinformationen";
            // 
            // lBenutzername
            // 
            this.lBenutzername.AutoSize = true;
            this.lBenutzername.Location = new System.Drawing.Point(7, 55);
            this.lBenutzername.Name = "lBenutzername";
            this.lBenutzername.Size = new System.Drawing.Size(78, 13);
            this.lBenutzername.TabIndex = 2;
            this.lBenutzername.Text = "Benutzername:";
            // 
            // tBenutzername
            // 
            this.tBenutzername.Location = new System.Drawing.Point(92, 52);
            this.tBenutzername.Name = "tBenutzername";
            this.tBenutzername.Size = new System.Drawing.Size(284, 20);
            this.tBenutzername.TabIndex = 3;
            this.tBenutzername.TextChanged += new System.EventHandler(this.tBenutzername_TextChanged);
            // 
            // lOrt
            // 
            this.lOrt.AutoSize = true;
            this.lOrt.Location = new System.Drawing.Point(137, 110);
            this.lOrt.Name = "lOrt";
            this.lOrt.Size = new System.Drawing.Size(24, 13);
            this.lOrt.TabIndex = 8;
            this.lOrt.Text = "Ort:";
            // 
            // tOrt
            // 
            this.tOrt.Location = new System.Drawing.Point(167, 107);
            this.tOrt.Name = "tOrt";
            this.tOrt.Size = new System.Drawing.Size(209, 20);
            this.tOrt.TabIndex = 9;
            this.tOrt.TextChanged += new System.EventHandler(this.tOrt_TextChanged);
            // 
            // lPLZ
            // 
            this.lPLZ.AutoSize = true;
            this.lPLZ.Location = new System.Drawing.Point(55, 110);
            this.lPLZ.Name = "lPLZ";
            this.lPLZ.Size = new System.Drawing.Size(30, 13);
            this.lPLZ.TabIndex = 6;
            this.lPLZ.Text = "PLZ:";
            // 
            // tPLZ
            // 
            this.tPLZ.Location = new System.Drawing.Point(92, 107);
            this.tPLZ.MaxLength = 5;
            this.tPLZ.Name = "tPLZ";
            this.tPLZ.Size = new System.Drawing.Size(39, 20);
            this.tPLZ.TabIndex = 7;
            this.tPLZ.TextChanged += new System.EventHandler(this.tPLZ_TextChanged);
            // 
            // lStrasse
            // 
            this.lStrasse.AutoSize = true;
            this.lStrasse.Location = new System.Drawing.Point(44, 84);
            this.lStrasse.Name = "lStrasse";
            this.lStrasse.Size = new System.Drawing.Size(41, 13);
            this.lStrasse.TabIndex = 4;
            this.lStrasse.Text = "Straße:";
            // 
            // tStrasse
            // 
            this.tStrasse.Location = new System.Drawing.Point(92, 81);
            this.tStrasse.Name = "tStrasse";
            this.tStrasse.Size = new System.Drawing.Size(284, 20);
            this.tStrasse.TabIndex = 5;
            this.tStrasse.TextChanged += new System.EventHandler(this.tStrasse_TextChanged);
            // 
            // bAktivierungscode
            // 
            this.bAktivierungscode.Location = new System.Drawing.Point(9, 48);
            this.bAktivierungscode.Name = "bAktivierungscode";
            this.bAktivierungscode.Size = new System.Drawing.Size(109, 37);
            this.bAktivierungscode.TabIndex = 24;
            this.bAktivierungscode.Text = "Aktivierungscode berechnen";
            this.bAktivierungscode.UseVisualStyleBackColor = true;
            this.bAktivierungscode.Click += new System.EventHandler(this.bAktivierungscode_Click);
            // 
            // lAktivierungscode
            // 
            this.lAktivierungscode.AutoSize = true;
            this.lAktivierungscode.Location = new System.Drawing.Point(6, 25);
            this.lAktivierungscode.Name = "lAktivierungscode";
            this.lAktivierungscode.Size = new System.Drawing.Size(92, 13);
            this.lAktivierungscode.TabIndex = 25;
            this.lAktivierungscode.Text = "Aktivierungscode:";
            // 
            // tAktivierungscode
            // 
            this.tAktivierungscode.Location = new System.Drawing.Point(104, 22);
            this.tAktivierungscode.Name = "tAktivierungscode";
            this.tAktivierungscode.ReadOnly = true;
            this.tAktivierungscode.Size = new System.Drawing.Size(271, 20);
            this.tAktivierungscode.TabIndex = 26;
            // 
            // gAktivierungscode
            // 
            this.gAktivierungscode.Controls.Add(this.tAktivierungscode);
            this.gAktivierungscode.Controls.Add(this.bAktivierungscode);
            this.gAktivierungscode.Controls.Add(this.lAktivierungscode);
            this.gAktivierungscode.Location = new System.Drawing.Point(15, 217);
            this.gAktivierungscode.Name = "gAktivierungscode";
            this.gAktivierungscode.Size = new System.Drawing.Size(381, 95);
            this.gAktivierungscode.TabIndex = 27;
            this.gAktivierungscode.TabStop = false;
            this.gAktivierungscode.Text = "Aktivierungscode";
            // 
            // gZeitbeschraenkteLizenz
            // 
            this.gZeitbeschraenkteLizenz.Controls.Add(this.lZeitbeschraenkteLizenz);
            this.gZeitbeschraenkteLizenz.Controls.Add(this.bLizenzAnfordern);
            this.gZeitbeschraenkteLizenz.Location = new System.Drawing.Point(15, 217);
            this.gZeitbeschraenkteLizenz.Name = "gZeitbeschraenkteLizenz";
            this.gZeitbeschraenkteLizenz.Size = new System.Drawing.Size(381, 197);
            this.gZeitbeschraenkteLizenz.TabIndex = 30;
            this.gZeitbeschraenkteLizenz.TabStop = false;
            this.gZeitbeschraenkteLizenz.Text = "Zeitbeschränkte Lizenz";
            this.gZeitbeschraenkteLizenz.Visible = false;
            // 
            // lZeitbeschraenkteLizenz
            // 
            this.lZeitbeschraenkteLizenz.Location = new System.Drawing.Point(124, 19);
            this.lZeitbeschraenkteLizenz.Name = "lZeitbeschraenkteLizenz";
            this.lZeitbeschraenkteLizenz.Size = new System.Drawing.Size(239, 153);
            this.lZeitbeschraenkteLizenz.TabIndex = 26;
            this.lZeitbeschraenkteLizenz.Text = resources.GetString("lZeitbeschraenkteLizenz.Text");
            // 
            // bLizenzAnfordern
            // 
            this.bLizenzAnfordern.Location = new System.Drawing.Point(9, 19);
            this.bLizenzAnfordern.Name = "bLizenzAnfordern";
            this.bLizenzAnfordern.Size = new System.Drawing.Size(109, 37);
            this.bLizenzAnfordern.TabIndex = 25;
            this.bLizenzAnfordern.Text = "Lizenz anfordern";
            this.bLizenzAnfordern.UseVisualStyleBackColor = true;
            this.bLizenzAnfordern.Click += new System.EventHandler(this.bLizenzAnfordern_Click);
            // 
            // gLizenzcode
            // 
            this.gLizenzcode.Controls.Add(this.lLizenzcode);
            this.gLizenzcode.Controls.Add(this.tLizenzcode);
            this.gLizenzcode.Controls.Add(this.bLizenzcode);
            this.gLizenzcode.Location = new System.Drawing.Point(15, 319);
            this.gLizenzcode.Name = "gLizenzcode";
            this.gLizenzcode.Size = new System.Drawing.Size(381, 95);
            this.gLizenzcode.TabIndex = 28;
            this.gLizenzcode.TabStop = false;
            this.gLizenzcode.Text = "Lizenzcode";
            // 
            // lLizenzcode
            // 
            this.lLizenzcode.AutoSize = true;
            this.lLizenzcode.Location = new System.Drawing.Point(6, 25);
            this.lLizenzcode.Name = "lLizenzcode";
            this.lLizenzcode.Size = new System.Drawing.Size(64, 13);
            this.lLizenzcode.TabIndex = 25;
            this.lLizenzcode.Text = "Lizenzcode:";
            // 
            // tLizenzcode
            // 
            this.tLizenzcode.Location = new System.Drawing.Point(104, 22);
            this.tLizenzcode.Name = "tLizenzcode";
            this.tLizenzcode.Size = new System.Drawing.Size(271, 20);
            this.tLizenzcode.TabIndex = 26;
            // 
            // bLizenzcode
            // 
            this.bLizenzcode.Location = new System.Drawing.Point(9, 48);
            this.bLizenzcode.Name = "bLizenzcode";
            this.bLizenzcode.Size = new System.Drawing.Size(109, 37);
            this.bLizenzcode.TabIndex = 24;
            this.bLizenzcode.Text = "Lizenz aktivieren";
            this.bLizenzcode.UseVisualStyleBackColor = true;
            this.bLizenzcode.Click += new System.EventHandler(this.bLizenscode_Click);
            // 
            // gLizenztyp
            // 
            this.gLizenztyp.Controls.Add(this.rUnbeschraenkt);
            this.gLizenztyp.Controls.Add(this.rzeitbeschraenkt);
            this.gLizenztyp.Location = new System.Drawing.Point(15, 162);
            this.gLizenztyp.Name = "gLizenztyp";
            this.gLizenztyp.Size = new System.Drawing.Size(381, 49);
            this.gLizenztyp.TabIndex = 29;
            this.gLizenztyp.TabStop = false;
            this.gLizenztyp.Text = "Lizenztyp";
            // 
            // rUnbeschraenkt
            // 
            this.rUnbeschraenkt.AutoSize = true;
            this.rUnbeschraenkt.Checked = true;
            this.rUnbeschraenkt.Location = new System.Drawing.Point(10, 19);
            this.rUnbeschraenkt.Name = "rUnbeschraenkt";
            this.rUnbeschraenkt.Size = new System.Drawing.Size(131, 17);
            this.rUnbeschraenkt.TabIndex = 1;
            this.rUnbeschraenkt.TabStop = true;
            this.rUnbeschraenkt.Text = "Unbeschränkte Lizenz";
            this.rUnbeschraenkt.UseVisualStyleBackColor = true;
            // 
            // rzeitbeschraenkt
            // 
            this.rzeitbeschraenkt.AutoSize = true;
            this.rzeitbeschraenkt.Location = new System.Drawing.Point(240, 19);
            this.rzeitbeschraenkt.Name = "rzeitbeschraenkt";
            this.rzeitbeschraenkt.Size = new System.Drawing.Size(135, 17);
            this.rzeitbeschraenkt.TabIndex = 0;
            this.rzeitbeschraenkt.Text = "Zeitbeschränkte Lizenz";
            this.rzeitbeschraenkt.UseVisualStyleBackColor = true;
            this.rzeitbeschraenkt.CheckedChanged += new System.EventHandler(this.rzeitbeschränkt_CheckedChanged);
            // 
            // Lizenzieren
            // 
            this.AcceptButton = this.bLizenzcode;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bSchliessen;
            this.ClientSize = new System.Drawing.Size(403, 447);
            this.Controls.Add(this.gZeitbeschraenkteLizenz);
            this.Controls.Add(this.gLizenztyp);
            this.Controls.Add(this.gBenutzerinformationen);
            this.Controls.Add(this.bSchliessen);
            this.Controls.Add(this.gAktivierungscode);
            this.Controls.Add(this.gLizenzcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Lizenzieren";
            this.ShowInTaskbar = false;
            this.Text = "HCscore³ lizenzieren";
            this.Load += new System.EventHandler(this.Lizenzieren_Load);
            this.gBenutzerinformationen.ResumeLayout(false);
            this.gBenutzerinformationen.PerformLayout();
            this.gAktivierungscode.ResumeLayout(false);
            this.gAktivierungscode.PerformLayout();
            this.gZeitbeschraenkteLizenz.ResumeLayout(false);
            this.gLizenzcode.ResumeLayout(false);
            this.gLizenzcode.PerformLayout();
            this.gLizenztyp.ResumeLayout(false);
            this.gLizenztyp.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button bSchliessen;
        private System.Windows.Forms.Label lFirmenname;
        private System.Windows.Forms.TextBox tFirmenname;
        private System.Windows.Forms.GroupBox gBenutzerinformationen;
        private System.Windows.Forms.Label lOrt;
        private System.Windows.Forms.TextBox tOrt;
        private System.Windows.Forms.Label lPLZ;
        private System.Windows.Forms.TextBox tPLZ;
        private System.Windows.Forms.Label lStrasse;
        private System.Windows.Forms.TextBox tStrasse;
        private System.Windows.Forms.Label lAktivierungscode;
        private System.Windows.Forms.TextBox tAktivierungscode;
        private System.Windows.Forms.Button bAktivierungscode;
        private System.Windows.Forms.GroupBox gAktivierungscode;
        private System.Windows.Forms.GroupBox gLizenzcode;
        private System.Windows.Forms.Label lLizenzcode;
        private System.Windows.Forms.TextBox tLizenzcode;
        private System.Windows.Forms.Button bLizenzcode;
        private System.Windows.Forms.GroupBox gLizenztyp;
        private System.Windows.Forms.RadioButton rUnbeschraenkt;
        private System.Windows.Forms.RadioButton rzeitbeschraenkt;
        private System.Windows.Forms.GroupBox gZeitbeschraenkteLizenz;
        private System.Windows.Forms.Button bLizenzAnfordern;
        private System.Windows.Forms.Label lZeitbeschraenkteLizenz;
        private System.Windows.Forms.Label lBenutzername;
        private System.Windows.Forms.TextBox tBenutzername;
    }
}
