// Farbpalette schreibt die gewählte Farbe in die ganze Liste; die Farben überstehen einen Neustart.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HCscore3.Tests
{
    public class FarbpaletteTests
    {
        [Fact]
        public void OkSchreibtGewaehlteFarbeInDieGanzeListe()
        {
            // The returned path is not needed; the call only gives mainwindow a fresh database to
            // start from.
            TestUtil.NeueDatenbank();
            var mw = new mainwindow();
            var f = new Farbpalette(mw);
            // Field 1 is coloured directly, and OK must copy that colour into Farben[1].
            TestUtil.Get<List<Button>>(f, "Farbfelder")[1].BackColor = Color.FromArgb(10, 20, 30);
            TestUtil.Call(f, "bOK_Click", null, EventArgs.Empty);
            // OK fills all 500 entries of Farben[1], not just the first. Colours are compared by
            // ToArgb, so a named and an unnamed colour with equal channels still match.
            Assert.Equal(500, mw.Farben[1].Count);
            Assert.All(mw.Farben[1].Cast<Color>(), c => Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), c.ToArgb()));
        }

        [Fact]
        public void FarbenKommenNachNeustartZurueck()
        {
            TestUtil.NeueDatenbank();
            var alt = new mainwindow();
            // Each of the 16 lists gets 500 entries in one colour whose red channel is i, so every
            // list can be told apart after the reload.
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 500; j++) alt.Farben[i][j] = Color.FromArgb(i, 100, 200);
            }
            // Closing saves the colours, and the Load handler of a new mainwindow reads them back.
            TestUtil.Call(alt, "mainwindow_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));

            var neu = new mainwindow();
            TestUtil.Call(neu, "mainwindow_Load", null, EventArgs.Empty);
            for (int i = 0; i < 16; i++)
            {
                // The first entry of every one of the 16 lists must survive the restart.
                Assert.Equal(Color.FromArgb(i, 100, 200).ToArgb(), ((Color)neu.Farben[i][0]).ToArgb());
            }
            // Only lists 0 to 7 are checked across all 500 entries.
            for (int i = 0; i < 8; i++)
            {
                Assert.Equal(500, neu.Farben[i].Count);
                Assert.All(neu.Farben[i].Cast<Color>(), c => Assert.Equal(Color.FromArgb(i, 100, 200).ToArgb(), c.ToArgb()));
            }
        }
    }
}
