/*
 * Shows a bar chart of client ages, split into men and women, for the clients present at a chosen
 * simulation date. The constructor copies the caller's tables and color lists. On first show, the
 * form collects the distinct dates of the simulation table for the trackbar and draws the first
 * date. Each redraw runs Berechne_Altersstruktur, which filters clients by entry and exit date,
 * bins their ages by the min, max and step controls, animates the chart and rebuilds Datentabelle.
 * The copy button turns that table into tab-separated text. The animation loop steps through every
 * date on the UI thread and checks AnimationStoppen between dates.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using HCscore3;
using Super2d3dGraphLibrary;

namespace HCscore3
{
	/// <summary>
	/// Relies on mainwindow for Farben, the Geburtsdatum and Geschlecht column names, and
	/// FehlerMelden.
	/// </summary>
	public class Alterstruktur : System.Windows.Forms.Form
	{
		// Laufzeitvariable
		private DataTable gewaehlteDaten = new DataTable();
		/// <summary>
		/// Read only for its distinct "Simulationsdatum" values; the client rows themselves come
		/// from gewaehlteDaten.
		/// </summary>
		private DataTable Simulationsdaten;
		private string Intervall = String.Empty;
		/// <summary>
		/// Distinct dates as short date strings in first-seen order; the trackbar position is used
		/// as an index into this list.
		/// </summary>
		private ArrayList Simulationszeitpunkte = new ArrayList();
		/// <summary>
		/// Display text per date, kept parallel to Simulationszeitpunkte by index; it has room for
		/// 500 entries, and a 501st distinct date throws inside the Shown handler's try block.
		/// </summary>
		private string[] Simulationsliste = new string[500];
		/// <summary>
		/// Set by the Stopp button, read before each date in bAnimation_Click and reset to false
		/// when that loop ends.
		/// </summary>
		private bool AnimationStoppen = false;
		private mainwindow mainWin;
		/// <summary>
		/// Rebuilt by makeDatentabelle on every chart calculation; bCopyTable_Click reads its
		/// latest state.
		/// </summary>
		private DataTable Datentabelle = new DataTable();
		private System.Drawing.Color[] FarbenLegende;
		private System.Collections.ArrayList[] FarbenItems;
		private string Knotenname = String.Empty;
		private System.ComponentModel.IContainer components;
		private Super2d3dGraphLibrary.Super2d3dGraph super2d3dGraph1;
		private System.Windows.Forms.TextBox tDaten;
		private System.Windows.Forms.Label lDatenbestand;
		private System.Windows.Forms.Button bCopyTable;
		private System.Windows.Forms.Button bCopyGraphic;
		private System.Windows.Forms.Button bSchliessen;
		private System.Windows.Forms.TrackBar trackBar;
		private System.Windows.Forms.Label lSimulationsstart;
		private System.Windows.Forms.Label lSimulationsende;
		private System.Windows.Forms.Label lSimulationAktuell;
		private System.Windows.Forms.GroupBox gSimulation;
		private System.Windows.Forms.NumericUpDown nmaxAlter;
		private System.Windows.Forms.Label lmaxAlter;
		private System.Windows.Forms.NumericUpDown nminAlter;
		private System.Windows.Forms.Label lminAlter;
		private System.Windows.Forms.NumericUpDown nSchrittweite;
		private System.Windows.Forms.Label lSchrittweite;
		private System.Windows.Forms.CheckBox cLegende;
		private System.Windows.Forms.Button bStart;
		private System.Windows.Forms.CheckBox cProzent;
		private System.Windows.Forms.Button bAnimation;
		private System.Windows.Forms.NumericUpDown nSpeed;
		private System.Windows.Forms.Label lSpeed;
		private System.Windows.Forms.Button bStopp;

		//Konstruktor (aus Datentabelle und Datenbeschreibung)
		public Alterstruktur(mainwindow mymainWin, 	DataTable mainSimulationsdaten, DataTable maingewaehlteDaten, string mainBeschreibung, string mainIntervall, string mainKnotenname)
		{
			try
			{
				//
				// Required for Windows Form Designer Support
				//
				InitializeComponent();

				mainWin = mymainWin;

				Knotenname = mainKnotenname;

				// Select is later run on these copies, so the caller's tables are not involved in
				// any filtering done here.
				Simulationsdaten = mainSimulationsdaten.Copy();
				gewaehlteDaten = maingewaehlteDaten.Copy();
				Intervall = mainIntervall;
				tDaten.Text = mainBeschreibung;

				// Items-Liste initialisieren
				FarbenItems = new ArrayList[mainWin.Farben.Length];
				// Each inner color list is copied into a new ArrayList, and the outer array is
				// later handed to the chart as ItemColors.
				for (int j=0; j< mainWin.Farben.Length; j++)
				{
					FarbenItems[j] = new ArrayList();
					for (int i = 0; i < (mainWin.Farben[j].Count ); i++)
					{
						FarbenItems[j].Add(mainWin.Farben[j][i]);
					}
				}
				int k = 0;

				// Legenden-Farben-Liste erstellen
				FarbenLegende = new System.Drawing.Color[mainWin.Farben.Length];

				// The first color of each non-empty list is packed to the front; slots left over
				// by empty lists keep the default Color at the end of the array.
				foreach (ArrayList item in mainWin.Farben)
				{
					if (item.Count > 0)
					{
						FarbenLegende[k] = (System.Drawing.Color)item[0];
						k++;
					}
				}

				
			}
			catch(System.Exception ex)
			{
				// After an error the constructor returns, but the form object still exists and can
				// be shown with whatever was set before the failure.
				string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
				MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mainWin.FehlerMelden(Fehlermeldung);
				return;
			}
		
		}

		private void bSchliessen_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void bCopyGraphic_Click(object sender, System.EventArgs e)
		{
			Clipboard.SetImage(super2d3dGraph1.Image);
		}

		private void Alterstruktur_Shown(object sender, System.EventArgs e)
		{
			try
			{

				super2d3dGraph1.LicenseeIdentifier = "YOUR-LICENSEE-ID";
				if (!super2d3dGraph1.LicenseActivated)
				{
					MessageBox.Show("Still not activated.");
				}
                this.Update();
				// Intervalle bestimmen
				Simulationszeitpunkte.Clear();
				string datumText = string.Empty;
				DateTime dt;
				// Times of day are dropped by ToShortDateString, so several rows on the same day
				// give one trackbar step.
				foreach (DataRow row in Simulationsdaten.Rows)
				{
					dt = DateTime.Parse(row["Simulationsdatum"].ToString());
					datumText =	dt.ToShortDateString();
					if (!Simulationszeitpunkte.Contains(datumText))
					{
						Simulationszeitpunkte.Add(datumText);
					}
					
				}

				// trackBar maximal füllen
				int iMax = 0;
				foreach (string item in Simulationszeitpunkte)
				{
					// For the "jährlich" interval, labels show only the year, e.g. "2010"; any
					// other interval shows the full short date.
					if(Intervall == "jährlich") 
					{
						Simulationsliste[iMax] = (DateTime.Parse(item)).Year.ToString();
					}
					else
					{
						Simulationsliste[iMax] = (DateTime.Parse(item)).ToShortDateString();
					}
					iMax++;
				}
            
				// Sie maximal für optionalen Zeitabstand und Animation
				trackBar.Minimum = 0;
				// With an empty simulation table iMax is 0, so the Maximum becomes -1 and reading
				// Simulationsliste[-1] throws, which the catch below reports.
				trackBar.Maximum = iMax - 1;

	
				// Anfänge und Enden textlich setzen
				lSimulationsstart.Text = Simulationsliste[0];
				lSimulationsende.Text = Simulationsliste[iMax-1];
				lSimulationAktuell.Text = "momentan: "+ Simulationsliste[trackBar.Value];

				// Legende für Diagramm
				super2d3dGraph1.SeriesLegend = new string[] { "Männer", "Frauen" };

				// Legendentext für Daten austragen
				super2d3dGraph1.LegendText = "";

				// Datentabelleneintrag
				super2d3dGraph1.DataTableText = "";

				// Beschriftung der X-Achse (Intervalle)
				super2d3dGraph1.XAxisTitle = "Alter";

				// Anzahl der Intervalle ( Meßlatten)
				super2d3dGraph1.XAxisDividersCount = 10;

				// Rotation in 90 Grad bei den X-Beschriftungen (x1,x2,..xn)
				super2d3dGraph1.XAxisLabelsRotated90 = true;

				// Anzeige der Item-Legende am Balken (einschalten) -> ShowItemsLegend = true;
				super2d3dGraph1.ShowItemsLegend = true;

				// Alle Items - entweder Zahl oder Berechnung
				super2d3dGraph1.ItemColors = FarbenItems;

				// Anzahl der Series bzw. Legende
				super2d3dGraph1.SeriesColor = FarbenLegende;

				// 2d3dGraph1 Diagramm malen
				Berechne_Altersstruktur(Convert.ToDateTime(Simulationszeitpunkte[0]));
			}
			catch(System.Exception ex)
			{
				string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
				MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mainWin.FehlerMelden(Fehlermeldung);
				return;
			}

		}


		// Methode, die Array-Liste aller Daten (z.B. Alter) an einem bestimmten Zeitpunkt liefert
		void Berechne_Altersstruktur(DateTime Simulationsdatum)
		{
			// Variablen
			int unlesbareZeilen = 0;
			// Holds the age span of the current row; it is reassigned for each row before use.
			TimeSpan t;
			t = new TimeSpan();
		
			// Array für Clientenalter
			System.Collections.ArrayList AlterArrayMaennlich = new ArrayList(); 
			System.Collections.ArrayList AlterArrayWeiblich = new ArrayList(); 

			// Filter auf die zum Zeitpunkt anwesenden Clienten
			string selectArgument = "hscore3Eintritt <= '" + Simulationsdatum + "' AND "
				+ "hscore3Austritt > '" + Simulationsdatum + "'";

			// Alter aus gewählter Tabelle filtern
			DataRow[] rows = gewaehlteDaten.Select(selectArgument);

			// über alle gefilterten Rows des Datenbestands gehen
			for (int i = 0; i < rows.GetLength(0); i++) 
			{
				// A row whose birth date cannot be parsed throws here and is counted in
				// unlesbareZeilen instead of being binned.
				try
				{

					// Gesamtzeitspanne bis jetzt
					t = Simulationsdatum.Subtract(DateTime.Parse(rows[i][mainWin.Geburtsdatum].ToString()));
	
					// 2 Arrays füllen
					if (rows[i][mainWin.Geschlecht].ToString().Equals("M") 
						|| rows[i][mainWin.Geschlecht].ToString().Equals("m") 
						|| rows[i][mainWin.Geschlecht].ToString().Equals("1") 
						|| rows[i][mainWin.Geschlecht].ToString().Equals("Männer"))
					{
						// Age in fractional years from whole days, e.g. 7305 days / 365.25 = 20.0.
						AlterArrayMaennlich.Add((t.Days/365.25));
					}
					else
					{
						AlterArrayWeiblich.Add((t.Days/365.25));
					}
				} 
				catch (System.Exception)
				{
					unlesbareZeilen = unlesbareZeilen + 1;
				}

			}

			// Returning here leaves the chart, its titles and Datentabelle as they were for the
			// previous date.
			if (AlterArrayMaennlich.Count == 0 && AlterArrayWeiblich.Count == 0) 
			{
				MessageBox.Show("Fehler:\r\n\r\nDer Datenbestand enthielt keine verwendbaren Geburtsdaten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Index 0 holds men and index 1 women, matching the order of SeriesLegend set in the
			// Shown handler.
			ArrayList[] arrayClients = new ArrayList[2];
			arrayClients[0] = new ArrayList(); 
			arrayClients[1] = new ArrayList(); 

			int von = (int)nminAlter.Value;
			int bis = (int)nmaxAlter.Value;
			int skalierung = (int)nSchrittweite.Value;
			
			// With the defaults 16, 70 and 5: (70 - 16) / 5 = 10 by integer division, so the loop
			// builds 11 classes starting at 16, 21, …, 66.
			int alleAltersklassen = (bis - von)/skalierung;
			// At least one trailing null is always left, because makeDatentabelle stops reading
			// labels at the first null entry.
			string[] klassenBeschriftungen = new string[Math.Max(100, alleAltersklassen + 2)];
			for (int a = 0; a < alleAltersklassen+1; a++)
			{
				if (cProzent.CheckState == CheckState.Unchecked)
				{
					arrayClients[0].Add(AltersBereich(AlterArrayMaennlich, von, von+skalierung));
					arrayClients[1].Add(AltersBereich(AlterArrayWeiblich, von, von+skalierung));
				}
				else
				{
					// The divisor is the number of parsed rows, which equals the combined count of
					// both age lists; the check above ensures it is above zero.
					arrayClients[0].Add(AltersBereich(AlterArrayMaennlich, von, von+skalierung) / (rows.Length-unlesbareZeilen) * 100);
					arrayClients[1].Add(AltersBereich(AlterArrayWeiblich, von, von+skalierung) / (rows.Length-unlesbareZeilen) * 100);
				}
				// For von = 16 and step 5 the label reads "16-20", while AltersBereich counts ages
				// above 16 up to and including 21.
				klassenBeschriftungen[a] = von.ToString() + "-" + (von + skalierung - 1).ToString();
				von = von + skalierung;
			}
			
			// Datum am besten formatiert übergeben
			string Title = string.Empty;
			if (cProzent.CheckState == CheckState.Unchecked)
			{
				Title = "Altersverteilung (" + Simulationsdatum.ToShortDateString() + ")";
				super2d3dGraph1.YAxisTitle = "Anzahl";
			}
			else
			{
				Title = "Altersverteilung in Prozent (" + Simulationsdatum.ToShortDateString() + ")";
				super2d3dGraph1.YAxisTitle = "Anzahl in Prozent";
			}
			// Beschriftung der Altersklassen
			super2d3dGraph1.ItemsLegend = klassenBeschriftungen;

			// Titel an das Diagramm
			super2d3dGraph1.Title = Title;
			// The first draw sets Series and animates bars up from nothing; later draws animate
			// from the current bars to the new values.
			if (super2d3dGraph1.Series == null)
			{
				// Simulationswerte, aktueller Stand eintragen
				super2d3dGraph1.Series = arrayClients;

				// 2d3dGraph1 Diagramm und Animationsgeschwindigkeit  malen
				super2d3dGraph1.Animate(STYLEANIMATION.ANIMATION_RAISE, Convert.ToInt16(nSpeed.Value) );
			}
			else
			{
				super2d3dGraph1.AnimateTo(STYLEANIMATION.ANIMATION_RAISE, Convert.ToInt16(nSpeed.Value), arrayClients);
			}
			
			// nur zur Datenkommunikation untereinander
			makeDatentabelle(arrayClients, klassenBeschriftungen, Title);
		}

		//Methode, welche die Altersklasse zwische zwei zahlen erstellt
		private double AltersBereich(ArrayList AlterArray, int unten, int oben)
		{
			// Counts, as a double, the ages with unten < alter <= oben; an empty list gives 0.
			double  anzahl = 0;
			try
			{
				foreach (double alter in AlterArray) 
				{  
					// E.g. with unten 16 and oben 21, an age of exactly 16.0 is not counted here,
					// and 21.0 is.
					if (alter > unten && alter <= oben)
					{         
						anzahl++;  
					}  
				}
			}
			catch(System.Exception ex)
			{
				string Fehlermeldung = "Fehler:\r\n\r\nException Message: " + ex.Message + "\r\n\r\nInner Exception: " + ex.InnerException + "\r\n\r\nTargetSite: " + ex.TargetSite + "\r\n\r\nStackTrace: " + ex.StackTrace;
				MessageBox.Show(Fehlermeldung, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mainWin.FehlerMelden(Fehlermeldung);
			}
			return anzahl;
		}

		// Legende zuschalten oder verbergen
		private void cLegende_CheckedChanged(object sender, System.EventArgs e)
		{
			// Toggles the chart's own data table; Datentabelle for the clipboard is built
			// regardless.
			if (cLegende.CheckState == CheckState.Checked)
			{
				super2d3dGraph1.ShowDataTable = true;
			}
			else
			{
				super2d3dGraph1.ShowDataTable = false;
			}
		}

		// Methode, die Diagramm initial setzt
		private void bStart_Click(object sender, System.EventArgs e)
		{
			// Recomputes the chart for the date under the trackbar, picking up any changed age
			// range, step or percent setting.
			Berechne_Altersstruktur(Convert.ToDateTime(Simulationszeitpunkte[trackBar.Value]));
		}


		// Animationsstopp auslösen
		private void bStopp_Click(object sender, System.EventArgs e)
		{
			// Takes effect only when the animation loop reaches its next date, because the flag is
			// checked once per iteration.
			AnimationStoppen = true;
		}

		// Animation
		private void bAnimation_Click(object sender, System.EventArgs e)
		{
			//Datumsanzeige
			int counting = 0;

			//Animations-StoppButton anzeigen
			bStopp.Visible = true;
			bAnimation.Visible = false;

			//Animationsstartzeitpunk
			trackBar.Value = 0;

			// Datum itself is not used; counting tracks the index, so the trackbar and the label
			// follow each step.
			foreach (object Datum in Simulationszeitpunkte)
			{
				if (AnimationStoppen)
					break;

				// Altersstruktur zum Datum berechnen
				trackBar.Value = counting;
				// Each step waits for this full calculation and chart update before the next date.
				Berechne_Altersstruktur(Convert.ToDateTime(Simulationszeitpunkte[trackBar.Value]));

				// Zeitstempel in der Überschrift aktualiseren
				lSimulationAktuell.Text = "momentan: " + Simulationsliste[trackBar.Value];
				// The loop runs on the UI thread, so Update repaints the label right away, and
				// DoEvents lets a click on Stopp through before the next date.
				lSimulationAktuell.Update();
				Application.DoEvents();
				counting = counting + 1;
			}

			//Animations-StoppButton entfernen, StartButton  anzeigen
			bStopp.Visible = false;
			bAnimation.Visible = true;

			// Resetting the flag lets the next animation run from the start, whether or not this
			// run was stopped.
			AnimationStoppen = false;
		}

		// Table erzeugen
		private void makeDatentabelle(ArrayList[]arrayClients, string[] klassenBeschriftungen, string Title)
		{
			// Datentabelle erstellen und hernach in Zwischenablage speichern;
			int i = 0;
			// Columns and rows are both cleared so that a change in the number of classes does not
			// leave stale columns.
			Datentabelle.Columns.Clear();  
			Datentabelle.Clear();

			Datentabelle.TableName = Title;  
			Datentabelle.Columns.Add(" ");

			// Columns follow the class labels up to the first null; a label already present as a
			// column is not added twice.
			while  (klassenBeschriftungen[i] != null)
			{
				if (!Datentabelle.Columns.Contains(klassenBeschriftungen[i]))
				{
					Datentabelle.Columns.Add(klassenBeschriftungen[i]);  
				}
				i = i +1;
			}
			i= 0;
			for (int j=0; j<2;j++)
			{
				DataRow  MyDataRow;
				MyDataRow = Datentabelle.NewRow();

				// Column 0 (named " ") holds the series name; value columns start at index 1, so
				// arrayClients[j][i-1] reads class a.
				MyDataRow[i] = super2d3dGraph1.SeriesLegend[j];
				i = i +1;
			
				for (int a = 0; a < (arrayClients[j].Count); a++)
				{
					MyDataRow[i] = arrayClients[j][i-1];
					i = i + 1;
				}		

				Datentabelle.Rows.Add(MyDataRow);		
				i= 0;
			
			}
		}
		
		// Datentabelle in Zwischenablage legen
		private void bCopyTable_Click(object sender, System.EventArgs e)
		{
			Clipboard.SetText(TableToString(Datentabelle));  
		}

		// Hilfsmethode: liest die Tabelle zeilenweise aus und liefert sie als Text zurück
		private string TableToString(DataTable dt)
		{
			// Output is the table name line, then a tab-separated header and one line per row,
			// each ended by CRLF.
			string rtn =  dt.TableName + "\r\n";  
			string sep = String.Empty;
			
			// falls Zwischenspeicher nicht leer
			if (dt.Rows.Count > 0)
			{
				// alle Spaltenüberschriften
				foreach (DataColumn col in dt.Columns)
				{
					// Guid and byte array columns are skipped in both the header and the rows, so
					// the columns stay aligned.
					if (col.DataType != typeof(System.Guid) && col.DataType != typeof(Byte[]))
					{
						rtn = rtn + sep + col.ColumnName;  
						sep = "\t";
					}
				}
				rtn = rtn + "\r\n";  

				// die Zeilen
				foreach (DataRow dr in dt.Rows)  
				{
					sep = String.Empty;
					foreach (DataColumn col in dt.Columns)
					{
						if (col.DataType != typeof(System.Guid) && col.DataType != typeof(Byte[]))
						{
							// DBNull cells leave an empty field but still keep the tab separator.
							if (!Convert.IsDBNull(dr[col.ColumnName]))
							{
								rtn = rtn + sep + dr[col.ColumnName].ToString();  
							}
							else
							{
								rtn = rtn + sep;
							}
							sep = "\t";
						}
					}
					rtn = rtn + "\r\n";  
				}
			}
			else
			{
				// An empty table yields the title followed by this notice instead of a header.
				rtn = rtn + "\r\n---> Tabelle war leer!";
			}
			return rtn;
		}

		// Titel des Diagramms setzen
		private void super2d3dGraph1_AfterPaint(CustomGraphics g)
		{
			using (System.Drawing.Font crFont = new System.Drawing.Font("Microsoft Sans Serif", 10))
			using (System.Drawing.SolidBrush crSolidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black))
			{
				// Drawn after each chart paint at a fixed offset, e.g. width 735 gives x = 367 -
				// 130 = 237, y = 45.
				g.DrawString ("Diagramm für " + Knotenname, crFont, crSolidBrush,(super2d3dGraph1.Size.Width/2) - 130,45);  
			}
		}

		// AlterStruktur für Clients ermitteln und anzeigen
		private void trackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// 2d3dGraph1 Diagramm und dieAlterstrukturverteilung zeichnen.
				Berechne_Altersstruktur(Convert.ToDateTime(Simulationszeitpunkte[trackBar.Value]));
				
			// Zeitstempel in der Überschrift aktualiseren
			lSimulationAktuell.Text = "momentan: " + Simulationsliste[trackBar.Value];
			// The chart is recalculated only when the mouse is released on the trackbar; a
			// keyboard move changes the position without a redraw until Start is clicked.
			lSimulationAktuell.Update();
		}

		
		#region Vom Windowns Forms Designer generierter Code

		/// <summary>
		/// Bereinigen der verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The chart, buttons and other designer controls are added to Controls, and the Form
			// base class releases them in base.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alterstruktur));
			this.super2d3dGraph1 = new Super2d3dGraphLibrary.Super2d3dGraph();
			this.tDaten = new System.Windows.Forms.TextBox();
			this.lDatenbestand = new System.Windows.Forms.Label();
			this.bCopyTable = new System.Windows.Forms.Button();
			this.bCopyGraphic = new System.Windows.Forms.Button();
			this.bSchliessen = new System.Windows.Forms.Button();
			this.trackBar = new System.Windows.Forms.TrackBar();
			this.lSimulationsstart = new System.Windows.Forms.Label();
			this.lSimulationsende = new System.Windows.Forms.Label();
			this.lSimulationAktuell = new System.Windows.Forms.Label();
			this.gSimulation = new System.Windows.Forms.GroupBox();
			this.lSpeed = new System.Windows.Forms.Label();
			this.nSpeed = new System.Windows.Forms.NumericUpDown();
			this.bAnimation = new System.Windows.Forms.Button();
			this.bStopp = new System.Windows.Forms.Button();
			this.nmaxAlter = new System.Windows.Forms.NumericUpDown();
			this.lmaxAlter = new System.Windows.Forms.Label();
			this.nminAlter = new System.Windows.Forms.NumericUpDown();
			this.lminAlter = new System.Windows.Forms.Label();
			this.nSchrittweite = new System.Windows.Forms.NumericUpDown();
			this.lSchrittweite = new System.Windows.Forms.Label();
			this.cLegende = new System.Windows.Forms.CheckBox();
			this.bStart = new System.Windows.Forms.Button();
			this.cProzent = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
			this.gSimulation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nmaxAlter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nminAlter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nSchrittweite)).BeginInit();
			this.SuspendLayout();
			// 
			// super2d3dGraph1
			// 
			this.super2d3dGraph1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.super2d3dGraph1.AutoRefresh = true;
			this.super2d3dGraph1.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.BACKGROUND_UNIFORM;
			this.super2d3dGraph1.BorderColor = System.Drawing.SystemColors.ControlLight;
			this.super2d3dGraph1.BubbleMaxRadius = 100;
			this.super2d3dGraph1.BuiltinDialogAllowed = true;
			this.super2d3dGraph1.BuiltinDialogLanguage = Super2d3dGraphLibrary.LANGUAGE.ENGLISH;
			this.super2d3dGraph1.Calculation = Super2d3dGraphLibrary.CALCULATION.CALCULATE_BY_SERIES;
			this.super2d3dGraph1.CastShadows = true;
			this.super2d3dGraph1.ChartInnerRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.super2d3dGraph1.CompositeMode = false;
			this.super2d3dGraph1.DataSource = null;
			this.super2d3dGraph1.DataSourceMode = Super2d3dGraphLibrary.DATASOURCE_SCHEME.DATASOURCE_X_ROWS_X_COLUMNS;
			this.super2d3dGraph1.DataTableAdditionalRowTitle = null;
			this.super2d3dGraph1.DataTableAdditionalRowValues = null;
			this.super2d3dGraph1.DataTableBackColor = System.Drawing.Color.White;
			this.super2d3dGraph1.DataTableColor = System.Drawing.Color.Black;
			this.super2d3dGraph1.DataTableFont = new System.Drawing.Font("Verdana", 11F);
			this.super2d3dGraph1.DataTableLastIndex = 0;
			this.super2d3dGraph1.DataTableStartIndex = 0;
			this.super2d3dGraph1.DataTableText = "Data Table";
			this.super2d3dGraph1.Depth = 30;
			this.super2d3dGraph1.FrontLayerColor = System.Drawing.Color.White;
			this.super2d3dGraph1.GanttSetToday = new System.DateTime(2009, 5, 19, 20, 30, 4, 61);
			this.super2d3dGraph1.GanttSetTodayLabel = "Today";
			this.super2d3dGraph1.GaugeBackStyle = null;
			this.super2d3dGraph1.GaugeBigTickStyle = null;
			this.super2d3dGraph1.GaugeBorderStyle = null;
			this.super2d3dGraph1.GaugeCentralCircleBackStyle = null;
			this.super2d3dGraph1.GaugeCentralCircleBorderStyle = null;
			this.super2d3dGraph1.GaugeCentralCircleRadius = null;
			this.super2d3dGraph1.GaugeMarginFactor = 0.1F;
			this.super2d3dGraph1.GaugeNeedleStyle = null;
			this.super2d3dGraph1.GaugeRangeColors = null;
			this.super2d3dGraph1.GaugesDividersCount = null;
			this.super2d3dGraph1.GaugeSmallTickStyle = null;
			this.super2d3dGraph1.GaugesNumericFormat = null;
			this.super2d3dGraph1.GaugesScaleMaximum = null;
			this.super2d3dGraph1.GaugesScaleMinimum = null;
			this.super2d3dGraph1.GaugesScaleMode = null;
			this.super2d3dGraph1.GaugeTitles = null;
			this.super2d3dGraph1.GaugeTitlesFont = new System.Drawing.Font("Verdana", 10F);
			this.super2d3dGraph1.GridBackgroundImage = null;
			this.super2d3dGraph1.GridBackgroundImageTransparency = 0;
			this.super2d3dGraph1.HoleSize = 40;
			this.super2d3dGraph1.HotSpotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(64)))));
			this.super2d3dGraph1.HotSpotColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			this.super2d3dGraph1.HotSpotDateTimeFormat = "d";
			this.super2d3dGraph1.HotSpotNumericFormat = "N";
			this.super2d3dGraph1.HotSpotOutlineEnabled = true;
			this.super2d3dGraph1.HotSpotsEnabled = true;
			this.super2d3dGraph1.HotSpotsHitTestPrecision = 10;
			this.super2d3dGraph1.HotSpotShowCross = false;
			this.super2d3dGraph1.HotSpotTooltips = null;
			this.super2d3dGraph1.Image = ((System.Drawing.Bitmap)(resources.GetObject("super2d3dGraph1.Image")));
			this.super2d3dGraph1.ItemColors = null;
			this.super2d3dGraph1.ItemsHighlight = null;
			this.super2d3dGraph1.ItemsLegend = null;
			this.super2d3dGraph1.LegendAlignment = Super2d3dGraphLibrary.STYLEALIGNMENT.ALIGNMENT_TOP_LEFT;
			this.super2d3dGraph1.LegendBackColor = System.Drawing.Color.White;
			this.super2d3dGraph1.LegendColor = System.Drawing.Color.Black;
			this.super2d3dGraph1.LegendFont = new System.Drawing.Font("Verdana", 12F);
			this.super2d3dGraph1.LegendText = "Legend";
			this.super2d3dGraph1.LicenseeIdentifier = "";
			this.super2d3dGraph1.Location = new System.Drawing.Point(12, 103);
			this.super2d3dGraph1.MarginBottom = 20;
			this.super2d3dGraph1.MarginLeft = 20;
			this.super2d3dGraph1.MarginRight = 20;
			this.super2d3dGraph1.MarginTop = 20;
			this.super2d3dGraph1.MarkHighest = false;
			this.super2d3dGraph1.MarkLowest = false;
			this.super2d3dGraph1.Name = "super2d3dGraph1";
			this.super2d3dGraph1.PointSize = 4;
			this.super2d3dGraph1.PointStyle = Super2d3dGraphLibrary.STYLEPOINT.POINT_RECTANGLE;
			this.super2d3dGraph1.Quality = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			this.super2d3dGraph1.Resolution = 72;
			this.super2d3dGraph1.Series = null;
			this.super2d3dGraph1.SeriesBorderStyle = null;
			this.super2d3dGraph1.SeriesColor = null;
			this.super2d3dGraph1.SeriesFillStyle = null;
			this.super2d3dGraph1.SeriesGap = 0.25F;
			this.super2d3dGraph1.SeriesLegend = null;
			this.super2d3dGraph1.SeriesLineStyle = null;
			this.super2d3dGraph1.SeriesPictures = null;
			this.super2d3dGraph1.SeriesPointSize = null;
			this.super2d3dGraph1.SeriesPointStyle = null;
			this.super2d3dGraph1.ShadowColored = false;
			this.super2d3dGraph1.ShadowOffset = 5;
			this.super2d3dGraph1.ShadowSmooth = true;
			this.super2d3dGraph1.ShowDataTable = true;
			this.super2d3dGraph1.ShowDividersX = true;
			this.super2d3dGraph1.ShowDividersZ = true;
			this.super2d3dGraph1.ShowFrontLayer = false;
			this.super2d3dGraph1.ShowItemsLegend = false;
			this.super2d3dGraph1.ShowLegend = false;
			this.super2d3dGraph1.ShowLegendInDataTable = true;
			this.super2d3dGraph1.ShowPoints = true;
			this.super2d3dGraph1.ShowSolidColors = false;
			this.super2d3dGraph1.ShowSurface = true;
			this.super2d3dGraph1.ShowValues = true;
			this.super2d3dGraph1.ShowValuesMax = 1.7976931348623157E+308;
			this.super2d3dGraph1.ShowValuesMin = -1.7976931348623157E+308;
			this.super2d3dGraph1.ShowXAxis = true;
			this.super2d3dGraph1.ShowYAxis = true;
			this.super2d3dGraph1.ShowZAxis = true;
			this.super2d3dGraph1.Size = new System.Drawing.Size(735, 444);
			this.super2d3dGraph1.SlantX = 30F;
			this.super2d3dGraph1.SlantY = 30F;
			this.super2d3dGraph1.Style = Super2d3dGraphLibrary.STYLE2D3D.D2D_BARS_3D_01;
			this.super2d3dGraph1.SurfaceBrushMaxBrightness = 100;
			this.super2d3dGraph1.SurfaceBrushMinBrightness = 0;
			this.super2d3dGraph1.SurfaceGradientHueEnd = null;
			this.super2d3dGraph1.SurfaceGradientHueStart = null;
			this.super2d3dGraph1.SurfaceGradientType = Super2d3dGraphLibrary.SURFACE_GRADIENT_TYPE.NONE;
			this.super2d3dGraph1.SurfaceWireOnly = false;
			this.super2d3dGraph1.TabIndex = 2;
			this.super2d3dGraph1.Thickness = 0.85F;
			this.super2d3dGraph1.Title = "Alterstrukturentwicklung";
			this.super2d3dGraph1.TitleColor = System.Drawing.Color.Black;
			this.super2d3dGraph1.TitleFont = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
			this.super2d3dGraph1.ValuesAlignment = System.Drawing.StringAlignment.Far;
			this.super2d3dGraph1.ValuesBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.super2d3dGraph1.ValuesCaptions = new string[] {
        ""};
			this.super2d3dGraph1.ValuesColor = System.Drawing.Color.Black;
			this.super2d3dGraph1.ValuesFont = new System.Drawing.Font("Verdana", 11F);
			this.super2d3dGraph1.ValuesFormat = "N";
			this.super2d3dGraph1.ValuesLocationStyle = Super2d3dGraphLibrary.STYLECAPTIONLOCATION.AGE_LINE;
			this.super2d3dGraph1.ValuesStyle = Super2d3dGraphLibrary.STYLECAPTION.CAPTION_USE_DEFAULT_CAPTIONS;
			this.super2d3dGraph1.WallsBackColorPrincipal = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(148)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
			this.super2d3dGraph1.WallsBackColorSecondary = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(148)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
			this.super2d3dGraph1.WallsBackStyle = Super2d3dGraphLibrary.STYLEWALLBACKGROUND.WALLS_MONOCHROME;
			this.super2d3dGraph1.WallStyle = Super2d3dGraphLibrary.STYLEWALLS.WALLS_BRIGHT;
			this.super2d3dGraph1.XAxisAngle = 0.3141593F;
			this.super2d3dGraph1.XAxisColor = System.Drawing.Color.Black;
			this.super2d3dGraph1.XAxisDividersCount = 0;
			this.super2d3dGraph1.XAxisHeight = 1000;
			this.super2d3dGraph1.XAxisLabelsRotated = false;
			this.super2d3dGraph1.XAxisLabelsRotated90 = false;
			this.super2d3dGraph1.XAxisNumericFormat = "N";
			this.super2d3dGraph1.XAxisScaleMaximum = 0F;
			this.super2d3dGraph1.XAxisScaleMaximumDateTime = new System.DateTime(((long)(0)));
			this.super2d3dGraph1.XAxisScaleMinimum = 0F;
			this.super2d3dGraph1.XAxisScaleMinimumDateTime = new System.DateTime(((long)(0)));
			this.super2d3dGraph1.XAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO_SCALE;
			this.super2d3dGraph1.XAxisTickLength = 5;
			this.super2d3dGraph1.XAxisTitle = "";
			this.super2d3dGraph1.XAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.super2d3dGraph1.XAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
			this.super2d3dGraph1.YAxisAngle = 0.6283185F;
			this.super2d3dGraph1.YAxisColor = System.Drawing.Color.Black;
			this.super2d3dGraph1.YAxisDividersCount = 10;
			this.super2d3dGraph1.YAxisIndicators = null;
			this.super2d3dGraph1.YAxisLabelsRotated = false;
			this.super2d3dGraph1.YAxisLeftWidth = 0;
			this.super2d3dGraph1.YAxisLocation = Super2d3dGraphLibrary.STYLEYAXISLOCATION.YAXIS_LOCATE_ON_LEFT_SIDE;
			this.super2d3dGraph1.YAxisNumericFormat = "N";
			this.super2d3dGraph1.YAxisRightWidth = 0;
			this.super2d3dGraph1.YAxisScaleMaximum = 0F;
			this.super2d3dGraph1.YAxisScaleMinimum = 0F;
			this.super2d3dGraph1.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO_SCALE;
			this.super2d3dGraph1.YAxisShowDividers = true;
			this.super2d3dGraph1.YAxisTickLength = 5;
			this.super2d3dGraph1.YAxisTitle = "";
			this.super2d3dGraph1.YAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.super2d3dGraph1.YAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
			this.super2d3dGraph1.ZAxisAngle = 0F;
			this.super2d3dGraph1.ZAxisColor = System.Drawing.Color.Black;
			this.super2d3dGraph1.ZAxisDividersCount = 0;
			this.super2d3dGraph1.ZAxisLabelsRotated = false;
			this.super2d3dGraph1.ZAxisNumericFormat = "N";
			this.super2d3dGraph1.ZAxisScaleMaximum = 0F;
			this.super2d3dGraph1.ZAxisScaleMinimum = 0F;
			this.super2d3dGraph1.ZAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO_SCALE;
			this.super2d3dGraph1.ZAxisShowDividers = true;
			this.super2d3dGraph1.ZAxisTickLength = 5;
			this.super2d3dGraph1.ZAxisTitle = "";
			this.super2d3dGraph1.ZAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.super2d3dGraph1.ZAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
			this.super2d3dGraph1.ZoomEnabled = false;
			this.super2d3dGraph1.ZoomFactor = 1F;
			this.super2d3dGraph1.ZoomInterval = 0.1F;
			this.super2d3dGraph1.ZoomMode = Super2d3dGraphLibrary.ZOOM_MODE.NONE;
			this.super2d3dGraph1.ZoomOffsetX = 0F;
			this.super2d3dGraph1.ZoomOffsetY = 0F;
			this.super2d3dGraph1.AfterPaint += new Super2d3dGraphLibrary.Super2d3dGraph.AfterPaintEventHandler(this.super2d3dGraph1_AfterPaint);
			// 
			// tDaten
			// 
			this.tDaten.Location = new System.Drawing.Point(96, 4);
			this.tDaten.Multiline = true;
			this.tDaten.Name = "tDaten";
			this.tDaten.ReadOnly = true;
			this.tDaten.Size = new System.Drawing.Size(243, 42);
			this.tDaten.TabIndex = 30;
			// 
			// lDatenbestand
			// 
			this.lDatenbestand.AutoSize = true;
			this.lDatenbestand.Location = new System.Drawing.Point(12, 9);
			this.lDatenbestand.Name = "lDatenbestand";
			this.lDatenbestand.Size = new System.Drawing.Size(77, 13);
			this.lDatenbestand.TabIndex = 29;
			this.lDatenbestand.Text = "Datenbestand:";
			// 
			// bCopyTable
			// 
			this.bCopyTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bCopyTable.Location = new System.Drawing.Point(119, 553);
			this.bCopyTable.Name = "bCopyTable";
			this.bCopyTable.Size = new System.Drawing.Size(101, 23);
			this.bCopyTable.TabIndex = 36;
			this.bCopyTable.Text = "Legende kopieren";
			this.bCopyTable.UseVisualStyleBackColor = true;
			this.bCopyTable.Click += new System.EventHandler(this.bCopyTable_Click);
			// 
			// bCopyGraphic
			// 
			this.bCopyGraphic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bCopyGraphic.Location = new System.Drawing.Point(12, 553);
			this.bCopyGraphic.Name = "bCopyGraphic";
			this.bCopyGraphic.Size = new System.Drawing.Size(101, 23);
			this.bCopyGraphic.TabIndex = 35;
			this.bCopyGraphic.Text = "Grafik kopieren";
			this.bCopyGraphic.UseVisualStyleBackColor = true;
			this.bCopyGraphic.Click += new System.EventHandler(this.bCopyGraphic_Click);
			// 
			// bSchliessen
			// 
			this.bSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bSchliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bSchliessen.Location = new System.Drawing.Point(672, 553);
			this.bSchliessen.Name = "bSchliessen";
			this.bSchliessen.Size = new System.Drawing.Size(75, 23);
			this.bSchliessen.TabIndex = 34;
			this.bSchliessen.Text = "Schließen";
			this.bSchliessen.UseVisualStyleBackColor = true;
			this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
			// 
			// trackBar
			// 
			this.trackBar.Location = new System.Drawing.Point(92, 14);
			this.trackBar.Name = "trackBar";
			this.trackBar.Size = new System.Drawing.Size(153, 45);
			this.trackBar.TabIndex = 38;
			this.trackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
			// 
			// lSimulationsstart
			// 
			this.lSimulationsstart.Location = new System.Drawing.Point(6, 25);
			this.lSimulationsstart.Name = "lSimulationsstart";
			this.lSimulationsstart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lSimulationsstart.Size = new System.Drawing.Size(86, 17);
			this.lSimulationsstart.TabIndex = 39;
			this.lSimulationsstart.Text = "Simulationsstart";
			// 
			// lSimulationsende
			// 
			this.lSimulationsende.Location = new System.Drawing.Point(251, 25);
			this.lSimulationsende.Name = "lSimulationsende";
			this.lSimulationsende.Size = new System.Drawing.Size(80, 13);
			this.lSimulationsende.TabIndex = 40;
			this.lSimulationsende.Text = "Simulationsende";
			// 
			// lSimulationAktuell
			// 
			this.lSimulationAktuell.AutoSize = true;
			this.lSimulationAktuell.Location = new System.Drawing.Point(125, 45);
			this.lSimulationAktuell.Name = "lSimulationAktuell";
			this.lSimulationAktuell.Size = new System.Drawing.Size(87, 13);
			this.lSimulationAktuell.TabIndex = 41;
			this.lSimulationAktuell.Text = "SimulationAktuell";
			// 
			// gSimulation
			// 
			this.gSimulation.Controls.Add(this.lSpeed);
			this.gSimulation.Controls.Add(this.nSpeed);
			this.gSimulation.Controls.Add(this.bAnimation);
			this.gSimulation.Controls.Add(this.lSimulationsstart);
			this.gSimulation.Controls.Add(this.lSimulationAktuell);
			this.gSimulation.Controls.Add(this.trackBar);
			this.gSimulation.Controls.Add(this.lSimulationsende);
			this.gSimulation.Controls.Add(this.bStopp);
			this.gSimulation.Location = new System.Drawing.Point(408, 4);
			this.gSimulation.Name = "gSimulation";
			this.gSimulation.Size = new System.Drawing.Size(339, 91);
			this.gSimulation.TabIndex = 42;
			this.gSimulation.TabStop = false;
			this.gSimulation.Text = "Simulation";
			// 
			// lSpeed
			// 
			this.lSpeed.AutoSize = true;
			this.lSpeed.Location = new System.Drawing.Point(6, 67);
			this.lSpeed.Name = "lSpeed";
			this.lSpeed.Size = new System.Drawing.Size(88, 13);
			this.lSpeed.TabIndex = 53;
			this.lSpeed.Text = "Geschwindigkeit:";
			// 
			// nSpeed
			// 
			this.nSpeed.Location = new System.Drawing.Point(100, 65);
			this.nSpeed.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.nSpeed.Name = "nSpeed";
			this.nSpeed.Size = new System.Drawing.Size(53, 20);
			this.nSpeed.TabIndex = 52;
			this.nSpeed.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// bAnimation
			// 
			this.bAnimation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bAnimation.Location = new System.Drawing.Point(254, 62);
			this.bAnimation.Name = "bAnimation";
			this.bAnimation.Size = new System.Drawing.Size(75, 23);
			this.bAnimation.TabIndex = 52;
			this.bAnimation.Text = "Animation";
			this.bAnimation.UseVisualStyleBackColor = true;
			this.bAnimation.Click += new System.EventHandler(this.bAnimation_Click);
			// 
			// bStopp
			// 
			this.bStopp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bStopp.Location = new System.Drawing.Point(254, 62);
			this.bStopp.Name = "bStopp";
			this.bStopp.Size = new System.Drawing.Size(75, 23);
			this.bStopp.TabIndex = 54;
			this.bStopp.Text = "Stopp";
			this.bStopp.UseVisualStyleBackColor = true;
			this.bStopp.Visible = false;
			this.bStopp.Click += new System.EventHandler(this.bStopp_Click);
			// 
			// nmaxAlter
			// 
			this.nmaxAlter.Location = new System.Drawing.Point(96, 77);
			this.nmaxAlter.Maximum = new decimal(new int[] {
            130,
            0,
            0,
            0});
			this.nmaxAlter.Name = "nmaxAlter";
			this.nmaxAlter.Size = new System.Drawing.Size(53, 20);
			this.nmaxAlter.TabIndex = 46;
			this.nmaxAlter.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
			// 
			// lmaxAlter
			// 
			this.lmaxAlter.AutoSize = true;
			this.lmaxAlter.Location = new System.Drawing.Point(12, 79);
			this.lmaxAlter.Name = "lmaxAlter";
			this.lmaxAlter.Size = new System.Drawing.Size(82, 13);
			this.lmaxAlter.TabIndex = 45;
			this.lmaxAlter.Text = "maximales Alter:";
			// 
			// nminAlter
			// 
			this.nminAlter.Location = new System.Drawing.Point(96, 51);
			this.nminAlter.Name = "nminAlter";
			this.nminAlter.Size = new System.Drawing.Size(53, 20);
			this.nminAlter.TabIndex = 44;
			this.nminAlter.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
			// 
			// lminAlter
			// 
			this.lminAlter.AutoSize = true;
			this.lminAlter.Location = new System.Drawing.Point(12, 53);
			this.lminAlter.Name = "lminAlter";
			this.lminAlter.Size = new System.Drawing.Size(79, 13);
			this.lminAlter.TabIndex = 43;
			this.lminAlter.Text = "minimales Alter:";
			// 
			// nSchrittweite
			// 
			this.nSchrittweite.Location = new System.Drawing.Point(281, 51);
			this.nSchrittweite.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.nSchrittweite.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nSchrittweite.Name = "nSchrittweite";
			this.nSchrittweite.Size = new System.Drawing.Size(53, 20);
			this.nSchrittweite.TabIndex = 48;
			this.nSchrittweite.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// lSchrittweite
			// 
			this.lSchrittweite.AutoSize = true;
			this.lSchrittweite.Location = new System.Drawing.Point(164, 53);
			this.lSchrittweite.Name = "lSchrittweite";
			this.lSchrittweite.Size = new System.Drawing.Size(111, 13);
			this.lSchrittweite.TabIndex = 47;
			this.lSchrittweite.Text = "Schrittweite in Jahren:";
			// 
			// cLegende
			// 
			this.cLegende.AutoSize = true;
			this.cLegende.Checked = true;
			this.cLegende.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cLegende.Location = new System.Drawing.Point(281, 78);
			this.cLegende.Name = "cLegende";
			this.cLegende.Size = new System.Drawing.Size(114, 17);
			this.cLegende.TabIndex = 49;
			this.cLegende.Text = "Legende anzeigen";
			this.cLegende.UseVisualStyleBackColor = true;
			this.cLegende.CheckedChanged += new System.EventHandler(this.cLegende_CheckedChanged);
			// 
			// bStart
			// 
			this.bStart.Location = new System.Drawing.Point(345, 4);
			this.bStart.Name = "bStart";
			this.bStart.Size = new System.Drawing.Size(57, 23);
			this.bStart.TabIndex = 50;
			this.bStart.Text = "Start";
			this.bStart.UseVisualStyleBackColor = true;
			this.bStart.Click += new System.EventHandler(this.bStart_Click);
			// 
			// cProzent
			// 
			this.cProzent.AutoSize = true;
			this.cProzent.Checked = true;
			this.cProzent.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cProzent.Location = new System.Drawing.Point(167, 78);
			this.cProzent.Name = "cProzent";
			this.cProzent.Size = new System.Drawing.Size(114, 17);
			this.cProzent.TabIndex = 51;
			this.cProzent.Text = "Anzeige in Prozent";
			this.cProzent.UseVisualStyleBackColor = true;
			// 
			// Alterstruktur
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(759, 588);
			this.Controls.Add(this.cProzent);
			this.Controls.Add(this.bStart);
			this.Controls.Add(this.cLegende);
			this.Controls.Add(this.nSchrittweite);
			this.Controls.Add(this.lSchrittweite);
			this.Controls.Add(this.nmaxAlter);
			this.Controls.Add(this.lmaxAlter);
			this.Controls.Add(this.nminAlter);
			this.Controls.Add(this.lminAlter);
			this.Controls.Add(this.gSimulation);
			this.Controls.Add(this.bCopyTable);
			this.Controls.Add(this.bCopyGraphic);
			this.Controls.Add(this.bSchliessen);
			this.Controls.Add(this.tDaten);
			this.Controls.Add(this.lDatenbestand);
			this.Controls.Add(this.super2d3dGraph1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Alterstruktur";
			this.Text = "Alterstrukturentwicklung";
			this.Shown += new System.EventHandler(this.Alterstruktur_Shown);
			((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
			this.gSimulation.ResumeLayout(false);
			this.gSimulation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nmaxAlter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nminAlter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nSchrittweite)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
