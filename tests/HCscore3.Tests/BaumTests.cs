// Die Baumansicht: Struktur wählen, Knoten filtern, speichern/öffnen, entfernen, Einträge verschieben,
// und hinter der Lizenzprüfung Neuer Knoten, Umbenennen, Knoteneigenschaften.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HCscore3.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so the constructor starts a dialog timer per
    /// test and Dispose checks it afterwards.
    /// </summary>
    public class BaumTests : IDisposable
    {
        /// <summary>
        /// Hauptfenster auf einer kleinen Tabelle: Einkauf (Anna, Bernd), Vertrieb (Clara), leer (Dieter).
        /// </summary>
        static mainwindow Hauptfenster()
        {
            string db = TestUtil.NeueDatenbank();
            TestUtil.Sql(db, "CREATE TABLE Personal (PersNr INTEGER, Name TEXT, Abteilung TEXT);");
            // Dieter has an empty Abteilung, which the tree shows as the node "leer".
            TestUtil.Sql(db, "INSERT INTO Personal VALUES (1,'Anna','Einkauf'),(2,'Bernd','Einkauf'),(3,'Clara','Vertrieb'),(4,'Dieter','');");
            var mw = new mainwindow();
            TestUtil.Set(mw, "aktuelleTabelle", "Personal");
            TestUtil.Set(mw, "Key", "PersNr");
            // The table name and key field are set first, and then the data is loaded into the
            // window.
            TestUtil.Call(mw, "DatenLaden");
            // das Raster bekommt ein Handle wie im gezeigten Fenster (für die Zellbearbeitung)
            var unused = TestUtil.Get<DataGridView>(mw, "dgvPersonen").Handle;
            return mw;
        }

        /// <summary>Hauptfenster mit Baum nach der Spalte Abteilung, wie Datei -> Neu ihn erzeugt.</summary>
        mainwindow MitBaum()
        {
            var mw = Hauptfenster();
            // The step is queued before the menu call because that call blocks in the modal dialog
            // until the timer serves it.
            Dialoge(f => Waehle(f, "Abteilung"));
            TestUtil.Call(mw, "neuToolStripMenuItem_Click", mw, EventArgs.Empty);
            return mw;
        }

        static void Waehle(Form f, string Spalte)
        {
            TestUtil.Get<ListBox>(f, "lStruktur").SelectedItem = Spalte;
            TestUtil.Get<Button>(f, "bOK").PerformClick();
        }

        /// <summary>
        /// schritte holds the dialog actions in the order the dialogs open. erledigt keeps a dialog
        /// from being served twice. unerwartet records dialogs that had no queued step.
        /// </summary>
        readonly Queue<Action<Form>> schritte = new Queue<Action<Form>>();
        readonly List<Form> erledigt = new List<Form>();
        readonly List<string> unerwartet = new List<string>();
        readonly Timer timer = new Timer { Interval = 50 };

        /// <summary>
        /// Ein Timer bedient jeden neuen modalen Dialog mit dem nächsten Schritt; ein Dialog ohne Schritt
        /// wird geschlossen und lässt den Test scheitern, statt ihn zu blockieren.
        /// </summary>
        public BaumTests()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Modal is true only for forms shown with ShowDialog, so the main window
                    // itself is skipped.
                    if (f.Modal && f.Visible && !erledigt.Contains(f))
                    {
                        erledigt.Add(f);
                        // Ein Schritt läuft nach dem Tick, damit der Timer Dialoge bedient, die der Schritt öffnet.
                        if (schritte.Count > 0) { var Schritt = schritte.Dequeue(); f.BeginInvoke(new Action(() => Schritt(f))); }
                        else { unerwartet.Add(f.GetType().Name + " " + f.Text); f.Close(); }
                        // At most one dialog is handled per tick, and the loop stops before
                        // OpenForms can change under it.
                        return;
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            // The timer is disposed first so it cannot add entries while the assertion runs; an
            // unexpected dialog fails the test here.
            Assert.Empty(unerwartet);
        }

        void Dialoge(params Action<Form>[] Schritte)
        {
            foreach (var Schritt in Schritte) { schritte.Enqueue(Schritt); }
        }

        /// <summary>Der nächste Schritt im selben Dialog, nach einer Pause wie beim Benutzer.</summary>
        static void Spaeter(Action Schritt)
        {
            // This is a one-shot timer that disposes itself on its first tick and then runs the
            // step 200 ms later, after the rejected OK.
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { t.Dispose(); Schritt(); };
            t.Start();
        }

        static void Auswaehlen(mainwindow mw, string Knoten)
        {
            TreeNode node = mw.tvBaum.Nodes.Find(Knoten, true)[0];
            mw.tvBaum.SelectedNode = node;
            TestUtil.Call(mw, "tvDienstarten_AfterSelect", mw.tvBaum, new TreeViewEventArgs(node));
        }

        static string StrukturVon(mainwindow mw, int PersNr)
        {
            // Rows.Find needs a primary key on Daten, and the PersNr value is passed as that key.
            return TestUtil.Get<DataSet>(mw, "ds").Tables["Daten"].Rows.Find(PersNr)["Struktur"].ToString();
        }

        [Fact]
        public void NeuBautDenBaumAusDerGewaehltenSpalte()
        {
            var mw = Hauptfenster();
            // OK ohne Auswahl lässt den Dialog offen; die Spalte wird danach gewählt
            Dialoge(f => { TestUtil.Get<Button>(f, "bOK").PerformClick(); Spaeter(() => Waehle(f, "Abteilung")); });
            TestUtil.Call(mw, "neuToolStripMenuItem_Click", mw, EventArgs.Empty);
            Assert.Equal("Einkauf", StrukturVon(mw, 1));
            TreeNode Alles = mw.tvBaum.Nodes[0];
            Assert.Equal("Alles", Alles.Text);
            // Node names are the Abteilung values, with the empty value shown as "leer".
            Assert.Equal(new[] { "Einkauf", "leer", "Vertrieb" }, new[] { Alles.Nodes[0].Name, Alles.Nodes[1].Name, Alles.Nodes[2].Name });
            Assert.Equal("leer", StrukturVon(mw, 4));
        }

        [Fact]
        public void KnotenAuswaehlenFiltertAufKnotenUndUnterknoten()
        {
            var mw = MitBaum();
            mw.tvBaum.Nodes.Find("Einkauf", true)[0].Nodes.Add("Team", "Team");
            // Clara is moved to a child node of Einkauf. Selecting Einkauf then counts Anna, Bernd
            // and Clara, which is 3.
            TestUtil.Get<DataSet>(mw, "ds").Tables["Daten"].Rows.Find(3)["Struktur"] = "Team";
            Auswaehlen(mw, "Einkauf");
            Assert.Equal("Anzahl Mitarbeiter: 3", TestUtil.Get<ToolStripStatusLabel>(mw, "stMitarbeiter").Text);
            Auswaehlen(mw, "leer");
            Assert.Equal("Anzahl Mitarbeiter: 1", TestUtil.Get<ToolStripStatusLabel>(mw, "stMitarbeiter").Text);
        }

        [Fact]
        public void SpeichernUndOeffnenStellenBaumUndZuordnungWiederHer()
        {
            var mw = MitBaum();
            string Datei = Path.Combine(Directory.GetCurrentDirectory(), "Struktur.hc3");
            mw.tvBaum.Nodes.Find("Einkauf", true)[0].Nodes.Add("Team", "Team");
            TestUtil.Get<DataSet>(mw, "ds").Tables["Daten"].Rows.Find(2)["Struktur"] = "Team";
            TestUtil.Set(mw, "aktuellerFilename", Datei);
            TestUtil.Call(mw, "speichernToolStripMenuItem_Click", mw, EventArgs.Empty);

            // Rebuilding from the column discards the saved Team node, so the load below must
            // restore it from the file.
            Dialoge(f => Waehle(f, "Abteilung"));
            TestUtil.Call(mw, "neuToolStripMenuItem_Click", mw, EventArgs.Empty);
            Assert.Empty(mw.tvBaum.Nodes.Find("Team", true));

            // The loaded file restores both the Team node under Einkauf and Bernd's assignment to
            // it.
            new mainwindow.XmlHandler(mw).XmlToTreeView(Datei, mw.tvBaum, TestUtil.Get<DataSet>(mw, "ds"), "PersNr", "Abteilung");
            Assert.Equal("Einkauf", mw.tvBaum.Nodes.Find("Team", true)[0].Parent.Name);
            Assert.Equal("Team", StrukturVon(mw, 2));
            Assert.Equal("Einkauf", StrukturVon(mw, 1));
        }

        [Fact]
        public void KnotenEntfernenNurOhnePersonenUndUnterknoten()
        {
            var mw = MitBaum();
            Auswaehlen(mw, "Vertrieb");
            string Meldung = null;
            // Vertrieb still holds Clara, so the removal is refused with a box titled Warnung and
            // the node stays.
            Dialoge(f => { Meldung = f.Text; f.Close(); });
            TestUtil.Call(mw, "knotenEntfernenToolStripMenuItem_Click", mw, EventArgs.Empty);
            Assert.Equal("Warnung", Meldung);
            Assert.NotEmpty(mw.tvBaum.Nodes.Find("Vertrieb", true));

            mw.tvBaum.Nodes.Find("Vertrieb", true)[0].Nodes.Add("Team", "Team");
            Auswaehlen(mw, "Team");
            // Team holds no people and no child nodes, so it is removed. No step is queued, so any
            // dialog here would count as unexpected.
            TestUtil.Call(mw, "knotenEntfernenToolStripMenuItem_Click", mw, EventArgs.Empty);
            Assert.Empty(mw.tvBaum.Nodes.Find("Team", true));
        }

        [Fact]
        public void MarkierteEintraegeInDenGewaehltenKnotenVerschieben()
        {
            var mw = MitBaum();
            Auswaehlen(mw, "Einkauf");
            var dgv = TestUtil.Get<DataGridView>(mw, "dgvPersonen");
            // wie nach einem Klick in die markierte Zeile: eine Zelle wird bearbeitet
            dgv.CurrentCell = dgv.Rows[0].Cells["Name"];
            dgv.BeginEdit(true);
            // The grid order decides whether row 0 is person 1 or person 2.
            int PersNr = Convert.ToInt32(dgv.Rows[0].Cells["PersNr"].Value);
            Dialoge(f =>
            {
                var Baum = TestUtil.Get<TreeView>(f, "tvBaum");
                Baum.SelectedNode = Baum.Nodes.Find("Vertrieb", true)[0];
                TestUtil.Get<Button>(f, "bOK").PerformClick();
            });
            TestUtil.Call(mw, "markierteEinträgeVerschiebenToolStripMenuItem_Click", mw, EventArgs.Empty);
            Assert.Equal("Vertrieb", StrukturVon(mw, PersNr));
            // 3 - PersNr is the other Einkauf person: 1 gives 2, and 2 gives 1.
            Assert.Equal("Einkauf", StrukturVon(mw, 3 - PersNr));
            var Daten = TestUtil.Get<DataSet>(mw, "ds").Tables["Daten"];
            // The names are unchanged, so the open cell edit did not write into the data.
            Assert.Equal(new[] { "Anna", "Bernd" }, new[] { Daten.Rows.Find(1)["Name"], Daten.Rows.Find(2)["Name"] });
        }

        [Fact]
        public void NeuerKnotenVerweigertLeereUndVorhandeneNamen()
        {
            var mw = MitBaum();
            mw.Demoversion = false;
            Auswaehlen(mw, "Einkauf");
            var Meldungen = new List<string>();
            // Nach dem leeren OK bleibt der Dialog offen; der Name wird danach eingegeben.
            Dialoge(f =>
            {
                TestUtil.Get<Button>(f, "bOK").PerformClick();
                Spaeter(() =>
                {
                    ((Eingabefenster)f).Parameter = "Vertrieb";
                    TestUtil.Get<Button>(f, "bOK").PerformClick();
                });
            }, f => { Meldungen.Add(f.Text); f.Close(); }, f => { Meldungen.Add(f.Text); f.Close(); });
            TestUtil.Call(mw, "neuerKnotenToolStripMenuItem_Click", mw, EventArgs.Empty);
            Assert.Equal(new[] { "Information", "Fehler" }, Meldungen);
            Assert.Empty(mw.tvBaum.Nodes.Find("Einkauf", true)[0].Nodes);

            Dialoge(f => { ((Eingabefenster)f).Parameter = "Team"; TestUtil.Get<Button>(f, "bOK").PerformClick(); });
            TestUtil.Call(mw, "neuerKnotenToolStripMenuItem_Click", mw, EventArgs.Empty);
            Assert.Equal("Team", mw.tvBaum.Nodes.Find("Einkauf", true)[0].Nodes[0].Name);
        }

        [Fact]
        public void KnotenAuswaehlenAlleNimmtDieTexteWieDieEinzelauswahl()
        {
            var Baum = new TreeView();
            // Nodes.Add(string) sets only Text and leaves Name empty, so the selection must come
            // from the texts.
            Baum.Nodes.Add("Alles").Nodes.Add("Einkauf");
            var Auswahl = new KnotenAuswaehlen(Hauptfenster(), Baum);
            TestUtil.Call(Auswahl, "bAlle_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Alles", "Einkauf" }, Auswahl.gewaehlteKnoten);
        }

        [Fact]
        public void KnotenUmbenennenBenenntAuchDieZuordnungUm()
        {
            var mw = MitBaum();
            Auswaehlen(mw, "Vertrieb");
            TreeNode Knoten = mw.tvBaum.SelectedNode;
            mw.Demoversion = false;
            TestUtil.Call(mw, "knotenUmbenennenToolStripMenuItem_Click", mw, EventArgs.Empty);
            string Meldung = null;
            Dialoge(f => { Meldung = f.Text; f.Close(); });
            var doppelt = new NodeLabelEditEventArgs(Knoten, "Einkauf");
            // Einkauf already exists, so the edit is cancelled and a box titled Fehler is shown.
            TestUtil.Call(mw, "tvDienstarten_AfterLabelEdit", mw.tvBaum, doppelt);
            Assert.True(doppelt.CancelEdit);
            Assert.Equal("Fehler", Meldung);

            TestUtil.Call(mw, "tvDienstarten_AfterLabelEdit", mw.tvBaum, new NodeLabelEditEventArgs(Knoten, "Verkauf"));
            Assert.Equal("Verkauf", Knoten.Name);
            // The rename also changes Clara's Struktur entry, not just the node name.
            Assert.Equal("Verkauf", StrukturVon(mw, 3));
        }

        [Fact]
        public void KnoteneigenschaftenVererbenBetrifftNurDenGewaehltenTeilbaum()
        {
            var mw = MitBaum();
            mw.Demoversion = false;
            TreeNode Einkauf = mw.tvBaum.Nodes.Find("Einkauf", true)[0];
            Einkauf.Nodes.Add("Team", "Team");
            Auswaehlen(mw, "Einkauf");
            Dialoge(f => { TestUtil.Get<CheckBox>(f, "cVererben").Checked = true; TestUtil.Get<Button>(f, "bOK").PerformClick(); });
            TestUtil.Call(mw, "knoteneigenschaftenToolStripMenuItem_Click", mw, EventArgs.Empty);
            // With the inherit box checked, the child Team receives Einkauf's image index 1.
            Assert.Equal(1, Einkauf.Nodes[0].ImageIndex);

            Auswaehlen(mw, "Vertrieb");
            // The first step cancels the properties dialog, and the second answers the dialog that
            // follows with Yes.
            Dialoge(f => TestUtil.Get<Button>(f, "bAbbruch").PerformClick(), f => f.DialogResult = DialogResult.Yes);
            TestUtil.Call(mw, "knoteneigenschaftenToolStripMenuItem_Click", mw, EventArgs.Empty);
            Assert.Equal(0, mw.tvBaum.Nodes.Find("Vertrieb", true)[0].ImageIndex);
            // Team keeps index 1, so the second run changed nothing outside Vertrieb.
            Assert.Equal(1, Einkauf.Nodes[0].ImageIndex);
        }
    }
}
