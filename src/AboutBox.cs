using System.Windows.Forms;

namespace HCscore3
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // Die Version liest mainwindow genauso für die Updateprüfung.
            lVersion.Text = "Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
