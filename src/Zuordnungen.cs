/*
 * Lets the user choose one table from a list of table names passed in by the caller, then pick one
 * of that table's columns, read over OLE DB, for each of five roles. The caller constructs the
 * dialog, sets the preset fields and shows it. The Shown handler fills the table list, and
 * selecting the preset table raises SelectedIndexChanged, which reloads all five column boxes and
 * reapplies the presets. On OK the chosen texts are copied into the public fields and each is
 * stored as a 'zuletzt' row, replacing any earlier row for the same property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace HCscore3
{
    /// <summary>
    /// Mit diesem Dialog werden die Tabelle der Mitarbeiter und ihre Spalten für Schlüssel, Geburtsdatum,
    /// Geschlecht, Altersteilzeit und befristete Verträge zugeordnet. OK speichert die Zuordnungen in der
    /// Tabelle HCscore3, aus der mainwindow_Load sie beim nächsten Start liest.
    /// </summary>
    public partial class Zuordnungen : Form
    {
        /// <summary>
        /// Used here only to pass each error text on to FehlerMelden after the text has been shown
        /// in a message box.
        /// </summary>
        mainwindow mainWin;
        /// <summary>
        /// This is the caller's own list, not a copy: bOK_Click checks it for the storage table and
        /// adds that name, so the caller sees the change.
        /// </summary>
        List<string> DBTabellen;
        string Datenbank;
        string DBConnectionString;
        bool Demoversion;

        // Vorgaben des Aufrufers
        public string geDBTabellen = string.Empty;
        /// <summary>
        /// Preset for the key column. The other four column boxes take their presets from the
        /// gewaehlt fields, and gewaehlterKey is only written on OK, so a key preset has to be set
        /// here.
        /// </summary>
        public string geKey = string.Empty;

        // Ergebnisse nach OK; Geburtsdatum bis BefristeteVertraege sind auch Vorgaben.
        // "-" bei Altersteilzeit und BefristeteVertraege heißt: nicht verwendet.
        public string gewaehltesDBTabellen = string.Empty;
        public string gewaehlterKey = string.Empty;
        public string gewaehltesGeburtsdatum = string.Empty;
        public string gewaehltesGeschlecht = string.Empty;
        /// <summary>
        /// This default and the one below match the "-" item placed first in their combo boxes, so
        /// without another preset both boxes start on "not used".
        /// </summary>
        public string gewaehltesAltersteilzeit = "-";
        public string gewaehltesBefristeteVertraege = "-";

        /// <summary>
        /// Dialog für die Zuordnungen der Datenbasis.
        /// </summary>
        /// <param name="mymainWin">Instanz des Programms</param>
        /// <param name="mainTabellen">Tabellen der Datenbank</param>
        /// <param name="mainDatenbank">Pfad der Datenbank</param>
        /// <param name="mainDBConnectionString">Verbindung zur Datenbank</param>
        /// <param name="mainDemoversion">läuft das Programm als Demoversion</param>
        public Zuordnungen(mainwindow mymainWin, List<string> mainTabellen, string mainDatenbank, string mainDBConnectionString, bool mainDemoversion)
        {
            InitializeComponent();
            mainWin = mymainWin;
            DBTabellen = mainTabellen;
            Datenbank = mainDatenbank;
            DBConnectionString = mainDBConnectionString;
            Demoversion = mainDemoversion;
        }

        /// <summary>
        /// Shown läuft nach dem Setzen der Vorgaben: Tabellen eintragen und die vorgegebene auswählen.
        /// </summary>
        private void Zuordnungen_Shown(object sender, EventArgs e)
        {
            // Shown fires only on the first display, so presets set between construction and
            // ShowDialog are already in place, and the list is built once.
            try
            {
                cTabelle.Items.Clear();
                foreach (string Tabelle in DBTabellen)
                {
                    cTabelle.Items.Add(Tabelle);
                }
                // If the preset is empty or is not among the tables, nothing is selected and the
                // five column boxes stay empty until the user picks a table. Selecting a matching
                // item changes the index, which runs cTabelle_SelectedIndexChanged to fill them.
                if (cTabelle.Items.Contains(geDBTabellen))
                {
                    cTabelle.SelectedItem = geDBTabellen;
                }
            }
            catch (Exception exp)
            {
                string Meldung = "Fehler:" + "\r\n\r\nException Message: " + exp.Message +
                "\r\n\r\nInner Exception: " + exp.InnerException + "\r\n\r\nTargetSite: " + exp.TargetSite +
                "\r\n\r\nStackTrace: " + exp.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
        }

        /// <summary>
        /// Liest die Spalten der gewählten Tabelle und wählt die vorgegebenen Spalten aus.
        /// </summary>
        private void cTabelle_SelectedIndexChanged(object sender, EventArgs e)
        {
            OleDbConnection con = new OleDbConnection(DBConnectionString);
            try
            {
                con.Open();
                // The third restriction is the table name, so only that table's columns come back,
                // one row each. For a table with columns Nr and Name, every box gets Nr and Name.
                DataTable Spalten = con.GetSchema("Columns", new string[] { null, null, cTabelle.Text });
                // Closed as soon as the schema has been read; the finally block closes the
                // connection only when an exception left it open.
                con.Close();

                // This order must match Vorgaben below, index by index: key, birth date, gender,
                // part-time, fixed-term.
                ComboBox[] Felder = { cKey, cGeburtsdatum, cGeschlecht, cAltersteilzeit, cBefristeteVertraege };
                foreach (ComboBox Feld in Felder)
                {
                    Feld.Items.Clear();
                }
                // Added before the column names so that "-" sits at index 0 in these two optional
                // boxes.
                cAltersteilzeit.Items.Add("-");
                cBefristeteVertraege.Items.Add("-");
                // Every column is offered in all five boxes, so nothing stops one column from
                // being chosen for several roles.
                foreach (DataRow row in Spalten.Rows)
                {
                    foreach (ComboBox Feld in Felder)
                    {
                        Feld.Items.Add(row["column_name"].ToString());
                    }
                }

                string[] Vorgaben = { geKey, gewaehltesGeburtsdatum, gewaehltesGeschlecht, gewaehltesAltersteilzeit, gewaehltesBefristeteVertraege };
                for (int i = 0; i < Felder.Length; i++)
                {
                    // A preset is selected only if the new table has a column with exactly that
                    // name; otherwise the box keeps no selection and its Text is empty. The
                    // gewaehlt fields change only on OK, so switching tables back and forth
                    // reapplies the same presets.
                    if (Vorgaben[i] != null && Felder[i].Items.Contains(Vorgaben[i]))
                    {
                        Felder[i].SelectedItem = Vorgaben[i];
                    }
                }
                // The two optional boxes never stay unselected: without a matching preset they
                // fall back to "-".
                if (cAltersteilzeit.SelectedIndex < 0) { cAltersteilzeit.SelectedIndex = 0; }
                if (cBefristeteVertraege.SelectedIndex < 0) { cBefristeteVertraege.SelectedIndex = 0; }
            }
            catch (Exception exp)
            {
                string Meldung = "Fehler:" + "\r\n\r\nException Message: " + exp.Message +
                "\r\n\r\nInner Exception: " + exp.InnerException + "\r\n\r\nTargetSite: " + exp.TargetSite +
                "\r\n\r\nStackTrace: " + exp.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
            finally
            {
                if (con.State != ConnectionState.Closed) { con.Close(); }
            }
        }

        /// <summary>
        /// Ohne Tabelle oder Schlüssel wird OK abgewiesen; sonst werden die Zuordnungen gespeichert
        /// und der Dialog mit OK geschlossen.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            // Only the table and the key are required. A birth date or gender box left without a
            // selection has empty Text and is saved as an empty string.
            if (cTabelle.Text == string.Empty || cKey.Text == string.Empty)
            {
                MessageBox.Show("Sie müssen eine Tabelle und einen Schlüssel auswählen.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OleDbConnection con = new OleDbConnection(DBConnectionString);
            try
            {
                // The public fields are set before the write. After a database error they already
                // hold the new choice, while DialogResult stays unset and the dialog stays open.
                gewaehltesDBTabellen = cTabelle.Text;
                gewaehlterKey = cKey.Text;
                gewaehltesGeburtsdatum = cGeburtsdatum.Text;
                gewaehltesGeschlecht = cGeschlecht.Text;
                gewaehltesAltersteilzeit = cAltersteilzeit.Text;
                gewaehltesBefristeteVertraege = cBefristeteVertraege.Text;

                con.Open();
                OleDbCommand command = new OleDbCommand();
                command.Connection = con;
                // The check uses the caller's list, not the database. Adding the name afterwards
                // stops a second OK from creating the table again.
                if (!DBTabellen.Contains("HCscore3"))
                {
                    // The Tabelle column is created here but left empty by the inserts below.
                    command.CommandText = "CREATE TABLE HCscore3 (Typ TEXT(50), Tabelle TEXT(100), Eigenschaft TEXT(100), Wert TEXT(255));";
                    command.ExecuteNonQuery();
                    DBTabellen.Add("HCscore3");
                }
                string[] Eigenschaften = { "Tabelle", "Key", "Geburtsdatum", "Geschlecht", "Altersteilzeit", "BefristeteVertraege" };
                string[] Werte = { gewaehltesDBTabellen, gewaehlterKey, gewaehltesGeburtsdatum, gewaehltesGeschlecht, gewaehltesAltersteilzeit, gewaehltesBefristeteVertraege };
                for (int i = 0; i < Eigenschaften.Length; i++)
                {
                    // Parameters bind by position, so they are cleared on each pass: the DELETE
                    // uses only Eigenschaft, and the INSERT reuses it and appends Wert as the
                    // second. For i = 1 this deletes the 'zuletzt' row for Key and inserts
                    // ('zuletzt', 'Key', gewaehlterKey).
                    command.Parameters.Clear();
                    command.CommandText = "DELETE * FROM HCscore3 WHERE Typ='zuletzt' AND Eigenschaft=?;";
                    command.Parameters.AddWithValue("@Eigenschaft", Eigenschaften[i]);
                    command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO HCscore3 (Typ,Eigenschaft,Wert) VALUES ('zuletzt',?,?);";
                    command.Parameters.AddWithValue("@Wert", Werte[i]);
                    command.ExecuteNonQuery();
                }
                con.Close();
                // Setting DialogResult closes the modal dialog with OK; this line is reached only
                // if every delete and insert succeeded.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                string Meldung = "Fehler:" + "\r\n\r\nException Message: " + exp.Message +
                "\r\n\r\nInner Exception: " + exp.InnerException + "\r\n\r\nTargetSite: " + exp.TargetSite +
                "\r\n\r\nStackTrace: " + exp.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(Meldung);
            }
            finally
            {
                if (con.State != ConnectionState.Closed) { con.Close(); }
            }
        }
    }
}
