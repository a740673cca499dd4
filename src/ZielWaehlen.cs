// TEMPORARY PLACEHOLDER, replaced by the real form
using System.Windows.Forms;
namespace HCscore3 { public class ZielWaehlen : Form { public TreeNode gewaehltesZiel; public ZielWaehlen(mainwindow m, TreeView t) { } } }
