using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HCscore3
{
    /// <summary>
    /// Mit diesem Dialog wird die Spalte ausgewählt, deren Werte die erste Ebene der Baumansicht bilden.
    /// </summary>
    public partial class Struktur_auswaehlen : Form
    {
        mainwindow mainWin;
        /// <summary>
        /// Die gewählte Spalte; leer, wenn keine gewählt wurde.
        /// </summary>
        public string gewaehlteStruktur = string.Empty;

        /// <summary>
        /// Dialog für die Auswahl der Strukturspalte.
        /// </summary>
        /// <param name="mymainWin">Instanz des Programms</param>
        /// <param name="Ueberschriften">Spaltennamen der aktuellen Tabelle</param>
        public Struktur_auswaehlen(mainwindow mymainWin, List<string> Ueberschriften)
        {
            InitializeComponent();
            this.mainWin = mymainWin;
            try
            {
                foreach (string Ueberschrift in Ueberschriften)
                {
                    lStruktur.Items.Add(Ueberschrift);
                }
            }
            catch (Exception fehler)
            {
                string fehlermeldung = "Fehler:\r\n\r\n" +
                    "Exception Message: " + fehler.Message +
                    "\r\n\r\nInner Exception: " + fehler.InnerException +
                    "\r\n\r\nTargetSite: " + fehler.TargetSite +
                    "\r\n\r\nStackTrace: " + fehler.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }

        /// <summary>
        /// Übernehmen der ausgewählten Spalte und schließen des Dialogs; ohne Auswahl bleibt er offen.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            if (lStruktur.SelectedItem != null)
            {
                gewaehlteStruktur = lStruktur.SelectedItem.ToString();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
