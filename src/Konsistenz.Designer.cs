namespace HCscore3
{
    partial class Konsistenz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konsistenz));
            this.bAbbruch = new System.Windows.Forms.Button();
            this.bUeberpruefen = new System.Windows.Forms.Button();
            this.cFeld2 = new System.Windows.Forms.ComboBox();
            this.cFeld1 = new System.Windows.Forms.ComboBox();
            this.lFeld1 = new System.Windows.Forms.Label();
            this.lFeld2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ltvFeld1 = new System.Windows.Forms.Label();
            this.tvFeld1 = new System.Windows.Forms.TreeView();
            this.ltvFeld2 = new System.Windows.Forms.Label();
            this.tvFeld2 = new System.Windows.Forms.TreeView();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bAbbruch
            // 
            this.bAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAbbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bAbbruch.Location = new System.Drawing.Point(514, 564);
            this.bAbbruch.Name = "bAbbruch";
            this.bAbbruch.Size = new System.Drawing.Size(75, 23);
            this.bAbbruch.TabIndex = 9;
            this.bAbbruch.Text = "Schließen";
            this.bAbbruch.UseVisualStyleBackColor = true;
            this.bAbbruch.Click += new System.EventHandler(this.bAbbruch_Click);
            // 
            // bUeberpruefen
            // 
            this.bUeberpruefen.Location = new System.Drawing.Point(310, 31);
            this.bUeberpruefen.Name = "bUeberpruefen";
            this.bUeberpruefen.Size = new System.Drawing.Size(75, 23);
            this.bUeberpruefen.TabIndex = 8;
            this.bUeberpruefen.Text = "Überprüfen";
            this.bUeberpruefen.UseVisualStyleBackColor = true;
            this.bUeberpruefen.Click += new System.EventHandler(this.bUeberpruefen_Click);
            // 
            // cFeld2
            // 
            this.cFeld2.FormattingEnabled = true;
            this.cFeld2.Location = new System.Drawing.Point(57, 48);
            this.cFeld2.Name = "cFeld2";
            this.cFeld2.Size = new System.Drawing.Size(226, 21);
            this.cFeld2.TabIndex = 7;
            // 
            // cFeld1
            // 
            this.cFeld1.FormattingEnabled = true;
            this.cFeld1.Location = new System.Drawing.Point(57, 18);
            this.cFeld1.Name = "cFeld1";
            this.cFeld1.Size = new System.Drawing.Size(226, 21);
            this.cFeld1.TabIndex = 6;
            // 
            // lFeld1
            // 
            this.lFeld1.AutoSize = true;
            this.lFeld1.Location = new System.Drawing.Point(12, 21);
            this.lFeld1.Name = "lFeld1";
            this.lFeld1.Size = new System.Drawing.Size(39, 13);
            this.lFeld1.TabIndex = 10;
            this.lFeld1.Text = "Feld 1:";
            // 
            // lFeld2
            // 
            this.lFeld2.AutoSize = true;
            this.lFeld2.Location = new System.Drawing.Point(12, 51);
            this.lFeld2.Name = "lFeld2";
            this.lFeld2.Size = new System.Drawing.Size(39, 13);
            this.lFeld2.TabIndex = 11;
            this.lFeld2.Text = "Feld 2:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Location = new System.Drawing.Point(15, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(574, 483);
            this.panel1.TabIndex = 12;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ltvFeld1);
            this.splitContainer1.Panel1.Controls.Add(this.tvFeld1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ltvFeld2);
            this.splitContainer1.Panel2.Controls.Add(this.tvFeld2);
            this.splitContainer1.Size = new System.Drawing.Size(574, 483);
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.TabIndex = 0;
            // 
            // ltvFeld1
            // 
            this.ltvFeld1.AutoSize = true;
            this.ltvFeld1.Location = new System.Drawing.Point(3, 13);
            this.ltvFeld1.Name = "ltvFeld1";
            this.ltvFeld1.Size = new System.Drawing.Size(74, 13);
            this.ltvFeld1.TabIndex = 1;
            this.ltvFeld1.Text = "Feld1 -> Feld2";
            // 
            // tvFeld1
            // 
            this.tvFeld1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvFeld1.Location = new System.Drawing.Point(3, 29);
            this.tvFeld1.Name = "tvFeld1";
            this.tvFeld1.ShowRootLines = false;
            this.tvFeld1.Size = new System.Drawing.Size(275, 451);
            this.tvFeld1.TabIndex = 0;
            // 
            // ltvFeld2
            // 
            this.ltvFeld2.AutoSize = true;
            this.ltvFeld2.Location = new System.Drawing.Point(8, 13);
            this.ltvFeld2.Name = "ltvFeld2";
            this.ltvFeld2.Size = new System.Drawing.Size(74, 13);
            this.ltvFeld2.TabIndex = 2;
            this.ltvFeld2.Text = "Feld2 -> Feld1";
            // 
            // tvFeld2
            // 
            this.tvFeld2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvFeld2.Location = new System.Drawing.Point(3, 29);
            this.tvFeld2.Name = "tvFeld2";
            this.tvFeld2.ShowRootLines = false;
            this.tvFeld2.Size = new System.Drawing.Size(284, 454);
            this.tvFeld2.TabIndex = 1;
            // 
            // Konsistenz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbruch;
            this.ClientSize = new System.Drawing.Size(601, 599);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lFeld2);
            this.Controls.Add(this.lFeld1);
            this.Controls.Add(this.bAbbruch);
            this.Controls.Add(this.bUeberpruefen);
            this.Controls.Add(this.cFeld2);
            this.Controls.Add(this.cFeld1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Konsistenz";
            this.Text = "Konsistenzprüfung";
            this.Load += new System.EventHandler(this.Konsistenz_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bAbbruch;
        private System.Windows.Forms.Button bUeberpruefen;
        private System.Windows.Forms.ComboBox cFeld2;
        private System.Windows.Forms.ComboBox cFeld1;
        private System.Windows.Forms.Label lFeld1;
        private System.Windows.Forms.Label lFeld2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvFeld1;
        private System.Windows.Forms.TreeView tvFeld2;
        private System.Windows.Forms.Label ltvFeld1;
        private System.Windows.Forms.Label ltvFeld2;
    }
}
