using System.Drawing;
using System.Windows.Forms;

namespace szakdolgozat_tabcontrollal
{
    /// <summary>
    /// A gyakorló szövegdobozok görgetése, user32 nélkül, hogy Mono alatt is működjön.
    /// </summary>
    internal static class RichTextBoxScroller
    {
        /// <summary>
        /// Egy sorral lejjebb görgeti a dobozt: a látható rész alatti első sort hozza be alulra,
        /// a kijelölést pedig visszaállítja.
        /// </summary>
        public static void ScrollLineDown(RichTextBox doboz)
        {
            int elsosor = doboz.GetLineFromCharIndex(doboz.GetCharIndexFromPosition(new Point(1, 1)));
            int lathatosorok = doboz.ClientSize.Height / doboz.Font.Height;
            int cel = doboz.GetFirstCharIndexFromLine(elsosor + lathatosorok);
            if (cel < 0)
            {
                return;
            }
            int kezdet = doboz.SelectionStart;
            int hossz = doboz.SelectionLength;
            doboz.Select(cel, 0);
            doboz.ScrollToCaret();
            doboz.Select(kezdet, hossz);
        }
    }
}
