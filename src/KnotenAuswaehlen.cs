#region Usings

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace HCscore3
{
    /// <summary>
    /// Mit diesem Dialog werden die Knoten ausgewählt, die im Vergleichsdialog angezeigt werden sollen.
    /// </summary>
    public partial class KnotenAuswaehlen : Form
    {
        mainwindow mainWin;
        /// <summary>
        /// Holds the chosen entries in the order they were added and serves as the list box's data
        /// source.
        /// </summary>
        public List<string> gewaehlteKnoten = new List<string>();

        /// <summary>
        /// Dialog für die Auswahl der im Vergleichsdialog anzuzeigenden Knoten.
        /// </summary>
        /// <param name="mymainWin">Instanz des Programms</param>
        /// <param name="mainBaum">Baum der im Hauptfenster bzw. Baumansicht angezeigt wird</param>
        public KnotenAuswaehlen(mainwindow mymainWin, TreeView mainBaum)
        {
            InitializeComponent();
            this.mainWin = mymainWin;
            //-- Änderungen nicht anzeigen
            try
            {
                tvBaum.BeginUpdate();
                //-- Clone erstellen und in lokalem Baum anzeigen
                tvBaum.Nodes.Add((TreeNode) mainBaum.Nodes[0].Clone());
                // Sorts the copied nodes by text.
                tvBaum.Sort();
                tvBaum.ExpandAll();
                //-- Änderungen anzeigen
                tvBaum.EndUpdate();

                //-- DataSource für ListBox einrichten
                lgewaehlteKnoten.DataSource = gewaehlteKnoten;
            }
            catch (Exception fehler)
            {
                // The same text goes to the message box and to the main window's error report.
                string fehlermeldung = "Fehler:\r\n\r\n" +
                    "Exception Message: " + fehler.Message +
                    "\r\n\r\nInner Exception: " + fehler.InnerException +
                    "\r\n\r\nTargetSite: " + fehler.TargetSite +
                    "\r\n\r\nStackTrace: " + fehler.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }

        #region Ereignisbehandlung OK, Abbruch, Auswaehlen, Entfernen
        /// <summary>
        /// Ausgewählte Knoten(s) zu Auswahl hinzufügen.
        /// </summary>
        private void bAuswaehlen_Click(object sender, EventArgs e)
        {
            try
            {
                //-- Prüfung, ob dieser Knoten schon in der workList ist:
                foreach (string d in gewaehlteKnoten)
                {
                    // Entries are compared by node text, so two nodes with the same text are added
                    // only once.
                    if (d == tvBaum.SelectedNode.Text)
                        return;
                }

                gewaehlteKnoten.Add(tvBaum.SelectedNode.Text);

                //-- ListBox neu einrichten
                lgewaehlteKnoten.DataSource = null;
                // List<T> raises no change notifications, and assigning the same list again does
                // not rebind. Clearing the source first forces the box to show the current
                // contents.
                lgewaehlteKnoten.DataSource = gewaehlteKnoten;
            }
            catch (Exception fehler)
            {
                string fehlermeldung = "Fehler:\r\n\r\n" +
                    "Exception Message: " + fehler.Message +
                    "\r\n\r\nInner Exception: " + fehler.InnerException +
                    "\r\n\r\nTargetSite: " + fehler.TargetSite +
                    "\r\n\r\nStackTrace: " + fehler.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }

        /// <summary>
        /// Knoten(s) wieder aus Auswahl entfernen.
        /// </summary>
        private void bEntfernen_Click(object sender, EventArgs e)
        {
            try
            {
                // The bound list changes inside this loop, but the box shows those changes only at
                // the rebind below.
                foreach (string l in lgewaehlteKnoten.SelectedItems)
                {
                    // Remove drops only the first equal string and ignores strings that are not in
                    // the list.
                    gewaehlteKnoten.Remove(l);
                }

                //-- ListBox neu einrichten
                lgewaehlteKnoten.DataSource = null;
                lgewaehlteKnoten.DataSource = gewaehlteKnoten;
            }
            catch (Exception fehler)
            {
                string fehlermeldung = "Fehler:\r\n\r\n" +
                    "Exception Message: " + fehler.Message +
                    "\r\n\r\nInner Exception: " + fehler.InnerException +
                    "\r\n\r\nTargetSite: " + fehler.TargetSite +
                    "\r\n\r\nStackTrace: " + fehler.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }

        /// <summary>
        /// Abbruch / Schließen des Dialogs.
        /// </summary>
        private void bAbbruch_Click(object sender, EventArgs e)
        {
            Close();

        }

        /// <summary>
        /// Übernehmen der ausgewählten Knoten und schließen des Dialogs.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            if (gewaehlteKnoten.Count > 0)
            {
                // bOK trägt kein DialogResult: Mono löst FormClosing schon beim Setzen des
                // DialogResult aus, also vor diesem Handler, und schlösse auch ohne Auswahl.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Sie haben noch keine Elemente für den Vergleich ausgewählt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Ereignisbehandlung DoubleClick
        /// <summary>
        /// Knoten per DoubleClick in Liste der ausgewählten Knoten übernehmen.
        /// </summary>
        private void tvBaum_DoubleClick(object sender, EventArgs e)
        {
            // The sender is ignored by the handler, so passing this form is enough.
            bAuswaehlen_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Knoten per DoubleClick in Liste der ausgewählten Knoten entfernen.
        /// </summary>
        private void lgewaehlteKnoten_DoubleClick(object sender, EventArgs e)
        {
            bEntfernen_Click(this, EventArgs.Empty);
        }
        #endregion

        #region Ereignisbehandlung Keine und Alle
        /// <summary>
        /// Nested Method zum hinzufügen aller Elemente.
        /// </summary>
        private void AddToList(TreeNode treeNode)
        {
            // Each level catches its own errors. A failure in one subtree is reported, and the
            // parent goes on with its next child.
            try
            {
                // The walk is pre-order, so each parent is added before its children. There is no
                // duplicate check here. Like manual adding, this uses the node's Text.
                gewaehlteKnoten.Add(treeNode.Text);
                foreach (TreeNode nestedNode in treeNode.Nodes)
                {
                    AddToList(nestedNode);
                }
            }
            catch (Exception fehler)
            {
                string fehlermeldung = "Fehler:\r\n\r\n" +
                    "Exception Message: " + fehler.Message +
                    "\r\n\r\nInner Exception: " + fehler.InnerException +
                    "\r\n\r\nTargetSite: " + fehler.TargetSite +
                    "\r\n\r\nStackTrace: " + fehler.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }

        /// <summary>
        /// Keine Elemente anzeigen.
        /// </summary>
        private void bKeine_Click(object sender, EventArgs e)
        {
            try
            {
                //-- alle Elemente aus der workList löschen
                gewaehlteKnoten.Clear();

                //-- ListBox neu einrichten
                lgewaehlteKnoten.DataSource = null;
                lgewaehlteKnoten.DataSource = gewaehlteKnoten;
            }
            catch (Exception fehler)
            {
                string fehlermeldung = "Fehler:\r\n\r\n" +
                    "Exception Message: " + fehler.Message +
                    "\r\n\r\nInner Exception: " + fehler.InnerException +
                    "\r\n\r\nTargetSite: " + fehler.TargetSite +
                    "\r\n\r\nStackTrace: " + fehler.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }

        /// <summary>
        /// Alle Elemente anzeigen.
        /// </summary>
        private void bAlle_Click(object sender, EventArgs e)
        {
            try
            {
                //-- Alle Elemente aus der workList löschen
                gewaehlteKnoten.Clear();

                //-- alle Elemente in die workList hinzufügen
                foreach (TreeNode treeNode in tvBaum.Nodes)
                    AddToList(treeNode);

                //-- ListBox neu einrichten
                lgewaehlteKnoten.DataSource = null;
                lgewaehlteKnoten.DataSource = gewaehlteKnoten;
            }
            catch (Exception fehler)
            {
                string fehlermeldung = "Fehler:\r\n\r\n" +
                    "Exception Message: " + fehler.Message +
                    "\r\n\r\nInner Exception: " + fehler.InnerException +
                    "\r\n\r\nTargetSite: " + fehler.TargetSite +
                    "\r\n\r\nStackTrace: " + fehler.StackTrace;
                MessageBox.Show(fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(fehlermeldung);
            }
        }
        #endregion
    }
}
