// TEMPORARY PLACEHOLDER, replaced by the real form
using System.Windows.Forms;
namespace HCscore3 { public class SplashScreen : Form { public void setLizenz(string s) { } public void SplashScreenClose() { Close(); } } }
