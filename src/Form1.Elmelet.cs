/*
 * Runs the guided theory pages and the on-screen keyboard highlighting of a typing exercise, and
 * builds random practice text. button2 and button3 move the shared step counter elmelet, then
 * elmelettorol clears the page and elmeletvizsgal draws the new step. karaktervizsgalat reads the
 * next character of teljes or teljes1 for the selected tab, shows matching images in pictureBox4
 * and pictureBox5 and paints that key red. Before that, ApplyKeyColors restores the palette using
 * melyik, which still holds the character from the previous call, so the reset must come before
 * melyik is overwritten. karakterfeltolt appends random sentences to teljes and shows them greyed
 * in richTextBox1, and textBox3_TextChanged calls gyadatment once textbox1 matches teljes.
 */
using System;
using System.Windows.Forms;
using MaterialSkin;
using MaterialSkin.Controls;
using System.IO;
using System.Data.SQLite;
using System.Drawing;
using System.Resources;

namespace szakdolgozat_tabcontrollal
{
    public partial class Form1 : MaterialForm
    {
        /// <summary>
        /// Shows theory step elmelet (0 to 3) by appending that step's resource text to
        /// richTextBox2 and adding the step's own highlights and button changes. It only appends
        /// and adds colours, so it relies on elmelettorol having just cleared the box and restored
        /// the palette, as both click handlers arrange.
        /// </summary>
        private void elmeletvizsgal()
        {
            // button3's visibility is read before the switch below changes it, so on entering step
            // 3 focus goes to button3 just before that step hides it.
            if (button3.Visible == true)
            {
                this.ActiveControl = button3;
            }
            else
                this.ActiveControl = KeyBButton;

            switch (elmelet)
            {
                case 0:
                    // Step 0 is the first step: Back is hidden, so button2 cannot take elmelet
                    // below 0, and Next is shown.
                    button2.Visible = false;
                    button3.Visible = true;
                    StringReader e = new StringReader(szakdolgozat_tabcontrollal.Properties.Resources.elmélet);
                    // Lines are appended until the next character to be read is '#', so only the
                    // text before the first line starting with '#' is shown; this loop ends only
                    // on that character.
                    while (e.Peek() != '#')
                        richTextBox2.Text += e.ReadLine() + "\n";
                    e.Close();
                    break;
                case 1:
                    button2.Visible = true;
                    StringReader sr = new StringReader(szakdolgozat_tabcontrollal.Properties.Resources.elmelet1);
                    // Same '#'-terminated read as step 0, here from the elmelet1 resource.
                    while (sr.Peek() != '#')
                        richTextBox2.Text += sr.ReadLine() + "\n";
                    sr.Close();
                    // Paints A, S, D, F, J, K, L and É red; S and L also get blue text because
                    // their default in ApplyKeyColors is a blue background with red text, which
                    // these lines invert.
                    KeyAButton.BackColor = Color.Red;
                    KeySButton.BackColor = Color.Red;
                    KeyDButton.BackColor = Color.Red;
                    KeyFButton.BackColor = Color.Red;
                    KeyJButton.BackColor = Color.Red;
                    KeyKButton.BackColor = Color.Red;
                    KeyLButton.BackColor = Color.Red;
                    bÉ.BackColor = Color.Red;
                    KeyLButton.ForeColor = Color.Blue;
                    KeySButton.ForeColor = Color.Blue;
                    break;
                case 2:
                    StringReader e3 = new StringReader(szakdolgozat_tabcontrollal.Properties.Resources.elmelet2);
                    while (e3.Peek() != '#')
                        richTextBox2.Text += e3.ReadLine() + "\n";
                    e3.Close();
                    // Step 2 paints the spacebar and shows image pair 3 and 8, the same pair
                    // karaktervizsgalat shows for a space.
                    BSpacebar.BackColor = Color.Red;
                    pictureBox4.Image = imageList2.Images[3];
                    pictureBox5.Image = imageList2.Images[8];
                    break;
                case 3:
                    // Step 3 is the last step: Next is hidden, so button3 cannot take elmelet
                    // above 3; button2_Click shows it again.
                    button3.Visible = false;
                    StringReader torles = new StringReader(szakdolgozat_tabcontrollal.Properties.Resources.elmelet3);
                    while (torles.Peek() != '#')
                        richTextBox2.Text += torles.ReadLine() + "\n";
                    torles.Close();
                    break;
            }
        }

