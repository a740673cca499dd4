// Tests der Simulation mit Grafik, Alterstruktur und Ergebnisliste auf einer kleinen Tabelle:
// jährlich vom 01.01.2030 bis 01.01.2033, eine Verrentung, eine Altersteilzeit, ein Vertragsende.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Super2d3dGraphLibrary;
using Xunit;

namespace HCscore3.Tests
{
    public class SimulationTests : IDisposable
    {
        // Schließt modale Fenster (das "Still not activated." der Diagramme) aus einem Timer und merkt
        // sich ihre Titel, damit ein Test sieht, dass keine Fehlermeldung kam.
        readonly List<string> Meldungen = new List<string>();
        /// <summary>
        /// The closer ticks only while a message loop runs, for example during Application.DoEvents
        /// or in a modal loop started by a handler that a test calls.
        /// </summary>
        readonly Timer Schliesser = new Timer { Interval = 100 };
        readonly mainwindow Haupt;

        public SimulationTests()
        {
            // Each test gets a fresh database and main window. Geburtsdatum and Geschlecht are set
            // to the column names that the test tables use.
            TestUtil.NeueDatenbank();
            Haupt = new mainwindow();
            Haupt.Geburtsdatum = "Geburtsdatum";
            Haupt.Geschlecht = "Geschlecht";
            Schliesser.Tick += (s, e) =>
            {
                // The forms are copied with ToList because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Forms without a msgbox_text field are recorded with an empty text. Each
                    // entry is title, colon, text, and KeineFehler checks it by its start.
                    Meldungen.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f));
                    f.Close();
                }
            };
            Schliesser.Start();
        }

        public void Dispose()
        {
            // Stops the closer and closes every form still open, so the next test starts without
            // windows left over from this one.
            Schliesser.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
        }

        // Wie mainwindow sie übergibt: Schlüssel als PrimaryKey, Knoten in "Struktur".
        static DataTable Tabelle(bool mitDaten = true)
        {
            var t = new DataTable("Daten");
            t.Columns.Add("PersNr", typeof(int));
            t.Columns.Add("Geburtsdatum", typeof(DateTime));
            t.Columns.Add("Geschlecht");
            t.Columns.Add("Struktur");
            if (mitDaten)
            {
                t.Columns.Add("ATZ", typeof(DateTime));
                t.Columns.Add("Vertragsende", typeof(DateTime));
            }
            // The primary key on PersNr lets Rows.Find(1) look a person up by number.
            t.PrimaryKey = new[] { t.Columns["PersNr"] };
            // n is an empty date. d, 30.06.2030, is both the ATZ date of Nr. 2 and the contract
            // end of Nr. 3, and it falls inside the first year and the first half-year.
            object n = DBNull.Value, d = new DateTime(2030, 6, 30);
            object[][] p =
            {
                new object[] { 1, new DateTime(1964, 3, 10), "M", "Produktion", n, n },  // Rente 2031-03-10
                new object[] { 2, new DateTime(1980, 5, 5), "W", "Verwaltung", d, n },   // ATZ
                new object[] { 3, new DateTime(1990, 3, 1), "M", "Produktion", n, d },   // befristet
                new object[] { 4, new DateTime(1985, 7, 1), "W", "Verwaltung", n, n },
                new object[] { 5, new DateTime(1995, 2, 1), "M", "Vertrieb", n, n },
            };
            foreach (object[] z in p)
                t.Rows.Add(mitDaten ? z : z.Take(4).ToArray());
            return t;
        }

        // Nr. 0 (M, Produktion) ohne Geburtsdatum kommt vor allen anderen; die übrigen zählen trotzdem.
        static DataTable MitNr0OhneGeburtsdatum()
        {
            // Clone copies the columns and the primary key but no rows, so Nr. 0 can be added
            // first and the others imported after it.
            DataTable t = Tabelle(), k = t.Clone();
            k.Rows.Add(0, DBNull.Value, "M", "Produktion", DBNull.Value, DBNull.Value);
            foreach (DataRow r in t.Rows)
                k.ImportRow(r);
            return k;
        }

        Simulation Starten(DataTable t, string atz = "ATZ", string befristet = "Vertragsende", string geschlecht = "Geschlecht")
        {
            // The column list is every column of t. The string arguments name the columns for
            // gender, birth date, ATZ, contract end and key.
            var sim = new Simulation(Haupt, "Alles", t, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList(), geschlecht, "Geburtsdatum", atz, befristet, "PersNr", 20);
            // Show raises Load, and DoEvents processes the pending messages before the date
            // pickers are set.
            sim.Show();
            Application.DoEvents();
            // The range from 01.01.2030 to 01.01.2033 gives three yearly rows between the opening
            // row and the Summe row.
            TestUtil.Get<DateTimePicker>(sim, "dEndDatum").Value = new DateTime(2033, 1, 1);
            TestUtil.Get<DateTimePicker>(sim, "dStartDatum").Value = new DateTime(2030, 1, 1);
            return sim;
        }

        static void Berechnen(Simulation sim)
        {
            // The handler is called directly, with the form as sender.
            TestUtil.Call(sim, "bBerechnen_Click", sim, EventArgs.Empty);
        }

        static DataTable Ergebnis(Simulation sim, string feld = "Beschaeftigte")
        {
            return TestUtil.Get<DataTable>(sim, feld);
        }

        static T Fenster<T>() where T : Form
        {
            Application.DoEvents();
            // DoEvents lets a form opened by the previous call appear in OpenForms, and Last takes
            // the newest form of that type.
            return Application.OpenForms.OfType<T>().Last();
        }

        void KeineFehler()
        {
            // Only entries whose title starts with Fehler count as errors. Other closed windows,
            // such as the chart notice, are allowed.
            Assert.DoesNotContain(Meldungen, m => m.StartsWith("Fehler"));
        }

        static object[] Werte(Super2d3dGraph g, string reihe)
        {
            // Finds the series by its legend entry and converts each point to int, so the result
            // compares with int arrays. An unknown name gives index -1.
            return g.Series[Array.IndexOf(g.SeriesLegend, reihe)].Cast<object>().Select(x => (object)Convert.ToInt32(x)).ToArray();
        }

        [Fact]
        public void Berechnen_ZeileEinesIntervalls()
        {
            Simulation sim = Starten(Tabelle());
            TestUtil.Get<CheckBox>(sim, "cplusminusnull").Checked = true;
            Berechnen(sim);

            DataTable b = Ergebnis(sim);
            // The five rows are the opening row, three yearly rows and the Summe row.
            Assert.Equal(5, b.Rows.Count);
            Assert.Equal("bis 31.12.2029", b.Rows[0]["Datum"]);
            DataRow z = b.Rows[1];
            Assert.Equal("01.01.2030-31.12.2030", z["Datum"]);
            // Counts come back as strings, while departures and demand come back as ints, hence
            // the mixed array. In 2030 Nr. 3 leaves at contract end and Nr. 2 into ATZ, so 3 men
            // and 2 women become 2 and 1.
            Assert.Equal(new object[] { "3", "2", "2", "1", 0, 0, 0, -1, -1, 0, 0, 1, 0, 1 },
                new[] { "Anzahl Beginn Männer", "Anzahl Beginn Frauen", "Anzahl Ende Männer", "Anzahl Ende Frauen",
                    "Abgänge Verrentung Männer", "Abgänge Verrentung Frauen", "Abgänge ATZ Männer", "Abgänge ATZ Frauen",
                    "Abgänge befristet Männer", "Abgänge befristet Frauen", "Abgänge Fluktuation", "Ersatzbedarf", "Entlassungen", "GAP" }
                .Select(s => z[s]).ToArray());
            // Nr. 1, born 10.03.1964, retires in 2031.
            Assert.Equal(-1, b.Rows[2]["Abgänge Verrentung Männer"]);
            Assert.Equal("Summe:", b.Rows[4]["Datum"]);
            // The Summe row adds up the demand of all three years to 2.
            Assert.Equal(2, b.Rows[4]["Ersatzbedarf"]);
            // Ohne Knoten nimmt der Ersatz den Abgang desselben Tages zur Vorlage.
            Assert.Equal("wiederhergestellt", TestUtil.Get<DataTable>(sim, "gewaehlteDaten").Rows.Find(1)["hscore3geloescht"]);
            KeineFehler();
        }

        [Fact]
        public void Berechnen_AufbauAufDieStaerkeNachAbgaengen()
        {
            Simulation sim = Starten(Tabelle());
            TestUtil.Get<NumericUpDown>(sim, "nPersonalaufbau").Value = 100;
            Berechnen(sim);

            // 01.01.2031: von 10 gehen Altersteilzeit und Vertragsende, 8 bleiben: 8 Einstellungen
            // und 1 Ersatz für die Altersteilzeit.
            Assert.Equal(9, Ergebnis(sim).Rows[1]["Ersatzbedarf"]);
            KeineFehler();
        }

        [Fact]
        public void Berechnen_OhneGeburtsdatumFehltNurDieseZeile()
        {
            Simulation sim = Starten(MitNr0OhneGeburtsdatum());
            TestUtil.Get<CheckBox>(sim, "cplusminusnull").Checked = true;
            Berechnen(sim);

            DataRow z = Ergebnis(sim).Rows[1];
            // Nr. 0 is a man, yet the count stays at 3: the row without a birth date is left out,
            // while the others still count.
            Assert.Equal(new object[] { "3", "2" }, new[] { z["Anzahl Beginn Männer"], z["Anzahl Beginn Frauen"] });
            // Die Einstellungen tragen den Knoten ihrer Vorlage, wie die übrigen Einträge.
            Assert.DoesNotContain(TestUtil.Get<DataTable>(sim, "Simulationsdaten").Rows.Cast<DataRow>(), r => r["Struktur"].ToString() == "");
            KeineFehler();
        }

        [Fact]
        public void Berechnen_StrichSpaltenBleibenAussen()
        {
            // Die Geschlechtsspalte heißt hier anders: sie bleibt Kriterium, ihre Werte werden Männer und Frauen.
            DataTable t = Tabelle(false);
            t.Columns["Geschlecht"].ColumnName = "Sex";
            // A dash for ATZ and for contract end means neither column is used.
            Simulation sim = Starten(t, "-", "-", "Sex");
            Berechnen(sim);

            DataTable b = Ergebnis(sim);
            Assert.DoesNotContain(b.Columns.Cast<DataColumn>(), c => c.ColumnName.StartsWith("Abgänge ATZ") || c.ColumnName.StartsWith("Abgänge befristet"));
            // Without the contract-end column Nr. 3 stays, so 3 men remain in 2030. Rows[3], for
            // 2032, has 2 after Nr. 1 retires in 2031.
            Assert.Equal("3", b.Rows[1]["Anzahl Ende Männer"]);
            Assert.Equal("2", b.Rows[1]["Anzahl Ende Frauen"]);
            Assert.Equal("2", b.Rows[3]["Anzahl Ende Männer"]);
            KeineFehler();
        }

        [Fact]
        public void Doppelklick_OeffnetErgebnisliste()
        {
            Simulation sim = Starten(Tabelle());
            Berechnen(sim);
            DataGridView grid = TestUtil.Get<DataGridView>(sim, "dPersonalentwicklung");

            // Each tuple holds the column, row, expected window title, PersNr and reason. Row 1
            // covers 2030, yet its title carries 01.01.2031, the day after that interval.
            var erwartet = new[] { ("Abgänge ATZ Frauen", 1, "Abgänge ATZ 01.01.2031", 2, "ATZ"), ("Abgänge Verrentung Männer", 2, "Abgänge Verrentung 01.01.2032", 1, "Rentner") };
            foreach (var (spalte, zeile, titel, persNr, grund) in erwartet)
            {
                TestUtil.Call(sim, "dPersonalentwicklung_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns[spalte].Index, zeile));
                Ergebnisliste liste = Fenster<Ergebnisliste>();
                Assert.Equal(titel, liste.Text);
                // Single fails unless exactly one person is listed.
                DataRow r = TestUtil.Get<DataTable>(liste, "Ergebnis").Rows.Cast<DataRow>().Single();
                Assert.Equal(persNr, r["PersNr"]);
                Assert.Equal(grund, r["Grund"]);
                // Closing the list keeps only one result list open at a time.
                liste.Close();
            }
            KeineFehler();
        }

        [Fact]
        public void Knoteneigenschaften_UndZusammenfassen()
        {
            Haupt.Demoversion = false;
            // The retirement age of 50 applies only to the Verwaltung node.
            Haupt.KnoteneigenschaftenList.Add(new mainwindow.KnotenProperties { Knotenname = "Verwaltung", Renteneintrittsalter = 50 });
            Simulation sim = Starten(MitNr0OhneGeburtsdatum());
            TestUtil.Get<CheckBox>(sim, "cKnotenBeruecksichtigen").Checked = true;
            Berechnen(sim);

            // Mit 50 geht Nr. 2 in Rente, bevor ihre Altersteilzeit zählt.
            DataRow z = Ergebnis(sim).Rows[1];
            // Nr. 2, born 05.05.1980, reaches 50 on 05.05.2030, before her ATZ date of 30.06.2030.
            Assert.Equal(-1, z["Abgänge Verrentung Frauen in Verwaltung"]);
            Assert.Equal(0, z["Abgänge ATZ Frauen in Verwaltung"]);
            Assert.Equal(-1, z["Abgänge befristet Männer in Produktion"]);
            // The missing birth date of Nr. 0 raises a modal message, which the timer closes and
            // records. Its title does not start with Fehler, as KeineFehler confirms later.
            Assert.Contains(Meldungen, m => m.EndsWith("ungültiges Format für das Geburtsdatum"));

            // Ticking the box regroups the result at once, without another Berechnen. With nodes
            // merged, the per-gender totals equal the plain run: 3 men and 2 women at the start, 2
            // and 1 at the end.
            TestUtil.Get<CheckBox>(sim, "cKnotenZusammenfassen").Checked = true;
            z = Ergebnis(sim, "zusammengefassteBeschaeftigte").Rows[1];
            Assert.Equal(new object[] { "3", "2", "2", "1" }, new[] { z["Anzahl Beginn Männer"], z["Anzahl Beginn Frauen"], z["Anzahl Ende Männer"], z["Anzahl Ende Frauen"] });

            TestUtil.Get<CheckBox>(sim, "cKriterienZusammenfassen").Checked = true;
            // With criteria merged as well, only totals remain: 5 at the start and 3 after the
            // departures of Nr. 2 and Nr. 3.
            z = Ergebnis(sim, "zusammengefassteBeschaeftigte").Rows[1];
            Assert.Equal(new object[] { "5", "3" }, new[] { z["Anzahl Beginn"], z["Anzahl Ende"] });

            TestUtil.Get<CheckBox>(sim, "cKnotenZusammenfassen").Checked = false;
            // Criteria stay merged but nodes are split again. Produktion starts with Nr. 1 and Nr.
            // 3 and keeps only Nr. 1; Nr. 0 is not counted.
            z = Ergebnis(sim, "zusammengefassteBeschaeftigte").Rows[1];
            Assert.Equal(new object[] { "2", "1" }, new[] { z["Anzahl Beginn in Produktion"], z["Anzahl Ende in Produktion"] });
            KeineFehler();
        }

        [Fact]
        public void Knoten_AufbauUndZusammenfassenJeWert()
        {
            // Kriterium Gruppe: Nr. 3 hat 10, alle anderen 1; jeder Knoten wächst um 100 %.
            Haupt.Demoversion = false;
            DataTable t = Tabelle();
            t.Columns.Add("Gruppe");
            foreach (DataRow r in t.Rows)
                r["Gruppe"] = (int)r["PersNr"] == 3 ? "10" : "1";
            Simulation sim = Starten(t);
            TestUtil.Get<ComboBox>(sim, "cKriterium").SelectedItem = "Gruppe";
            TestUtil.Get<CheckBox>(sim, "cKnotenBeruecksichtigen").Checked = true;
            TestUtil.Get<NumericUpDown>(sim, "nPersonalaufbau").Value = 100;
            Berechnen(sim);

            // 01.01.2031: Produktion und Verwaltung haben nach ihrem Abgang 3, die Verwaltung ersetzt
            // ihre Altersteilzeit, Vertrieb hat 2 und ersetzt sie nicht mit.
            DataRow z = Ergebnis(sim).Rows[1];
            // Each node's demand is the sum of its group-1 and group-10 columns.
            Assert.Equal(new[] { 3, 4, 2 }, new[] { "Produktion", "Verwaltung", "Vertrieb" }.Select(k => (int)z["Ersatzbedarf 1 in " + k] + (int)z["Ersatzbedarf 10 in " + k]));

            // Nach Knoten zusammengefasst zählt der Wert 1 die Spalten des Werts 10 nicht mit.
            TestUtil.Get<CheckBox>(sim, "cKnotenZusammenfassen").Checked = true;
            // Row 0 is the opening row. Group 1 holds Nr. 1, 2, 4 and 5 and group 10 holds only
            // Nr. 3, giving 4 and 1; matching the name Anzahl Beginn 1 as a prefix would also take
            // in the group-10 columns.
            z = Ergebnis(sim, "zusammengefassteBeschaeftigte").Rows[0];
            Assert.Equal(new object[] { "4", "1" }, new[] { z["Anzahl Beginn 1"], z["Anzahl Beginn 10"] });
            KeineFehler();
        }

        [Fact]
        public void Kriterium_Intervall_Transponieren()
        {
            Haupt.Demoversion = false;
            Simulation sim = Starten(Tabelle());
            TestUtil.Get<ComboBox>(sim, "cKriterium").SelectedItem = "Struktur";
            // Half-yearly steps over three years give six interval rows, plus the opening and
            // Summe rows, for 8 in all.
            TestUtil.Get<ComboBox>(sim, "cIntervall").SelectedItem = "halbjährlich";
            Berechnen(sim);

            DataTable b = Ergebnis(sim);
            Assert.Equal(8, b.Rows.Count);
            Assert.Equal("01.01.2030-30.06.2030", b.Rows[1]["Datum"]);
            // Both departures on 30.06.2030 fall in the first half-year, and Produktion ends it
            // with Nr. 1 alone.
            Assert.Equal(new object[] { -1, -1, "1" }, new[] { b.Rows[1]["Abgänge ATZ Verwaltung"], b.Rows[1]["Abgänge befristet Produktion"], b.Rows[1]["Anzahl Ende Produktion"] });

            TestUtil.Get<CheckBox>(sim, "cTabelleTransponieren").Checked = true;
            DataGridView grid = TestUtil.Get<DataGridView>(sim, "dPersonalentwicklung");
            // In the transposed grid the first column holds the former column names, each interval
            // becomes a column, and the values are strings.
            DataRow z = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(r => r[0].ToString() == "Abgänge ATZ Verwaltung");
            Assert.Equal("-1", z["01.01.2030-30.06.2030"]);
            // Transponiert steht kein Datum in der ersten Spalte: der Doppelklick öffnet nichts.
            TestUtil.Call(sim, "dPersonalentwicklung_CellDoubleClick", grid, new DataGridViewCellEventArgs(2, 1));
            Assert.Empty(Application.OpenForms.OfType<Ergebnisliste>());
            KeineFehler();
        }

        [Fact]
        public void Grafik_Reihen()
        {
            Simulation sim = Starten(Tabelle());
            Berechnen(sim);
            TestUtil.Call(sim, "bGrafik_Click", sim, EventArgs.Empty);
            Grafik grafik = Fenster<Grafik>();
            Super2d3dGraph g = TestUtil.Get<Super2d3dGraph>(grafik, "super2d3dGraph1");

            // Durchschnittsalter: am 01.01.2033 ist nur Nr. 4 (geboren 01.07.1985) als Frau übrig.
            Assert.NotNull(typeof(Super2d3dGraph).GetField("AfterPaint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(g));
            Assert.Equal(new[] { "Männer", "Frauen" }, g.SeriesLegend);
            // Series 1 is Frauen and point 3 is 01.01.2033. Nr. 4, born 01.07.1985, is 47.5 years
            // old on that date.
            Assert.Equal(47.50m, Math.Round((decimal)g.Series[1][3], 2));

            ComboBox darstellung = TestUtil.Get<ComboBox>(grafik, "cDarstellung");
            darstellung.SelectedItem = "Anzahl Mitarbeiter";
            // Every result column except Datum is offered as a criterion.
            Assert.Equal(Ergebnis(sim).Columns.Count - 1, TestUtil.Get<CheckedListBox>(grafik, "cKriterien").Items.Count);
            TestUtil.Call(grafik, "bZeichnen_Click", grafik, EventArgs.Empty);
            // The men at the four points are 3, then 2 after Nr. 3's contract ends, then 1 after
            // Nr. 1 retires, and still 1.
            Assert.Equal(new object[] { 3, 2, 1, 1 }, Werte(g, "Anzahl Ende Männer"));

            Haupt.Demoversion = false;
            darstellung.SelectedItem = "GAP Darstellung";
            TestUtil.Call(grafik, "bZeichnen_Click", grafik, EventArgs.Empty);
            Assert.Equal("GAP Darstellung", g.Title);
            // The only ATZ departure, Nr. 2 in 2030, shows at the second point.
            Assert.Equal(new object[] { 0, 1, 0, 0 }, Werte(g, "Abgänge ATZ Frauen"));
            KeineFehler();
        }

        [Fact]
        public void Grafik_UeberFuenfhundertSpalten()
        {
            // So viele Spalten ergeben etwa 26 Knoten mit Einstellungen; alle stehen zur Wahl.
            DataTable b = new DataTable(), s = new DataTable();
            b.Columns.Add("Datum");
            // Adds 520 int columns, named Ersatzbedarf 0 to Ersatzbedarf 519.
            for (int k = 0; k < 520; k++)
                b.Columns.Add("Ersatzbedarf " + k, typeof(int));
            b.Rows.Add("bis 31.12.2029");
            b.Rows.Add("Summe:");
            foreach (string c in new[] { "ID", "Kriterium", "Struktur", "Simulationsdatum" })
                s.Columns.Add(c);
            s.Columns.Add("Geburtsdatum", typeof(DateTime));
            // One simulated person is enough for the window to open. Its values follow the columns
            // ID, Kriterium, Struktur, Simulationsdatum and Geburtsdatum.
            s.Rows.Add("0", "Männer", "Produktion", new DateTime(2030, 1, 1), new DateTime(1990, 1, 1));
            Grafik grafik = new Grafik(Haupt, s, b, "", "jährlich", "Alles");
            grafik.Show();
            TestUtil.Get<ComboBox>(grafik, "cDarstellung").SelectedItem = "Anzahl Mitarbeiter";
            // All 520 columns must be listed, with Datum left out.
            Assert.Equal(520, TestUtil.Get<CheckedListBox>(grafik, "cKriterien").Items.Count);
            KeineFehler();
        }

        [Fact]
        public void Alterstruktur_Klassen()
        {
            Simulation sim = Starten(Tabelle());
            Berechnen(sim);
            TestUtil.Call(sim, "Altersstruktur_Click", sim, EventArgs.Empty);
            Alterstruktur alter = Fenster<Alterstruktur>();

            // 01.01.2030, fünf Personen, in Prozent: Männer 34,9 / 39,8 / 65,8, Frauen 44,5 / 49,7 Jahre.
            DataTable t = TestUtil.Get<DataTable>(alter, "Datentabelle");
            Assert.Equal("Männer", t.Rows[0][" "]);
            // Percentages are of all five people, so each person adds 20 to the class of their age
            // on 01.01.2030, with men in row 0 and women in row 1. Cells are compared as strings.
            Assert.Equal(new[] { "31-35", "36-40", "61-65" }, t.Columns.Cast<DataColumn>().Skip(1).Where(c => t.Rows[0][c].ToString() == "20").Select(c => c.ColumnName));
            Assert.Equal(new[] { "41-45", "46-50" }, t.Columns.Cast<DataColumn>().Skip(1).Where(c => t.Rows[1][c].ToString() == "20").Select(c => c.ColumnName));

            // 01.01.2033 am Schieber: Nr. 5 (37,9) und Nr. 4 (47,5) sind übrig.
            TestUtil.Get<TrackBar>(alter, "trackBar").Value = 3;
            // The handler is called with null event arguments. It rebuilds Datentabelle, which is
            // therefore fetched again.
            TestUtil.Call(alter, "trackBar_MouseUp", alter, null);
            t = TestUtil.Get<DataTable>(alter, "Datentabelle");
            // With two people left, each counts for 50 percent.
            Assert.Equal("50", t.Rows[0]["36-40"].ToString());
            Assert.Equal("50", t.Rows[1]["46-50"].ToString());
            KeineFehler();
        }
    }
}
