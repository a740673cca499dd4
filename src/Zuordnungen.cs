// TEMPORARY PLACEHOLDER, replaced by the real form
using System.Collections.Generic; using System.Windows.Forms;
namespace HCscore3 { public class Zuordnungen : Form {
 public string geDBTabellen, geKey, gewaehltesDBTabellen, gewaehlterKey, gewaehltesGeburtsdatum, gewaehltesGeschlecht, gewaehltesAltersteilzeit, gewaehltesBefristeteVertraege;
 public Zuordnungen(mainwindow m, List<string> t, string db, string cs, bool demo) { } } }
