namespace HCscore3
{
    partial class Demoversion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Demoversion));
            this.lLhcscore3 = new System.Windows.Forms.LinkLabel();
            this.bOK = new System.Windows.Forms.Button();
            this.lDemoversion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lLhcscore3
            // 
            this.lLhcscore3.AutoSize = true;
            this.lLhcscore3.Location = new System.Drawing.Point(12, 55);
            this.lLhcscore3.Name = "lLhcscore3";
            this.lLhcscore3.Size = new System.Drawing.Size(124, 13);
            this.lLhcscore3.TabIndex = 0;
            this.lLhcscore3.TabStop = true;
            this.lLhcscore3.Text = "http://www.programm-homepage.example";
            this.lLhcscore3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLhcscore3_LinkClicked);
            // 
            // bOK
            // 
            this.bOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bOK.Location = new System.Drawing.Point(188, 64);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // lDemoversion
            // 
            this.lDemoversion.Location = new System.Drawing.Point(12, 9);
            this.lDemoversion.Name = "lDemoversion";
            this.lDemoversion.Size = new System.Drawing.Size(277, 46);
            this.lDemoversion.TabIndex = 2;
            this.lDemoversion.Text = "Dieses Feature ist in der Demoversion von HCscore³ nicht freigeschaltet. Wenn Sie" +
                " es nutzen möchten, erwerben Sie bitte eine Lizenz des Programms.";
            // 
            // Demoversion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bOK;
            this.ClientSize = new System.Drawing.Size(275, 99);
            this.Controls.Add(this.lDemoversion);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.lLhcscore3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Demoversion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Demoversion";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel lLhcscore3;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Label lDemoversion;
    }
}
