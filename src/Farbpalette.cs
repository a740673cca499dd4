/*
 * Builds a colour dialog with one flat button per list in mainWin.Farben, four per row, whose
 * background holds that list's chosen colour. Clicking a button opens the colour dialog preset to
 * its colour. OK then copies each button's colour into every entry of the matching list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HCscore3
{
    public partial class Farbpalette : Form
    {
        private mainwindow mainWin;
        // ein Farbfeld je Liste in mainWin.Farben; die Hintergrundfarbe ist die gewählte Farbe
        private List<Button> Farbfelder = new List<Button>();

        public Farbpalette(mainwindow mymainWin)
        {
            InitializeComponent();
            mainWin = mymainWin;
            for (int i = 0; i < mainWin.Farben.Length; i++)
            {
                Button bFarbe = new Button();
                bFarbe.FlatStyle = FlatStyle.Flat;
                // Four buttons per row, 90 px apart, rows 40 px apart: i = 5 gives column 1, row
                // 1, so the button sits at (100, 60).
                bFarbe.Location = new Point(10 + (i % 4) * 90, 20 + (i / 4) * 40);
                bFarbe.Size = new Size(80, 30);
                bFarbe.Text = "Reihe " + (i + 1);
                bFarbe.Click += new EventHandler(this.bFarbe_Click);
                // The button starts with the first entry of its list.
                FarbeAnzeigen(bFarbe, (Color)mainWin.Farben[i][0]);
                Farbfelder.Add(bFarbe);
                gFarben.Controls.Add(bFarbe);
            }
        }

        private void FarbeAnzeigen(Button bFarbe, Color Farbe)
        {
            bFarbe.BackColor = Farbe;
            // The weights sum to 1000, so 128000 means a weighted brightness of 128. Blue
            // (0,0,255) scores 29070 and gets white text; yellow (255,255,0) scores 225930 and
            // gets black text.
            bFarbe.ForeColor = Farbe.R * 299 + Farbe.G * 587 + Farbe.B * 114 < 128000 ? Color.White : Color.Black;
        }

        private void bFarbe_Click(object sender, EventArgs e)
        {
            Button bFarbe = (Button)sender;
            // Presetting the current colour means a cancelled dialog leaves the button unchanged.
            cdFarbe.Color = bFarbe.BackColor;
            if (cdFarbe.ShowDialog() == DialogResult.OK)
            {
                FarbeAnzeigen(bFarbe, cdFarbe.Color);
            }
        }

        /// <summary>
        /// schreibt die gewählte Farbe in jeden Eintrag ihrer Liste, die Anzahl bleibt
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Index i matches Farbfelder to Farben because the constructor added the buttons
                // in list order.
                for (int i = 0; i < Farbfelder.Count; i++)
                {
                    for (int j = 0; j < mainWin.Farben[i].Count; j++)
                    {
                        mainWin.Farben[i][j] = Farbfelder[i].BackColor;
                    }
                }
            }
            catch (Exception ex)
            {
                String Meldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
                MessageBox.Show(Meldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The same message is also passed to the main window's error report.
                mainWin.FehlerMelden(Meldung);
            }
        }
    }
}
