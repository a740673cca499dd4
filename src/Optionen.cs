using System;
using System.Windows.Forms;

namespace HCscore3
{
    public partial class Optionen : Form
    {
        // Aktuelles Alter
        private int geAlter;
        /// <summary>
        /// Get or Set Alter für Ersatzbedarf
        /// </summary>
        public int gewaehltesAlter
        {
            get
            {
                return this.geAlter;
            }
            set
            {
                try
                {
                    this.geAlter = value;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Get or Set Fehlermeldungen an Server senden bei Fehler
        /// </summary>
        public bool Fehlermeldungen
        {
            get
            {
                return this.FeMeldungen;
            }
            set
            {
                try
                {
                    this.FeMeldungen = value;
                }
                catch (Exception)
                {
                }
            }
        }
        private bool FeMeldungen = true;

        /// <summary>
        /// Optionen Konstruktor
        /// </summary>
        public Optionen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// EventHandler für Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Optionen_Shown(object sender, EventArgs e)
        {
            // Shown runs after the caller has set the properties, so the values are copied into
            // the controls here. gewaehltesAlter must lie within 15 to 100, the range of nAlter;
            // any other value makes this assignment throw.
            nAlter.Value = this.geAlter;
            if (Fehlermeldungen == true)
            {
                this.cFehlerMelden.Checked = true;
            }
            else
            {
                this.cFehlerMelden.Checked = false;
            }
        }

        /// <summary>
        /// EventHandler für Click auf Abbruch Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bAbbruch_Click(object sender, EventArgs e)
        {
            // Abort leaves both properties at their values from before the dialog opened.
            Close();
        }

        /// <summary>
        /// EventHandler für Click auf OK Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bOK_Click(object sender, EventArgs e)
        {
            // This runs before the dialog closes with OK, so callers read both properties after
            // ShowDialog returns OK. With no decimal places the value formats as a whole number,
            // e.g. "20".
            this.geAlter = int.Parse(nAlter.Value.ToString());
            if (this.cFehlerMelden.Checked == true)
            {
                Fehlermeldungen = true;
            }
            else
            {
                Fehlermeldungen = false;
            }
        }
    }
}
