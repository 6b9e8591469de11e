/*
 * Holds static settings and state shared across the partial Form1 class: movement keys,
 * difficulty, board size, scores, typing text and position. It also creates a named mutex when the
 * type initializes, and defines a coordinate holder and a helper that starts Word with a file
 * path.
 */
using System.Data.SQLite;
using System.Media;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;
using MaterialSkin;
using MaterialSkin.Controls;
using System.Diagnostics;


namespace szakdolgozat_tabcontrollal
{
    public partial class Form1 : MaterialForm
    {
         public static bool csakmagyar = false;

         /// <summary>
         /// Because the mutex is named, it is visible system-wide, and passing true requests
         /// ownership for the initializing thread.
         /// </summary>
         private static Mutex singleton = new Mutex(true, "QWERTZ");

         public static int szinszam = 0;

        /// <summary>
        /// The four movement keys default to the w, s, d and a letters.
        /// </summary>
        public static char charfel = 'w';
        public static char charle = 's';
        public static char charjobbra = 'd';
        public static char charbalra = 'a';
        public static int nehezseg = 0;

        /// <summary>
        /// Inside Form1, these static fields hide the inherited Width and Height, so unqualified
        /// uses mean these fields rather than the form's size.
        /// </summary>
        public static int Width = 0;
        public static int Height = 0;

        public static int Score = 0;

        public static int highscore = 0;

        public enum Direction
        {
            Up,
            Down,
            Left,
            Right
        };

        public static bool GameOver = false;


        public static string jatekszovege = "";
        public static string userszovege = "";

        public static int jatekmutato = 0;

        public static string fontName = "Cambria";

        public static string aktualisleckenev = "";

        public static int Pontok = 100;



        public static string jelszo = "";

        public static string teljes = "";
        public static string vegleges = "";
        public static string teljesorzo = "";
        public static int mehete = 0;

        /// <summary>
        /// This starts as an empty array rather than null, so its Length reads as zero.
        /// </summary>
        public static char[] tomb = new char[] { };
    }

    internal class Circle
    {
        public Circle()
        {

            this.X = 0;
            this.Y = 0;
        }

        public int X { get; set; }
        public int Y { get; set; }
    }
    internal class wordhelper
    {
        /// <summary>
        /// This passes filePath as the entire argument string and returns without waiting for Word
        /// to exit.
        /// </summary>
        public static void OpenMicrosoftWord(string filePath)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "WINWORD.EXE";
            startInfo.Arguments = filePath;
            Process.Start(startInfo);
        }
    }
}
