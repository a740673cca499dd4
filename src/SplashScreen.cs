using System;
using System.Windows.Forms;

namespace HCscore3
{
    /// <summary>
    /// Startbildschirm: zeigt die Lizenzinformationen, während das Programm lädt.
    /// </summary>
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zeigt die Lizenzinformationen ("Demoversion" ohne Lizenz).
        /// </summary>
        public void setLizenz(string Lizenz)
        {
            lLizenz.Text = Lizenz;
        }

        /// <summary>
        /// Schließt den Startbildschirm; ein späteres Hide bleibt ohne Wirkung.
        /// </summary>
        public void SplashScreenClose()
        {
            Close();
        }

        /// <summary>
        /// Zeichnet den Startbildschirm sofort, da das Hauptfenster währenddessen lädt.
        /// </summary>
        private void SplashScreen_Shown(object sender, EventArgs e)
        {
            Refresh();
        }
    }
}
