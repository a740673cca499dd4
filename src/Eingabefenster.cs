using System;
using System.Windows.Forms;

namespace HCscore3
{
    public partial class Eingabefenster : Form
    {
        private mainwindow mainWin;
        /// <summary>
        /// Set by the OK click and read by FormClosing, to stop the close that the OK button's
        /// DialogResult starts.
        /// </summary>
        private bool cancelclose;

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
        /// Runs before the close that DialogResult.OK starts, including when Enter triggers it as
        /// AcceptButton. Only an exactly empty text blocks the close; a name of only spaces passes.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (tName.Text == string.Empty)
                {
                    MessageBox.Show("Sie müssen einen Namen eingeben.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cancelclose = true;
                }
                else
                {
                    cancelclose = false;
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

        private void Eingabefenster_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Cancels just this one close and clears the flag, so Abbruch or a later valid OK
                // still closes.
                if (cancelclose)
                {
                    e.Cancel = true;
                    cancelclose = false;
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
