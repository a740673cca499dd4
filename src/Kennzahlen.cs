// TEMPORARY PLACEHOLDER, replaced by the real form
using System.Data; using System.Windows.Forms;
namespace HCscore3 { public class Kennzahlen : Form { public Kennzahlen(mainwindow m, string k, DataTable d, string g, string gb) { } } }
