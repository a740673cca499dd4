// TEMPORARY PLACEHOLDER, replaced by the real form
using System.Collections.Generic; using System.Windows.Forms;
namespace HCscore3 { public class Struktur_auswaehlen : Form { public string gewaehlteStruktur = ""; public Struktur_auswaehlen(mainwindow m, List<string> u) { } } }
