// TEMPORARY PLACEHOLDER, replaced by the real form
using System.Windows.Forms;
namespace HCscore3 { public class Lizenz : Form { public Lizenz(string l) { } } }
