// Start, Zuordnungen und Einstellungen: mainwindow_Load/Shown, der OK des Zuordnungen-Dialogs, das Speichern beim Schließen.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HCscore3.Tests
{
    public class StartTests
    {
        /// <summary>Mitarbeitertabelle Personal mit drei Zeilen in zwei Abteilungen.</summary>
        static string DatenbankMitPersonal()
        {
            // All columns are TEXT and dates are dd.MM.yyyy strings. Only 002 has an ATZ mark, and
            // Einkauf occurs twice.
            string db = TestUtil.NeueDatenbank();
            TestUtil.Sql(db, "CREATE TABLE Personal (PersNr TEXT PRIMARY KEY, Name TEXT, Abteilung TEXT, Geburtsdatum TEXT, Geschlecht TEXT, ATZ TEXT)");
            TestUtil.Sql(db, "INSERT INTO Personal VALUES ('001','Meier','Einkauf','01.02.1960','m',''), ('002','Kurz','Vertrieb','03.04.1970','w','x'), ('003','Lang','Einkauf','05.06.1980','w','')");
            return db;
        }

        static void Einstellung(string db, string Eigenschaft, string Wert)
        {
            // Creates the settings table on first use. Each setting becomes a row of type zuletzt
            // with Tabelle left empty, and the name and value are passed as parameters.
            TestUtil.Sql(db, "CREATE TABLE IF NOT EXISTS HCscore3 (Typ TEXT(50), Tabelle TEXT(100), Eigenschaft TEXT(100), Wert TEXT(255))");
            TestUtil.Sql(db, "INSERT INTO HCscore3 (Typ,Eigenschaft,Wert) VALUES ('zuletzt',@p0,@p1)", Eigenschaft, Wert);
        }

        /// <summary>
        /// Führt a aus; jedes modale Fenster (MessageBox, Dialog), das sich dabei öffnet, wird geschlossen.
        /// Liefert Titel und Text dieser Fenster.
        /// </summary>
        static List<string> Dialoge(Action a)
        {
            var texte = new List<string>();
            // Every modal form is closed here, not only message boxes, and none is given an
            // answer. The timer ticks every 200 ms.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var feld = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Forms without a msgbox_text field yield only their title and a colon.
                    texte.Add(f.Text + ": " + feld?.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { a(); } finally { timer.Dispose(); }
            return texte;
        }

        static mainwindow Starten()
        {
            // Only Load runs here; Shown is called separately where a test needs it.
            var mw = new mainwindow();
            TestUtil.Call(mw, "mainwindow_Load", mw, EventArgs.Empty);
            return mw;
        }

        [Fact]
        public void ZweiterStartLaedtTabelleBaumUndZeilenOhneDialog()
        {
            string db = DatenbankMitPersonal();
            foreach (var (e, w) in new[] { ("Tabelle", "Personal"), ("Key", "PersNr"), ("Geburtsdatum", "Geburtsdatum"), ("Geschlecht", "Geschlecht"),
                ("Altersteilzeit", "ATZ"), ("BefristeteVertraege", "-"), ("Struktur", "Abteilung") })
            {
                Einstellung(db, e, w);
            }
            mainwindow mw = null;
            // Shown runs inside Dialoge, so any dialog it opens would be recorded and fail the
            // assertion below.
            var dialoge = Dialoge(() => { mw = Starten(); TestUtil.Call(mw, "mainwindow_Shown", mw, EventArgs.Empty); });

            Assert.Empty(dialoge);
            // Without a licence, the title carries Demoversion.
            Assert.Equal("HCscore³ - Demoversion", mw.Text);
            var tv = TestUtil.Get<TreeView>(mw, "tvBaum");
            // The tree has one child per distinct Abteilung value: Einkauf appears twice but forms
            // one node.
            Assert.Equal(new[] { "Einkauf", "Vertrieb" }, tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            var daten = TestUtil.Get<DataSet>(mw, "ds").Tables["Daten"];
            Assert.Equal(3, daten.Rows.Count);
            // The Key setting becomes the primary key of the DataTable.
            Assert.Equal("PersNr", daten.PrimaryKey.Single().ColumnName);
            // The grid is bound to the very same DataTable instance.
            Assert.Same(daten, TestUtil.Get<DataGridView>(mw, "dgvPersonen").DataSource);
        }

        [Fact]
        public void ZuordnungenOkSchreibtDieSechsZeilenDieDerStartLiest()
        {
            string db = DatenbankMitPersonal();
            var mw = Starten();
            var tabellen = TestUtil.Get<List<string>>(mw, "Tabellen");
            // The database path is handed over both directly and inside a Jet connection string.
            string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db;
            foreach (string key in new[] { "Name", "PersNr" })   // erst ohne HCscore3 (Neuanlage), dann ersetzt
            {
                // The public fields preset the table, key, birth date and ATZ choices. Gender is
                // picked in the combo box once Shown has run.
                var z = new Zuordnungen(mw, tabellen, db, cs, true) { geDBTabellen = "Personal", geKey = key, gewaehltesGeburtsdatum = "Geburtsdatum", gewaehltesAltersteilzeit = "ATZ" };
                TestUtil.Call(z, "Zuordnungen_Shown", z, EventArgs.Empty);
                TestUtil.Get<ComboBox>(z, "cGeschlecht").SelectedItem = "Geschlecht";
                Assert.Empty(Dialoge(() => TestUtil.Call(z, "bOK_Click", z, EventArgs.Empty)));
                Assert.Equal(DialogResult.OK, z.DialogResult);
            }
            // Two OKs leave six rows, not twelve, because the second OK replaces the rows written
            // by the first.
            Assert.Equal(6L, TestUtil.Sql(db, "SELECT COUNT(*) FROM HCscore3"));
            Einstellung(db, "Struktur", "Abteilung");   // schreibt das Schließen nach der Strukturauswahl

            var neu = Starten();
            // Load must not set the Fehler flag when the stored settings are complete.
            Assert.False(TestUtil.Get<bool>(neu, "Fehler"));
            // BefristeteVertraege reads back as a dash because the dialog was given no
            // contract-end column.
            Assert.Equal(new[] { "Personal", "PersNr", "Geburtsdatum", "Geschlecht", "ATZ", "-" },
                new[] { "aktuelleTabelle", "Key", "Geburtsdatum", "Geschlecht", "Altersteilzeit", "BefristeteVertraege" }.Select(f => TestUtil.Get<string>(neu, f)));
        }

        [Fact]
        public void ZuordnungenOkOhneSchluesselWirdAbgewiesen()
        {
            string db = DatenbankMitPersonal();
            // No geKey is set, so the dialog has no key column.
            var z = new Zuordnungen(Starten(), new List<string> { "Personal" }, db, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db, true) { geDBTabellen = "Personal" };
            TestUtil.Call(z, "Zuordnungen_Shown", z, EventArgs.Empty);

            var dialoge = Dialoge(() => TestUtil.Call(z, "bOK_Click", z, EventArgs.Empty));

            // Exactly one dialog, the rejection, appears.
            Assert.Single(dialoge);
            Assert.NotEqual(DialogResult.OK, z.DialogResult);
            // No settings table is created: the query finds no HCscore3 entry in sqlite_master.
            Assert.Null(TestUtil.Sql(db, "SELECT name FROM sqlite_master WHERE name='HCscore3'"));
        }

        [Fact]
        public void EinstellungenBeimSchliessenGeltenBeimNaechstenStart()
        {
            TestUtil.NeueDatenbank();
            var mw = Starten();
            // Private fields are set directly. Closing must write them, together with the window
            // state.
            TestUtil.Set(mw, "AlterErsatzbedarf", 33);
            TestUtil.Set(mw, "Fehlerbericht", false);
            mw.WindowState = FormWindowState.Maximized;

            // Closing must show no dialog.
            Assert.Empty(Dialoge(() => TestUtil.Call(mw, "mainwindow_FormClosing", mw, new FormClosingEventArgs(CloseReason.UserClosing, false))));

            var neu = Starten();
            Assert.Equal(33, TestUtil.Get<int>(neu, "AlterErsatzbedarf"));
            Assert.False(TestUtil.Get<bool>(neu, "Fehlerbericht"));
            // The maximized state is restored by Load.
            Assert.Equal(FormWindowState.Maximized, neu.WindowState);
        }

        [Fact]
        public void DatenLadenMeldetFehlendeTabelleMitDerJetMeldung()
        {
            TestUtil.NeueDatenbank();
            var mw = new mainwindow();
            // Points the main window at a table that does not exist in the fresh database.
            TestUtil.Set(mw, "aktuelleTabelle", "Fehlt");

            TestUtil.Call(mw, "DatenLaden");

            // The load failure is stored in Fehlermeldung as text, worded like Jet's message and
            // naming the missing table.
            Assert.Contains("Exception Message: Das Microsoft Jet-Datenbankmodul findet die Eingangstabelle oder Abfrage ", TestUtil.Get<string>(mw, "Fehlermeldung"));
            Assert.Contains("Fehlt", TestUtil.Get<string>(mw, "Fehlermeldung"));
        }
    }
}
