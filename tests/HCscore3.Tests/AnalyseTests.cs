// Die Auswertungen aus dem Menü Funktionen und die Optionen, durch die Handler des Hauptfensters und der Formulare.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HCscore3.Tests
{
    /// <summary>
    /// Each test drives the window's private menu and button handlers through TestUtil reflection
    /// calls. Modal dialogs and message boxes are answered by the Treiben timer, and AlleSchliessen
    /// at the end of a test closes any forms still open.
    /// </summary>
    public class AnalyseTests
    {
        // Hauptfenster mit geladenen Daten und Baum nach Abteilung:
        // A: M 18,5  W 25,5  M 33,5 (Jahre) | B: W 44,5  M 55,5  W 62,5 | C: M ohne Geburtsdatum
        static mainwindow Hauptfenster()
        {
            TestUtil.NeueDatenbank();
            var mw = new mainwindow();
            var t = new DataTable("Daten");
            t.Columns.Add("PersNr");
            t.Columns.Add("Abteilung");
            t.Columns.Add("Standort");
            t.Columns.Add("Geschlecht");
            t.Columns.Add("Geburtsdatum", typeof(DateTime));
            object[][] zeilen =
            {
                new object[] { "1", "A", "Berlin", "M", 18 }, new object[] { "2", "A", "Berlin", "W", 25 },
                new object[] { "3", "A", "Hamburg", "M", 33 }, new object[] { "4", "B", "Hamburg", "W", 44 },
                new object[] { "5", "B", "Hamburg", "M", 55 }, new object[] { "6", "B", "Hamburg", "W", 62 },
                new object[] { "7", "C", "Berlin", "M", null },
            };
            foreach (object[] z in zeilen)
            {
                // Subtracting six extra months makes the stored age the listed number plus half a
                // year, so 18 becomes 18.5 years. A null entry becomes DBNull, which gives row 7
                // (C) no birth date.
                object geb = z[4] == null ? (object)DBNull.Value : DateTime.Today.AddYears(-(int)z[4]).AddMonths(-6);
                t.Rows.Add(z[0], z[1], z[2], z[3], geb);
            }
            // The table joins the window's own DataSet under the name Daten, which the later
            // handlers and tests look up.
            TestUtil.Get<DataSet>(mw, "ds").Tables.Add(t);
            mw.Geschlecht = "Geschlecht";
            mw.Geburtsdatum = "Geburtsdatum";
            // Struktur names the column the tree is grouped by. The structure column is added
            // before BaumErzeugen runs, and the tests then find the nodes Alles, A, B and C in the
            // tree.
            TestUtil.Set(mw, "Struktur", "Abteilung");
            TestUtil.Call(mw, "StrukurSpalteHinzufuegen");
            TestUtil.Call(mw, "BaumErzeugen");
            return mw;
        }

        static void Waehle(mainwindow mw, string knoten)
        {
            TreeView baum = TestUtil.Get<TreeView>(mw, "tvBaum");
            // Find searches the whole tree by node Name, and [0] throws if no node has that key.
            baum.SelectedNode = baum.Nodes.Find(knoten, true)[0];
            // wie ein Klick auf den Knoten (ohne Fensterhandle löst Mono AfterSelect nicht aus)
            TestUtil.Call(mw, "tvDienstarten_AfterSelect", baum, new TreeViewEventArgs(baum.SelectedNode));
        }

        // Führt aktion aus und läuft, bis fertig() gilt. Ein Timer schließt jede MessageBox (ihr Text
        // wird zurückgegeben) und reicht andere sichtbare Fenster an beiForm.
        static List<string> Treiben(Action aktion, Func<bool> fertig, Action<Form> beiForm = null)
        {
            var meldungen = new List<string>();
            // belegt stays true while one beiForm call is queued, so later ticks do not queue a
            // second call on the same or another form.
            bool belegt = false;
            // A Windows Forms timer ticks on the UI thread, so it also fires inside the modal loop
            // that aktion may enter.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form removes it from
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The box text is read from the private field msgbox_text. If that field
                        // does not exist, the form caption is recorded instead.
                        var feld = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        meldungen.Add(feld != null ? (string)feld.GetValue(f) : f.Text);
                        f.Close();
                    }
                    else if (beiForm != null && f.Visible && !belegt)
                    {
                        // außerhalb des Tick-Handlers, denn Mono ruft einen Timer nicht erneut auf,
                        // solange sein Tick läuft (eine MessageBox darin bliebe offen)
                        belegt = true;
                        // finally clears belegt even when beiForm throws, so later forms are still
                        // served.
                        f.BeginInvoke(new Action(() => { try { beiForm(f); } finally { belegt = false; } }));
                    }
                }
            };
            timer.Start();
            try
            {
                // aktion runs synchronously. When it shows a modal dialog, the timer handles that
                // dialog before this call returns.
                aktion();
                DateTime ende = DateTime.Now.AddSeconds(20);
                // Messages are pumped until fertig holds, for at most 20 seconds. A fertig of ()
                // => true returns straight after aktion.
                while (!fertig() && DateTime.Now < ende)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(fertig());
            }
            finally
            {
                // The timer is stopped even when the assertion fails, so it cannot close boxes
                // that belong to a later test.
                timer.Stop();
            }
            return meldungen;
        }

        static T Offen<T>() where T : Form
        {
            // LastOrDefault returns the most recently opened form of that type, or null when none
            // is open.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        static void AlleSchliessen()
        {
            // The list is copied first because Close removes each form from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Close(); }
        }

        // Felder, die Kennzahlen von Kennzahlenvergleich erbt
        static T Geerbt<T>(Kennzahlen k, string name)
        {
            // GetField on the derived type does not return private fields declared in a base
            // class, so the lookup goes through Kennzahlenvergleich itself.
            return (T)typeof(Kennzahlenvergleich).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(k);
        }

        static double Zahl(object wert)
        {
            // The trailing percent sign is stripped and the number is parsed in the current
            // culture, so "16,67%" gives 16.67 with a comma decimal separator; the result is
            // rounded to two places.
            return Math.Round(double.Parse(wert.ToString().TrimEnd('%'), CultureInfo.CurrentCulture), 2);
        }

        [Fact]
        public void Alterspyramide_ProzentJeAltersbandUndMeldungFehlenderGeburtsdaten()
        {
            mainwindow mw = Hauptfenster();
            Waehle(mw, "Alles");
            DataTable tabelle = null;
            // The wait ends once the window exists and its table has two rows, men and women. The
            // assignment inside the lambda keeps that table for the assertions.
            List<string> meldungen = Treiben(() => TestUtil.Call(mw, "AlterspyramideToolStripMenuItem_Click", null, EventArgs.Empty),
                () => Offen<Alterspyramide>() != null && (tabelle = TestUtil.Get<DataTable>(Offen<Alterspyramide>(), "Datentabelle")).Rows.Count == 2);
            Assert.Contains(meldungen, m => m.Contains("1 Datensatz ohne gültiges Geburtsdatum"));
            Assert.Equal("Alterspyramide für Alles", Offen<Alterspyramide>().Text);
            // Basis: 6 Datensätze mit Geburtsdatum, je Band eine Person = 16,67 %
            Assert.Equal("Männer", tabelle.Rows[0][0]);
            // Man 1 at 18.5 years falls in 16-20. One person out of the 6 with a birth date is 1/6
            // = 16.67 %.
            Assert.Equal(16.67, Zahl(tabelle.Rows[0]["16-20"]));
            // The 25.5-year-old is a woman, so the men's 21-25 band stays 0.
            Assert.Equal(0, Zahl(tabelle.Rows[0]["21-25"]));
            Assert.Equal(16.67, Zahl(tabelle.Rows[0]["51-55"]));
            Assert.Equal(16.67, Zahl(tabelle.Rows[1]["21-25"]));
            Assert.Equal(16.67, Zahl(tabelle.Rows[1]["61-65"]));
            // From 16 to 70 in steps of 5 there are (70 - 16 + 1) / 5 = 11 bands; the remaining
            // column holds the row label.
            Assert.Equal(11, tabelle.Columns.Count - 1);
            // Die Achse reicht vom Mindest- bis zum Höchstalter.
            Alterspyramide ap = Offen<Alterspyramide>();
            var graph = TestUtil.Get<Super2d3dGraphLibrary.Super2d3dGraph>(ap, "super2d3dGraph1");
            Assert.Equal(new float[] { 16, 70 }, new[] { graph.XAxisScaleMinimum, graph.XAxisScaleMaximum });
            // 0 bis 130 in Schritten von 1 sind 131 Bänder, mehr als 100.
            TestUtil.Get<NumericUpDown>(ap, "nminAlter").Value = 0;
            TestUtil.Get<NumericUpDown>(ap, "nmaxAlter").Value = 130;
            TestUtil.Get<NumericUpDown>(ap, "nSchrittweite").Value = 1;
            // The same DataTable object is checked afterwards, so the Start button refills the
            // table in place rather than replacing it.
            meldungen = Treiben(() => TestUtil.Call(ap, "bStart_Click", null, EventArgs.Empty), () => true);
            Assert.DoesNotContain(meldungen, m => m.StartsWith("Fehler:\r\n\r\nException"));
            Assert.Equal(131, tabelle.Columns.Count - 1);
            AlleSchliessen();
        }

        [Fact]
        public void Pivottabelle_GruppiertNachGewaehlterSpalte()
        {
            mainwindow mw = Hauptfenster();
            DataTable daten = TestUtil.Get<DataSet>(mw, "ds").Tables["Daten"];
            // Men get circle 1 and women circle 2. The circle text ("Kreis 1" or "Kreis 2")
            // becomes the pivot column name and the number becomes its value.
            daten.Columns.Add("MAKreis-Text");
            daten.Columns.Add("MAKreis", typeof(int));
            foreach (DataRow r in daten.Rows)
            {
                r["MAKreis"] = (string)r["Geschlecht"] == "M" ? 1 : 2;
                r["MAKreis-Text"] = "Kreis " + r["MAKreis"];
            }
            // das Raster zeigt die Daten wie nach dem Laden im gezeigten Fenster
            DataGridView raster = TestUtil.Get<DataGridView>(mw, "dgvPersonen");
            // Reading Handle creates the grid's window handle before the DataSource is set.
            var unused = raster.Handle;
            raster.DataSource = daten;
            Waehle(mw, "Alles");
            Treiben(() => TestUtil.Call(mw, "pivottabelleErzeugenToolStripMenuItem_Click", null, EventArgs.Empty), () => Offen<PivotTabelle>() != null);
            PivotTabelle p = Offen<PivotTabelle>();
            ComboBox gruppe = TestUtil.Get<ComboBox>(p, "cUeberschriften");
            gruppe.SelectedItem = "Abteilung";
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the handler
            // is called directly.
            Treiben(() => TestUtil.Call(p, "cUeberschriften_SelectionChangeCommitted", gruppe, EventArgs.Empty), () => true);
            // je Abteilung eine Zeile, je Mitarbeiterkreis eine Spalte mit dessen Wert
            DataTable pivot = (DataTable)TestUtil.Get<DataGridView>(p, "dvAusgabe").DataSource;
            // Department C has only a man, so its Kreis 2 cell is empty.
            Assert.Equal(new[] { "A:1:2", "B:1:2", "C:1:" }, pivot.Rows.Cast<DataRow>().Select(r => r["Abteilung"] + ":" + r["Kreis 1"] + ":" + r["Kreis 2"]));
            AlleSchliessen();
        }

        [Fact]
        public void Kennzahlenvergleich_ZweiGewaehlteKnoten()
        {
            mainwindow mw = Hauptfenster();
            DataTable k = null;
            // leerGeklickt makes the first pass click OK with nothing selected and the second pass
            // make the real selection.
            bool leerGeklickt = false;
            List<string> meldungen = Treiben(() => TestUtil.Call(mw, "KennzahlenvergleichToolStripMenuItem_Click", null, EventArgs.Empty),
                () => Offen<Kennzahlenvergleich>() != null && (k = TestUtil.Get<DataTable>(Offen<Kennzahlenvergleich>(), "Kennzahlentabelle")).Columns.Count > 0,
                f =>
                {
                    // beiForm is also handed other visible forms, such as the comparison window,
                    // and those are ignored.
                    if (!(f is KnotenAuswaehlen)) return;
                    Button ok = TestUtil.Get<Button>(f, "bOK");
                    if (!leerGeklickt)
                    {
                        // OK ohne Auswahl wird abgelehnt, der Dialog bleibt für die Auswahl offen.
                        leerGeklickt = true;
                        ok.PerformClick();
                        return;
                    }
                    TreeView baum = TestUtil.Get<TreeView>(f, "tvBaum");
                    // Nodes A, B and C are each added through the dialog's own add button, one
                    // after another.
                    foreach (string knoten in new[] { "A", "B", "C" })
                    {
                        baum.SelectedNode = baum.Nodes.Find(knoten, true)[0];
                        TestUtil.Call(f, "bAuswaehlen_Click", null, EventArgs.Empty);
                    }
                    ok.PerformClick();
                });
            Assert.Equal(3, k.Rows.Count);
            Assert.Contains("Sie haben noch keine Elemente für den Vergleich ausgewählt.", meldungen);
            Assert.DoesNotContain(meldungen, m => m.StartsWith("Fehler"));
            // Column 3, the average age, is left out here and checked separately. A has 3 of 7
            // people, 3/7 = 42.86 %.
            Assert.Equal(new object[] { "A", 3, "42,86%", "66,67%", "33,33%", "0,00%", "0,00%", "0,00%" },
                k.Rows[0].ItemArray.Where((w, i) => i != 3));
            Assert.Equal(new object[] { "B", 3, "42,86%", "0,00%", "100,00%", "100,00%", "66,67%", "33,33%" },
                k.Rows[1].ItemArray.Where((w, i) => i != 3));
            // The A average is (18.5 + 25.5 + 33.5) / 3 = 25.83, compared to one decimal.
            Assert.Equal(25.83, Zahl(k.Rows[0]["Durchschnittsalter"]), 1);
            // The B average is (44.5 + 55.5 + 62.5) / 3 = 54.17.
            Assert.Equal(54.17, Zahl(k.Rows[1]["Durchschnittsalter"]), 1);
            // C hat kein lesbares Geburtsdatum: Nullen statt einer Division durch null
            Assert.Equal(new object[] { "C", 1, "14,29%", "0,00", "0,00%", "0,00%", "0,00%", "0,00%", "0,00%" }, k.Rows[2].ItemArray);
            AlleSchliessen();
        }

        [Fact]
        public void Kennzahlen_ZeigtDieKennzahlenDesKnotensAufEigenerKopie()
        {
            mainwindow mw = Hauptfenster();
            Waehle(mw, "Alles");
            DataTable k = null;
            Treiben(() => TestUtil.Call(mw, "basiskennzahlenIndizesToolStripMenuItem_Click", null, EventArgs.Empty),
                () => Offen<Kennzahlen>() != null && (k = Geerbt<DataTable>(Offen<Kennzahlen>(), "Kennzahlentabelle")).Rows.Count == 1);
            Assert.Equal("Basiskennzahlen & Indizes für Alles", Offen<Kennzahlen>().Text);
            // Anzahl zählt alle 7, Alter und Anteile nur die 6 mit Geburtsdatum
            Assert.Equal(new object[] { "Alles", 7, "100,00%", "33,33%", "66,67%", "50,00%", "33,33%", "16,67%" },
                k.Rows[0].ItemArray.Where((w, i) => i != 3));
            // All six known ages sum to 240, and 240 / 6 = 40.0.
            Assert.Equal(40.0, Zahl(k.Rows[0]["Durchschnittsalter"]), 1);
            // Die nächste Auswertung leert die übergebene Tabelle; das Fenster behält seine Daten.
            TestUtil.Get<DataTable>(mw, "gewaehlteDaten").Clear();
            Assert.Equal(7, Geerbt<DataTable[]>(Offen<Kennzahlen>(), "Vergleichstabellen")[0].Rows.Count);
            AlleSchliessen();
        }

        [Fact]
        public void Faktorenmodell_VierFaktorenUndZeiger()
        {
            mainwindow mw = Hauptfenster();
            mw.Demoversion = false;
            // Nr. 3 ist knapp 35 (34,98 Jahre): vollendet 34, also in 0-34 (Luecke3)
            TestUtil.Get<DataSet>(mw, "ds").Tables[0].Rows[2]["Geburtsdatum"] = DateTime.Today.AddYears(-35).AddDays(7);
            Waehle(mw, "Alles");
            List<string> meldungen = Treiben(() => TestUtil.Call(mw, "faktorenmodellToolStripMenuItem1_Click", null, EventArgs.Empty),
                () => Offen<Faktorenmodell>() != null && TestUtil.Get<Super2d3dGraphLibrary.Super2d3dGraph>(Offen<Faktorenmodell>(), "super2d3dGraph4").Title.StartsWith("Kompensation"));
            Faktorenmodell fm = Offen<Faktorenmodell>();
            Func<int, string> titel = n => TestUtil.Get<Super2d3dGraphLibrary.Super2d3dGraph>(fm, "super2d3dGraph" + n).Title;
            Assert.Equal("Innovation: 0,50\r\nInnovationszeiger: 0,67", titel(1));
            Assert.Equal("Veränderungsfaktor: 0,50\r\nVeränderungszeiger: 0,67", titel(2));
            Assert.Equal("Prävention: 0,50\r\nPräventionszeiger: 0,67", titel(3));
            Assert.Equal("Kompensation: 0,50\r\nKompensationszeiger: 0,33", titel(4));
            // Zeiger: 1/3 * 3/6 + Luecke3 3/6
            Assert.Equal(66.67, Math.Round((double)TestUtil.Get<Super2d3dGraphLibrary.Super2d3dGraph>(fm, "super2d3dGraph4").Series[0][0], 2));
            // The one faulty record is person 7 without a birth date.
            Assert.Contains(meldungen, m => m.StartsWith("Der Datenbestand enthielt 1 fehlerhafte Datensätze"));
            // Die Info-Schaltflächen öffnen das Informationsfenster mit Überschrift und Text.
            TestUtil.Call(fm, "button1_Click", null, EventArgs.Empty);
            Informationsfenster info = Offen<Informationsfenster>();
            Assert.Equal("Innovationsfaktor", info.Text);
            Assert.StartsWith("Innovationsfaktor\r\n\r\nBerechnungsformeln", TestUtil.Get<TextBox>(info, "tInfotext").Text);
            // The close button must remove the window from OpenForms, so Offen then returns null.
            TestUtil.Get<Button>(info, "bSchliessen").PerformClick();
            Assert.Null(Offen<Informationsfenster>());
            AlleSchliessen();
        }

        [Fact]
        public void Konsistenz_ListetPartnerwerteBeiderSpalten()
        {
            mainwindow mw = Hauptfenster();
            Treiben(() => TestUtil.Call(mw, "datenkonsistenzPrüfenToolStripMenuItem_Click", null, EventArgs.Empty), () => Offen<Konsistenz>() != null);
            Konsistenz k = Offen<Konsistenz>();
            TestUtil.Get<ComboBox>(k, "cFeld1").SelectedItem = "Abteilung";
            TestUtil.Get<ComboBox>(k, "cFeld2").SelectedItem = "Standort";
            // () => true returns right after the check, and no message box may have appeared
            // during it.
            List<string> meldungen = Treiben(() => TestUtil.Call(k, "bUeberpruefen_Click", null, EventArgs.Empty), () => true);
            Assert.Empty(meldungen);
            Func<string, string> baum = name => string.Join(" ", TestUtil.Get<TreeView>(k, name).Nodes.Cast<TreeNode>()
                .Select(n => n.Text + ":" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(u => u.Text))));
            // Each node of the first tree is an Abteilung value with the Standort values of its
            // rows as children; the second tree holds the reverse pairs.
            Assert.Equal("A:Berlin,Hamburg B:Hamburg C:Berlin", baum("tvFeld1"));
            Assert.Equal("Berlin:A,C Hamburg:A,B", baum("tvFeld2"));
            AlleSchliessen();
        }

        [Fact]
        public void Optionen_BleibenNachNeustartErhalten()
        {
            TestUtil.NeueDatenbank();
            var mw = new mainwindow();
            // The options dialog is filled in by beiForm: age 30, error reporting off, then OK.
            Treiben(() => TestUtil.Call(mw, "optionenToolStripMenuItem_Click", null, EventArgs.Empty), () => true, f =>
            {
                if (!(f is Optionen)) return;
                TestUtil.Get<NumericUpDown>(f, "nAlter").Value = 30;
                TestUtil.Get<CheckBox>(f, "cFehlerMelden").Checked = false;
                TestUtil.Get<Button>(f, "bOK").PerformClick();
            });
            Assert.Equal(30, TestUtil.Get<int>(mw, "AlterErsatzbedarf"));
            // The closing handler is called directly, and the values it stores are reloaded by the
            // Load handler of a new window.
            List<string> meldungen = Treiben(() => TestUtil.Call(mw, "mainwindow_FormClosing", mw, new FormClosingEventArgs(CloseReason.UserClosing, false)), () => true);
            var neu = new mainwindow();
            meldungen.AddRange(Treiben(() => TestUtil.Call(neu, "mainwindow_Load", neu, EventArgs.Empty), () => true));
            Assert.DoesNotContain(meldungen, m => m.StartsWith("Fehler"));
            Assert.Equal(30, TestUtil.Get<int>(neu, "AlterErsatzbedarf"));
            // Fehlerbericht reflects the cleared cFehlerMelden box after the restart.
            Assert.False(TestUtil.Get<bool>(neu, "Fehlerbericht"));
            AlleSchliessen();
        }
    }
}
