/*
 * Starts the application: enables visual styles, makes controls default to GDI text rendering,
 * then runs a mainwindow form until it closes.
 */
using System;
using System.Windows.Forms;

namespace HCscore3
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainwindow());
        }
    }
}
