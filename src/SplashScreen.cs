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
        /// Zeigt den Startbildschirm und zeichnet ihn sofort, da das Hauptfenster währenddessen lädt und
        /// keine Ereignisse abarbeitet; das Fenster wird erst einige Millisekunden nach dem Anzeigen gezeichnet.
        /// </summary>
        public new void Show()
        {
            base.Show();
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
