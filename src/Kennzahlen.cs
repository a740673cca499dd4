using System.Data;

namespace HCscore3
{
    /// <summary>
    /// Basiskennzahlen &amp; Indizes eines Knotens: der Kennzahlenvergleich mit den Datensätzen des
    /// Knotens (und seiner Unterknoten) als einziger Tabelle, die nach dem Knoten benannt ist.
    /// </summary>
    public class Kennzahlen : Kennzahlenvergleich
    {
        public Kennzahlen(mainwindow mymainWin, string mainKnotenname, DataTable maingewaehlteDaten, string mainGeschlecht, string mainGeburtsdatum)
            : base(mymainWin, new DataTable[] { KnotenTabelle(maingewaehlteDaten, mainKnotenname) }, mainGeburtsdatum)
        {
            this.Text = "Basiskennzahlen & Indizes für " + mainKnotenname;
        }

        /// <summary>
        /// Eigene Kopie, denn die übergebene Tabelle wird beim nächsten Aufruf einer Auswertung geleert.
        /// </summary>
        private static DataTable KnotenTabelle(DataTable gewaehlteDaten, string Knotenname)
        {
            DataTable Knotendaten = gewaehlteDaten.Copy();
            Knotendaten.TableName = Knotenname;
            return Knotendaten;
        }
    }
}
