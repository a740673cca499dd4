using System;
using System.Windows.Forms;

namespace HCscore3
{
    public partial class Eingabefenster : Form
    {
        private mainwindow mainWin;

        /// <summary>
        /// After an OK result the text is never empty. After Abbruch it may be.
        /// </summary>
        public string Parameter
        {
            get
            {
                return tName.Text;
            }
            set
            {
                tName.Text = value;
            }
        }
        public Eingabefenster(mainwindow mymainWin, string Fenstername, string Parametername)
        {
            InitializeComponent();
            mainWin = mymainWin;

            try
            {
                this.Text = Fenstername;
                lName.Text = Parametername;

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
        /// Also runs when Enter triggers it as AcceptButton. Only an exactly empty text keeps the
        /// dialog open; a name of only spaces passes.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (tName.Text == string.Empty)
                {
                    MessageBox.Show("Sie müssen einen Namen eingeben.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // bOK trägt kein DialogResult: Mono löst FormClosing schon beim Setzen des
                    // DialogResult aus, also vor diesem Handler, und schlösse auch ohne Namen.
                    DialogResult = DialogResult.OK;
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
    }
}