        /// <summary>
        /// Vissza: az előző elméleti lépés, az előző lépés kiemelései és kézképei nélkül.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Next is shown again because step 3 hid it; the counter changes before clearing and
            // redrawing so that elmeletvizsgal reads the new step.
            elmelet--;
            button3.Visible = true;
            elmelettorol();
            elmeletvizsgal();
        }

        /// <summary>
        /// Tovább: a következő elméleti lépés, az előző lépés kiemelései és kézképei nélkül.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // elmeletvizsgal hides this button on step 3, so through the buttons elmelet stays
            // within 0 to 3.
            elmelet++;
            elmelettorol();
            elmeletvizsgal();
        }

        /// <summary>
        /// Resets the theory page: empties richTextBox2, restores every key to its default colours
        /// and puts the neutral image pair, 0 and 1, into pictureBox4 and pictureBox5.
        /// </summary>
        private void elmelettorol()
        {
            richTextBox2.Clear();
            // ApplyKeyColors resets only when melyik is one of its listed characters, so a space
            // is stored first to force the reset, whatever key was painted last.
            melyik = ' ';
            ApplyKeyColors();
            pictureBox4.Image = imageList2.Images[0];
            pictureBox5.Image = imageList2.Images[1];
        }

        /// <summary>
        /// Highlights the next character of the practice text on the selected tab and then advances
        /// that tab's counter: tabPage6 reads teljes at charmutato, tabPage5 reads teljes1 at
        /// charmutato1. The previous highlight is cleared first through melyik, which still holds
        /// the character from the last call.
        /// </summary>
        private void karaktervizsgalat()
        {
            // A counter above zero means a key was painted before, so the palette is restored
            // while melyik still names it; both checks can run, which only repeats the same reset.
            if (charmutato > 0)
                ApplyKeyColors();

            if (charmutato1 > 0)
                ApplyKeyColors();

            if (tabControl1.SelectedTab == tabPage6)
            {
                // The error count is subtracted from the counter to get the index read, e.g.
                // charmutato 12 with karakterhibak 2 reads teljes[10].
                if (karakterhibak > 0)
                    melyik = teljes[charmutato - (int)karakterhibak];
                else
                    melyik = teljes[charmutato];
            }

            if (tabControl1.SelectedTab == tabPage5)
            {
                if (karakterhibak1 > 0)
                    melyik = teljes1[charmutato1 - (int)karakterhibak1];
                else
                    melyik = teljes1[charmutato1];
            }

            // First switch picks the images. For the groups around Q, A and Y through 5, 6 and B,
            // pictureBox4 gets a group image (4, 2, 5 or 6) and pictureBox5 goes back to image 1.
            // For the groups from 7, U and H through the accented keys, pictureBox5 gets 11, 10, 7
            // or 9 and pictureBox4 goes back to image 0. A character matched by no case leaves
            // both images unchanged.
            switch (melyik)
            {
                case '"':
                case '\'':
                case '0':
                case '1':
                case '2':
                case 'A':
                case 'Q':
                case 'Y':
                case 'a':
                case 'q':
                case 'y':
                case '§':
                case 'Í':
                case 'í':
                    pictureBox4.Image = imageList2.Images[4];
                    pictureBox5.Image = imageList2.Images[1];
                    break;
                case '+':
                case '3':
                case 'S':
                case 'W':
                case 'X':
                case 's':
                case 'w':
                case 'x':
                    pictureBox4.Image = imageList2.Images[2];
                    pictureBox5.Image = imageList2.Images[1];
                    break;
                case '!':
                case '4':
                case 'C':
                case 'D':
                case 'E':
                case 'c':
                case 'd':
                case 'e':
                    pictureBox4.Image = imageList2.Images[5];
                    pictureBox5.Image = imageList2.Images[1];
                    break;
                case '%':
                case '/':
                case '5':
                case '6':
                case 'B':
                case 'F':
                case 'G':
                case 'R':
                case 'T':
                case 'V':
                case 'b':
                case 'f':
                case 'g':
                case 'r':
                case 't':
                case 'v':
                    pictureBox4.Image = imageList2.Images[6];
                    pictureBox5.Image = imageList2.Images[1];
                    break;
                case '(':
                case '7':
                case '8':
                case '=':
                case 'H':
                case 'J':
                case 'M':
                case 'N':
                case 'U':
                case 'Z':
                case 'h':
                case 'j':
                case 'm':
                case 'n':
                case 'u':
                case 'z':
                    pictureBox5.Image = imageList2.Images[11];
                    pictureBox4.Image = imageList2.Images[0];
                    break;
                case ')':
                case ',':
                case '9':
                case ';':
                case '?':
                case 'I':
                case 'K':
                case 'i':
                case 'k':
                    pictureBox5.Image = imageList2.Images[10];
                    pictureBox4.Image = imageList2.Images[0];
                    break;
                case '.':
                case ':':
                case 'L':
                case 'O':
                case 'l':
                case 'o':
                case 'Ö':
                case 'ö':
                    pictureBox5.Image = imageList2.Images[7];
                    pictureBox4.Image = imageList2.Images[0];
                    break;
                case '-':
                // '\r', which karakterfeltolt puts between sentences, shares image 9 with P and
                // the accented letters and lights the Enter key in the second switch.
                case '\r':
                case 'P':
                case '_':
                case 'p':
                case 'Á':
                case 'É':
                case 'Ó':
                case 'Ú':
                case 'Ü':
                case 'á':
                case 'é':
                case 'ó':
                case 'ú':
                case 'ü':
                case 'Ő':
                case 'ő':
                case 'Ű':
                case 'ű':
                    pictureBox5.Image = imageList2.Images[9];
                    pictureBox4.Image = imageList2.Images[0];
                    break;
                // Space has its own pair, images 3 and 8, and is the only case that changes both
                // boxes to non-neutral images.
                case ' ':
                    pictureBox4.Image = imageList2.Images[3];
                    pictureBox5.Image = imageList2.Images[8];
                    break;
            }

            // Second switch paints red the one key that produces melyik; uppercase and shifted
            // characters share their base key, e.g. '§' with 0 and ';' or '?' with the comma key.
            // W, S, X, 3, O, L, the full stop key, Ö and 9 also get blue text, which
            // ApplyKeyColors puts back.
            switch (melyik)
            {
                case '§':
                case '0': Key0Button.BackColor = Color.Red; break;
                case '\'':
                case '1': Key1Button.BackColor = Color.Red; break;
                case 'Q':
                case 'q': KeyQButton.BackColor = Color.Red; break;
                case 'A':
                case 'a': KeyAButton.BackColor = Color.Red; break;
                case 'Y':
                case 'y': KeyYButton.BackColor = Color.Red; break;
                case 'Í':
                case 'í': bÍ.BackColor = Color.Red; break;
                case '"':
                case '2': Key2Button.BackColor = Color.Red; break;
                case 'W':
                case 'w': KeyWButton.BackColor = Color.Red; KeyWButton.ForeColor = Color.Blue; break;
                case 'S':
                case 's': KeySButton.BackColor = Color.Red; KeySButton.ForeColor = Color.Blue; break;
                case 'X':
                case 'x': KeyXButton.BackColor = Color.Red; KeyXButton.ForeColor = Color.Blue; break;
                case '+':
                case '3': Key3Button.BackColor = Color.Red; Key3Button.ForeColor = Color.Blue; break;
                case 'E':
                case 'e': KeyEButton.BackColor = Color.Red; break;
                case 'D':
                case 'd': KeyDButton.BackColor = Color.Red; break;
                case 'C':
                case 'c': KeyCButton.BackColor = Color.Red; break;
                case '!':
                case '4': Key4Button.BackColor = Color.Red; break;
                case '%':
                case '5': Key5Button.BackColor = Color.Red; break;
                case 'R':
                case 'r': KeyRButton.BackColor = Color.Red; break;
                case 'T':
                case 't': KeyTButton.BackColor = Color.Red; break;
                case 'F':
                case 'f': KeyFButton.BackColor = Color.Red; break;
                case 'G':
                case 'g': KeyGButton.BackColor = Color.Red; break;
                case 'V':
                case 'v': KeyVButton.BackColor = Color.Red; break;
                case 'B':
                case 'b': KeyBButton.BackColor = Color.Red; break;
                case '/':
                case '6': Key6Button.BackColor = Color.Red; break;
                case '7':
                case '=': Key7Button.BackColor = Color.Red; break;
                case 'Z':
                case 'z': KeyZButton.BackColor = Color.Red; break;
                case 'U':
                case 'u': KeyUButton.BackColor = Color.Red; break;
                case 'H':
                case 'h': KeyHButton.BackColor = Color.Red; break;
                case 'J':
                case 'j': KeyJButton.BackColor = Color.Red; break;
                case 'N':
                case 'n': KeyNButton.BackColor = Color.Red; break;
                case 'M':
                case 'm': KeyMButton.BackColor = Color.Red; break;
                case '(':
                case '8': Key8Button.BackColor = Color.Red; break;
                case 'I':
                case 'i': KeyIButton.BackColor = Color.Red; break;
                case 'K':
                case 'k': KeyKButton.BackColor = Color.Red; break;
                case ')':
                case '9': Key9Button.BackColor = Color.Red; Key9Button.ForeColor = Color.Blue; break;
                case ',':
                case ';':
                case '?': bVesszo.BackColor = Color.Red; break;
                case 'O':
                case 'o': KeyOButton.BackColor = Color.Red; KeyOButton.ForeColor = Color.Blue; break;
                case 'L':
                case 'l': KeyLButton.BackColor = Color.Red; KeyLButton.ForeColor = Color.Blue; break;
                case '.':
                case ':': bPont.BackColor = Color.Red; bPont.ForeColor = Color.Blue; break;
                case 'Ö':
                case 'ö': bÖ.BackColor = Color.Red; bÖ.ForeColor = Color.Blue; break;
                case 'Ü':
                case 'ü': bÜ.BackColor = Color.Red; break;
                case 'Ó':
                case 'ó': bÓ.BackColor = Color.Red; break;
                case 'P':
                case 'p': KeyPButton.BackColor = Color.Red; break;
                case 'Ő':
                case 'ő': bŐ.BackColor = Color.Red; break;
                case 'Ú':
                case 'ú': bÚ.BackColor = Color.Red; break;
                case 'É':
                case 'é': bÉ.BackColor = Color.Red; break;
                case 'Á':
                case 'á': bÁ.BackColor = Color.Red; break;
                case 'Ű':
                case 'ű': bŰ.BackColor = Color.Red; break;
                case '-':
                case '_': bKotojel.BackColor = Color.Red; break;
                case ' ': BSpacebar.BackColor = Color.Red; break;
                case '\r': bEnter.BackColor = Color.Red; break;
            }
            // The counter of the selected tab advances after painting, so the next call reads the
            // following character and first clears this key; whenever tabPage6 is not selected,
            // charmutato1 is the counter advanced.
            if (tabControl1.SelectedTab == tabPage6)
                charmutato++;
            else
                charmutato1++;
        }

        /// <summary>
        /// Restores the entire on-screen keyboard to its default palette, not just the key painted
        /// last, but only when melyik is one of the listed characters; for any other value nothing
        /// changes. Light cyan covers the outer columns, the accented keys and the hyphen key, and
        /// blue with red text covers W, S, X, 3 and O, L, full stop, Ö. Green covers E, D, C, 4 and
        /// I, K, comma, 9, brown covers the middle block from 5 and 6 to 7 and 8, and Space and
        /// Enter have colours of their own.
        /// </summary>
        private void ApplyKeyColors()
        {
            switch (melyik)
            {
                case '0':
                case '§':
                case '1':
                case '\'':
                case 'Q':
                case 'q':
                case 'A':
                case 'a':
                case 'Y':
                case 'y':
                case 'Í':
                case 'í':
                case '2':
                case '"':
                case 'W':
                case 'w':
                case 'S':
                case 's':
                case 'X':
                case 'x':
                case '3':
                case '+':
                case 'E':
                case 'e':
                case 'D':
                case 'd':
                case 'C':
                case 'c':
                case '4':
                case '!':
                case '5':
                case '%':
                case 'R':
                case 'r':
                case 'T':
                case 't':
                case 'F':
                case 'f':
                case 'G':
                case 'g':
                case 'V':
                case 'v':
                case 'B':
                case 'b':
                case '6':
                case '/':
                case '7':
                case '=':
                case 'Z':
                case 'z':
                case 'U':
                case 'u':
                case 'H':
                case 'h':
                case 'J':
                case 'j':
                case 'N':
                case 'n':
                case 'M':
                case 'm':
                case '8':
                case '(':
                case 'I':
                case 'i':
                case 'K':
                case 'k':
                case ',':
                case '?':
                case ';':
                case '9':
                case ')':
                case 'O':
                case 'o':
                case 'L':
                case 'l':
                case '.':
                case ':':
                case 'Ö':
                case 'ö':
                case 'Ü':
                case 'ü':
                case 'Ó':
                case 'ó':
                case 'P':
                case 'p':
                case 'Ő':
                case 'ő':
                case 'Ú':
                case 'ú':
                case 'É':
                case 'é':
                case 'Á':
                case 'á':
                case 'Ű':
                case 'ű':
                case '-':
                case '_':
                case ' ':
                case '\r':
                case '\n':

                    Key0Button.BackColor = Color.FromArgb(128, 255, 255);
                    Key1Button.BackColor = Color.FromArgb(128, 255, 255);
                    KeyQButton.BackColor = Color.FromArgb(128, 255, 255);
                    KeyAButton.BackColor = Color.FromArgb(128, 255, 255);
                    KeyYButton.BackColor = Color.FromArgb(128, 255, 255);
                    bÍ.BackColor = Color.FromArgb(128, 255, 255);
                    Key2Button.BackColor = Color.FromArgb(128, 255, 255);
                    KeyWButton.BackColor = Color.Blue;
                    KeyWButton.ForeColor = Color.Red;
                    KeySButton.BackColor = Color.Blue;
                    KeySButton.ForeColor = Color.Red;
                    KeyXButton.BackColor = Color.Blue;
                    KeyXButton.ForeColor = Color.Red;
                    Key3Button.BackColor = Color.Blue;
                    Key3Button.ForeColor = Color.Red;
                    KeyEButton.BackColor = Color.FromArgb(0, 192, 00);
                    KeyDButton.BackColor = Color.FromArgb(0, 192, 00);
                    KeyCButton.BackColor = Color.FromArgb(0, 192, 00);
                    Key4Button.BackColor = Color.FromArgb(0, 192, 00);
                    Key5Button.BackColor = Color.Brown;
                    KeyRButton.BackColor = Color.Brown;
                    KeyTButton.BackColor = Color.Brown;
                    KeyFButton.BackColor = Color.Brown;
                    KeyGButton.BackColor = Color.Brown;
                    KeyVButton.BackColor = Color.Brown;
                    KeyBButton.BackColor = Color.Brown;
                    Key6Button.BackColor = Color.Brown;
                    Key7Button.BackColor = Color.Brown;
                    KeyZButton.BackColor = Color.Brown;
                    KeyUButton.BackColor = Color.Brown;
                    KeyHButton.BackColor = Color.Brown;
                    KeyJButton.BackColor = Color.Brown;
                    KeyNButton.BackColor = Color.Brown;
                    KeyMButton.BackColor = Color.Brown;
                    Key8Button.BackColor = Color.Brown;
                    KeyIButton.BackColor = Color.FromArgb(0, 192, 00);
                    KeyKButton.BackColor = Color.FromArgb(0, 192, 00);
                    bVesszo.BackColor = Color.FromArgb(0, 192, 00);
                    Key9Button.BackColor = Color.FromArgb(0, 192, 00);
                    // Key9Button's text colour is set back here because karaktervizsgalat turns it
                    // blue when it paints 9 or ')'.
                    Key9Button.ForeColor = SystemColors.ControlText;
                    // O, L, the full stop key and Ö use a darker blue, (0, 0, 192), than the
                    // Color.Blue of W, S, X and 3.
                    KeyOButton.BackColor = Color.FromArgb(0, 0, 192);
                    KeyOButton.ForeColor = Color.Red;
                    KeyLButton.BackColor = Color.FromArgb(0, 0, 192);
                    KeyLButton.ForeColor = Color.Red;
                    bPont.BackColor = Color.FromArgb(0, 0, 192);
                    bPont.ForeColor = Color.Red;
                    bÖ.BackColor = Color.FromArgb(0, 0, 192);
                    bÖ.ForeColor = Color.Red;
                    bÜ.BackColor = Color.FromArgb(128, 255, 255);
                    bÓ.BackColor = Color.FromArgb(128, 255, 255);
                    KeyPButton.BackColor = Color.FromArgb(128, 255, 255);
                    bŐ.BackColor = Color.FromArgb(128, 255, 255);
                    bÚ.BackColor = Color.FromArgb(128, 255, 255);
                    bÉ.BackColor = Color.FromArgb(128, 255, 255);
                    bÁ.BackColor = Color.FromArgb(128, 255, 255);
                    bŰ.BackColor = Color.FromArgb(128, 255, 255);
                    bKotojel.BackColor = Color.FromArgb(128, 255, 255);
                    BSpacebar.BackColor = Color.DarkOrchid;
                    bEnter.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                    break;
            }
        }

        /// <summary>
        /// Appends random sentences to teljes until hanyszor reaches hanyszorbeall, then shows the
        /// whole of teljes in richTextBox1 on a light grey background. Both branches build
        /// sentences the same way, except that when csakmagyar is false some characters are drawn
        /// from nemkarakterek as well as karakterek. Whatever teljes holds on entry stays in front
        /// of the new sentences.
        /// </summary>
        private void karakterfeltolt()
        {
            if (csakmagyar)
            {
                do
                {
                    string s = "";
                    // The do-while body runs at least once, and this check keeps that pass from
                    // adding a sentence when hanyszor has already reached hanyszorbeall.
                    if (hanyszor < hanyszorbeall)
                    {
                        // Each pass adds one character and, while the length is below 50, a second
                        // one, so the length runs 2, 4, ... 48, 50 and the raw sentence is exactly
                        // 50 characters before spaces go in.
                        do
                        {
                            s += karakterek[random.Next(0, karakterek.Length)];
                            if (s.Length < 50)
                            {
                                egykarakter = karakterek[random.Next(0, karakterek.Length)];
                                s += egykarakter;
                            }
                        } while (s.Length < 50);

                        int k = 0;
                        // The first space goes at index 2 to 9, so the first word has 2 to 9
                        // characters.
                        s = s.Insert(random.Next(2, 10), " ");
                        // The scan runs over the growing string and reaches each inserted space
                        // later, chaining the words. After a space at k, the next one goes at k+3
                        // to k+9 with probability 3 in 10, since Next(0, 10) must give 7, 8 or 9,
                        // or at k+6 to k+9 otherwise, giving words of 2 to 8 or 5 to 8 characters.
                        // Stopping 10 characters short keeps every insertion index inside the
                        // string, and the text after the last space is left as it is.
                        for (int i = 0; i < s.Length - 10; i++)
                        {
                            if (s[i] == ' ')
                            {
                                k = i;
                                if (random.Next(0, 10) > 6)
                                    s = s.Insert(random.Next(k + 3, k + 10), " ");
                                else
                                    s = s.Insert(random.Next(k + 6, k + 10), " ");
                            }
                        }
                        // Only the first character is uppercased. The final sentence ends with "."
                        // and every other sentence with ".\r", so sentences are separated by a
                        // carriage return, which karaktervizsgalat maps to the Enter key.
                        string a = s.Substring(0, 1).ToUpper() + s.Substring(1);
                        if (hanyszor + 1 == hanyszorbeall)
                            a = a.Insert(a.Length, ".");
                        else
                            a = a.Insert(a.Length, ".\r");
                        teljes += a;
                        hanyszor++;
                    }
                } while (hanyszor < hanyszorbeall);

                // The whole text is selected to give it the grey background, and the selection is
                // left spanning all of it.
                richTextBox1.Text = teljes;
                richTextBox1.SelectionStart = 0;
                richTextBox1.SelectionLength = richTextBox1.Text.Length;
                richTextBox1.SelectionBackColor = Color.LightGray;
            }
            else
            {
                do
                {
                    string s = "";
                    if (hanyszor < hanyszorbeall)
                    {
                        do
                        {
                            s += karakterek[random.Next(0, karakterek.Length)];
                            if (s.Length < 50)
                            {
                                // random.Next(1, 15) returns 1 to 14, so 13 in 14 second
                                // characters come from karakterek and 1 in 14 from nemkarakterek.
                                // The first character of each pair always comes from karakterek,
                                // so about 1 character in 28 overall is from nemkarakterek.
                                if (random.Next(1, 15) < 14)
                                {
                                    egykarakter = karakterek[random.Next(0, karakterek.Length)];
                                    s += egykarakter;
                                }
                                else
                                {
                                    egykarakter = nemkarakterek[random.Next(0, nemkarakterek.Length)];
                                    s += egykarakter;
                                }
                            }
                        } while (s.Length < 50);

                        int k = 0;
                        s = s.Insert(random.Next(2, 10), " ");
                        for (int i = 0; i < s.Length - 10; i++)
                        {
                            if (s[i] == ' ')
                            {
                                k = i;
                                if (random.Next(0, 10) > 6)
                                    s = s.Insert(random.Next(k + 3, k + 10), " ");
                                else
                                    s = s.Insert(random.Next(k + 6, k + 10), " ");
                            }
                        }
                        string a = s.Substring(0, 1).ToUpper() + s.Substring(1);
                        if (hanyszor + 1 == hanyszorbeall)
                            a = a.Insert(a.Length, ".");
                        else
                            a = a.Insert(a.Length, ".\r");
                        teljes += a;
                        hanyszor++;
                    }
                } while (hanyszor < hanyszorbeall);

                richTextBox1.Text = teljes;
                richTextBox1.SelectionStart = 0;
                richTextBox1.SelectionLength = richTextBox1.Text.Length;
                richTextBox1.SelectionBackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// A visszaállított teljes szöveget szürkén mutatja a karaktergyakorlásban, és kiemeli az
        /// első billentyűjét.
        /// </summary>
        private void egyenikarfeltolt()
        {
            richTextBox1.Text = teljes;
            richTextBox1.SelectionStart = 0;
            richTextBox1.SelectionLength = richTextBox1.Text.Length;
            richTextBox1.SelectionBackColor = Color.LightGray;
            // karaktervizsgalat then reads the character at the current counter of the selected
            // tab, paints its key and advances that counter.
            karaktervizsgalat();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On every change to textBox3, gyadatment runs once the field textbox1 equals teljes
        /// exactly and textBox3 is still editable.
        /// </summary>
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            if (textbox1 == teljes && textBox3.ReadOnly == false)
            {
                gyadatment();
            }
        }
    }
}
