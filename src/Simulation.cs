/*
 * Runs a staff projection over an employee table handed in by the main window and shows the
 * results in a grid. A run steps from the start date to the end date by the chosen interval. At
 * each step it marks employees who retire, whose Altersteilzeit date or BefristeteVertraege date
 * has passed, or who are drawn at random for Fluktuation, and it creates copied hires or
 * dismissals to hold, grow or shrink the headcount. The counts of a step go into the working table
 * Kriterien, split by criterion value (Berechnen1) or by value and node (Berechnen2), and are
 * copied into one row of Beschaeftigte before being zeroed. After the loop a sum row is added,
 * TabelleAnzeigen builds the displayed copy with optional column merges, and nachBerechnung
 * enables the chart and age-structure buttons, which pass Simulationsdaten to other forms;
 * changing any setting re-enables Berechnen and disables those buttons again.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace HCscore3
{
    public partial class Simulation : Form
    {
        /// <summary>
        /// Holds the very table the caller passed in, since a DataTable is assigned by reference,
        /// so the hscore3 columns, status values and simulated hires written by a run are also
        /// visible to the caller and to the forms opened from here.
        /// </summary>
        DataTable gewaehlteDaten = new DataTable(); 
        /// <summary>
        /// One row per computed interval plus a trailing row labelled "Summe:"; each run clears it
        /// and builds its columns anew from the column names of Kriterien.
        /// </summary>
        DataTable Beschaeftigte = new DataTable();
        /// <summary>
        /// Copy of Beschaeftigte with the chosen merges applied by TabelleAnzeigen; this copy, or
        /// its transposed form, is what the grid shows and what the chart window receives.
        /// </summary>
        DataTable zusammengefassteBeschaeftigte = new DataTable();
        /// <summary>
        /// Working counters of one interval: one Int32 column per criterion value (Berechnen1) or
        /// per value and node (Berechnen2), with 5 or 9 counter rows that are copied into the
        /// result row and zeroed after each interval.
        /// </summary>
        DataTable Kriterien = new DataTable();
        /// <summary>
        /// Filled only by Berechnen2 and never given rows; its column names are the plain criterion
        /// values, which SpaltenZusammenfassenNachKnoten uses to merge the per-node columns of each
        /// value.
        /// </summary>
        DataTable KriterienOhnezusatz = new DataTable();
        /// <summary>
        /// Distinct Struktur values found by Berechnen2. Berechnen1 empties it, and the merge
        /// methods read an empty list as the result of a run without nodes.
        /// </summary>
        List<string> Strukturliste = new List<string>();
        List<string> Ueberschriften = new List<string>();//Dieses Attribut enthält alle bisher in den Strukturdaten vorhandenen Überschriften
        string Geschlecht = string.Empty;               //Der Name der Spalte, welche als Geschlecht genutzt wird
        string Geburtsdatum = string.Empty;             //Der Name der Spalte, welche als Geburtsdatum genutzt wird
        string Altersteilzeit = string.Empty;           //Der Name der Spalte, welche als Altersteilzeit genutzt wird
        string BefristeteVertraege = string.Empty;      //Der Name der Spalte, welche als befristete Verträge genutzt wird
        string PersNr = string.Empty;                   //Der Name der Spalte, welche als Personalnummer genutzt wird()
        string Knotenname = string.Empty;
        int AlterErsatzbedarf;                  //Dieses Attribut enthält das Alter in dem der Ersatzbedarf rechnerisch ersetzt wird.
        /// <summary>
        /// Next ID for Simulationsdaten, whose primary key is ID; each run sets it back to 0 and
        /// also clears that table, so IDs never collide.
        /// </summary>
        int Simzaehler = 0;
        bool dontRunHandler = false;            //Diese Variable verhindert, dass bei der Ausführung des Konstruktors Eventhandler ausgeführt werden.
        /// <summary>
        /// Source of the error log (FehlerMelden), the demo flag and the list of per-node settings
        /// read by Berechnen2 and NeuerMitarbeiterAnlegen.
        /// </summary>
        mainwindow mainWin;
        DataTable Simulationsdaten = new DataTable();    //Diese Tabelle hält die erzeugten Mitarbeiter mit Einstellungsdatum der Simulation vor.


        /// <summary>
        /// Stores the column names chosen in the main window for sex, birth date, Altersteilzeit,
        /// BefristeteVertraege and staff number; a name of "-" for Altersteilzeit or
        /// BefristeteVertraege switches that check and its result columns off in every run. No
        /// calculation starts here; the Shown handler starts the first one.
        /// </summary>
        public Simulation(mainwindow mymainWin, string mainKnotenname, DataTable maingewaehlteDaten, List<string> mainUeberschriften, string mainGeschlecht, string mainGeburtsdatum, string mainAltersteilzeit, string mainBefristeteVertraege, string mainPersNr, int mainAlterErsatzbedarf)
        {
            InitializeComponent();
            mainWin = mymainWin;
            // Moves the date to the first of the current month: on the 17th, 16 days are
            // subtracted. The end date is set first, so the start never lies after the
            // designer's end date.
            this.dEndDatum.Value = DateTime.Today.AddDays(DateTime.Today.Day * -1 + 1).AddYears(10);  //Das Enddatum auf 10 Jahre nach dem Starttermin setzen
            // Both date assignments raise the ValueChanged handlers; since the start stays before
            // the end, they enable bBerechnen, which the designer leaves disabled, and keep the
            // chart and age-structure buttons disabled.
            this.dStartDatum.Value = DateTime.Today.AddDays(DateTime.Today.Day * -1 + 1);   //Das Startdatum auf den ersten Tag des aktuellen Monats setzen

            try
            {
                // lDauer stays hidden; the runs only write the measured duration into its text.
                this.lDauer.Visible = false;
                this.Text = "Simulation für " + mainKnotenname;
                this.Knotenname = mainKnotenname;
                this.gewaehlteDaten = maingewaehlteDaten;
                this.Geschlecht = mainGeschlecht;
                this.Geburtsdatum = mainGeburtsdatum;
                this.Altersteilzeit = mainAltersteilzeit;
                this.BefristeteVertraege = mainBefristeteVertraege;
                this.PersNr = mainPersNr;
                this.AlterErsatzbedarf = mainAlterErsatzbedarf;

                // Copies the headings into the form's own list, so the sort below does not reorder
                // the list the caller passed in.
                foreach (string s in mainUeberschriften)
                {
                    this.Ueberschriften.Add(s);
                }

                this.Ueberschriften.Sort();
                // Binding the list and preselecting the sex column raise SelectedIndexChanged; the
                // flag makes cKriterium_SelectedIndexChanged return at once, so its demo check
                // neither resets the choice nor opens its dialog during construction.
                this.dontRunHandler = true;
                this.cKriterium.DataSource = this.Ueberschriften;
                this.cKriterium.Text = this.Geschlecht;
                this.dontRunHandler = false;
                // The columns are created once here and each run only clears the rows.
                // Simulationsdatum is a text column, Geburtsdatum a DateTime column, and Kriterium
                // holds the name of the counter column the row belongs to.
                this.Simulationsdaten.Columns.Add("ID");
                this.Simulationsdaten.Columns.Add("Kriterium");
                this.Simulationsdaten.Columns.Add("Struktur");
                this.Simulationsdaten.Columns.Add("Simulationsdatum");
                this.Simulationsdaten.Columns.Add("Geburtsdatum", System.Type.GetType("System.DateTime"));
                // Because ID is the key, every row added later needs a new Simzaehler value;
                // adding an ID twice would throw.
                this.Simulationsdaten.PrimaryKey = new DataColumn[] { Simulationsdaten.Columns["ID"] };
            }
            catch (Exception e)
            {
                // The same pattern is used in every catch block of this form: the full exception
                // text is shown in a message box and then passed to the main window's
                // FehlerMelden.
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + e.Message + "\r\n\r\nInner Exception: " + e.InnerException + "\r\n\r\nTargetSite: " + e.TargetSite + "\r\n\r\nStackTrace: " + e.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);                
                this.mainWin.FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Starts the first run as soon as the form is visible; it always calls Berechnen1,
        /// whatever cKnotenBeruecksichtigen shows, so a first run never uses node settings.
        /// </summary>
        private void Personalentwicklung_Shown(object sender, EventArgs e)
        {
            this.Berechnen1();
        }

        private void bBerechnen_Click(object sender, EventArgs e)
        {
            // Back to the first column: a run clears the grid's columns, and Mono would still paint
            // a scrolled-to column while a message of the run is shown.
            if (this.dPersonalentwicklung.RowCount > 0)
                this.dPersonalentwicklung.CurrentCell = this.dPersonalentwicklung[0, 0];
            // Berechnen2 splits every count by node and applies the node settings from mainWin;
            // Berechnen1 treats all employees as one pool with the global settings of the form.
            if (this.cKnotenBeruecksichtigen.Checked == false)
                Berechnen1();
            else
                Berechnen2();
        }

        /// <summary>
        /// Resets the run state of gewaehlteDaten, builds the counter and result columns, then
        /// steps through the intervals: per interval it books retirements, ATZ and befristet
        /// leavers, draws Fluktuation leavers, adds hires or dismissals and stores one result row.
        /// All counts are global, not per node, and Strukturliste is emptied so the merge methods
        /// treat the result as node-free.
        /// </summary>
        private void Berechnen1()           //Diese Methode berechnet die Simulation ohne Berücksichtigung von Strukturen
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // alt is the start time for the duration text written at the end of the run.
                DateTime alt = DateTime.Now;
                DateTime vorigesAusstiegsdatum = DateTime.Now;

                // Repaints the form so the wait cursor and the current controls appear before the
                // long loop blocks the window.
                this.Update();

                this.Simzaehler = 0;

                // Rows whose entry date is on or after the start date are hires of an earlier run,
                // since original rows get 01.01.0001 below, so they are deleted before the new
                // run. The column exists only after a first run.
                if (this.gewaehlteDaten.Columns.Contains("hscore3Eintritt"))
                {
                    string filter = "[hscore3Eintritt]>='" + DateTime.Parse(this.dStartDatum.Value.ToShortDateString()) + "'";
                    foreach (DataRow Del in this.gewaehlteDaten.Select(filter))
                    { Del.Delete(); }
                    // AcceptChanges takes the deleted rows out of Rows; the loops below read every
                    // row, and reading values of a row in Deleted state throws.
                    this.gewaehlteDaten.AcceptChanges();
                }

                // Only when the criterion is the sex column: values are compared upper-cased and
                // mapped to three groups, so "m", "Männlich" and "1" become Männer, and anything
                // not listed becomes unbekannt. Values already mapped by an earlier run map to
                // themselves, as "Männer" upper-cased is "MÄNNER".
                if (this.cKriterium.Text == this.Geschlecht)
                {
                    foreach (DataRow ds in this.gewaehlteDaten.Rows)     //Die Geschlechtsangaben in Männer/Frauen wandeln.
                    {
                        if (ds[this.Geschlecht].ToString().ToUpper() == "M" || ds[this.Geschlecht].ToString().ToUpper() == "MÄNNLICH" || ds[this.Geschlecht].ToString() == "1" || ds[this.Geschlecht].ToString().ToUpper() == "MÄNNER")
                        {
                            ds[this.Geschlecht] = "Männer";
                        }
                        else if (ds[this.Geschlecht].ToString().ToUpper() == "W" || ds[this.Geschlecht].ToString().ToUpper() == "WEIBLICH" || ds[this.Geschlecht].ToString() == "0" || ds[this.Geschlecht].ToString().ToUpper() == "FRAUEN")
                        {
                            ds[this.Geschlecht] = "Frauen";
                        }
                        else
                        {
                            ds[this.Geschlecht] = "unbekannt";
                        }
                    }

                    this.gewaehlteDaten.AcceptChanges();
                }

                // An empty Strukturliste marks this run as node-free for
                // SpaltenZusammenfassenNachKriterium and the merge choices in TabelleAnzeigen.
                if (this.Strukturliste.Count > 0)
                    this.Strukturliste.Clear();
               
                //Aus den gewaehlteDaten wird in dieser foreach-Schleife die Spaltenstruktur für die Tabelle Kriterien erstellt
                if (this.Kriterien.Columns.Count > 0)
                {
                    this.Kriterien.Clear();
                    this.Kriterien.Columns.Clear();
                }

                string NeueSpalte = string.Empty;

                // Collects each distinct value of the chosen criterion once and sorts them, so the
                // counter columns and all result groups appear in alphabetical order; values
                // Frauen, Männer and unbekannt give three Int32 columns.
                ArrayList KriterienListe = new ArrayList();
                foreach (DataRow ds in this.gewaehlteDaten.Rows)
                {
                    NeueSpalte = ds[this.cKriterium.Text].ToString();
                    if (!KriterienListe.Contains(NeueSpalte))
                        KriterienListe.Add(ds[this.cKriterium.Text].ToString());
                }

                KriterienListe.Sort();

                foreach (String s2 in KriterienListe)
                {
                    this.Kriterien.Columns.Add(s2, System.Type.GetType("System.Int32"));
                }

                //Die Kriterien-Tabelle wird um 5 Zeilen erweitert.
                //Zeile 0 wird für die Anzahl am Ende, Zeile 1 für Rentner, Zeile 2 für ATZ bzw. Zeile 3 für befristete Verträge und Zeile 4 für die Anzahl am Anfang genutzt.
                this.Simulationsdaten.Clear();
                // Every counter cell starts at 0, because the counting code reads cells with
                // int.Parse, which fails on an empty DBNull cell.
                for (int i = 0; i < 5; i++)
                {
                    DataRow dr = this.Kriterien.NewRow();
                    foreach (DataColumn dc in this.Kriterien.Columns)
                    {
                        dr[dc.ToString()] = 0;
                    }
                    this.Kriterien.Rows.Add(dr);
                }

                // Interval totals across all criterion values: Fluktuation and Entlassungen are
                // counted as negative numbers, Ersatzbedarf as a positive one. They go into the
                // result row and are set back to 0 after each interval.
                int Fluktuation = 0;
                int Ersatzbedarf = 0;
                int Entlassungen = 0;
                // Set per employee when the Altersteilzeit or BefristeteVertraege date has passed,
                // and cleared after each employee.
                bool ATZ = false;
                bool befristet = false;

                // Status per employee: "nein" means active; leaving writes the reason (ATZ,
                // befristet, Rentner, Fluktuation, Entlassungen), and a leaver used as template
                // for a hire becomes "wiederhergestellt". Each run starts with every row active
                // again.
                if (!this.gewaehlteDaten.Columns.Contains("hscore3geloescht"))
                    this.gewaehlteDaten.Columns.Add("hscore3geloescht");
                foreach (DataRow dr in this.gewaehlteDaten.Rows)
                {
                    dr["hscore3geloescht"] = "nein";
                }

                if (!this.gewaehlteDaten.Columns.Contains("hscore3Eintritt"))
                    this.gewaehlteDaten.Columns.Add("hscore3Eintritt", System.Type.GetType("System.DateTime"));
                // Original rows get the smallest date as entry date, so only hires made by a run
                // are caught by the deletion filter at the start of the next run.
                foreach (DataRow dr in this.gewaehlteDaten.Rows)
                {
                    dr["hscore3Eintritt"] = DateTime.Parse("01.01.0001").ToShortDateString();
                }

                if (!this.gewaehlteDaten.Columns.Contains("hscore3Austritt"))
                    this.gewaehlteDaten.Columns.Add("hscore3Austritt", System.Type.GetType("System.DateTime"));
                // An exit 1000 years after the start marks an employee who has not left; leavers
                // get the interval date instead, which the template search and the drill-down
                // filter look for.
                foreach (DataRow dr in this.gewaehlteDaten.Rows)
                {
                    dr["hscore3Austritt"] = this.dStartDatum.Value.AddYears(1000).ToShortDateString();
                }

                // Asks before a run with more than 30 criterion values; any answer but Yes ends
                // the run before the grid is cleared, so the earlier result stays shown.
                if (this.Kriterien.Columns.Count > 30)
                {
                    if (MessageBox.Show("Es gibt " + Kriterien.Columns.Count + " unterschiedliche Kriterien. Die Berechnung dieser Menge an Kriterien kann viel Zeit in Anspruch nehmen.\r\n\r\nWollen Sie wirklich fortfahren?", "Warnung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;
                }

                // The grid binding is removed first, so the grid does not react while the columns
                // of Beschaeftigte are cleared and rebuilt.
                this.dPersonalentwicklung.DataSource = null;
                this.Beschaeftigte.Clear();
                this.Beschaeftigte.Columns.Clear();
                this.dPersonalentwicklung.Columns.Clear();
                // Result columns are grouped by kind, each with one column per criterion value:
                // values Frauen and Männer give Anzahl Beginn Frauen, Anzahl Beginn Männer, Anzahl
                // Ende Frauen and so on. ATZ and befristet groups exist only when those source
                // columns are set.
                this.Beschaeftigte.Columns.Add("Datum");
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Anzahl Beginn " + dc.ToString());
                }
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Anzahl Ende " + dc.ToString());
                }
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Abgänge Verrentung " + dc.ToString(), System.Type.GetType("System.Int32"));
                }
                if (this.Altersteilzeit != "-")
                {
                    foreach (DataColumn dc in this.Kriterien.Columns)
                    {
                        this.Beschaeftigte.Columns.Add("Abgänge ATZ " + dc.ToString(), System.Type.GetType("System.Int32"));
                    }
                }
                if (this.BefristeteVertraege != "-")
                {
                    foreach (DataColumn dc in this.Kriterien.Columns)
                    {
                        this.Beschaeftigte.Columns.Add("Abgänge befristet " + dc.ToString(), System.Type.GetType("System.Int32"));
                    }
                }
                // Fluktuation, Ersatzbedarf, Entlassungen and GAP are single totals in this run,
                // not split by criterion value; TabelleAnzeigen renames them before merging by
                // criterion.
                this.Beschaeftigte.Columns.Add("Abgänge Fluktuation", System.Type.GetType("System.Int32"));
                this.Beschaeftigte.Columns.Add("Ersatzbedarf", System.Type.GetType("System.Int32"));
                this.Beschaeftigte.Columns.Add("Entlassungen", System.Type.GetType("System.Int32"));
                this.Beschaeftigte.Columns.Add("GAP", System.Type.GetType("System.Int32"));

                // Ausstiegsdatum is the date of the current interval: it starts at the start date,
                // stamps every leaver and hire of the interval, and is moved on by
                // IntervallErhoehen after the result row is stored.
                DateTime geburtstag = new DateTime();
                DateTime Ausstiegsdatum = new DateTime();
                Ausstiegsdatum = this.dStartDatum.Value;
                // One generator serves the whole run for Fluktuation picks, dismissals, template
                // choice and birth dates, so two runs with the same settings can give different
                // results.
                Random rnd = new Random();

                this.lFortschritt.Visible = true;
                this.lFortschritt.Update();
                this.progressBar1.Visible = true;
                // The bar counts days: its maximum is the span from start to end date, and each
                // interval moves it by about one interval length. TotalDays must print as a whole
                // number for int.Parse to accept it.
                TimeSpan timespan = this.dEndDatum.Value.Subtract(this.dStartDatum.Value);
                this.progressBar1.Maximum = (int.Parse(timespan.TotalDays.ToString()));
                this.progressBar1.Value = 0;

                // Declared for the GAP sum below; no code in this method changes it.
                int NeuerMA = 0;
                // At most 500 intervals are computed; the break below ends the loop once the
                // interval date is past the end date. An interval falling exactly on the end date
                // is still computed, so start 01.12.2025, end 01.12.2035 and yearly steps give 11
                // rows.
                for (int j = 0; j < 500; j++)
                {
                    // The bar moves half a step before and half after each interval; for yearly
                    // steps (int)365.25 / 2 gives 182 days per half.
                    if (progressBar1.Value + (int)Schrittweite() < progressBar1.Maximum)
                        progressBar1.Value = progressBar1.Value + (int)Schrittweite() / 2;

                    if (DateTime.Compare(Ausstiegsdatum, this.dEndDatum.Value) > 0)
                        break;

                    // Hires are added to gewaehlteDaten only after this loop, so the row
                    // collection does not change while it is enumerated. Hires of earlier
                    // intervals are active rows and go through the same checks as original
                    // employees.
                    foreach (DataRow dr in this.gewaehlteDaten.Rows)    //Gehe jeden Mitarbeiter durch
                    {
                        if (dr["hscore3geloescht"].ToString() == "nein")
                        {
                            try
                            {
                                // An unreadable birth date skips the employee completely: it is
                                // counted in no row, gets no snapshot and never leaves.
                                geburtstag = DateTime.Parse(dr[this.Geburtsdatum].ToString());
                            }
                            catch
                            {
                                continue;
                            }

                            // Adds the employee to the start count of the column whose name equals
                            // its criterion value, ignoring case.
                            foreach (DataColumn col in this.Kriterien.Columns)      //Gehe jedes noch berechnete Kriterium durch
                            {
                                if (col.ToString().ToUpper() == dr[this.cKriterium.Text].ToString().ToUpper())
                                {
                                    Kriterien.Rows[4][col] = int.Parse(Kriterien.Rows[4][col].ToString()) + 1;
                                }
                            }

                            #region Renteneintrittszeit prüfen
                            // Decimal.MinusOne tells istRentner to use its table by birth year
                            // instead of a fixed age.
                            if (!this.istRentner(geburtstag, Ausstiegsdatum, Decimal.MinusOne))
                            {
                                #region Altersteilzeit prüfen
                                if (this.Altersteilzeit != "-")
                                {
                                    // An empty cell means no Altersteilzeit date. Otherwise the
                                    // employee leaves once the interval date is strictly after
                                    // that date; an unparsable date is ignored and the employee
                                    // stays.
                                    if (dr[this.Altersteilzeit].ToString() != string.Empty)
                                    {
                                        try
                                        {
                                            DateTime Beginn = DateTime.Parse(dr[this.Altersteilzeit].ToString());
                                            if (DateTime.Compare(Ausstiegsdatum, Beginn) > 0)
                                            {
                                                ATZ = true;
                                            }
                                        }
                                        catch { }
                                    }

                                    if (ATZ)   //Sind die Mitarbeiter in Altersteilzeit so werden sie aufgrund von Verrentung aus dem aktuellen Status ausgebucht und als ausgeschieden gekennzeichnet.
                                    {
                                        foreach (DataColumn col in this.Kriterien.Columns)
                                        {
                                            if (col.ToString().ToUpper() == dr[this.cKriterium.Text].ToString().ToUpper())
                                            {
                                                // Leavers are counted as negative numbers, so the
                                                // strength sum below can add the counter rows
                                                // directly.
                                                Kriterien.Rows[2][col] = int.Parse(Kriterien.Rows[2][col].ToString()) - 1;
                                            }
                                        }

                                        dr["hscore3geloescht"] = "ATZ";
                                        // The exit date is the interval date, which the drill-down
                                        // and the template search in NeuerMitarbeiterAnlegen
                                        // filter on.
                                        dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                    }
                                }
                                #endregion

                                #region Befristete Verträge prüfen
                                // Same test against the BefristeteVertraege date: a contract
                                // ending 30.06.2027 leads to leaving at the first interval date
                                // after it, for example 01.12.2027 with yearly steps from
                                // December.
                                if (this.BefristeteVertraege != "-")
                                {
                                    if (dr[this.BefristeteVertraege].ToString() != string.Empty)
                                    {
                                        try
                                        {
                                            DateTime Vertragsende = DateTime.Parse(dr[this.BefristeteVertraege].ToString());
                                            if (DateTime.Compare(Ausstiegsdatum, Vertragsende) > 0)
                                            {
                                                befristet = true;
                                            }
                                        }
                                        catch { }
                                    }

                                    if (befristet)   //Sind die Mitarbeiter in befristete Verträge so werden sie aufgrund von Verrentung aus dem aktuellen Status ausgebucht und als ausgeschieden gekennzeichnet.
                                    {
                                        foreach (DataColumn col in this.Kriterien.Columns)
                                        {
                                            if (col.ToString().ToUpper() == dr[this.cKriterium.Text].ToString().ToUpper())
                                            {
                                                Kriterien.Rows[3][col] = int.Parse(Kriterien.Rows[3][col].ToString()) - 1;
                                            }
                                        }

                                        dr["hscore3geloescht"] = "befristet";
                                        dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                    }
                                }
                                #endregion

                                // Only employees who stay are added to the end count, and each
                                // gets a snapshot row in Simulationsdaten with this interval date
                                // and its birth date; the chart and age-structure windows read
                                // these rows.
                                if (!ATZ && !befristet)     //Nach Prüfung auf ATZ und befristete Verträge wird der Mitarbeiter wieder in die Spalte zur Altersstruktur eingebucht.
                                {
                                    foreach (DataColumn col in this.Kriterien.Columns)
                                    {
                                        if (col.ToString().ToUpper() == dr[this.cKriterium.Text].ToString().ToUpper())
                                        {
                                            Kriterien.Rows[0][col] = int.Parse(Kriterien.Rows[0][col].ToString()) + 1;

                                            DataRow neueZeile = Simulationsdaten.NewRow();
                                            neueZeile["ID"] = Simzaehler;
                                            neueZeile["Kriterium"] = col.ToString();
                                            // Struktur is read from the employee row, so
                                            // gewaehlteDaten needs a column of that name even in
                                            // this node-free run.
                                            neueZeile["Struktur"] = dr["Struktur"];
                                            neueZeile["Simulationsdatum"] = Ausstiegsdatum;
                                            neueZeile["Geburtsdatum"] = dr[this.Geburtsdatum];
                                            Simulationsdaten.Rows.Add(neueZeile);
                                            Simzaehler++;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Retirement is tested first; a retiring employee is not tested
                                // for Altersteilzeit or BefristeteVertraege, and is counted
                                // negatively in row 1.
                                foreach (DataColumn col in this.Kriterien.Columns)
                                {
                                    if (col.ToString().ToUpper() == dr[this.cKriterium.Text].ToString().ToUpper())
                                    {
                                        Kriterien.Rows[1][col] = int.Parse(Kriterien.Rows[1][col].ToString()) - 1;
                                    }
                                }

                                dr["hscore3geloescht"] = "Rentner";
                                dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                            }

                            #endregion
                        }
                        // The flags are cleared after every row, inactive ones included, so the
                        // state of one employee never carries over to the next.
                        ATZ = false;
                        befristet = false;
                    }

                    #region Neueinstellungen hinzufuegen

                    //Die Summe der noch im System vorhandenen Mitarbeiter wird aus den Spaltenüberschriften gewonnen
                    decimal aktBelegschaftsstaerke = 0;
                    // Row 4, the start count, is positive and rows 1 to 3 are negative, so 100 at
                    // the start and 5 retirements give a strength of 95.
                    foreach (DataColumn col in this.Kriterien.Columns)
                    {
                        aktBelegschaftsstaerke += int.Parse(Kriterien.Rows[4][col].ToString());
                        aktBelegschaftsstaerke += int.Parse(Kriterien.Rows[2][col].ToString());
                        aktBelegschaftsstaerke += int.Parse(Kriterien.Rows[3][col].ToString());
                        aktBelegschaftsstaerke += int.Parse(Kriterien.Rows[1][col].ToString());
                    }

                    // Leavers = strength minus the rounded remaining staff: 95 active and 2.5 %
                    // give 95 - 2.375 = 92.625, rounded away from zero to 93, so 2 leave. They are
                    // drawn after this interval's counts, so they still appear in its end count.
                    if (nFluktuation.Value != 0)
                    {
                        decimal vorhandeneBelegschaft = aktBelegschaftsstaerke - aktBelegschaftsstaerke * this.nFluktuation.Value / 100;

                        int Fluktuanten = 0;
                        decimal mitarbeiterFluktuanten = aktBelegschaftsstaerke - System.Math.Round(vorhandeneBelegschaft, 0, MidpointRounding.AwayFromZero);
                        // The array is taken once; a drawn row that has already left fails the
                        // status test and is drawn again without counting as a failed try.
                        DataRow[] selektierteZeilen = gewaehlteDaten.Select("hscore3geloescht = 'nein'");
                        bool GeeigneterMitarbeiter = true;
                        int Fehlversuche = 0;
                        while (Fluktuanten < (int)mitarbeiterFluktuanten)
                        {
                            // rnd.Next(n) gives an index from 0 to n-1, so any active row can be
                            // drawn.
                            DataRow dr = selektierteZeilen[rnd.Next(selektierteZeilen.Count())];
                            if (dr["hscore3geloescht"].ToString() == "nein")
                            {
                                // Employees with an Altersteilzeit or BefristeteVertraege date are
                                // passed over, and so are those whose 55th birthday lies before
                                // the interval date: born 01.06.1975, the employee is passed over
                                // from 01.07.2030 on.
                                if (this.Altersteilzeit != "-" && dr[this.Altersteilzeit].ToString() != string.Empty)
                                {
                                    GeeigneterMitarbeiter = false;
                                }

                                if (GeeigneterMitarbeiter && this.BefristeteVertraege != "-" && dr[this.BefristeteVertraege].ToString() != string.Empty)
                                {
                                    GeeigneterMitarbeiter = false;
                                }

                                if (GeeigneterMitarbeiter)
                                {
                                    if (DateTime.Compare(Ausstiegsdatum, Convert.ToDateTime(dr[this.Geburtsdatum]).AddYears(55)) > 0) //keine älteren Mitarbeiter kündigen lassen
                                    {
                                        GeeigneterMitarbeiter = false;
                                    }
                                }

                                // Fehlversuche is not reset after a successful pick, so the limit
                                // of 250 counts over the whole interval; beyond it any active
                                // employee is accepted.
                                if (Fehlversuche > 250)
                                    GeeigneterMitarbeiter = true;

                                if (GeeigneterMitarbeiter)
                                {
                                    dr["hscore3geloescht"] = "Fluktuation";
                                    dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                    Fluktuanten++;
                                    // Counted as a negative number, both for the result row and
                                    // for the +-0 replacement below.
                                    Fluktuation--;
                                }
                                else
                                {
                                    GeeigneterMitarbeiter = true;
                                    Fehlversuche++;
                                }
                            }
                        }
                    }

                    // +-0 replaces retirements, ATZ leavers and Fluktuation, but not befristet
                    // leavers: 3 retired, 1 ATZ and 2 Fluktuation give -4 - 2 = -6, negated to 6
                    // hires.
                    if (this.cplusminusnull.CheckState == CheckState.Checked)
                    {
                        int MitarbeiterErsetzbar = 0;
                        foreach (DataColumn col in this.Kriterien.Columns)
                        {
                            MitarbeiterErsetzbar += int.Parse(Kriterien.Rows[1][col].ToString());
                            MitarbeiterErsetzbar += int.Parse(Kriterien.Rows[2][col].ToString());
                        }
                        MitarbeiterErsetzbar += Fluktuation;
                        MitarbeiterErsetzbar = MitarbeiterErsetzbar * -1;                        

                        // Each hire is a copied row dated at this interval; it is counted as
                        // active from the next interval on, since this interval's counting is
                        // already done.
                        for (int i = 0; i < MitarbeiterErsetzbar; i++)
                        {
                            this.NeuerMitarbeiterAnlegen(Ausstiegsdatum, rnd, null);
                            Ersatzbedarf++;
                        }
                    }
                    else if (!(nPersonalaufbau.Value == 0))
                    {       
                        // Target change in percent of strength, with the Fluktuation rate added so
                        // those leavers are replaced too: growth 2 % and Fluktuation 1 % on 200
                        // give round(6.0) = 6. A result of 0 leaves the interval without hires or
                        // dismissals, so its retirements are not replaced.
                        int AufbauVerkleinerungAnzahl;

                        AufbauVerkleinerungAnzahl = (int)System.Math.Round((nPersonalaufbau.Value + nFluktuation.Value) / 100 * aktBelegschaftsstaerke, 0, MidpointRounding.AwayFromZero);

                        // Retirements and ATZ leavers of the interval as a negative sum; befristet
                        // leavers are not included.
                        int MitarbeiterErsetzbar = 0;
                        foreach (DataColumn col in this.Kriterien.Columns)
                        {
                            MitarbeiterErsetzbar += int.Parse(Kriterien.Rows[1][col].ToString());
                            MitarbeiterErsetzbar += int.Parse(Kriterien.Rows[2][col].ToString());
                        }

                        // Growth: the replacements come on top, so 6 plus 3 retirements gives 9
                        // hires. The sum stays positive, so the shrink branch below does not also
                        // run.
                        if (AufbauVerkleinerungAnzahl > 0)
                        {
                            AufbauVerkleinerungAnzahl += MitarbeiterErsetzbar * -1;

                            for (int i = 0; i < AufbauVerkleinerungAnzahl; i++)
                            {
                                this.NeuerMitarbeiterAnlegen(Ausstiegsdatum, rnd, null);
                                Ersatzbedarf++;
                            }
                        }

                        // Shrink: -5 % and Fluktuation 1 % on 200 give -8; with 3 retirements, -8
                        // + 3 = -5, so 5 active employees are dismissed at random, without the age
                        // and contract tests of the Fluktuation pick.
                        if (AufbauVerkleinerungAnzahl < 0)
                        {
                            AufbauVerkleinerungAnzahl += MitarbeiterErsetzbar * -1;

                            DataRow[] selektierteZeilen = gewaehlteDaten.Select("hscore3geloescht = 'nein'");
                            int Entlassene = 0;
                            while (Entlassene < AufbauVerkleinerungAnzahl * -1)
                            {
                                DataRow dr;
                                dr = selektierteZeilen[rnd.Next(selektierteZeilen.Count())];
                                // The array is not refreshed, so a row dismissed earlier in this
                                // loop can be drawn again; it fails the status test and is not
                                // counted.
                                if (dr["hscore3geloescht"].ToString() == "nein")
                                {
                                    dr["hscore3geloescht"] = "Entlassungen";
                                    dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                    Entlassene++;
                                    Entlassungen--;
                                }
                            }
                        }
                    }
                    #endregion

                    // Copies each counter of each criterion column into the result row, then
                    // zeroes all five counter rows for the next interval.
                    DataRow Ergebniszeile = Beschaeftigte.NewRow();
                    foreach (DataColumn col in this.Kriterien.Columns)
                    {
                        Ergebniszeile["Anzahl Ende " + col.ToString()] = Kriterien.Rows[0][col];
                        Ergebniszeile["Anzahl Beginn " + col.ToString()] = Kriterien.Rows[4][col];
                        Ergebniszeile["Abgänge Verrentung " + col.ToString()] = Kriterien.Rows[1][col];

                        if (this.Altersteilzeit != "-")
                        {
                            Ergebniszeile["Abgänge ATZ " + col.ToString()] = Kriterien.Rows[2][col];
                        }
                        if (this.BefristeteVertraege != "-")
                        {
                            Ergebniszeile["Abgänge befristet " + col.ToString()] = Kriterien.Rows[3][col];
                        }

                        for (int i = 0; i < 5; i++)
                        {
                            Kriterien.Rows[i][col.ToString()] = 0;
                        }
                    }
                    // The first row reads "bis" and the day before the start; every later row
                    // spans from the previous interval date to the day before the current one. The
                    // initial value of vorigesAusstiegsdatum is therefore never shown.
                    if (Ausstiegsdatum.CompareTo(this.dStartDatum.Value) == 0)
                    {
                        Ergebniszeile["Datum"] = "bis " + Ausstiegsdatum.AddDays(-1).ToShortDateString();
                    }
                    else
                    {
                        Ergebniszeile["Datum"] = vorigesAusstiegsdatum.ToShortDateString() + "-" + Ausstiegsdatum.AddDays(-1).ToShortDateString();
                    }

                    vorigesAusstiegsdatum = Ausstiegsdatum;

                    Ergebniszeile["Abgänge Fluktuation"] = Fluktuation;
                    Ergebniszeile["Ersatzbedarf"] = Ersatzbedarf;
                    Ergebniszeile["Entlassungen"] = Entlassungen;
                    // Since NeuerMA stays 0, GAP is hires plus the negative dismissal count: 6
                    // hires and -2 dismissals give 4.
                    Ergebniszeile["GAP"] = (NeuerMA + Ersatzbedarf + Entlassungen);
                    Beschaeftigte.Rows.Add(Ergebniszeile);

                    Fluktuation = 0;
                    Ersatzbedarf = 0;
                    Entlassungen = 0;

                    // Moves to the next interval date; with an interval text that matches no case
                    // the date comes back unchanged.
                    Ausstiegsdatum = IntervallErhoehen(Ausstiegsdatum);

                    // The second half step, capped at the maximum so the bar never goes past it.
                    if (progressBar1.Value + (int)Schrittweite() > progressBar1.Maximum)
                        progressBar1.Value = progressBar1.Maximum;
                    else
                        progressBar1.Value = progressBar1.Value + (int)Schrittweite() / 2;
                }

                // The sum row is appended before the display is built, so it is part of every
                // merged and transposed view.
                this.SummenzeileErzeugen();

                // The columns created by the binding are made unsortable, which keeps the sum row
                // at the bottom of the grid.
                this.TabelleAnzeigen();
                foreach (DataGridViewColumn dc in this.dPersonalentwicklung.Columns)
                {
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                this.lFortschritt.Visible = false;
                this.progressBar1.Visible = false;

                // Disables Berechnen and enables the chart and age-structure buttons, so those
                // windows only open for results that match the current settings.
                this.nachBerechnung();

                Cursor.Current = Cursors.Default;

                DateTime neu = DateTime.Now;
                // Shows whole seconds and milliseconds separated by a comma: 2.345 seconds read
                // "Dauer: 2,345 Sekunden".
                this.lDauer.Text = "Dauer: " + (int)neu.Subtract(alt).TotalSeconds + "," + neu.Subtract(alt).Milliseconds.ToString("000") + " Sekunden";
            }
            catch (Exception e)
            {
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + e.Message + "\r\n\r\nInner Exception: " + e.InnerException + "\r\n\r\nTargetSite: " + e.TargetSite + "\r\n\r\nStackTrace: " + e.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mainWin.FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Adds one simulated hire to gewaehlteDaten dated Simulationsdatum and records it in
        /// Simulationsdaten. aktStruktur is null when called from Berechnen1 and the node name when
        /// called from Berechnen2. Returns the hire's value of the chosen criterion, which
        /// Berechnen2 uses to name the counter column; after a failure the value found so far,
        /// possibly empty, is returned.
        /// </summary>
        private string NeuerMitarbeiterAnlegen(DateTime Simulationsdatum, Random rnd, string aktStruktur)
        {
            string Kriteriumwert = string.Empty;
            try
            {
                // A result whose Knotenname is null means no node settings, and AlterErsatzbedarf
                // is used. With aktStruktur null only an entry whose name is null could match.
                mainwindow.KnotenProperties myknotenEigenschaften = this.mainWin.KnoteneigenschaftenList.Find(i => i.Knotenname == aktStruktur);

                int Knotenersatzbedarf = 0;
                if (myknotenEigenschaften.Knotenname != null)
                    int.TryParse(myknotenEigenschaften.Ersatzbedarf.ToString(), out Knotenersatzbedarf);
                else
                    Knotenersatzbedarf = this.AlterErsatzbedarf;

                // Birth date = interval date minus the age, shifted by -12 to 11 months and -30 to
                // 29 days: age 30 at 01.12.2030 with -3 months and +10 days gives 11.09.2000.
                DateTime geburtstag = Simulationsdatum.AddYears(Knotenersatzbedarf * -1);
                geburtstag = geburtstag.AddMonths(rnd.Next(-12, 12));
                geburtstag = geburtstag.AddDays(rnd.Next(-30, 30));

                int geschlecht = rnd.Next(0, 2);
                
                // Templates are employees who left at this very date for a reason other than
                // befristet and were not used before; from Berechnen2 only those of the same node.
                // Apostrophes in the node name are doubled for the filter expression.
                string Suchstring = "hscore3Austritt='" + Simulationsdatum.ToShortDateString() + "'";
                if (!string.IsNullOrEmpty(aktStruktur))
                    Suchstring += " AND hscore3geloescht<>'befristet' AND hscore3geloescht<>'wiederhergestellt' AND Struktur='" + aktStruktur.Replace("'", "''") + "'";
                else
                    Suchstring += " AND hscore3geloescht<>'befristet' AND hscore3geloescht<>'wiederhergestellt'";

                DataRow[] Ersatzmitarbeiter = this.gewaehlteDaten.Select(Suchstring);
                DataRow Vorlage;
                // A used template is marked "wiederhergestellt", so each leaver serves for at most
                // one hire; it keeps its exit date but no longer carries its leaving reason, so
                // the drill-down on Verrentung or ATZ no longer lists it.
                if (Ersatzmitarbeiter.Count() > 0)
                {
                    Vorlage = Ersatzmitarbeiter[rnd.Next(0, Ersatzmitarbeiter.Count())];
                    Vorlage["hscore3geloescht"] = "wiederhergestellt";
                }
                else
                {
                    // Without a matching leaver any row of the table is copied, whatever its
                    // status or node; Struktur is overwritten below when a node is given.
                    int ZufMa = rnd.Next(0, this.gewaehlteDaten.Rows.Count);
                    Vorlage = this.gewaehlteDaten.Rows[ZufMa];
                }

                int persNr = 0;
                // Draws a number from -4000000 to -2000001 until Rows.Contains, which searches the
                // primary key of gewaehlteDaten, finds no row with it.
                while (persNr == 0 || this.gewaehlteDaten.Rows.Contains(persNr))
                {
                    persNr = rnd.Next(-4000000, -2000000);
                }     

                DataRow newdr = this.gewaehlteDaten.NewRow();
                // The hire takes over every field of the template, its criterion value included,
                // so a hire replacing a woman is counted as a woman; birth date, contract fields,
                // node, staff number and the run columns are then overwritten.
                newdr.ItemArray = Vorlage.ItemArray;
                newdr[Geburtsdatum] = geburtstag;
                // Cleared so the hire is not sent into ATZ or a contract end at once by an
                // inherited date.
                if (Altersteilzeit != "-")
                    newdr[Altersteilzeit] = DBNull.Value;
                if (BefristeteVertraege != "-")
                    newdr[BefristeteVertraege] = DBNull.Value;
                if (aktStruktur != null)
                    newdr["Struktur"] = aktStruktur;
                newdr[this.PersNr] = persNr;
                newdr["hscore3geloescht"] = "nein";
                newdr["hscore3Eintritt"] = Simulationsdatum.ToShortDateString();
                // The entry at the interval date makes the next run delete this row; the exit far
                // in the future marks it as active.
                newdr["hscore3Austritt"] = Simulationsdatum.AddYears(1000).ToShortDateString();
                Kriteriumwert = newdr[this.cKriterium.Text].ToString();
                gewaehlteDaten.Rows.Add(newdr);

                DataRow neueZeile = this.Simulationsdaten.NewRow();
                neueZeile["ID"] = Simzaehler;
                // The Kriterium text matches the counter column names of the calling run: "Frauen
                // in A" from Berechnen2, "Frauen" from Berechnen1.
                if (aktStruktur != null)
                    neueZeile["Kriterium"] = Kriteriumwert + " in " + aktStruktur;
                else
                    neueZeile["Kriterium"] = Kriteriumwert;
                neueZeile["Struktur"] = newdr["Struktur"];
                neueZeile["Simulationsdatum"] = Simulationsdatum;
                neueZeile["Geburtsdatum"] = geburtstag;
                Simulationsdaten.Rows.Add(neueZeile);
                Simzaehler++;
            }
            catch (Exception e)
            {
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + e.Message + "\r\n\r\nInner Exception: " + e.InnerException + "\r\n\r\nTargetSite: " + e.TargetSite + "\r\n\r\nStackTrace: " + e.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mainWin.FehlerMelden(Fehlermeldung);
            }
            return Kriteriumwert;
        }

        /// <summary>
        /// Approximate days per interval, used only to move the progress bar; a month counts 365.25
        /// / 12 = 30.4375 days. Any other interval text gives 0.
        /// </summary>
        private double Schrittweite()
        {
            double Tage = 0;
            if (this.cIntervall.Text == "jährlich")
                Tage = 365.25;
            if (this.cIntervall.Text == "halbjährlich")
                Tage = 30.4375 * 6;
            if (this.cIntervall.Text == "quartalsweise")
                Tage = 30.4375 * 3;
            if (this.cIntervall.Text == "monatlich")
                Tage = 30.4375;

            return Tage;
        }

        /// <summary>
        /// Moves the date by the interval in calendar units. AddMonths keeps the day or clamps it
        /// to the end of the month, so 31.01 plus one month gives 28.02 or 29.02; dates on the
        /// first of a month are never clamped.
        /// </summary>
        private DateTime IntervallErhoehen(DateTime Simulationsdatum)
        {
            try
            {
                if (this.cIntervall.Text == "jährlich")
                    Simulationsdatum = Simulationsdatum.AddYears(1);
                if (this.cIntervall.Text == "halbjährlich")
                    Simulationsdatum = Simulationsdatum.AddMonths(6);
                if (this.cIntervall.Text == "quartalsweise")
                    Simulationsdatum = Simulationsdatum.AddMonths(3);
                if (this.cIntervall.Text == "monatlich")
                    Simulationsdatum = Simulationsdatum.AddMonths(1);
            }
            catch (Exception e)
            {
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + e.Message + "\r\n\r\nInner Exception: " + e.InnerException + "\r\n\r\nTargetSite: " + e.TargetSite + "\r\n\r\nStackTrace: " + e.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mainWin.FehlerMelden(Fehlermeldung);
            }

            return Simulationsdatum;
        }

        /// <summary>
        /// Returns whether the retirement date is reached on Simulationsdatum, the day itself
        /// included. A Renteneintrittsalter other than -1 is used as whole years after
        /// Convert.ToInt32 rounding; -1 selects the table by birth year. After an error the result
        /// is false.
        /// </summary>
        private bool istRentner(DateTime Geburtstag, DateTime Simulationsdatum, decimal Renteneintrittsalter)
        {
            try
            {
                if (Renteneintrittsalter != Decimal.MinusOne)
                {
                    DateTime Rentenstart = Geburtstag;
                    Rentenstart = Rentenstart.AddYears(System.Convert.ToInt32(Renteneintrittsalter));
                    if (DateTime.Compare(Simulationsdatum, Rentenstart) >= 0)
                        return true;
                }
                else
                {
                    // Table by birth year: up to 1946 it is 65 years; each later year up to 1958
                    // adds one month; 1959 to 1963 add two months each from 66 years; from 1964 on
                    // it is 67. Born 15.03.1960 gives 66 years and 4 months, so retirement on
                    // 15.07.2026.
                    int RenteneintrittAnzJahre = 0;
                    int RenteneintrittAnzMonate = 0;
                    if (Geburtstag.Year == 1946)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 0;
                    }
                    if (Geburtstag.Year == 1947)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 1;
                    }
                    if (Geburtstag.Year == 1948)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 2;
                    }
                    if (Geburtstag.Year == 1949)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 3;
                    }
                    if (Geburtstag.Year == 1950)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 4;
                    }
                    if (Geburtstag.Year == 1951)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 5;
                    }
                    if (Geburtstag.Year == 1952)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 6;
                    }
                    if (Geburtstag.Year == 1953)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 7;
                    }
                    if (Geburtstag.Year == 1954)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 8;
                    }
                    if (Geburtstag.Year == 1955)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 9;
                    }
                    if (Geburtstag.Year == 1956)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 10;
                    }
                    if (Geburtstag.Year == 1957)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 11;
                    }
                    if (Geburtstag.Year == 1958)
                    {
                        RenteneintrittAnzJahre = 65;
                        RenteneintrittAnzMonate = 12;
                    }
                    if (Geburtstag.Year == 1959)
                    {
                        RenteneintrittAnzJahre = 66;
                        RenteneintrittAnzMonate = 2;
                    }
                    if (Geburtstag.Year == 1960)
                    {
                        RenteneintrittAnzJahre = 66;
                        RenteneintrittAnzMonate = 4;
                    }
                    if (Geburtstag.Year == 1961)
                    {
                        RenteneintrittAnzJahre = 66;
                        RenteneintrittAnzMonate = 6;
                    }
                    if (Geburtstag.Year == 1962)
                    {
                        RenteneintrittAnzJahre = 66;
                        RenteneintrittAnzMonate = 8;
                    }
                    if (Geburtstag.Year == 1963)
                    {
                        RenteneintrittAnzJahre = 66;
                        RenteneintrittAnzMonate = 10;
                    }

                    // Both still 0 means the year is not in the table; years before 1946 and from
                    // 1964 on get fixed ages.
                    if (RenteneintrittAnzJahre == 0 && RenteneintrittAnzMonate == 0)
                    {
                        if (Geburtstag.Year < 1946)
                        {
                            RenteneintrittAnzJahre = 65;
                            RenteneintrittAnzMonate = 0;
                        }
                        if (Geburtstag.Year >= 1964)
                        {
                            RenteneintrittAnzJahre = 67;
                            RenteneintrittAnzMonate = 0;
                        }
                    }

                    DateTime Rentenstart = Geburtstag;
                    Rentenstart = Rentenstart.AddYears(RenteneintrittAnzJahre);
                    Rentenstart = Rentenstart.AddMonths(RenteneintrittAnzMonate);

                    // The day of the retirement date already counts: born 15.03.1960, the interval
                    // date 15.07.2026 returns true, 01.07.2026 false.
                    if (DateTime.Compare(Simulationsdatum, Rentenstart) >= 0)
                        return true;
                }
            }
            catch (Exception e)
            {
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + e.Message + "\r\n\r\nInner Exception: " + e.InnerException + "\r\n\r\nTargetSite: " + e.TargetSite + "\r\n\r\nStackTrace: " + e.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mainWin.FehlerMelden(Fehlermeldung);
            }

            return false;
        }

        private void bSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// +-0 takes precedence over the Personalaufbau setting in both runs, so its input and
        /// labels are hidden while the box is checked; as with every setting, a new calculation is
        /// offered and the result windows wait for it.
        /// </summary>
        private void cplusminusnull_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.bBerechnen.Enabled = true;
                this.bGrafik.Enabled = false;
                this.bAltersstruktur.Enabled = false;

                if (this.cplusminusnull.CheckState == CheckState.Checked)
                {
                    this.nPersonalaufbau.Visible = false;
                    this.lPersonalaufbau1.Visible = false;
                    this.lPersonalaufbau2.Visible = false;
                }
                else
                {
                    this.nPersonalaufbau.Visible = true;
                    this.lPersonalaufbau1.Visible = true;
                    this.lPersonalaufbau2.Visible = true;
                }
            }
            catch (Exception ex)
            {
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mainWin.FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// A start after the end disables Berechnen; equal dates are allowed and give exactly one
        /// interval, since the loop stops only once the interval date is past the end.
        /// </summary>
        private void dStartDatum_ValueChanged(object sender, EventArgs e)
        {
            if (this.dStartDatum.Value.CompareTo(this.dEndDatum.Value) > 0)
            {
                MessageBox.Show("Das Startdatum darf nicht nach dem Enddatum liegen.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.bBerechnen.Enabled = false;
            }
            else
            {
                this.bBerechnen.Enabled = true;
            }

            this.bGrafik.Enabled = false;
            this.bAltersstruktur.Enabled = false;
        }

        private void dEndDatum_ValueChanged(object sender, EventArgs e)
        {
            if (this.dStartDatum.Value.CompareTo(this.dEndDatum.Value) > 0)
            {
                MessageBox.Show("Das Enddatum darf nicht vor dem Startdatum liegen.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.bBerechnen.Enabled = false;
            }
            else
            {
                this.bBerechnen.Enabled = true;
            }

            this.bGrafik.Enabled = false;
            this.bAltersstruktur.Enabled = false;
        }

        /// <summary>
        /// A changed Personalaufbau or Fluktuation value invalidates the shown results for the
        /// chart and age-structure windows until the next run.
        /// </summary>
        private void nPersonalaufbau_ValueChanged(object sender, EventArgs e)
        {
            this.bBerechnen.Enabled = true;
            this.bGrafik.Enabled = false;
            this.bAltersstruktur.Enabled = false;
        }

        private void nFluktuation_ValueChanged(object sender, EventArgs e)
        {
            this.bBerechnen.Enabled = true;
            this.bGrafik.Enabled = false;
            this.bAltersstruktur.Enabled = false;
        }

        /// <summary>
        /// In demo mode the criterion stays the sex column: the text is reset with the flag set, so
        /// this handler does not run again, and then the demo dialog opens.
        /// </summary>
        private void cKriterium_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.dontRunHandler)
                return;

            if (this.mainWin.Demoversion)
            {
                this.dontRunHandler = true;
                this.cKriterium.Text = this.Geschlecht;
                Demoversion Demoversion = new Demoversion();
                Demoversion.ShowDialog();
                this.dontRunHandler = false;
                return;
            }

            this.bBerechnen.Enabled = true;
            this.bGrafik.Enabled = false;
            this.bAltersstruktur.Enabled = false;
        }

        /// <summary>
        /// Builds a description of the scenario from the form settings, +-0, unchanged or
        /// Personalaufbau with its percentage, plus a Fluktuation line when set, and opens the
        /// chart window with the snapshot rows and the displayed, possibly merged, table.
        /// </summary>
        private void bGrafik_Click(object sender, EventArgs e)
        {
            string Parameter = string.Empty;
            if (this.cplusminusnull.Checked)
                Parameter = "+-0 Szenario mit " + this.cKriterium.Text + " als Differenzierungskriterium.";
            else if (nPersonalaufbau.Value == 0)
                Parameter = "Unkorrigiertes Szenario mit " + this.cKriterium.Text + " als Differenzierungskriterium.";
            else
                Parameter = "Personalaufbauszenario (" + nPersonalaufbau.Value + "%) mit " + this.cKriterium.Text + " als Differenzierungskriterium.";
            if (nFluktuation.Value != 0)
                Parameter += "\r\nFluktuation von " + nFluktuation.Value + "%.";

            Grafik Grafikfenster = new Grafik(this.mainWin, this.Simulationsdaten, this.zusammengefassteBeschaeftigte, Parameter, this.cIntervall.Text, this.Knotenname);
            Grafikfenster.Show();
        }

        /// <summary>
        /// In demo mode the interval is fixed to jährlich, set with the flag raised so this handler
        /// does not run again.
        /// </summary>
        private void cIntervall_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.dontRunHandler)
                return;

            if (this.mainWin.Demoversion)
            {
                this.dontRunHandler = true;
                this.cIntervall.Text = "jährlich";
                Demoversion Demoversion = new Demoversion();
                Demoversion.ShowDialog();
                this.dontRunHandler = false;
                return;
            }

            this.bBerechnen.Enabled = true;
            this.bGrafik.Enabled = false;
            this.bAltersstruktur.Enabled = false;
        }

        /// <summary>
        /// Opens a list of the employees behind a leaver cell: a double-click on an ATZ or
        /// Verrentung cell selects the rows that left at that interval date with that reason.
        /// Header cells, the sum row and other columns open nothing.
        /// </summary>
        private void dPersonalentwicklung_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string Filter = string.Empty;
                string Datum = string.Empty;
                int Zeile = e.RowIndex;
                int Spalte = e.ColumnIndex;

                if (Zeile >= 0 && this.dPersonalentwicklung[0, Zeile].Value.ToString() == "Summe:")
                    return;

                if (Zeile >= 0 && Spalte >= 0)
                {
                    string aktdatum = string.Empty;
                    string spaltenname = string.Empty;

                    aktdatum = this.dPersonalentwicklung[0, Zeile].Value.ToString();
                    // The cell holds "bis 30.11.2026" or "01.12.2026-30.11.2027"; the leavers carry
                    // the interval date, the day after the range.
                    DateTime Bereichsende;
                    if (DateTime.TryParse(aktdatum.Split(' ', '-').Last(), out Bereichsende))
                        aktdatum = Bereichsende.AddDays(1).ToShortDateString();
                    // The header text of the clicked column tells which kind of leaver is asked
                    // for.
                    spaltenname = this.dPersonalentwicklung[Spalte, Zeile].OwningColumn.HeaderText;

                    if (spaltenname == "Enddatum")
                    {
                        Filter = "hscore3Austritt='" + aktdatum + "'";
                        Datum = "Abgänge am " + DateTime.Parse(aktdatum).ToShortDateString();
                    }
                    // Contains matches every criterion column of that kind, such as "Abgänge ATZ
                    // Frauen", and also a merged "Abgänge ATZ" column.
                    if (spaltenname.Contains("Abgänge ATZ"))
                    {
                        Filter = "hscore3Austritt='" + aktdatum + "' AND hscore3geloescht='ATZ'";
                        Datum = "Abgänge ATZ " + DateTime.Parse(aktdatum).ToShortDateString();
                    }
                    if (spaltenname.Contains("Abgänge Verrentung"))
                    {
                        Filter = "hscore3Austritt='" + aktdatum + "' AND hscore3geloescht='Rentner'";
                        Datum = "Abgänge Verrentung " + DateTime.Parse(aktdatum).ToShortDateString();
                    }

                    // Only the kinds tested above set Datum; a click on any other column ends
                    // here.
                    if (Datum == string.Empty)
                        return;

                    DataRow[] ergebnis = this.gewaehlteDaten.Select(Filter);
                    DataTable selektierte_Daten = new DataTable();
                    // Clone copies the schema only; the matching rows are then imported, so the
                    // list window gets its own copies of them.
                    selektierte_Daten = this.gewaehlteDaten.Clone();
                    foreach (DataRow dr in ergebnis)
                    {
                        selektierte_Daten.ImportRow(dr);
                    }

                    if (selektierte_Daten.Rows.Count > 0)
                    {
                        Ergebnisliste Ergebnislistenfenster = new Ergebnisliste(this.mainWin, selektierte_Daten, Datum);
                        Ergebnislistenfenster.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mainWin.FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Uses the same scenario description as the chart button; the age-structure window
        /// receives the snapshot rows and the full employee table, simulated hires and status
        /// included.
        /// </summary>
        private void Altersstruktur_Click(object sender, EventArgs e)
        {
            string Parameter = string.Empty;
            if (this.cplusminusnull.Checked)
                Parameter = "+-0 Szenario mit " + this.cKriterium.Text + " als Differenzierungskriterium.";
            else if (nPersonalaufbau.Value == 0)
                Parameter = "Unkorrigiertes Szenario mit " + this.cKriterium.Text + " als Differenzierungskriterium.";
            else
                Parameter = "Personalaufbauszenario (" + nPersonalaufbau.Value + "%) mit " + this.cKriterium.Text + " als Differenzierungskriterium.";
            if (nFluktuation.Value != 0)
                Parameter += "\r\nFluktuation von " + nFluktuation.Value + "%.";

            Alterstruktur Alterstrukturfenster = new Alterstruktur(this.mainWin, this.Simulationsdaten, this.gewaehlteDaten, Parameter, this.cIntervall.Text, this.Knotenname);
            Alterstrukturfenster.Show();
        }

        /// <summary>
        /// Per-node variant: every count is kept per pair of criterion value and Struktur, and a
        /// node can bring its own retirement age, Fluktuation rate, +-0 flag, Personalaufbau target
        /// and twelve per-interval Veränderungsbedarf values from mainWin. Within an interval the
        /// nodes are processed one after another, each finishing its leavers and hires before the
        /// next starts.
        /// </summary>
        private void Berechnen2()           //Diese Methode berechnet die Simulation
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DateTime alt = DateTime.Now;
                DateTime vorigesAusstiegsdatum = DateTime.Now;

                this.Update();

                this.Simzaehler = 0;

                // Hires of an earlier run are removed here in the same way as in Berechnen1.
                if (this.gewaehlteDaten.Columns.Contains("hscore3Eintritt"))
                {
                    string filter = "[hscore3Eintritt]>='" + DateTime.Parse(this.dStartDatum.Value.ToShortDateString()) + "'";
                    foreach (DataRow Del in this.gewaehlteDaten.Select(filter))
                    { Del.Delete(); }
                    this.gewaehlteDaten.AcceptChanges();
                }

                if (this.Strukturliste.Count > 0)
                    this.Strukturliste.Clear();
                // Every distinct Struktur value becomes a node, in the order of first appearance
                // in the table.
                foreach (DataRow dr in gewaehlteDaten.Rows)
                {
                    string aktStruktur = dr["Struktur"].ToString();
                    if (!this.Strukturliste.Contains(aktStruktur))
                        this.Strukturliste.Add(aktStruktur);
                }
                if (this.cKriterium.Text == this.Geschlecht)
                {
                    foreach (DataRow ds in this.gewaehlteDaten.Rows)     //Die Geschlechtsangaben in Männer/Frauen wandeln.
                    {
                        if (ds[this.Geschlecht].ToString().ToUpper() == "M" || ds[this.Geschlecht].ToString().ToUpper() == "MÄNNLICH" || ds[this.Geschlecht].ToString() == "1" || ds[this.Geschlecht].ToString().ToUpper() == "MÄNNER")
                        {
                            ds[this.Geschlecht] = "Männer";
                        }
                        else if (ds[this.Geschlecht].ToString().ToUpper() == "W" || ds[this.Geschlecht].ToString().ToUpper() == "WEIBLICH" || ds[this.Geschlecht].ToString() == "0" || ds[this.Geschlecht].ToString().ToUpper() == "FRAUEN")
                        {
                            ds[this.Geschlecht] = "Frauen";
                        }
                        else
                        {
                            ds[this.Geschlecht] = "unbekannt";
                        }
                    }
                }

                // A new table for each run, so no columns or rows of the previous run remain in
                // Kriterien.
                this.Kriterien = new DataTable();

                //Aus den gewaehlteDaten wird in dieser foreach-Schleife die Spaltenstruktur für die Tabelle Kriterien erstellt
                if (this.Kriterien.Columns.Count > 0)
                {
                    this.Kriterien.Columns.Clear();
                }
                if (this.KriterienOhnezusatz.Columns.Count > 0)
                {
                    this.KriterienOhnezusatz.Columns.Clear();
                }

                string NeueSpalte = string.Empty;

                // Kriterien gets a column for every value and node pair, even pairs without
                // employees: values Frauen, Männer and nodes A, B give "Frauen in A", "Frauen in
                // B", "Männer in A" and "Männer in B". Because of this, a hire's value joined with
                // its node always names an existing column.
                ArrayList KriterienListe = new ArrayList();
                foreach (DataRow ds in this.gewaehlteDaten.Rows)
                {
                    // KriterienOhnezusatz gets one column per plain value, in order of first
                    // appearance; it never holds data.
                    if (!this.KriterienOhnezusatz.Columns.Contains(ds[this.cKriterium.Text].ToString()))
                        this.KriterienOhnezusatz.Columns.Add(ds[this.cKriterium.Text].ToString());
                    foreach (string aktStruktur in this.Strukturliste)
                    {
                        NeueSpalte = ds[this.cKriterium.Text].ToString() + " in " + aktStruktur;
                        if (!KriterienListe.Contains(NeueSpalte))
                            KriterienListe.Add(NeueSpalte);
                    }
                }
                KriterienListe.Sort();

                foreach (String s2 in KriterienListe)
                {
                    this.Kriterien.Columns.Add(s2, System.Type.GetType("System.Int32"));
                }

                //Die Kriterien-Tabelle wird um 9 Zeilen erweitert.
                //Zeile 0 wird für die Anzahl am Ende, Zeile 1 für Rentner, Zeile 2 für ATZ bzw. Zeile 3 für befristete Verträge, Zeile 4 für Fluktuation, Zeile 5 für den Ersatzbedarf, Zeile 6 für Entlassungen, Zeile 7 für Veränderungsbedarf und Zeile 8 für die Anzahl am Anfang genutzt.
                this.Simulationsdaten.Clear();
                // All nine counter rows start at 0 so that int.Parse can read every cell.
                for (int i = 0; i < 9; i++)
                {
                    DataRow dr = this.Kriterien.NewRow();
                    foreach (DataColumn dc in this.Kriterien.Columns)
                    {
                        dr[dc.ToString()] = 0;
                    }
                    this.Kriterien.Rows.Add(dr);
                }                

                bool ATZ = false;
                bool befristet = false;

                // A column named "-" is added when missing, so a lookup under that name finds an
                // empty text column.
                if (!this.gewaehlteDaten.Columns.Contains("-"))
                    this.gewaehlteDaten.Columns.Add("-");
                if (!this.gewaehlteDaten.Columns.Contains("hscore3geloescht"))
                    this.gewaehlteDaten.Columns.Add("hscore3geloescht");
                foreach (DataRow dr in this.gewaehlteDaten.Rows)
                {
                    dr["hscore3geloescht"] = "nein";
                }

                if (!this.gewaehlteDaten.Columns.Contains("hscore3Eintritt"))
                    this.gewaehlteDaten.Columns.Add("hscore3Eintritt", System.Type.GetType("System.DateTime"));
                foreach (DataRow dr in this.gewaehlteDaten.Rows)
                {
                    dr["hscore3Eintritt"] = DateTime.Parse("01.01.0001").ToShortDateString();
                }

                if (!this.gewaehlteDaten.Columns.Contains("hscore3Austritt"))
                    this.gewaehlteDaten.Columns.Add("hscore3Austritt", System.Type.GetType("System.DateTime"));
                foreach (DataRow dr in this.gewaehlteDaten.Rows)
                {
                    dr["hscore3Austritt"] = this.dStartDatum.Value.AddYears(1000).ToShortDateString();
                }

                // With more than 30 columns automatic sizing is switched off, since AllCells
                // measures every cell of every column; smaller tables get it back.
                if (this.Kriterien.Columns.Count > 30)
                {
                    if (MessageBox.Show("Es gibt " + Kriterien.Columns.Count + " unterschiedliche Kriterien. Die Berechnung dieser Menge an Kriterien kann viel Zeit in Anspruch nehmen.\r\n\r\nWollen Sie wirklich fortfahren?", "Warnung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;

                    this.dPersonalentwicklung.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                }
                else
                {
                    this.dPersonalentwicklung.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                }

                Cursor.Current = Cursors.WaitCursor;

                this.dPersonalentwicklung.DataSource = null;
                this.Beschaeftigte.Clear();
                this.Beschaeftigte.Columns.Clear();
                this.dPersonalentwicklung.Columns.Clear();
                this.Beschaeftigte.Columns.Add("Datum");
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Anzahl Beginn " + dc.ToString());
                }
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Anzahl Ende " + dc.ToString());
                }
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Abgänge Verrentung " + dc.ToString(), System.Type.GetType("System.Int32"));
                }
                if (this.Altersteilzeit != "-")
                {
                    foreach (DataColumn dc in this.Kriterien.Columns)
                    {
                        this.Beschaeftigte.Columns.Add("Abgänge ATZ " + dc.ToString(), System.Type.GetType("System.Int32"));
                    }
                }
                if (this.BefristeteVertraege != "-")
                {
                    foreach (DataColumn dc in this.Kriterien.Columns)
                    {
                        this.Beschaeftigte.Columns.Add("Abgänge befristet " + dc.ToString(), System.Type.GetType("System.Int32"));
                    }
                }
                // Unlike Berechnen1, Fluktuation, Ersatzbedarf, Entlassungen, Veränderungsbedarf
                // and GAP are also split per value and node.
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Abgänge Fluktuation " + dc.ToString(), System.Type.GetType("System.Int32"));
                }
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Ersatzbedarf " + dc.ToString(), System.Type.GetType("System.Int32"));
                }
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Entlassungen " + dc.ToString(), System.Type.GetType("System.Int32"));
                }
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("Veränderungsbedarf " + dc.ToString(), System.Type.GetType("System.Int32"));
                }
                foreach (DataColumn dc in this.Kriterien.Columns)
                {
                    this.Beschaeftigte.Columns.Add("GAP " + dc.ToString(), System.Type.GetType("System.Int32"));
                }
                

                DateTime geburtstag = new DateTime();
                DateTime Ausstiegsdatum = new DateTime();
                Ausstiegsdatum = this.dStartDatum.Value;
                Random rnd = new Random();

                this.lFortschritt.Visible = true;
                this.lFortschritt.Update();
                this.progressBar1.Visible = true;
                TimeSpan timespan = this.dEndDatum.Value.Subtract(this.dStartDatum.Value);
                this.progressBar1.Maximum = int.Parse(timespan.TotalDays.ToString());
                this.progressBar1.Value = 0;

                // The Veränderungsbedarf step below is tied to the pass number j: pass 0 uses
                // Veränderungsbedarf1, pass 11 Veränderungsbedarf12, and later passes use none.
                for (int j = 0; j < 500; j++)
                {
                    if (progressBar1.Value + (int)Schrittweite() < progressBar1.Maximum)
                        progressBar1.Value = progressBar1.Value + (int)Schrittweite() / 2;

                    if (DateTime.Compare(Ausstiegsdatum, this.dEndDatum.Value) > 0)
                        break;

                    // Each node runs the full sequence for this interval: count and book leavers,
                    // Fluktuation, hires or dismissals, then Veränderungsbedarf.
                    foreach (string aktStruktur in this.Strukturliste)   //Gehe jeden Knoten durch
                    {
                        // The array is a snapshot of this node's rows, so hires added later in
                        // this interval are not in it.
                        DataRow[] gewaehlteDatenAktStruktur = gewaehlteDaten.Select("Struktur='" + aktStruktur.Replace("'", "''") + "'");
                        
                        // -1 keeps the birth-year table; a node whose settings turn the formula
                        // off uses its own fixed Renteneintrittsalter instead.
                        decimal Knotenrenteneintritt = Decimal.MinusOne;
                        mainwindow.KnotenProperties myknotenEigenschaften = this.mainWin.KnoteneigenschaftenList.Find(i => i.Knotenname == aktStruktur);
                        if (myknotenEigenschaften.Knotenname != null)
                        {
                            if (!myknotenEigenschaften.Rentenformelverwenden)
                            {
                                Knotenrenteneintritt = myknotenEigenschaften.Renteneintrittsalter;
                            }
                        }

                        foreach (DataRow dr in gewaehlteDatenAktStruktur)    //Gehe jeden Mitarbeiter durch
                        {
                            if (dr["hscore3geloescht"].ToString() == "nein")
                            {
                                try
                                {
                                    geburtstag = DateTime.Parse(dr[this.Geburtsdatum].ToString());
                                }
                                catch
                                {
                                    // Unlike Berechnen1, an unreadable birth date is reported in a
                                    // message box, once per such employee and interval; the
                                    // employee is still skipped.
                                    MessageBox.Show("ungültiges Format für das Geburtsdatum");
                                    continue;
                                }

                                foreach (DataColumn col in this.Kriterien.Columns)      //Gehe jedes noch berechnete Kriterium durch
                                {
                                    // A column belongs to the employee when its name equals the
                                    // criterion value, " in " and the node name, compared ignoring
                                    // case.
                                    if (col.ToString().ToUpper() == (dr[this.cKriterium.Text].ToString() + " in " + aktStruktur).ToUpper())
                                    {
                                        Kriterien.Rows[8][col] = int.Parse(Kriterien.Rows[8][col].ToString()) + 1;
                                    }
                                }

                                #region Renteneintrittszeit prüfen
                                if (!this.istRentner(geburtstag, Ausstiegsdatum, Knotenrenteneintritt))
                                {
                                    #region Altersteilzeit prüfen
                                    if (this.Altersteilzeit != "-")
                                    {
                                        if (dr[this.Altersteilzeit].ToString() != string.Empty)
                                        {
                                            try
                                            {
                                                DateTime Beginn = DateTime.Parse(dr[this.Altersteilzeit].ToString());
                                                if (DateTime.Compare(Ausstiegsdatum, Beginn) > 0)
                                                {
                                                    ATZ = true;
                                                }
                                            }
                                            catch { }
                                        }

                                        if (ATZ)   //Sind die Mitarbeiter in Altersteilzeit so werden sie aufgrund von Verrentung aus dem aktuellen Status ausgebucht und als ausgeschieden gekennzeichnet.
                                        {
                                            foreach (DataColumn col in this.Kriterien.Columns)
                                            {
                                                if (col.ToString().ToUpper() == (dr[this.cKriterium.Text].ToString() + " in " + aktStruktur).ToUpper())
                                                {
                                                    Kriterien.Rows[2][col] = int.Parse(Kriterien.Rows[2][col].ToString()) - 1;
                                                }
                                            }

                                            dr["hscore3geloescht"] = "ATZ";
                                            dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                        }
                                    }
                                    #endregion

                                    #region Befristete Verträge prüfen
                                    if (this.BefristeteVertraege != "-")
                                    {
                                        if (dr[this.BefristeteVertraege].ToString() != string.Empty)
                                        {
                                            try
                                            {
                                                DateTime Vertragsende = DateTime.Parse(dr[this.BefristeteVertraege].ToString());
                                                if (DateTime.Compare(Ausstiegsdatum, Vertragsende) > 0)
                                                {
                                                    befristet = true;
                                                }
                                            }
                                            catch { }
                                        }

                                        if (befristet)   //Sind die Mitarbeiter in befristete Verträge so werden sie aufgrund von Verrentung aus dem aktuellen Status ausgebucht und als ausgeschieden gekennzeichnet.
                                        {
                                            foreach (DataColumn col in this.Kriterien.Columns)
                                            {
                                                if (col.ToString().ToUpper() == (dr[this.cKriterium.Text].ToString() + " in " + aktStruktur).ToUpper())
                                                {
                                                    Kriterien.Rows[3][col] = int.Parse(Kriterien.Rows[3][col].ToString()) - 1;
                                                }
                                            }

                                            dr["hscore3geloescht"] = "befristet";
                                            dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                        }
                                    }
                                    #endregion

                                    if (!ATZ && !befristet)     //Nach Prüfung auf ATZ und befristete Verträge wird der Mitarbeiter wieder in die Spalte zur Altersstruktur eingebucht.
                                    {
                                        foreach (DataColumn col in this.Kriterien.Columns)
                                        {
                                            if (col.ToString().ToUpper() == (dr[this.cKriterium.Text].ToString() + " in " + aktStruktur).ToUpper())
                                            {
                                                Kriterien.Rows[0][col] = int.Parse(Kriterien.Rows[0][col].ToString()) + 1;

                                                // Snapshot rows carry the node name and the combined
                                                // column name, such as "Frauen in A".
                                                DataRow neueZeile = Simulationsdaten.NewRow();
                                                neueZeile["ID"] = Simzaehler;
                                                neueZeile["Kriterium"] = col.ToString();
                                                neueZeile["Struktur"] = aktStruktur;
                                                neueZeile["Simulationsdatum"] = Ausstiegsdatum;
                                                neueZeile["Geburtsdatum"] = dr[this.Geburtsdatum];
                                                Simulationsdaten.Rows.Add(neueZeile);
                                                Simzaehler++;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataColumn col in this.Kriterien.Columns)
                                    {
                                        if (col.ToString().ToUpper() == (dr[this.cKriterium.Text].ToString() + " in " + aktStruktur).ToUpper())
                                        {
                                            Kriterien.Rows[1][col] = int.Parse(Kriterien.Rows[1][col].ToString()) - 1;
                                        }
                                    }

                                    dr["hscore3geloescht"] = "Rentner";
                                    dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                }

                                #endregion
                            }
                            ATZ = false;
                            befristet = false;
                        }

                        #region Neueinstellungen hinzufuegen

                        //Die Summe der noch im System vorhandenen Mitarbeiter wird aus den Spaltenüberschriften des aktuellen Knoten (aktStruktur) gewonnen
                        decimal aktBelegschaftsstaerke = 0;
                        // The strength of the node is taken from the columns ending in " in " plus
                        // the node name: the start count in row 8, lowered by the negative rows 1
                        // to 3.
                        foreach (DataColumn col in this.Kriterien.Columns)
                        {
                            if (col.ToString().EndsWith(" in " + aktStruktur))
                            {
                                aktBelegschaftsstaerke += int.Parse(Kriterien.Rows[8][col].ToString());
                                aktBelegschaftsstaerke += int.Parse(Kriterien.Rows[2][col].ToString());
                                aktBelegschaftsstaerke += int.Parse(Kriterien.Rows[3][col].ToString());
                                aktBelegschaftsstaerke += int.Parse(Kriterien.Rows[1][col].ToString());
                            }
                        }

                        // Node settings, when present, replace the global Fluktuation rate, even
                        // when the node's own rate is 0.
                        decimal aktFluktuation = 0;
                        if (myknotenEigenschaften.Knotenname != null)
                        {                       
                            aktFluktuation = myknotenEigenschaften.Fluktuation;
                        }
                        else
                        {
                            aktFluktuation = nFluktuation.Value;
                        }

                        // Skipped for a node without active staff. Node strength 40 with 5 % gives
                        // 40 - round(38) = 2 leavers.
                        if (aktFluktuation != 0 && aktBelegschaftsstaerke > 0)
                        {
                            decimal vorhandeneBelegschaft = aktBelegschaftsstaerke - aktBelegschaftsstaerke * aktFluktuation / 100;

                            bool GeeigneterMitarbeiter = true;
                            int Fehlversuche = 0;

                            int Fluktuation = 0;
                            decimal mitarbeiterFluktuanten = aktBelegschaftsstaerke - Math.Round(vorhandeneBelegschaft, 0, MidpointRounding.AwayFromZero);
                            while (Fluktuation < (int)mitarbeiterFluktuanten)
                            {
                                // The rows are selected again on every try, so only active rows of
                                // this node are drawn and earlier picks are no longer among them.
                                DataRow[] selektierteZeilen = gewaehlteDaten.Select("hscore3geloescht = 'nein' AND Struktur = '" + aktStruktur.Replace("'", "''") + "'");
                                int index = rnd.Next(0, selektierteZeilen.Count());
                                DataRow dr = selektierteZeilen[index];
                                
                                if (dr["hscore3geloescht"].ToString() == "nein")
                                {
                                    if (this.Altersteilzeit != "-" && dr[this.Altersteilzeit].ToString() != string.Empty)
                                    {
                                        GeeigneterMitarbeiter = false;
                                    }

                                    if (GeeigneterMitarbeiter && this.BefristeteVertraege != "-" && dr[this.BefristeteVertraege].ToString() != string.Empty) //keine Mitarbeiter mit befristeten Verträgen kündigen lassen
                                    {
                                        GeeigneterMitarbeiter = false;
                                    }

                                    if (GeeigneterMitarbeiter)
                                    {
                                        if (DateTime.Compare(Ausstiegsdatum, Convert.ToDateTime(dr[this.Geburtsdatum]).AddYears(55)) > 0) //keine älteren Mitarbeiter kündigen lassen
                                        {
                                            GeeigneterMitarbeiter = false;
                                        }
                                    }

                                    // Here the limit is 25 failed tries per node and interval, and
                                    // beyond it any active row of the node is accepted.
                                    if (Fehlversuche > 25)
                                        GeeigneterMitarbeiter = true;

                                    if (GeeigneterMitarbeiter)
                                    {
                                        dr["hscore3geloescht"] = "Fluktuation";
                                        dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                        Fluktuation++;
                                        // The leaver is counted negatively in row 4 under its own
                                        // value and this node, so the +-0 step below can replace
                                        // it.
                                        this.Kriterien.Rows[4][dr[this.cKriterium.Text] + " in " + aktStruktur] = int.Parse(Kriterien.Rows[4][dr[this.cKriterium.Text] + " in " + aktStruktur].ToString()) - 1;
                                    }
                                    else
                                    {
                                        GeeigneterMitarbeiter = true;
                                        Fehlversuche++;
                                    }
                                }
                            }
                        }

                        //Einstellen, sofern das +-0 Checkbox angekreuzt ist
                        bool knotenplusminusnull = false;
                        if (myknotenEigenschaften.Knotenname != null)
                        {
                            knotenplusminusnull = myknotenEigenschaften.PlusMinusNull;
                        }

                        // The form's +-0 box or the node's own flag turns on replacement of rows
                        // 1, 2 and 4, that is retirements, ATZ and Fluktuation, but not befristet
                        // leavers: 2 retired and 1 Fluktuation give 3 hires.
                        if (this.cplusminusnull.CheckState == CheckState.Checked || knotenplusminusnull)
                        {
                            int MitarbeiterErsetzbar = 0;
                            foreach (DataColumn col in this.Kriterien.Columns)
                            {
                                if (col.ToString().EndsWith(" in " + aktStruktur))
                                {
                                    MitarbeiterErsetzbar += int.Parse(Kriterien.Rows[1][col].ToString());
                                    MitarbeiterErsetzbar += int.Parse(Kriterien.Rows[2][col].ToString());
                                    MitarbeiterErsetzbar += int.Parse(Kriterien.Rows[4][col].ToString());
                                }
                            }
                            MitarbeiterErsetzbar = MitarbeiterErsetzbar * -1;

                            for (int i = 0; i < MitarbeiterErsetzbar; i++)
                            {
                                string Kriteriumwert = this.NeuerMitarbeiterAnlegen(Ausstiegsdatum, rnd, aktStruktur);
                                // Each hire is counted in row 5 under its inherited criterion
                                // value; without a template from this node it can be a value other
                                // than that of the leaver it replaces.
                                Kriterien.Rows[5][Kriteriumwert + " in " + aktStruktur] = int.Parse(Kriterien.Rows[5][Kriteriumwert + " in " + aktStruktur].ToString()) + 1;
                            }
                        }
                        else //Aufbau/Verkleinerung einstellen/aussteigen
                        {
                            // Node settings give the Personalaufbau target, whether it is a
                            // percentage, and the Fluktuation rate; without them the form's values
                            // are used as percentages.
                            decimal Zielpersonalstand = 0;
                            decimal Zielfluktuation = 0;
                            bool proz = false;
                            
                            if (myknotenEigenschaften.Knotenname != null)
                            {
                                Zielpersonalstand = myknotenEigenschaften.Personalaufbau;
                                proz = myknotenEigenschaften.prozentual;
                                Zielfluktuation = myknotenEigenschaften.Fluktuation;
                            }
                            else
                            {
                                Zielpersonalstand = this.nPersonalaufbau.Value;
                                proz = true;
                                Zielfluktuation = this.nFluktuation.Value;
                            }

                            // A target of 0 means no growth step at all, so in that case this
                            // node's retirements and ATZ leavers are not replaced.
                            if (!(Zielpersonalstand == 0))
                            {
                                int AufbauVerkleinerungAnzahl = 0;

                                if (proz)
                                {
                                    // Percent: (target + Fluktuation) / 100 × node strength,
                                    // rounded away from zero; 3 % and 1 % on 50 give 2.
                                    AufbauVerkleinerungAnzahl = (int)System.Math.Round((Zielpersonalstand + Zielfluktuation) / 100 * aktBelegschaftsstaerke, 0, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    // Absolute: the target is read as a head count. TryParse
                                    // succeeds only when the decimal's text has no decimal places,
                                    // such as 5 but not 5,5 or 5,00, and leaves 0 otherwise.
                                    int.TryParse(Zielpersonalstand.ToString(), out AufbauVerkleinerungAnzahl);
                                }

                                // Only the retirements and ATZ leavers of this node count.
                                int MitarbeiterErsetzbar = 0;
                                foreach (DataColumn col in this.Kriterien.Columns)
                                {
                                    if (col.ToString().EndsWith(" in " + aktStruktur))
                                    {
                                        MitarbeiterErsetzbar += int.Parse(Kriterien.Rows[1][col].ToString());
                                        MitarbeiterErsetzbar += int.Parse(Kriterien.Rows[2][col].ToString());
                                    }
                                }

                                if (AufbauVerkleinerungAnzahl > 0)
                                {
                                    // Growth adds the replacements for this node's retirements and
                                    // ATZ leavers on top of the target.
                                    AufbauVerkleinerungAnzahl += MitarbeiterErsetzbar * -1;

                                    for (int i = 0; i < AufbauVerkleinerungAnzahl; i++)
                                    {
                                        string Kriteriumwert = this.NeuerMitarbeiterAnlegen(Ausstiegsdatum, rnd, aktStruktur);
                                        Kriterien.Rows[5][Kriteriumwert + " in " + aktStruktur] = int.Parse(Kriterien.Rows[5][Kriteriumwert + " in " + aktStruktur].ToString()) + 1;
                                    }
                                }

                                if (AufbauVerkleinerungAnzahl < 0)
                                {
                                    AufbauVerkleinerungAnzahl += MitarbeiterErsetzbar * -1;

                                    // Shrink dismisses what remains after retirements and ATZ
                                    // leavers are taken off. With node settings only active rows
                                    // of this node are drawn, otherwise active rows of all nodes;
                                    // the loop stops when none is left.
                                    for (int i = 0; i < AufbauVerkleinerungAnzahl * -1; i++)
                                    {
                                        DataRow[] selektierteZeilen;
                                        if (myknotenEigenschaften.Knotenname != null)
                                        {
                                            selektierteZeilen = gewaehlteDaten.Select("hscore3geloescht = 'nein' AND Struktur = '" + aktStruktur.Replace("'", "''") + "'");
                                        }
                                        else
                                        {
                                            selektierteZeilen = gewaehlteDaten.Select("hscore3geloescht = 'nein'");
                                        }
                                       
                                        if (selektierteZeilen.Count() <= 0)
                                            break;
                                        DataRow dr = selektierteZeilen[rnd.Next(selektierteZeilen.Count())];
                                        if (dr["hscore3geloescht"].ToString() == "nein")
                                        {
                                            dr["hscore3geloescht"] = "Entlassungen";
                                            dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                            // Dismissals are counted negatively in row 6 under the
                                            // dismissed row's value and this node.
                                            Kriterien.Rows[6][dr[this.cKriterium.Text] + " in " + aktStruktur] = int.Parse(Kriterien.Rows[6][dr[this.cKriterium.Text] + " in " + aktStruktur].ToString()) - 1;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion Ende Neueinstellungen/Abgänge/Ersatzbedarf

                        #region Veränderungsbedarf
                        // Only nodes with settings have Veränderungsbedarf; for all others it
                        // stays 0.
                        int aktVeränderungsbedarf = 0;
                        if (myknotenEigenschaften.Knotenname != null)
                        {
                            if (j == 0)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf1;
                            }
                            if (j == 1)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf2;
                            }
                            if (j == 2)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf3;
                            }
                            if (j == 3)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf4;
                            }
                            if (j == 4)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf5;
                            }
                            if (j == 5)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf6;
                            }
                            if (j == 6)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf7;
                            }
                            if (j == 7)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf8;
                            }
                            if (j == 8)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf9;
                            }
                            if (j == 9)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf10;
                            }
                            if (j == 10)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf11;
                            }
                            if (j == 11)
                            {
                                aktVeränderungsbedarf = myknotenEigenschaften.Veränderungsbedarf12;
                            }
                            // A positive value hires that many, counted in row 7; a negative one
                            // removes that many active rows with the reason "negativer
                            // Veränderungsbedarf", counted negatively in row 7.
                            if (aktVeränderungsbedarf > 0)
                            {
                                for (int i = 0; i < aktVeränderungsbedarf; i++)
                                {
                                    string Kriteriumwert = this.NeuerMitarbeiterAnlegen(Ausstiegsdatum, rnd, aktStruktur);
                                    Kriterien.Rows[7][Kriteriumwert + " in " + aktStruktur] = int.Parse(Kriterien.Rows[7][Kriteriumwert + " in " + aktStruktur].ToString()) + 1;
                                }
                            }

                            if (aktVeränderungsbedarf < 0)
                            {
                                for (int i = 0; i < aktVeränderungsbedarf * -1; i++)
                                {
                                    DataRow[] selektierteZeilen;
                                    if (myknotenEigenschaften.Knotenname != null)
                                    {
                                        selektierteZeilen = gewaehlteDaten.Select("hscore3geloescht = 'nein' AND Struktur = '" + aktStruktur.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        selektierteZeilen = gewaehlteDaten.Select("hscore3geloescht = 'nein'");
                                    }

                                    if (selektierteZeilen.Count() <= 0)
                                        break;
                                    DataRow dr = selektierteZeilen[rnd.Next(selektierteZeilen.Count())];
                                    if (dr["hscore3geloescht"].ToString() == "nein")
                                    {
                                        dr["hscore3geloescht"] = "negativer Veränderungsbedarf";
                                        dr["hscore3Austritt"] = Ausstiegsdatum.ToShortDateString();
                                        Kriterien.Rows[7][dr[this.cKriterium.Text] + " in " + aktStruktur] = int.Parse(Kriterien.Rows[7][dr[this.cKriterium.Text] + " in " + aktStruktur].ToString()) - 1;
                                    }
                                }
                            }
                        }

                        #endregion Ende Veränderungsbedarf
                    }

                    // One result row covers all nodes of the interval; GAP per column is
                    // Veränderungsbedarf plus Ersatzbedarf plus Entlassungen: +2, 3 hires and -1
                    // give 4.
                    DataRow Ergebniszeile = Beschaeftigte.NewRow();
                    foreach (DataColumn col in this.Kriterien.Columns)
                    {
                        Ergebniszeile["Anzahl Ende " + col.ToString()] = Kriterien.Rows[0][col];
                        Ergebniszeile["Anzahl Beginn " + col.ToString()] = Kriterien.Rows[8][col];
                        Ergebniszeile["Abgänge Verrentung " + col.ToString()] = Kriterien.Rows[1][col];

                        if (this.Altersteilzeit != "-")
                        {
                            Ergebniszeile["Abgänge ATZ " + col.ToString()] = Kriterien.Rows[2][col];
                        }
                        if (this.BefristeteVertraege != "-")
                        {
                            Ergebniszeile["Abgänge befristet " + col.ToString()] = Kriterien.Rows[3][col];
                        }
                        Ergebniszeile["Abgänge Fluktuation " + col.ToString()] = Kriterien.Rows[4][col];
                        Ergebniszeile["Ersatzbedarf " + col.ToString()] = Kriterien.Rows[5][col];
                        Ergebniszeile["Entlassungen " + col.ToString()] = Kriterien.Rows[6][col];
                        Ergebniszeile["Veränderungsbedarf " + col.ToString()] = Kriterien.Rows[7][col];
                        Ergebniszeile["GAP " + col.ToString()] = Convert.ToInt32(Kriterien.Rows[7][col]) + Convert.ToInt32(Kriterien.Rows[5][col]) + Convert.ToInt32(Kriterien.Rows[6][col]);

                        for (int i = 0; i < 9; i++)
                        {
                            Kriterien.Rows[i][col.ToString()] = 0;
                        }
                    }
                    if (Ausstiegsdatum.CompareTo(this.dStartDatum.Value) == 0)
                    {
                        Ergebniszeile["Datum"] = "bis " + Ausstiegsdatum.AddDays(-1).ToShortDateString();
                    }
                    else
                    {
                        Ergebniszeile["Datum"] = vorigesAusstiegsdatum.ToShortDateString() + "-" + Ausstiegsdatum.AddDays(-1).ToShortDateString();
                    }

                    vorigesAusstiegsdatum = Ausstiegsdatum;

                    
                    Beschaeftigte.Rows.Add(Ergebniszeile);

                    Ausstiegsdatum = IntervallErhoehen(Ausstiegsdatum);

                    if (progressBar1.Value + (int)Schrittweite() > progressBar1.Maximum)
                        progressBar1.Value = progressBar1.Maximum;
                    else
                        progressBar1.Value = progressBar1.Value + (int)Schrittweite() / 2;

                    // Repaints the bar and lets queued window messages run, so the window keeps
                    // responding during long runs; other handlers of this form can run at this
                    // point before the loop continues.
                    progressBar1.Update();
                    this.Refresh();
                    Application.DoEvents();
                }

                this.SummenzeileErzeugen();

                this.TabelleAnzeigen();
                foreach (DataGridViewColumn dc in this.dPersonalentwicklung.Columns)
                {
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                this.lFortschritt.Visible = false;
                this.progressBar1.Visible = false;

                this.nachBerechnung();

                Cursor.Current = Cursors.Default;

                DateTime neu = DateTime.Now;
                this.lDauer.Text = "Dauer: " + (int)neu.Subtract(alt).TotalSeconds + "," + neu.Subtract(alt).Milliseconds.ToString("000") + " Sekunden";
            }
            catch (Exception e)
            {
                // The cursor is also reset here, since an error can leave the method before the
                // reset at the end.
                Cursor.Current = Cursors.Default;
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + e.Message + "\r\n\r\nInner Exception: " + e.InnerException + "\r\n\r\nTargetSite: " + e.TargetSite + "\r\n\r\nStackTrace: " + e.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                this.mainWin.FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Appends a row labelled "Summe:" with the total over all interval rows for every column
        /// except Datum and the Anzahl columns; those hold head counts per interval, so their cells
        /// stay empty. Cells that do not parse, such as empty ones, count as 0: -2, -3 and an empty
        /// cell give -5.
        /// </summary>
        private void SummenzeileErzeugen()
        {
            int summe = 0;
            DataRow Summenzeile = this.Beschaeftigte.NewRow();
            Summenzeile["Datum"] = "Summe:";
            foreach (DataColumn col in this.Beschaeftigte.Columns)
            {
                if (!col.ColumnName.StartsWith("Anzahl ") && col.ColumnName != "Datum")
                {
                    for (int j = 0; j < this.Beschaeftigte.Rows.Count; j++)
                    {
                        try
                        {
                            int aktBetrag = 0;
                            int.TryParse(this.Beschaeftigte.Rows[j][col].ToString(), out aktBetrag);
                            summe += aktBetrag;
                        }
                        catch
                        {                            
                            break;
                        }
                    }
                    // summe is set back to 0 for the next column.
                    Summenzeile[col] = summe;
                    summe = 0;
                }
            }
            this.Beschaeftigte.Rows.Add(Summenzeile);
        }

        /// <summary>
        /// Swaps rows and columns: the first column keeps the input's first column name, each input
        /// row becomes a column named by its first cell, and each further input column becomes a
        /// row whose first cell is the old column name. 13 rows and 40 columns give 14 columns and
        /// 39 rows, all as text.
        /// </summary>
        private DataTable GenerateTransposedTable(DataTable inputTable)
        {
            DataTable outputTable = new DataTable();

            //Definition der ersten Spalte für die Variablennamen
            outputTable.Columns.Add(inputTable.Columns[0].ColumnName);

            // Column names come from the first cells, so these must be distinct; DataTable refuses
            // a second column of the same name.
            foreach (DataRow inRow in inputTable.Rows)
            {
                string newColName = inRow[0].ToString();
                outputTable.Columns.Add(newColName);
            }

            for (int rCount = 1; rCount <= inputTable.Columns.Count - 1; rCount++)
            {
                DataRow newRow = outputTable.NewRow();
                //Variablennamen in die erste Spalte schreiben
                newRow[0] = inputTable.Columns[rCount].ColumnName;

                for (int cCount = 0; cCount <= inputTable.Rows.Count - 1; cCount++)
                {
                    string colValue = inputTable.Rows[cCount][rCount].ToString();
                    newRow[cCount + 1] = colValue;
                }
                outputTable.Rows.Add(newRow);
            }

            return outputTable;
        }

        /// <summary>
        /// Switches the grid between zusammengefassteBeschaeftigte and its transposed form. In demo
        /// mode the box is unchecked with the flag set, so this handler does not run again, and
        /// then the dialog opens.
        /// </summary>
        private void cTabelleTransponieren_CheckedChanged(object sender, EventArgs e)
        {
            if (this.dontRunHandler)
                return;

            if (this.mainWin.Demoversion)
            {
                this.dontRunHandler = true;
                this.cTabelleTransponieren.Checked = false;
                this.dontRunHandler = false;
                Demoversion Demoversion = new Demoversion();
                Demoversion.ShowDialog();
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this.cTabelleTransponieren.Checked)
                {
                    this.dPersonalentwicklung.DataSource = this.GenerateTransposedTable(this.zusammengefassteBeschaeftigte);
                }
                else
                {
                    this.dPersonalentwicklung.DataSource = this.zusammengefassteBeschaeftigte;
                }
            }
            catch (Exception)
            {
                // Only a table too wide to show falls back to the transposed form; a failed
                // transposition is not tried again, unchecking shows the table untransposed.
                if (!this.cTabelleTransponieren.Checked)
                    this.dPersonalentwicklung.DataSource = this.GenerateTransposedTable(this.Beschaeftigte);
                this.cTabelleTransponieren.Checked = false;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Das Transponieren war nicht erfolgreich. " + this.Beschaeftigte.Columns.Count + " unterschiedliche Spalten können in der Ansicht nicht dargestellt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
           
        }

        /// <summary>
        /// Rebuilds the displayed table from Beschaeftigte with the new merge choice; no new
        /// calculation is needed.
        /// </summary>
        private void cKriterienZusammenfassen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.dontRunHandler)
                return;

            if (this.mainWin.Demoversion)
            {
                this.dontRunHandler = true;
                this.cKriterienZusammenfassen.Checked = false;
                this.dontRunHandler = false;
                Demoversion Demoversion = new Demoversion();
                Demoversion.ShowDialog();
                return;
            }

            this.TabelleAnzeigen();
        }

        /// <summary>
        /// Same as for criteria; after a run this box is only enabled when node settings were
        /// considered.
        /// </summary>
        private void cKnotenZusammenfassen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.dontRunHandler)
                return;

            if (this.mainWin.Demoversion)
            {
                this.dontRunHandler = true;
                this.cKnotenZusammenfassen.Checked = false;
                this.dontRunHandler = false;
                Demoversion Demoversion = new Demoversion();
                Demoversion.ShowDialog();
                return;
            }

            this.TabelleAnzeigen();
        }

        /// <summary>
        /// Starts from a fresh copy each time, so merges never pile up on an already merged table
        /// and Beschaeftigte stays unchanged for the next rebuild.
        /// </summary>
        private void TabelleAnzeigen()
        {
            this.zusammengefassteBeschaeftigte = this.Beschaeftigte.Copy();
            // cZugaengeAbgaengeZusammenfassen_CheckedChanged clears and disables the other two
            // boxes, so this merge normally runs alone.
            if (this.cZugaengeAbgaengeZusammenfassen.Checked)
            {
                this.SpaltenZusammenfassenNachArt(this.zusammengefassteBeschaeftigte);
            }
            // Both boxes: every criterion and node column of a kind is summed into one column per
            // kind, "Anzahl Ende Frauen in A" and "Anzahl Ende Männer in B" into "Anzahl Ende".
            // GAP is not in the list, so its columns stay as they are.
            if (this.cKnotenZusammenfassen.Checked && this.cKriterienZusammenfassen.Checked)
            {
                SpaltenZusammenfassenNachKriteriumUndKnoten(this.zusammengefassteBeschaeftigte, "Anzahl Beginn");
                SpaltenZusammenfassenNachKriteriumUndKnoten(this.zusammengefassteBeschaeftigte, "Anzahl Ende");
                SpaltenZusammenfassenNachKriteriumUndKnoten(this.zusammengefassteBeschaeftigte, "Abgänge Verrentung");
                SpaltenZusammenfassenNachKriteriumUndKnoten(this.zusammengefassteBeschaeftigte, "Abgänge ATZ");
                SpaltenZusammenfassenNachKriteriumUndKnoten(this.zusammengefassteBeschaeftigte, "Abgänge befristet");
                SpaltenZusammenfassenNachKriteriumUndKnoten(this.zusammengefassteBeschaeftigte, "Abgänge Fluktuation");
                SpaltenZusammenfassenNachKriteriumUndKnoten(this.zusammengefassteBeschaeftigte, "Ersatzbedarf");
                SpaltenZusammenfassenNachKriteriumUndKnoten(this.zusammengefassteBeschaeftigte, "Entlassungen");
                SpaltenZusammenfassenNachKriteriumUndKnoten(this.zusammengefassteBeschaeftigte, "Veränderungsbedarf");
            }
            else if (this.cKnotenZusammenfassen.Checked)
            {
                // Nodes only: the nodes of each value are summed, "Anzahl Ende Frauen in A" and
                // "Anzahl Ende Frauen in B" into "Anzahl Ende Frauen".
                SpaltenZusammenfassenNachKnoten(this.zusammengefassteBeschaeftigte, "Anzahl Beginn");
                SpaltenZusammenfassenNachKnoten(this.zusammengefassteBeschaeftigte, "Anzahl Ende");
                SpaltenZusammenfassenNachKnoten(this.zusammengefassteBeschaeftigte, "Abgänge Verrentung");
                SpaltenZusammenfassenNachKnoten(this.zusammengefassteBeschaeftigte, "Abgänge ATZ");
                SpaltenZusammenfassenNachKnoten(this.zusammengefassteBeschaeftigte, "Abgänge befristet");
                SpaltenZusammenfassenNachKnoten(this.zusammengefassteBeschaeftigte, "Abgänge Fluktuation");
                SpaltenZusammenfassenNachKnoten(this.zusammengefassteBeschaeftigte, "Ersatzbedarf");
                SpaltenZusammenfassenNachKnoten(this.zusammengefassteBeschaeftigte, "Entlassungen");
                SpaltenZusammenfassenNachKnoten(this.zusammengefassteBeschaeftigte, "Veränderungsbedarf");
            }
            else if (this.cKriterienZusammenfassen.Checked)
            {
                // After a Berechnen1 run these three are single columns without a value suffix.
                // Renamed with " 1", they start with the kind and a space, so
                // SpaltenZusammenfassenNachKriterium sums them into a new column of the plain name
                // and drops them; under their old name that column would exist already and be
                // overwritten with 0.
                if (this.zusammengefassteBeschaeftigte.Columns.Contains("Abgänge Fluktuation"))
                    this.zusammengefassteBeschaeftigte.Columns["Abgänge Fluktuation"].ColumnName = "Abgänge Fluktuation 1";
                if (this.zusammengefassteBeschaeftigte.Columns.Contains("Ersatzbedarf"))
                    this.zusammengefassteBeschaeftigte.Columns["Ersatzbedarf"].ColumnName = "Ersatzbedarf 1";
                if (this.zusammengefassteBeschaeftigte.Columns.Contains("Entlassungen"))
                    this.zusammengefassteBeschaeftigte.Columns["Entlassungen"].ColumnName = "Entlassungen 1";
                SpaltenZusammenfassenNachKriterium(this.zusammengefassteBeschaeftigte, "Anzahl Beginn");
                SpaltenZusammenfassenNachKriterium(this.zusammengefassteBeschaeftigte, "Anzahl Ende");
                SpaltenZusammenfassenNachKriterium(this.zusammengefassteBeschaeftigte, "Abgänge Verrentung");
                SpaltenZusammenfassenNachKriterium(this.zusammengefassteBeschaeftigte, "Abgänge ATZ");
                SpaltenZusammenfassenNachKriterium(this.zusammengefassteBeschaeftigte, "Abgänge befristet");
                SpaltenZusammenfassenNachKriterium(this.zusammengefassteBeschaeftigte, "Abgänge Fluktuation");
                SpaltenZusammenfassenNachKriterium(this.zusammengefassteBeschaeftigte, "Ersatzbedarf");
                SpaltenZusammenfassenNachKriterium(this.zusammengefassteBeschaeftigte, "Entlassungen");
                // Veränderungsbedarf columns exist only after a run with node settings.
                if (this.cKnotenBeruecksichtigen.Checked)
                {
                    SpaltenZusammenfassenNachKriterium(this.zusammengefassteBeschaeftigte, "Veränderungsbedarf");
                }
            }
            // Tables wider than 30 columns are shown transposed. Setting Checked raises
            // cTabelleTransponieren_CheckedChanged when the state changes, which already binds the
            // matching form; the assignment after it binds again.
            if (this.zusammengefassteBeschaeftigte.Columns.Count > 30)
            {
                this.cTabelleTransponieren.Checked = true;
                this.dPersonalentwicklung.DataSource = this.GenerateTransposedTable(this.zusammengefassteBeschaeftigte);
            }
            else
            {
                this.cTabelleTransponieren.Checked = false;
                this.dPersonalentwicklung.DataSource = this.zusammengefassteBeschaeftigte;
            }
        }

        /// <summary>
        /// Replaces every leaver, dismissal, hire and Veränderungsbedarf column by one Abgänge and
        /// one Zugänge column; Datum, Anzahl and GAP columns stay. Veränderungsbedarf goes by sign:
        /// -2 Verrentung, -1 ATZ, -1 Entlassungen, 3 Ersatzbedarf and +2 Veränderungsbedarf give
        /// Abgänge -4 and Zugänge 5.
        /// </summary>
        private void SpaltenZusammenfassenNachArt(DataTable zusammengefassteBeschaeftigte)
        {
            List<DataColumn> spaltenfuerAbwurf = new List<DataColumn>();
            int summe = 0;
            int summeZuga = 0;
            // The two new columns are text columns that start empty; they are kept out of the sums
            // by their exact names.
            if (!zusammengefassteBeschaeftigte.Columns.Contains("Abgänge"))
                zusammengefassteBeschaeftigte.Columns.Add("Abgänge");
            if (!zusammengefassteBeschaeftigte.Columns.Contains("Zugänge"))
                zusammengefassteBeschaeftigte.Columns.Add("Zugänge");
            for (int j = 0; j < zusammengefassteBeschaeftigte.Rows.Count; j++)
            {
                foreach (DataColumn col in zusammengefassteBeschaeftigte.Columns)
                {
                    if (col.ColumnName != "Datum" && !col.ColumnName.StartsWith("Anzahl"))
                    {
                        if (col.ColumnName.StartsWith("Abgänge") || col.ColumnName.StartsWith("Entlassungen"))    //Hinzufuegen der Abgänge zu den Abgänge-Spalten
                        {
                            if (col.ColumnName != "Abgänge")
                            {
                                try
                                {
                                    int aktBetrag = 0;
                                    int.TryParse(zusammengefassteBeschaeftigte.Rows[j][col].ToString(), out aktBetrag);
                                    summe += aktBetrag;
                                    if (!spaltenfuerAbwurf.Contains(col))
                                        spaltenfuerAbwurf.Add(col);
                                }
                                catch
                                {
                                    break;
                                }
                            }
                        }
                        if (col.ColumnName.StartsWith("Ersatzbedarf"))    //Hinzufuegen des Ersatzbedarfs zu den Zugänge-Spalten
                        {
                            if (col.ColumnName != "Zugänge")
                            {
                                try
                                {
                                    int aktBetrag = 0;
                                    int.TryParse(zusammengefassteBeschaeftigte.Rows[j][col].ToString(), out aktBetrag);
                                    summeZuga += aktBetrag;
                                    if (!spaltenfuerAbwurf.Contains(col))
                                        spaltenfuerAbwurf.Add(col);
                                }
                                catch
                                {
                                    break;
                                }
                            }
                        }
                        if (col.ColumnName.StartsWith("Veränderungsbedarf"))    //Hinzufuegen des Veränderungsbedarfs zu den Zugänge- bzw. Abgänge-Spalten
                        {
                            try
                            {
                                int aktBetrag = 0;
                                int.TryParse(zusammengefassteBeschaeftigte.Rows[j][col].ToString(), out aktBetrag);
                                if (aktBetrag <= 0)
                                    summe += aktBetrag;
                                else
                                    summeZuga += aktBetrag;
                                if (!spaltenfuerAbwurf.Contains(col))
                                    spaltenfuerAbwurf.Add(col);
                            }
                            catch
                            {
                                break;
                            }
                        }
                    }
                }
                // The second test is true for this literal, so every row, the sum row too,
                // receives its totals; for the sum row these are the totals of its own cells.
                if (zusammengefassteBeschaeftigte.Rows[j][0].ToString() != "Summe:" || "Abgänge".StartsWith("Anzahl") == false)
                {
                    zusammengefassteBeschaeftigte.Rows[j]["Abgänge"] = summe;
                    zusammengefassteBeschaeftigte.Rows[j]["Zugänge"] = summeZuga;
                    summe = 0;
                    summeZuga = 0;
                }
            }
            // Columns are removed only after all rows are read, since removing them inside the
            // foreach would change the collection being enumerated.
            foreach (DataColumn col in spaltenfuerAbwurf)
            {
                zusammengefassteBeschaeftigte.Columns.Remove(col);
            }
        }

        /// <summary>
        /// Sums all columns of one kind into a single column named by the kind, every "Ersatzbedarf
        /// Frauen in A" and "Ersatzbedarf Männer in B" into "Ersatzbedarf". The column test does
        /// not look at the node, so each pass over Strukturliste writes the same totals; with an
        /// empty Strukturliste nothing is merged.
        /// </summary>
        private void SpaltenZusammenfassenNachKriteriumUndKnoten(DataTable zusammengefassteBeschaeftigte, string Typ)
        {
            List<DataColumn> spaltenfuerAbwurf = new List<DataColumn>();
            int summe = 0;
            foreach (string aktStruktur in this.Strukturliste)
            {
                if (!zusammengefassteBeschaeftigte.Columns.Contains(Typ))
                    zusammengefassteBeschaeftigte.Columns.Add(Typ);
                for (int j = 0; j < zusammengefassteBeschaeftigte.Rows.Count; j++)
                {
                    foreach (DataColumn col in zusammengefassteBeschaeftigte.Columns)
                    {
                        if (col.ColumnName != "Datum" && col.ColumnName.StartsWith(Typ + " ") && col.ColumnName != Typ)
                        {
                            try
                            {
                                int aktBetrag = 0;
                                int.TryParse(zusammengefassteBeschaeftigte.Rows[j][col].ToString(), out aktBetrag);
                                summe += aktBetrag;
                                if (!spaltenfuerAbwurf.Contains(col))
                                    spaltenfuerAbwurf.Add(col);
                            }
                            catch
                            {
                                break;
                            }
                        }
                    }
                    // In the sum row the Anzahl totals stay empty, matching SummenzeileErzeugen;
                    // its Anzahl cells are empty and add 0, so summe is still 0 for the next row.
                    if (zusammengefassteBeschaeftigte.Rows[j][0].ToString() != "Summe:" || Typ.StartsWith("Anzahl") == false)
                    {
                        zusammengefassteBeschaeftigte.Rows[j][Typ] = summe;
                        summe = 0;
                    }
                }
            }
            foreach (DataColumn col in spaltenfuerAbwurf)
            {
                zusammengefassteBeschaeftigte.Columns.Remove(col);
            }
        }

        /// <summary>
        /// Merges the criterion values of one kind: without nodes into a column named by the kind,
        /// with nodes into one column per node, "Anzahl Ende Frauen in A" and "Anzahl Ende Männer
        /// in A" into "Anzahl Ende in A".
        /// </summary>
        private void SpaltenZusammenfassenNachKriterium(DataTable zusammengefassteBeschaeftigte, string Typ)
        {
            List<DataColumn> spaltenfuerAbwurf = new List<DataColumn>();
            int summe = 0;

            // An empty Strukturliste marks the result of a Berechnen1 run.
            if (Strukturliste.Count() == 0)
            {
                if (!zusammengefassteBeschaeftigte.Columns.Contains(Typ))
                    zusammengefassteBeschaeftigte.Columns.Add(Typ);
                for (int j = 0; j < zusammengefassteBeschaeftigte.Rows.Count; j++)
                {
                    foreach (DataColumn col in zusammengefassteBeschaeftigte.Columns)
                    {
                        if (col.ColumnName != "Datum" && col.ColumnName.StartsWith(Typ + " "))
                        {
                            try
                            {
                                int aktBetrag = 0;
                                int.TryParse(zusammengefassteBeschaeftigte.Rows[j][col].ToString(), out aktBetrag);
                                summe += aktBetrag;
                                if (!spaltenfuerAbwurf.Contains(col))
                                    spaltenfuerAbwurf.Add(col);
                            }
                            catch
                            {
                                break;
                            }
                        }
                    }
                    if (zusammengefassteBeschaeftigte.Rows[j][0].ToString() != "Summe:" || Typ.StartsWith("Anzahl") == false)
                    {
                        zusammengefassteBeschaeftigte.Rows[j][Typ] = summe;
                        summe = 0;
                    }
                }
            }
            else
            {
                foreach (string aktStruktur in this.Strukturliste)
                {
                    if (!zusammengefassteBeschaeftigte.Columns.Contains(Typ + " in " + aktStruktur))
                        zusammengefassteBeschaeftigte.Columns.Add(Typ + " in " + aktStruktur);
                    for (int j = 0; j < zusammengefassteBeschaeftigte.Rows.Count; j++)
                    {
                        foreach (DataColumn col in zusammengefassteBeschaeftigte.Columns)
                        {
                            // Only columns of this kind that end in this node are summed; the
                            // target column itself also matches both tests and is left out by
                            // name.
                            if (col.ColumnName != "Datum" && col.ColumnName.StartsWith(Typ + " ") && col.ColumnName.EndsWith(" in " + aktStruktur) && col.ColumnName != Typ + " in " + aktStruktur)
                            {
                                try
                                {
                                    int aktBetrag = 0;
                                    int.TryParse(zusammengefassteBeschaeftigte.Rows[j][col].ToString(), out aktBetrag);
                                    summe += aktBetrag;
                                    if (!spaltenfuerAbwurf.Contains(col))
                                        spaltenfuerAbwurf.Add(col);
                                }
                                catch
                                {
                                    break;
                                }
                            }
                        }
                        if (zusammengefassteBeschaeftigte.Rows[j][0].ToString() != "Summe:" || Typ.StartsWith("Anzahl") == false)
                        {
                            zusammengefassteBeschaeftigte.Rows[j][Typ + " in " + aktStruktur] = summe;
                            summe = 0;
                        }
                    }
                }
            }
            foreach (DataColumn col in spaltenfuerAbwurf)
            {
                zusammengefassteBeschaeftigte.Columns.Remove(col);
            }
        }

        /// <summary>
        /// For each plain criterion value, sums that value's columns of one kind over all nodes:
        /// "Ersatzbedarf Frauen in A" and "Ersatzbedarf Frauen in B" into "Ersatzbedarf Frauen".
        /// The values come from KriterienOhnezusatz, which only Berechnen2 fills.
        /// </summary>
        private void SpaltenZusammenfassenNachKnoten(DataTable zusammengefassteBeschaeftigte, string Typ)
        {
            List<DataColumn> spaltenfuerAbwurf = new List<DataColumn>();
            int summe = 0;
            foreach (DataColumn col in this.KriterienOhnezusatz.Columns)
            {
                if (!zusammengefassteBeschaeftigte.Columns.Contains(Typ + " " + col))
                    zusammengefassteBeschaeftigte.Columns.Add(Typ + " " + col);
                for (int j = 0; j < zusammengefassteBeschaeftigte.Rows.Count; j++)
                {
                    foreach (DataColumn col2 in zusammengefassteBeschaeftigte.Columns)
                    {
                        // The prefix ends in " in ", so the value "Frauen" does not also catch a
                        // longer value that starts with it, such as "Frauen Teilzeit".
                        if (col2.ColumnName != "Datum" && col2.ColumnName.StartsWith(Typ + " " + col + " in ") && col2.ColumnName != Typ + " " + col)
                        {
                            try
                            {
                                int aktBetrag = 0;
                                int.TryParse(zusammengefassteBeschaeftigte.Rows[j][col2].ToString(), out aktBetrag);
                                summe += aktBetrag;
                                if (!spaltenfuerAbwurf.Contains(col2))
                                    spaltenfuerAbwurf.Add(col2);
                            }
                            catch
                            {
                                break;
                            }
                        }
                    }
                    if (zusammengefassteBeschaeftigte.Rows[j][0].ToString() != "Summe:" || Typ.StartsWith("Anzahl") == false)
                    {
                        zusammengefassteBeschaeftigte.Rows[j][Typ + " " + col.ColumnName] = summe;
                        summe = 0;
                    }
                }
            }
            foreach (DataColumn col in spaltenfuerAbwurf)
            {
                zusammengefassteBeschaeftigte.Columns.Remove(col);
            }
        }
        /// <summary>
        /// Sets the controls after a finished run: node merging is offered only when node settings
        /// were considered, Berechnen waits for a changed setting, and chart and age structure
        /// become available.
        /// </summary>
        private void nachBerechnung()
        {
            if (!this.cKnotenBeruecksichtigen.Checked)
                this.cKnotenZusammenfassen.Enabled = false;
            else
                this.cKnotenZusammenfassen.Enabled = true;
            this.bBerechnen.Enabled = false;
            this.bGrafik.Enabled = true;
            this.bAltersstruktur.Enabled = true;
        }
        /// <summary>
        /// When a new run is already pending, checking enables node merging at once; otherwise, and
        /// on unchecking, the merge box is cleared and disabled until nachBerechnung runs after the
        /// next calculation. A new calculation is offered either way.
        /// </summary>
        private void cKnotenBeruecksichtigen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.dontRunHandler)
                return;

            if (this.mainWin.Demoversion)
            {
                this.dontRunHandler = true;
                this.cKnotenBeruecksichtigen.Checked = false;
                this.dontRunHandler = false;
                Demoversion Demoversion = new Demoversion();
                Demoversion.ShowDialog();
                return;
            }

            if (this.cKnotenBeruecksichtigen.Checked && this.bBerechnen.Enabled)
            {
                this.cKnotenZusammenfassen.Enabled = true;
            }
            else
            {
                // Clearing a checked box raises cKnotenZusammenfassen_CheckedChanged, which
                // rebuilds the shown table without node merging.
                this.cKnotenZusammenfassen.CheckState = CheckState.Unchecked;
                this.cKnotenZusammenfassen.Enabled = false;
            }

            this.bBerechnen.Enabled = true;
        }

        /// <summary>
        /// The merge into Zugänge and Abgänge excludes the other two: they are cleared and disabled
        /// while it is checked, and clearing a box that was checked already rebuilds the table
        /// through that box's handler before the final rebuild here.
        /// </summary>
        private void cZugaengeAbgaengeZusammenfassen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cZugaengeAbgaengeZusammenfassen.Checked)
            {
                this.cKnotenZusammenfassen.Enabled = false;
                this.cKnotenZusammenfassen.Checked = false;
                this.cKriterienZusammenfassen.Enabled = false;
                this.cKriterienZusammenfassen.Checked = false;
            }
            else
            {
                this.cKnotenZusammenfassen.Enabled = true;
                this.cKriterienZusammenfassen.Enabled = true;
            }
            this.TabelleAnzeigen();
        }

        /// <summary>
        /// Load runs before Shown, whose handler starts the first run, so that run uses the yearly
        /// interval chosen here; the flag keeps the demo checks of the selection handlers from
        /// running.
        /// </summary>
        private void Simulation_Load(object sender, EventArgs e)
        {            
            this.dontRunHandler = true;
            this.cIntervall.SelectedItem = "jährlich";
            // Mono moves the selection away when no column is named so; .NET keeps the gender column.
            if (this.cKriterium.Items.Contains("Geschlecht"))
                this.cKriterium.SelectedItem = "Geschlecht";
            this.dontRunHandler = false;
        }
    }
}
