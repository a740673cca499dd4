/*
 * Charts the age distribution of a copied data table as two series, men and women, counted in age
 * bands and drawn by a chart control, with a matching table that can be copied to the clipboard.
 * The constructor copies the owner's colour lists and the rows, and stores the column names for
 * birth date and sex. On first showing, on Start and on a display change, Alterspyramide_berechnen
 * turns each row into an age in years, counts the ages per band with AltersBereich, and feeds
 * counts or percentages, labels and sums to the chart. It then calls makeDatentabelle, which
 * rebuilds Datentabelle from the same series for the copy button. Exceptions are shown in a
 * message box and passed to the owner's FehlerMelden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace HCscore3
{
    public class Alterspyramide : Form
    {
        /// <summary>
        /// Owning window; supplies the colour lists and receives every error text through
        /// FehlerMelden.
        /// </summary>
        mainwindow mainWin;
        /// <summary>
        /// A private copy of the caller's rows, made in the constructor, so each recalculation
        /// reads the same data even if the source table changes.
        /// </summary>
        private DataTable gewaehlteDaten = new DataTable();
        /// <summary>
        /// Rebuilt by makeDatentabelle on every calculation and read by the table copy button; it
        /// stays empty until a calculation gets that far.
        /// </summary>
        private DataTable Datentabelle = new DataTable();
        /// <summary>
        /// Holds the first colour of each non-empty colour list, packed from index 0, and is used
        /// as the series colours.
        /// </summary>
        Color[] FarbenLegende;
        /// <summary>
        /// Holds per-list copies of the owner's colour lists, which are handed to the chart as item
        /// colours.
        /// </summary>
        System.Collections.ArrayList[] FarbenItems;
        /// <summary>
        /// Geschlecht and Geburtsdatum hold column names used to index each row; Knotenname is used
        /// only in the window title and the painted caption.
        /// </summary>
        private string Geschlecht = String.Empty, Geburtsdatum = String.Empty, Knotenname = String.Empty;
        
//-------------------------------------------------------------------------------------------------------------
//      Form Load/Close-Methoden
//-------------------------------------------------------------------------------------------------------------

        public Alterspyramide(mainwindow mymainWin, string mainKnotenname, DataTable maingewaehlteDaten, string mainGeschlecht, string mainGeburtsdatum)
        {
            // The controls must exist before the title is set below and before Shown fires the
            // first calculation.
            this.InitializeComponent();
            this.mainWin = mymainWin;
            try
            {
                // Farbarray komplett kopieren (fürs Diagramm)
                this.FarbenItems = new System.Collections.ArrayList[mainWin.Farben.Length];
                // Builds a new ArrayList for each list, so the chart holds its own list objects
                // rather than the owner's.
                for (int i = 0; i < mainWin.Farben.Length; i++)
                {
                    this.FarbenItems[i] = new System.Collections.ArrayList();
                    for (int j = 0; j < mainWin.Farben[i].Count; j++)
                    {
                        this.FarbenItems[i].Add(mainWin.Farben[i][j]);
                    }
                }

                // Legendenfarben aussortieren und erste Farbe kopieren
                int z = 0;
                // Empty lists are skipped without leaving a gap. For lists [a, b], [] and [c], the
                // result is [a, c, Color.Empty], and the last slot keeps the default value.
                this.FarbenLegende = new Color[mainWin.Farben.Length];
                foreach (System.Collections.ArrayList items in mainWin.Farben)
                {
                    if (items.Count > 0)
                    {
                        this.FarbenLegende[z] = (Color)items[0];
                        z++;
                    }
                }
                //hier die relevanten Eintragungen in die Felder

                this.Text = "Alterspyramide für " + mainKnotenname;
                this.Knotenname = mainKnotenname;
                // Copy() takes the schema and the rows. The column names stored below must exist
                // in it, or every row fails later and is counted as an error.
                this.gewaehlteDaten = maingewaehlteDaten.Copy();
                this.Geschlecht = mainGeschlecht;
                this.Geburtsdatum = mainGeburtsdatum;
            }
            catch (Exception excep)
            {
                // Every catch block in this form builds the same text from the message, inner
                // exception, target site and stack trace, shows it, and forwards it to the owner's
                // FehlerMelden.
                string fehlermeldung = "Fehler:\r\n\r\nException Message: " + excep.Message +
                                   "\r\n\r\nInner Exception: " + excep.InnerException +
                                   "\r\n\r\nTargetSite: " + excep.TargetSite +
                                   "\r\n\r\nStackTrace: " + excep.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }

//-------------------------------------------------------------------------------------------------------------
//      Alter-Diagramm-Berechnungs-Methode
//-------------------------------------------------------------------------------------------------------------

        private double Altersteilung(System.Collections.ArrayList AlterArray, int Grenze)
        {
            // Counts entries strictly greater than Grenze. Each entry is unboxed as double, so
            // another boxed type throws into the catch, and the count reached so far is still
            // returned.
            double rueckgabe = 0;
            try
            {
                foreach (object alter in AlterArray)
                {
                    if ((double)alter > Grenze)
                    {
                        rueckgabe++;
                    }
                }
                return rueckgabe;
            }
            catch (Exception excep)
            {
                string fehlermeldung = "Fehler:\r\n\r\nException Message: " + excep.Message +
                                   "\r\n\r\nInner Exception: " + excep.InnerException +
                                   "\r\n\r\nTargetSite: " + excep.TargetSite +
                                   "\r\n\r\nStackTrace: " + excep.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
            return rueckgabe;
        }

        /// <summary>
        /// Counts ages in the half-open band (unten, oben]. With unten 16 and oben 21, an age of
        /// exactly 16.0 is not counted but 21.0 is. Entries must be boxed doubles, as the
        /// calculation fills them; on a failed cast the partial count is returned after the error
        /// is reported.
        /// </summary>
        private double AltersBereich(System.Collections.ArrayList AlterArray, int unten, int oben)
        {
            double rueckgabe = 0;
            try
            {
                foreach (double alter in AlterArray)
                {
                    if (alter > unten && alter <= oben)
                    {
                        rueckgabe++;
                    }
                }
                return rueckgabe;
            }
            catch (Exception excep)
            {
                string fehlermeldung = "Fehler:\r\n\r\nException Message: " + excep.Message +
                                   "\r\n\r\nInner Exception: " + excep.InnerException +
                                   "\r\n\r\nTargetSite: " + excep.TargetSite +
                                   "\r\n\r\nStackTrace: " + excep.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
            return rueckgabe;
        }

        /// <summary>
        /// Recomputes and replays the animation with the current spinner, check box and combo box
        /// values.
        /// </summary>
        private void bStart_Click(object sender, EventArgs e)
        {
            this.Alterspyramide_Shown(this,EventArgs.Empty);
        }


//-------------------------------------------------------------------------------------------------------------
//      Alter-Diagramm-Graphik-Methode
//-------------------------------------------------------------------------------------------------------------

        private void Alterspyramide_Shown(object sender, EventArgs e)
        {
            // Runs when the form first appears, and again from the Start button. The sweep
            // animation starts only after the chart data has been set.
            try
            {
                this.Alterspyramide_berechnen();
                super2d3dGraph1.Animate(Super2d3dGraphLibrary.STYLEANIMATION.ANIMATION_SWEEP,3);
            }
            catch (Exception excep)
            {
                string fehlermeldung = "Fehler:\r\n\r\nException Message: " + excep.Message +
                                   "\r\n\r\nInner Exception: " + excep.InnerException +
                                   "\r\n\r\nTargetSite: " + excep.TargetSite +
                                   "\r\n\r\nStackTrace: " + excep.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }

        /// <summary>
        /// Builds both series, the band labels and the sum row, pushes them into the chart, and
        /// rebuilds Datentabelle. It is called from Shown, Start and the display combo box.
        /// </summary>
        private void Alterspyramide_berechnen()
        {
            try
            {
                super2d3dGraph1.LicenseeIdentifier = "LICENSEE-ID-PLACEHOLDER";
                if (!super2d3dGraph1.LicenseActivated)
                {
                    MessageBox.Show("Still not activated.");
                }
                // Paints the form's pending invalidated regions before the row scan starts.
                this.Update();
                // fehler counts the rows whose date or sex column could not be read or parsed;
                // those rows are left out of both lists and out of the percentage base.
                int fehler = 0;
                TimeSpan Alter = new TimeSpan();
                System.Collections.ArrayList Frauen = new System.Collections.ArrayList();
                System.Collections.ArrayList Maenner = new System.Collections.ArrayList();

                foreach (DataRow Datensatz in this.gewaehlteDaten.Rows)
                {
                    try
                    {
                        try
                        {
                            // Age in years is the number of days since birth divided by 365.25, so
                            // 7305 days gives exactly 20.0. DateTime.Parse uses the current
                            // culture; a missing column or unparseable text throws into the inner
                            // catch.
                            Alter = DateTime.Now.Date.Subtract(DateTime.Parse(Datensatz[this.Geburtsdatum].ToString()));
                            // Only "M", "m", "1" and "männlich" count as men; every other value,
                            // including an empty cell, is counted as a woman.
                            if (Datensatz[this.Geschlecht].ToString() == "M" || Datensatz[this.Geschlecht].ToString() == "m"
                                || Datensatz[this.Geschlecht].ToString() == "1" || Datensatz[this.Geschlecht].ToString() == "männlich")
                            {
                                Maenner.Add(Alter.Days / 365.25);
                            }
                            else
                            {
                                Frauen.Add(Alter.Days / 365.25);
                            }
                        }
                        catch (Exception)
                        {
                            fehler++;
                        }
                    }
                    catch (Exception excep)
                    {
                        // Reports the error and stops scanning the remaining rows; the ages
                        // collected so far are still charted.
                        string fehlermeldung = "Fehler:\r\n\r\nException Message: " + excep.Message +
                                           "\r\n\r\nInner Exception: " + excep.InnerException +
                                           "\r\n\r\nTargetSite: " + excep.TargetSite +
                                           "\r\n\r\nStackTrace: " + excep.StackTrace;
                        MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mainWin.FehlerMelden(fehlermeldung);
                        break;
                    }
                }
                // Returning here also guarantees that gewaehlteDaten.Rows.Count - fehler, the
                // percentage base below, is at least one.
                if (Frauen.Count == 0 && Maenner.Count == 0)
                {

                    MessageBox.Show("Fehler:\r\n\r\nDer Datenbestand enthielt keine verwendbaren Geburtsdaten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Index 0 holds the men's band values and index 1 the women's, matching the
                // SeriesLegend order set further down.
                System.Collections.ArrayList[] arrayClients = new System.Collections.ArrayList[2];
                arrayClients[0] = new System.Collections.ArrayList();
                arrayClients[1] = new System.Collections.ArrayList();
                int alterdown = 0;
                int alterup = 0;
                // Only the exact text "Balkendiagramm" selects ascending bands. Any other text,
                // including the designer's initial "Tornado Chart", takes the descending branch
                // with both bounds shifted up by one.
                if (cDarstellung.Text == "Balkendiagramm")
                {
                    alterdown = (int)nminAlter.Value;
                    alterup = (int)nmaxAlter.Value;
                }
                else
                {
                    alterdown = (int)nminAlter.Value+1;
                    alterup = (int)nmaxAlter.Value+1;
                }
                int differenz = (int)nSchrittweite.Value;
                // Uses integer division, e.g. (70 - 16) / 5 = 10, which gives 11 bands because the
                // loop runs schritte + 1 times. If the minimum exceeds the maximum, schritte is
                // negative and no band is built; a size below zero for the label array throws into
                // the catch.
                int schritte = (alterup - alterdown) / differenz;
                // makeDatentabelle reads klassenBeschriftungen up to its first null entry, so the labels
                // must stay contiguous from index 0, with one null entry after the last band.
                string[] klassenBeschriftungen = new string[schritte + 2];
                string[] Summeninfo = new string[500];
                
                // Traced with min 16, max 70 and step 5, bars count (16,21] labelled "16-20" up to
                // (66,71] labelled "66-70". The tornado branch starts at alterup 71, counts
                // (66,71] as "66-70" first and walks down to (16,21] as "16-20". Both modes
                // therefore cover the same bands in opposite order.
                for (int i = 0; i < schritte + 1; i++)
                {
                    if (cProzent.CheckState == CheckState.Unchecked)
                    {
                        if (cDarstellung.Text == "Balkendiagramm")
                        {
                            arrayClients[0].Add(this.AltersBereich(Maenner, alterdown, differenz + alterdown));
                            arrayClients[1].Add(this.AltersBereich(Frauen, alterdown, differenz + alterdown));
                            // Stores the band total, men plus women, with two decimals; Summeninfo
                            // becomes the chart's additional data table row.
                            Summeninfo[i] = (this.AltersBereich(Maenner, alterdown, differenz + alterdown) + this.AltersBereich(Frauen,alterdown,differenz+alterdown)).ToString("F2");
                        }
                        else
                        {
                            arrayClients[0].Add(this.AltersBereich(Maenner, alterup-differenz, alterup));
                            arrayClients[1].Add(this.AltersBereich(Frauen,alterup-differenz,alterup));
                            Summeninfo[i] = (this.AltersBereich(Maenner, alterup - differenz, alterup) + this.AltersBereich(Frauen, alterup - differenz, alterup)).ToString("F2");
                        }
                    }
                    else
                    { 
                        if (cDarstellung.Text == "Balkendiagramm")
                        {
                            // Percentages use the number of rows that yielded an age as the base,
                            // so 10 of 40 usable rows gives 25. The sum row adds the men's and
                            // women's shares of the same band.
                            arrayClients[0].Add(this.AltersBereich(Maenner, alterdown, differenz + alterdown) / (gewaehlteDaten.Rows.Count - fehler) * 100);
                            arrayClients[1].Add(this.AltersBereich(Frauen, alterdown, differenz + alterdown) / (gewaehlteDaten.Rows.Count - fehler) * 100);
                            Summeninfo[i] = (this.AltersBereich(Maenner, alterdown, differenz + alterdown) / (gewaehlteDaten.Rows.Count - fehler) * 100 + this.AltersBereich(Frauen, alterdown, differenz + alterdown) / (gewaehlteDaten.Rows.Count - fehler) * 100).ToString("F2");
                        }
                        else
                        {
                            arrayClients[0].Add(this.AltersBereich(Maenner, alterup-differenz, alterup) / (gewaehlteDaten.Rows.Count - fehler) * 100);
                            arrayClients[1].Add(this.AltersBereich(Frauen, alterup-differenz, alterup) / (gewaehlteDaten.Rows.Count - fehler) * 100);
                            Summeninfo[i] = (this.AltersBereich(Maenner, alterup - differenz, alterup) / (gewaehlteDaten.Rows.Count - fehler) * 100 + this.AltersBereich(Frauen, alterup - differenz, alterup) / (gewaehlteDaten.Rows.Count - fehler) * 100).ToString("F2");
                        }
                    }
                    // Each label is written after its band is counted, and only then does the
                    // moving bound advance by one step.
                    if (cDarstellung.Text == "Balkendiagramm")
                    {
                        klassenBeschriftungen[i] = alterdown.ToString() + "-" + (alterdown + differenz - 1).ToString();
                        alterdown = alterdown + differenz;
                    }
                    else
                    {
                        klassenBeschriftungen[i] = (alterup-differenz).ToString() + "-" + (alterup - 1).ToString();
                        alterup = alterup - differenz;
                    }
                }

                // Assigns whole arrays on each run, replacing the previous run's data in the
                // chart.
                super2d3dGraph1.ItemColors = FarbenItems;
                super2d3dGraph1.SeriesColor = FarbenLegende;
                super2d3dGraph1.ItemsLegend = klassenBeschriftungen;
                super2d3dGraph1.Series = arrayClients;
                super2d3dGraph1.LegendText = "";
                super2d3dGraph1.DataTableText = "";
                super2d3dGraph1.XAxisTitle = "Alter";
                // The axis scale uses the raw spinner values, without the one-year shift of the
                // tornado branch.
                super2d3dGraph1.XAxisScaleMinimum = (int)nminAlter.Value;
                super2d3dGraph1.XAxisScaleMaximum = (int)nmaxAlter.Value;
                super2d3dGraph1.XAxisDividersCount = 10;
                super2d3dGraph1.XAxisLabelsRotated90 = true;
                super2d3dGraph1.ShowItemsLegend = true;
                // This title is overwritten in the branch below, which picks the absolute or the
                // percentage wording.
                super2d3dGraph1.DataTableAdditionalRowTitle = "gesamt in %";
                super2d3dGraph1.DataTableAdditionalRowValues = Summeninfo;
                String title = string.Empty;
                if (cProzent.CheckState == CheckState.Unchecked)
                {
                    title = "Altersverteilung";
                    super2d3dGraph1.YAxisTitle = "Anzahl";
                    super2d3dGraph1.DataTableAdditionalRowTitle = "gesamt";
                }
                else
                {
                    title = "Altersverteilung in Prozent";
                    super2d3dGraph1.YAxisTitle = "Anzahl in Prozent";
                    super2d3dGraph1.DataTableAdditionalRowTitle = "gesamt in %";
                }
                super2d3dGraph1.Title = title;
                // SeriesLegend must be set before makeDatentabelle, which reads it for the first
                // cell of each row.
                super2d3dGraph1.SeriesLegend = new string[] { "Männer", "Frauen" };
                // Skipped rows are reported only after the chart is configured, so the chart
                // already holds the valid data when the message appears.
                if (fehler > 0)
                {
                    if (fehler == 1)
                    {
                        MessageBox.Show("Fehler:\r\n\r\nDer Datenbestand enthielt " + fehler + " Datensatz ohne gültiges Geburtsdatum. Dieser Datensatz wurde nicht berücksichtigt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Fehler:\r\n\r\nDer Datenbestand enthielt " + fehler + " Datensätze ohne gültiges Geburtsdatum. Diese Datensätze wurden nicht berücksichtigt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                makeDatentabelle(arrayClients, klassenBeschriftungen, title);
            }
            catch (Exception excep)
            {
                string fehlermeldung = "Fehler:\r\n\r\nException Message: " + excep.Message +
                                   "\r\n\r\nInner Exception: " + excep.InnerException +
                                   "\r\n\r\nTargetSite: " + excep.TargetSite +
                                   "\r\n\r\nStackTrace: " + excep.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }

        /// <summary>
        /// Mirrors the chart data as a table, with one row per series. It has a blank-named first
        /// column for the series name, then one column per band label up to the first null label.
        /// </summary>
        private void makeDatentabelle(System.Collections.ArrayList[] arrayClients, string[] klassenBeschriftungen, string Title)
        {
            int i = 0;

            // Tabelle  Datentabelle anlegen
            this.Datentabelle.Columns.Clear();
            this.Datentabelle.Clear();
            this.Datentabelle.TableName = Title;
            Datentabelle.Columns.Add(" ");
            // Columns added by name only are of type string, so the band values are stored as
            // strings.
            for (; klassenBeschriftungen[i] != null; i++)
            {
                if (!this.Datentabelle.Columns.Contains(klassenBeschriftungen[i]))
                    this.Datentabelle.Columns.Add(klassenBeschriftungen[i]);
            }
            i = 0;
            // Tabelle Datentabelle befüllen:
            for (int s = 0; s < 2; s++)
            {
                DataRow aktZeile = this.Datentabelle.NewRow();
                // i walks the cells of the row: cell 0 takes the series name, cells 1 to Count
                // take the band values in order, and i then resets for the next series.
                aktZeile[i] = super2d3dGraph1.SeriesLegend[s];
                i++;
                for (int k = 0; k < arrayClients[s].Count; k++)
                {
                    aktZeile[i] = arrayClients[s][i - 1];
                    i++;
                }
                this.Datentabelle.Rows.Add(aktZeile);
                i = 0;
            }
        }

        private void bSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after each chart paint and draws the caption 130 pixels left of the horizontal
        /// centre at y 45. The font and brush are disposed after every paint.
        /// </summary>
        private void super2d3dGraph1_AfterPaint(Super2d3dGraphLibrary.CustomGraphics g)
        {
            using (Font schrift = new Font("Microsoft Sans Serif", 10))
            using (SolidBrush pinsel = new SolidBrush(Color.Black))
            {
                g.DrawString("Diagramm für " + Knotenname, schrift, pinsel, super2d3dGraph1.Size.Width/2-130,45);
            }

        }

        private void bCopyGraphic_Click(object sender, EventArgs e)
        {
            // Puts the chart control's Image bitmap on the clipboard.
            Clipboard.SetImage(super2d3dGraph1.Image);
        }

        /// <summary>
        /// Renders a table as text, with every line ended by CR LF: the table name first, then a
        /// tab-separated header and one tab-separated line per row. Guid and byte-array columns are
        /// left out of both header and rows, so fields stay aligned. DBNull cells become empty
        /// fields, and a table without rows yields the name plus a fixed notice and no header.
        /// </summary>
        string TableToString(DataTable dt)
        {
            string copy;
            bool firstOne = true;
            string trennzeichen = String.Empty;
            copy = dt.TableName + "\r\n";
            // add header line.
            if (dt.Rows.Count > 0)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType != typeof(System.Guid)
                        && dc.DataType != typeof(System.Byte[]))
                    {
                        copy += trennzeichen + dc.ColumnName;
                        // The separator is set only after the first written column, so no line
                        // starts with a tab.
                        trennzeichen = "\t";
                    }
                }
                copy += "\r\n";
                // add detail line.
                foreach (DataRow dr in dt.Rows)
                {
                    trennzeichen = String.Empty;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.DataType != typeof(System.Guid)
                            && dc.DataType != typeof(System.Byte[]))
                        {
                            if (!Convert.IsDBNull(dr[dc.ColumnName]))
                            {
                                copy += trennzeichen + dr[dc.ColumnName].ToString();
                            }
                            else
                            {
                                copy += trennzeichen;
                            }
                            trennzeichen = "\t";
                        }
                    }
                    copy += "\r\n";
                }
            }
            else
            {
                copy += "\r\n---> Tabelle war leer!";
            }
            return (copy);
        }

        private void bCopyTable_Click(object sender, EventArgs e)
        {
            // Copies the table from the last calculation that reached makeDatentabelle; before any
            // such run, the table is empty and only the notice is copied.
            Clipboard.SetText(TableToString(this.Datentabelle));
        }

        private void cLegende_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the chart's data table under the plot on or off; the series legend is not
            // affected.
            if (cLegende.CheckState == CheckState.Checked)
            {
                this.super2d3dGraph1.ShowDataTable = true;
            }
            else
            {
                this.super2d3dGraph1.ShowDataTable = false;
            }
        }

        private void cDarstellung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The calculation runs before the style is set, and both read the combo box text that
            // has already changed. The animation restarts even when the text matches neither
            // entry.
            if (cDarstellung.Text == "Tornado Diagramm")
            {
                this.Alterspyramide_berechnen();
                super2d3dGraph1.Style = Super2d3dGraphLibrary.STYLE2D3D.BAR_PYRAMID;
            }
            if (cDarstellung.Text == "Balkendiagramm")
            {
                this.Alterspyramide_berechnen();
                super2d3dGraph1.Style = Super2d3dGraphLibrary.STYLE2D3D.BARS_STACKED;
            }
            super2d3dGraph1.Animate(Super2d3dGraphLibrary.STYLEANIMATION.ANIMATION_SWEEP, 3);
        }

//-------------------------------------------------------------------------------------------------------------
//      Designer-Code
//-------------------------------------------------------------------------------------------------------------

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer defaults are an age range of 16 to 70 in steps of 5, with the step limited to
        /// 1..20 and the maximum age to 130. Percentage display and the data table start switched
        /// on, and the combo box starts with text that matches neither list entry.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alterspyramide));
            this.super2d3dGraph1 = new Super2d3dGraphLibrary.Super2d3dGraph();
            this.bStart = new System.Windows.Forms.Button();
            this.nmaxAlter = new System.Windows.Forms.NumericUpDown();
            this.lmaxAlter = new System.Windows.Forms.Label();
            this.nminAlter = new System.Windows.Forms.NumericUpDown();
            this.lminAlter = new System.Windows.Forms.Label();
            this.nSchrittweite = new System.Windows.Forms.NumericUpDown();
            this.lSchrittweite = new System.Windows.Forms.Label();
            this.bSchliessen = new System.Windows.Forms.Button();
            this.cProzent = new System.Windows.Forms.CheckBox();
            this.bCopyTable = new System.Windows.Forms.Button();
            this.bCopyGraphic = new System.Windows.Forms.Button();
            this.cLegende = new System.Windows.Forms.CheckBox();
            this.lDarstellung = new System.Windows.Forms.Label();
            this.cDarstellung = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nmaxAlter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nminAlter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSchrittweite)).BeginInit();
            this.SuspendLayout();
            // 
            // super2d3dGraph1
            // 
            this.super2d3dGraph1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.super2d3dGraph1.AutoRefresh = true;
            this.super2d3dGraph1.BackStyle = default(Super2d3dGraphLibrary.STYLEBACKGROUND);
            this.super2d3dGraph1.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.super2d3dGraph1.BubbleMaxRadius = 100;
            this.super2d3dGraph1.BuiltinDialogAllowed = true;
            this.super2d3dGraph1.BuiltinDialogLanguage = default(Super2d3dGraphLibrary.LANGUAGE);
            this.super2d3dGraph1.Calculation = Super2d3dGraphLibrary.CALCULATION.NONE;
            this.super2d3dGraph1.CastShadows = true;
            this.super2d3dGraph1.ChartInnerRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.super2d3dGraph1.CompositeMode = false;
            this.super2d3dGraph1.DataSource = null;
            this.super2d3dGraph1.DataSourceMode = default(Super2d3dGraphLibrary.DATASOURCE_SCHEME);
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
            this.super2d3dGraph1.GanttSetToday = new System.DateTime(2009, 5, 19, 20, 30, 4, 61);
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
            this.super2d3dGraph1.LegendAlignment = default(Super2d3dGraphLibrary.STYLEALIGNMENT);
            this.super2d3dGraph1.LegendBackColor = System.Drawing.Color.White;
            this.super2d3dGraph1.LegendColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.LegendFont = new System.Drawing.Font("Verdana", 12F);
            this.super2d3dGraph1.LegendText = "Legend";
            this.super2d3dGraph1.LicenseeIdentifier = "";
            this.super2d3dGraph1.Location = new System.Drawing.Point(12, 62);
            this.super2d3dGraph1.MarginBottom = 20;
            this.super2d3dGraph1.MarginLeft = 20;
            this.super2d3dGraph1.MarginRight = 20;
            this.super2d3dGraph1.MarginTop = 20;
            this.super2d3dGraph1.MarkHighest = false;
            this.super2d3dGraph1.MarkLowest = false;
            this.super2d3dGraph1.Name = "super2d3dGraph1";
            this.super2d3dGraph1.PointSize = 4;
            this.super2d3dGraph1.PointStyle = default(Super2d3dGraphLibrary.STYLEPOINT);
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
            this.super2d3dGraph1.ShowDividersX = true;
            this.super2d3dGraph1.ShowDividersZ = true;
            this.super2d3dGraph1.ShowFrontLayer = false;
            this.super2d3dGraph1.ShowItemsLegend = false;
            this.super2d3dGraph1.ShowLegend = false;
            this.super2d3dGraph1.ShowLegendInDataTable = true;
            this.super2d3dGraph1.ShowPoints = true;
            this.super2d3dGraph1.ShowSolidColors = false;
            this.super2d3dGraph1.ShowSurface = true;
            this.super2d3dGraph1.ShowValues = true;
            this.super2d3dGraph1.ShowValuesMax = double.MaxValue;
            this.super2d3dGraph1.ShowValuesMin = double.MinValue;
            this.super2d3dGraph1.ShowXAxis = true;
            this.super2d3dGraph1.ShowYAxis = true;
            this.super2d3dGraph1.ShowZAxis = true;
            this.super2d3dGraph1.Size = new System.Drawing.Size(701, 427);
            this.super2d3dGraph1.SlantX = 30F;
            this.super2d3dGraph1.SlantY = 30F;
            this.super2d3dGraph1.Style = Super2d3dGraphLibrary.STYLE2D3D.BAR_PYRAMID;
            this.super2d3dGraph1.SurfaceBrushMaxBrightness = 100;
            this.super2d3dGraph1.SurfaceBrushMinBrightness = 0;
            this.super2d3dGraph1.SurfaceGradientHueEnd = null;
            this.super2d3dGraph1.SurfaceGradientHueStart = null;
            this.super2d3dGraph1.SurfaceGradientType = default(Super2d3dGraphLibrary.SURFACE_GRADIENT_TYPE);
            this.super2d3dGraph1.SurfaceWireOnly = false;
            this.super2d3dGraph1.TabIndex = 0;
            this.super2d3dGraph1.Thickness = 0.85F;
            this.super2d3dGraph1.Title = "Altersverteilung";
            this.super2d3dGraph1.TitleColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.TitleFont = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.ValuesAlignment = System.Drawing.StringAlignment.Far;
            this.super2d3dGraph1.ValuesBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.super2d3dGraph1.ValuesCaptions = new string[] {
        ""};
            this.super2d3dGraph1.ValuesColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.ValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ValuesFormat = "N";
            this.super2d3dGraph1.ValuesLocationStyle = default(Super2d3dGraphLibrary.STYLECAPTIONLOCATION);
            this.super2d3dGraph1.ValuesStyle = Super2d3dGraphLibrary.STYLECAPTION.VALUES;
            this.super2d3dGraph1.WallsBackColorPrincipal = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(148)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.super2d3dGraph1.WallsBackColorSecondary = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(148)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.super2d3dGraph1.WallsBackStyle = Super2d3dGraphLibrary.STYLEWALLBACKGROUND.GRADIENT;
            this.super2d3dGraph1.WallStyle = default(Super2d3dGraphLibrary.STYLEWALLS);
            this.super2d3dGraph1.XAxisAngle = 0.3141593F;
            this.super2d3dGraph1.XAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.XAxisDividersCount = ((long)(0));
            this.super2d3dGraph1.XAxisHeight = 1000;
            this.super2d3dGraph1.XAxisLabelsRotated = false;
            this.super2d3dGraph1.XAxisLabelsRotated90 = false;
            this.super2d3dGraph1.XAxisNumericFormat = "N";
            this.super2d3dGraph1.XAxisScaleMaximum = 0F;
            this.super2d3dGraph1.XAxisScaleMaximumDateTime = new System.DateTime(((long)(0)));
            this.super2d3dGraph1.XAxisScaleMinimum = 0F;
            this.super2d3dGraph1.XAxisScaleMinimumDateTime = new System.DateTime(((long)(0)));
            this.super2d3dGraph1.XAxisScaleMode = default(Super2d3dGraphLibrary.SCALEMODE);
            this.super2d3dGraph1.XAxisTickLength = 5;
            this.super2d3dGraph1.XAxisTitle = "";
            this.super2d3dGraph1.XAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.XAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.YAxisAngle = 0.6283185F;
            this.super2d3dGraph1.YAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.YAxisDividersCount = ((long)(10));
            this.super2d3dGraph1.YAxisIndicators = null;
            this.super2d3dGraph1.YAxisLabelsRotated = false;
            this.super2d3dGraph1.YAxisLeftWidth = 0;
            this.super2d3dGraph1.YAxisLocation = default(Super2d3dGraphLibrary.STYLEYAXISLOCATION);
            this.super2d3dGraph1.YAxisNumericFormat = "N";
            this.super2d3dGraph1.YAxisRightWidth = 0;
            this.super2d3dGraph1.YAxisScaleMaximum = 0F;
            this.super2d3dGraph1.YAxisScaleMinimum = 0F;
            this.super2d3dGraph1.YAxisScaleMode = default(Super2d3dGraphLibrary.SCALEMODE);
            this.super2d3dGraph1.YAxisShowDividers = true;
            this.super2d3dGraph1.YAxisTickLength = 5;
            this.super2d3dGraph1.YAxisTitle = "";
            this.super2d3dGraph1.YAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.YAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ZAxisAngle = 0F;
            this.super2d3dGraph1.ZAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.ZAxisDividersCount = ((long)(0));
            this.super2d3dGraph1.ZAxisLabelsRotated = false;
            this.super2d3dGraph1.ZAxisNumericFormat = "N";
            this.super2d3dGraph1.ZAxisScaleMaximum = 0F;
            this.super2d3dGraph1.ZAxisScaleMinimum = 0F;
            this.super2d3dGraph1.ZAxisScaleMode = default(Super2d3dGraphLibrary.SCALEMODE);
            this.super2d3dGraph1.ZAxisShowDividers = true;
            this.super2d3dGraph1.ZAxisTickLength = 5;
            this.super2d3dGraph1.ZAxisTitle = "";
            this.super2d3dGraph1.ZAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.ZAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ZoomEnabled = false;
            this.super2d3dGraph1.ZoomFactor = 1F;
            this.super2d3dGraph1.ZoomInterval = 0.1F;
            this.super2d3dGraph1.ZoomMode = default(Super2d3dGraphLibrary.ZOOM_MODE);
            this.super2d3dGraph1.ZoomOffsetX = 0F;
            this.super2d3dGraph1.ZoomOffsetY = 0F;
            this.super2d3dGraph1.AfterPaint += new Super2d3dGraphLibrary.Super2d3dGraph.AfterPaintEventHandler(this.super2d3dGraph1_AfterPaint);
            // 
            // bStart
            // 
            this.bStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bStart.Location = new System.Drawing.Point(638, 4);
            this.bStart.Name = "bStart";
            this.bStart.Size = new System.Drawing.Size(75, 23);
            this.bStart.TabIndex = 2;
            this.bStart.Text = "Start";
            this.bStart.UseVisualStyleBackColor = true;
            this.bStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // nmaxAlter
            // 
            this.nmaxAlter.Location = new System.Drawing.Point(96, 36);
            this.nmaxAlter.Maximum = new decimal(new int[] {
            130,
            0,
            0,
            0});
            this.nmaxAlter.Name = "nmaxAlter";
            this.nmaxAlter.Size = new System.Drawing.Size(53, 20);
            this.nmaxAlter.TabIndex = 21;
            this.nmaxAlter.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // lmaxAlter
            // 
            this.lmaxAlter.AutoSize = true;
            this.lmaxAlter.Location = new System.Drawing.Point(12, 38);
            this.lmaxAlter.Name = "lmaxAlter";
            this.lmaxAlter.Size = new System.Drawing.Size(82, 13);
            this.lmaxAlter.TabIndex = 20;
            this.lmaxAlter.Text = "maximales Alter:";
            // 
            // nminAlter
            // 
            this.nminAlter.Location = new System.Drawing.Point(96, 7);
            this.nminAlter.Name = "nminAlter";
            this.nminAlter.Size = new System.Drawing.Size(53, 20);
            this.nminAlter.TabIndex = 19;
            this.nminAlter.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // lminAlter
            // 
            this.lminAlter.AutoSize = true;
            this.lminAlter.Location = new System.Drawing.Point(12, 9);
            this.lminAlter.Name = "lminAlter";
            this.lminAlter.Size = new System.Drawing.Size(79, 13);
            this.lminAlter.TabIndex = 18;
            this.lminAlter.Text = "minimales Alter:";
            // 
            // nSchrittweite
            // 
            this.nSchrittweite.Location = new System.Drawing.Point(281, 7);
            this.nSchrittweite.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nSchrittweite.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nSchrittweite.Name = "nSchrittweite";
            this.nSchrittweite.Size = new System.Drawing.Size(53, 20);
            this.nSchrittweite.TabIndex = 23;
            this.nSchrittweite.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lSchrittweite
            // 
            this.lSchrittweite.AutoSize = true;
            this.lSchrittweite.Location = new System.Drawing.Point(164, 9);
            this.lSchrittweite.Name = "lSchrittweite";
            this.lSchrittweite.Size = new System.Drawing.Size(111, 13);
            this.lSchrittweite.TabIndex = 22;
            this.lSchrittweite.Text = "Schrittweite in Jahren:";
            // 
            // bSchliessen
            // 
            this.bSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSchliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bSchliessen.Location = new System.Drawing.Point(638, 495);
            this.bSchliessen.Name = "bSchliessen";
            this.bSchliessen.Size = new System.Drawing.Size(75, 23);
            this.bSchliessen.TabIndex = 24;
            this.bSchliessen.Text = "Schließen";
            this.bSchliessen.UseVisualStyleBackColor = true;
            this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
            // 
            // cProzent
            // 
            this.cProzent.AutoSize = true;
            this.cProzent.Checked = true;
            this.cProzent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cProzent.Location = new System.Drawing.Point(167, 39);
            this.cProzent.Name = "cProzent";
            this.cProzent.Size = new System.Drawing.Size(114, 17);
            this.cProzent.TabIndex = 25;
            this.cProzent.Text = "Anzeige in Prozent";
            this.cProzent.UseVisualStyleBackColor = true;
            // 
            // bCopyTable
            // 
            this.bCopyTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCopyTable.Location = new System.Drawing.Point(119, 495);
            this.bCopyTable.Name = "bCopyTable";
            this.bCopyTable.Size = new System.Drawing.Size(101, 23);
            this.bCopyTable.TabIndex = 35;
            this.bCopyTable.Text = "Legende kopieren";
            this.bCopyTable.UseVisualStyleBackColor = true;
            this.bCopyTable.Click += new System.EventHandler(this.bCopyTable_Click);
            // 
            // bCopyGraphic
            // 
            this.bCopyGraphic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCopyGraphic.Location = new System.Drawing.Point(12, 495);
            this.bCopyGraphic.Name = "bCopyGraphic";
            this.bCopyGraphic.Size = new System.Drawing.Size(101, 23);
            this.bCopyGraphic.TabIndex = 34;
            this.bCopyGraphic.Text = "Grafik kopieren";
            this.bCopyGraphic.UseVisualStyleBackColor = true;
            this.bCopyGraphic.Click += new System.EventHandler(this.bCopyGraphic_Click);
            // 
            // cLegende
            // 
            this.cLegende.AutoSize = true;
            this.cLegende.Checked = true;
            this.cLegende.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cLegende.Location = new System.Drawing.Point(287, 39);
            this.cLegende.Name = "cLegende";
            this.cLegende.Size = new System.Drawing.Size(114, 17);
            this.cLegende.TabIndex = 36;
            this.cLegende.Text = "Legende anzeigen";
            this.cLegende.UseVisualStyleBackColor = true;
            this.cLegende.CheckedChanged += new System.EventHandler(this.cLegende_CheckedChanged);
            // 
            // lDarstellung
            // 
            this.lDarstellung.AutoSize = true;
            this.lDarstellung.Location = new System.Drawing.Point(351, 9);
            this.lDarstellung.Name = "lDarstellung";
            this.lDarstellung.Size = new System.Drawing.Size(79, 13);
            this.lDarstellung.TabIndex = 37;
            this.lDarstellung.Text = "Darstellung als:";
            // 
            // cDarstellung
            // 
            this.cDarstellung.FormattingEnabled = true;
            this.cDarstellung.Items.AddRange(new object[] {
            "Tornado Diagramm",
            "Balkendiagramm"});
            this.cDarstellung.Location = new System.Drawing.Point(436, 6);
            this.cDarstellung.Name = "cDarstellung";
            this.cDarstellung.Size = new System.Drawing.Size(146, 21);
            this.cDarstellung.TabIndex = 38;
            this.cDarstellung.Text = "Tornado Chart";
            this.cDarstellung.SelectedIndexChanged += new System.EventHandler(this.cDarstellung_SelectedIndexChanged);
            // 
            // Alterspyramide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 530);
            this.Controls.Add(this.cDarstellung);
            this.Controls.Add(this.lDarstellung);
            this.Controls.Add(this.cLegende);
            this.Controls.Add(this.bCopyTable);
            this.Controls.Add(this.bCopyGraphic);
            this.Controls.Add(this.cProzent);
            this.Controls.Add(this.bSchliessen);
            this.Controls.Add(this.nSchrittweite);
            this.Controls.Add(this.lSchrittweite);
            this.Controls.Add(this.nmaxAlter);
            this.Controls.Add(this.lmaxAlter);
            this.Controls.Add(this.nminAlter);
            this.Controls.Add(this.lminAlter);
            this.Controls.Add(this.bStart);
            this.Controls.Add(this.super2d3dGraph1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 450);
            this.Name = "Alterspyramide";
            this.Text = "Alterspyramide";
            this.Shown += new System.EventHandler(this.Alterspyramide_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nmaxAlter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nminAlter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSchrittweite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These controls are created in InitializeComponent; the spinners, percentage check box
        /// and combo box are read afresh on each calculation.
        /// </summary>
        private Super2d3dGraphLibrary.Super2d3dGraph super2d3dGraph1;
        private System.Windows.Forms.Button bStart;
        private System.Windows.Forms.NumericUpDown nmaxAlter;
        private System.Windows.Forms.Label lmaxAlter;
        private System.Windows.Forms.NumericUpDown nminAlter;
        private System.Windows.Forms.Label lminAlter;
        private System.Windows.Forms.NumericUpDown nSchrittweite;
        private System.Windows.Forms.Label lSchrittweite;
        private System.Windows.Forms.Button bSchliessen;
        private System.Windows.Forms.CheckBox cProzent;
        private System.Windows.Forms.Button bCopyTable;
        private System.Windows.Forms.Button bCopyGraphic;
        private System.Windows.Forms.CheckBox cLegende;
        private System.Windows.Forms.Label lDarstellung;
        private System.Windows.Forms.ComboBox cDarstellung;
    }
}
