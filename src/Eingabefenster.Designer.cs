namespace HCscore3
{
    partial class Eingabefenster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Eingabefenster));
            this.bOK = new System.Windows.Forms.Button();
            this.bAbbruch = new System.Windows.Forms.Button();
            this.lName = new System.Windows.Forms.Label();
            this.tName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(12, 51);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 2;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bAbbruch
            // 
            this.bAbbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bAbbruch.Location = new System.Drawing.Point(93, 51);
            this.bAbbruch.Name = "bAbbruch";
            this.bAbbruch.Size = new System.Drawing.Size(75, 23);
            this.bAbbruch.TabIndex = 3;
            this.bAbbruch.Text = "Abbruch";
            this.bAbbruch.UseVisualStyleBackColor = true;
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.Location = new System.Drawing.Point(12, 9);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(38, 13);
            this.lName.TabIndex = 0;
            this.lName.Text = "Name:";
            // 
            // tName
            // 
            this.tName.Location = new System.Drawing.Point(12, 25);
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(223, 20);
            this.tName.TabIndex = 1;
            // 
            // Eingabefenster
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbruch;
            this.ClientSize = new System.Drawing.Size(241, 80);
            this.ControlBox = false;
            this.Controls.Add(this.tName);
            this.Controls.Add(this.lName);
            this.Controls.Add(this.bAbbruch);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Eingabefenster";
            this.ShowInTaskbar = false;
            this.Text = "Eingabefenster";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bAbbruch;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tName;
    }
}
