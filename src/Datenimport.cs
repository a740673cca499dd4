/*
 * Lets the user open an Excel workbook, preview one of its sheets, give each column a data type
 * and mark one key column, then copies that sheet into a new table of the Access database passed
 * in by the main window. bDateiSuchen_Click opens the file over OLE DB and lists its sheets in
 * cSheet. Picking a sheet loads it into Daten and builds one Spalten row per column. Edits in the
 * Spalten grid convert Daten's column types and rerun the checks. Three checks set the flags
 * Schluessel, Datum and Tabellenname, and enableImport allows the import only when all three are
 * true. bDatenimport_Click creates the table from Daten's columns and key, then inserts the rows
 * one by one, and most failures are shown in a message box and passed to mainWin.FehlerMelden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace HCscore3
{
    public partial class Datenimport : Form
    {
        /// <summary>
        /// Owning main window; receives error reports through FehlerMelden and is called again
        /// after a successful import.
        /// </summary>
        private mainwindow mainWin;
        /// <summary>
        /// The loaded sheet. It is replaced by a converted copy whenever a column type changes, so
        /// other code must read the field and not keep an old reference.
        /// </summary>
        private DataTable Daten = new DataTable();
        /// <summary>
        /// Sheet names without the trailing "$", bound to cSheet; FuelleDatagrid adds the "$" back
        /// when it queries a sheet.
        /// </summary>
        private ArrayList Tabellen = new ArrayList();
        /// <summary>
        /// One row per column of Daten (name, type name, key flag), bound to dgvSpalten; the checks
        /// and the type conversion read their input from here.
        /// </summary>
        private DataTable Spalten = new DataTable();
        private String Excel = String.Empty;
        /// <summary>
        /// OLE DB connection string chosen in bDateiSuchen_Click, either ACE or Jet, and reused by
        /// FuelleDatagrid for every sheet of the same file.
        /// </summary>
        private String connect = String.Empty;
        /// <summary>
        /// Results of the key, date and table name checks; they start false, so the import button
        /// stays disabled until each check has passed once.
        /// </summary>
        private Boolean Schluessel, Datum, Tabellenname;
        private Boolean Demoversion = true;
        private String DBConnectionString = String.Empty;
        private String Datenbank = String.Empty;
        /// <summary>
        /// Names of the tables already in the target database, copied from the caller's list; a new
        /// table name must not match any of them.
        /// </summary>
        private List<String> DBTabellen = new List<String>();


        public Datenimport(mainwindow mymainWin, List<String> mainTabellen, String mainDatenbank, String mainDBConnectionString, Boolean mainDemoversion)
        {
            InitializeComponent();
            mainWin = mymainWin;
            try
            {
                Datenbank = mainDatenbank;
                Demoversion = mainDemoversion;
                DBConnectionString = mainDBConnectionString;
                foreach (String item in mainTabellen)
                {
                    DBTabellen.Add(item);
                }
            }
            catch (Exception ex)
            {
                String Meldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
            // The column names must match the DataPropertyName values of the grid columns SName,
            // STyp and SSchluessel, or the bound grid would add extra columns.
            Spalten.Columns.Add("SName");
            Spalten.Columns.Add("STyp");
            Spalten.Columns.Add("SSchluessel", typeof(Boolean));
            // Each value a STyp cell can hold must be in this list. FuelleSpalten adds any other
            // type it finds in a sheet.
            STyp.Items.Add("System.Double");
            STyp.Items.Add("System.String");
            STyp.Items.Add("System.DateTime");
        }


        private void bDateiSuchen_Click(object sender, EventArgs e)
        {
            try
            {
                // Only OK continues; cancelling the dialog leaves the current file, sheets and
                // preview unchanged.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    Excel = openFileDialog1.FileName;
                    OleDbConnection oleConn = new OleDbConnection();
                    // ACE.OLEDB.12.0 versucht sich an fast allen Excelformaten (bis Excel 2007/2010)
                    try
                    {
                        // ACE is tried first. Only an InvalidOperationException from this Open
                        // leads to the Jet attempt; any other error goes to the outer handler.
                        connect = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Excel + ";Extended Properties=Excel 12.0";
                        oleConn.ConnectionString = connect;
                        oleConn.Open();
                    }
                    catch (InvalidOperationException)
                    {
                        try
                        {
                            // Jet.OLEDB.4.0 versucht sich an Excelformaten von 97 bis 2003
                            connect = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Excel + ";Extended Properties=Excel 8.0";
                            oleConn.ConnectionString = connect;
                            oleConn.Open();
                        }
                        catch (OleDbException)
                        {
                            MessageBox.Show("Die Datei hat kein gültiges Format oder liegt im Format Excel 2007/2010 vor und auf diesem Computer ist nur eine ältere Version von Excel installiert.\r\n\r\nKonvertieren Sie die Datei in das Excel 2003 Format, um diesen Fehler zu beheben.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                    tDateiname.Text = Excel;
                    // The file name without extension becomes the suggested table name, e.g.
                    // "C:\Daten\Personal.xlsx" gives "Personal". Setting it raises
                    // tTabellenname_TextChanged, which checks it against DBTabellen.
                    tTabellenname.Text = System.IO.Path.GetFileNameWithoutExtension(Excel);
                    // The restriction array keeps only schema rows of type TABLE, which is how
                    // worksheets are reported by this provider.
                    DataTable dt = oleConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new Object[] { null, null, null, "TABLE" });
                    // The binding is released before Tabellen is cleared and refilled, so the
                    // combo box picks up the new list when it is bound again.
                    cSheet.DataSource = null;
                    Tabellen.Clear();
                    foreach (Object row in dt.Rows)
                    {
                        String Tabelle = ((DataRow)row)["Table_Name"].ToString();
                        // Sheet names with spaces come back quoted, e.g. "'Mai 2010$'"; removing
                        // the quotes and the final "$" gives "Mai 2010". Names without a trailing
                        // "$" are skipped.
                        Tabelle = Tabelle.Replace("'", "");
                        if (Tabelle.EndsWith("$"))
                        {
                            Tabellen.Add(Tabelle.Substring(0, Tabelle.Length - 1));
                        }
                    }
                    // Binding the list selects its first entry, which raises
                    // cSheet_SelectedIndexChanged and loads that sheet at once.
                    cSheet.DataSource = Tabellen;
                    oleConn.Close();
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                String Meldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Replaces Daten with the contents of the named sheet (name including "$") and shows it in
        /// the preview grid. Rows in which every cell is empty are removed.
        /// </summary>
        private void FuelleDatagrid(String Tabellenname)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Primary Key zurücksetzen
                Daten.PrimaryKey = null;
                // Verbindung aufbauen
                using (OleDbConnection conn = new OleDbConnection(connect))
                {
                    // Tabellen is filled in bDateiSuchen_Click; this method runs only after a
                    // sheet has been chosen from that list.
                    if (Tabellen[0] != null)
                    {
                        // Columns are cleared along with the rows so that a sheet with a different
                        // layout does not inherit the previous sheet's columns.
                        Daten.Columns.Clear();
                        Daten.Clear();
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = conn;
                            cmd.CommandText = "SELECT * FROM [" + Tabellenname + "]";
                            conn.Open();
                            OleDbDataReader reader = cmd.ExecuteReader();
                            Daten.Load(reader);
                            conn.Close();
                        }
                        // Datenbereinigung
                        int Datenzeilen = Daten.Rows.Count;
                        int Spaltenzahl = Daten.Columns.Count;
                        for (int row = 0; row < Datenzeilen; row++)
                        {
                            // Counts the empty cells of the row; a DBNull cell converts to an
                            // empty string and counts as empty.
                            int NumFehler = 0;
                            foreach (DataColumn col in Daten.Columns)
                            {
                                if (Daten.Rows[row][col].ToString() == null || Daten.Rows[row][col].ToString() == String.Empty)
                                {
                                    NumFehler++;
                                }
                            }
                            // A row is dropped only when all its cells are empty, e.g. 3 of 3
                            // columns empty. Delete only marks the row, so the indexes used by the
                            // loop stay valid until AcceptChanges removes the marked rows.
                            if (NumFehler == Spaltenzahl)
                            {
                                Daten.Rows[row].Delete();
                            }
                        }
                        Daten.AcceptChanges();
                        dgvDaten.DataSource = Daten;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                String Meldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds Spalten from Daten's columns, so it must run after FuelleDatagrid has loaded
        /// the sheet. Each row starts with the column's current type and no key mark.
        /// </summary>
        private void FuelleSpalten(String Tabellenname)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                Spalten.Clear();
                dgvSpalten.DataSource = Spalten;
                foreach (DataColumn col in Daten.Columns)
                {
                    String coltype = col.DataType.ToString();
                    // A type that the STyp combo list does not know yet, e.g. System.Int32, is
                    // added so the cell can display it.
                    if (!STyp.Items.Contains(coltype))
                    {
                        STyp.Items.Add(coltype);
                        MessageBox.Show(coltype);
                    }
                    DataRow myRow = Spalten.NewRow();
                    myRow["SName"] = col;
                    myRow["STyp"] = coltype;
                    // SSchluessel is typed Boolean, since Mono's checkbox cell shows and toggles
                    // only bool values; SchluesselErmitteln compares its text against "True".
                    myRow["SSchluessel"] = false;
                    Spalten.Rows.Add(myRow);
                }
                dgvSpalten.DataSource = Spalten;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                String Meldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
            Cursor = Cursors.Default;
        }

        private void cSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null while cSheet has no data source, e.g. during the rebinding
                // in bDateiSuchen_Click, and then nothing is loaded.
                if (cSheet.SelectedValue != null)
                {
                    cSheet.Text = cSheet.SelectedValue.ToString();
                    // Loading must come first: FuelleSpalten reads Daten's columns, and the checks
                    // that follow read the new Spalten rows. Any exception in this sequence is
                    // swallowed without a message.
                    FuelleDatagrid(cSheet.SelectedValue.ToString() + "$");
                    FuelleSpalten(cSheet.SelectedValue.ToString() + "$");
                    SchluesselErmitteln();
                    DatumsfelderErmitteln();
                    enableImport();
                }
            }
            catch { }
        }

        private void dgvSpalten_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Index 1 is the STyp column (the grid order is SName, STyp, SSchluessel); only a
                // type change converts Daten, while every change reruns the key and date checks.
                if (e.ColumnIndex == 1)
                {
                    DatentypSetzen();
                }
                SchluesselErmitteln();
                DatumsfelderErmitteln();
            }
            catch (Exception ex)
            {
                String Meldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
            enableImport();
        }

        /// <summary>
        /// Returns a copy of the table in which each named column has the given type. The copy is
        /// built by loading each row into the new schema, and the original table is not changed.
        /// </summary>
        public DataTable ChangeDataColumnDataType(DataTable dataTable, Dictionary<String, String> columnDataType)
        {
            lFortschritt.Visible = true;
            Cursor = Cursors.WaitCursor;
            // Clone copies the schema and constraints, including the primary key, but no rows.
            // Column types can be changed only while a table holds no data, which is why the copy
            // starts empty.
            DataTable tmpDataTable = dataTable.Clone();
            Int32 Anzahl = 0;
            try
            {
                // columns datatype changed
                foreach (KeyValuePair<String, String> ss in columnDataType)
                {
                    // The type name is resolved with throwOnError and ignoreCase, so
                    // "system.double" also resolves, and an unknown name throws before any row is
                    // copied.
                    tmpDataTable.Columns[ss.Key].DataType = Type.GetType(ss.Value, true, true);
                }
                Anzahl = 0;
                foreach (DataRow dr in dataTable.Rows)
                {
                    // LoadDataRow converts each value to the new column type; a value that cannot
                    // be converted, e.g. "abc" into System.Double, throws and ends the copy. When
                    // the clone has a primary key, a row whose key value is already present
                    // updates that row instead of adding a new one.
                    tmpDataTable.LoadDataRow(dr.ItemArray, false);
                    Anzahl++;
                    lFortschritt.Text = "Datentypenumstellung: " + Anzahl + "/" + Daten.Rows.Count + " Datensätze bearbeitet.";
                    lFortschritt.Refresh();
                    // DoEvents lets the progress label repaint during a long copy.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the progress label and the wait cursor are
                // always reset.
                lFortschritt.Visible = false;
                Cursor = Cursors.Default;
            }
            return tmpDataTable;
        }

        private void DatumsfelderErmitteln()
        {
            int NumDatum = 0;
            foreach (DataRow Spalte in Spalten.Rows)
            {
                // A type counts as a date when its name contains "Date", e.g. "System.DateTime";
                // with one or more such columns the check passes.
                if (Spalte["STyp"].ToString().Contains("Date"))
                {
                    NumDatum++;
                }
            }
            if (NumDatum == 0)
            {
                lDatum.Text = "Es wurde noch keine Spalte für das Geburtsdatum oder ATZ ausgewählt.";
                pDatum.BackgroundImage = Properties.Resources.fail;
                Datum = false;
            }
            else if (NumDatum == 1)
            {
                lDatum.Text = "Es wurde eine Spalte als Datumsspalte markiert.";
                pDatum.BackgroundImage = Properties.Resources.success;
                Datum = true;
            }
            else
            {
                lDatum.Text = "Es wurden mehrere Spalten als Datumsspalten markiert.";
                pDatum.BackgroundImage = Properties.Resources.success;
                Datum = true;
            }
        }

        private void DatentypSetzen()
        {
            try
            {
                Dictionary<string, string> newColumnsDataType = new Dictionary<string, string>();
                foreach (DataRow Spalte in Spalten.Rows)
                {
                    // Column names within a DataTable are unique, so each name is added to the
                    // dictionary once.
                    newColumnsDataType.Add(Spalte["SName"].ToString(), Spalte["STyp"].ToString());
                }
                // Daten is replaced only when the conversion of every row succeeds; on an
                // exception the assignment is skipped and the catch block below runs.
                Daten = ChangeDataColumnDataType(Daten, newColumnsDataType);
                dgvDaten.DataSource = Daten;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Daten keeps its types, so the rows show them again; the checks then read the real types.
                foreach (DataRow Spalte in Spalten.Rows)
                {
                    Spalte["STyp"] = Daten.Columns[Spalte["SName"].ToString()].DataType.ToString();
                }
            }
        }

        /// <summary>
        /// Counts the Spalten rows marked as key and remembers the name of the last one found; the
        /// check passes only when exactly one column is marked and it can become Daten's primary
        /// key.
        /// </summary>
        private void SchluesselErmitteln()
        {
            int NumSchluessel = 0;
            String item = String.Empty;
            foreach (DataRow Spalte in Spalten.Rows)
            {
                if (Spalte["SSchluessel"].ToString() == "True")
                {
                    NumSchluessel++;
                    item = Spalte["SName"].ToString();
                }
            }
            if (NumSchluessel == 0)
            {
                lSchluessel.Text = "Schlüsselfeld für eindeutige Personalnummer wurde noch nicht gewählt.";
                pSchluessel.BackgroundImage = Properties.Resources.fail;
                Schluessel = false;
            }
            else if (NumSchluessel == 1)
            {
                try
                {
                    // Setting the primary key fails when the column holds duplicate or empty
                    // values, e.g. the number 17 in two rows, and the catch below reports that.
                    // Only this single-key branch changes Daten.PrimaryKey.
                    Daten.PrimaryKey = new DataColumn[] { Daten.Columns[item] };
                    lSchluessel.Text = "Das Schlüsselfeld für eindeutige Personalnummern wurde ausgewählt.";
                    pSchluessel.BackgroundImage = Properties.Resources.success;
                    Schluessel = true;
                }
                catch
                {
                    lSchluessel.Text = "Das Setzen eines eindeutigen Schlüssels ist fehlgeschlagen.";
                    pSchluessel.BackgroundImage = Properties.Resources.fail;
                    Schluessel = false;
                }
            }
            else
            {
                lSchluessel.Text = "Mehrere Schlüsselfelder wurden ausgewählt.";
                pSchluessel.BackgroundImage = Properties.Resources.fail;
                Schluessel = false;
            }
        }

        private void dgvSpalten_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox or combo box edit right away, so CellValueChanged fires as soon
            // as the value changes rather than only when the cell is left.
            if (dgvSpalten.IsCurrentCellDirty)
            {
                dgvSpalten.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void tTabellenname_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (tTabellenname.Text == String.Empty)
                {
                    lTabellennameGueltig.Text = "Es wurde noch kein Tabellenname für die HCscore³ Datenbank eingegeben.";
                    pTabellenname.BackgroundImage = Properties.Resources.fail;
                    Tabellenname = false;
                }
                else if (DBTabellen.Contains(tTabellenname.Text))
                {
                    lTabellennameGueltig.Text = "Der Tabellenname ist bereits in der HCscore³ Datenbank vergeben.";
                    pTabellenname.BackgroundImage = Properties.Resources.fail;
                    Tabellenname = false;
                }
                else
                {
                    lTabellennameGueltig.Text = "Der Tabellenname für die HCscore³ Datenbank wurde noch nicht vergeben.";
                    pTabellenname.BackgroundImage = Properties.Resources.success;
                    Tabellenname = true;
                }
            }
            catch (Exception ex)
            {
                String Meldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
            enableImport();
        }

        private void enableImport()
        {
            // The button is enabled only when the key, date and table name checks have all passed;
            // each check handler calls this method after updating its flag.
            if (Schluessel && Datum && Tabellenname)
            {
                bDatenimport.Enabled = true;
            }
            else
            {
                bDatenimport.Enabled = false;
            }
        }

        private void bDatenimport_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Yes starts the import; No and Cancel both leave the form open and do
                // nothing.
                if (DialogResult.Yes == MessageBox.Show("Möchten Sie wirklich die Tabelle '" + tTabellenname.Text + "' der HCscore³ Datenbank hinzufügen?", "Frage", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    Cursor = Cursors.WaitCursor;
                    OleDbConnection oleConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Datenbank);
                    String StrTab = tTabellenname.Text;
                    StringBuilder sb = new StringBuilder();
                    try
                    {
                        DataColumn[] keys = Daten.PrimaryKey;
                        sb.Append("CREATE TABLE [");
                        sb.Append(StrTab);
                        sb.Append("] (");

                        // Each column adds "[Name] Type," with " PRIMARY KEY," for the key column.
                        // With columns Nr (Double, key) and Name (String), the Replace calls below
                        // turn the result into "CREATE TABLE [Personal] ([Nr] Double PRIMARY
                        // KEY,[Name] String);".
                        foreach (DataColumn col in Daten.Columns)
                        {
                            sb.AppendFormat("[{0}] {1}", col.ColumnName, col.DataType.ToString());
                            if (keys.Contains<DataColumn>(col))
                            {
                                sb.AppendFormat(" PRIMARY KEY,");
                            }
                            else
                            {
                                sb.AppendFormat(",");
                            }
                        }

                        sb.Append(")");
                        sb.Replace(",)", ");");
                        sb.Replace("System.", "");

                        OleDbCommand cmd = new OleDbCommand(sb.ToString(), oleConn);

                        oleConn.Open();
                        cmd.ExecuteNonQuery();
                        oleConn.Close();
                    }
                    catch (Exception ex)
                    {
                        Cursor = Cursors.Default;
                        String Meldung = "Fehler beim Anlegen der neuen Access Tabelle:\r\n\r\n" + sb + "\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                        MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mainWin.FehlerMelden(Meldung);
                        oleConn.Close();
                        // When creating the table fails, no table exists yet, so there is nothing
                        // to remove before returning.
                        return;
                    }
                    StringBuilder strcmd = new StringBuilder();
                    // For the two example columns, the text becomes "INSERT INTO [Personal] ([Nr],
                    // [Name], )", and the replacement turns it into "INSERT INTO [Personal] ([Nr],
                    // [Name]) VALUES (".
                    strcmd.Append("INSERT INTO [" + StrTab + "] (");
                    foreach (DataColumn col in Daten.Columns)
                    {
                        strcmd.Append("[" + col + "], ");
                    }
                    strcmd.Append(")");
                    strcmd.Replace("], )", "]) VALUES (");
                    for (int i = 0; i < Daten.Columns.Count; i++)
                    {
                        strcmd.Append("@param" + i + ", ");
                    }
                    strcmd.Append(")");
                    // Removes the last separator, giving "VALUES (@param0, @param1);". OLE DB
                    // binds parameters by position, so values must be added in column order, as
                    // the loop below does.
                    strcmd.Replace(", )", ");");
                    lFortschritt.Visible = true;
                    try
                    {
                        oleConn.Open();
                        int Zeile = 0;
                        // A new command is created for each row and disposed after use; the
                        // connection stays open for all inserts.
                        foreach (DataRow row in Daten.Rows)
                        {
                            OleDbCommand oleInsert = new OleDbCommand(strcmd.ToString(), oleConn);
                            for (int i = 0; i < Daten.Columns.Count; i++)
                            {
                                oleInsert.Parameters.AddWithValue("@param" + i, row[i]);
                            }
                            oleInsert.ExecuteNonQuery();
                            oleInsert.Dispose();
                            oleInsert = null;
                            Zeile++;
                            lFortschritt.Text = "Fortschritt: " + Zeile + "/" + Daten.Rows.Count + " Datensätze importiert.";
                            lFortschritt.Refresh();
                            Application.DoEvents();
                        }
                        oleConn.Close();
                    }
                    catch (Exception ex)
                    {
                        Cursor = Cursors.Default;
                        String Meldung = "Fehler beim Schreiben der Datensätze in die Access Datenbank:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                        MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mainWin.FehlerMelden(Meldung);
                        // If any insert fails, the new table is dropped, so the database does not
                        // keep a partly filled table. The connection is reopened first, and Close
                        // before Open ensures the connection is closed before it is opened again.
                        OleDbCommand oleInsert = new OleDbCommand("DROP TABLE [" + StrTab + "];", oleConn);
                        oleConn.Close();
                        oleConn.Open();
                        oleInsert.ExecuteNonQuery();
                        oleConn.Close();
                        return;
                    }
                    Cursor = Cursors.Default;
                    if (DialogResult.Yes == MessageBox.Show("Der Datenimport wurde erfolgreich durchgeführt. Möchten Sie jetzt die neuen Daten in HCcore³ direkt verwenden?", "Frage", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        // The form is hidden before the main window's follow-up action runs, and
                        // it is closed afterwards whether or not the user chose to continue.
                        Hide();
                        mainWin.ZuordnungenToolStripMenuItem_Click(this, EventArgs.Empty);
                    }
                    Close();
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                String Meldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
        }



    }
}
