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
                // bOK trägt kein DialogResult, damit der Dialog ohne Auswahl offen bleibt.
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Sie haben noch keinen Zielknoten ausgewählt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
