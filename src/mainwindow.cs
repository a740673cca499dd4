using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Threading;
using System.Data.OleDb;
using System.Drawing;
using System.Net;
using System.Diagnostics;
using System.Management;
using System.Web;
using System.Linq;

namespace HCscore3
{
    public partial class mainwindow : Form
    {
        public string uri = "http://www.score-app.example/sc3.php";
        public string versionfile = "http://www.score-app.example/DB/version.txt";
        /// <summary>
        /// Only istVater sets this flag, and the drop handler resets it after every check.
        /// </summary>
        bool Vater = false;
        bool Fehler = false;
        string Filter = string.Empty;
        string Struktur = string.Empty;
        string aktuelleTabelle = string.Empty;
        string Key = string.Empty;
        public string Geburtsdatum = string.Empty;
        public string Geschlecht = string.Empty;
        string Altersteilzeit = string.Empty;
        string BefristeteVertraege = string.Empty;
        bool Fehlerbericht = true;
        int AlterErsatzbedarf = 20;
        string Datenbank = @"\HCscore3\HCscore3.mdb";
        string Lizenzfile = @"\HCscore3\HCscore3.lic";
        string Inifile = "HCscore3.ini";
        string DBConnectionString = string.Empty;
        OleDbConnection con = new OleDbConnection();
        OleDbCommand command = new OleDbCommand();

        string aktuellerFilename = string.Empty;
        string Lizenznummer = string.Empty;

        /// <summary>
        /// Find on this list returns a default struct with a null Knotenname when no entry matches.
        /// </summary>
        public List<KnotenProperties> KnoteneigenschaftenList = new List<KnotenProperties>();

        string Festplatte = string.Empty;

        /// <summary>
        /// This is a shared scratch list. Every caller clears it before calling erzeugeKnotenliste.
        /// </summary>
        public List<string> ausgewaehlteKnoten = new List<string>();
        public List<TreeNode> Knotenliste = new List<TreeNode>();

        List<string> Ueberschriften = new List<string>();
        List<string> Tabellen = new List<string>();
        DataTable gewaehlteDaten = new DataTable();
        DataTable Tabellenlayout = new DataTable();
        string Fehlermeldung = string.Empty;
        /// <summary>
        /// This is 0 after an online answer; otherwise it holds the offline start count.
        /// </summary>
        private int Starts;

        /// <summary>
        /// There are 16 palettes of 500 entries each, and only element 0 of each is saved.
        /// </summary>
        public ArrayList[] Farben = new ArrayList[16];

        string Lizenzdatei = string.Empty;
        public bool Demoversion = true;

        private DateTime TimeBomb = Convert.ToDateTime("01.01.2029");

        private SplashScreen frmSplash = new SplashScreen();
        public mainwindow()
        {
            InitializeComponent();

            // The Personal folder is prefixed before readIni runs. Paths from the ini file
            // therefore replace these values completely and are used as given.
            Lizenzfile = Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString() + Lizenzfile;
            Datenbank = Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString() + Datenbank;

            // Every palette gets a random color, so Farben is filled even when no colors are
            // stored. Next(255) yields 0 to 254 for each channel, and each palette holds 500
            // identical entries.
            Random rand = new Random();
            for (int i = 0; i < Farben.Length; i++)
            {
                int colorR = rand.Next(255);
                int colorG = rand.Next(255);
                int colorB = rand.Next(255);
                Farben[i] = new ArrayList();
                for (int j = 0; j < 500; j++)               
                {
                    Farben[i].Add(Color.FromArgb(colorR, colorG, colorB));
                }
            }
            // The ini file is read before the connection string is built, so a DBPath entry takes
            // effect.
            readIni();
            DBConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Datenbank;
            con.ConnectionString = DBConnectionString;
        }

        /// <summary>
        /// This returns the trimmed response body, or null when sending or receiving fails with a
        /// WebException. Other exceptions propagate. The body is sent as ASCII, so callers
        /// URL-encode values that contain other characters.
        /// </summary>
        public string HttpPost(string uri, string parameters)
        {
            // parameters: name1=value1&name2=value2	
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.Method = "POST";
            // The body is sent at once instead of waiting for a 100-Continue reply.
            webRequest.ServicePoint.Expect100Continue = false;
            byte[] bytes = Encoding.ASCII.GetBytes(parameters);
            Stream os = null;
            try
            { // send the Post
                // ContentLength must be set before the request stream is opened.
                webRequest.ContentLength = bytes.Length;   //Count bytes to send
                os = webRequest.GetRequestStream();
                os.Write(bytes, 0, bytes.Length);         //Send it
            }
            catch (WebException)
            {}
            finally
            {
                if (os != null)
                {
                    os.Close();
                }
            }

            try
            { // get the response
                using (WebResponse webResponse = webRequest.GetResponse())
                {
                    if (webResponse == null) { return null; }
                    return new StreamReader(webResponse.GetResponseStream()).ReadToEnd().Trim();
                }
            }
            catch (WebException)
            {}

            return null;
        }
        

        /// <summary>
        /// Reports are sent only while Fehlerbericht is on. Failures of the post are ignored so
        /// reporting does not add a second error.
        /// </summary>
        public void FehlerMelden(string exc)
        {
            if (Fehlerbericht) 
            {
                string Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                var parameters = "Typ=Fehler"
                    + "&Lizenz=" + HttpUtility.UrlEncode(Lizenzdatei, System.Text.Encoding.GetEncoding("UTF-8"))
                    + "&Info=" + HttpUtility.UrlEncode(exc, System.Text.Encoding.GetEncoding("UTF-8"))
                    + "&pwd=" + "PLACEHOLDER_PASSWORD"
                    + "&Ver=" + Version;
                try
                {
                    HttpPost(uri, parameters);
                }
                catch
                {}
            }
        }
        private void beendenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void readIni()
        {
            try
            {
                using (StreamReader sr = new StreamReader(File.OpenRead(Inifile), Encoding.Default))
                {
                    String line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Each line starting with "DBPath=" or "LicPath=" gives the text after the
                        // first '='; later lines override earlier ones. A missing or unreadable
                        // file leaves the defaults.
                        if (line.StartsWith("DBPath="))
                        {
                            Datenbank = line.Substring(line.IndexOf("=") + 1, line.Length - line.IndexOf("=") - 1);
                        }
                        if (line.StartsWith("LicPath="))
                        {
                            Lizenzfile = line.Substring(line.IndexOf("=") + 1, line.Length - line.IndexOf("=") - 1);
                        }
                    }
                }
            }
            catch
            { }
        }

