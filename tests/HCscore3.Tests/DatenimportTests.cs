// Datenimport: das Beispielblatt wird über die Handler des Formulars zur Tabelle der Datenbank.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HCscore3.Tests
{
    public class DatenimportTests
    {
        /// <summary>
        /// Führt aktion aus; die Dateiauswahl bekommt datei, MessageBoxen der Reihe nach die antworten.
        /// Gibt die Texte der MessageBoxen zurück.
        /// </summary>
        static List<string> Bedienen(Datenimport d, Action aktion, string datei, params DialogResult[] antworten)
        {
            // The file dialog and the message boxes are modal, so aktion blocks until they close,
            // and the timer answers them from inside their message loop. The open button and the
            // file-name box are private fields of FileDialog, read by reflection so the test can
            // type a path and press open.
            var dlg = TestUtil.Get<OpenFileDialog>(d, "openFileDialog1");
            var privat = BindingFlags.Instance | BindingFlags.NonPublic;
            var oeffnen = (Button)typeof(FileDialog).GetField("openSaveButton", privat).GetValue(dlg);
            var name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", privat).GetValue(dlg);
            var texte = new List<string>();
            // Ticks come every 100 ms on the UI thread and keep firing while a modal loop runs
            // inside aktion; the timer is disposed once aktion returns.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only boxes whose DialogResult is still None are picked, so a box answered in an
                // earlier tick but not yet closed is not recorded twice.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None);
                if (box != null)
                {
                    texte.Add(TestUtil.Get<string>(box, "msgbox_text"));
                    // The n-th box gets antworten[n-1], and any box past the end of antworten gets
                    // Cancel. With the answers Yes and No, a third box would be cancelled.
                    box.DialogResult = texte.Count <= antworten.Length ? antworten[texte.Count - 1] : DialogResult.Cancel;
                }
                else if (oeffnen.FindForm() != null && oeffnen.FindForm().Visible)
                {
                    name.Text = datei;
                    oeffnen.PerformClick();
                }
            };
            timer.Start();
            // The finally block disposes the timer even when aktion throws, so it cannot answer
            // dialogs of later tests.
            try { aktion(); } finally { timer.Dispose(); }
            return texte;
        }

        [Fact]
        public void ImportLegtTabelleMitZeilenSchluesselUndTypenAn()
        {
            string db = TestUtil.NeueDatenbank();
            string xlsx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "Mitarbeiter.xlsx");
            // The list passed here names HCscore3. The test later types that name as the table
            // name and expects the import to be blocked.
            var d = new Datenimport(new mainwindow(), new List<string> { "HCscore3" }, db, "", false);
            d.Show();
            // Picking the sheet must raise no message box, and the table name is then taken from
            // the file name without its extension.
            Assert.Empty(Bedienen(d, () => TestUtil.Call(d, "bDateiSuchen_Click", null, EventArgs.Empty), xlsx));
            var tName = TestUtil.Get<TextBox>(d, "tTabellenname");
            var bImport = TestUtil.Get<Button>(d, "bDatenimport");
            Assert.Equal("Mitarbeiter", tName.Text);
            // The import button stays disabled until a key column is chosen.
            Assert.False(bImport.Enabled);

            // Klick in die Schlüsselspalte, dann in eine andere Zelle (erst dann übernimmt Mono den Wert)
            var dgv = TestUtil.Get<DataGridView>(d, "dgvSpalten");
            // Column 2 is the key checkbox column. In the steps below, row 0 is PersNr and row 1
            // is Name.
            Action<int> klick = zeile =>
            {
                dgv.CurrentCell = dgv.Rows[zeile].Cells[2];
                TestUtil.Call(dgv, "OnCellContentClick", new DataGridViewCellEventArgs(2, zeile));
                dgv.CurrentCell = dgv.Rows[zeile].Cells[0];
            };
            // Name versehentlich angekreuzt und wieder abgewählt, dann PersNr als Schlüssel;
            // ein vorhandener Tabellenname sperrt den Import wieder
            klick(1);
            klick(1);
            klick(0);
            // Name is ticked twice, so it ends unticked. That leaves exactly one key, PersNr, and
            // the import is enabled.
            Assert.True(bImport.Enabled);
            // Das Blatt erneut gewählt: die Haken sind weg, der Schlüssel wird neu verlangt
            Bedienen(d, () => TestUtil.Call(d, "bDateiSuchen_Click", null, EventArgs.Empty), xlsx);
            Assert.False(bImport.Enabled);
            Assert.StartsWith("Schlüsselfeld für eindeutige Personalnummer wurde noch nicht", TestUtil.Get<Label>(d, "lSchluessel").Text);
            klick(0);
            Assert.True(bImport.Enabled);
            tName.Text = "HCscore3";
            Assert.False(bImport.Enabled);
            tName.Text = "Mitarbeiter";

            // No file name is given because no file dialog is expected. The first box is answered
            // Yes and the second No, and exactly two boxes must appear, the second reporting
            // success.
            var texte = Bedienen(d, () => TestUtil.Call(d, "bDatenimport_Click", null, EventArgs.Empty), null, DialogResult.Yes, DialogResult.No);
            Assert.Equal(2, texte.Count);
            Assert.StartsWith("Der Datenimport wurde erfolgreich", texte[1]);

            Assert.Equal(12L, TestUtil.Sql(db, "SELECT COUNT(*) FROM Mitarbeiter"));
            Assert.Equal(1L, TestUtil.Sql(db, "SELECT pk FROM pragma_table_info('Mitarbeiter') WHERE name = 'PersNr'"));
            // zurückgelesen wie die OleDb-Ersatzschicht des Programms liest
            var t = new DataTable();
            // Reading through the Mono SQLite adapter shows the column types the program sees:
            // Geburtsdatum must come back as DateTime and Name as string.
            using (var a = new Mono.Data.Sqlite.SqliteDataAdapter("SELECT * FROM Mitarbeiter", "Data Source=" + db)) a.Fill(t);
            Assert.Equal(typeof(DateTime), t.Columns["Geburtsdatum"].DataType);
            Assert.Equal(typeof(string), t.Columns["Name"].DataType);
            // Row 0 is the first data row of the sheet, and its date must match to the day.
            Assert.Equal(new DateTime(1961, 3, 14), t.Rows[0]["Geburtsdatum"]);
        }
    }
}
