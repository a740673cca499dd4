/*
 * Compares two chosen columns of the first table in a shared DataSet by building two-level trees
 * in both directions: each distinct value of one column, with the distinct values of the other
 * column found in the same rows beneath it. The constructor copies the column headings into two
 * lists, and Load binds those lists to the two combo boxes. The check button reads the chosen
 * headings and walks every row twice, once per tree. Rows with an empty value in either column are
 * left out and produce one error message after both trees are built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace HCscore3
{
    public partial class Konsistenz : Form
    {
        /// <summary>
        /// Separate lists give each combo box its own binding position; with one shared list in the
        /// same BindingContext, choosing a heading in one box would also change the other.
        /// </summary>
        List<string> Feld1 = new List<string>();
        List<string> Feld2 = new List<string>();
        /// <summary>
        /// Replaced in the constructor by the caller's DataSet, so the check reads the main
        /// window's data; only Tables[0] is used.
        /// </summary>
        DataSet ds = new DataSet();
        mainwindow mainWin;
        public Konsistenz(mainwindow mymainWin, List<string> mainUeberschriften, DataSet mainDataSet)
        {

            InitializeComponent();
            mainWin = mymainWin;
            try
            { 
                ds = mainDataSet;
                foreach (string s in mainUeberschriften)
                {
                    Feld1.Add(s);
                    Feld2.Add(s);
                }
            }
            catch (Exception ex)
            {
                string str = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: "+ ex.StackTrace;
                MessageBox.Show(str, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(str); 
            }
        }

        private void Konsistenz_Load(object sender, EventArgs e)
        {
            try
            {
                // Because the lists hold plain strings, SelectedValue later returns the chosen
                // heading itself.
                cFeld1.DataSource = Feld1;
                cFeld2.DataSource = Feld2;
            }
            catch (Exception ex)
            {
                string str = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: "+ ex.StackTrace;
                MessageBox.Show(str, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(str); 
            }


        }

        private void bUeberpruefen_Click(object sender, EventArgs e)
        {
            try
            {

                // If a list is empty, SelectedValue is null and ToString throws into the catch
                // block below.
                string Ueberschrift1 = cFeld1.SelectedValue.ToString();
                string Ueberschrift2 = cFeld2.SelectedValue.ToString();
                string U1 = string.Empty;
                string U2 = string.Empty;


                ltvFeld1.Text = Ueberschrift1 + " -> " + Ueberschrift2;
                ltvFeld2.Text = Ueberschrift2 + " -> " + Ueberschrift1;


                tvFeld1.BeginUpdate();
                tvFeld1.Nodes.Clear();

                bool leereSpalteninhalte = false;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A DBNull cell converts to an empty string, so missing values count as empty.
                    // A heading that is not a column of the table throws.
                    U1 = dr[Ueberschrift1].ToString();
                    U2 = dr[Ueberschrift2].ToString();
                    if (U1 != string.Empty && U2 != string.Empty)
                    {
                        // Nodes are keyed by cell value, so rows group under one parent per U1,
                        // and the inner check keeps each U2 once. Example: rows (A,x), (A,y),
                        // (A,x) give node A with children x and y. A parent with more than one
                        // child means the value pairs with several others.
                        if (!tvFeld1.Nodes.ContainsKey(U1))
                        {
                            tvFeld1.Nodes.Add(U1, U1);
                            tvFeld1.Nodes[U1].Nodes.Add(U2, U2);
                        }
                        else
                        {
                            if (!tvFeld1.Nodes[U1].Nodes.ContainsKey(U2)) { tvFeld1.Nodes[U1].Nodes.Add(U2, U2); }
                        }
                    }
                    else
                    {
                        leereSpalteninhalte = true;
                    }
                }
                tvFeld1.ExpandAll();
                tvFeld1.EndUpdate();

                tvFeld2.BeginUpdate();
                tvFeld2.Nodes.Clear();
                // Same pass with the roles swapped, grouping by U2.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    U1 = dr[Ueberschrift1].ToString();
                    U2 = dr[Ueberschrift2].ToString();
                    if (U1 != string.Empty && U2 != string.Empty)
                    {
                        if (!tvFeld2.Nodes.ContainsKey(U2))
                        {
                            tvFeld2.Nodes.Add(U2, U2);
                            tvFeld2.Nodes[U2].Nodes.Add(U1, U1);
                        }
                        else
                        {
                            if (!tvFeld2.Nodes[U2].Nodes.ContainsKey(U1)) { tvFeld2.Nodes[U2].Nodes.Add(U1, U1); }
                        }
                    }
                    else
                    {
                        leereSpalteninhalte = true;
                    }
                }
                tvFeld2.ExpandAll();
                tvFeld2.EndUpdate();

                // Either pass may set the flag; one message is shown however many rows were
                // skipped.
                if (leereSpalteninhalte)
                {
                    MessageBox.Show("Bei der Konsistenzprüfung sind Fehler durch leere Spalteninhalte aufgetreten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    leereSpalteninhalte = false;
                }
            }
            catch (Exception ex)
            {
                // This handler only shows the message; it includes no stack trace and does not
                // call mainWin.FehlerMelden.
                string str = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite;
                MessageBox.Show(str, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void bAbbruch_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
