/*
 * Shows a comparison window for several tables handed in by the main window. When the form is
 * first shown it walks every row of every table and reads a birth date from the column named by
 * the given string. From that it builds one summary row per table with its row count, its share of
 * all rows, the mean age and the shares in five age bands. That summary is bound to the grid on
 * the first tab; selecting the second tab turns its counts into a chart series and a one-row pivot
 * that a button copies as text. Handlers that can fail show the exception details and pass the
 * same text to the main window's error reporter.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace HCscore3
{
    public class Kennzahlenvergleich : Form
    {
        /// <summary>
        /// Summary with one row per compared table, filled once in the Shown handler; the grid, the
        /// chart series and makeDatentabelle all read from it.
        /// </summary>
        DataTable Kennzahlentabelle = new DataTable();
        /// <summary>
        /// One-row pivot of the counts, rebuilt by makeDatentabelle on each visit to the chart tab
        /// and copied as text by bCopyTable.
        /// </summary>
        DataTable Datentabelle = new DataTable();

        /// <summary>
        /// Tables to compare as passed in by the main window; each becomes one summary row named
        /// after its TableName.
        /// </summary>
        DataTable[] Vergleichstabellen;
        /// <summary>
        /// Name of the birth-date column in every compared table; rows whose value there is not a
        /// DateTime are left out of the age figures.
        /// </summary>
        string Geburtsdatum = string.Empty;

        /// <summary>
        /// Owner window supplying the colour lists and the error reporter FehlerMelden.
        /// </summary>
        mainwindow mainWin;

        /// <summary>
        /// First colour of each non-empty colour list of the main window, used as the series
        /// colours.
        /// </summary>
        System.Drawing.Color[] FarbenLegende;
        /// <summary>
        /// Per-list copies of the main window's colour lists, used as the chart's item colours.
        /// </summary>
        System.Collections.ArrayList[] FarbenItems;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bSchliessen;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Super2d3dGraphLibrary.Super2d3dGraph super2d3dGraph1;
        private System.Windows.Forms.DataGridView dKennzahlen;
        private System.Windows.Forms.Button bCopyTable;
        private System.Windows.Forms.Button bCopyGraphic;
        private System.Windows.Forms.CheckBox cLegende;

        /// <summary>
        /// Only takes over the tables and column name and copies the colours; the summary itself is
        /// built when the form is first shown.
        /// </summary>
        public Kennzahlenvergleich(mainwindow mymainWin, DataTable[] mainVergleichstabellen, string mainGeburtsdatum)
        {
            //Get variables from main window
            InitializeComponent();

            mainWin = mymainWin;

            try
            {
                Vergleichstabellen = mainVergleichstabellen;
                Geburtsdatum = mainGeburtsdatum;

                //Copy all colors for ItemColors
                FarbenItems = new System.Collections.ArrayList[mainWin.Farben.Length];
                // New ArrayList instances are created, so the chart receives its own list objects
                // rather than the main window's.
                for (int i = 0; i < mainWin.Farben.Length; i++)
                {
                    FarbenItems[i] = new System.Collections.ArrayList();
                    for (int j = 0; j < mainWin.Farben[i].Count; j++)
                    {
                        FarbenItems[i].Add(mainWin.Farben[i][j]);
                    }
                }

                //Copy the first color of each list for SeriesColors
                int count = 0;
                FarbenLegende = new System.Drawing.Color[mainWin.Farben.Length];
                foreach (System.Collections.ArrayList list in mainWin.Farben)
                {
                    // Empty lists are skipped without advancing count, so lists with 2, 0 and 3
                    // colours fill indices 0 and 1 and leave index 2 as a default Color.
                    if (list.Count > 0)
                    {
                        FarbenLegende[count] = (System.Drawing.Color)list[0];
                        count++;
                    }
                }
            }
            catch (Exception ex)
            {
                string Fehler;
                // The text combines message, inner exception, target site and stack trace; the
                // same text is shown and forwarded to the main window.
                Fehler = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException +
                         "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehler, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Fehler);
            }

        }

        private void bSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shown fires once per form instance, so the summary columns below are added exactly once.
        /// </summary>
        private void Kennzahlenvergleich_Shown(object sender, EventArgs e)
        {
            try
            {
                //Exe Binary code
                super2d3dGraph1.LicenseeIdentifier = "<LICENSEE-ID>";
        
                //Test if it is activated, sample code
                if (super2d3dGraph1.LicenseActivated == false)
                {
                    MessageBox.Show("Still not activated.");
                }

                // Repaints the form before the row loop so the window is drawn while the counts
                // are worked out.
                this.Update();

                //Berechnung aller Tabellen zählen
                int allerows = 0;

                // Total rows across all tables, the denominator of every Anteil.
                for (int i = 0; i < Vergleichstabellen.Count(); i++)
                {
                    allerows += Vergleichstabellen[i].Rows.Count;
                }

                // Per-table accumulators; gesamtdurchschnitt sums ages in days, and all of them
                // are reset after each table's row is added.
                decimal gesamtdurchschnitt = 0;
                int anzahl = 0;
                int mitGeburtsdatum = 0;
                int altu30 = 0;
                int aelteru30 = 0;
                int aelteru40 = 0;
                int aelteru50 = 0;
                int aelteru60 = 0;
                DateTime geburtsdatum = new DateTime();

                // Anzahl is an Int32 so the chart can convert it back to a number; the band
                // columns are text because they carry a trailing % sign.
                Kennzahlentabelle.Columns.Add("Name");
                Kennzahlentabelle.Columns.Add("Anzahl", System.Type.GetType("System.Int32"));
                Kennzahlentabelle.Columns.Add("Anteil", System.Type.GetType("System.String"));
                Kennzahlentabelle.Columns.Add("Durchschnittsalter");
                Kennzahlentabelle.Columns.Add("<30", System.Type.GetType("System.String"));
                Kennzahlentabelle.Columns.Add(">30", System.Type.GetType("System.String"));
                Kennzahlentabelle.Columns.Add(">40", System.Type.GetType("System.String"));
                Kennzahlentabelle.Columns.Add(">50", System.Type.GetType("System.String"));
                Kennzahlentabelle.Columns.Add(">60", System.Type.GetType("System.String"));

                foreach (DataTable tab in Vergleichstabellen)
                {
                    foreach (DataRow theRow in tab.Rows)
                    {
                        try
                        {
                            anzahl++;
                            // anzahl is counted before this cast. A row whose birth date is
                            // missing or not a DateTime therefore still counts toward Anzahl and
                            // Anteil, but the empty catch keeps it out of every age bucket, the
                            // age sum and mitGeburtsdatum, which divides them.
                            geburtsdatum = (DateTime)theRow[Geburtsdatum];
                            mitGeburtsdatum++;

                            //Test auf <30
                            if (System.DateTime.Compare(System.DateTime.Now, geburtsdatum.AddYears(30)) < 0)
                            {
                                altu30++;
                            }
                            //Test auf >30
                            if (System.DateTime.Compare(System.DateTime.Now, geburtsdatum.AddYears(30)) > 0)
                            {
                                aelteru30++;
                            }
                            //Test auf >40
                            if (System.DateTime.Compare(System.DateTime.Now, geburtsdatum.AddYears(40)) > 0)
                            {
                                aelteru40++;
                            }
                            //Test auf >50
                            if (System.DateTime.Compare(System.DateTime.Now, geburtsdatum.AddYears(50)) > 0)
                            {
                                aelteru50++;
                            }
                            //Test auf >60
                            if (System.DateTime.Compare(System.DateTime.Now, geburtsdatum.AddYears(60)) > 0)
                            {
                                aelteru60++;
                            }

                            //Alter des Probanden beurteilen
                            gesamtdurchschnitt += System.DateTime.Now.Subtract(geburtsdatum).Days;
                        }
                        catch
                        {
                        }
                    }

                    DataRow theNewRow = Kennzahlentabelle.NewRow();
                    theNewRow["Name"] = tab.TableName.ToString();
                    theNewRow["Anzahl"] = anzahl;
                    // Share of this table's rows in all rows: 3 of 12 gives 25.00%.
                    theNewRow["Anteil"] = String.Format("{0:F2}", (((double)anzahl/(double)allerows) * 100)) + "%";


                    // The average and the age shares are taken over the rows with a birth date.
                    if (mitGeburtsdatum > 0)
                    {
                        theNewRow["Durchschnittsalter"] = String.Format("{0:F2}", ((gesamtdurchschnitt / mitGeburtsdatum) / 365.25M));

                        // Each band share uses mitGeburtsdatum, not anzahl: with 4 dated rows of
                        // which 1 is under 30, <30 shows 25.00% however many undated rows the
                        // table has.
                        theNewRow["<30"] = String.Format("{0:F2}", ((((double)altu30 / (double)mitGeburtsdatum) * 100))) + "%";
                        theNewRow[">30"] = String.Format("{0:F2}", ((((double)aelteru30 / (double)mitGeburtsdatum) * 100))) + "%";
                        theNewRow[">40"] = String.Format("{0:F2}", ((((double)aelteru40 / (double)mitGeburtsdatum) * 100))) + "%";
                        theNewRow[">50"] = String.Format("{0:F2}", ((((double)aelteru50 / (double)mitGeburtsdatum) * 100))) + "%";
                        theNewRow[">60"] = String.Format("{0:F2}", ((((double)aelteru60 / (double)mitGeburtsdatum) * 100))) + "%";
                    }
                    else
                    {
                        // A group without a readable birth date shows zeros instead of dividing by zero.
                        theNewRow["Durchschnittsalter"] = String.Format("{0:F2}", 0);

                        theNewRow["<30"] = String.Format("{0:F2}", 0) + "%";
                        theNewRow[">30"] = String.Format("{0:F2}", 0) + "%";
                        theNewRow[">40"] = String.Format("{0:F2}", 0) + "%";
                        theNewRow[">50"] = String.Format("{0:F2}", 0) + "%";
                        theNewRow[">60"] = String.Format("{0:F2}", 0) + "%";
                    }

                    Kennzahlentabelle.Rows.Add(theNewRow);

                    //zählen zurücksetzen
                    gesamtdurchschnitt = 0;
                    anzahl = 0;
                    mitGeburtsdatum = 0;
                    altu30 = 0;
                    aelteru30 = 0;
                    aelteru40 = 0;
                    aelteru50 = 0;
                    aelteru60 = 0;
                }

                //Tabelle mit Kennzahlen im Datagrid anzeigen
                dKennzahlen.DataSource = Kennzahlentabelle;

            }
            catch (Exception ex)
            {
                string Fehler;
                Fehler = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException +
                         "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehler, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Fehler);
            }
           
        }

        /// <summary>
        /// Rebuilds the chart each time the graphic tab is selected; on the other tab the copy
        /// buttons and legend checkbox are hidden because they act only on the chart.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTab == tabPage2)
                {
                    bCopyGraphic.Visible = true;
                    bCopyTable.Visible = true;
                    cLegende.Visible = true;
                    this.Update();

                    //Create graph
                    System.Collections.ArrayList[] series = new System.Collections.ArrayList[1];
                    series[0] = new System.Collections.ArrayList();
                    string[] itemslegend = new string[500];
                    int count = 0;

                    decimal number;
                    number = 0;
                    foreach (DataRow theRow in Kennzahlentabelle.Rows)
                    {
                        try
                        {
                            // A value that cannot be converted becomes a 0 bar, keeping the series
                            // and the legend the same length.
                            number = Convert.ToDecimal(theRow["Anzahl"]);
                            series[0].Add(number);
                        }
                        catch
                        {
                            series[0].Add(0);
                        }

                        itemslegend[count] = theRow["Name"].ToString();
                        count++;
                    }

                    super2d3dGraph1.Title = "Verteilung";
                    super2d3dGraph1.YAxisTitle = "Alter";

                    //Title of Legend
                    super2d3dGraph1.LegendText = "";

                    super2d3dGraph1.DataTableText = "";

                    super2d3dGraph1.ItemsLegend = itemslegend;

                    super2d3dGraph1.SeriesLegend = new[] {"Anzahl"};

                    super2d3dGraph1.Series = series;
                    // The constructor's colour arrays are reused on every rebuild; after these
                    // properties the chart is animated and makeDatentabelle rebuilds the clipboard
                    // table from the same rows.
                    super2d3dGraph1.ItemColors = FarbenItems;
                    super2d3dGraph1.SeriesColor = FarbenLegende;

                    //Zeilenweises, Balkenweises
                    super2d3dGraph1.Animate(Super2d3dGraphLibrary.STYLEANIMATION.animationRowByRow, 10);

                    //Create a DataTable for the image
                    makeDatentabelle("Verteilung");



                }
                else
                {
                    // Leaving the graphic tab hides the chart-only controls again.
                    bCopyGraphic.Visible = false;
                    bCopyTable.Visible = false;
                    cLegende.Visible = false;
                }
            }
            catch (Exception ex)
            {
                string Fehler;
                Fehler = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException +
                         "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Fehler, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Fehler);
            }

            
        }

        private void bCopyGraphic_Click(object sender, EventArgs e)
        {
            // Copies whatever Image the chart holds at that moment; the button is visible only on
            // the graphic tab.
            Clipboard.SetImage(super2d3dGraph1.Image);
        }

        /// <summary>
        /// Renders a table as clipboard text: the table name, then a tab-separated header and one
        /// tab-separated line per row, each ended by CRLF. Guid and byte[] columns are dropped from
        /// header and rows alike so fields stay aligned, and a DBNull cell becomes an empty field.
        /// A table without rows gives only its name and a note that it was empty, with no header.
        /// </summary>
        private string TableToString (DataTable dt)
        {
            string completestring = dt.TableName + "\r\n";
            string seperator = string.Empty;
            if (dt.Rows.Count > 0)
            {
                foreach (DataColumn theColumn in dt.Columns)
                {
                    if ((theColumn.DataType != typeof(Guid)) && (theColumn.DataType != typeof(byte[])))
                    {
                        completestring += seperator + theColumn.ColumnName;
                        // The separator is set only after the first included column, so no line
                        // starts with a tab.
                        seperator = "\t";
                    }
                }

                completestring += "\r\n";

                // For a pivot of groups A and B with counts 3 and 9 the body is a header of a
                // blank, A and B, then the line Anzahl, 3, 9, all tab-separated.
                foreach (DataRow theRow in dt.Rows)
                {
                    seperator = string.Empty;
                    foreach (DataColumn theColumn in dt.Columns)
                    {
                        if ((theColumn.DataType != typeof(Guid)) && (theColumn.DataType != typeof(byte[])))
                        {
                            if (!(Convert.IsDBNull(theRow[theColumn.ColumnName])))
                            {
                                completestring += seperator + theRow[theColumn.ColumnName].ToString();
                            }
                            else
                            {
                                completestring += seperator;
                            }
                            seperator = "\t";
                        }
                    }
                    completestring += "\r\n";
                }
            }
            else
            {
                completestring += "\r\n---> Tabelle war leer!";
            }
            return completestring;
        }

        /// <summary>
        /// Turns Kennzahlentabelle sideways: a blank-headed label column plus one column per table
        /// name, and a single row starting with Anzahl followed by each table's count. Columns and
        /// rows are cleared first because this runs on every visit to the graphic tab.
        /// </summary>
        private void makeDatentabelle(string Title)
        {
            //Datatable for Image
            Datentabelle.Columns.Clear();
            Datentabelle.Clear();
            Datentabelle.TableName = Title;
            Datentabelle.Columns.Add(" ");

            foreach (DataRow theRow in Kennzahlentabelle.Rows)
            {
                try
                {
                    //Header text
                    Datentabelle.Columns.Add(theRow["Name"].ToString());
                    
                }
                catch
                {
                }
            }

            DataRow myNewRow;
            myNewRow = Datentabelle.NewRow();

            // spalte starts at 1 after the label cell and advances once per summary row, so the
            // n-th table's count lands in column n.
            int spalte = 0;
            myNewRow[spalte] = "Anzahl";
            spalte++;

            foreach (DataRow theRow in Kennzahlentabelle.Rows)
            {
                try
                {
                    //Actual data
                    myNewRow[spalte] = theRow["Anzahl"].ToString();
                    
                }
                catch
                {
                }
                spalte++;
            }
            Datentabelle.Rows.Add(myNewRow);
        }

        private void bCopyTable_Click(object sender, EventArgs e)
        {
            // Copies the pivot built by makeDatentabelle, not the grid's table; the button only
            // appears once the graphic tab has filled it.
            Clipboard.SetText(TableToString(Datentabelle));
        }

        private void cLegende_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the data table drawn under the chart; the checkbox starts checked, matching
            // ShowDataTable = true set in InitializeComponent.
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
        /// Disposes the designer component container when disposing, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a close button returning DialogResult.OK, a tab control with the grid
        /// tab and the chart tab, and the copy buttons and legend checkbox, which start hidden
        /// until the tab handler shows them. It also wires the Click, SelectedIndexChanged,
        /// CheckedChanged and Shown handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kennzahlenvergleich));
            this.bSchliessen = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dKennzahlen = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.super2d3dGraph1 = new Super2d3dGraphLibrary.Super2d3dGraph();
            this.bCopyTable = new System.Windows.Forms.Button();
            this.bCopyGraphic = new System.Windows.Forms.Button();
            this.cLegende = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dKennzahlen)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bSchliessen
            // 
            this.bSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSchliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bSchliessen.Location = new System.Drawing.Point(606, 519);
            this.bSchliessen.Name = "bSchliessen";
            this.bSchliessen.Size = new System.Drawing.Size(75, 23);
            this.bSchliessen.TabIndex = 8;
            this.bSchliessen.Text = "Schließen";
            this.bSchliessen.UseVisualStyleBackColor = true;
            this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(669, 501);
            this.tabControl1.TabIndex = 9;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dKennzahlen);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(661, 475);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tabelle";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dKennzahlen
            // 
            this.dKennzahlen.AllowUserToAddRows = false;
            this.dKennzahlen.AllowUserToDeleteRows = false;
            this.dKennzahlen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dKennzahlen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dKennzahlen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dKennzahlen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dKennzahlen.Location = new System.Drawing.Point(6, 6);
            this.dKennzahlen.Name = "dKennzahlen";
            this.dKennzahlen.ReadOnly = true;
            this.dKennzahlen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dKennzahlen.Size = new System.Drawing.Size(649, 463);
            this.dKennzahlen.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.super2d3dGraph1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(661, 475);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Grafik";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // super2d3dGraph1
            // 
            this.super2d3dGraph1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.super2d3dGraph1.AutoRefresh = true;
            this.super2d3dGraph1.BackStyle = ((Super2d3dGraphLibrary.STYLEBACKGROUND)(0));
            this.super2d3dGraph1.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.super2d3dGraph1.BubbleMaxRadius = 100;
            this.super2d3dGraph1.BuiltinDialogAllowed = true;
            this.super2d3dGraph1.BuiltinDialogLanguage = ((Super2d3dGraphLibrary.LANGUAGE)(0));
            this.super2d3dGraph1.Calculation = ((Super2d3dGraphLibrary.CALCULATION)(11));
            this.super2d3dGraph1.CastShadows = true;
            this.super2d3dGraph1.ChartInnerRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.super2d3dGraph1.CompositeMode = false;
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
            this.super2d3dGraph1.HotSpotBackColor = System.Drawing.Color.FromArgb(220, 255, 255, 64);
            this.super2d3dGraph1.HotSpotColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.super2d3dGraph1.HotSpotDateTimeFormat = "d";
            this.super2d3dGraph1.HotSpotNumericFormat = "N";
            this.super2d3dGraph1.HotSpotsEnabled = true;
            this.super2d3dGraph1.HotSpotsHitTestPrecision = 10;
            this.super2d3dGraph1.HotSpotShowCross = false;
            this.super2d3dGraph1.HotSpotTooltips = null;
            this.super2d3dGraph1.Image = ((System.Drawing.Bitmap)(resources.GetObject("super2d3dGraph1.Image")));
            this.super2d3dGraph1.ItemColors = null;
            this.super2d3dGraph1.ItemsHighlight = null;
            this.super2d3dGraph1.ItemsLegend = null;
            this.super2d3dGraph1.LegendAlignment = ((Super2d3dGraphLibrary.STYLEALIGNMENT)(0));
            this.super2d3dGraph1.LegendBackColor = System.Drawing.Color.White;
            this.super2d3dGraph1.LegendColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.LegendFont = new System.Drawing.Font("Verdana", 12F);
            this.super2d3dGraph1.LegendText = "Legend";
            this.super2d3dGraph1.LicenseeIdentifier = "";
            this.super2d3dGraph1.Location = new System.Drawing.Point(6, 6);
            this.super2d3dGraph1.MarginBottom = 20;
            this.super2d3dGraph1.MarginLeft = 20;
            this.super2d3dGraph1.MarginRight = 20;
            this.super2d3dGraph1.MarginTop = 20;
            this.super2d3dGraph1.MarkHighest = false;
            this.super2d3dGraph1.MarkLowest = false;
            this.super2d3dGraph1.Name = "super2d3dGraph1";
            this.super2d3dGraph1.PointSize = 4;
            this.super2d3dGraph1.PointStyle = ((Super2d3dGraphLibrary.STYLEPOINT)(0));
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
            this.super2d3dGraph1.Size = new System.Drawing.Size(649, 463);
            this.super2d3dGraph1.SlantX = 30F;
            this.super2d3dGraph1.SlantY = 30F;
            this.super2d3dGraph1.Style = ((Super2d3dGraphLibrary.STYLE2D3D)(5));
            this.super2d3dGraph1.SurfaceBrushMaxBrightness = 100;
            this.super2d3dGraph1.SurfaceBrushMinBrightness = 0;
            this.super2d3dGraph1.TabIndex = 2;
            this.super2d3dGraph1.Thickness = 0.85F;
            this.super2d3dGraph1.Title = "";
            this.super2d3dGraph1.TitleColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.TitleFont = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.ValuesAlignment = System.Drawing.StringAlignment.Far;
            this.super2d3dGraph1.ValuesBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.super2d3dGraph1.ValuesCaptions = new string[] {""};
            this.super2d3dGraph1.ValuesColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.ValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ValuesFormat = "N";
            this.super2d3dGraph1.ValuesLocationStyle = ((Super2d3dGraphLibrary.STYLECAPTIONLOCATION)(0));
            this.super2d3dGraph1.ValuesStyle = ((Super2d3dGraphLibrary.STYLECAPTION)(1));
            this.super2d3dGraph1.WallsBackColorPrincipal = System.Drawing.Color.FromArgb(64, 148, 232, 255);
            this.super2d3dGraph1.WallsBackColorSecondary = System.Drawing.Color.FromArgb(128, 148, 232, 255);
            this.super2d3dGraph1.WallsBackStyle = ((Super2d3dGraphLibrary.STYLEWALLBACKGROUND)(1));
            this.super2d3dGraph1.WallStyle = ((Super2d3dGraphLibrary.STYLEWALLS)(0));
            this.super2d3dGraph1.XAxisAngle = 0.3141593F;
            this.super2d3dGraph1.XAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.XAxisDividersCount = 0L;
            this.super2d3dGraph1.XAxisHeight = 1000;
            this.super2d3dGraph1.XAxisLabelsRotated = false;
            this.super2d3dGraph1.XAxisLabelsRotated90 = false;
            this.super2d3dGraph1.XAxisNumericFormat = "N";
            this.super2d3dGraph1.XAxisScaleMaximum = 0F;
            this.super2d3dGraph1.XAxisScaleMaximumDateTime = new System.DateTime(0L);
            this.super2d3dGraph1.XAxisScaleMinimum = 0F;
            this.super2d3dGraph1.XAxisScaleMinimumDateTime = new System.DateTime(0L);
            this.super2d3dGraph1.XAxisScaleMode = ((Super2d3dGraphLibrary.SCALEMODE)(0));
            this.super2d3dGraph1.XAxisTickLength = 5;
            this.super2d3dGraph1.XAxisTitle = "";
            this.super2d3dGraph1.XAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.XAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.YAxisAngle = 0.6283185F;
            this.super2d3dGraph1.YAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.YAxisDividersCount = 10L;
            this.super2d3dGraph1.YAxisIndicators = null;
            this.super2d3dGraph1.YAxisLabelsRotated = false;
            this.super2d3dGraph1.YAxisLeftWidth = 0;
            this.super2d3dGraph1.YAxisLocation = ((Super2d3dGraphLibrary.STYLEYAXISLOCATION)(0));
            this.super2d3dGraph1.YAxisNumericFormat = "N";
            this.super2d3dGraph1.YAxisRightWidth = 0;
            this.super2d3dGraph1.YAxisScaleMaximum = 0F;
            this.super2d3dGraph1.YAxisScaleMinimum = 0F;
            this.super2d3dGraph1.YAxisScaleMode = ((Super2d3dGraphLibrary.SCALEMODE)(0));
            this.super2d3dGraph1.YAxisShowDividers = true;
            this.super2d3dGraph1.YAxisTickLength = 5;
            this.super2d3dGraph1.YAxisTitle = "";
            this.super2d3dGraph1.YAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.YAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ZAxisAngle = 0F;
            this.super2d3dGraph1.ZAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.ZAxisDividersCount = 0L;
            this.super2d3dGraph1.ZAxisNumericFormat = "N";
            this.super2d3dGraph1.ZAxisScaleMaximum = 0F;
            this.super2d3dGraph1.ZAxisScaleMinimum = 0F;
            this.super2d3dGraph1.ZAxisScaleMode = ((Super2d3dGraphLibrary.SCALEMODE)(0));
            this.super2d3dGraph1.ZAxisShowDividers = true;
            this.super2d3dGraph1.ZAxisTickLength = 5;
            this.super2d3dGraph1.ZAxisTitle = "";
            this.super2d3dGraph1.ZAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.ZAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            // 
            // bCopyTable
            // 
            this.bCopyTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCopyTable.Location = new System.Drawing.Point(119, 519);
            this.bCopyTable.Name = "bCopyTable";
            this.bCopyTable.Size = new System.Drawing.Size(101, 23);
            this.bCopyTable.TabIndex = 35;
            this.bCopyTable.Text = "Legende kopieren";
            this.bCopyTable.UseVisualStyleBackColor = true;
            this.bCopyTable.Visible = false;
            this.bCopyTable.Click += new System.EventHandler(this.bCopyTable_Click);
            // 
            // bCopyGraphic
            // 
            this.bCopyGraphic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCopyGraphic.Location = new System.Drawing.Point(12, 519);
            this.bCopyGraphic.Name = "bCopyGraphic";
            this.bCopyGraphic.Size = new System.Drawing.Size(101, 23);
            this.bCopyGraphic.TabIndex = 34;
            this.bCopyGraphic.Text = "Grafik kopieren";
            this.bCopyGraphic.UseVisualStyleBackColor = true;
            this.bCopyGraphic.Visible = false;
            this.bCopyGraphic.Click += new System.EventHandler(this.bCopyGraphic_Click);
            // 
            // cLegende
            // 
            this.cLegende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cLegende.AutoSize = true;
            this.cLegende.Checked = true;
            this.cLegende.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cLegende.Location = new System.Drawing.Point(235, 523);
            this.cLegende.Name = "cLegende";
            this.cLegende.Size = new System.Drawing.Size(114, 17);
            this.cLegende.TabIndex = 36;
            this.cLegende.Text = "Legende anzeigen";
            this.cLegende.UseVisualStyleBackColor = true;
            this.cLegende.Visible = false;
            this.cLegende.CheckedChanged += new System.EventHandler(this.cLegende_CheckedChanged);
            // 
            // Kennzahlenvergleich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 554);
            this.Controls.Add(this.cLegende);
            this.Controls.Add(this.bCopyTable);
            this.Controls.Add(this.bCopyGraphic);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bSchliessen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Kennzahlenvergleich";
            this.Text = "Kennzahlenvergleich";
            this.Shown += new System.EventHandler(this.Kennzahlenvergleich_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dKennzahlen)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
