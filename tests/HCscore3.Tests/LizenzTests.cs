// Lizenzieren (Aktivierung, falscher Schlüssel) und Lizenz (zeigt den Lizenztext).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HCscore3.Tests
{
    public class LizenzTests
    {
        /// <summary>Schließt jede MessageBox, die während aktion erscheint, mit OK und gibt ihre Texte zurück.</summary>
        static List<string> Meldungen(Action aktion)
        {
            // Only boxes whose DialogResult is still None are picked, so each box is recorded
            // once, and every box is answered OK.
            var texte = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None);
                if (box != null)
                {
                    texte.Add(TestUtil.Get<string>(box, "msgbox_text"));
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { aktion(); } finally { timer.Dispose(); }
            return texte;
        }

        static Lizenzieren Aktiviert(string lic)
        {
            // No owner window is passed, and lic is the path of the licence file that the tests
            // read back afterwards.
            var l = new Lizenzieren(null, lic);
            foreach (var feld in new[] { "tFirmenname", "tBenutzername", "tStrasse", "tPLZ", "tOrt" })
            {
                // Each box gets its own name without the leading t, so tPLZ holds PLZ. The
                // expected start of the file below is built from these five values.
                TestUtil.Get<TextBox>(l, feld).Text = feld.Substring(1);
            }
            // Requesting the activation code writes the licence file and fills tAktivierungscode.
            TestUtil.Call(l, "bAktivierungscode_Click", null, EventArgs.Empty);
            return l;
        }

        [Fact]
        public void AktivierungSchreibtLizenzdateiUndZeigtCode()
        {
            // The licence file is placed in the directory of a fresh test database.
            string lic = Path.Combine(Path.GetDirectoryName(TestUtil.NeueDatenbank()), "HCscore3.lic");
            var l = Aktiviert(lic);
            Assert.NotEqual("", TestUtil.Get<TextBox>(l, "tAktivierungscode").Text);
            // The five values are written one per line with CRLF and are followed by a Datum line.
            Assert.StartsWith("Firmenname\r\nBenutzername\r\nStrasse\r\nPLZ\r\nOrt\r\nDatum: ", File.ReadAllText(lic));
            // An activation alone records no licence number.
            Assert.DoesNotContain("Lizenznummer", File.ReadAllText(lic));
        }

        [Fact]
        public void FalscherSchluesselWirdAbgelehnt()
        {
            string lic = Path.Combine(Path.GetDirectoryName(TestUtil.NeueDatenbank()), "HCscore3.lic");
            var l = Aktiviert(lic);
            // A code that is not a valid licence key for this activation.
            TestUtil.Get<TextBox>(l, "tLizenzcode").Text = "12345";
            var texte = Meldungen(() => TestUtil.Call(l, "bLizenscode_Click", null, EventArgs.Empty));
            // Exactly one message, with exactly this text, is shown.
            Assert.Equal(new[] { "Der Lizenzschlüssel ist ungültig." }, texte);
            // The form is not closed with OK, and the file still holds no licence number.
            Assert.NotEqual(DialogResult.OK, l.DialogResult);
            Assert.DoesNotContain("Lizenznummer", File.ReadAllText(lic));
        }

        [Fact]
        public void LizenzZeigtDenLizenztext()
        {
            string text = "lizenziert für:\r\nFirma\r\nName\r\n\r\nLizenz erstellt: 01.02.2025";
            // The text is shown unchanged, including its blank line, and the box cannot be edited.
            var tLizenz = TestUtil.Get<TextBox>(new Lizenz(text), "tLizenz");
            Assert.Equal(text, tLizenz.Text);
            Assert.True(tLizenz.ReadOnly);
        }
    }
}
