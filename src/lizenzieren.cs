/*
 * Runs the licensing dialog. From the company and address fields, a timestamp and the model and
 * signature of the first physical disk it builds a hash-based activation code. It accepts a typed
 * license code only if that code equals a second hash of the activation code. Both button paths
 * write the license file, and Lizenzieren_Load reads it back to refill the fields and recompute
 * the same activation code. The shared fields Aktivierungsstring, Aktivierungsdatum, Festplatte
 * and Aktivierungsinformationen must be filled, by a button or by Load, before bLizenscode_Click
 * compares codes. The time-limited path sends the data to a server through mainWin.HttpPost and
 * does no local code check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Web;

namespace HCscore3
{
    public partial class Lizenzieren : Form
    {
        /// <summary>
        /// The five address fields joined by CRLF in the order Firma, Benutzer, Straße, PLZ, Ort;
        /// these are also the first five lines of the license file that Lizenzieren_Load parses
        /// back.
        /// </summary>
        private string Aktivierungsstring = string.Empty;
        /// <summary>
        /// Set to "Model SN: Signature" of \\.\PHYSICALDRIVE0, to "Dummy" when the WMI query fails
        /// in a button handler, or left at its previous value if no such drive is listed.
        /// </summary>
        private string Festplatte = string.Empty;
        /// <summary>
        /// Input to GenerateAkt: Aktivierungsstring, a CRLF, then the date text with Festplatte
        /// appended directly after it, with no separator.
        /// </summary>
        public string Aktivierungsinformationen = string.Empty;
        /// <summary>
        /// DateTime.Now as text in the current culture; it is stored after "Datum: " and read back
        /// verbatim, so the recomputed activation code matches.
        /// </summary>
        private string Aktivierungsdatum = string.Empty;
        private string Lizenzstring = string.Empty;
        private string Lizenzfile = string.Empty;
        private mainwindow mainWin;

        public Lizenzieren(mainwindow mymainWin, string myLizenzfile)
        {
            InitializeComponent();
            mainWin = mymainWin;
            Lizenzfile = myLizenzfile;
        }

        /// <summary>
        /// Will not regenerate while a code is shown; the TextChanged handlers clear the box, so
        /// editing any address field allows a fresh code with a new timestamp.
        /// </summary>
        private void bAktivierungscode_Click(object sender, EventArgs e)
        {
            try
            {
                if (tAktivierungscode.Text != string.Empty)
                {
                    MessageBox.Show("Sie haben bereits einen Aktivierungscode erzeugt.", 
                        "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Without a company name nothing happens and no message is shown.
                    if (tFirmenname.Text != string.Empty)
                    {
                        Aktivierungsstring = tFirmenname.Text + "\r\n" + tBenutzername.Text + "\r\n" + tStrasse.Text +
                            "\r\n" + tPLZ.Text + "\r\n" + tOrt.Text;
                        /**
                        * Suche des Win32_DiskDrive für die Ermittlung der correspondenten
                        * Seriennummer
                        */
                        try
                        {
                            System.Management.ManagementObjectSearcher HWIDs =
                                new System.Management.ManagementObjectSearcher("select * from Win32_DiskDrive");
                            // Every entry whose DeviceID is PHYSICALDRIVE0 overwrites Festplatte;
                            // if none matches, the value from an earlier call or from Load stays.
                            foreach (System.Management.ManagementBaseObject HWID in HWIDs.Get())
                            {
                                if (HWID["DeviceID"].ToString() == @"\\.\PHYSICALDRIVE0")
                                {
                                    Festplatte = (HWID["Model"].ToString() + " SN: " + HWID["Signature"].ToString());
                                }
                            }
                        }
                        catch (Exception pcID_ex)
                        {
                            // Any WMI failure falls back to fixed text, so an activation code can
                            // still be produced.
                            Festplatte = "Dummy";
                        }

                        // The timestamp makes each press give a different code, even when the
                        // address data is unchanged.
                        Aktivierungsdatum = DateTime.Now.ToString();
                        this.Aktivierungsinformationen = Aktivierungsstring + "\r\n" + this.Aktivierungsdatum + Festplatte;
                        // The code is shown before the file is written; if writeAkt fails it shows
                        // its own message, but the code stays in the box.
                        tAktivierungscode.Text = GenerateAkt(this.Aktivierungsinformationen);
                        this.writeAkt();
                    }
                }
            }
            catch (Exception exx)
            {
                // Any other exception is formatted with its message, inner exception, target site
                // and stack trace, shown, and the same text is passed to mainWin.FehlerMelden.
                string error = "Fehler:\r\n\r\nException Message: " + exx.Message + "\r\n\r\nInner Exception: " + exx.InnerException +
                    "\r\n\r\nTargetSite: " + exx.TargetSite + "\r\n\r\nStackTrace: " + exx.StackTrace;

                MessageBox.Show(error, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(error);
            }
        }

        /// <summary>
        /// Overwrites the license file, since File.Create truncates it, with the address lines and
        /// a "Datum: " line. If the time-limited option is selected it also adds the
        /// "zeitbeschränkt" marker that Load looks for. Returns true on failure and false on
        /// success.
        /// </summary>
        private bool writeAkt()
        {
            bool error = false;
            string sAktivierungsstring = string.Empty;
            try
            {
                // Encoding.Default must match the reader in getLizenz so that umlauts in the
                // address and in the marker round-trip.
                using (StreamWriter lwriter = new StreamWriter(File.Create(Lizenzfile), Encoding.Default))
                {
                    if(rUnbeschraenkt.Checked == true)
                        sAktivierungsstring = Aktivierungsstring + "\r\nDatum: " + Aktivierungsdatum;
                    else
                        sAktivierungsstring = Aktivierungsstring + "\r\nDatum: " + Aktivierungsdatum + "\r\nLizenznummer: zeitbeschränkt";

                    lwriter.Write(sAktivierungsstring);
                }
            }
            catch (UnauthorizedAccessException unaex)
            {
                MessageBox.Show("HCscore³ hat nicht genügend Rechte, um die Aktivierungsdaten zu speichern.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                error = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Die Aktivierungsdaten konnten nicht gespeichert werden.\r\n\r\nFehler: " + ex.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Same layout as writeAkt, but the last line carries the typed license code; it also
        /// returns true when saving failed.
        /// </summary>
        private bool writeLic()
        {
            bool error = false;

            string sAktivierungsstring = string.Empty;
            try
            {
                using (StreamWriter lwriter = new StreamWriter(File.Create(Lizenzfile), Encoding.Default))
                {
                    sAktivierungsstring = Aktivierungsstring + "\r\nDatum: " + Aktivierungsdatum 
                        + "\r\nLizenznummer: " + Lizenzstring;

                    lwriter.Write(sAktivierungsstring);
                }
            }
            catch (UnauthorizedAccessException unaex)
            {
                    MessageBox.Show("HCscore³ hat nicht genügend Rechte, um die Lizenzdatei zu speichern.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    error = true;
            }
            catch (Exception ex)
            {
                    MessageBox.Show("Die Lizenzdatei konnte nicht gespeichert werden.\r\n\r\nFehler: " + ex.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    error = true;
            }
            return error;
        }

        /// <summary>
        /// Folds each UTF-16 code unit into a running sum. Even units are multiplied by 32, odd
        /// ones get 45598 added, the result times 23 is added to the sum, and 2345645 is added
        /// whenever the sum is divisible by 4. For "A" (65, odd): 65+45598=45663,
        /// 280473+45663*23=1330722, and 1330722 % 4 is 2, so the result is "1330722".
        /// </summary>
        public static string GenerateAkt(string UserName)
        {
            int hash = 0;
            int mybits = 280473;
            for (int i = 0; i < UserName.Length; i++)
            {
                hash = UserName[i];
                if (hash % 2 == 0)
                {
                    hash = hash * 32;
                }
                else
                {
                    hash = hash + 45598;
                }
                // Uses int arithmetic; in an unchecked context, the C# default, long inputs wrap
                // around, so the text can start with a minus sign.
                mybits = mybits + (hash * 23);
                if (mybits % 4 == 0)
                {
                    mybits = mybits + 2345645;
                }
            }
            return mybits.ToString();
        }

        /// <summary>
        /// The same steps as GenerateAkt with a different seed; it is applied to the decimal text
        /// of an activation code. For "12": '1' (49) gives 321345+45647*23=1371226, and '2' (50)
        /// gives 1371226+1600*23=1408026, so the result is "1408026".
        /// </summary>
        public static string GenerateLic(string UserName)
        {
            int hash = 0;
            int mybits = 321345;
            for (int i = 0; i < UserName.Length; i++)
            {         
                hash = UserName[i];
                if (hash % 2 == 0)
                {
                    hash = hash * 32;
                }
                else
                {
                hash = hash + 45598;
                }
                mybits = mybits + (hash * 23);
                if (mybits % 4 == 0)
                {
                    mybits = mybits + 2345645;
                }
            }
            return mybits.ToString();
        }

        private void bLizenscode_Click(object sender, EventArgs e)
        {
            if (tLizenzcode.Text != string.Empty)
            {
                this.Lizenzstring = tLizenzcode.Text;
                // The expected license is GenerateLic applied to the activation code recomputed
                // from Aktivierungsinformationen, not to the text in tAktivierungscode.
                if (GenerateLic(GenerateAkt(Aktivierungsinformationen)) == this.Lizenzstring)
                {
                    // writeLic returns true on error, so the success message and the OK result
                    // follow only a successful save.
                    if (!this.writeLic())
                    {
                        MessageBox.Show("Die Lizenzinformationen wurden gespeichert.\r\n\r\nIhr HCscore³ ist jetzt lizenziert.", 
                            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Setting DialogResult on a form shown with ShowDialog closes it and
                        // returns OK to the caller.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    MessageBox.Show("Der Lizenzschlüssel ist ungültig.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Each address field's TextChanged clears the shown code; Load's own assignments also fire
        /// these handlers, which is why Load sets the code only after filling the fields.
        /// </summary>
        private void tFirmenname_TextChanged(object sender, EventArgs e)
        {
            tAktivierungscode.Text = string.Empty;
        }

        private void tBenutzername_TextChanged(object sender, EventArgs e)
        {
            tAktivierungscode.Text = string.Empty;
        }

        private void tStrasse_TextChanged(object sender, EventArgs e)
        {
            tAktivierungscode.Text = string.Empty;
        }

        private void tPLZ_TextChanged(object sender, EventArgs e)
        {
            tAktivierungscode.Text = string.Empty;
        }

        private void tOrt_TextChanged(object sender, EventArgs e)
        {
            tAktivierungscode.Text = string.Empty;
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Abort and makes it the CancelButton, so
        /// Escape takes the same path.
        /// </summary>
        private void bSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Appends CRLF after every line, including the last, so the date line is terminated for
        /// Load's IndexOf. A missing or unreadable file yields an empty string.
        /// </summary>
        private string getLizenz()
        {
            string mylic = string.Empty;
            try
            {
                using (StreamReader myreader = new StreamReader(Lizenzfile, Encoding.Default))
                {
                    string myreadline = string.Empty;
                    while ((myreadline = myreader.ReadLine()) != null)
                    {
                        mylic += myreadline + "\r\n";
                    }
                }
            }
            catch { }
            return mylic;
        }

        public void Lizenzieren_Load(object sender, EventArgs e)
        {
            try
            {
                string myLizenz = this.getLizenz();
                // Each pair of steps takes the text up to the next CRLF, then drops it plus the
                // two separator characters. With fewer lines IndexOf returns -1, Substring throws,
                // and the empty catch leaves the fields set so far.
                tFirmenname.Text = myLizenz.Substring(0, myLizenz.IndexOf("\r\n"));
                myLizenz = myLizenz.Remove(0, myLizenz.IndexOf("\r\n") + 2);
                tBenutzername.Text = myLizenz.Substring(0, myLizenz.IndexOf("\r\n"));
                myLizenz = myLizenz.Remove(0, myLizenz.IndexOf("\r\n") + 2);
                tStrasse.Text = myLizenz.Substring(0, myLizenz.IndexOf("\r\n"));
                myLizenz = myLizenz.Remove(0, myLizenz.IndexOf("\r\n") + 2);
                tPLZ.Text = myLizenz.Substring(0, myLizenz.IndexOf("\r\n"));
                myLizenz = myLizenz.Remove(0, myLizenz.IndexOf("\r\n") + 2);
                tOrt.Text = myLizenz.Substring(0, myLizenz.IndexOf("\r\n"));
                myLizenz = myLizenz.Remove(0, myLizenz.IndexOf("\r\n") + 2);
                // Removes the "Datum: " prefix so the date text equals what was hashed when the
                // code was generated.
                myLizenz = myLizenz.Replace("Datum: ", "");
                Aktivierungsdatum = myLizenz.Substring(0, myLizenz.IndexOf("\r\n"));
                Aktivierungsstring = tFirmenname.Text + "\r\n" + tBenutzername.Text + "\r\n" + tStrasse.Text +
                    "\r\n" + tPLZ.Text + "\r\n" + tOrt.Text;
                /**
                * Suche des Win32_DiskDrive für die Ermittlung der correspondenten
                * Seriennummer
                */
                System.Management.ManagementObjectSearcher HWIDs =
                    new System.Management.ManagementObjectSearcher("select * from Win32_DiskDrive");
                // Unlike the button handlers there is no "Dummy" fallback here; a WMI exception
                // reaches the empty catch, and the activation code is then not recomputed.
                foreach (System.Management.ManagementBaseObject HWID in HWIDs.Get())
                {
                    if (HWID["DeviceID"].ToString() == @"\\.\PHYSICALDRIVE0")
                    {
                        Festplatte = (HWID["Model"].ToString() + " SN: " + HWID["Signature"].ToString());
                    }
                }
                // Same formula as at generation, so the code matches only if the disk string and
                // the date text equal those used then.
                this.Aktivierungsinformationen = Aktivierungsstring + "\r\n" + this.Aktivierungsdatum + Festplatte;
                tAktivierungscode.Text = GenerateAkt(this.Aktivierungsinformationen);
                // myLizenz now holds only the date line and any Lizenznummer line, so the marker
                // written by writeAkt switches to the read-only time-limited view.
                if (myLizenz.Contains("zeitbeschränkt"))
                {
                    gAktivierungscode.Hide();
                    gLizenzcode.Hide();
                    gZeitbeschraenkteLizenz.Show();
                    tBenutzername.ReadOnly = true;
                    tFirmenname.ReadOnly = true;
                    tStrasse.ReadOnly = true;
                    tPLZ.ReadOnly = true;
                    tOrt.ReadOnly = true;
                    // Setting Checked fires rzeitbeschränkt_CheckedChanged, which repeats the hide
                    // and show calls.
                    rzeitbeschraenkt.Checked = true;
                }
                this.Update();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired only to rzeitbeschraenkt, but both radio buttons sit in gLizenztyp, so clicking
        /// either one changes its Checked and fires this handler.
        /// </summary>
        private void rzeitbeschränkt_CheckedChanged(object sender, EventArgs e)
        {
            if (rUnbeschraenkt.Checked == true)
            {
                gAktivierungscode.Show();
                gLizenzcode.Show();
                gZeitbeschraenkteLizenz.Hide();
            }
            else
            {
                gAktivierungscode.Hide();
                gLizenzcode.Hide();
                gZeitbeschraenkteLizenz.Show();
            }
        }

        /// <summary>
        /// Time-limited path: builds the same data as bAktivierungscode_Click but sends it to the
        /// server instead of comparing codes; it does nothing without a company name.
        /// </summary>
        private void bLizenzAnfordern_Click(object sender, EventArgs e)
        {
            try
            {
                if (tFirmenname.Text != string.Empty)
                {
                    Aktivierungsstring = tFirmenname.Text + "\r\n" + tBenutzername.Text + "\r\n" + tStrasse.Text +
                        "\r\n" + tPLZ.Text + "\r\n" + tOrt.Text;
                    /**
                    * Suche des Win32_DiskDrive für die Ermittlung der correspondenten
                    * Seriennummer
                    */
                    try
                    {
                        System.Management.ManagementObjectSearcher HWIDs =
                            new System.Management.ManagementObjectSearcher("select * from Win32_DiskDrive");
                        foreach (System.Management.ManagementBaseObject HWID in HWIDs.Get())
                        {
                            if (HWID["DeviceID"].ToString() == @"\\.\PHYSICALDRIVE0")
                            {
                                Festplatte = (HWID["Model"].ToString() + " SN: " + HWID["Signature"].ToString());
                            }
                        }
                    }
                    catch (Exception pcID_ex)
                    {
                        Festplatte = "Dummy";
                    }
                    // The date is kept so that writeAkt stores it and Load can rebuild
                    // Aktivierungsinformationen later.
                    Aktivierungsdatum = DateTime.Now.ToString();
                    this.Aktivierungsinformationen = Aktivierungsstring + "\r\n" + this.Aktivierungsdatum + Festplatte;

                    // The address lines are joined by ";" and followed by the disk string; the
                    // date is not sent.
                    string mAktivierungsstring = (Aktivierungsstring.Replace("\r\n", ";")) + ";" + Festplatte;
                    // Form-encoded body; the address is URL-encoded as UTF-8 because it may
                    // contain umlauts or "&".
                    string postData = "Typ=LizenzEintragen" + "&Lizenz=" + (HttpUtility.UrlEncode(mAktivierungsstring, Encoding.UTF8)) + "&pwd=" + "PASSWORD_PLACEHOLDER" + "&Modul=" + "HCscore3";
                    string result = mainWin.HttpPost(mainWin.uri, postData);
                    // Only these two exact reply strings are recognized; any other reply,
                    // including server error text, ends in the failure message.
                    if (result == "Lizenz eingetragen.")
                    {
                        // Reachable only with the time-limited option selected, so writeAkt adds
                        // the marker line that makes Load reopen in the read-only view.
                        writeAkt();
                        MessageBox.Show("Die Lizenzinformationen wurden an den HCscore³ Server gesendet.",
                        "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                    }
                    else if (result == "Lizenz bereits auf Server vorhanden.")
                    {
                        // An already registered license also closes the dialog with OK, but no
                        // file is written on this branch.
                        MessageBox.Show("Die Lizenzinformationen wurden bereits an den HCscore³ Server gesendet.",
                        "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                        MessageBox.Show("Die Lizenzinformationen konnten nicht an den HCscore³ Server gesendet werden.",
                        "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exx)
            {
                string error = "Fehler:\r\n\r\nException Message: " + exx.Message + "\r\n\r\nInner Exception: " + exx.InnerException +
                    "\r\n\r\nTargetSite: " + exx.TargetSite + "\r\n\r\nStackTrace: " + exx.StackTrace;

                MessageBox.Show(error, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mainWin.FehlerMelden(error);
            }
        }
    }
}
