/*
 * Demo notice dialog whose link label, when clicked, passes its web address to Process.Start.
 */
using System.Windows.Forms;

namespace HCscore3
{
    public partial class Demoversion : Form
    {
        public Demoversion()
        {
            InitializeComponent();
        }

        private void lLhcscore3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.programm-homepage.example");
        }
    }
}
