/*
 * Builds a four-gauge view of age shares for a set of data rows handed over by the main window,
 * and offers buttons for explanatory text, copying a chart image and showing the Y axis. The
 * constructor stores the table and the names of its gender and birth-date columns. Load sets the
 * chart licensee identifier, and Shown then turns every row's birth date into an age in years.
 * From those ages it computes the shares of several age bands and configures each gauge's title,
 * needle value and colour bands. Every handler that can fail builds the same detailed error text,
 * shows it and forwards it to the main window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace HCscore3
{
    public partial class Faktorenmodell : Form
    {
        /// <summary>
        /// The caller's DataTable replaces this empty instance in the constructor, so Shown reads
        /// the caller's rows and not a copy made here.
        /// </summary>
        DataTable gewaehlteDaten = new DataTable();
        /// <summary>
        /// Holds a column name, not a gender value: Shown reads each row's gender with
        /// row[Geschlecht].
        /// </summary>
        string Geschlecht = string.Empty;
        /// <summary>
        /// Also a column name, used to read each row's birth date and named in the message about
        /// unusable rows.
        /// </summary>
        string Geburtsdatum = string.Empty;
        /// <summary>
        /// Receives every error text through FehlerMelden, in addition to the message box shown
        /// here.
        /// </summary>
        mainwindow mainWin;

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist before the title is
        /// changed. The parameters are only stored here; no row is read until the Shown event.
        /// </summary>
        public Faktorenmodell(mainwindow mymainWin, string mainKnotenname, DataTable maingewaehlteDaten, string mainGeschlecht, string mainGeburtsdatum)
        {
            InitializeComponent();
            // Assigned before the try block so the catch below can always report through the main
            // window.
            mainWin = mymainWin;
            try
            {

                this.Text = "Faktorenmodell für " + mainKnotenname;

                gewaehlteDaten = maingewaehlteDaten;
                Geschlecht = mainGeschlecht;
                Geburtsdatum = mainGeburtsdatum;
                 


            }
            catch (Exception ex)
            {
                // Combines the exception message, inner exception, failing method and stack trace
                // into one text. The same block appears in every handler that catches: show it,
                // then pass it on.
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Runs before Shown, so each chart has its licensee identifier before Shown configures and
        /// fills it.
        /// </summary>
        private void Faktorenmodell_Load(object sender, EventArgs e)
        {
            try
            {
                // all active graphs should have their licensee identifier set to:
                super2d3dGraph1.LicenseeIdentifier = "YOUR_LICENSEE_ID";
                // Each of the four charts is checked separately, so up to four identical notices
                // can appear in a row.
                if (!(super2d3dGraph1.LicenseActivated))
                {
                    MessageBox.Show("Still not activated.");
                }
                super2d3dGraph2.LicenseeIdentifier = "YOUR_LICENSEE_ID";
                if (!(super2d3dGraph2.LicenseActivated))
                {
                    MessageBox.Show("Still not activated.");
                }
                super2d3dGraph3.LicenseeIdentifier = "YOUR_LICENSEE_ID";
                if (!(super2d3dGraph3.LicenseActivated))
                {
                    MessageBox.Show("Still not activated.");
                }
                super2d3dGraph4.LicenseeIdentifier = "YOUR_LICENSEE_ID";
                if (!(super2d3dGraph4.LicenseActivated))
                {
                    MessageBox.Show("Still not activated.");
                }

            }
            catch (Exception ex)
            {
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Fehlermeldung);
            }

        }

        /// <summary>
        /// Counts the ages strictly greater than Grenze, so an age equal to the limit is not
        /// counted. With ages 24.5, 25.0 and 31.2 and Grenze 25 the result is 1. The count is
        /// returned as a double.
        /// </summary>
        private double Altersteilung(ArrayList AlterArray, int Grenze)
        {
            double Anzahl = 0;
            try
            {


                // Each element is unboxed as a double. The lists built in Shown hold only doubles,
                // so this cast succeeds for them.
                foreach (double i in AlterArray)
                {
                    if (i > Grenze)
                    {
                        Anzahl = Anzahl + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Fehlermeldung);
            }
            // If an element fails to unbox, the catch reports it and the count gathered up to that
            // point is returned.
            return Anzahl;
        }

        /// <summary>
        /// Counts the ages whose completed years lie in the closed range unten to oben. It returns
        /// a double so that the quotients in Shown use floating-point division. A negative age
        /// never falls in a range that starts at 0 or above.
        /// </summary>
        private double AltersBereich(ArrayList AlterArray, int unten, int oben)
        {
            double Anzahl = 0;
            try
            {
                foreach (double i in AlterArray)
                {
                    // Both bounds are inclusive whole years, so the fractional age is compared
                    // by its completed years: 29.999 years counts in 0–29, not in 30–60.
                    if (Math.Floor(i) >= unten && Math.Floor(i) <= oben)
                    {
                        Anzahl = Anzahl + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Fehlermeldung);
            }
            // An empty list returns 0, and dividing 0 by another 0 in Shown gives NaN rather than
            // an exception.
            return Anzahl;
        }

        /// <summary>
        /// The same button also carries DialogResult.OK and is the form's AcceptButton, so Enter
        /// closes the form too.
        /// </summary>
        private void bSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Does all data work after the form is visible. It builds ages, computes twelve ratios and
        /// configures each gauge in turn. Each gauge has AutoRefresh switched off while its
        /// properties are set and back on at the end. A notice about rows with unusable dates comes
        /// last.
        /// </summary>
        private void Faktorenmodell_Shown(object sender, EventArgs e)
        {
            try
            {
                // declare local var's
                int Filter = 0;
                int NumberRecords = gewaehlteDaten.Rows.Count;

                int AnzahlW = 0;
                int AnzahlM = 0;
                int AnzahlZeilen = 0;
                string Formula1a = string.Empty;
                string Formula1b = string.Empty;
                TimeSpan DiffTime = new TimeSpan();
                double DiffDaysTotal = 0;
                double DiffDaysW = 0;
                double DiffDaysM = 0;
                ArrayList AlterW = new ArrayList();
                ArrayList AlterM = new ArrayList();
                ArrayList AlterTotal = new ArrayList();

                // Rows are classified by gender first, then every row gets a second,
                // gender-independent age calculation that feeds AlterTotal. AlterTotal is the only
                // list the ratios below use.
                foreach (DataRow row in gewaehlteDaten.Rows)
                {
                    // Male codes are exactly "M", "m" and "1", compared as strings. Any other
                    // value, including DBNull, falls through to the female test and then to no
                    // gender at all.
                    if (row[Geschlecht].ToString() == "M" || row[Geschlecht].ToString() == "m" || row[Geschlecht].ToString() == "1")
                    {
                        AnzahlM = AnzahlM + 1;
                        try
                        {
                            // The cast throws for DBNull or for a value stored as text, and the
                            // catch then drops the row from the male count. Today's date at
                            // midnight is used, so the time of day of the call does not change the
                            // result.
                            DiffTime = DateTime.Now.Date.Subtract((DateTime)(row[Geburtsdatum]));
                            DiffDaysM = DiffDaysM + DiffTime.Days;
                            // Whole days are divided by 365.25 to get fractional years: 10958 days
                            // gives about 30.001 and counts as 30. A birth date in the future
                            // gives a negative age.
                            AlterM.Add(DiffTime.Days / 365.25);
                        }
                        catch
                        {
                            // This undoes the increment above, so AnzahlM only counts rows with a
                            // usable birth date. The row is counted in Filter below.
                            AnzahlM = AnzahlM - 1;
                        }
                        
                    }
                    else if (row[Geschlecht].ToString() == "W" || row[Geschlecht].ToString() == "w" || row[Geschlecht].ToString() == "2")
                    {
                        // Female codes are exactly "W", "w" and "2". This count works like the
                        // male one above, including the decrement on a failed date.
                        AnzahlW = AnzahlW + 1;
                        try
                        {
                            DiffTime = DateTime.Now.Date.Subtract((DateTime)(row[Geburtsdatum]));
                            DiffDaysW = DiffDaysW + DiffTime.Days;
                            AlterW.Add(DiffTime.Days / 365.25);
                        }
                        catch
                        {
                            AnzahlW = AnzahlW - 1;
                        }
                        
                    }
                    // The age is computed again for every row, whatever its gender code, so
                    // AlterTotal also holds rows coded neither M nor W. Every row whose date
                    // fails here is counted once in Filter and reported.
                    try
                    {
                        // If the birth-date column does not exist, the indexer throws inside this
                        // try. Every row then lands in Filter and AlterTotal stays empty.
                        DiffTime = DateTime.Now.Date.Subtract((DateTime)(row[Geburtsdatum]));
                        DiffDaysTotal = DiffDaysTotal + DiffTime.Days;
                        AlterTotal.Add(DiffTime.Days / 365.25);
                    }
                    catch
                    {
                        // Rows counted here are left out of AlterTotal, so they are excluded from
                        // both the numerators and the denominators below.
                        Filter = Filter + 1;
                    }
                    


                }

                // Each share divides a band count by AlterTotal.Count, the number of rows with a
                // usable date. With 100 ages of which 40 fall in 25–45, Innovation is 0.40. With
                // no usable dates, 0/0 yields NaN.
                double Innovation = AltersBereich(AlterTotal, 25, 45) / AlterTotal.Count;
                double Praeventionsfaktor = AltersBereich(AlterTotal, 0, 24) / AlterTotal.Count;
                // A pointer is the inner band's count over its enclosing band's count. With 15
                // people aged 25–35 out of 40 aged 25–45 it is 0.375. It is NaN when the enclosing
                // band is empty.
                double Innovationszeiger = AltersBereich(AlterTotal, 25, 35) / AltersBereich(AlterTotal, 25, 45);

                // Same pattern for the second gauge: the 30–60 share, the share under 30 and the
                // ratio of 30–45 to 30–60.
                double Veraenderungsfaktor = AltersBereich(AlterTotal, 30, 60) / AlterTotal.Count;
                double Kompensationsfaktor = AltersBereich(AlterTotal, 0, 29) / AlterTotal.Count;
                double Veraenderungszeiger = AltersBereich(AlterTotal, 30, 45) / AltersBereich(AlterTotal, 30, 60);

                // Third gauge: the 20–50 share, the share under 20 in Luecke2 and the ratio of
                // 20–35 to 20–50.
                double Praeventionsfaktor2 = AltersBereich(AlterTotal, 20, 50) / AlterTotal.Count;
                double Luecke2 = AltersBereich(AlterTotal, 0, 19) / AlterTotal.Count;
                double Praeventionszeiger2 = AltersBereich(AlterTotal, 20, 35) / AltersBereich(AlterTotal, 20, 50);

                // Fourth gauge: the 35–65 share, the share under 35 in Luecke3 and the ratio of
                // 35–50 to 35–65.
                double Kompensationsfaktor2 = AltersBereich(AlterTotal, 35, 65) / AlterTotal.Count;
                double Luecke3 = AltersBereich(AlterTotal, 0, 34) / AlterTotal.Count;
                double Kompensationszeiger2 = AltersBereich(AlterTotal, 35, 50) / AltersBereich(AlterTotal, 35, 65);


                // This single Pen object is given to all four gauges as their needle style. Its
                // end cap is set to an arrow before each assignment.
                Pen Kreuz = new Pen(Color.Black, 4);

                // ================ diagramm 1 =========================

                super2d3dGraph1.Title =
                    "Innovation: " + string.Format("{0:F2}", Innovation) +
                    "\r\nInnovationszeiger: " + string.Format("{0:F2}", Innovationszeiger);
                // or more directly we can disable refreshing until all necessary properties are set.
                super2d3dGraph1.AutoRefresh = false;
                // Data table and legend are turned off, leaving only the title with the two
                // F2-formatted ratios above the gauge.
                super2d3dGraph1.ShowDataTable = false;
                super2d3dGraph1.ShowLegend = false;
                super2d3dGraph1.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.BLUEBLACK;

                // The Y scale is fixed at 0–100 because the needle value and band limits below are
                // percentages.
                super2d3dGraph1.YAxisScaleMaximum = 100;
                super2d3dGraph1.YAxisScaleMinimum = 0;
                super2d3dGraph1.XAxisScaleMinimum = 0;
                super2d3dGraph1.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.FIXED;
                super2d3dGraph1.YAxisNumericFormat = "0";
                // The axis starts out invisible, which matches the unchecked state of cBemassung;
                // its handler switches this colour later.
                super2d3dGraph1.YAxisColor = Color.Transparent;


                // for gauges
                // optional merely apply styles/format to the values displayed to the axes. these must be set if you wish to customize current defaults. 
                super2d3dGraph1.GaugesNumericFormat = new string[] { "F0" };
                // Each style property takes an array with one entry per gauge; this chart holds a
                // single gauge, so most arrays have one element.
                super2d3dGraph1.GaugeBackStyle = new SolidBrush[] { new SolidBrush(Color.White) };
                super2d3dGraph1.GaugeBorderStyle = new Pen[] { new Pen(Color.Black, 3) };
                super2d3dGraph1.GaugeBigTickStyle = new Pen[] { new Pen(Color.Black, 2) };
                super2d3dGraph1.GaugeSmallTickStyle = new Pen[] { new Pen(Color.Black, 1) };
                super2d3dGraph1.GaugeCentralCircleBackStyle = new SolidBrush[] { new SolidBrush(Color.Gray) };
                super2d3dGraph1.GaugeCentralCircleRadius = new float[] { 0.1F, 0.1F };

                super2d3dGraph1.GaugeCentralCircleBorderStyle = new Pen[] { new Pen(Color.Black, 1) };
                super2d3dGraph1.GaugesDividersCount = new int[] { 10, 10 };
                Kreuz.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                // This chart ends up with a needle styled by the shared Pen described above.
                super2d3dGraph1.GaugeNeedleStyle = new Pen[] { Kreuz };

                // data for the gauges
                // used, as usual, to obtain all these series streamlined.
                Super2d3dGraphLibrary.SeriesFactory serieInnovation = new Super2d3dGraphLibrary.SeriesFactory();
                // The needle shows (Innovationszeiger × Innovation + Praeventionsfaktor) × 100.
                // Since the pointer times the share equals count 25–35 over all, this is the
                // percentage aged 0–35. Example: 100 ages, 10 under 25, 40 in 25–45, 15 in 25–35
                // gives (0.375 × 0.40 + 0.10) × 100 = 25.
                serieInnovation.AddValue((Innovationszeiger * Innovation + Praeventionsfaktor) * 100);
                serieInnovation.ApplyTo(super2d3dGraph1);

                // ====== gaugeRangeColors ===========
                // first create the ArrayList with a new row
                System.Collections.ArrayList[] GaugeRangeColorsInnovation = new System.Collections.ArrayList[1] { new System.Collections.ArrayList() };
                // then add the sub arraylists with its record color configurations.
                GaugeRangeColorsInnovation[0].Add(new object[] { 0, Praeventionsfaktor * 100, Color.FromArgb(200, Color.Yellow) });
                // Each entry is {start, end, colour} in percent, with alpha 200 so the colours are
                // partly transparent. Yellow runs up to the under-25 share, and light green then
                // covers the first half of the 25–45 share. Sea green covers the second half and
                // yellow the rest up to 100. With the numbers above the bands are 0–10, 10–30,
                // 30–50 and 50–100, so a needle at 25 sits in light green.
                GaugeRangeColorsInnovation[0].Add(new object[] { Praeventionsfaktor * 100, (Innovation / 2 + Praeventionsfaktor) * 100, Color.FromArgb(200, Color.LightGreen) });
                GaugeRangeColorsInnovation[0].Add(new object[] { (Innovation / 2 + Praeventionsfaktor) * 100, (Praeventionsfaktor + Innovation) * 100, Color.FromArgb(200, Color.SeaGreen) });
                GaugeRangeColorsInnovation[0].Add(new object[] { (Praeventionsfaktor + Innovation) * 100, 100, Color.FromArgb(200, Color.Yellow) });
                // keep in mind that more than one row (plus the color information) is allowed.
                super2d3dGraph1.GaugeRangeColors = GaugeRangeColorsInnovation;
                // Refreshing is switched back on only after the series and the bands are both set.
                super2d3dGraph1.AutoRefresh = true;

                // ================ diagramm 2 =========================

                super2d3dGraph2.Title =
                    "Veränderungsfaktor: " + string.Format("{0:F2}", Veraenderungsfaktor) +
                    "\r\nVeränderungszeiger: " + string.Format("{0:F2}", Veraenderungszeiger);
                // or more directly we can disable refreshing until all necessary properties are set.
                super2d3dGraph2.AutoRefresh = false;
                super2d3dGraph2.ShowDataTable = false;
                super2d3dGraph2.ShowLegend = false;
                super2d3dGraph2.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.BLUEBLACK;

                super2d3dGraph2.YAxisScaleMaximum = 100;
                super2d3dGraph2.YAxisScaleMinimum = 0;
                super2d3dGraph2.XAxisScaleMinimum = 0;
                super2d3dGraph2.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.FIXED;
                super2d3dGraph2.YAxisNumericFormat = "0";
                super2d3dGraph2.YAxisColor = Color.Transparent;


                // for gauges
                // optional merely apply styles/format to the values displayed to the axes. these must be set if you wish to customize current defaults. 
                super2d3dGraph2.GaugesNumericFormat = new string[] { "F0" };
                super2d3dGraph2.GaugeBackStyle = new SolidBrush[] { new SolidBrush(Color.White) };
                super2d3dGraph2.GaugeBorderStyle = new Pen[] { new Pen(Color.Black, 3) };
                super2d3dGraph2.GaugeBigTickStyle = new Pen[] { new Pen(Color.Black, 2) };
                super2d3dGraph2.GaugeSmallTickStyle = new Pen[] { new Pen(Color.Black, 1) };
                super2d3dGraph2.GaugeCentralCircleBackStyle = new SolidBrush[] { new SolidBrush(Color.Gray) };
                super2d3dGraph2.GaugeCentralCircleRadius = new float[] { 0.1F, 0.1F };

                super2d3dGraph2.GaugeCentralCircleBorderStyle = new Pen[] { new Pen(Color.Black, 1) };
                super2d3dGraph2.GaugesDividersCount = new int[] { 10, 10 };
                Kreuz.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                super2d3dGraph2.GaugeNeedleStyle = new Pen[] { Kreuz };

                // data for the gauges
                // used, as usual, to obtain all these series streamlined.
                Super2d3dGraphLibrary.SeriesFactory serieVeraenderung = new Super2d3dGraphLibrary.SeriesFactory();
                // The needle is (count 30–45 + count under 30) / total × 100, the percentage aged
                // 0–45. With 200 ages, 40 under 30, 90 in 30–60 and 50 in 30–45 it is (0.556 ×
                // 0.45 + 0.20) × 100 = 45.
                serieVeraenderung.AddValue((Veraenderungszeiger * Veraenderungsfaktor + Kompensationsfaktor) * 100);
                serieVeraenderung.ApplyTo(super2d3dGraph2);

                // ====== gaugeRangeColors ===========
                // first create the ArrayList with a new row
                System.Collections.ArrayList[] GaugeRangeColorsVeraenderung = new System.Collections.ArrayList[1] { new System.Collections.ArrayList() };
                // then add the sub arraylists with its record color configurations.
                GaugeRangeColorsVeraenderung[0].Add(new object[] { 0, Kompensationsfaktor * 100, Color.FromArgb(200, Color.Yellow) });
                // The bands follow the first gauge's layout with the under-30 share as the offset.
                // For the example above they are 0–20 yellow, 20–42.5 light green, 42.5–65 sea
                // green and 65–100 yellow, so 45 falls in sea green.
                GaugeRangeColorsVeraenderung[0].Add(new object[] { Kompensationsfaktor * 100, (Veraenderungsfaktor / 2 + Kompensationsfaktor) * 100, Color.FromArgb(200, Color.LightGreen) });
                GaugeRangeColorsVeraenderung[0].Add(new object[] { (Veraenderungsfaktor / 2 + Kompensationsfaktor) * 100, (Veraenderungsfaktor + Kompensationsfaktor) * 100, Color.FromArgb(200, Color.SeaGreen) });
                GaugeRangeColorsVeraenderung[0].Add(new object[] { (Veraenderungsfaktor + Kompensationsfaktor) * 100, 100, Color.FromArgb(200, Color.Yellow) });
                // keep in mind that more than one row (plus the color information) is allowed.
                super2d3dGraph2.GaugeRangeColors = GaugeRangeColorsVeraenderung;
                super2d3dGraph2.AutoRefresh = true;


                // ================ diagramm 3 =========================

                super2d3dGraph3.Title =
                    "Prävention: " + string.Format("{0:F2}", Praeventionsfaktor2) +
                    "\r\nPräventionszeiger: " + string.Format("{0:F2}", Praeventionszeiger2);
                // or more directly we can disable refreshing until all necessary properties are set.
                super2d3dGraph3.AutoRefresh = false;
                super2d3dGraph3.ShowDataTable = false;
                super2d3dGraph3.ShowLegend = false;
                super2d3dGraph3.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.BLUEBLACK;

                super2d3dGraph3.YAxisScaleMaximum = 100;
                super2d3dGraph3.YAxisScaleMinimum = 0;
                super2d3dGraph3.XAxisScaleMinimum = 0;
                super2d3dGraph3.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.FIXED;
                super2d3dGraph3.YAxisNumericFormat = "0";
                super2d3dGraph3.YAxisColor = Color.Transparent;


                // for gauges
                // optional merely apply styles/format to the values displayed to the axes. these must be set if you wish to customize current defaults. 
                super2d3dGraph3.GaugesNumericFormat = new string[] { "F0" };
                super2d3dGraph3.GaugeBackStyle = new SolidBrush[] { new SolidBrush(Color.White) };
                super2d3dGraph3.GaugeBorderStyle = new Pen[] { new Pen(Color.Black, 3) };
                super2d3dGraph3.GaugeBigTickStyle = new Pen[] { new Pen(Color.Black, 2) };
                super2d3dGraph3.GaugeSmallTickStyle = new Pen[] { new Pen(Color.Black, 1) };
                super2d3dGraph3.GaugeCentralCircleBackStyle = new SolidBrush[] { new SolidBrush(Color.Gray) };
                super2d3dGraph3.GaugeCentralCircleRadius = new float[] { 0.1F, 0.1F };

                super2d3dGraph3.GaugeCentralCircleBorderStyle = new Pen[] { new Pen(Color.Black, 1) };
                super2d3dGraph3.GaugesDividersCount = new int[] { 10, 10 };
                Kreuz.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                super2d3dGraph3.GaugeNeedleStyle = new Pen[] { Kreuz };

                // data for the gauges
                // used, as usual, to obtain all these series streamlined.
                Super2d3dGraphLibrary.SeriesFactory seriePraevention = new Super2d3dGraphLibrary.SeriesFactory();
                // The value is (count 20–35 + count under 20) / total × 100, again the percentage
                // aged 0–35. The needle therefore stands at the same value as the first gauge, but
                // against different bands.
                seriePraevention.AddValue((Praeventionszeiger2 * Praeventionsfaktor2 + Luecke2) * 100);
                seriePraevention.ApplyTo(super2d3dGraph3);

                // ====== gaugeRangeColors ===========
                // first create the ArrayList with a new row
                System.Collections.ArrayList[] GaugeRangeColorsPraevention = new System.Collections.ArrayList[1] { new System.Collections.ArrayList() };
                // then add the sub arraylists with its record color configurations.
                GaugeRangeColorsPraevention[0].Add(new object[] { 0, Luecke2 * 100, Color.FromArgb(200, Color.Yellow) });
                // The offset here is the under-20 share. Light green and sea green split the 20–50
                // share into two equal halves of the gauge.
                GaugeRangeColorsPraevention[0].Add(new object[] { Luecke2 * 100, (Praeventionsfaktor2 / 2 + Luecke2) * 100, Color.FromArgb(200, Color.LightGreen) });
                GaugeRangeColorsPraevention[0].Add(new object[] { (Praeventionsfaktor2 / 2 + Luecke2) * 100, (Praeventionsfaktor2 + Luecke2) * 100, Color.FromArgb(200, Color.SeaGreen) });
                GaugeRangeColorsPraevention[0].Add(new object[] { (Praeventionsfaktor2 + Luecke2) * 100, 100, Color.FromArgb(200, Color.Yellow) });
                // keep in mind that more than one row (plus the color information) is allowed.
                super2d3dGraph3.GaugeRangeColors = GaugeRangeColorsPraevention;
                super2d3dGraph3.AutoRefresh = true;


                // ================ diagramm 4 =========================

                super2d3dGraph4.Title =
                    "Kompensation: " + string.Format("{0:F2}", Kompensationsfaktor2) +
                    "\r\nKompensationszeiger: " + string.Format("{0:F2}", Kompensationszeiger2);
                // or more directly we can disable refreshing until all necessary properties are set.
                super2d3dGraph4.AutoRefresh = false;
                super2d3dGraph4.ShowDataTable = false;
                super2d3dGraph4.ShowLegend = false;
                super2d3dGraph4.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.BLUEBLACK;

                super2d3dGraph4.YAxisScaleMaximum = 100;
                super2d3dGraph4.YAxisScaleMinimum = 0;
                super2d3dGraph4.XAxisScaleMinimum = 0;
                super2d3dGraph4.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.FIXED;
                super2d3dGraph4.YAxisNumericFormat = "0";
                super2d3dGraph4.YAxisColor = Color.Transparent;


                // for gauges
                // optional merely apply styles/format to the values displayed to the axes. these must be set if you wish to customize current defaults. 
                super2d3dGraph4.GaugesNumericFormat = new string[] { "F0" };
                super2d3dGraph4.GaugeBackStyle = new SolidBrush[] { new SolidBrush(Color.White) };
                super2d3dGraph4.GaugeBorderStyle = new Pen[] { new Pen(Color.Black, 3) };
                super2d3dGraph4.GaugeBigTickStyle = new Pen[] { new Pen(Color.Black, 2) };
                super2d3dGraph4.GaugeSmallTickStyle = new Pen[] { new Pen(Color.Black, 1) };
                super2d3dGraph4.GaugeCentralCircleBackStyle = new SolidBrush[] { new SolidBrush(Color.Gray) };
                super2d3dGraph4.GaugeCentralCircleRadius = new float[] { 0.1F, 0.1F };

                super2d3dGraph4.GaugeCentralCircleBorderStyle = new Pen[] { new Pen(Color.Black, 1) };
                super2d3dGraph4.GaugesDividersCount = new int[] { 10, 10 };
                Kreuz.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                super2d3dGraph4.GaugeNeedleStyle = new Pen[] { Kreuz };

                // data for the gauges
                // used, as usual, to obtain all these series streamlined.
                Super2d3dGraphLibrary.SeriesFactory serieKompensation = new Super2d3dGraphLibrary.SeriesFactory();
                // The value is (count 35–50 + count under 35) / total × 100, which is the
                // percentage aged 0–50.
                serieKompensation.AddValue((Kompensationszeiger2 * Kompensationsfaktor2 + Luecke3) * 100);
                serieKompensation.ApplyTo(super2d3dGraph4);

                // ====== gaugeRangeColors ===========
                // first create the ArrayList with a new row
                System.Collections.ArrayList[] GaugeRangeColorsKompensation = new System.Collections.ArrayList[1] { new System.Collections.ArrayList() };
                // then add the sub arraylists with its record color configurations.
                GaugeRangeColorsKompensation[0].Add(new object[] { 0, Luecke3 * 100, Color.FromArgb(200, Color.Yellow) });
                // The offset here is the under-35 share. The final yellow band covers everyone
                // older than 65, as a share of the total.
                GaugeRangeColorsKompensation[0].Add(new object[] { Luecke3 * 100, (Kompensationsfaktor2 / 2 + Luecke3) * 100, Color.FromArgb(200, Color.LightGreen) });
                GaugeRangeColorsKompensation[0].Add(new object[] { (Kompensationsfaktor2 / 2 + Luecke3) * 100, (Kompensationsfaktor2 + Luecke3) * 100, Color.FromArgb(200, Color.SeaGreen) });
                GaugeRangeColorsKompensation[0].Add(new object[] { (Kompensationsfaktor2 + Luecke3) * 100, 100, Color.FromArgb(200, Color.Yellow) });
                // keep in mind that more than one row (plus the color information) is allowed.
                super2d3dGraph4.GaugeRangeColors = GaugeRangeColorsKompensation;
                super2d3dGraph4.AutoRefresh = true;

                // Filter counts every row with an unusable date. The message appears after all
                // four gauges are configured.
                if (Filter > 0)
                {
                    // Rows with an unknown gender code but a valid date are not counted here; only
                    // failed date reads are counted.
                    MessageBox.Show("Der Datenbestand enthielt " + Filter + " fehlerhafte Datensätze in der Spalte " + Geburtsdatum + ".\r\nDie fehlerhaften Datensätze werden nicht berücksichtigt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // A missing gender column throws outside the per-row try blocks. The whole method
                // then ends here, with no gauge configured after the failing point.
                string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Copies the chart whose name exactly matches the combo text. The combo is not set to a
        /// fixed list, so typed text matching none of the four names copies nothing.
        /// </summary>
        private void bCopyGraphic_Click(object sender, EventArgs e)
        {
            if (cFaktor.Text == "Innovation")
            {
                // The image is read from each chart's Image property at the moment of the click.
                Clipboard.SetImage(super2d3dGraph1.Image);
            }
            // This name maps to super2d3dGraph2, which the designer places bottom right. Graph
            // number and screen position do not follow the same order.
            if (cFaktor.Text == "Veränderungsfaktor")
            {
                Clipboard.SetImage(super2d3dGraph2.Image);
            }
            if (cFaktor.Text == "Prävention")
            {
                Clipboard.SetImage(super2d3dGraph3.Image);
            }
            if (cFaktor.Text == "Kompensation")
            {
                Clipboard.SetImage(super2d3dGraph4.Image);
            }
        }

        /// <summary>
        /// Each call creates and shows a new modeless window, so repeated clicks can leave several
        /// open at once.
        /// </summary>
        private void ZeigeInfofenster(string Infotext, string Ueberschrift)
        {
            Informationsfenster infofenster = new Informationsfenster(Infotext, Ueberschrift);

            infofenster.Show();
        }

        /// <summary>
        /// button1 sits in the top-left panel with the first gauge, and its text describes the same
        /// 25–45 and 25–35 bands used there.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string Infotext = "Innovationsfaktor\r\n\r\nBerechnungsformeln\r\na) Anteilsberechnung: MA 25-45 / Gesamt \r\nb) Verteilungsberechnung: MA 25 - 35 / MA 25 - 45\r\n\r\nAusprägung:\r\na)\t0,X spiegelt den Anteil an „Innovateuren“ an Gesamt wieder\r\nb)\t0,X spiegelt den Anteil an „Junginnovateuren an Innovateuren wieder“\r\n\r\n \r\nErläuterung:\r\nImpulse zur Entwicklung von Innovationen sind grundsätzlich in jedem Alter möglich. Allerdings gilt auch, dass Auslöser für Innovationen zumeist in der Implementierung  „neuen Wissens“, sowie in der Betrachtung von Routinen aus einer „neuen Perspektive“ erfolgen. Innovation ist damit zu einem hohen Maße abhängig von der „Implementierung neuen Wissens in die Organisation“ sowie von lern- und innovationsförderlichen Arbeitssystemen zur Vermeidung von unerwünschter Stagnation. Das Innovationspotential korrespondiert dabei mit dem Routinegrad. Mit zunehmender Dauer der Tätigkeit in einem Bereich oder einer Funktionsgruppe, sinkt das Innovationspotential. Da für einen Großteil der Beschäftigten in Deutschland Karrierewege ab den 45 - 50 Lebensjahr abgeschlossen sind und die interne Mobilität mit zunehmendem Alter sinkt, gibt es eine signifikante Abhängigkeit zwischen Alter - Berufsjahren und steigenden Routinegrad bzw. steigender Lern- und Innovationsabstinenz. \r\n\r\nSonderfälle/Interpretation\r\n\r\nDer erste Wert (25-45/Gesamt) liefert den Anteil des „Innovationspotentials“ an Gesamt. Der zweite Wert basiert auf einer Unterteilung der „Innovateure“ in die folgenden Subtypen \r\na)\t„Talente“; Innovateure mit hohem Anteil an „aktuell-theoretischen“ Wissenspotential \r\nb)\t „Robuste“; Innovateure mit ausreichend praktischer Erfahrung in der Einschätzung der Umsetzungsfähigkeit\r\n\r\nDer Übergang von Rookie zu Robust ist fließend und je nach hscore3Eintrittsalter in das Unternehmen zu betrachten. \r\nJe höher der zweite Wert ausgeprägt ist, umso höher ist der Anteil an „Rookies“ an den Innovateuren-Gesamt. Daraus folgt bspw. dass im Bereich der Personalentwicklung Maßnahmen zur „Eingliederung“ dringlich angeraten sind. Sinkt der Anteil an Talenten und steigt der Anteil an „Robusten“ so sind Maßnahmen der „Wissenserneuerung“ dringlicher.\r\nMit Hilfe der Subtypen können somit für einzelne Bereiche und Funktionsgruppen gezielte Maßnahmenbündel abgeleitet werden und somit Ressourcen effektiver und effizienter eingesetzt werden.\r\n\r\nAdd on: \r\nEine Kombination der Werte Innovationsfaktor vs. Mobilitätsindex liefert qualitative Aussagen über den Erfolg von Bindungsmaßnahmen.";

            ZeigeInfofenster(Infotext, "Innovationsfaktor");

        }

        /// <summary>
        /// button2 sits in the top-right panel, which holds super2d3dGraph4, so this button shows
        /// the Kompensation text and not text for graph 2.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string Infotext = "Kompensation\r\n\r\nBerechnungsformeln\r\na) Anteilsberechnung: MA 35-65/ Gesamt \r\nb) Verteilungsberechnung: MA 35 - 50 / MA 35 - 65\r\n\r\nAusprägung\r\nDer erste Wert (35-65/Gesamt) liefert den Anteil „Kompensationspotential“ an Gesamt. Der zweite Wert basiert auf einer Unterteilung der „Gesamtgruppe“ in die folgenden Subtypen \r\na) „begleitende Prävention“; Mitarbeiter zwischen 35 und 50 mit Bedarf an Frühprävention.\r\nb) „Kompensation“; Mitarbeiter zwischen 50 - 65 mit erhöhten Bedarf an begleitender Kompensation.\r\n\r\nErläuterung:\r\n\r\nMit zunehmender Tätigkeitsdauer, Betriebszugehörigkeit und in Folge dessen Alter, steigt das Risiko und der Bedarf an Maßnahmen zur Reduktion von Belastungen bis hin zu Fragen der Sicherung der Einsatzfähigkeit trotz chronischer Erkrankungen bzw. tätigkeitsrelevanter Einschränkungen. Die Gefahr krankheitsbedingter Ausfallkosten und dauerhafter Qualifikationsleerkosten steigt für das Unternehmen an.\r\nDie Maßnahmen zur Aufrechterhaltung der Beschäftigungsfähigkeit sind daher ebf. zu unterscheiden. Im Kontext zum Präventionsfaktor geht es hierbei um die Unterscheidung von Maßnahmen der begleitenden Prävention hin zu Maßnahmen der Kompensation.\r\n\r\nSonderfälle/Interpretation\r\n\r\nDer erste Wert (35-65/Gesamt) liefert den Anteil der Beschäftigten mit Bedarf an Maßnahmen aus dem Bereich „Kompensation“. Der zweite Wert basiert auf einer Unterteilung der „Gesamtgruppe“ in die folgenden Subtypen \r\nc)\t„„begleitende Prävention“; Mitarbeiter im zweiten Drittel des Berufslebens mit steigendem Bedarf an regelmäßigen Maßnahmen der begleitenden Prävention\r\nd)\t„Kompensation“; Mitarbeiter im letzten Drittel des Berufslebens  mit steigenden  Bedarf an Maßnahmen der Kompensation zur Erhaltung der Beschäftigungs- und Einsatzfähigkeit\r\n\r\nJe geringer der Wert ausgeprägt ist, umso höher ist der Anteil jener Beschäftigten, die einen erhöhten Bedarf an Maßnahmen zur Sicherung der Beschäftigungsfähigkeit haben. Das Risiko erwerbsbedingter chronischer Erkrankungen und in Folge dessen des langfristigen Personalausfalls oder attestierter beruflicher Einschränkungen steigt. Von zentraler Bedeutung sind hier neben technischen Maßnahmen zur Belastungsreduktion, Maßnahmen der Arbeitssystemgestaltung sowie ggf. Maßnahmen der Versetzung auf belastungsärmere Arbeitsplätze etc..";

            ZeigeInfofenster(Infotext, "Kompensation");
        

        }

        /// <summary>
        /// button3 shares the bottom-left panel with super2d3dGraph3, matching the 20–50 and 20–35
        /// bands computed in Shown.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string Infotext = "Prävention\r\n\r\nBerechnungsformeln\r\na) Anteilsberechnung: MA 20-50/ Gesamt \r\nb) Verteilungsberechnung: MA 20 - 35 / MA 20 - 50\r\n\r\nAusprägung\r\nDer erste Wert (20-50/Gesamt) liefert den Anteil „Präventionspotential“ an Gesamt. Der zweite Wert basiert auf einer Unterteilung der „Gesamtgruppe“ in die folgenden Subtypen \r\na)\t„Frühprävention“; Mitarbeiter zwischen 20 und 35 mit Bedarf an Frühprävention. \r\nb)\t „begleitende Prävention“; Mitarbeiter zwischen 35 - 50 mit erhöhten Bedarf an begleitender Prävention.\r\n\r\nErläuterung:\r\n\r\nMaßnahmen zur Sicherung der Gesundheit und Leistungsfähigkeit entwickeln ihre Effekte zumeist erst im Verlauf von Jahren und Jahrzehnten. Es gilt also mit geeigneten Maßnahmen der Gesundheitsförderung auf den Bedarf der Mitarbeiter frühzeitig bzw. präventiv zu konzipieren und einzuleiten. Der Präventionsfaktor zeigt je nach Besetzung einer Einheit und oder Funktionsgruppe den Grad an Dringlichkeit und Wichtigkeit bezogen auf „altersspezifische Maßnahmen“ zur Sicherung und Erhaltung der Gesundheit und Leistungsfähigkeit an. Er trägt dazu bei, die richtigen Maßnahmen zum richtigen Zeitpunkt präventiv zu konzipieren und einzuleiten. Auch hierbei gehen wir von einem engen Zusammenhang zwischen Alter, Betriebszugehörigkeit und daraus folgernd Dauer der Belastung aus. Der Präventionsfaktor hilft Maßnahmen der „Frühprävention“ und Maßnahmen der begleitenden Prävention zielgruppenspezifisch zu entwickeln.\r\n\r\n\r\nSonderfälle/Interpretation\r\n\r\nDer erste Wert (20-50/Gesamt) liefert den Anteil der Beschäftigten mit Bedarf an Maßnahmen aus dem Bereich „Prävention“. Der zweite Wert basiert auf einer Unterteilung der „Gesamtgruppe“ in die folgenden Subtypen \r\nc)\t„Frühprävention“; Mitarbeiter im ersten Drittel des Berufslebens  mit  Bedarf an Maßnahmen der Frühprävention. \r\nd)\t „begleitende Prävention“; Mitarbeiter im zweiten Drittel des Berufslebens mit steigendem Bedarf an regelmäßigen Maßnahmen der begleitenden Gesundheitsförderung,\r\n\r\nDer Übergang von Frühprävention zu Maßnahmen der „begleitenden Prävention“ ist ebenfalls fließend. Auch hier liegen wieder diverse Erkenntnisse über die „Risiken“ für die Gesundheit mit steigendem Alter, Betriebszugehörigkeit und Dauer der Belastung zu Grunde.\r\n\r\nBeispielsweise hängt das Risiko der „Überfettung“  eng mit der Altersgruppe der 20 - 35 jährigen zusammen. In jungem Alter hat dies häufig seine Begründung in der mangelhaften Ernährung mit zunehmendem Alter dann eher mit dem Faktor Zeit für sportliche Aktivitäten. Mit zunehmendem Alter und dem Vorliegen von Mehrfachbelastungen beispielsweise begründet durch Karriereentwicklung, Familiengründung und evtl. Hausbau steigt das Risiko von Herz- Kreislauferkrankungen, burning out etc. - hinzu kommt ein Mangel an Bewegung etc. . Hier gilt es mit anderen Maßnahmen zur Gesundheitsförderung anzusetzen. \r\nZugleich ist die Affinität und Bereitschaft von Mitarbeitern für spezifische Maßnahmen der Gesundheitsförderung mit abhängig vom Alter. So z.B. würden „walking treffs“ oder „Rückenschule“ für Mitarbeiter < 30 kaum Akzeptanz finden. \r\nJe nachdem welche Mitarbeitergruppe in einer Einheit dominiert lassen sich spezifische Maßnahmen entwickeln und leichter umsetzen, da die notwendige Anzahl von Teilnehmern eher akquiriert werden kann und damit die „Eingangsschwelle“ relativ niedrig sein wird.";

            ZeigeInfofenster(Infotext, "Prävention");

        }

        /// <summary>
        /// button4 sits in the bottom-right panel beside super2d3dGraph2, the chart for the 30–60
        /// share.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string Infotext = "Veränderungsfaktor\r\n\r\nBerechnungsformeln\r\na) Anteilsberechnung: MA 30-60/ Gesamt \r\nb) Verteilungsberechnung: MA 30 - 45 / MA 30 - 60\r\n\r\nAusprägung:\r\na)\t0,X spiegelt den Anteil an „Veränderungspotential“ an Gesamt wieder\r\nb)\t0,X spiegelt den Anteil an der „Flexies“ am Veränderungspotential\r\n\r\n \r\nErläuterung:\r\nDie Veränderungsfähigkeit bzw. Flexibilitätsfähigkeit ist grundsätzlich in jedem Alter möglich. Allerdings sinkt die Bereitschaft zur Flexibilität und Veränderung mit zunehmender Betriebszugehörigkeit bzw. im Kontext zur Betriebszugehörigkeit mit steigendem Alter.  Vergleichbar mit dem Innovationsfaktor beschreibt der Veränderungsfaktor das innerbetriebliche Potential der Bereitschaft zur Veränderung. Bekannter weise sind Reorganisationen in Bereichen mit Beschäftigten, die seit Jahren dieselbe Tätigkeit vollführen schwieriger als in Bereichen mit jüngeren bzw. mit Beschäftigten geringerer Betriebszugehörigkeit. Veränderungsbereitschaft korrespondiert dabei stark mit dem individuellen Wunsch nach Karriere und beruflicher Weiterentwicklung.\r\n\r\nSonderfälle/Interpretation\r\n\r\nDer erste Wert (30-60/Gesamt) liefert den Anteil des „Veränderungspotentials“ an Gesamt. Der zweite Wert basiert auf einer Unterteilung der „Gesamtgruppe“ in die folgenden Subtypen \r\na)\t„Flexies“; Mitarbeiter in der Berufsphase „Karriere“ mit ausgeprägtem Bedarf an beruflicher Perspektive und Bereitschaft zur internen Mobilität. \r\nb)\t „Curities“; Mitarbeiter mit sinkender Bereitschaft zur internen Mobilität/Flexibilität, steigendem Routinegrad und Fokussierung auf den Aspekt „Beschäftigungssicherheit“\r\n\r\nDer Übergang von „Felxies“ zu Curities“ ist fließend und je nach der Ausgestaltung des Karrieremanagements eines Unternehmens zu betrachten. \r\nJe höher der zweite Wert ausgeprägt ist, umso höher ist der Anteil an „Flexies“ an der Gesamtgruppe. Daraus folgt bspw. dass im Bereich der Personalentwicklung Maßnahmen zur Vermeidung von Überforderung durch zu häufigen Bereichs- und Tätigkeitswechsel zu initialisieren sind - es geht also um Möglichkeiten der Ausbildung von Routinen beispielsweise mittels individueller „Berufswegeplanungen“. Sinkt der Anteil an „Flexis“ und steigt der Anteil an „Curities“ so sind Maßnahmen zur Intensivierung  der internen Mobilität dringlich angeraten. Hiermit lässt sich die Entwicklung stagnativer und verkrustete Strukturen weitgehend vermeiden. Zudem erhalten die Mitarbeiter mit langer Betriebszugehörigkeit Impulse zur Erhaltung ihres Potentials an Lern- und Veränderungsfähigkeit.";

            ZeigeInfofenster(Infotext, "Veränderungsfaktor");

        }



        /// <summary>
        /// Shows or hides the Y axis on all four charts together. Unchecked restores the
        /// transparent colour set in Shown.
        /// </summary>
        private void cBemassung_CheckedChanged(object sender, EventArgs e)
        {
            if (cBemassung.Checked)
            {
                // Black makes the 0–100 scale readable so needle and band positions can be
                // measured.
                super2d3dGraph1.YAxisColor = Color.Black;
                super2d3dGraph2.YAxisColor = Color.Black;
                super2d3dGraph3.YAxisColor = Color.Black;
                super2d3dGraph4.YAxisColor = Color.Black;
            }
            else
            {
                super2d3dGraph1.YAxisColor = Color.Transparent;
                super2d3dGraph2.YAxisColor = Color.Transparent;
                super2d3dGraph3.YAxisColor = Color.Transparent;
                super2d3dGraph4.YAxisColor = Color.Transparent;
            }
        }
    }
}
