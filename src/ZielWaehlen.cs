using System;
using System.Windows.Forms;

namespace HCscore3
{
    /// <summary>
    /// Mit diesem Dialog wird der Knoten ausgewählt, in den die markierten Einträge verschoben werden.
    /// </summary>
    public partial class ZielWaehlen : Form
    {
        mainwindow mainWin;
        /// <summary>
        /// Der gewählte Knoten (aus der Kopie des Baums); nach OK nie null.
        /// </summary>
        public TreeNode gewaehltesZiel;
        private bool PossibleClosing = true;

        /// <summary>
        /// Dialog für die Auswahl des Zielknotens.
        /// </summary>
        /// <param name="mymainWin">Instanz des Programms</param>
        /// <param name="mainBaum">Baum der im Hauptfenster bzw. Baumansicht angezeigt wird</param>
        public ZielWaehlen(mainwindow mymainWin, TreeView mainBaum)
        {
            InitializeComponent();
            this.mainWin = mymainWin;
            try
            {
                //-- Änderungen nicht anzeigen
                tvBaum.BeginUpdate();
                //-- Clone erstellen und in lokalem Baum anzeigen
                tvBaum.Nodes.Add((TreeNode) mainBaum.Nodes[0].Clone());
                tvBaum.Sort();
                tvBaum.ExpandAll();
                //-- Änderungen anzeigen
                tvBaum.EndUpdate();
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
        /// Übernehmen des ausgewählten Knotens und schließen des Dialogs.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            if (tvBaum.SelectedNode != null)
            {
                gewaehltesZiel = tvBaum.SelectedNode;
                PossibleClosing = true;
            }
            else
            {
                MessageBox.Show("Sie haben noch keinen Zielknoten ausgewählt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // bOK trägt DialogResult.OK; FormClosing bricht dieses eine Schließen ab.
                PossibleClosing = false;
            }
        }

        /// <summary>
        /// Nur schließen, wenn ein Ziel gewählt wurde oder der Dialog abgebrochen wird.
        /// </summary>
        private void ZielWaehlen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PossibleClosing == false)
                e.Cancel = true;
            PossibleClosing = true;
        }
    }
}
