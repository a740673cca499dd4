// Helfer der Tests: ruft die privaten Handler der Formulare auf und legt eine Testdatenbank an.
using System;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HCscore3.Tests
{
    public static class TestUtil
    {
        const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, Alle).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Alle).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Alle).SetValue(o, value);
        }

        /// <summary>
        /// Neuer Ordner mit HCscore3.ini, die auf eine leere Datenbank und eine fehlende Lizenzdatei zeigt;
        /// er wird das Arbeitsverzeichnis, in dem mainwindow die ini liest. Gibt den Pfad der Datenbank zurück.
        /// </summary>
        public static string NeueDatenbank()
        {
            string dir = Path.Combine(Path.GetTempPath(), "hcscore3-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string db = Path.Combine(dir, "HCscore3.mdb");
            File.WriteAllText(Path.Combine(dir, "HCscore3.ini"), "DBPath=" + db + "\nLicPath=" + Path.Combine(dir, "HCscore3.lic") + "\n");
            Directory.SetCurrentDirectory(dir);
            return db;
        }

        /// <summary>Führt SQL auf der Testdatenbank aus, Werte als Parameter @p0, @p1, ...</summary>
        public static object Sql(string db, string sql, params object[] werte)
        {
            using (var con = new SqliteConnection("Data Source=" + db))
            {
                con.Open();
                using (var cmd = new SqliteCommand(sql, con))
                {
                    for (int i = 0; i < werte.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, werte[i]);
                    }
                    return cmd.ExecuteScalar();
                }
            }
        }
    }
}
