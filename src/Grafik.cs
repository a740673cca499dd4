/*
 * A WinForms dialog that charts simulated staff data handed over by the main window: mean age per
 * date, the count or share of people past an age of 30, 40, 50 or 60, headcounts per type, and a
 * gap view drawn as bars. The constructor copies both data tables and the colour palette. Load
 * derives the distinct dates, criteria, structures and type columns and fills the checked list,
 * and Shown then draws the mean-age view. Each drawing method builds one value series per checked
 * item, gives them to the chart control and has makeDatentabelle mirror them as a string table for
 * the clipboard. The selection handler keeps the check marks of each list in three small tables,
 * so switching views restores them. Each catch block shows the exception details and passes the
 * same text to the main window's FehlerMelden.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using Super2d3dGraphLibrary;

namespace HCscore3
{
    public class Grafik : Form
    {
        /// <summary>
        /// Private copy of the simulation rows. The code reads its Simulationsdatum, Kriterium,
        /// Struktur and Geburtsdatum columns.
        /// </summary>
        DataTable Simulationsdaten;

        /// <summary>
        /// One series colour per non-empty palette list of the main window, taken from that list's
        /// first entry.
        /// </summary>
        System.Drawing.Color[] FarbenLegende;
        /// <summary>
        /// Per-series item colours: one new ArrayList per palette list, holding the same elements
        /// in the same order.
        /// </summary>
        ArrayList[] FarbenItems;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bSchliessen;
        private System.Windows.Forms.Label lDatenbestand;
        private System.Windows.Forms.Label lDarstellung;
        private System.Windows.Forms.ComboBox cDarstellung;
        private System.Windows.Forms.CheckedListBox cKriterien;
        private System.Windows.Forms.Label lKriterien;
        private System.Windows.Forms.TextBox tDaten;
        private System.Windows.Forms.CheckBox cLegende;
        private System.Windows.Forms.CheckBox cProzent;
        /// <summary>
        /// Private copy of the per-type table. It has one column per type plus "Datum", and its
        /// rows are read as one value per date.
        /// </summary>
        DataTable Beschaeftigte = new DataTable();
        private System.Windows.Forms.Button bZeichnen;
        private System.Windows.Forms.Button bCopyGraphic;
        private System.Windows.Forms.Button bCopyTable;
        /// <summary>
        /// The table behind the "Legende kopieren" button, rebuilt by makeDatentabelle after each
        /// drawing.
        /// </summary>
        DataTable Datentabelle = new DataTable();
        /// <summary>
        /// Distinct Kriterium values in order of first appearance. This is the list the checked
        /// list shows when the view is grouped by criterion.
        /// </summary>
        ArrayList Kriterien = new ArrayList();
        /// <summary>
        /// Distinct Struktur values. The checked list shows these when the view is grouped by node.
        /// </summary>
        ArrayList Strukturen = new ArrayList();
        /// <summary>
        /// Names currently checked in cKriterien, without duplicates. Each drawing method makes one
        /// series per entry, in this order.
        /// </summary>
        ArrayList gewaehlteKriterien = new ArrayList();
        /// <summary>
        /// Distinct simulation dates as short-date strings, in order of first appearance. They set
        /// the number and order of chart items and table columns.
        /// </summary>
        ArrayList Simulationszeitpunkte = new ArrayList();
        /// <summary>
        /// X-axis labels of the chart, one per entry of Simulationszeitpunkte at the same index.
        /// </summary>
        string[] Simulationsliste = new string[500];
        string[] Kriterienliste = new string[500];
        string[] Strukturenliste = new string[500];
        /// <summary>
        /// Replaced in Load by an array sized to the column count of Beschaeftigte.
        /// </summary>
        string[] Typenliste = new string[500];
        /// <summary>
        /// Formatted total per date over all rows, shared between the drawing methods and
        /// makeDatentabelle. A null first entry means there is no total row.
        /// </summary>
        string[] Zusatzliste = new string[500];
        /// <summary>
        /// Remembered check state per entry of Kriterien. Row index equals item index in the
        /// checked list. comboBoxListe2 does the same for the type columns and comboBoxListe3 for
        /// Strukturen.
        /// </summary>
        DataTable comboBoxListe1 = new DataTable();
        DataTable comboBoxListe2 = new DataTable();
        DataTable comboBoxListe3 = new DataTable();
        /// <summary>
        /// View that was shown before the current selection change. While it is empty, the
        /// selection handler returns at once, which keeps the first data binding in
        /// fillcDarstellung from saving or restoring anything.
        /// </summary>
        string DarstellungsartZuletzt = string.Empty;
        /// <summary>
        /// Grouping ("Knoten" or "Kriterium") in force when the current check marks were set. It
        /// picks which table receives them on the next change.
        /// </summary>
        string GliederungZuletzt = string.Empty;
        /// <summary>
        /// Interval text from the main window. Only "jährlich" is tested: it turns the axis labels
        /// into year numbers.
        /// </summary>
        string Intervall = string.Empty;
        /// <summary>
        /// Caption appended after "Diagramm für " by the AfterPaint handler.
        /// </summary>
        string Knotenname = string.Empty;
        private RadioButton rKnoten;
        private RadioButton rKriterium;
        private Super2d3dGraph super2d3dGraph1;
        mainwindow mainWin;
        /// <summary>
        /// Raised around the programmatic index reset in the selection handler, so that a nested
        /// call returns at once.
        /// </summary>
        bool dontRunHandler = false;

        public Grafik(mainwindow mymainWin, DataTable mainSimulationsdaten, DataTable mainBeschaeftigte, string mainBeschreibung, string mainIntervall, string mainKnotenname)
        {
            try
            {
                //
                // Erforderlich für die Windows Form-Designerunterstützung
                //
                InitializeComponent();

                mainWin = mymainWin;
                Knotenname = mainKnotenname;
                // Copy gives this dialog its own rows, so removing the last row below does not
                // change the caller's table.
                Simulationsdaten = mainSimulationsdaten.Copy();
                Beschaeftigte = mainBeschaeftigte.Copy();
                // The last row of the copy is dropped before any series is built. With an empty
                // table, RemoveAt(-1) throws and the catch reports it.
                Beschaeftigte.Rows.RemoveAt(Beschaeftigte.Rows.Count - 1);
                Intervall = mainIntervall;
                tDaten.Text = mainBeschreibung;

                FarbenItems = new ArrayList[mainWin.Farben.Length];
                for (int firstColors = 0; firstColors < mainWin.Farben.Length; firstColors++)
                {
                    FarbenItems[firstColors] = new ArrayList();
                    for (int secondColors = 0; secondColors < mainWin.Farben[firstColors].Count; secondColors++)
                    {
                        FarbenItems[firstColors].Add(mainWin.Farben[firstColors][secondColors]);
                    }
                }

                // Counts only filled slots, so empty palette lists are skipped and the unused
                // slots stay at the end of FarbenLegende as default colours. For example, lists
                // with 3, 0 and 2 colours give [first of list 0, first of list 2, default].
                int i = 0;
                FarbenLegende = new System.Drawing.Color[mainWin.Farben.Length];
                foreach (ArrayList mainarray in mainWin.Farben)
                {
                    if (mainarray.Count > 0)
                    {
                        FarbenLegende[i] = (System.Drawing.Color)mainarray[0];
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                // mainWin is set early in the try, so a failure after that point can still be
                // forwarded to the main window.
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        private void bSchliessen_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs before Shown. Fills every list and lookup table that the drawing methods and the
        /// selection handler index into, so none of them may run before it.
        /// </summary>
        private void Simulation_Load(object sender, EventArgs e)
        {
            try
            {
                // Sets the identifier on the chart control. If LicenseActivated is still false
                // afterwards, only a notice is shown and loading goes on.
                super2d3dGraph1.LicenseeIdentifier = "LICENSEE_ID_PLACEHOLDER";
                if (!super2d3dGraph1.LicenseActivated)
                {
                    MessageBox.Show("Still not activated.");
                }

                string Singlewert = string.Empty;
                Kriterien.Clear();
                Simulationszeitpunkte.Clear();

                foreach (DataRow Singledatarow in this.Simulationsdaten.Rows)
                {
                    // ToShortDateString drops the time of day, so rows on the same day but at
                    // different times merge into one entry. Parsing uses the current culture.
                    DateTime datum = DateTime.Parse(Singledatarow["Simulationsdatum"].ToString());
                    Singlewert = datum.ToShortDateString();
                    if (!Simulationszeitpunkte.Contains(Singlewert))
                    {
                        Simulationszeitpunkte.Add(Singlewert);
                    }
                }

                // Each of the fixed string arrays holds 500 entries. More distinct values throw an
                // exception, and the catch reports the load as failed. Typenliste is sized to the
                // columns of Beschaeftigte below.
                int i = 0;
                foreach (string Singlestring in Simulationszeitpunkte)
                {
                    // Exact string match. Any other interval text gives full short dates as
                    // labels.
                    if (Intervall == "jährlich")
                    {
                        Simulationsliste[i] = DateTime.Parse(Singlestring).Year.ToString();
                    }
                    else
                    {
                        Simulationsliste[i] = DateTime.Parse(Singlestring).ToShortDateString();
                    }
                    i++;
                }

                // The same counter i is reused for each fixed array below. The duplicate check on
                // the ArrayList keeps one entry per distinct value.
                i = 0;
                foreach (DataRow Singledatarow in this.Simulationsdaten.Rows)
                {
                    Singlewert = Singledatarow["Kriterium"].ToString();
                    if (!Kriterien.Contains(Singlewert))
                    {
                        Kriterien.Add(Singlewert);
                    }
                }
                foreach (string Singlestring in Kriterien)
                {
                    Kriterienliste[i] = Singlestring;
                    i++;
                }

                i = 0;
                foreach (DataRow Singledatarow in this.Simulationsdaten.Rows)
                {
                    Singlewert = Singledatarow["Struktur"].ToString();
                    if (!Strukturen.Contains(Singlewert))
                    {
                        Strukturen.Add(Singlewert);
                    }
                }
                foreach (string Singlestring in Strukturen)
                {
                    Strukturenliste[i] = Singlestring;
                    i++;
                }

                i = 0;
                // One entry per column but "Datum", and the null after the last one.
                Typenliste = new string[this.Beschaeftigte.Columns.Count];
                foreach (DataColumn Singledatacolumn in this.Beschaeftigte.Columns)
                {
                    if (Singledatacolumn.ToString() != "Datum")
                    {
                        Typenliste[i] = Singledatacolumn.ToString();
                        i++;
                    }
                }

                comboBoxListe1.TableName = "Kriterientabelle";
                comboBoxListe1.Columns.Add("Wert");
                comboBoxListe1.Columns.Add("CheckState", typeof(CheckState));
                comboBoxListe2.TableName = "Typentabelle";
                comboBoxListe2.Columns.Add("Wert");
                comboBoxListe2.Columns.Add("CheckState", typeof(CheckState));
                comboBoxListe3.TableName = "Strukturentabelle";
                comboBoxListe3.Columns.Add("Wert");
                comboBoxListe3.Columns.Add("CheckState", typeof(CheckState));

                // Stops at the first empty name, so names after an empty one get no row in
                // comboBoxListe1 even though they still appear in the checked list.
                foreach (string Singlestring in Kriterien)
                {
                    if (Singlestring == string.Empty || Singlestring == null)
                    {
                        break;
                    }
                    comboBoxListe1.Rows.Add(Singlestring, CheckState.Checked);
                }

                // The null after the last filled type column ends this loop.
                foreach (string Singlestring in Typenliste)
                {
                    if (Singlestring == string.Empty || Singlestring == null)
                    {
                        break;
                    }
                    comboBoxListe2.Rows.Add(Singlestring, CheckState.Checked);
                }

                foreach (string Singlestring in Strukturenliste)
                {
                    if (Singlestring == string.Empty || Singlestring == null)
                    {
                        break;
                    }
                    comboBoxListe3.Rows.Add(Singlestring, CheckState.Checked);
                }

                // Binding the distinct criteria and checking every item means the first drawing in
                // Shown covers all criteria.
                cKriterien.DataSource = Kriterien;
                for (int listIndizies = 0; listIndizies < cKriterien.Items.Count; listIndizies++)
                {
                    cKriterien.SetItemChecked(listIndizies, true);
                }

                // Must run last. Binding the combo box fires the selection handler, which relies
                // on the tables filled above.
                fillcDarstellung();
            }
            catch (Exception ex)
            {
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        /// <summary>
        /// Fills the view combo box and sets "Durchschnittsalter" as the starting view. After Sort
        /// the order is Anzahl Mitarbeiter, Durchschnittsalter, GAP Darstellung, Trend 30 to Trend
        /// 60, so index 0 is "Anzahl Mitarbeiter".
        /// </summary>
        private void fillcDarstellung()
        {
            try
            {
                List<string> eintraege = new List<string>();
                eintraege.Add("Anzahl Mitarbeiter");
                eintraege.Add("Durchschnittsalter");
                eintraege.Add("GAP Darstellung");
                eintraege.Add("Trend 30");
                eintraege.Add("Trend 40");
                eintraege.Add("Trend 50");
                eintraege.Add("Trend 60");
                eintraege.Sort();

                // Binding fires the selection handler while DarstellungsartZuletzt is still empty,
                // so that call returns at once.
                cDarstellung.DataSource = eintraege;
                // Set before SelectedItem, so that the handler fired by the next line treats the
                // old view as the mean-age view grouped by criterion and saves the checks into
                // comboBoxListe1.
                DarstellungsartZuletzt = "Durchschnittsalter";
                cDarstellung.SelectedItem = "Durchschnittsalter";
                GliederungZuletzt = "Kriterium";
            }
            catch (Exception ex)
            {
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        /// <summary>
        /// Rebuilds gewaehlteKriterien from the checked items. Every drawing path calls it first,
        /// so series follow the current check marks.
        /// </summary>
        private void gewaehlteKriterienHolen()
        {
            try
            {
                gewaehlteKriterien.Clear();
                string Singlestring = string.Empty;
                foreach (object Checkeditem in cKriterien.CheckedItems)
                {
                    Singlestring = Checkeditem.ToString();
                    if (!gewaehlteKriterien.Contains(Singlestring))
                    {
                        gewaehlteKriterien.Add(Checkeditem.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        /// <summary>
        /// Shown fires after Load, so the lists are ready. The first chart is always the mean-age
        /// view for all checked criteria.
        /// </summary>
        private void Simulation_Shown(object sender, EventArgs e)
        {
            gewaehlteKriterienHolen();
            this.Durchschnittsalter();
        }

        /// <summary>
        /// Builds a string table with a blank-titled name column and one column per date. It adds
        /// one row per series and an optional "gesamt" row from Zusatzliste. Row names are read
        /// back from the chart's SeriesLegend, so callers must set SeriesLegend before calling.
        /// </summary>
        private void makeDatentabelle(ArrayList[] arrayClients, string Title)
        {
            try
            {
                int spalte = 0;
                // Removing the columns and rows of the old view lets views with different series
                // counts share one table.
                Datentabelle.Columns.Clear();
                Datentabelle.Clear();
                Datentabelle.TableName = Title;

                Datentabelle.Columns.Add(" ");
                foreach (string Singlestring in Simulationszeitpunkte)
                {
                    if (!Datentabelle.Columns.Contains(Singlestring))
                    {
                        // The entries are already short-date strings, so the column name matches
                        // the Contains test and every date gets one column.
                        Datentabelle.Columns.Add(DateTime.Parse(Singlestring).ToShortDateString());
                    }
                }

                for (int i = 0; i < gewaehlteKriterien.Count; i++)
                {
                    DataRow Singledatarow = Datentabelle.NewRow();

                    // spalte restarts at 0 for each row and walks across the title column and then
                    // every date column.
                    Singledatarow[spalte] = super2d3dGraph1.SeriesLegend[i];
                    spalte++;
                    foreach (string Singledatetime in Simulationszeitpunkte)
                    {
                        // Column spalte holds value spalte - 1 of the series, because column 0
                        // is the title. Each series needs at least as many values as there are
                        // dates. A shorter series throws, and the catch below reports it.
                        Singledatarow[spalte] = string.Format("{0:F2}", arrayClients[i][spalte - 1]);
                        spalte++;
                    }
                    Datentabelle.Rows.Add(Singledatarow);
                    spalte = 0;
                }

                // The total row needs both a filled Zusatzliste and more than one distinct
                // criterion. The headcount and gap views null Zusatzliste[0], so they never get
                // one.
                if (Zusatzliste[0] != null && Kriterien.Count > 1)
                {
                    DataRow Singledatarow = Datentabelle.NewRow();
                    Singledatarow[0] = "gesamt";
                    spalte = 1;
                    foreach (string Singlestring in Simulationszeitpunkte)
                    {
                        Singledatarow[spalte] = Zusatzliste[spalte - 1].ToString();
                        spalte++;
                    }
                    Datentabelle.Rows.Add(Singledatarow);
                }
            }
            catch (Exception ex)
            {
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        /// <summary>
        /// Mean age in years per checked item and date. With node grouping the item is matched
        /// against Struktur, otherwise against Kriterium, and single quotes are doubled for the
        /// Select filter. A date with no matching rows is plotted as 0.
        /// </summary>
        private void Durchschnittsalter()
        {
            try
            {
                if (gewaehlteKriterien.Count == 0)
                {
                    return;
                }

                ArrayList[] arrayClients = new ArrayList[gewaehlteKriterien.Count];
                decimal summeTage = 0;
                decimal mittleresAlter = 0;
                int i = 0;

                foreach (string Kriterium in gewaehlteKriterien)
                {
                    arrayClients[i] = new ArrayList();
                    foreach (string Singlestring in Simulationszeitpunkte)
                    {
                        summeTage = 0;
                        DataRow[] resultRows = null;

                        if (rKnoten.Checked)
                        {
                            // The date in the filter is the parsed DateTime turned back into text
                            // with the current culture, so it compares against the
                            // Simulationsdatum column as the DataTable expression parser reads it.
                            resultRows = Simulationsdaten.Select("Struktur = '" + Kriterium.Replace("'", "''") + "' AND Simulationsdatum = '" + DateTime.Parse(Singlestring) + "'");
                        }
                        else
                        {
                            resultRows = Simulationsdaten.Select("Kriterium = '" + Kriterium.Replace("'", "''") + "' AND Simulationsdatum = '" + DateTime.Parse(Singlestring) + "'");
                        }

                        if (resultRows.Length > 0)
                        {
                            foreach (DataRow row in resultRows)
                            {
                                // Age is counted in whole days: the simulation date minus the
                                // birth date.
                                summeTage = summeTage + DateTime.Parse(row["Simulationsdatum"].ToString()).Subtract(DateTime.Parse(row["Geburtsdatum"].ToString())).Days;
                            }
                            // 365.25 is the mean number of days per year. Summed age in
                            // days divided by the row count and then by 365.25 gives the mean age
                            // in years. For example, one row that is 14610 days old gives 14610 /
                            // 365.25 = 40.00.
                            mittleresAlter = summeTage / resultRows.Length / 365.25m;
                        }
                        else
                        {
                            mittleresAlter = 0;
                        }
                        arrayClients[i].Add(mittleresAlter);
                    }
                    i++;
                }

                i = 0;
                // The total per date covers every row of that date, checked or not. For example,
                // rows aged 14610 and 7305 days give (21915 / 2) / 365.25 = 30.00.
                foreach (string Singlestring in Simulationszeitpunkte)
                {
                    summeTage = 0;
                    DataRow[] resultRows = Simulationsdaten.Select("Simulationsdatum = '" + DateTime.Parse(Singlestring) + "'");
                    foreach (DataRow row in resultRows)
                    {
                        summeTage = summeTage + DateTime.Parse(row["Simulationsdatum"].ToString()).Subtract(DateTime.Parse(row["Geburtsdatum"].ToString())).Days;
                    }
                    mittleresAlter = resultRows.Length > 0 ? summeTage / resultRows.Length / 365.25m : 0;
                    Zusatzliste[i] = string.Format("{0:F2}", mittleresAlter);
                    i++;
                }

                // Series order, legend order and table row order all follow gewaehlteKriterien.
                string[] serienLegende = (string[])(gewaehlteKriterien.ToArray(typeof(string)));
                string newTitle = "Durchschnittsalterentwicklung";

                // Refresh stays off while the properties are set, then the animation and
                // AutoRefresh = true draw the chart once with all of them.
                super2d3dGraph1.AutoRefresh = false;
                super2d3dGraph1.Title = newTitle;
                super2d3dGraph1.YAxisTitle = "Alter";
                super2d3dGraph1.YAxisNumericFormat = "N";
                super2d3dGraph1.ValuesFormat = "N";
                super2d3dGraph1.LegendText = "";
                super2d3dGraph1.DataTableText = "";
                super2d3dGraph1.Style = STYLE2D3D.LINES;
                super2d3dGraph1.SeriesLegend = serienLegende;
                super2d3dGraph1.ItemsLegend = Simulationsliste;
                super2d3dGraph1.ShowItemsLegend = true;
                super2d3dGraph1.Series = arrayClients;
                super2d3dGraph1.ItemColors = FarbenItems;
                super2d3dGraph1.SeriesColor = FarbenLegende;

                // This view shows the total row only when more than one item is checked.
                // makeDatentabelle tests the count of all criteria instead.
                if (gewaehlteKriterien.Count > 1)
                {
                    super2d3dGraph1.DataTableAdditionalRowTitle = "gesamt";
                    super2d3dGraph1.DataTableAdditionalRowValues = Zusatzliste;
                }
                else
                {
                    super2d3dGraph1.DataTableAdditionalRowTitle = null;
                    super2d3dGraph1.DataTableAdditionalRowValues = null;
                }

                super2d3dGraph1.Animate(STYLEANIMATION.PARALLEL, 5);
                super2d3dGraph1.AutoRefresh = true;

                // Called after SeriesLegend is set above, because the table takes its row names
                // from it.
                makeDatentabelle(arrayClients, newTitle);
            }
            catch (Exception ex)
            {
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        /// <summary>
        /// Per checked item and date, counts rows whose birth date plus Trendalter years is earlier
        /// than the simulation date. With cProzent checked it gives the share in percent. On the
        /// exact day someone reaches Trendalter, Compare returns 0, so that row is not counted yet.
        /// </summary>
        private void Trend(int Trendalter)
        {
            try
            {
                int i = 0;
                int anzahlDrueber = 0;
                int countmitarbeiter = 0;
                if (gewaehlteKriterien.Count == 0)
                {
                    return;
                }

                ArrayList[] arrayClients = new ArrayList[gewaehlteKriterien.Count];
                foreach (string Kriterium in gewaehlteKriterien)
                {
                    arrayClients[i] = new ArrayList();
                    foreach (string Singlestring in Simulationszeitpunkte)
                    {
                        anzahlDrueber = 0;
                        countmitarbeiter = 0;
                        DataRow[] resultRows = null;

                        if (rKnoten.Checked)
                        {
                            resultRows = Simulationsdaten.Select("Struktur = '" + Kriterium.Replace("'", "''") + "' AND Simulationsdatum = '" + DateTime.Parse(Singlestring) + "'");
                        }
                        else
                        {
                            resultRows = Simulationsdaten.Select("Kriterium = '" + Kriterium.Replace("'", "''") + "' AND Simulationsdatum = '" + DateTime.Parse(Singlestring) + "'");
                        }

                        foreach (DataRow row in resultRows)
                        {
                            if (DateTime.Compare(DateTime.Parse(Singlestring), DateTime.Parse(row["Geburtsdatum"].ToString()).AddYears(Trendalter)) > 0)
                            {
                                anzahlDrueber++;
                            }
                            countmitarbeiter++;
                        }
                        if (cProzent.CheckState == CheckState.Checked)
                        {
                            // For example, 3 of 12 rows over the age gives 25. A date with no
                            // rows of the series is plotted as 0.
                            arrayClients[i].Add(countmitarbeiter > 0 ? (double)anzahlDrueber / (double)countmitarbeiter * 100 : 0);
                        }
                        else
                        {
                            arrayClients[i].Add((double)anzahlDrueber);
                        }
                    }
                    i++;
                }

                i = 0;
                // Total per date over all rows of that date, regardless of the checked items. For
                // example, 5 of 20 rows past the age gives "25.00" in percent mode and "5"
                // otherwise.
                foreach (string Singlestring in Simulationszeitpunkte)
                {
                    anzahlDrueber = 0;
                    countmitarbeiter = 0;
                    foreach (DataRow row in Simulationsdaten.Select("Simulationsdatum = '" +
                        DateTime.Parse(Singlestring) + "'"))
                    {
                        if (DateTime.Compare(DateTime.Parse(Singlestring), DateTime.Parse(row["Geburtsdatum"].ToString()).AddYears(Trendalter)) > 0)
                        {
                            anzahlDrueber++;
                        }
                        countmitarbeiter++;
                    }
                    if (cProzent.CheckState == CheckState.Checked)
                    {
                        Zusatzliste[i] = string.Format("{0:F2}", (double)anzahlDrueber / (double)countmitarbeiter * 100);
                    }
                    else
                    {
                        Zusatzliste[i] = string.Format("{0:0}", (double)anzahlDrueber);
                    }
                    i++;
                }

                string newTitle = string.Empty;
                super2d3dGraph1.AutoRefresh = false;

                if (cProzent.CheckState == CheckState.Checked)
                {
                    newTitle = "Trend " + Trendalter + " in %";
                    super2d3dGraph1.YAxisTitle = "Anteil in %";
                    super2d3dGraph1.DataTableAdditionalRowTitle = "gesamt in %";
                    super2d3dGraph1.YAxisNumericFormat = "N";
                    super2d3dGraph1.ValuesFormat = "N";
                }
                else
                {
                    newTitle = "Trend " + Trendalter;
                    super2d3dGraph1.YAxisTitle = "Anzahl";
                    super2d3dGraph1.DataTableAdditionalRowTitle = "gesamt";
                    super2d3dGraph1.YAxisNumericFormat = "#####0";
                    super2d3dGraph1.ValuesFormat = "#####0";
                }

                // The total row title set above is cleared again when there is at most one
                // distinct criterion.
                if (Kriterien.Count > 1)
                {
                    super2d3dGraph1.DataTableAdditionalRowValues = Zusatzliste;
                }
                else
                {
                    super2d3dGraph1.DataTableAdditionalRowTitle = null;
                    super2d3dGraph1.DataTableAdditionalRowValues = null;
                }
                super2d3dGraph1.Title = newTitle;
                super2d3dGraph1.LegendText = "";
                super2d3dGraph1.DataTableText = "";
                super2d3dGraph1.Style = STYLE2D3D.LINES;
                super2d3dGraph1.SeriesLegend = (string[])(gewaehlteKriterien.ToArray(typeof(string)));
                // SeriesLegend is set just before this call, which makeDatentabelle needs for its
                // row names.
                makeDatentabelle(arrayClients, newTitle);
                super2d3dGraph1.ItemsLegend = Simulationsliste;
                super2d3dGraph1.ShowItemsLegend = true;
                super2d3dGraph1.Series = arrayClients;
                super2d3dGraph1.ItemColors = FarbenItems;
                super2d3dGraph1.SeriesColor = FarbenLegende;
                super2d3dGraph1.Animate(STYLEANIMATION.PARALLEL, 3);
                super2d3dGraph1.AutoRefresh = true;
            }
            catch (Exception ex)
            {
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        /// <summary>
        /// Headcount view. Each checked item is a column name of Beschaeftigte, and its non-empty
        /// cells become the values in row order. A blank cell is skipped rather than plotted, so
        /// the later values move one date earlier.
        /// </summary>
        private void Personalbewegungen()
        {
            try
            {
                int i = 0;
                ArrayList[] arrayClients = new ArrayList[gewaehlteKriterien.Count];
                // Null first entry suppresses the total row in makeDatentabelle.
                Zusatzliste[0] = null;
                foreach (string Kriterium in gewaehlteKriterien)
                {
                    arrayClients[i] = new ArrayList();
                    foreach (DataRow Singledatarow in Beschaeftigte.Rows)
                    {
                        if (Singledatarow[Kriterium].ToString().Length > 0)
                        {
                            // int.Parse throws on non-numeric text, and the catch reports the
                            // whole view as failed.
                            arrayClients[i].Add(int.Parse(Singledatarow[Kriterium].ToString()));
                        }
                    }
                    i++;
                }

                string newTitle = "Personalbewegungen";
                super2d3dGraph1.AutoRefresh = false;
                super2d3dGraph1.Title = newTitle;
                super2d3dGraph1.YAxisTitle = "Anzahl absolut";
                super2d3dGraph1.YAxisNumericFormat = "#####0";
                super2d3dGraph1.ValuesFormat = "#####0";
                super2d3dGraph1.LegendText = "";
                super2d3dGraph1.DataTableText = "";
                super2d3dGraph1.Style = STYLE2D3D.LINES;
                super2d3dGraph1.SeriesLegend = (string[])(gewaehlteKriterien.ToArray(typeof(string)));
                makeDatentabelle(arrayClients, newTitle);
                super2d3dGraph1.ItemsLegend = Simulationsliste;
                super2d3dGraph1.ShowItemsLegend = true;
                super2d3dGraph1.Series = arrayClients;
                super2d3dGraph1.ItemColors = FarbenItems;
                super2d3dGraph1.SeriesColor = FarbenLegende;
                super2d3dGraph1.DataTableAdditionalRowTitle = null;
                super2d3dGraph1.DataTableAdditionalRowValues = null;
                super2d3dGraph1.Animate(STYLEANIMATION.PARALLEL, 3);
                super2d3dGraph1.AutoRefresh = true;
            }
            catch (Exception ex)
            {
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        /// <summary>
        /// Bar view of the same type columns as the headcount view. Values are made absolute,
        /// except in columns whose name starts with "Veränderungsbedarf", which keep their sign.
        /// For example, -4 is drawn as 4 in an ordinary column and as -4 in a "Veränderungsbedarf"
        /// column.
        /// </summary>
        private void GAP_Darstellung()
        {
            try
            {
                int i = 0;
                ArrayList[] arrayClients = new ArrayList[gewaehlteKriterien.Count];
                Zusatzliste[0] = null;
                foreach (string Kriterium in gewaehlteKriterien)
                {
                    arrayClients[i] = new ArrayList();
                    foreach (DataRow Singledatarow in Beschaeftigte.Rows)
                    {
                        if (Singledatarow[Kriterium].ToString().Length > 0)
                        {
                            if (!Kriterium.StartsWith("Veränderungsbedarf"))
                            {
                                arrayClients[i].Add(Math.Abs(int.Parse(Singledatarow[Kriterium].ToString())));
                            }
                            else
                            {
                                arrayClients[i].Add(int.Parse(Singledatarow[Kriterium].ToString()));
                            }
                        }
                    }
                    i++;
                }

                string newTitle = "GAP Darstellung";
                super2d3dGraph1.AutoRefresh = false;
                super2d3dGraph1.Title = newTitle;
                super2d3dGraph1.YAxisTitle = "Anzahl absolut";
                super2d3dGraph1.YAxisNumericFormat = "#####0";
                super2d3dGraph1.ValuesFormat = "#####0";
                super2d3dGraph1.LegendText = "";
                super2d3dGraph1.DataTableText = "";
                super2d3dGraph1.Style = STYLE2D3D.BARS;
                super2d3dGraph1.SeriesLegend = (string[])(gewaehlteKriterien.ToArray(typeof(string)));
                makeDatentabelle(arrayClients, newTitle);
                super2d3dGraph1.ItemsLegend = Simulationsliste;
                super2d3dGraph1.ShowItemsLegend = true;
                super2d3dGraph1.Series = arrayClients;
                super2d3dGraph1.ItemColors = FarbenItems;
                super2d3dGraph1.SeriesColor = FarbenLegende;
                super2d3dGraph1.DataTableAdditionalRowTitle = null;
                super2d3dGraph1.DataTableAdditionalRowValues = null;
                super2d3dGraph1.Animate(STYLEANIMATION.PARALLEL, 3);
                super2d3dGraph1.AutoRefresh = true;
            }
            catch (Exception ex)
            {
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        /// <summary>
        /// Redraws whichever view the combo box names. The comparisons use the exact entry texts
        /// from fillcDarstellung, so renaming an entry there needs the same change here.
        /// </summary>
        private void NeuZeichnen()
        {
            gewaehlteKriterienHolen();

            // An empty selection only shows a notice and the chart keeps its last content.
            if (gewaehlteKriterien.Count == 0)
            {
                MessageBox.Show("Sie haben noch keine Elemente für die Darstellung ausgewählt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cDarstellung.Text == "Trend 30")
            {
                Trend(30);
            }

            if (cDarstellung.Text == "Trend 40")
            {
                Trend(40);
            }

            if (cDarstellung.Text == "Trend 50")
            {
                Trend(50);
            }

            if (cDarstellung.Text == "Trend 60")
            {
                Trend(60);
            }

            if (cDarstellung.Text == "Anzahl Mitarbeiter")
            {
                Personalbewegungen();
            }

            if (cDarstellung.Text == "GAP Darstellung")
            {
                GAP_Darstellung();
            }

            if (cDarstellung.Text == "Durchschnittsalter")
            {
                Durchschnittsalter();
            }
        }

        /// <summary>
        /// Switches the checked list to the items that the selected view and grouping use. It first
        /// saves the current check marks into the table of the previous view, then rebinds the
        /// list, then restores the marks from the table of the new view. Row index equals item
        /// index, so each table needs a row for every item shown.
        /// </summary>
        private void cDarstellung_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // In demo mode the gap view is refused: the selection goes back to index 0 and the
                // Demoversion dialog opens modally.
                if (cDarstellung.Text == "GAP Darstellung" && mainWin.Demoversion)
                {
                    if (dontRunHandler)
                    {
                        return;
                    }
                    else if (mainWin.Demoversion)
                    {
                        dontRunHandler = true;
                        cDarstellung.SelectedIndex = 0;
                        dontRunHandler = false;
                        Demoversion test11 = new Demoversion();
                        test11.ShowDialog();
                        return;
                    }
                }

                // Also stops the call fired by the first binding in fillcDarstellung, before any
                // list is set up.
                if (cDarstellung.Text == string.Empty || cDarstellung.Text == null || DarstellungsartZuletzt == string.Empty)
                {
                    return;
                }

                // The percent box is visible only for the Trend views. The node and criterion
                // buttons are hidden for the two views that read type columns.
                if (cDarstellung.Text.StartsWith("Trend"))
                {
                    cProzent.Visible = true;
                }
                else
                {
                    cProzent.Visible = false;
                }

                if (cDarstellung.Text == "Anzahl Mitarbeiter" || cDarstellung.Text == "GAP Darstellung")
                {
                    rKnoten.Visible = false;
                    rKriterium.Visible = false;
                }
                else
                {
                    rKnoten.Visible = true;
                    rKriterium.Visible = true;
                }

                int i;

                // The headcount and gap views showed type columns, so their marks go to
                // comboBoxListe2.
                if (DarstellungsartZuletzt == "Anzahl Mitarbeiter" || DarstellungsartZuletzt == "GAP Darstellung")
                {
                    foreach (object kri in cKriterien.Items)
                    {
                        comboBoxListe2.Rows[cKriterien.Items.IndexOf(kri)]["Wert"] = kri.ToString();
                        comboBoxListe2.Rows[cKriterien.Items.IndexOf(kri)]["CheckState"] = cKriterien.GetItemCheckState(cKriterien.Items.IndexOf(kri));
                    }
                }

                // The mean-age and Trend views showed either structures or criteria, depending on
                // the grouping that was in force then.
                if (DarstellungsartZuletzt == "Durchschnittsalter" || DarstellungsartZuletzt.StartsWith("Trend"))
                {
                    if (GliederungZuletzt == "Knoten")
                    {
                        foreach (object kri in cKriterien.Items)
                        {
                            comboBoxListe3.Rows[cKriterien.Items.IndexOf(kri)]["Wert"] = kri.ToString();
                            comboBoxListe3.Rows[cKriterien.Items.IndexOf(kri)]["CheckState"] = cKriterien.GetItemCheckState(cKriterien.Items.IndexOf(kri));
                        }
                    }
                    else
                    {
                        foreach (object kri in cKriterien.Items)
                        {
                            comboBoxListe1.Rows[cKriterien.Items.IndexOf(kri)]["Wert"] = kri.ToString();
                            comboBoxListe1.Rows[cKriterien.Items.IndexOf(kri)]["CheckState"] = cKriterien.GetItemCheckState(cKriterien.Items.IndexOf(kri));
                        }
                    }
                }

                DarstellungsartZuletzt = cDarstellung.Text;

                // Recorded after the save, so the next change knows which list the marks belong
                // to.
                if (rKnoten.Checked)
                {
                    GliederungZuletzt = "Knoten";
                }
                else
                {
                    GliederungZuletzt = "Kriterium";
                }

                if (cDarstellung.Text == "Anzahl Mitarbeiter" || cDarstellung.Text == "GAP Darstellung")
                {
                    // Only the filled entries: Mono refuses the null padding of the array.
                    cKriterien.DataSource = Array.FindAll(Typenliste, s => s != null);
                }
                else
                {
                    if (rKnoten.Checked)
                    {
                        cKriterien.DataSource = Strukturen;
                    }
                    else
                    {
                        cKriterien.DataSource = Kriterien;
                    }
                }

                // Only one of the two restore blocks below runs, because the view texts are
                // distinct. Each walks its table from index 0.
                i = 0;

                if (cDarstellung.Text == "Durchschnittsalter" || cDarstellung.Text.StartsWith("Trend"))
                {
                    if (rKnoten.Checked)
                    {
                        foreach (object kri in comboBoxListe3.Rows)
                        {
                            cKriterien.SetItemCheckState(i, (CheckState)comboBoxListe3.Rows[i]["CheckState"]);
                            i++;
                        }
                    }
                    else
                    {
                        foreach (object kri in comboBoxListe1.Rows)
                        {
                            cKriterien.SetItemCheckState(i, (CheckState)comboBoxListe1.Rows[i]["CheckState"]);
                            i++;
                        }
                    }
                }

                if (cDarstellung.Text == "Anzahl Mitarbeiter" || cDarstellung.Text == "GAP Darstellung")
                {
                    foreach (object kri in comboBoxListe2.Rows)
                    {
                        cKriterien.SetItemCheckState(i, (CheckState)comboBoxListe2.Rows[i]["CheckState"]);
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Fehler:" +
                    "\r\n\r\nException Message: " + ex.Message +
                    "\r\n\r\nInner Exception: " + ex.InnerException +
                    "\r\n\r\nTargetSite: " + ex.TargetSite +
                    "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(message);
            }
        }

        /// <summary>
        /// Shows or hides the chart's data table. It does not change Datentabelle or what the copy
        /// button puts on the clipboard.
        /// </summary>
        private void cLegende_CheckedChanged(object sender, EventArgs e)
        {
            if (cLegende.CheckState == CheckState.Checked)
            {
                super2d3dGraph1.ShowDataTable = true;
            }
            else
            {
                super2d3dGraph1.ShowDataTable = false;
            }
        }

        /// <summary>
        /// Redraws the view that is selected, whatever it is, whenever the box changes.
        /// </summary>
        private void cProzent_CheckStateChanged(object sender, EventArgs e)
        {
            NeuZeichnen();
        }

        private void bZeichnen_Click(object sender, EventArgs e)
        {
            NeuZeichnen();
        }

        /// <summary>
        /// Puts the chart control's current Image on the clipboard as a bitmap.
        /// </summary>
        private void bCopyGraphic_Click(object sender, EventArgs e)
        {
            Clipboard.SetImage(this.super2d3dGraph1.Image);
        }

        /// <summary>
        /// Turns a table into tab-separated text: the table name, a header line and one line per
        /// row, each ending in CRLF. Guid and byte[] columns are skipped and DBNull cells are left
        /// empty. A table with no rows gives only the name and an "empty table" note.
        /// </summary>
        private string TableToString(DataTable dt)
        {
            string tabString = dt.TableName + "\r\n";
            string sep = string.Empty;

            if (dt.Rows.Count > 0)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.DataType != typeof(Guid) && col.DataType != typeof(byte[]))
                    {
                        tabString = tabString + sep + col.ColumnName;
                        sep = "\t";
                    }
                }
                tabString = tabString + "\r\n";

                foreach (DataRow row in dt.Rows)
                {
                    sep = string.Empty;
                    foreach (DataColumn col in dt.Columns)
                    {
                        if (col.DataType != typeof(Guid) && col.DataType != typeof(byte[]))
                        {
                            if (!Convert.IsDBNull(row[col.ColumnName]))
                            {
                                tabString = tabString + sep + row[col.ColumnName].ToString();
                            }
                            else
                            {
                                tabString = tabString + sep;
                            }
                            sep = "\t";
                        }
                    }
                    tabString = tabString + "\r\n";
                }
            }
            else
            {
                tabString = tabString + "\r\n---> Tabelle war leer!";
            }
            return tabString;
        }

        /// <summary>
        /// Copies the table from the last successful drawing.
        /// </summary>
        private void bCopyTable_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(TableToString(Datentabelle));
        }

        /// <summary>
        /// Runs after each chart paint and writes the node caption centred horizontally, 45 pixels
        /// from the top. The using blocks release the font, brush and format after each paint.
        /// </summary>
        private void super2d3dGraph1_AfterPaint(CustomGraphics g)
        {
            using (Font f = new Font("Microsoft Sans Serif", 10))
            using (SolidBrush b = new SolidBrush(Color.Black))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                g.DrawString("Diagramm für " + Knotenname, f, b, this.super2d3dGraph1.Size.Width / 2, 45, sf);
            }
        }

        /// <summary>
        /// Both radio buttons raise CheckedChanged when the choice moves, so one click runs the
        /// selection handler twice. The second run sees GliederungZuletzt already updated.
        /// </summary>
        private void rKnoten_CheckedChanged(object sender, EventArgs e)
        {
            cDarstellung_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void rKriterium_CheckedChanged(object sender, EventArgs e)
        {
            cDarstellung_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only when called from Dispose, not from the finalizer.
            // The base class then releases the form itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code (robuste Fassung!)
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grafik));
            this.bSchliessen = new System.Windows.Forms.Button();
            this.lDatenbestand = new System.Windows.Forms.Label();
            this.lDarstellung = new System.Windows.Forms.Label();
            this.cDarstellung = new System.Windows.Forms.ComboBox();
            this.cKriterien = new System.Windows.Forms.CheckedListBox();
            this.lKriterien = new System.Windows.Forms.Label();
            this.tDaten = new System.Windows.Forms.TextBox();
            this.cLegende = new System.Windows.Forms.CheckBox();
            this.cProzent = new System.Windows.Forms.CheckBox();
            this.bZeichnen = new System.Windows.Forms.Button();
            this.bCopyGraphic = new System.Windows.Forms.Button();
            this.bCopyTable = new System.Windows.Forms.Button();
            this.rKnoten = new System.Windows.Forms.RadioButton();
            this.rKriterium = new System.Windows.Forms.RadioButton();
            this.super2d3dGraph1 = new Super2d3dGraphLibrary.Super2d3dGraph();
            this.SuspendLayout();
            // 
            // bSchliessen
            // 
            this.bSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSchliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bSchliessen.Location = new System.Drawing.Point(682, 387);
            this.bSchliessen.Name = "bSchliessen";
            this.bSchliessen.Size = new System.Drawing.Size(75, 23);
            this.bSchliessen.TabIndex = 9;
            this.bSchliessen.Text = "Schließen";
            this.bSchliessen.UseVisualStyleBackColor = true;
            this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
            // 
            // lDatenbestand
            // 
            this.lDatenbestand.AutoSize = true;
            this.lDatenbestand.Location = new System.Drawing.Point(12, 9);
            this.lDatenbestand.Name = "lDatenbestand";
            this.lDatenbestand.Size = new System.Drawing.Size(77, 13);
            this.lDatenbestand.TabIndex = 10;
            this.lDatenbestand.Text = "Datenbestand:";
            // 
            // lDarstellung
            // 
            this.lDarstellung.AutoSize = true;
            this.lDarstellung.Location = new System.Drawing.Point(12, 53);
            this.lDarstellung.Name = "lDarstellung";
            this.lDarstellung.Size = new System.Drawing.Size(84, 13);
            this.lDarstellung.TabIndex = 23;
            this.lDarstellung.Text = "Darstellung von:";
            // 
            // cDarstellung
            // 
            this.cDarstellung.DisplayMember = "Durchschnittsalter";
            this.cDarstellung.FormattingEnabled = true;
            this.cDarstellung.Location = new System.Drawing.Point(102, 49);
            this.cDarstellung.Name = "cDarstellung";
            this.cDarstellung.Size = new System.Drawing.Size(243, 21);
            this.cDarstellung.TabIndex = 22;
            this.cDarstellung.SelectedIndexChanged += new System.EventHandler(this.cDarstellung_SelectedIndexChanged);
            // 
            // cKriterien
            // 
            this.cKriterien.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cKriterien.CheckOnClick = true;
            this.cKriterien.FormattingEnabled = true;
            this.cKriterien.Location = new System.Drawing.Point(433, 9);
            this.cKriterien.MaximumSize = new System.Drawing.Size(400, 94);
            this.cKriterien.Name = "cKriterien";
            this.cKriterien.Size = new System.Drawing.Size(243, 94);
            this.cKriterien.TabIndex = 25;
            // 
            // lKriterien
            // 
            this.lKriterien.AutoSize = true;
            this.lKriterien.Location = new System.Drawing.Point(379, 9);
            this.lKriterien.Name = "lKriterien";
            this.lKriterien.Size = new System.Drawing.Size(48, 13);
            this.lKriterien.TabIndex = 26;
            this.lKriterien.Text = "Kriterien:";
            // 
            // tDaten
            // 
            this.tDaten.Location = new System.Drawing.Point(102, 4);
            this.tDaten.Multiline = true;
            this.tDaten.Name = "tDaten";
            this.tDaten.ReadOnly = true;
            this.tDaten.Size = new System.Drawing.Size(271, 40);
            this.tDaten.TabIndex = 28;
            // 
            // cLegende
            // 
            this.cLegende.AutoSize = true;
            this.cLegende.Checked = true;
            this.cLegende.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cLegende.Location = new System.Drawing.Point(15, 74);
            this.cLegende.Name = "cLegende";
            this.cLegende.Size = new System.Drawing.Size(114, 17);
            this.cLegende.TabIndex = 29;
            this.cLegende.Text = "Legende anzeigen";
            this.cLegende.UseVisualStyleBackColor = true;
            this.cLegende.CheckedChanged += new System.EventHandler(this.cLegende_CheckedChanged);
            // 
            // cProzent
            // 
            this.cProzent.AutoSize = true;
            this.cProzent.Checked = true;
            this.cProzent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cProzent.Location = new System.Drawing.Point(15, 92);
            this.cProzent.Name = "cProzent";
            this.cProzent.Size = new System.Drawing.Size(114, 17);
            this.cProzent.TabIndex = 30;
            this.cProzent.Text = "Anzeige in Prozent";
            this.cProzent.UseVisualStyleBackColor = true;
            this.cProzent.Visible = false;
            this.cProzent.CheckStateChanged += new System.EventHandler(this.cProzent_CheckStateChanged);
            // 
            // bZeichnen
            // 
            this.bZeichnen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bZeichnen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bZeichnen.Location = new System.Drawing.Point(682, 9);
            this.bZeichnen.Name = "bZeichnen";
            this.bZeichnen.Size = new System.Drawing.Size(75, 23);
            this.bZeichnen.TabIndex = 31;
            this.bZeichnen.Text = "Zeichnen";
            this.bZeichnen.UseVisualStyleBackColor = true;
            this.bZeichnen.Click += new System.EventHandler(this.bZeichnen_Click);
            // 
            // bCopyGraphic
            // 
            this.bCopyGraphic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCopyGraphic.Location = new System.Drawing.Point(12, 387);
            this.bCopyGraphic.Name = "bCopyGraphic";
            this.bCopyGraphic.Size = new System.Drawing.Size(101, 23);
            this.bCopyGraphic.TabIndex = 32;
            this.bCopyGraphic.Text = "Grafik kopieren";
            this.bCopyGraphic.UseVisualStyleBackColor = true;
            this.bCopyGraphic.Click += new System.EventHandler(this.bCopyGraphic_Click);
            // 
            // bCopyTable
            // 
            this.bCopyTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCopyTable.Location = new System.Drawing.Point(119, 387);
            this.bCopyTable.Name = "bCopyTable";
            this.bCopyTable.Size = new System.Drawing.Size(101, 23);
            this.bCopyTable.TabIndex = 33;
            this.bCopyTable.Text = "Legende kopieren";
            this.bCopyTable.UseVisualStyleBackColor = true;
            this.bCopyTable.Click += new System.EventHandler(this.bCopyTable_Click);
            // 
            // rKnoten
            // 
            this.rKnoten.AutoSize = true;
            this.rKnoten.Location = new System.Drawing.Point(135, 91);
            this.rKnoten.Name = "rKnoten";
            this.rKnoten.Size = new System.Drawing.Size(140, 17);
            this.rKnoten.TabIndex = 35;
            this.rKnoten.Text = "Gliederung nach Knoten";
            this.rKnoten.UseVisualStyleBackColor = true;
            this.rKnoten.CheckedChanged += new System.EventHandler(this.rKnoten_CheckedChanged);
            // 
            // rKriterium
            // 
            this.rKriterium.AutoSize = true;
            this.rKriterium.Checked = true;
            this.rKriterium.Location = new System.Drawing.Point(135, 74);
            this.rKriterium.Name = "rKriterium";
            this.rKriterium.Size = new System.Drawing.Size(146, 17);
            this.rKriterium.TabIndex = 36;
            this.rKriterium.TabStop = true;
            this.rKriterium.Text = "Gliederung nach Kriterium";
            this.rKriterium.UseVisualStyleBackColor = true;
            this.rKriterium.CheckedChanged += new System.EventHandler(this.rKriterium_CheckedChanged);
            // 
            // super2d3dGraph1
            // 
            this.super2d3dGraph1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.super2d3dGraph1.AutoRefresh = false;
            this.super2d3dGraph1.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.NORMAL;
            this.super2d3dGraph1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.super2d3dGraph1.BubbleMaxRadius = 100;
            this.super2d3dGraph1.BuiltinDialogAllowed = true;
            this.super2d3dGraph1.BuiltinDialogLanguage = Super2d3dGraphLibrary.LANGUAGE.GERMAN;
            this.super2d3dGraph1.Calculation = Super2d3dGraphLibrary.CALCULATION.SUM_ALL;
            this.super2d3dGraph1.CastShadows = true;
            this.super2d3dGraph1.ChartInnerRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.super2d3dGraph1.CompositeMode = false;
            this.super2d3dGraph1.DataSource = null;
            this.super2d3dGraph1.DataSourceMode = Super2d3dGraphLibrary.DATASOURCE_SCHEME.ONE_COLUMN_PER_SERIE;
            this.super2d3dGraph1.DataTableAdditionalRowTitle = null;
            this.super2d3dGraph1.DataTableAdditionalRowValues = null;
            this.super2d3dGraph1.DataTableBackColor = System.Drawing.Color.White;
            this.super2d3dGraph1.DataTableColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.DataTableFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.DataTableLastIndex = 0;
            this.super2d3dGraph1.DataTableStartIndex = 0;
            this.super2d3dGraph1.DataTableText = "Data Table";
            this.super2d3dGraph1.Depth = 30;
            this.super2d3dGraph1.FrontLayerColor = System.Drawing.Color.White;
            this.super2d3dGraph1.GanttSetToday = new System.DateTime(2015, 9, 17, 10, 44, 21, 781);
            this.super2d3dGraph1.GanttSetTodayLabel = "Today";
            this.super2d3dGraph1.GaugeBackStyle = null;
            this.super2d3dGraph1.GaugeBigTickStyle = null;
            this.super2d3dGraph1.GaugeBorderStyle = null;
            this.super2d3dGraph1.GaugeCentralCircleBackStyle = null;
            this.super2d3dGraph1.GaugeCentralCircleBorderStyle = null;
            this.super2d3dGraph1.GaugeCentralCircleRadius = null;
            this.super2d3dGraph1.GaugeMarginFactor = 0.1F;
            this.super2d3dGraph1.GaugeNeedleStyle = null;
            this.super2d3dGraph1.GaugeRangeColors = null;
            this.super2d3dGraph1.GaugesDividersCount = null;
            this.super2d3dGraph1.GaugeSmallTickStyle = null;
            this.super2d3dGraph1.GaugesNumericFormat = null;
            this.super2d3dGraph1.GaugesScaleMaximum = null;
            this.super2d3dGraph1.GaugesScaleMinimum = null;
            this.super2d3dGraph1.GaugesScaleMode = null;
            this.super2d3dGraph1.GaugeTitles = null;
            this.super2d3dGraph1.GaugeTitlesFont = new System.Drawing.Font("Verdana", 10F);
            this.super2d3dGraph1.GridBackgroundImage = null;
            this.super2d3dGraph1.GridBackgroundImageTransparency = 0;
            this.super2d3dGraph1.HoleSize = 40;
            this.super2d3dGraph1.HotSpotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(64)))));
            this.super2d3dGraph1.HotSpotColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.super2d3dGraph1.HotSpotDateTimeFormat = "d";
            this.super2d3dGraph1.HotSpotNumericFormat = "N";
            this.super2d3dGraph1.HotSpotOutlineEnabled = true;
            this.super2d3dGraph1.HotSpotsEnabled = true;
            this.super2d3dGraph1.HotSpotsHitTestPrecision = 10;
            this.super2d3dGraph1.HotSpotShowCross = false;
            this.super2d3dGraph1.HotSpotTooltips = null;
            this.super2d3dGraph1.Image = ((System.Drawing.Bitmap)(resources.GetObject("super2d3dGraph1.Image")));
            this.super2d3dGraph1.ItemColors = null;
            this.super2d3dGraph1.ItemsHighlight = null;
            this.super2d3dGraph1.ItemsLegend = null;
            this.super2d3dGraph1.LegendAlignment = Super2d3dGraphLibrary.STYLEALIGNMENT.TOP_RIGHT;
            this.super2d3dGraph1.LegendBackColor = System.Drawing.Color.White;
            this.super2d3dGraph1.LegendColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.LegendFont = new System.Drawing.Font("Verdana", 12F);
            this.super2d3dGraph1.LegendText = "Legend";
            this.super2d3dGraph1.LicenseeIdentifier = "";
            this.super2d3dGraph1.Location = new System.Drawing.Point(12, 109);
            this.super2d3dGraph1.MarginBottom = 20;
            this.super2d3dGraph1.MarginLeft = 20;
            this.super2d3dGraph1.MarginRight = 20;
            this.super2d3dGraph1.MarginTop = 20;
            this.super2d3dGraph1.MarkHighest = false;
            this.super2d3dGraph1.MarkLowest = false;
            this.super2d3dGraph1.Name = "super2d3dGraph1";
            this.super2d3dGraph1.PointSize = 4;
            this.super2d3dGraph1.PointStyle = Super2d3dGraphLibrary.STYLEPOINT.TRIANGLE;
            this.super2d3dGraph1.Quality = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.super2d3dGraph1.Resolution = 72;
            this.super2d3dGraph1.Series = null;
            this.super2d3dGraph1.SeriesBorderStyle = null;
            this.super2d3dGraph1.SeriesColor = null;
            this.super2d3dGraph1.SeriesFillStyle = null;
            this.super2d3dGraph1.SeriesGap = 0.25F;
            this.super2d3dGraph1.SeriesLegend = null;
            this.super2d3dGraph1.SeriesLineStyle = null;
            this.super2d3dGraph1.SeriesPictures = null;
            this.super2d3dGraph1.SeriesPointSize = null;
            this.super2d3dGraph1.SeriesPointStyle = null;
            this.super2d3dGraph1.ShadowColored = false;
            this.super2d3dGraph1.ShadowOffset = 5;
            this.super2d3dGraph1.ShadowSmooth = true;
            this.super2d3dGraph1.ShowDataTable = true;
            this.super2d3dGraph1.ShowDividersX = false;
            this.super2d3dGraph1.ShowDividersZ = true;
            this.super2d3dGraph1.ShowFrontLayer = false;
            this.super2d3dGraph1.ShowItemsLegend = false;
            this.super2d3dGraph1.ShowLegend = true;
            this.super2d3dGraph1.ShowLegendInDataTable = true;
            this.super2d3dGraph1.ShowPoints = true;
            this.super2d3dGraph1.ShowSolidColors = false;
            this.super2d3dGraph1.ShowSurface = true;
            this.super2d3dGraph1.ShowValues = true;
            this.super2d3dGraph1.ShowValuesMax = 1.7976931348623157E+308D;
            this.super2d3dGraph1.ShowValuesMin = -1.7976931348623157E+308D;
            this.super2d3dGraph1.ShowXAxis = true;
            this.super2d3dGraph1.ShowYAxis = true;
            this.super2d3dGraph1.ShowZAxis = true;
            this.super2d3dGraph1.Size = new System.Drawing.Size(745, 272);
            this.super2d3dGraph1.SlantX = 30F;
            this.super2d3dGraph1.SlantY = 30F;
            this.super2d3dGraph1.Style = Super2d3dGraphLibrary.STYLE2D3D.LINES;
            this.super2d3dGraph1.SurfaceBrushMaxBrightness = 100;
            this.super2d3dGraph1.SurfaceBrushMinBrightness = 0;
            this.super2d3dGraph1.SurfaceGradientHueEnd = null;
            this.super2d3dGraph1.SurfaceGradientHueStart = null;
            this.super2d3dGraph1.SurfaceGradientType = Super2d3dGraphLibrary.SURFACE_GRADIENT_TYPE.VERTICAL;
            this.super2d3dGraph1.SurfaceWireOnly = false;
            this.super2d3dGraph1.TabIndex = 0;
            this.super2d3dGraph1.Thickness = 0.85F;
            this.super2d3dGraph1.Title = "Title";
            this.super2d3dGraph1.TitleColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.TitleFont = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.ValuesAlignment = System.Drawing.StringAlignment.Far;
            this.super2d3dGraph1.ValuesBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.super2d3dGraph1.ValuesCaptions = new string[] {
        ""};
            this.super2d3dGraph1.ValuesColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.ValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ValuesFormat = "N";
            this.super2d3dGraph1.ValuesLocationStyle = Super2d3dGraphLibrary.STYLECAPTIONLOCATION.INSIDE_END;
            this.super2d3dGraph1.ValuesStyle = Super2d3dGraphLibrary.STYLECAPTION.VALUE;
            this.super2d3dGraph1.WallsBackColorPrincipal = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.super2d3dGraph1.WallsBackColorSecondary = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.super2d3dGraph1.WallsBackStyle = Super2d3dGraphLibrary.STYLEWALLBACKGROUND.MONOCOLOR_PRINCIPAL;
            this.super2d3dGraph1.WallStyle = Super2d3dGraphLibrary.STYLEWALLS.TRANSPARENT;
            this.super2d3dGraph1.XAxisAngle = 0.3141593F;
            this.super2d3dGraph1.XAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.XAxisDividersCount = 0;
            this.super2d3dGraph1.XAxisHeight = 1000;
            this.super2d3dGraph1.XAxisLabelsRotated = false;
            this.super2d3dGraph1.XAxisLabelsRotated90 = false;
            this.super2d3dGraph1.XAxisNumericFormat = "N";
            this.super2d3dGraph1.XAxisScaleMaximum = 0F;
            this.super2d3dGraph1.XAxisScaleMaximumDateTime = new System.DateTime(((long)(0)));
            this.super2d3dGraph1.XAxisScaleMinimum = 0F;
            this.super2d3dGraph1.XAxisScaleMinimumDateTime = new System.DateTime(((long)(0)));
            this.super2d3dGraph1.XAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph1.XAxisTickLength = 5;
            this.super2d3dGraph1.XAxisTitle = "";
            this.super2d3dGraph1.XAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.XAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.YAxisAngle = 0.6283185F;
            this.super2d3dGraph1.YAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.YAxisDividersCount = 10;
            this.super2d3dGraph1.YAxisIndicators = null;
            this.super2d3dGraph1.YAxisLabelsRotated = false;
            this.super2d3dGraph1.YAxisLeftWidth = 0;
            this.super2d3dGraph1.YAxisLocation = Super2d3dGraphLibrary.STYLEYAXISLOCATION.LEFT;
            this.super2d3dGraph1.YAxisNumericFormat = "N";
            this.super2d3dGraph1.YAxisRightWidth = 0;
            this.super2d3dGraph1.YAxisScaleMaximum = 0F;
            this.super2d3dGraph1.YAxisScaleMinimum = 0F;
            this.super2d3dGraph1.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph1.YAxisShowDividers = true;
            this.super2d3dGraph1.YAxisTickLength = 5;
            this.super2d3dGraph1.YAxisTitle = "";
            this.super2d3dGraph1.YAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.YAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ZAxisAngle = 0F;
            this.super2d3dGraph1.ZAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.ZAxisDividersCount = 0;
            this.super2d3dGraph1.ZAxisLabelsRotated = false;
            this.super2d3dGraph1.ZAxisNumericFormat = "N";
            this.super2d3dGraph1.ZAxisScaleMaximum = 0F;
            this.super2d3dGraph1.ZAxisScaleMinimum = 0F;
            this.super2d3dGraph1.ZAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph1.ZAxisShowDividers = true;
            this.super2d3dGraph1.ZAxisTickLength = 5;
            this.super2d3dGraph1.ZAxisTitle = "";
            this.super2d3dGraph1.ZAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.ZAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ZoomEnabled = false;
            this.super2d3dGraph1.ZoomFactor = 1F;
            this.super2d3dGraph1.ZoomInterval = 0.1F;
            this.super2d3dGraph1.ZoomMode = Super2d3dGraphLibrary.ZOOM_MODE.X_AND_Y;
            this.super2d3dGraph1.ZoomOffsetX = 0F;
            this.super2d3dGraph1.ZoomOffsetY = 0F;
            this.super2d3dGraph1.AfterPaint += new Super2d3dGraphLibrary.Super2d3dGraph.AfterPaintEventHandler(this.super2d3dGraph1_AfterPaint);
            // 
            // Grafik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 422);
            this.Controls.Add(this.super2d3dGraph1);
            this.Controls.Add(this.rKriterium);
            this.Controls.Add(this.rKnoten);
            this.Controls.Add(this.bCopyTable);
            this.Controls.Add(this.bCopyGraphic);
            this.Controls.Add(this.bZeichnen);
            this.Controls.Add(this.cProzent);
            this.Controls.Add(this.cLegende);
            this.Controls.Add(this.cDarstellung);
            this.Controls.Add(this.tDaten);
            this.Controls.Add(this.lKriterien);
            this.Controls.Add(this.cKriterien);
            this.Controls.Add(this.lDarstellung);
            this.Controls.Add(this.lDatenbestand);
            this.Controls.Add(this.bSchliessen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(785, 300);
            this.Name = "Grafik";
            this.Text = "Grafik";
            this.Load += new System.EventHandler(this.Simulation_Load);
            this.Shown += new System.EventHandler(this.Simulation_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
