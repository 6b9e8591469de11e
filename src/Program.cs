/*
 * Makes sure the SQLite file QWERTZ.db holds all the program's tables, then starts the Windows
 * Forms message loop with Form1. Table creation comes first, so the tables exist before any form
 * is shown. Each statement uses CREATE TABLE IF NOT EXISTS, so repeated starts leave existing
 * tables and their rows untouched.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace szakdolgozat_tabcontrollal
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            adatbazisletrehoz();
            Application.EnableVisualStyles();
            // This must run before any window is created, which is why it follows the database
            // setup and comes before Form1 is constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>
        /// létrehozza a QWERTZ.db hiányzó tábláit a munkakönyvtárban
        /// </summary>
        static void adatbazisletrehoz()
        {
            // IF NOT EXISTS only skips tables that already exist. Changing a column list here
            // therefore has no effect on a database file that already has that table.
            string[] tablak =
            {
                "CREATE TABLE IF NOT EXISTS felhasznalok (felhasznaloazonosito INTEGER PRIMARY KEY, felhasznalonev TEXT, jelszo TEXT)",
                "CREATE TABLE IF NOT EXISTS szovegek (Szovegazonosito INTEGER PRIMARY KEY, Eleresiut TEXT, szavak INTEGER, Felhasznalonev TEXT, Felhasznaloazonosito INTEGER)",
                "CREATE TABLE IF NOT EXISTS clipboard (Clipboardazonosito INTEGER PRIMARY KEY, clipboardszoveg TEXT, szavak INTEGER, Felhasznalonev TEXT, Felhasznaloazonosito INTEGER)",
                "CREATE TABLE IF NOT EXISTS karakterekgyakorlasa (Karakterekazonosito INTEGER PRIMARY KEY, Elteltido TEXT, Betumasodperc REAL, Hibakszama INTEGER, Helyeskarakterekszama INTEGER, Legtobbetelhibazottkarakter TEXT, Bekezdesekszama INTEGER, Felhasznalonev TEXT, Szoveg TEXT, ujraazonosito INTEGER, aktualisdatum TEXT, Felhasznaloazonosito INTEGER)",
                "CREATE TABLE IF NOT EXISTS szovegekgyakorlasa (Szovegekazonosito INTEGER PRIMARY KEY, Elteltido TEXT, Betumasodperc REAL, Hibakszama INTEGER, Helyeskarakterekszama INTEGER, legtobbetelhibazottkarakter TEXT, Bekezdesekszama INTEGER, Hibaskarakterutanikurzorleptetes INTEGER, Randomizalas INTEGER, Felhasznalonev TEXT, ujra INTEGER, Felhasznaloazonosito INTEGER, aktualisido TEXT)",
                "CREATE TABLE IF NOT EXISTS szavakgyakorlasa (szavakazonosito INTEGER PRIMARY KEY, Elteltido TEXT, Betumasodperc REAL, Hibakszama INTEGER, Helyeskarakterekszama INTEGER, legtobbetelhibazottkarakter TEXT, Bekezdesekszama INTEGER, Hibaskarakterutanikurzorleptetes INTEGER, Felhasznalonev TEXT, ujra INTEGER, Felhasznaloazonosito INTEGER, aktualisido TEXT)",
                "CREATE TABLE IF NOT EXISTS leckék (leckeneve TEXT, leckesorszama INTEGER, Elteltido TEXT, Betumasodperc REAL, Hibakszama INTEGER, Helyeskarakterekszama INTEGER, legtobbetelhibazottkarakter TEXT, aktualisido TEXT, elvegzett INTEGER, felhasznalonev TEXT, felhasznaloazonosito INTEGER)",
                "CREATE TABLE IF NOT EXISTS jatek (Játékazonosito INTEGER PRIMARY KEY, Elteltido TEXT, Highscore INTEGER, Nehezseg TEXT, Userszoveg TEXT, Felhasznalonev TEXT, Felhasznaloazonosito INTEGER)"
            };
            // The relative Data Source resolves against the current working directory. If the file
            // is missing there, System.Data.SQLite creates an empty one on Open.
            using (SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;"))
            {
                kapcsolat.Open();
                foreach (string tabla in tablak)
                {
                    SQLiteCommand parancs = new SQLiteCommand(tabla, kapcsolat);
                    // A failing statement throws out of Main before Application.Run, so the form
                    // never opens.
                    parancs.ExecuteNonQuery();
                    parancs.Dispose();
                }
                kapcsolat.Close();
            }
        }
    }
}