        // lies gespeicherte Lizenzinformationen
        private string getLizenz()
        {
            string Info = string.Empty;
            try
            {
                using (StreamReader sr = new StreamReader(File.OpenRead(Lizenzfile), Encoding.Default))
                {
                    // The header and the CRLF after every line form the layout that gueltigeLizenz
                    // parses.
                    Info = "lizenziert für:\r\n";
                    String line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        Info += line + "\r\n";
                    }
                }
            }
            catch
            {
                // A missing or unreadable license file yields the demo text, which then fails the
                // license check.
                Info = "lizenziert für:\r\n\r\nDemoversion";
            }
            return Info;
        }

        // überprüfe Lizenz
        private bool gueltigeLizenz(string Lizenzdatei)
        {
            bool LizenzOK = false;
            string toCrypt = string.Empty;

            try
            {
                // This relies on the exact layout that getLizenz produces: a header line, then
                // every file line followed by CRLF.
                toCrypt = Lizenzdatei.Replace("lizenziert für:\r\n", "");
                toCrypt = toCrypt.Replace("Datum: ", "");
                // Everything after the last "Lizenznummer: " is the license number, and everything
                // before it, minus the final line break, is the text being checked. For example,
                // "A\r\nB\r\nLizenznummer: 123\r\n" (after the header is stripped) gives
                // Lizenznummer "123" and toCrypt "A\r\nB".
                Lizenznummer = toCrypt.Substring(toCrypt.LastIndexOf("Lizenznummer: "), toCrypt.Length - toCrypt.LastIndexOf("Lizenznummer: "));
                Lizenznummer = Lizenznummer.Replace("Lizenznummer: ", "");
                Lizenznummer = Lizenznummer.Replace("\r\n", "");
                toCrypt = toCrypt.Remove(toCrypt.LastIndexOf("Lizenznummer: "), toCrypt.Length - toCrypt.LastIndexOf("Lizenznummer: "));
                toCrypt = toCrypt.Remove(toCrypt.LastIndexOf("\r\n"), toCrypt.Length - toCrypt.LastIndexOf("\r\n"));
            }
            catch
            {
                LizenzOK = false;
            }

            try
            {
                ManagementObjectSearcher searcher;
                searcher = new ManagementObjectSearcher( "select * from Win32_DiskDrive");

                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    // Only physical drive 0 identifies the machine. A WMI failure gives the fixed
                    // text "Dummy"; if no drive 0 exists, the previous value is kept.
                    if (wmi_HD["DeviceID"].ToString() == @"\\.\PHYSICALDRIVE0")
                    {
                        Festplatte = wmi_HD["Model"].ToString() + " SN: " + wmi_HD["Signature"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                Festplatte = "Dummy";
            }
            // The disk identification is appended so the license number is valid only on this
            // machine.
            string AndereCrypt = toCrypt + Festplatte;


           // The expected license number is derived in two stages. GenerateAkt turns the license
           // text plus the disk identification into an activation code, and GenerateLic turns that
           // code into the number that must match the file.
           string CorrectLicense = GenerateLic(GenerateAkt(AndereCrypt));
                      
            bool onlinelizenzOK = false;

            // A time-limited license is checked only online. Lizenznummer is then overwritten with
            // display text, so the comparison below can succeed only through onlinelizenzOK.
            if (Lizenznummer == "zeitbeschränkt")
            {
                onlinelizenzOK = OnlineLizenzChecken(AndereCrypt);
                if (!onlinelizenzOK)
                {
                    TimeBomb = Convert.ToDateTime("01.01.2000");
                }
                // Starts is 0 only after the server answered. Any other value is the offline start
                // count read in OnlineLizenzChecken.
                if (Starts == 0)
                {
                    Lizenznummer = "gültig bis " + TimeBomb.ToShortDateString();
                }                
                else
                {
                    Lizenznummer = Starts + ".er Start ohne Internet Verbindung.";
                }
            }

            if (CorrectLicense == Lizenznummer || onlinelizenzOK)
            {
                LizenzOK = true;
            }
            else
            {
                LizenzOK = false;
            }

            return LizenzOK;
        }

        private bool OnlineLizenzChecken(string Aktivierungsinformationen)
        {
            // The input is the license text with the disk identification appended. Cutting at the
            // last CRLF removes the last license line together with that suffix; line breaks then
            // become ';' and the disk identification is appended again. For example, "A\r\nB\r\nC"
            // + "D" becomes "A;B;D". Input without any CRLF makes Substring throw, and
            // mainwindow_Load catches this and falls back to the demo version.
            Aktivierungsinformationen = Aktivierungsinformationen.Substring(0, Aktivierungsinformationen.LastIndexOf("\r\n"));
            Aktivierungsinformationen = Aktivierungsinformationen.Replace("\r\n", ";");
            Aktivierungsinformationen = Aktivierungsinformationen + ";" + Festplatte;
            var parameters = "Typ=Anfrage"
                            + "&Lizenz=" + HttpUtility.UrlEncode(Aktivierungsinformationen, System.Text.Encoding.GetEncoding("UTF-8"))
                            + "&pwd=" + "PLACEHOLDER_PASSWORD" + "&Modul=HCscore3";
            string strLine = HttpPost(uri, parameters);

            // A null answer means no connection or a failed HTTP exchange. In that case only a
            // limited number of offline starts is accepted.
            if (strLine == null)
            {
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }
                command.Connection = con;
                command.CommandText = "SELECT Wert FROM HCscore3 WHERE Typ='zuletzt' AND Eigenschaft='Start';";
                try
                {
                    // When the counter row is missing, ExecuteScalar returns null and ToString
                    // throws, so the first offline start counts as 1.
                    string result = command.ExecuteScalar().ToString();
                    Starts = Convert.ToInt16(result);
                }
                catch (Exception)
                {
                    Starts = 1;
                }
                
                // delete old
                command.CommandText = "DELETE * FROM HCscore3 WHERE Typ='zuletzt' AND Eigenschaft='Start';";
                // Delete then insert keeps exactly one counter row, holding the next start number.
                command.ExecuteNonQuery();

                // now save Start
                command.CommandText = "INSERT INTO HCscore3 (Typ,Eigenschaft,Wert) VALUES ('zuletzt','Start','" + (Starts + 1) + "');";
                command.ExecuteNonQuery();

                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }

                // Counts 1 to 8 pass, which allows eight offline starts in a row. Each of them is
                // valid only until tomorrow.
                if (Starts < 9)
                {
                    DateTime FromDateValue = DateTime.Today;
                    FromDateValue = FromDateValue.AddDays(+1);
                    string datum = FromDateValue.ToString();
                    TimeBomb = Convert.ToDateTime(datum);
                    return true;
                }
            }
            else
            {
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }
                command.Connection = con;
                // Any server answer resets the stored offline counter, so the full offline
                // allowance is available again.
                command.CommandText = "DELETE * FROM HCscore3 WHERE Typ='zuletzt' AND Eigenschaft='Start';";
                command.ExecuteNonQuery();               
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }

                Starts = 0;
            }

            if (strLine.StartsWith("Lizenz nicht vorhanden"))
            {
                return false;
            }
            else if (strLine.StartsWith("Lizenz abgelaufen"))
            {
                try
                {
                    // The expiry date is the text after the first "am ". Convert.ToDateTime parses
                    // it with the current culture; if parsing fails, the previous TimeBomb is
                    // kept.
                    string toCrypt = strLine.Substring(strLine.IndexOf("am ") + 3, strLine.Length - (strLine.IndexOf("am ") + 3));
                    TimeBomb = Convert.ToDateTime(toCrypt);
                }
                catch { }
                return false;
            }

            else if (strLine.StartsWith("Lizenz gueltig bis"))
            {
                try
                {
                // The same rule applies here, with the date taken from the text after the first
                // "bis ".
                string toCrypt = strLine.Substring(strLine.IndexOf("bis ")+4, strLine.Length - (strLine.IndexOf("bis ")+4));
                TimeBomb = Convert.ToDateTime(toCrypt);
                    }
                    catch { }
                return true;
            }

            // Any server answer that does not start with one of the three known prefixes counts as
            // invalid.
            return false;
        }

        /// <summary>
        /// Arithmetic is unchecked int, so long inputs wrap around and the result can be negative,
        /// including a leading '-'. Even character codes are multiplied by 32 and odd ones get
        /// 45598 added. For example, 'A' (65, odd) gives 45663, times 23 is 1050249, and 280473
        /// plus that is 1330722, which is not divisible by 4. An empty input returns the seed as
        /// text.
        /// </summary>
        public static string GenerateAkt(string UserName) 
        {
            int intResult = 0;
            int intKeyPart1 = 280473;
            for (int i = 0; i < UserName.Length; i++)
            {
                intResult = (int)UserName[i];
                if ((intResult % 2) == 0)
                {
                    intResult *= 32;
                }
                else
                {
                    intResult += 45598;
                }
                intKeyPart1 += intResult * 23;
                if ((intKeyPart1 % 4) == 0)
                {
                    intKeyPart1 += 2345645;
                }
            }

            return intKeyPart1.ToString();
        }
        /// <summary>
        /// This is the same loop as GenerateAkt with a different seed, so the two functions give
        /// different results for the same input.
        /// </summary>
        public static string GenerateLic(string UserName)
        {
            int intResult = 0;
            int intKeyPart1 = 321345;
            for (int i = 0; i < UserName.Length; i++)
            {
                intResult = (int)UserName[i];
                if ((intResult % 2) == 0)
                {
                    intResult *= 32;
                }
                else
                {
                    intResult += 45598;
                }
                intKeyPart1 += intResult * 23;
                if ((intKeyPart1 % 4) == 0)
                {
                    intKeyPart1 += 2345645;
                }
            }

            return intKeyPart1.ToString();
        }

        private void HCscoreLizenzieren()
        {
            try
            {
                this.Demoversion = false;
                string[] HeaderStrings = System.Text.RegularExpressions.Regex.Split(Lizenzdatei, "\r\n");
                this.Text = "HCscore³ - " + HeaderStrings[0].Replace(":", " ") + HeaderStrings[2] + ", Firma: " + HeaderStrings[1];
                Lizenzdatei.Replace(":\r\n", " ");
                // This relabels the date line for the license dialog.
                Lizenzdatei = Lizenzdatei.Replace("Datum: ", "\r\nLizenz erstellt: ");
                lizenzierenToolStripMenuItem.Visible = false;
                lizenzinformationenToolStripMenuItem.Visible = true;
                simulationToolStripMenuItem.Enabled = true;
                dateiToolStripMenuItem.Enabled = true;
                tvcontextMenuStrip.Enabled = true;
            }
            catch (Exception exc)
            {
                FehlerMelden(exc.Message);
            }
        }

        private void mainwindow_Load(object sender, EventArgs e)
        {
            // lade die Lizenzdaten
            Lizenzdatei = getLizenz();
            string Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // überprüfe die Lizenzdaten
            string Info = string.Empty;
            try
            {
                if (gueltigeLizenz(Lizenzdatei))
                {
                    HCscoreLizenzieren();
                }
                else
                {
                    this.Demoversion = true;
                    // Replacing the license text means the splash screen and the start report show
                    // "Demoversion".
                    Lizenzdatei = "Demoversion";
                    this.Text = "HCscore³ - Demoversion";
                    if (Lizenznummer != "gültig bis 01.01.2000")
                    {
                        lizenzierenToolStripMenuItem.Visible = true;
                        lizenzinformationenToolStripMenuItem.Visible = false;
                    }
                }
            }
            catch
            {
                this.Demoversion = true;
                this.Text = "HCscore³ - Demoversion";
            }

            // zeige den Startbildschirm
            try
            {
                frmSplash.setLizenz(Lizenzdatei);
                frmSplash.Show();
            }
            catch
            { }

            // hole aktuelle Updateinformationen
            try
            {
                // Verbindung mit optionalen Authentifizierungsangaben herstellen
                WebRequest request = WebRequest.Create(versionfile);
                request.Credentials = new NetworkCredential("PLACEHOLDER_USER", "PLACEHOLDER_PASSWORD");
                request.PreAuthenticate = true;

                // Antwort und Antwortdatenstrom abrufen
                string versionInfo;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // den Stream in eine Zeichenfolge konvertieren
                    versionInfo = reader.ReadToEnd().Trim();
                }
                // Versionen Teil für Teil als Zahlen vergleichen
                int Vergleich = new System.Version(versionInfo).CompareTo(new System.Version(Version));
                if (Vergleich > 0) {
                    MessageBox.Show("Es gibt eine neue Version von HCscore³. Sie verwenden die Version " + Version + ".\r\n" +
                        "Auf der www.score-app.example Webseite können Sie die Version " + versionInfo + " herunterladen.");
                    Info = "veraltete Version";
                }
                else if (Vergleich == 0) {
                    Info = "aktuellste Version";
                }
                else if (Vergleich < 0)
                {
                    Info = "Entwicklerversion";
                }
            }
            catch (WebException)
            { 
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + ex.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + ex.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + ex.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + ex.StackTrace, "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // melde Programmstart
            string parameters = "Typ=Start"
                 + "&Lizenz=" + HttpUtility.UrlEncode(Lizenzdatei, System.Text.Encoding.GetEncoding("UTF-8"))
                 + "&Info=" + Info
                 + "&pwd=" + "PLACEHOLDER_PASSWORD"
                 + "&Ver=" + Version;
            try
            {
                StatusAnzeigen("Tabellen ermitteln.");
                if (TabellenErmitteln())
                {
                    if (Tabellen.Contains("HCscore3"))
                    {
                        command.Connection = con;
                        if (con.State != ConnectionState.Open)
                        {
                            con.Open();
                        }
                        // If any of these settings is missing, ExecuteScalar returns null and
                        // ToString throws. The remaining reads are skipped and Fehler is set,
                        // which makes mainwindow_Shown and mainwindow_FormClosing do nothing.
                        try
                        {
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'Struktur');";
                            Struktur = command.ExecuteScalar().ToString();
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'Tabelle');";
                            aktuelleTabelle = command.ExecuteScalar().ToString();
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'Key');";
                            Key = command.ExecuteScalar().ToString();
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'Geburtsdatum');";
                            Geburtsdatum = command.ExecuteScalar().ToString();
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'Geschlecht');";
                            Geschlecht = command.ExecuteScalar().ToString();
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'Altersteilzeit');";
                            Altersteilzeit = command.ExecuteScalar().ToString();
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'BefristeteVertraege');";
                            BefristeteVertraege = command.ExecuteScalar().ToString();
                        }
                        catch
                        {
                            Fehler = true;
                        }
                        // The optional settings are read separately. A missing one keeps its
                        // default without setting Fehler.
                        try
                        {
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'AlterErsatzbedarf');";
                            AlterErsatzbedarf = int.Parse(command.ExecuteScalar().ToString());
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'Fehlerbericht');";
                            Fehlerbericht = bool.Parse(command.ExecuteScalar().ToString());
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'WindowState');";
                            if (command.ExecuteScalar().ToString() == "Maximized")
                            {
                                this.WindowState = FormWindowState.Maximized;
                            }
                            command.CommandText = "SELECT Wert FROM HCscore3 WHERE (Typ='zuletzt' AND Eigenschaft = 'Farben');";
                            string valueDB = command.ExecuteScalar().ToString();
                            // Colors are stored as ARGB integers, each followed by '#'. For
                            // example, "-65536#-16711936#" yields two entries. The trailing '#' is
                            // trimmed so the split produces no empty last element.
                            string[] Farbenarray = System.Text.RegularExpressions.Regex.Split(valueDB.TrimEnd('#'), "#");
                            for (int i = 0; i < Farben.Length; i++)
                            {
                                Farben[i].Clear();
                            }
                            try
                            {
                                // Each stored color is repeated 500 times in the palette with the
                                // same index, matching the 500 entries the constructor creates.
                                for (int j = 0; j < 500; j++)
                                {
                                    for (int i = 0; i < Farbenarray.Length; i++)
                                    {
                                        Farben[i].Add(Color.FromArgb(Convert.ToInt32(Farbenarray[i])));
                                    }
                                }
                            }
                            catch (Exception)
                            { }

                            Random rand = new Random();
                            // Palettes from index 8 upward get 500 random entries appended after
                            // the stored ones. Element 0, the only one saved at closing, therefore
                            // stays the stored color.
                            for (int i = 8; i < Farben.Length; i++)
                            {                                
                                int colorR = rand.Next(255);
                                int colorG = rand.Next(255);
                                int colorB = rand.Next(255);                              
                                for (int j = 0; j < 500; j++)
                                {
                                    Farben[i].Add(Color.FromArgb(colorR, colorG, colorB));
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    Fehler = true;
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
            finally 
            {
                if (con.State != ConnectionState.Closed) { con.Close(); }
            }

            // abschliessen
            try
            {
                // Fehlerbericht may just have been loaded from the database above, so the stored
                // setting decides whether the start report is sent.
                if (Fehlerbericht)
                {
                    HttpPost(uri, parameters);
                }
            }
            catch
            { }
            StatusAnzeigen("Fertig");  
        }

        private void BaumErzeugen()
        {
            string newNode = string.Empty;

            tvBaum.BeginUpdate();
            tvBaum.Nodes.Clear();
            tvBaum.Nodes.Add("Alles", "Alles");
            
            // Each distinct value of the chosen column becomes a child of "Alles", and empty
            // values go under "leer". Nodes are keyed by name, so ContainsKey keeps them unique.
            foreach (DataRow zeile in ds.Tables["Daten"].Rows)
            {
                newNode = zeile[Struktur].ToString();
                if (newNode == string.Empty) { newNode = "leer"; }
                if (tvBaum.Nodes[0].Nodes.ContainsKey(newNode) == false)
                {
                    tvBaum.Nodes[0].Nodes.Add(newNode, newNode);
                }
            }

            // Sorting keeps a single root, so Nodes[0] stays "Alles".
            tvBaum.Sort();
            tvBaum.ExpandAll();
            tvBaum.EndUpdate();
        }

        // fügt die StrukturSpalte hinzu
        private bool StrukurSpalteHinzufuegen()
        {
            if (ds.Tables["Daten"].Columns.Contains("Struktur") == false)
            {
                ds.Tables["Daten"].Columns.Add("Struktur");
            }
            if (Struktur == string.Empty)
            {
                // Without a chosen structure, the first column is used.
                Struktur = ds.Tables["Daten"].Columns[0].ColumnName;
            }
            string WerteDerBaumansichtsspalte = string.Empty;
            try
            {
                foreach (DataRow datenzeile in ds.Tables["Daten"].Rows)
                {
                    WerteDerBaumansichtsspalte = datenzeile[Struktur].ToString();
                    // "leer" is the same substitute that BaumErzeugen uses, so these rows match
                    // the tree node.
                    if (WerteDerBaumansichtsspalte == string.Empty) { WerteDerBaumansichtsspalte = "leer"; }
                    datenzeile["Struktur"] = WerteDerBaumansichtsspalte;
                }
                return true;
            }
            catch
            {
                frmSplash.Hide();
                MessageBox.Show("Fehler beim Erzeugen der Darstellungsstruktur. Bitte wählen Sie eine gültige Spalte für die Struktur aus.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Aktualisiert das Dataset mit den Daten aus der Datenbank
        /// </summary>
        private void DatenLaden()
        {
            try
            {
                // This drops and rebuilds the "Daten" table on every call. Callers that have the
                // grid bound set both DataSource properties to null first, so the removed table is
                // no longer shown.
                if (ds.Tables.Contains("Daten")) { ds.Tables.Remove("Daten"); }
                ds.Tables.Add("Daten");
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter("SELECT * FROM [" + aktuelleTabelle + "];", con);
                dataAdapter.Fill(ds.Tables["Daten"]);
                if (ds.Tables["Daten"].Columns.Contains("s_ColLineage"))
                {
                    ds.Tables["Daten"].Columns.Remove("s_ColLineage");
                }
                if (ds.Tables["Daten"].Columns.Contains("s_Lineage"))
                {
                    ds.Tables["Daten"].Columns.Remove("s_Lineage");
                }
                if (ds.Tables["Daten"].Columns.Contains("s_Generation"))
                {
                    ds.Tables["Daten"].Columns.Remove("s_Generation");
                }
                if (ds.Tables["Daten"].Columns.Contains("s_GUID"))
                {
                    ds.Tables["Daten"].Columns.Remove("s_GUID");
                }
                if (con.State != ConnectionState.Closed) { con.Close(); }
                try 
                {
                    // The primary key on the Key column is what lets XmlToTreeView call Rows.Find.
                    // Duplicate or empty key values make this assignment throw, but the data stays
                    // loaded and only the message is kept.
                    ds.Tables["Daten"].PrimaryKey = new DataColumn[] { ds.Tables["Daten"].Columns[Key] };
                }
                catch
                {
                    // The text goes into the shared Fehlermeldung field rather than a message box,
                    // because this may run off the UI thread. Callers check and clear the field
                    // after the call.
                    Fehlermeldung = "Das Setzen eines eindeutigen Schlüssels auf die Spalte "
                        + ds.Tables["Daten"].Columns[Key] + " ist fehlgeschlagen. Es wird dringend empfohlen das Problem in den zugrunde liegenden Daten zu beheben.";
                }
            }
            catch (Exception exc)
            {
                Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) { con.Close(); }
            }
        }

        /// <summary>
        /// Erzeuge die Collection von allen abhängigen Knoten
        /// </summary>
        /// <param name="Knoten">Der zu prüfende Knoten</param>
        private void erzeugeKnotenliste(TreeNode Knoten)
        {
            try
            {
                foreach (TreeNode UnterKnoten in Knoten.Nodes)
                {
                    // Post-order: children come before their parent, so the given node is added
                    // last. For example, A with children B and C gives "B", "C", "A". The list is
                    // not cleared here.
                    erzeugeKnotenliste(UnterKnoten);
                }
                ausgewaehlteKnoten.Add(Knoten.Name);
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Erzeuge die Collection von allen abhängigen Knoten
        /// </summary>
        /// <param name="Knoten">Der zu prüfende Knoten</param>
        private void findeUnterknoten(TreeNode Knoten)
        {
            try
            {
                foreach (TreeNode UnterKnoten in Knoten.Nodes)
                {
                    // This is the same post-order walk as erzeugeKnotenliste, collecting node
                    // objects into Knotenliste, which the caller clears.
                    findeUnterknoten(UnterKnoten);
                }
                Knotenliste.Add(Knoten);
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Aktualisiert die Filter, nachdem ein Knoten ausgewählt wurde 
        /// </summary>
        private void tvDienstarten_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                StatusAnzeigen("Knoten auswählen.");
                Filter = string.Empty;
                ausgewaehlteKnoten.Clear();
                // ausgewaehlteKnoten always holds at least the selected node, so the length check
                // below is always true and the removed last character is always a comma.
                erzeugeKnotenliste(e.Node);
                Filter += "Struktur IN (";
                foreach (string ToAdd in ausgewaehlteKnoten)
                {
                    // Single quotes are doubled as the DataColumn expression syntax requires. For
                    // example, the nodes "O'Neil" and "B" give "Struktur IN ('O''Neil','B')".
                    Filter += "'" + ToAdd.Replace("'", "''") + "'" + ",";
                }
                if (Filter.Length > 3)
                {
                    Filter = Filter.Remove(Filter.Length - 1, 1);
                }
                Filter += ")";
                // A filter longer than 50000 characters is replaced by an empty one, which shows
                // every row. The other functions that call Select(Filter) then also work on all
                // rows.
                if (Filter.Length > 50000)
                {
                    Filter = string.Empty;
                    MessageBox.Show("Die Anzahl der zu überwachenden Knoten ist zu groß. Um einen Fehler zu vermeiden, wird der komplette Datenbestand ausgewählt.", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Filter is shared state. Alterspyramide, Simulation, Kennzahlen, Faktorenmodell
                // and the pivot table all select their rows with the filter of the node selected
                // last.
                datenBindingSource.Filter = Filter;
                // AllowUserToAddRows is false, so RowCount is exactly the number of rows that pass
                // the filter.
                stMitarbeiter.Text = "Anzahl Mitarbeiter: " + this.dgvPersonen.RowCount.ToString();
                StatusAnzeigen("Fertig");
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Prüft rekusiv ob der übergebene Knoten ein Kind des Ausgangsknotens ist
        /// </summary>
        /// <param name="NewNode">Der Ausgangsknoten - vermutlich Vater</param>
        /// <param name="DestinationNode">Der zu prüfende Knoten - vermutlich Kind des Ausgangsknotens</param>
        /// <returns>(true), wenn Kind; (false), wenn kein Kind</returns>
        private bool istVater(TreeNode NewNode, TreeNode DestinationNode)
        {
            try
            {
                // This sets the Vater field to true when DestinationNode lies anywhere below
                // NewNode, and never sets it back to false. The return value is the field, so
                // callers must reset it after every check.
                if (NewNode.Nodes.Contains(DestinationNode))
                {
                    Vater = true;
                }
                else
                {
                    foreach (TreeNode Kindknoten in NewNode.Nodes)
                    {
                        istVater(Kindknoten, DestinationNode);
                    }
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
            return Vater;
        }

        /// <summary>
        /// Verschiebt den gezogenen Knoten auf eine andere Position
        /// </summary>
        private void tvDienstarten_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(TreeNode)))
                {
                    // Drop coordinates come in screen space and must be converted before
                    // GetNodeAt. A drop on empty space yields null and is ignored.
                    Point targetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                    TreeNode destinationNode = ((TreeView)sender).GetNodeAt(targetPoint);
                    TreeNode NewNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                    if (destinationNode != NewNode && destinationNode != null)
                    {
                        // A node dropped into its own subtree is ignored, because moving it there
                        // would detach the whole branch.
                        if (istVater(NewNode, destinationNode) == true)
                        {
                            // do nothing and cancel action
                        }
                        else
                        {
                            // Clone copies the node with all its children. Removing the original
                            // after adding the copy moves the whole branch.
                            destinationNode.Nodes.Add((TreeNode)NewNode.Clone());
                            destinationNode.Expand();
                            NewNode.Remove();
                        }
                        // This resets the flag that istVater only ever sets, so the next drop
                        // starts from false.
                        Vater = false;
                    }
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Startet das Verschieben eines Knotens
        /// </summary>
        private void tvDienstarten_ItemDrag(object sender, ItemDragEventArgs e)
        {
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Setzt den Verschiebeeffekt
        /// </summary>
        private void tvDienstarten_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag gets the Move effect. DragDrop accepts only TreeNode data, so other data
            // is ignored there.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Erstellt einen neuen Knoten unter dem ausgewählten Knoten
        /// </summary>
        private void neuerKnotenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                if (this.Demoversion) 
                {
                    Demoversion DemoVersion = new Demoversion();
                    DemoVersion.ShowDialog();
                } 
                else 
                {
                    bool doppelt = false;
                    Eingabefenster Knotennameneingabe = new Eingabefenster(this, "Knotenname", "Name des Knotens");
                    if (Knotennameneingabe.ShowDialog() == DialogResult.OK)
                    {
                        ausgewaehlteKnoten.Clear();
                        // Node names must be unique across the whole tree, because rows refer to
                        // nodes by name in the Struktur column. The comparison is case-sensitive.
                        erzeugeKnotenliste(tvBaum.Nodes[0]);
                        foreach (string Knotenname in ausgewaehlteKnoten)
                        {
                            if (Knotennameneingabe.Parameter == Knotenname)
                            {
                                MessageBox.Show("Es gibt bereits einen Knoten mit dem Namen " + Knotennameneingabe.Parameter + "!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                doppelt = true;
                                break;
                            }
                        }
                        if (!doppelt)
                        {
                            // This needs a selected node. Without one, the resulting exception is
                            // shown and reported by the handler below.
                            tvBaum.SelectedNode.Nodes.Add(Knotennameneingabe.Parameter, Knotennameneingabe.Parameter);
                            tvBaum.SelectedNode.ExpandAll();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Wähle den Knoten, auf den der Kontextklick ausgeführt wird
        /// </summary>
        private void tvDienstarten_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Right-clicks select the node too, so the context menu commands act on the node under
            // the mouse. The selection also fires AfterSelect, which updates the filter and the
            // grid.
            tvBaum.SelectedNode = e.Node;
        }

        /// <summary>
        /// Knoten umbenennen Editiermodus starten
        /// </summary>
        private void knotenUmbenennenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Demoversion)
            {
                Demoversion Meldung = new Demoversion();
                Meldung.ShowDialog();
            }
            else
            {
                tvBaum.SelectedNode.BeginEdit();
            }
        }

        /// <summary>
        /// Knoten umbenennen durchführen
        /// </summary>
        private void tvDienstarten_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try 
            {
                // Label is null when the edit ends without a change, and an empty name is not
                // allowed.
                if (e.Label == String.Empty || e.Label == null)
                {
                    e.CancelEdit = true;
                }
                else
                {
                    ausgewaehlteKnoten.Clear();
                    erzeugeKnotenliste(tvBaum.Nodes[0]);
                    foreach (string Knotenname in ausgewaehlteKnoten)
                    {
                        if (e.Label == Knotenname)
                        {
                            e.CancelEdit = true;
                            MessageBox.Show("Es gibt bereits einen Knoten mit dem Namen " + e.Label + "!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    String alterKnotenname = tvBaum.SelectedNode.Name;
                    // suche Knoteneigenschaften
                    var KnoteneigenschaftenStruct = KnoteneigenschaftenList.Find(i => i.Knotenname == alterKnotenname);
                    // lösche wenn vorhanden und ändere Knoteneigenschaftenname
                    if (KnoteneigenschaftenStruct.Knotenname != null)
                    {
                        KnoteneigenschaftenList.Remove(KnoteneigenschaftenStruct);
                        KnoteneigenschaftenStruct.Knotenname = e.Label;
                        KnoteneigenschaftenList.Add(KnoteneigenschaftenStruct);
                    }
                    foreach (DataRow row in ds.Tables["Daten"].Rows)
                    {
                        // Rows are compared with the node name before it is changed below, so this
                        // loop must stay ahead of the renaming.
                        if (row["Struktur"].ToString() == tvBaum.SelectedNode.Name)
                        {
                            row["Struktur"] = e.Label;
                        }
                    }
                    tvBaum.SelectedNode.Name = e.Label;
                    tvBaum.SelectedNode.Text = e.Label;
                    tvBaum.SelectedNode.EndEdit(true);
                    TreeNode sel = tvBaum.SelectedNode;
                    // Clearing and restoring the selection fires AfterSelect again, so the filter
                    // is rebuilt with the new name.
                    tvBaum.SelectedNode = null;
                    tvBaum.SelectedNode = sel;
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// zeige Knoteneigenschaften an
        /// </summary>
        private void knoteneigenschaftenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                if (this.Demoversion)
                {
                    Demoversion Meldung = new Demoversion();
                    Meldung.ShowDialog();
                }
                else
                {
                    string Knotenname = string.Empty;
                    string anzeigeUntergeordneteKnoten = string.Empty;
                    string Personenanzahl = string.Empty;

                    Knotenname = tvBaum.SelectedNode.Name;

                    ausgewaehlteKnoten.Clear();
                    erzeugeKnotenliste(tvBaum.SelectedNode);

                    foreach (string Unterknotenname in ausgewaehlteKnoten)
                    {
                        if (tvBaum.SelectedNode.Name != Unterknotenname)
                        {
                            anzeigeUntergeordneteKnoten += Unterknotenname + Environment.NewLine;
                        }
                    }

                    string anzeige = string.Empty;
                    // The grid count reflects the filter of the last AfterSelect. Because
                    // right-clicks select the node, this is normally the selected node and its
                    // subtree.
                    int zeilenanzahl = dgvPersonen.RowCount;
                    Personenanzahl = zeilenanzahl.ToString();

                    if (anzeigeUntergeordneteKnoten == string.Empty)
                    {
                        anzeige = "Dieser Knoten (" + Knotenname + ") enthält keine Unterknoten."
                            + Environment.NewLine + "Es existieren " + Personenanzahl + " Mitarbeiter in diesem Knoten.";
                    }
                    else
                    {
                        // The count minus 1 leaves out the selected node itself, which
                        // erzeugeKnotenliste also adds.
                        anzeige = "Dieser Knoten (" + Knotenname + ") enthält " + (ausgewaehlteKnoten.Count - 1)
                            + " Unterknoten mit insgesamt " + Personenanzahl + " Mitarbeitern.";
                    }

                    Knoteneigenschaften Knoten = new Knoteneigenschaften(this, Knotenname, anzeige);
                    Knotenliste.Clear();
                    if (Knoten.ShowDialog() == DialogResult.OK)
                    {
                        if (Knoten.Vererben)
                        {
                            findeUnterknoten(tvBaum.SelectedNode);
                            // Vererben applies the marker to the whole subtree, including the
                            // selected node.
                            foreach (TreeNode UnterKnoten in Knotenliste)
                            {
                                // Image 1 ("Pencil.png") marks nodes with properties, and image 0
                                // ("Empty.png") marks nodes without. XmlRekursivImport sets image
                                // 1 the same way.
                                UnterKnoten.ImageIndex = 1;
                                UnterKnoten.SelectedImageIndex = 1;
                            }
                        }
                        else
                        {
                            tvBaum.SelectedNode.ImageIndex = 1;
                            tvBaum.SelectedNode.SelectedImageIndex = 1;
                        }
                    }
                    else 
                    {
                        if (Knoten.Vererben)
                        {
                            findeUnterknoten(tvBaum.SelectedNode);
                            foreach (TreeNode UnterKnoten in Knotenliste)
                            {
                                UnterKnoten.ImageIndex = 0;
                                UnterKnoten.SelectedImageIndex = 0;
                            }
                        }
                        else
                        {
                            tvBaum.SelectedNode.ImageIndex = 0;
                            tvBaum.SelectedNode.SelectedImageIndex = 0;
                        }                        
                    }
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Lösche einen nicht benötigten Dienstartenknoten
        /// </summary>
        private void knotenEntfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                ausgewaehlteKnoten.Clear();
                erzeugeKnotenliste(tvBaum.SelectedNode);
                // The list includes the node itself, so more than one entry means the node has
                // children.
                if (ausgewaehlteKnoten.Count > 1)
                {
                    if (ausgewaehlteKnoten.Count - 1 == 1)
                    {
                        MessageBox.Show("Dieser Knoten kann nicht entfernt werden." + Environment.NewLine +
                                "Es existiert ein Unterknoten an diesem Knoten.", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Dieser Knoten kann nicht entfernt werden." + Environment.NewLine +
                                "Es existieren " + (ausgewaehlteKnoten.Count - 1).ToString() + " Unterknoten an diesem Knoten.", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (dgvPersonen.RowCount > 0)
                {
                    if (dgvPersonen.RowCount == 1)
                    {
                        MessageBox.Show("Dieser Knoten kann nicht entfernt werden." + Environment.NewLine +
                                "Es existiert eine Person in diesem Knoten.", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Dieser Knoten kann nicht entfernt werden." + Environment.NewLine +
                              "Es existieren " + dgvPersonen.RowCount.ToString() + " Mitarbeiter in diesem Knoten.", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    tvBaum.SelectedNode.Remove();
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Pivottabelle erzeugen mit den aktuell gefilterten Daten
        /// </summary>
        private void pivottabelleErzeugenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                if (dgvPersonen.RowCount > 0)
                {
                    Ueberschriften.Clear();
                    foreach (DataColumn currColumn in ds.Tables["Daten"].Columns)
                    {
                        Ueberschriften.Add(currColumn.ToString());
                    }
                    gewaehlteDaten.Clear();
                    gewaehlteDaten = ds.Tables["Daten"].Clone();
                    DataRow[] rows = ds.Tables["Daten"].Select(Filter);
                    foreach (DataRow drow in rows)
                    {
                        gewaehlteDaten.ImportRow(drow);
                    }
                    gewaehlteDaten.AcceptChanges();
                    PivotTabelle Tabelle = new PivotTabelle(Ueberschriften, gewaehlteDaten);
                    Tabelle.Show();
                }
                else
                {
                    MessageBox.Show("Der selektierte Knoten oder seine Unterknoten enthalten keine Daten.", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Aktuelle Struktur speichern unter
        /// </summary>
        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This suggests the part of the current path after the last backslash. For
                // example, "C:\a\b.hc3" gives "b.hc3", and an empty path gives an empty name.
                saveFileDialog.FileName = aktuellerFilename.Substring(aktuellerFilename.LastIndexOf("\\") + 1, aktuellerFilename.Length - aktuellerFilename.LastIndexOf("\\") - 1);
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    aktuellerFilename = saveFileDialog.FileName;
                    StatusAnzeigen("Daten speichern.");
                    XmlHandler HCscore3XmlHandler = new XmlHandler(this);
                    HCscore3XmlHandler.TreeViewToXml(tvBaum, saveFileDialog.FileName, ds, Key, Struktur);
                    StatusAnzeigen("Fertig");
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Aktuelle Struktur speichern
        /// </summary>
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                // A structure without a file name yet goes through Save As.
                if (aktuellerFilename == string.Empty)
                {
                    speichernUnterToolStripMenuItem_Click(this, EventArgs.Empty);
                }
                else
                {
                    StatusAnzeigen("Struktur speichern.");
                    XmlHandler HCscore3XmlHandler = new XmlHandler(this);
                    HCscore3XmlHandler.TreeViewToXml(tvBaum, aktuellerFilename, ds, Key, Struktur);
                    StatusAnzeigen("Fertig");
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// gespeicherte Struktur laden
        /// </summary>
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    StatusAnzeigen("Struktur laden.");
                    // Node properties are cleared because XmlRekursivImport adds those stored in
                    // the file, and they would otherwise be duplicated.
                    KnoteneigenschaftenList.Clear();
                    // The grid is unbound while XmlToTreeView writes Struktur values into the
                    // rows, and bound again below.
                    datenBindingSource.DataSource = null;
                    dgvPersonen.DataSource = null;
                    XmlHandler HCscore3XmlHandler = new XmlHandler(this);
                    // Rows can be matched only if DatenLaden set the primary key. Otherwise every
                    // record counts as not assigned. Struktur is passed by value, so the field
                    // keeps its column name.
                    HCscore3XmlHandler.XmlToTreeView(openFileDialog.FileName, tvBaum, ds, Key, Struktur);
                    aktuellerFilename = openFileDialog.FileName;
                    tvBaum.Sort();
                    tvBaum.ExpandAll();
                    datenBindingSource.DataSource = ds.Tables["Daten"];
                    dgvPersonen.DataSource = ds.Tables["Daten"];
                    Filter = string.Empty;
                    datenBindingSource.Filter = Filter;
                    stMitarbeiter.Text = "Anzahl Personen: " + dgvPersonen.RowCount.ToString();
                    tabControl.TabPages[0].Text = Struktur;
                    StatusAnzeigen("Fertig");
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }
        
        /// <summary>
        /// Lies alle Tabellenspalten aus.
        /// </summary>
        private void getAllColumns()
        {
            try
            {
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }
                // The restriction array is catalog, schema, table, so only the columns of the
                // current table are returned. If this fails, the previous Tabellenlayout is kept.
                Tabellenlayout = con.GetSchema("Columns", new string[] { null, null, aktuelleTabelle });
                if (con.State != ConnectionState.Closed) { con.Close(); }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite,
                    "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally 
            {
                if (con.State != ConnectionState.Closed) { con.Close(); }
            }
        }

        /// <summary>
        /// lade die aktuelle Struktur neu
        /// </summary>
        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                string WerteDerBaumansichtsspalte = string.Empty;
                Ueberschriften.Clear();

                getAllColumns();
                foreach (DataRow row in Tabellenlayout.Rows)
                {
                    // These four columns are the same ones DatenLaden removes from the data, so
                    // the structure dialog offers only columns that are actually loaded.
                    if (row["column_name"].ToString() != "s_ColLineage" &&
                        row["column_name"].ToString() != "s_Lineage" &&
                        row["column_name"].ToString() != "s_Generation" &&
                        row["column_name"].ToString() != "s_GUID")
                    {
                        Ueberschriften.Add(row["column_name"].ToString());
                    }
                }

                Struktur_auswaehlen Struktur_auswaehlen = new Struktur_auswaehlen(this, Ueberschriften);

                if (Struktur_auswaehlen.ShowDialog() == DialogResult.OK)
                {
                    // A new structure replaces every node, so properties stored for the old nodes
                    // are dropped.
                    KnoteneigenschaftenList.Clear();
                    Struktur = Struktur_auswaehlen.gewaehlteStruktur;
                    if (Struktur != string.Empty)
                    {
                        StatusAnzeigen("Baumansicht vorbereiten.");
                        datenBindingSource.DataSource = null;
                        dgvPersonen.DataSource = null;
                        tabControl.TabPages[0].Text = Struktur;

                        if (ds.Tables["Daten"].Columns.Contains("Struktur") == false)
                        {
                            if (StrukurSpalteHinzufuegen() == false) { return; }
                            ds.Tables["Daten"].Columns["Struktur"].ColumnMapping = MappingType.Hidden;
                        }

                        foreach (DataRow row in ds.Tables["Daten"].Rows)
                        {
                            WerteDerBaumansichtsspalte = row[Struktur].ToString();
                            if (WerteDerBaumansichtsspalte == "") { WerteDerBaumansichtsspalte = "leer"; }
                            row["Struktur"] = WerteDerBaumansichtsspalte;
                        }

                        datenBindingSource.DataSource = ds.Tables["Daten"];
                        dgvPersonen.DataSource = ds.Tables["Daten"];
                        // An empty file name makes the next Save go through Save As.
                        aktuellerFilename = string.Empty;
                        Filter = string.Empty;
                        datenBindingSource.Filter = Filter;
                        BaumErzeugen();
                        stMitarbeiter.Text = "Anzahl Personen: " + dgvPersonen.RowCount.ToString();
                        StatusAnzeigen("Fertig");
                        tabControl.TabPages[0].Text = Struktur;
                    }
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Expandiere den ausgewählten Baum
        /// </summary>
        private void knotenExpandierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tvBaum.SelectedNode.ExpandAll();
        }

        /// <summary>
        /// Minimiere den ausgewählten Baum
        /// </summary>
        private void knotenMinimierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tvBaum.SelectedNode.Collapse();
        }

        /// <summary>
        /// verschiebe markierte Einträge
        /// </summary>
        private void markierteEinträgeVerschiebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                // This commits a pending cell edit before rows are reassigned.
                dgvPersonen.EndEdit();
                ZielWaehlen Zielformular = new ZielWaehlen(this, tvBaum);
                DialogResult OK = Zielformular.ShowDialog();
                if (OK == DialogResult.OK)
                {
                    // The Text of the target node becomes the Struktur value. This relies on Text
                    // and Name being kept equal when nodes are created and renamed.
                    string Zieltreenode = Zielformular.gewaehltesZiel.Text;
                    if (Zieltreenode != string.Empty)
                    {
                        if (Zieltreenode == "Alles")
                        {
                            OK = MessageBox.Show("Möchten Sie die markierten Datensätze wirklich direkt dem Hauptknoten zuordnen?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }
                        // OK holds either the result of the target dialog or the Yes/No answer, so
                        // both are accepted.
                        if (OK == DialogResult.OK || OK == DialogResult.Yes)
                        {
                            foreach (DataGridViewRow Reihe in this.dgvPersonen.SelectedRows)
                            {
                                ((DataRowView)Reihe.DataBoundItem).Row["Struktur"] = Zieltreenode;
                            }
                        }
                    }
                }
                tvBaum.Select();
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// starte Formular für den Datenabgleich
        /// </summary>
        private void datenkonsistenzPrüfenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                Ueberschriften.Clear();
                foreach (DataColumn currColumn in ds.Tables["Daten"].Columns)
                {
                    Ueberschriften.Add(currColumn.ToString());
                }
                Konsistenz Pruefung = new Konsistenz(this, Ueberschriften, ds);
                Pruefung.Show();
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        ///  Starte Formular für die Alterspyramide
        /// </summary>
        private void AlterspyramideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                string Knotenname = string.Empty;
                string anzeigeUntergeordneteKnoten = string.Empty;
                string Personenanzahl = string.Empty;
                try
                {
                    Knotenname = tvBaum.SelectedNode.Name;
                }
                catch (Exception)
                {
                    MessageBox.Show("Sie haben keinen Knoten ausgewählt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                StatusAnzeigen("Alterspyramide vorbereiten.");
                ausgewaehlteKnoten.Clear();
                erzeugeKnotenliste(tvBaum.SelectedNode);

                foreach (string Knoten in ausgewaehlteKnoten)
                {
                    if (tvBaum.SelectedNode.Name != Knoten)
                    {
                        anzeigeUntergeordneteKnoten += Knoten + Environment.NewLine;
                    }
                }

                this.gewaehlteDaten.Clear();
                gewaehlteDaten = ds.Tables["Daten"].Clone();
                DataRow[] rows = ds.Tables["Daten"].Select(Filter);
                foreach (DataRow drow in rows)
                {
                    gewaehlteDaten.ImportRow(drow);
                }
                gewaehlteDaten.AcceptChanges();
                Alterspyramide Alterspyramide = new Alterspyramide(this, Knotenname, gewaehlteDaten, Geschlecht, Geburtsdatum);
                Alterspyramide.Show();
                StatusAnzeigen("Fertig");
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// starte Formular mit den erkannten Zuordnungen zu den ausgelesenen Werte DB
        /// </summary>
        public void ZuordnungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                TabellenErmitteln();
                Zuordnungen Zuordnung = new Zuordnungen(this, Tabellen,Datenbank,DBConnectionString, this.Demoversion);                
                // Values are preset only when they are known, so the dialog keeps its own defaults
                // otherwise.
                if (aktuelleTabelle != string.Empty)
                {
                    Zuordnung.geDBTabellen = aktuelleTabelle;
                }
                if (Key != string.Empty)
                {
                    Zuordnung.geKey = Key;
                }
                if (Geburtsdatum != string.Empty)
                {
                    Zuordnung.gewaehltesGeburtsdatum = Geburtsdatum;
                }
                if (Geschlecht != string.Empty)
                {
                    Zuordnung.gewaehltesGeschlecht = Geschlecht;
                }
                if (Altersteilzeit != string.Empty)
                {
                    Zuordnung.gewaehltesAltersteilzeit = Altersteilzeit;
                }
                if (BefristeteVertraege != string.Empty)
                {
                    Zuordnung.gewaehltesBefristeteVertraege = BefristeteVertraege;
                }
                string DatenquelleStart = aktuelleTabelle;
                if (Zuordnung.ShowDialog() == DialogResult.OK)
                {
                    aktuelleTabelle = Zuordnung.gewaehltesDBTabellen;
                    Key = Zuordnung.gewaehlterKey;
                    Geburtsdatum = Zuordnung.gewaehltesGeburtsdatum;
                    Geschlecht = Zuordnung.gewaehltesGeschlecht;
                    Altersteilzeit = Zuordnung.gewaehltesAltersteilzeit;
                    BefristeteVertraege = Zuordnung.gewaehltesBefristeteVertraege;
                    // Data is reloaded only when the table changes. Changing only the key or other
                    // columns keeps the loaded rows.
                    if (DatenquelleStart != aktuelleTabelle)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            try
                            {
                                // The old key constraint is cleared before DatenLaden replaces the
                                // table.
                                ds.Tables["Daten"].PrimaryKey = null;
                            }
                            catch
                            { }
                        }
                        StatusAnzeigen("Daten laden.");
                        Fehlermeldung = string.Empty;
                        DatenLaden();
                        StatusAnzeigen("Fertig");
                        if (Fehlermeldung != string.Empty)
                        {
                            // This checks the text of the German Jet error for a missing table and
                            // asks again. The dialog repeats until a table loads or the user
                            // cancels.
                            if (Fehlermeldung.Contains("Exception Message: Das Microsoft Jet-Datenbankmodul findet die Eingangstabelle oder Abfrage "))
                            {
                                Fehlermeldung = string.Empty;
                                MessageBox.Show("Die Tabelle \"" + aktuelleTabelle + "\" konnte nicht in der Datenbank gefunden werden.\r\nBitte wählen Sie eine neue Tabelle aus.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.ZuordnungenToolStripMenuItem_Click(this, EventArgs.Empty);
                            }
                            else
                            {
                                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                FehlerMelden(Fehlermeldung);
                                Fehlermeldung = string.Empty;
                            }
                        }
                        else
                        {
                            // A fresh table needs a new structure, so the structure dialog follows
                            // directly.
                            this.neuToolStripMenuItem_Click(this, EventArgs.Empty);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// starte Formular für den Kennzahlenvergleich
        /// </summary>
        private void KennzahlenvergleichToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                string Knotenname = string.Empty;
                int i = 0;
                KnotenAuswaehlen Auswahl = new KnotenAuswaehlen(this, tvBaum);
                if (Auswahl.ShowDialog() == DialogResult.OK)
                {
                    List<string> gewälteKnotenListe = Auswahl.gewaehlteKnoten;
                    DataTable[] tableArray = new DataTable[gewälteKnotenListe.Count];
                    foreach (string KnotenAuswahl in gewälteKnotenListe)
                    {
                        // The shared Filter and node list are overwritten for each compared node.
                        // The grid's BindingSource filter is not changed.
                        this.ausgewaehlteKnoten.Clear();
                        this.Filter = string.Empty;
                        TreeNode[] node = this.tvBaum.Nodes[0].Nodes.Find(KnotenAuswahl, true);
                        for (int j = 0; j < node.Length; j++)
                        {
                            this.erzeugeKnotenliste(node[j]);
                        }
                        foreach (string Knoten in ausgewaehlteKnoten)
                        {
                            // Each node becomes one OR term. For example, "a" and "b" give
                            // "Struktur='a' OR Struktur='b' ", because removing three characters
                            // leaves a trailing space.
                            this.Filter += "Struktur='" + Knoten.Replace("'", "''") + "' OR ";
                        }
                        if (this.Filter.Length > 3)
                        {
                            this.Filter = this.Filter.Remove(this.Filter.Length - 3, 3);
                        }
                        // Clone copies only the schema, and the selected rows are imported into
                        // it. AcceptChanges marks them unchanged.
                        tableArray[i] = this.ds.Tables["Daten"].Clone();
                        DataRow[] rows = ds.Tables["Daten"].Select(this.Filter);
                        foreach (DataRow curRow in rows)
                        {
                            tableArray[i].ImportRow(curRow);
                        }
                        tableArray[i].TableName = KnotenAuswahl;
                        tableArray[i].AcceptChanges();
                        i++;
                    }
                    Kennzahlenvergleich Kennzahlen = new Kennzahlenvergleich(this, tableArray, Geburtsdatum);

                    Kennzahlen.Show();
                    this.tvBaum.SelectedNode = null;
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }
     
        /// <summary>
        /// starte Formular für die Simulation
        /// </summary>
        private void startenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                string Knotenname = string.Empty;
                string anzeigeUntergeordneteKnoten = string.Empty;
                string Personenanzahl = string.Empty;
                try
                {
                    Knotenname = tvBaum.SelectedNode.Name;
                }
                catch (Exception)
                {
                    MessageBox.Show("Sie haben keinen Knoten ausgewählt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                StatusAnzeigen("Simulation vorbereiten.");
                Ueberschriften.Clear();
                foreach (DataColumn currColumn in ds.Tables["Daten"].Columns)
                {
                    Ueberschriften.Add(currColumn.ToString());
                }
                ausgewaehlteKnoten.Clear();
                erzeugeKnotenliste(tvBaum.SelectedNode);

                gewaehlteDaten.Clear();
                gewaehlteDaten = ds.Tables["Daten"].Clone();
                DataRow[] rows = ds.Tables["Daten"].Select(Filter);
                foreach (DataRow drow in rows)
                {
                    gewaehlteDaten.ImportRow(drow);
                }
                gewaehlteDaten.AcceptChanges();

                Simulation Simulation = new Simulation(this, Knotenname, gewaehlteDaten, Ueberschriften, Geschlecht, Geburtsdatum, Altersteilzeit, BefristeteVertraege, Key, AlterErsatzbedarf);
                Simulation.Show();

                StatusAnzeigen("Fertig");
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// beim 1. Start Zuordnungen vorgeben lassen, beim 2. Start letzte Datenbasis laden 
        /// </summary>
        private void mainwindow_Shown(object sender, EventArgs e)
        {
            try
            {
                if (Fehler == false)
                {
                    // A database without the HCscore3 settings table counts as a first start, and
                    // the user is asked for the column assignments.
                    if (Tabellen.Contains("HCscore3") == false || Fehler)
                    {
                        frmSplash.Hide();
                        MessageBox.Show("Sie öffnen die Datenbank " + Datenbank + " zum ersten Mal. " +
                                        "Es existieren noch keine Zurdnungen. Bitte legen Sie diese jetzt an.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.ZuordnungenToolStripMenuItem_Click(this, EventArgs.Empty);
                        Fehler = false;
                    }
                    else
                    {
                        if(aktuelleTabelle != string.Empty)
                        {
                            dgvPersonen.AutoGenerateColumns = true;
                            this.dgvPersonen.AutoSize = true;
                            this.datenBindingSource.DataSource = null;
                            this.dgvPersonen.DataSource = null;
                            
                            StatusAnzeigen("Daten laden.");
                            Fehlermeldung = string.Empty;
                            // DatenLaden runs on a worker thread, and Join blocks the UI thread
                            // until it ends, so the table is complete before the code below uses
                            // it. Because of this, DatenLaden reports problems only through the
                            // Fehlermeldung field and touches no control.
                            Thread Anwendungdatenbank = new Thread(new ThreadStart(DatenLaden));
                            Anwendungdatenbank.Start();
                            Anwendungdatenbank.Join();

                            StatusAnzeigen("Fertig");
                            if (Fehlermeldung != string.Empty)
                            {
                                frmSplash.Hide();
                                if (Fehlermeldung.Contains("Exception Message: Das Microsoft Jet-Datenbankmodul findet die Eingangstabelle oder Abfrage "))
                                {
                                    MessageBox.Show("Die Tabelle \"" + aktuelleTabelle + "\" konnte nicht in der Datenbank gefunden werden. Bitte wählen Sie eine neue Tabelle aus.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    aktuelleTabelle = string.Empty;
                                    Fehlermeldung = string.Empty;
                                    this.ZuordnungenToolStripMenuItem_Click(this, EventArgs.Empty);
                                }
                                else
                                {
                                    MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    FehlerMelden(Fehlermeldung);
                                    Fehlermeldung = string.Empty;
                                }
                            }

                            // If the stored structure column does not exist, the user picks a
                            // structure first and the column is filled again.
                            if (!this.StrukurSpalteHinzufuegen())
                            {
                                this.neuToolStripMenuItem_Click(this, EventArgs.Empty);
                                this.StrukurSpalteHinzufuegen();
                            }
                            tabControl.TabPages[0].Text = Struktur;
                            StatusAnzeigen("Baumansicht vorbereiten.");
                            tvBaum.Nodes.Clear();
                            this.BaumErzeugen();

                            StatusAnzeigen("Tabelle vorbereiten.");
                            this.datenBindingSource.DataSource = ds.Tables["Daten"];
                            this.dgvPersonen.DataSource = ds.Tables["Daten"];
                            this.stMitarbeiter.Text = "Anzahl Mitarbeiter: " + this.dgvPersonen.RowCount.ToString();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                frmSplash.Hide();
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
            finally 
            {
                StatusAnzeigen("Fertig");
                try
                {
                    // The splash screen is closed in every case, including after errors.
                    frmSplash.SplashScreenClose();
                }
                catch { }
            }
        }

        /// <summary>
        /// Aktualisiere Statusanzeige
        /// </summary>
        /// <param name="DisplayText">Text auf Anzeige</param>
        private void StatusAnzeigen(string DisplayText)
        {
            this.stStatus.Text = "Status: " + DisplayText;
            // Only "Fertig" restores the default cursor; every other status text shows the wait
            // cursor.
            if (DisplayText == "Fertig")
            {
                Cursor.Current = Cursors.Default;
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
            }
            // This repaints immediately, so the status is visible while the UI thread is blocked
            // by the work that follows.
            this.Update();
        }

        /// <summary>
        /// Liefert die ausgelesenen Tabellen aus der aktuellen Datenbank Datenbank
        /// </summary>
        private bool TabellenErmitteln()
        {
            bool SQLFehlerfrei = false;
            try
            {
                // The list is cleared first, so a failure leaves it empty and the method returns
                // false.
                Tabellen.Clear();
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }
                String[] restrictions = new String[4];
                // The fourth restriction is TABLE_TYPE, so only user tables are listed.
                restrictions[3] = "Table";
                DataTable dTable = null;
                dTable = con.GetSchema("Tables", restrictions);
                if (con.State != ConnectionState.Closed) { con.Close(); }
                for (int i = 0; i < dTable.Rows.Count; i++)
                {
                    // Column 2 of the schema table is TABLE_NAME.
                    Tabellen.Add(dTable.Rows[i][2].ToString());
                }
                SQLFehlerfrei = true;
            }
            catch (OleDbException)
            {
                string Fehlermeldung = "Kann keine Verbindung mit der Datenbank ("+ con.DataSource + ") aufbauen.";
                frmSplash.Hide();
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                frmSplash.Hide();
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
            finally
            {
                if (con.State != ConnectionState.Closed) { con.Close(); }
            }
            return SQLFehlerfrei;
        }

        /// <summary>
        /// Daten speichern mit Zuordnungen
        /// </summary>
        private void mainwindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            try 
            {
                // After a failed start nothing is written, so the stored settings are not
                // overwritten with defaults.
                if (Fehler == false)
                {
                    bool Neuanlage = true;
                    TabellenErmitteln();
                    foreach (string tabelle in Tabellen)
                    {
                        if (tabelle == "HCscore3")
                        {
                            Neuanlage = false;
                        }
                    }

                    if (con.State != ConnectionState.Open)
                    {
                        con.Open();
                    }
                    command.Connection = con;

                    if (Neuanlage)
                    {
                        command.CommandText = "CREATE TABLE HCscore3 (Typ TEXT(50), Tabelle TEXT(100), Eigenschaft TEXT(100), Wert TEXT(255));";
                        command.ExecuteNonQuery();
                    }

                    // This makes sure Wert holds 255 characters even when the table exists with a
                    // narrower column.
                    command.CommandText = "ALTER TABLE HCscore3 ALTER COLUMN Wert TEXT(255);";
                    command.ExecuteNonQuery();

                    // Only the five settings rewritten below are deleted. The other 'zuletzt' rows
                    // stay untouched.
                    command.CommandText = "DELETE * FROM HCscore3 WHERE Typ='zuletzt' AND (Eigenschaft='Struktur' OR Eigenschaft='AlterErsatzbedarf'" +
                        " OR Eigenschaft='WindowState' OR Eigenschaft='Fehlerbericht' OR Eigenschaft='Farben');";
                    command.ExecuteNonQuery();

                    // OleDb binds '?' by position, so the parameter name is ignored.
                    command.CommandText = "INSERT INTO HCscore3 (Typ,Eigenschaft,Wert) VALUES ('zuletzt','Struktur',?);";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Wert", Struktur ?? string.Empty);
                    command.ExecuteNonQuery();
                    // Parameters are cleared so that later commands on the shared command object
                    // carry no leftover parameter.
                    command.Parameters.Clear();
                    command.CommandText = "INSERT INTO HCscore3 (Typ,Eigenschaft,Wert) VALUES ('zuletzt','AlterErsatzbedarf','" + AlterErsatzbedarf + "');";
                    command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO HCscore3 (Typ,Eigenschaft,Wert) VALUES ('zuletzt','WindowState','" + WindowState.ToString() + "');";
                    command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO HCscore3 (Typ,Eigenschaft,Wert) VALUES ('zuletzt','Fehlerbericht','" + Fehlerbericht.ToString() + "');";
                    command.ExecuteNonQuery();
                    try
                    {
                        string FarbenString = string.Empty;
                        for (int i = 0; i < Farben.Length; i++)
                        {
                            FarbenString += ((Color)Farben[i][0]).ToArgb() + "#";
                        }
                        command.CommandText = "INSERT INTO HCscore3 (Typ,Eigenschaft,Wert) VALUES ('zuletzt','Farben','" + FarbenString + "');";
                        command.ExecuteNonQuery();
                    }
                    catch (Exception)
                    { }
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
            finally {
                if (con.State != ConnectionState.Closed) { con.Close(); }
            }
        }

        /// <summary>
        /// Starte Formular für Optionen
        /// </summary>
        private void optionenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                Optionen Option = new Optionen();
                // A value of 0 leaves the dialog's own default in place.
                if (AlterErsatzbedarf != 0) { Option.gewaehltesAlter = AlterErsatzbedarf; }
                Option.Fehlermeldungen = Fehlerbericht;
                if (Option.ShowDialog() == DialogResult.OK)
                {
                    AlterErsatzbedarf = Option.gewaehltesAlter;
                    Fehlerbericht = Option.Fehlermeldungen;
                }
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Starte Formular für Versionsinformationen
        /// </summary>
        private void infoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            AboutBox HCscore3InfoFenster = new AboutBox();
            HCscore3InfoFenster.ShowDialog();
        }

        private void farbpaletteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Farbpalette frmFarbpalette = new Farbpalette(this);
            frmFarbpalette.ShowDialog();
        }

        private void lizenzinformationenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // For display, the time-limited label is replaced by the expiry date.
            Lizenzdatei = Lizenzdatei.Replace("Lizenznummer: zeitbeschränkt", "gültig bis: " + TimeBomb.ToShortDateString());
            Lizenz myLizenz = new Lizenz(Lizenzdatei);            
            myLizenz.ShowDialog();
        }

        private void lizenzierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lizenzieren myLizenzieren = new Lizenzieren(this, Lizenzfile);
            if (myLizenzieren.ShowDialog() == DialogResult.OK)
            {
                Lizenzdatei = getLizenz();
                // A time-limited license is not activated here; only the menu entry is disabled.
                if (Lizenzdatei.Contains("zeitbeschränkt"))
                {
                    lizenzierenToolStripMenuItem.Enabled = false;
                }
                else
                {
                    HCscoreLizenzieren();
                }
            }
        }

        private void basiskennzahlenIndizesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string Knotenname = string.Empty;
                string anzeigeUntergeordneteKnoten = string.Empty;
                string Personenanzahl = string.Empty;
                try
                {
                    Knotenname = tvBaum.SelectedNode.Name;
                }
                catch (Exception)
                {
                    MessageBox.Show("Sie haben keinen Knoten ausgewählt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ausgewaehlteKnoten.Clear();
                erzeugeKnotenliste(tvBaum.SelectedNode);

                foreach (string Knoten in ausgewaehlteKnoten)
                {
                    if (tvBaum.SelectedNode.Name != Knoten)
                    {
                        anzeigeUntergeordneteKnoten += Knoten + Environment.NewLine;
                    }
                }

                this.gewaehlteDaten.Clear();
                gewaehlteDaten = ds.Tables["Daten"].Clone();
                DataRow[] rows = ds.Tables["Daten"].Select(Filter);
                foreach (DataRow drow in rows)
                {
                    gewaehlteDaten.ImportRow(drow);
                }
                gewaehlteDaten.AcceptChanges();
                Kennzahlen Kennzahlen = new Kennzahlen(this, Knotenname, gewaehlteDaten, Geschlecht, Geburtsdatum);
                Kennzahlen.Show();
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        ///  Starte Formular für das Faktorenmodell
        /// </summary>
        private void faktorenmodellToolStripMenuItem1_Click(object sender, EventArgs e)
        {   
            try
            {
                if (this.Demoversion)
                {
                    Demoversion Meldung = new Demoversion();
                    Meldung.ShowDialog();
                    return;
                }
                string Knotenname = string.Empty;
                string anzeigeUntergeordneteKnoten = string.Empty;
                string Personenanzahl = string.Empty;
                try
                {
                    Knotenname = tvBaum.SelectedNode.Name;
                }
                catch (Exception)
                {
                    MessageBox.Show("Sie haben keinen Knoten ausgewählt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ausgewaehlteKnoten.Clear();
                erzeugeKnotenliste(tvBaum.SelectedNode);

                foreach (string Knoten in ausgewaehlteKnoten)
                {
                    if (tvBaum.SelectedNode.Name != Knoten)
                    {
                        anzeigeUntergeordneteKnoten += Knoten + Environment.NewLine;
                    }
                }

                this.gewaehlteDaten.Clear();
                gewaehlteDaten = ds.Tables["Daten"].Clone();
                DataRow[] rows = ds.Tables["Daten"].Select(Filter);
                foreach (DataRow drow in rows)
                {
                    gewaehlteDaten.ImportRow(drow);
                }
                gewaehlteDaten.AcceptChanges();
                Faktorenmodell Faktorenmodell = new Faktorenmodell(this, Knotenname, gewaehlteDaten, Geschlecht, Geburtsdatum);
                Faktorenmodell.Show();
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }
        /// <summary>
        /// starte Formular für den Datenimport
        /// </summary>
        private void datenimportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Datenimport Datenimport = new Datenimport(this, Tabellen,Datenbank,DBConnectionString, this.Demoversion);                
                Datenimport.ShowDialog();
            }
            catch (Exception exc)
            {
                string Fehlermeldung = "Fehler:" + "\r\n" +
                    "\r\n" + "Exception Message: " + exc.Message +
                    "\r\n" + "\r\n" + "Inner Exception: " + exc.InnerException +
                    "\r\n" + "\r\n" + "TargetSite: " + exc.TargetSite +
                    "\r\n" + "\r\n" + "StackTrace: " + exc.StackTrace;
                MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FehlerMelden(Fehlermeldung);
            }
        }

        /// <summary>
        /// Speichert und lädt die Knotenstruktur als XML-Datei
        /// </summary>
        public class XmlHandler
        {
            private XmlDocument xmlDocument;
            private mainwindow mainWin;

            public XmlHandler(mainwindow mymainWin)
            {
                mainWin = mymainWin;
            }

            /// <summary>
            /// Schreibt Baum und Zuordnung der Datensätze in die Datei
            /// </summary>
            public void TreeViewToXml(TreeView treeView, string path, DataSet HCscore3DataSet, string PersNr, string Struktur)
            {
                xmlDocument = new XmlDocument();
                xmlDocument.AppendChild(xmlDocument.CreateElement("ROOT"));
                XmlRekursivExport(xmlDocument.DocumentElement, treeView.Nodes);
                XmlNode Datensatz = null;
                foreach (DataRow row in HCscore3DataSet.Tables["Daten"].Rows)
                {
                    Datensatz = xmlDocument.CreateElement("Datensatz");
                    Datensatz.Attributes.Append(xmlDocument.CreateAttribute("PersNr"));
                    Datensatz.Attributes.Append(xmlDocument.CreateAttribute("Struktur"));
                    // PersNr is the name of the key column. All rows are written, not only the
                    // filtered ones.
                    Datensatz.Attributes["PersNr"].Value = row[PersNr].ToString();
                    Datensatz.Attributes["Struktur"].Value = row["Struktur"].ToString();
                    xmlDocument.DocumentElement.AppendChild(Datensatz);
                }
                xmlDocument.Save(path);
            }

            /// <summary>
            /// Liest Baum und Zuordnung der Datensätze aus der Datei
            /// </summary>
            public void XmlToTreeView(string path, TreeView treeView, DataSet HCscore3DataSet, string PersNr, string Struktur)
            {
                xmlDocument = new XmlDocument();
                // Loading resolves no external resources.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(path);
                treeView.Nodes.Clear();
                treeView.BeginUpdate();
                XmlRekursivImport(treeView.Nodes, xmlDocument.DocumentElement.ChildNodes);
                treeView.EndUpdate();
                int nichtZugeordnet = 0;
                // Only Datensatz elements directly below ROOT assign rows. A missing record or a
                // missing primary key throws and is counted as not assigned.
                foreach (XmlNode Knoten in xmlDocument.DocumentElement.ChildNodes)
                {
                    if (Knoten.Name == "Datensatz")
                    {
                        try
                        {
                            Struktur = Knoten.Attributes["Struktur"].Value;
                            HCscore3DataSet.Tables["Daten"].Rows.Find(Knoten.Attributes["PersNr"].Value)["Struktur"] = Knoten.Attributes["Struktur"].Value;
                        }
                        catch (Exception)
                        {
                            nichtZugeordnet++;
                        }
                    }
                }
                if (nichtZugeordnet > 1)
                {
                    MessageBox.Show("Es konnten nicht alle in der Struktur abgespeicherten Datensätze zugeordnet werden. " + nichtZugeordnet
                        + " Datensätze waren in der Struktur gespeichert, existieren aber nicht mehr in den Daten.", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                if (nichtZugeordnet == 1)
                {
                    MessageBox.Show("Es konnten nicht alle in der Struktur abgespeicherten Datensätze zugeordnet werden. " + nichtZugeordnet
                        + " Datensatz war in der Struktur gespeichert, er existiert aber nicht mehr in den Daten.", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            private XmlNode XmlRekursivExport(XmlNode nodeElement, TreeNodeCollection treeNodeCollection)
            {
                XmlNode xmlNode = null;
                foreach (TreeNode treeNode in treeNodeCollection)
                {
                    xmlNode = xmlDocument.CreateElement("TreeViewNode");
                    xmlNode.Attributes.Append(xmlDocument.CreateAttribute("value"));
                    xmlNode.Attributes.Append(xmlDocument.CreateAttribute("Name"));
                    xmlNode.Attributes["value"].Value = treeNode.Text;
                    xmlNode.Attributes["Name"].Value = treeNode.Name;

                    var Eigenschaften = mainWin.KnoteneigenschaftenList.Find(i => i.Knotenname == treeNode.Name);
                    // A default struct has a null Knotenname, so property attributes are written
                    // only for nodes that have stored properties.
                    if (Eigenschaften.Knotenname != null)
                    {
                        xmlNode.Attributes.Append(xmlDocument.CreateAttribute("Ersatzbedarf"));
                        xmlNode.Attributes["Ersatzbedarf"].Value = Eigenschaften.Ersatzbedarf.ToString();
                        xmlNode.Attributes.Append(xmlDocument.CreateAttribute("RentenformelVerwenden"));
                        xmlNode.Attributes["RentenformelVerwenden"].Value = Eigenschaften.Rentenformelverwenden.ToString();
                        xmlNode.Attributes.Append(xmlDocument.CreateAttribute("Renteneintrittsalter"));
                        xmlNode.Attributes["Renteneintrittsalter"].Value = Eigenschaften.Renteneintrittsalter.ToString();
                        xmlNode.Attributes.Append(xmlDocument.CreateAttribute("prozentual"));
                        // Decimal and boolean values are written and read with the current
                        // culture, so files written on a machine with the same culture read back
                        // unchanged.
                        xmlNode.Attributes["prozentual"].Value = Eigenschaften.prozentual.ToString();
                        xmlNode.Attributes.Append(xmlDocument.CreateAttribute("Personalaufbau"));
                        xmlNode.Attributes["Personalaufbau"].Value = Eigenschaften.Personalaufbau.ToString();
                        xmlNode.Attributes.Append(xmlDocument.CreateAttribute("PlusMinusNull"));
                        xmlNode.Attributes["PlusMinusNull"].Value = Eigenschaften.PlusMinusNull.ToString();
                        xmlNode.Attributes.Append(xmlDocument.CreateAttribute("Fluktuation"));
                        xmlNode.Attributes["Fluktuation"].Value = Eigenschaften.Fluktuation.ToString();

                        // The twelve values are joined with '/'. For example, 1 to 12 give
                        // "1/2/3/4/5/6/7/8/9/10/11/12".
                        string Veraenderungsbedarf = string.Join("/", new int[] {
                            Eigenschaften.Veränderungsbedarf1, Eigenschaften.Veränderungsbedarf2, Eigenschaften.Veränderungsbedarf3,
                            Eigenschaften.Veränderungsbedarf4, Eigenschaften.Veränderungsbedarf5, Eigenschaften.Veränderungsbedarf6,
                            Eigenschaften.Veränderungsbedarf7, Eigenschaften.Veränderungsbedarf8, Eigenschaften.Veränderungsbedarf9,
                            Eigenschaften.Veränderungsbedarf10, Eigenschaften.Veränderungsbedarf11, Eigenschaften.Veränderungsbedarf12 });
                        xmlNode.Attributes.Append(xmlDocument.CreateAttribute("Veränderungsbedarf"));
                        xmlNode.Attributes["Veränderungsbedarf"].Value = Veraenderungsbedarf;
                    }
                    if (nodeElement != null)
                    {
                        nodeElement.AppendChild(xmlNode);
                    }
                    if (treeNode.Nodes.Count > 0)
                    {
                        XmlRekursivExport(xmlNode, treeNode.Nodes);
                    }
                }
                return xmlNode;
            }

            private void XmlRekursivImport(TreeNodeCollection elem, XmlNodeList xmlNodeList)
            {
                TreeNode treeNode;
                foreach (XmlNode Knoten in xmlNodeList)
                {
                    if (Knoten.Name == "TreeViewNode")
                    {
                        treeNode = new TreeNode(Knoten.Attributes["value"].Value);
                        treeNode.Name = Knoten.Attributes["Name"].Value;
                        // More than the two base attributes means property attributes are present.
                        // All of them must then exist and parse, or the exception aborts the whole
                        // load.
                        if (Knoten.Attributes.Count > 2)
                        {
                            KnotenProperties Eigenschaften = new KnotenProperties();
                            Eigenschaften.Knotenname = Knoten.Attributes["Name"].Value;
                            Eigenschaften.Ersatzbedarf = Convert.ToInt32(Knoten.Attributes["Ersatzbedarf"].Value);
                            Eigenschaften.Rentenformelverwenden = Convert.ToBoolean(Knoten.Attributes["RentenformelVerwenden"].Value);
                            Eigenschaften.Renteneintrittsalter = Convert.ToInt32(Knoten.Attributes["Renteneintrittsalter"].Value);
                            Eigenschaften.Personalaufbau = Convert.ToDecimal(Knoten.Attributes["Personalaufbau"].Value);
                            Eigenschaften.PlusMinusNull = Convert.ToBoolean(Knoten.Attributes["PlusMinusNull"].Value);
                            Eigenschaften.prozentual = Convert.ToBoolean(Knoten.Attributes["prozentual"].Value);
                            Eigenschaften.Fluktuation = Convert.ToDecimal(Knoten.Attributes["Fluktuation"].Value);
                            // At least twelve '/'-separated values are required.
                            string[] Werte = Knoten.Attributes["Veränderungsbedarf"].Value.Split('/');
                            Eigenschaften.Veränderungsbedarf1 = Convert.ToInt32(Werte[0]);
                            Eigenschaften.Veränderungsbedarf2 = Convert.ToInt32(Werte[1]);
                            Eigenschaften.Veränderungsbedarf3 = Convert.ToInt32(Werte[2]);
                            Eigenschaften.Veränderungsbedarf4 = Convert.ToInt32(Werte[3]);
                            Eigenschaften.Veränderungsbedarf5 = Convert.ToInt32(Werte[4]);
                            Eigenschaften.Veränderungsbedarf6 = Convert.ToInt32(Werte[5]);
                            Eigenschaften.Veränderungsbedarf7 = Convert.ToInt32(Werte[6]);
                            Eigenschaften.Veränderungsbedarf8 = Convert.ToInt32(Werte[7]);
                            Eigenschaften.Veränderungsbedarf9 = Convert.ToInt32(Werte[8]);
                            Eigenschaften.Veränderungsbedarf10 = Convert.ToInt32(Werte[9]);
                            Eigenschaften.Veränderungsbedarf11 = Convert.ToInt32(Werte[10]);
                            Eigenschaften.Veränderungsbedarf12 = Convert.ToInt32(Werte[11]);
                            mainWin.KnoteneigenschaftenList.Add(Eigenschaften);
                            treeNode.ImageIndex = 1;
                            treeNode.SelectedImageIndex = 1;
                        }
                        if (Knoten.ChildNodes.Count > 0)
                        {
                            XmlRekursivImport(treeNode.Nodes, Knoten.ChildNodes);
                        }
                        elem.Add(treeNode);
                    }
                }
            }
        }

        /// <summary>
        /// Struktur Datenklasse definieren
        /// </summary>
        public struct KnotenProperties
        {
            public string Knotenname;
            public bool Rentenformelverwenden;
            public decimal Renteneintrittsalter;
            public decimal Ersatzbedarf;
            public bool PlusMinusNull;
            public decimal Personalaufbau;
            public bool prozentual;
            public decimal Fluktuation;
            public int Veränderungsbedarf1;
            public int Veränderungsbedarf2;
            public int Veränderungsbedarf3;
            public int Veränderungsbedarf4;
            public int Veränderungsbedarf5;
            public int Veränderungsbedarf6;
            public int Veränderungsbedarf7;
            public int Veränderungsbedarf8;
            public int Veränderungsbedarf9;
            public int Veränderungsbedarf10;
            public int Veränderungsbedarf11;
            public int Veränderungsbedarf12;
        }
    }
}
