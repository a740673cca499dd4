// TEMPORARY PLACEHOLDER, replaced by the real form
using System.Windows.Forms;
namespace HCscore3 { public class Informationsfenster : Form { public Informationsfenster(string t, string u) { } } }
