/*
 * Shows a caller-supplied DataTable in a read-only, full-row-select grid under a caller-supplied
 * window title. The constructor only stores the table and title and reshapes the columns; Load
 * binds the grid afterwards, so the grid never shows the removed columns. Exceptions in either
 * step are shown in a message box and passed to mainWin.FehlerMelden.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace HCscore3
{
    public partial class Ergebnisliste : Form
    {
        private mainwindow mainWin;
        /// <summary>
        /// The empty table is replaced in the constructor. Because DataTable is a reference type,
        /// the column edits below also change the caller's table.
        /// </summary>
        DataTable Ergebnis = new DataTable();
        string Titel = string.Empty;
        public Ergebnisliste(mainwindow mymainWin, DataTable mainErgebnis, string mainTitel)
        {
            InitializeComponent();
            mainWin = mymainWin;

            try
            {
                Ergebnis = mainErgebnis;
                Titel = mainTitel;
                // Renaming keeps that column's data under the header "Grund". Each Contains check
                // makes a missing column a no-op. A null table throws on the first check, and the
                // catch reports it.
                if (Ergebnis.Columns.Contains("hscore3geloescht")) { Ergebnis.Columns["hscore3geloescht"].ColumnName = "Grund"; }
                if (Ergebnis.Columns.Contains("wiederhergestellt")) { Ergebnis.Columns.Remove("wiederhergestellt"); }
                if (Ergebnis.Columns.Contains("Struktur")) { Ergebnis.Columns.Remove("Struktur"); }
                if (Ergebnis.Columns.Contains("hscore3Eintritt")) { Ergebnis.Columns.Remove("hscore3Eintritt"); }
                if (Ergebnis.Columns.Contains("hscore3Austritt")) { Ergebnis.Columns.Remove("hscore3Austritt"); }
            }
            catch (Exception exp)
            {
                string Meldung = "Fehler:" + "\r\n\r\nException Message: " + exp.Message +
                "\r\n\r\nInner Exception: " + exp.InnerException + "\r\n\r\nTargetSite: " + exp.TargetSite +
                "\r\n\r\nStackTrace: " + exp.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
        }

        private void Ergebnisliste_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding happens after the column edits, so the grid builds its columns from the
                // reduced table.
                dErgebnisliste.DataSource = Ergebnis;
                this.Text = Titel;
            }
            catch (Exception exp)
            {
                string Meldung = "Fehler:" + "\r\n\r\nException Message: " + exp.Message +
                "\r\n\r\nInner Exception: " + exp.InnerException + "\r\n\r\nTargetSite: " + exp.TargetSite +
                "\r\n\r\nStackTrace: " + exp.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
        }

        private void bSchliessen_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult.OK, which is the result when the form is shown
            // modally.
            this.Close();
        }
    }
}
