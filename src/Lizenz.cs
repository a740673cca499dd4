using System.Windows.Forms;

namespace HCscore3
{
    public partial class Lizenz : Form
    {
        /// <summary>
        /// Zeigt die Lizenzinformationen, die mainwindow aus der Lizenzdatei gelesen hat.
        /// </summary>
        public Lizenz(string Lizenzdatei)
        {
            InitializeComponent();
            tLizenz.Text = Lizenzdatei;
        }
    }
}
