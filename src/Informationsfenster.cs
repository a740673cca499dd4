using System;
using System.Windows.Forms;

namespace HCscore3
{
    /// <summary>
    /// Zeigt einen langen Informationstext mit seiner Überschrift als Fenstertitel an.
    /// </summary>
    public partial class Informationsfenster : Form
    {
        public Informationsfenster(string Infotext, string Ueberschrift)
        {
            InitializeComponent();
            this.Text = Ueberschrift;
            tInfotext.Text = Infotext;
            // Der Text soll nicht markiert erscheinen.
            tInfotext.Select(0, 0);
        }

        private void bSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
