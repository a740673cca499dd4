namespace HCscore3
{
    partial class KnotenAuswaehlen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KnotenAuswaehlen));
            this.bAbbruch = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.tvBaum = new System.Windows.Forms.TreeView();
            this.lgewaehlteKnoten = new System.Windows.Forms.ListBox();
            this.bAuswaehlen = new System.Windows.Forms.Button();
            this.bEntfernen = new System.Windows.Forms.Button();
            this.bKeine = new System.Windows.Forms.Button();
            this.bAlle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bAbbruch
            // 
            this.bAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAbbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bAbbruch.Location = new System.Drawing.Point(327, 338);
            this.bAbbruch.Name = "bAbbruch";
            this.bAbbruch.Size = new System.Drawing.Size(75, 23);
            this.bAbbruch.TabIndex = 10;
            this.bAbbruch.Text = "Abbruch";
            this.bAbbruch.UseVisualStyleBackColor = true;
            this.bAbbruch.Click += new System.EventHandler(this.bAbbruch_Click);
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.Location = new System.Drawing.Point(246, 338);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 9;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // tvBaum
            // 
            this.tvBaum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvBaum.Location = new System.Drawing.Point(12, 12);
            this.tvBaum.Name = "tvBaum";
            this.tvBaum.Size = new System.Drawing.Size(164, 316);
            this.tvBaum.TabIndex = 8;
            this.tvBaum.DoubleClick += new System.EventHandler(this.tvBaum_DoubleClick);
            // 
            // lgewaehlteKnoten
            // 
            this.lgewaehlteKnoten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lgewaehlteKnoten.FormattingEnabled = true;
            this.lgewaehlteKnoten.Location = new System.Drawing.Point(238, 12);
            this.lgewaehlteKnoten.Name = "lgewaehlteKnoten";
            this.lgewaehlteKnoten.Size = new System.Drawing.Size(164, 316);
            this.lgewaehlteKnoten.TabIndex = 11;
            this.lgewaehlteKnoten.DoubleClick += new System.EventHandler(this.lgewaehlteKnoten_DoubleClick);
            // 
            // bAuswaehlen
            // 
            this.bAuswaehlen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAuswaehlen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bAuswaehlen.BackgroundImage")));
            this.bAuswaehlen.Location = new System.Drawing.Point(182, 12);
            this.bAuswaehlen.Name = "bAuswaehlen";
            this.bAuswaehlen.Size = new System.Drawing.Size(48, 48);
            this.bAuswaehlen.TabIndex = 12;
            this.bAuswaehlen.UseVisualStyleBackColor = true;
            this.bAuswaehlen.Click += new System.EventHandler(this.bAuswaehlen_Click);
            // 
            // bEntfernen
            // 
            this.bEntfernen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEntfernen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bEntfernen.BackgroundImage")));
            this.bEntfernen.Location = new System.Drawing.Point(182, 280);
            this.bEntfernen.Name = "bEntfernen";
            this.bEntfernen.Size = new System.Drawing.Size(48, 48);
            this.bEntfernen.TabIndex = 13;
            this.bEntfernen.UseVisualStyleBackColor = true;
            this.bEntfernen.Click += new System.EventHandler(this.bEntfernen_Click);
            // 
            // bKeine
            // 
            this.bKeine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bKeine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bKeine.BackgroundImage")));
            this.bKeine.Location = new System.Drawing.Point(182, 226);
            this.bKeine.Name = "bKeine";
            this.bKeine.Size = new System.Drawing.Size(48, 48);
            this.bKeine.TabIndex = 15;
            this.bKeine.UseVisualStyleBackColor = true;
            this.bKeine.Click += new System.EventHandler(this.bKeine_Click);
            // 
            // bAlle
            // 
            this.bAlle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAlle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bAlle.BackgroundImage")));
            this.bAlle.Location = new System.Drawing.Point(182, 66);
            this.bAlle.Name = "bAlle";
            this.bAlle.Size = new System.Drawing.Size(48, 48);
            this.bAlle.TabIndex = 16;
            this.bAlle.UseVisualStyleBackColor = true;
            this.bAlle.Click += new System.EventHandler(this.bAlle_Click);
            // 
            // KnotenAuswaehlen
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbruch;
            this.ClientSize = new System.Drawing.Size(414, 373);
            this.Controls.Add(this.bAlle);
            this.Controls.Add(this.bKeine);
            this.Controls.Add(this.bEntfernen);
            this.Controls.Add(this.bAuswaehlen);
            this.Controls.Add(this.lgewaehlteKnoten);
            this.Controls.Add(this.bAbbruch);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.tvBaum);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "KnotenAuswaehlen";
            this.Text = "Knoten auswählen";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button bAbbruch;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.TreeView tvBaum;
        private System.Windows.Forms.ListBox lgewaehlteKnoten;
        private System.Windows.Forms.Button bAuswaehlen;
        private System.Windows.Forms.Button bEntfernen;
        private System.Windows.Forms.Button bKeine;
        private System.Windows.Forms.Button bAlle;
    }
}
