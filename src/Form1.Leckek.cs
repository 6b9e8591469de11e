/*
 * Checks key presses against target texts on several typing tabs of Form1, keeps time and error
 * counts, and saves finished runs to the QWERTZ.db SQLite database. Form1_KeyPress takes the first
 * key of a run on each tab: it sets that tab's started flag, checks the key against index 0,
 * starts the stopwatch and timer and unlocks the input box. After that, the per-box KeyPress
 * handlers compare each key with the target text at a moving index, colour correct characters
 * green and reject wrong ones. gyadatment (character practice) and leckeadatment (lessons) record
 * a finished run's statistics, using the elapsed milliseconds that the timer ticks keep current.
 * karakterekvissza resets the practice state, and the menu handlers open the help and settings
 * windows and reapply appearance settings.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using szakdolgozat_tabcontrollal.Properties;

namespace szakdolgozat_tabcontrollal
{
    public partial class Form1 : MaterialForm
    {

        /// <summary>
        /// Finishes a character-practice run: it stops timing, finds the most frequent mistyped
        /// character, stores the result and locks the input box. The rate uses eltelt, which only
        /// timer1_Tick refreshes, so it reflects the last tick rather than the exact moment of
        /// stopping.
        /// </summary>
        private void gyadatment()
        {
            stopwatch.Stop();
            timer1.Stop();
            textBox3.Capture = false;
            // Moves the selection start to the last character, keeping the current selection
            // length, and paints it green.
            richTextBox1.SelectionStart = richTextBox1.Text.Length - 1;
            richTextBox1.SelectionBackColor = Color.Green;
            // Spaces and line breaks are stripped so that only visible characters compete for most
            // frequent.
            helytelenkarakterek1 = helytelenkarakterek1.Replace(" ", "");
            helytelenkarakterek1 = helytelenkarakterek1.Replace("\n", "");
            helytelenkarakterek1 = helytelenkarakterek1.Replace("\r", "");
            char ll = ' ';
            // Uses the same counting as leggyakoribbhiba, with a strict < so that on a tie the
            // first character reaching the top count wins; e.g. "abba" gives a, count 2. With no
            // mistakes ll stays a space, and that space is what gets stored.
            if (helytelenkarakterek1.Length > 0)
            {
                int mutatoo = -1;
                helytelenkarakterek1 = helytelenkarakterek1.ToLower();
                helytelenkarakterek1 = helytelenkarakterek1.Replace(" ", "");
                helytelenkarakterek1 = helytelenkarakterek1.Replace("\n", "");
                helytelenkarakterek1 = helytelenkarakterek1.Replace("\r", "");
                foreach (char x in helytelenkarakterek1)
                {
                    int szamlalo = 0;
                    foreach (char i in helytelenkarakterek1)
                    {

                        if (x == i)
                        {
                            szamlalo++;
                        }
                    }
                    if (mutatoo < szamlalo)
                    {
                        mutatoo = szamlalo;
                        ll = x;
                    }

                }
                label39.Text = "A leggyakoribb helytelen karakter: " + ll;

            }
            // vanenull selects between completing the existing open row and inserting a new row
            // that is already marked finished.
            if (vanenull == 1)
            {
                double kw = Convert.ToDouble((helyeskarakterek / (eltelt / 1000d)).ToString("0.00"));
                // The TimeSpan text is parsed as a time of day so that ToLongTimeString can format
                // it in the culture's long time pattern. The text must match the pattern exactly,
                // with hours below 24 and seven fraction digits.
                string mikor = DateTime.ParseExact(stopwatch.Elapsed.ToString(), "HH:mm:ss.fffffff", null).ToLongTimeString();
                // Completes this user's row that was left open with ujraazonosito = 0 and marks it
                // finished by setting ujraazonosito to 1. That open row is the one karakterekvissza
                // deletes on restart.
                String hilokal = @"update karakterekgyakorlasa set elteltido=@elteltido, betumasodperc=@betumasodperc, hibakszama=@hibakszama, helyeskarakterekszama=@helyeskarakterekszama, legtobbetelhibazottkarakter=@legtobbetelhibazottkarakter, bekezdesekszama=@bekezdesekszama, szoveg='', ujraazonosito= 1, aktualisdatum=@aktualisdatum ,felhasznalonev=@felhasznalonev WHERE ujraazonosito= 0 and felhasznaloazonosito=@felhasznaloazonosito";
                // Each save opens its own connection to QWERTZ.db, a path relative to the working
                // directory.
                SQLiteConnection karakter = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                karakter.Open();
                SQLiteCommand cmd = new SQLiteCommand(hilokal, karakter);
                cmd.Parameters.AddWithValue("@elteltido", mikor);
                cmd.Parameters.AddWithValue("@betumasodperc", kw);
                cmd.Parameters.AddWithValue("@hibakszama", (int)karakterhibak);
                cmd.Parameters.AddWithValue("@helyeskarakterekszama", helyeskarakterek);
                cmd.Parameters.AddWithValue("@legtobbetelhibazottkarakter", ll.ToString());
                cmd.Parameters.AddWithValue("@bekezdesekszama", hanyszorbeall);
                cmd.Parameters.AddWithValue("@aktualisdatum", DateTime.Now);
                cmd.Parameters.AddWithValue("@felhasznalonev", felhasznalonev);
                // The WHERE clause matches the user id from settings, so only the current user's
                // open row is completed.
                cmd.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                cmd.ExecuteNonQuery();
                karakter.Close();

            }
            else
            {
                // No open row exists here, so a new row is inserted with ujraazonosito already 1.
                SQLiteConnection karakter = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                SQLiteCommand cmd = new SQLiteCommand(@"insert into Karakterekgyakorlasa(Karakterekazonosito, Elteltido,Betumasodperc,Hibakszama,Helyeskarakterekszama,Legtobbetelhibazottkarakter,Bekezdesekszama,Felhasznalonev,Szoveg,ujraazonosito,aktualisdatum,Felhasznaloazonosito) values(@Karakterekazonosito, @Elteltido, @Betumasodperc, @Hibakszama, @Helyeskarakterekszama, @Legtobbetelhibazottkarakter, @Bekezdesekszama, @Felhasznalonev, @Szoveg, @ujraazonosito, @aktualisdatum, @Felhasznaloazonosito)", karakter);
                karakter.Open();
                cmd.Connection = karakter;
                cmd.Parameters.AddWithValue("@Karakterekazonosito", null);
                // Stores the TimeSpan itself, whereas the update branch writes the formatted time
                // string.
                cmd.Parameters.AddWithValue("@Elteltido", stopwatch.Elapsed);
                cmd.Parameters.AddWithValue("@Betumasodperc", Convert.ToDouble((helyeskarakterek / (eltelt / 1000d)).ToString("0.00")));
                cmd.Parameters.AddWithValue("@Hibakszama", (int)karakterhibak);
                cmd.Parameters.AddWithValue("@Helyeskarakterekszama", helyeskarakterek);
                cmd.Parameters.AddWithValue("@Legtobbetelhibazottkarakter", ll.ToString());
                cmd.Parameters.AddWithValue("@Bekezdesekszama", hanyszorbeall);
                cmd.Parameters.AddWithValue("@Felhasznalonev", felhasznalonev);
                cmd.Parameters.AddWithValue("@Szoveg", "");
                cmd.Parameters.AddWithValue("@ujraazonosito", 1);
                cmd.Parameters.AddWithValue("@aktualisdatum", DateTime.Now);
                cmd.Parameters.AddWithValue("@Felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                cmd.ExecuteNonQuery();
                karakter.Dispose();
                cmd.Dispose();

            }

            // neenged = 1 stops textBox3_KeyPress from calling karaktervizsgalat, and ReadOnly
            // blocks typing. Both stay in place until karakterekvissza clears neenged and megvan,
            // which lets Form1_KeyPress start a new run.
            ApplyKeyColors();
            neenged = 1;
            pictureBox4.Image = imageList2.Images[0];
            pictureBox5.Image = imageList2.Images[1];
            label2.Text = "Véget ért a szöveg";
            // This guard leaves the label unchanged for a run with no correct characters and
            // avoids a zero-character rate.
            if (helyeskarakterek > 0)
            {
                lblbetumasodperc.Text = "Betű/másodperc " + (helyeskarakterek / (eltelt / 1000d)).ToString("0.00");
            }
            lbltime.Text = "Eltelt idő " + stopwatch.Elapsed.ToString("mm':'ss':'fff");
            // The reset happens only after the line above has read the elapsed time for the label.
            stopwatch.Reset();
            btnstop.Visible = false;
            textBox3.ReadOnly = true;
        }





        /// <summary>
        /// Befejez egy leckét: leállítja az időmérést, megkeresi a legtöbbet elhibázott karaktert,
        /// elmenti az eredményt a felhasználó újabb próbálkozásaként, és kilistázza a következő leckét.
        /// </summary>
        private void leckeadatment()
        {
            stopwatch1.Stop();
            timer2.Stop();
            textBox1.Capture = false;
            // textBox1_KeyPress sends the finishing key straight here without colouring it, so the
            // last character is painted green here.
            richTextBox3.Select(richTextBox3.Text.Length - 1, 1);
            richTextBox3.SelectionBackColor = Color.Green;
            // Lesson mistakes are collected in helytelenkarakterek, without the 1.
            // helytelenkarakterek1 belongs to character practice.
            char ll = leggyakoribbhiba(helytelenkarakterek);
            // A space is the no-mistake result of leggyakoribbhiba, so the label is set only for a
            // real mistake. The space is still saved.
            if (ll != ' ')
            {
                label38.Text = "A leggyakoribb helytelen karakter: " + ll;
            }
            SQLiteConnection lecke = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
            lecke.Open();
            // Counts this user's earlier rows for the same lesson; e.g. two saved attempts give a
            // count of 2, so this attempt gets leckesorszama 3.
            SQLiteCommand sorszam = new SQLiteCommand("SELECT count(*) FROM leckék WHERE leckeneve=@leckeneve and felhasznaloazonosito=@felhasznaloazonosito", lecke);
            sorszam.Parameters.AddWithValue("@leckeneve", aktualisleckenev);
            sorszam.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
            int leckesorszama = Convert.ToInt32(sorszam.ExecuteScalar()) + 1;
            SQLiteCommand cmd = new SQLiteCommand(@"insert into leckék(leckeneve, leckesorszama, Elteltido, Betumasodperc, Hibakszama, Helyeskarakterekszama, legtobbetelhibazottkarakter, aktualisido, elvegzett, felhasznalonev, felhasznaloazonosito) values(@leckeneve, @leckesorszama, @Elteltido, @Betumasodperc, @Hibakszama, @Helyeskarakterekszama, @legtobbetelhibazottkarakter, @aktualisido, @elvegzett, @felhasznalonev, @felhasznaloazonosito)", lecke);
            cmd.Parameters.AddWithValue("@leckeneve", aktualisleckenev);
            cmd.Parameters.AddWithValue("@leckesorszama", leckesorszama);
            cmd.Parameters.AddWithValue("@Elteltido", stopwatch1.Elapsed);
            // The rate uses eltelt1 from the last timer2 tick; e.g. 45 correct characters over
            // 30000 ms give 45 / 30 = 1.50.
            cmd.Parameters.AddWithValue("@Betumasodperc", Convert.ToDouble((helyeskarakterek1 / (eltelt1 / 1000d)).ToString("0.00")));
            cmd.Parameters.AddWithValue("@Hibakszama", (int)karakterhibak1);
            cmd.Parameters.AddWithValue("@Helyeskarakterekszama", helyeskarakterek1);
            cmd.Parameters.AddWithValue("@legtobbetelhibazottkarakter", ll.ToString());
            cmd.Parameters.AddWithValue("@aktualisido", DateTime.Now);
            cmd.Parameters.AddWithValue("@elvegzett", 1);
            cmd.Parameters.AddWithValue("@felhasznalonev", felhasznalonev);
            cmd.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
            cmd.ExecuteNonQuery();
            lecke.Close();
            sorszam.Dispose();
            cmd.Dispose();

            ApplyKeyColors();
            // neenged1 = 1 stops textBox1_KeyPress from calling karaktervizsgalat for the rest of
            // this lesson.
            neenged1 = 1;
            pictureBox4.Image = imageList2.Images[0];
            pictureBox5.Image = imageList2.Images[1];
            label16.Text = "Véget ért a lecke";
            if (helyeskarakterek1 > 0)
            {
                lblbetumasodperc1.Text = "Betű/másodperc " + (helyeskarakterek1 / (eltelt1 / 1000d)).ToString("0.00");
            }
            lbltime1.Text = "Eltelt idő " + stopwatch1.Elapsed.ToString("mm':'ss':'fff");
            stopwatch1.Reset();
            btnstop1.Visible = false;
            textBox1.ReadOnly = true;
            // Refills the lesson list and shows the buttons again; Form1_KeyPress hides button22
            // when typing starts.
            listbox2feltolt();
            button15.Visible = true;
            button22.Visible = true;
        }

        /// <summary>
        /// A hibásan ütött (elvárt) karakterek közül a leggyakoribb, kisbetűsítve, szóköz és sortörés
        /// nélkül; holtversenyben az elsőként elhibázott. Hiba nélkül szóköz.
        /// </summary>
        private char leggyakoribbhiba(string hibak)
        {
            // Lower-casing merges upper- and lower-case mistakes; e.g. "Aa b\r\n" becomes "aab"
            // and returns 'a'. An empty result skips the loop and returns a space.
            hibak = hibak.ToLower().Replace(" ", "").Replace("\n", "").Replace("\r", "");
            char leggyakoribb = ' ';
            int legtobb = -1;
            foreach (char x in hibak)
            {
                int szamlalo = hibak.Count(i => i == x);
                // Because the comparison is a strict <, the first character to reach the highest
                // count is kept; "ba" returns 'b'.
                if (legtobb < szamlalo)
                {
                    legtobb = szamlalo;
                    leggyakoribb = x;
                }
            }
            return leggyakoribb;
        }

        /// <summary>
        /// Egy sorral lejjebb görget, ha a gépelés egy sornál többel túlhaladt az utolsó görgetés
        /// helyén, ahogy a textBox3_KeyPress; az első sorra visszatérve a görgetés helye nullázódik.
        /// </summary>
        private void sorgorget(RichTextBox doboz, int mutato, ref int sorindex, ref int sorindexorzo)
        {
            sorindex = doboz.GetLineFromCharIndex(mutato);
            if (sorindex == 1)
            {
                sorindexorzo = 0;
            }
            if (sorindex > 1 && (sorindex - sorindexorzo) > 1)
            {
                sorindexorzo = sorindex - 1;
                RichTextBoxScroller.ScrollLineDown(doboz);
            }
        }

        /// <summary>
        /// A lecke billentyűit ellenőrzi a teljes1 szöveg mutato1 helyén, a textBox3_KeyPress
        /// párjaként; az utolsó helyes billentyű befejezi a leckét.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs ex)
        {
            // textbox2 holds the correct prefix typed so far, so before this append its length
            // equals mutato1 and the new key lands at index mutato1.
            textbox2 = textbox2 + ex.KeyChar;

            // When the append makes textbox2 equal to teljes1, the lesson ends. That last key
            // skips the colouring and counting branch, so helyeskarakterek1 does not include it.
            if (textbox2 != teljes1 && textBox1.ReadOnly == false)
            {
                if (textbox2[mutato1] == teljes1[mutato1])
                {
                    richTextBox3.Select(mutato1, 1);
                    richTextBox3.SelectionBackColor = Color.Green;
                    sorgorget(richTextBox3, mutato1, ref sorindex1, ref sorindexorzo1);
                    mutato1++;
                    helyeskarakterek1++;
                    label16.Text = "oké";
                }
                else
                {
                    // The wrong key is removed from textbox2 again, and Handled keeps it out of
                    // textBox1, so the expected position stays the same. The expected character,
                    // not the typed one, is recorded as the mistake.
                    textBox1.Capture = true;
                    helytelenkarakterek = helytelenkarakterek + teljes1[mutato1];
                    textbox2 = textbox2.Remove(textbox2.Length - 1);
                    label16.Text = "hiba";
                    ex.Handled = true;
                    karakterhibak1++;
                    lblhibakszama1.Text = "Hibák száma: " + karakterhibak1.ToString();
                }
                if (neenged1 < 1)
                {
                    karaktervizsgalat();
                }
            }
            else if (textbox2 == teljes1 && textBox1.ReadOnly == false)
            {
                leckeadatment();
            }
        }

        /// <summary>
        /// Checks each practice key against teljes at mutato, in the same way as textBox1_KeyPress
        /// but with the scrolling written inline; there is no branch for a full match here.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs ex)
        {
          

            // After karakterekvissza, mutato is 1 and Form1_KeyPress has already put a correct
            // first key into textbox1, so index 1 is checked next.
            textbox1 = textbox1 + ex.KeyChar;

            if (textbox1 != teljes && textBox3.ReadOnly == false)
            {
                if (textbox1[mutato] == teljes[mutato])
                {

                    richTextBox1.Select(mutato, 1);
                    richTextBox1.SelectionBackColor = Color.Green;
                    // Uses the same scrolling rule as sorgorget, with sorindex and sorindexorzo.
                    sorindex = richTextBox1.GetLineFromCharIndex(mutato);
                    if (sorindex == 1)
                    {
                        sorindexorzo = 0;

                    }

                    if (sorindex > 1 && (sorindex - sorindexorzo) > 1)
                    {
                        sorindexorzo = (sorindex - 1);
                        RichTextBoxScroller.ScrollLineDown(richTextBox1);

                    }
                    mutato++;
                    helyeskarakterek++;

                    label2.Text = "oké";
                }
                else
                {
                    textBox3.Capture = true;
                    // Mistakes are stored in helytelenkarakterek1, which gyadatment reads.
                    helytelenkarakterek1 = helytelenkarakterek1 + teljes[mutato];
                    textbox1 = textbox1.Remove(textbox1.Length - 1);
                    label2.Text = "hiba";
                    ex.Handled = true;
                    karakterhibak++;
                    lblhibakszama.Text = "Hibák száma: " + karakterhibak.ToString();

                }
                if (neenged < 1)
                {
                    karaktervizsgalat();
                }

            }
        }

        /// <summary>
        /// Clears kived when the key is released, so the next press of a key goes through; see
        /// textBox3_KeyDown.
        /// </summary>
        private void textBox3_KeyUp(object sender, KeyEventArgs e)
        {

            if (Settings.Default.bilakadaly == true && e.Modifiers != Keys.Shift)
            {
                e.SuppressKeyPress = kived;
                kived = false;

            }
        }

        /// <summary>
        /// Together with textBox3_KeyUp, this suppresses auto-repeat when bilakadaly is on. The
        /// first KeyDown finds kived false, lets the key through and sets kived to true. Further
        /// KeyDowns while the key is held find it true and are suppressed. Keys pressed with
        /// exactly Shift as the modifier are exempt.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {

            if (Settings.Default.bilakadaly == true && e.Modifiers != Keys.Shift)
            {
                e.SuppressKeyPress = kived;
                kived = true;

            }

            // If Caps Lock is on while the capslock setting is off, keybd_event synthesizes a Caps
            // Lock press and release, which switches the lock off.
            if (Control.IsKeyLocked(Keys.CapsLock) && Settings.Default.capslock == false)
            {
                keybd_event(0x14, 0x45, 1, (UIntPtr)0);
                keybd_event(0x14, 0x45, 0x3, (UIntPtr)0);
            }

        }


        /// <summary>
        /// Routes each form-level key press by the selected tab; every branch requires
        /// semmitnemengedek to be false, and several branches can run in one call.
        /// </summary>
        private void Form1_KeyPress(object sender, KeyPressEventArgs eb)
        {

            if (tabControl1.SelectedTab == tabPage9 && semmitnemengedek == false)
            {
                jatek = eb.KeyChar;
                // On the game tab, Enter restarts the game only when GameOver is set.
                if (GameOver == true && jatek == (char)Keys.Return)
                {
                    jatekindit();
                }
            }


            // megvan = 0 and neenged < 1 mean that no run is active, so this block runs once per
            // practice run.
            if (tabControl1.SelectedTab == tabPage6 && megvan == 0 && neenged < 1 && semmitnemengedek == false)
            {
                stopwatch.Reset();
                megvan = 1;
               
                textbox1 = eb.KeyChar.ToString();
                
                // On a correct first key, the character goes into textBox3 and mutato stays at the
                // 1 set by karakterekvissza.
                if (textbox1[0] == teljes[0])
                {
                    richTextBox1.Select(0, 1);
                    richTextBox1.SelectionBackColor = Color.Green;


                    karaktervizsgalat();
                    textBox3.Text = "";
                    textBox3.Text = textBox3.Text + textbox1;
                    label2.Text = "Oké";
                    helyeskarakterek++;
                    lblhelyeskarakterek.Text = "Helyes karakterek száma " + helyeskarakterek;
                    lblhibaszazalek.Text = "Hibaszázalék " + (karakterhibak / helyeskarakterek).ToString("0.00%");
                }
                else
                {
                    // On a wrong first key, textbox1 is emptied and mutato is set to 0, so
                    // textBox3_KeyPress expects index 0 again; charmutato is incremented.
                    textBox3.Text = "";

                    helytelenkarakterek1 = helytelenkarakterek1 + teljes[0];
                    richTextBox1.Select(0, 1);
                    textbox1 = textbox1.Remove(textbox1.Length - 1);
                    label2.Text = "hiba";

                    mutato = 0;
                    karakterhibak++;
                    charmutato++;
                    lblhibakszama.Text = "Hibák száma: " + karakterhibak;
                }
                // Timing starts on the first key whether or not that key was correct.
                timer1.Start();
                stopwatch.Start();
                lbltime.Text = "Eltelt idő " + stopwatch.Elapsed.ToString("mm':'ss':'fff");
                btnstop.Visible = true;
                textBox3.Select();
                textBox3.ReadOnly = false;
                textBox3.Select(textBox3.Text.Length, 0);
            }

            if (tabControl1.SelectedTab == tabPage2 && semmitnemengedek == false)
            {
                // When elmelet is 1 or 2, the key is not passed on to karaktervizsgalat, but focus
                // still moves to panel1.
                if (elmelet != 1 && elmelet != 2)
                {
                    ActiveControl = panel1;
                    melyik = eb.KeyChar;
                    karaktervizsgalat();
                }
                else
                {
                    ActiveControl = panel1;
                }

            }

            // leckeellenőr > 1 means a lesson text is loaded (the branch below sets it to 2), and
            // megvan1 < 1 means typing has not begun.
            if (tabControl1.SelectedTab == tabPage5 && leckeellenőr > 1 && megvan1 < 1 && semmitnemengedek == false)
            {
                button22.Visible = false;
                megvan1 = 1;
              

                textBox1.Text = "";
                melyik = eb.KeyChar;
                textBox1.Select();
                textbox2 = eb.KeyChar.ToString();
                if (textbox2[0] == teljes1[0])
                {
                    karaktervizsgalat();
                    textBox1.Text = textBox1.Text + textbox2;
                    label16.Text = "Oké";
                    helyeskarakterek1++;
                    richTextBox3.Select(0, 1);
                    richTextBox3.SelectionBackColor = Color.Green;
                }
                else
                {
                    // On a wrong first key, textbox2 is emptied and mutato1 is set to 0, so
                    // textBox1_KeyPress expects index 0 again.
                    helytelenkarakterek += teljes1[0];
                    textbox2 = textbox2.Remove(textbox2.Length - 1);
                    label16.Text = "hiba";
           
                    mutato1 = 0;
                    karakterhibak1++;
                    charmutato1++;
                }
                textBox1.ReadOnly = false;
                textBox1.Select(textBox1.Text.Length, 0);

                // Starts lesson timing; timer2_Tick keeps eltelt1 current while it runs.
                timer2.Enabled = true;
                stopwatch1.Start();
                btnstop1.Visible = true;
            }

            // Loads the selected lesson on a key press. This branch is checked after the start
            // branch and only sets leckeellenőr to 2 here, so the loading key itself is not typed.
            if (tabControl1.SelectedTab == tabPage5 && leckeellenőr < 1 && semmitnemengedek == false && tabellenor == 2)
            {
                
                teljes1 = "";
                textbox2 = "";
                leckeellenőr = 2;
                richTextBox3.Clear();
                string leckeneve = listBox2.GetItemText(listBox2.SelectedItem);
 
                // Reads the resource line by line until a line starting with '#'. After a line
                // that contains the lesson name, the following lines are appended, each ending in
                // "\r", until a line starting with '$'; e.g. "Lecke A", "asdf", "jklé", "$" give
                // "asdf\rjklé\r".
                StringReader sr = new StringReader(Resources.Leckeszövegek);
                while (sr.Peek() != '#')
                {
                    if (sr.ReadLine().Contains(leckeneve))
                    {
                        while (sr.Peek() != '$')
                        {
                            teljes1 = teljes1 +sr.ReadLine() + "\r";
                
                        }
                    }
                }
                sr.Close();
                // Drops the final "\r", so the example becomes "asdf\rjklé".
                teljes1 = teljes1.Remove(teljes1.Length - 1);
                // listBox2 is disabled so the lesson cannot change during the run, and the whole
                // text is shaded light grey as untyped.
                listBox2.Enabled = false;
                richTextBox3.Text = teljes1;
                richTextBox3.SelectionStart = 0;
                richTextBox3.SelectionLength = richTextBox3.Text.Length;
                richTextBox3.SelectionBackColor = Color.LightGray;
                karaktervizsgalat();
                textBox1.Text = "Kezdj el gépelni a kezdéshez!";
                
                button22.Visible = true;
            }

            // Starts a run on tabPage7; the expected character is probana[0], and the highlight
            // goes to index mutato2 − 1.
            if (tabControl1.SelectedTab == tabPage7 && megvan2 == 0 && neenged2 < 1 && semmitnemengedek == false)
            {
          
                stopwatch2.Reset();
                textBox2.Text = "";
                megvan2 = 1;
             
                textBox2.ReadOnly = false;
                textBox2.Select();
                textbox = eb.KeyChar.ToString();
                if (textbox[0] == probana[0])
                {
                   
                    richTextBox4.Select(mutato2 - 1, 1);
                    richTextBox4.SelectionBackColor = Color.Green;
                    textBox2.Text = textBox2.Text + textbox;
                    label9.Text = "Oké";
                    helyeskarakterek2++;
                    lblhelyeskarakterek2.Text = "Helyes karakterek száma " + helyeskarakterek2;
                    lblhibaszazalek2.Text = "Hibaszázalék " + (karakterhibak2 / helyeskarakterek2).ToString("0.00%");

                }
                else
                {
                    // With leptetes off, a wrong first key is still written into textBox2 and
                    // mutato2 becomes 1, moving past it. With leptetes on, the key is dropped and
                    // mutato2 returns to 0.
                    if (leptetes != true)
                    {
                        textBox2.Text = textBox2.Text + textbox;
                    }
                    helytelenkarakterek2 +=probana[0];
                    richTextBox4.Select(mutato2-1, 1);
                    richTextBox4.SelectionBackColor = Color.Red;
                    selection2++;

                    if (leptetes == true)
                    {
                        mutato2 = 0;
                        textbox = "";
                    }
                    else
                    {
                        mutato2 = 1;
                    }
                    label9.Text = "hiba";
                 
                    karakterhibak2++;
                    lblhibakszama2.Text = "Hibák száma: " + karakterhibak2;
                }
                textBox2.Select(textBox2.Text.Length, 0);
                timer3.Start();
                stopwatch2.Start();

                lbltime2.Text = "Eltelt idő " + stopwatch2.Elapsed.ToString("mm':'ss':'fff");
                btnstop2.Visible = true;
                // This menu item stays disabled once a run has started on this tab.
                hibásKarakterUtániKurzorLéptetésToolStripMenuItem.Enabled = false;
            }

            // Uses the same start logic for tabPage8, with probana1, mutato3 and leptetes1.
            if (tabControl1.SelectedTab == tabPage8 && megvan3 == 0 && neenged3 < 1 && semmitnemengedek == false)
            {
             
                stopwatch3.Reset();
                textBox4.Text = "";
                megvan3 = 1;
          
                textBox4.ReadOnly = false;
                textBox4.Select();
                textbox3 = eb.KeyChar.ToString();
                if (textbox3[0] == probana1[0])
                {
                    // On a correct key, a selection3 above 0 is reset, and in that case the
                    // character is not coloured green.
                    if(selection3>0)
                    {
                        selection3 = 0;
                    }
                    else
                    {
                        richTextBox5.Select(mutato3 - 1, 1);
                        richTextBox5.SelectionBackColor = Color.Green;
                    }
               
                    textBox4.Text = textBox4.Text + textbox3;
                    label11.Text = "Oké";
                    helyeskarakterek3++;
                    lblhelyeskarakterek3.Text = "Helyes karakterek száma " + helyeskarakterek3;
                    ErrorPercentLabel.Text = "Hibaszázalék " + (karakterhibak3 / helyeskarakterek3).ToString("0.00%");
                }
                else
                {
                    if (leptetes1 != true)
                    {
                        textBox4.Text = textBox4.Text + textbox3;
                    }
                    helytelenkarakterek3 += probana1[0];
                    richTextBox5.Select(mutato3 - 1, 1);
                    richTextBox5.SelectionBackColor = Color.Red;
                    selection3++;
                    if (leptetes1 == true)
                    {
                        textbox3 = "";
                        mutato3 = 0;
                    }
                    else
                    {
                        mutato3 = 1;
                    }
                    label11.Text = "hiba";
              
                    karakterhibak3++;
                    ErrorCountLabel.Text = "Hibák száma: " + karakterhibak3;
                }
                textBox4.Select(textBox4.Text.Length, 0);
                timer4.Start();
                stopwatch3.Start();

                lbltime3.Text = "Eltelt idő " + stopwatch3.Elapsed.ToString("mm':'ss':'fff");
                btnstop3.Visible = true;
                // These menu items are disabled and button16 is hidden while the run is under way.
                randomizálásToolStripMenuItem.Enabled = false;
                toolStripMenuItem10.Enabled = false;
 
                button16.Visible = false;
            }
        }




        /// <summary>
        /// Refreshes the practice labels on each tick and copies ElapsedMilliseconds into eltelt,
        /// which gyadatment uses for the saved rate; e.g. 90 correct characters at 45000 ms show
        /// 2.00. The rate and error percentage appear only after the first correct character, which
        /// keeps the divisor above zero.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lbltime.Text = "Eltelt idő " + stopwatch.Elapsed.ToString("mm':'ss':'fff");
            eltelt = stopwatch.ElapsedMilliseconds;

            if (helyeskarakterek > 0)
            {
                lblbetumasodperc.Text = "Betű/másodperc " + (helyeskarakterek / (eltelt / 1000d)).ToString("0.00");

            }
            if (helyeskarakterek > 0)
            {
                lblhibaszazalek.Text = "Hibaszázalék " + (karakterhibak / helyeskarakterek).ToString("0.00%");
            }
            lblhelyeskarakterek.Text = "Helyes karakterek száma " + helyeskarakterek;
            lblhibakszama.Text = "Hibák száma: " + karakterhibak;
        }



        private void button1_Click(object sender, EventArgs e)
        {
            karakterekvissza();
        }

        /// <summary>
        /// Resets character practice for a new run, first deleting the open row when vanenull is 1.
        /// </summary>
        private void karakterekvissza()
        {
            if (vanenull == 1)
            {
                String hilokal = @"DELETE FROM karakterekgyakorlasa WHERE ujraazonosito= 0 and felhasznaloazonosito=@felhasznaloazonosito";
                SQLiteConnection karakter = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                karakter.Open();
                SQLiteCommand cmd = new SQLiteCommand(hilokal, karakter);
                cmd.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                cmd.ExecuteNonQuery();
                karakter.Close();
            }
            timer1.Stop();
            stopwatch.Stop();
      
            // hanyszorbeall comes from numericUpDown1, and gyadatment saves it as bekezdesekszama.
            hanyszorbeall = Convert.ToInt16(numericUpDown1.Value);
            richTextBox1.SelectionStart = 0;
            richTextBox1.SelectionLength = richTextBox1.Text.Length;
            richTextBox1.SelectionBackColor = Color.LightGray;
       
            hanyszor = 0;
            btnstop.Visible = false;
            // mutato starts at 1 because Form1_KeyPress checks index 0 itself; megvan = 0 and
            // neenged = 0 let Form1_KeyPress start the next run.
            mutato = 1;
            textBox3.ReadOnly = true;
            textBox3.Clear();
            textBox3.Visible = true;
            textBox3.Text = "Kezdj el gépelni a kezdéshez!";
            helyeskarakterek = 0;
            karakterhibak = 0;
            label2.Text = "";
            megvan = 0;
            lblhibakszama.Text = "Hibák száma: ";
            lblhelyeskarakterek.Text = "Helyes karakterek száma: ";
            lblbetumasodperc.Text = "Betű/másodperc: ";
            lblhibaszazalek.Text = "Hibaszázalék: ";
            lbltime.Text = "Eltelt idő: ";
            ApplyKeyColors();
            textbox1 = "";
            melyik = '\0';
            charmutato = 0;
            neenged = 0;
            label39.Text = "";
            helytelenkarakterek1 = "";
         

           
            
            // A non-empty vegleges is cleared and teljes is restored from teljesorzo before
            // egyenikarfeltolt refills the box; otherwise karakterfeltolt rebuilds teljes.
            if (vegleges.Length>0)
            {
                vegleges = "";
                teljes = teljesorzo;
                richTextBox1.Clear();
                egyenikarfeltolt();
            }
            else
            {
                teljes = "";
                karakterfeltolt();
                karaktervizsgalat();
            }
          
        }

        /// <summary>
        /// Shows the current date and time on each tick.
        /// </summary>
        private void mennyiazido_Tick(object sender, EventArgs e)
        {
            label6.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Pauses or resumes the practice run. While paused, timer1 is stopped so eltelt stops
        /// changing, and textBox3 is hidden so no keys reach it.
        /// </summary>
        private void btnstop_Click(object sender, EventArgs e)
        {
            if (stopwatch.IsRunning)
            {
                btnstop.Text = "START";
                timer1.Stop();
                toolTip1.Active = true;
                stopwatch.Stop();
                textBox3.Visible = false;
            }
            else
            {
                btnstop.Text = "STOP";
                timer1.Start();
                stopwatch.Start();
                textBox3.Visible = true;
                textBox3.Select();
            }
        }

        /// <summary>
        /// A lecke szüneteltetése és folytatása, a btnstop_Click párja.
        /// </summary>
        private void btnstop1_Click(object sender, EventArgs e)
        {
            if (stopwatch1.IsRunning)
            {
                btnstop1.Text = "START";
                timer2.Stop();
                toolTip1.Active = true;
                stopwatch1.Stop();
                // Hiding textBox1 keeps keys from reaching textBox1_KeyPress during the pause.
                textBox1.Visible = false;
            }
            else
            {
                btnstop1.Text = "STOP";
                timer2.Start();
                stopwatch1.Start();
                textBox1.Visible = true;
                textBox1.Select();
            }
        }

        /// <summary>
        /// Opens the help window only while the sugo setting is 0, then increments the setting, so
        /// further clicks open no second window while it stays non-zero. The six handlers below
        /// have the same body.
        /// </summary>
        private void felhsegitseg_Click(object sender, EventArgs e)
        {
            if (Settings.Default.sugo == 0)
            {
                Sugo suguhívó = new Sugo();
                Settings.Default.sugo++;
                suguhívó.Show();
            }
        }

        private void sugóToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Settings.Default.sugo == 0)
            {
                Sugo suguhívó = new Sugo();
                Settings.Default.sugo++;
                suguhívó.Show();
            }
        }

        private void súgóToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Settings.Default.sugo == 0)
            {
                Sugo suguhívó = new Sugo();
                Settings.Default.sugo++;
                suguhívó.Show();
            }
        }

        private void súgóToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Settings.Default.sugo == 0)
            {
                Sugo suguhívó = new Sugo();
                Settings.Default.sugo++;
                suguhívó.Show();
            }
        }

        private void súgóToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (Settings.Default.sugo == 0)
            {
                Sugo suguhívó = new Sugo();
                Settings.Default.sugo++;
                suguhívó.Show();
            }
        }

        private void súgóToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (Settings.Default.sugo == 0)
            {
                Sugo suguhívó = new Sugo();
                Settings.Default.sugo++;
                suguhívó.Show();
            }
        }

        private void súgóToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (Settings.Default.sugo == 0)
            {
                Sugo suguhívó = new Sugo();
                Settings.Default.sugo++;
                suguhívó.Show();
            }
        }

        /// <summary>
        /// Shows the settings dialog modally, then applies the stored settings with
        /// alapbeallitasok. Dispose is needed because a form shown with ShowDialog is not disposed
        /// when it closes; the three handlers below do the same.
        /// </summary>
        private void programBeállításaiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            beallitasok beallitaslap = new beallitasok();
            beallitaslap.ShowDialog(this);
            alapbeallitasok();
            beallitaslap.Dispose();

        }

        /// <summary>
        /// Applies the appearance settings: the background colour goes to the tab pages, then the
        /// text colour, font and text background go to every RichTextBox on tabPage5–8. In
        /// richTextBox4 and richTextBox5, the character before each '\n' is coloured brown and
        /// enlarged 1.2×; e.g. 12 pt becomes 14.4 pt.
        /// </summary>
        private void alapbeallitasok()
        {
            tabPage1.BackColor = Settings.Default.backcoloruser;
            tabPage2.BackColor= Settings.Default.backcoloruser;
            tabPage4.BackColor = Settings.Default.backcoloruser;
            tabPage5.BackColor = Settings.Default.backcoloruser;
            tabPage6.BackColor = Settings.Default.backcoloruser;
            tabPage7.BackColor = Settings.Default.backcoloruser;
            tabPage8.BackColor = Settings.Default.backcoloruser;
            tabPage9.BackColor = Settings.Default.backcoloruser;

            foreach (Control item in tabPage5.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).ForeColor = Settings.Default.forecoloruser;
                }
            }
            foreach (Control item in tabPage6.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).ForeColor = Settings.Default.forecoloruser;
                }
            }

            foreach (Control item in tabPage7.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).ForeColor = Settings.Default.forecoloruser;
                }
            }

            foreach (Control item in tabPage8.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).ForeColor = Settings.Default.forecoloruser;
                }
            }
            // The font loops run before the marking below, because assigning Font to a whole box
            // replaces per-character fonts and would remove the enlarged characters.
            foreach (Control item in tabPage5.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).Font = Settings.Default.Fontuser;
                }
            }

            foreach (Control item in tabPage6.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).Font = Settings.Default.Fontuser;
                }
            }

            foreach (Control item in tabPage7.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).Font = Settings.Default.Fontuser;
                }
            }

            foreach (Control item in tabPage8.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).Font = Settings.Default.Fontuser;
                }
            }

            foreach (Control item in tabPage5.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).BackColor = Settings.Default.backcolortextuser;
                }
            }
            foreach (Control item in tabPage6.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).BackColor = Settings.Default.backcolortextuser;
                }
            }

            foreach (Control item in tabPage7.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).BackColor = Settings.Default.backcolortextuser;
                }
                // This loop sits inside the control loop, so it runs once for each control on
                // tabPage7 and gives the same result each time.
                for (int i = 0; i < richTextBox4.Text.Length; i++)
                {
                    if (richTextBox4.Text[i] == '\n')
                    {
                        richTextBox4.SelectionStart = i - 1;
                        richTextBox4.SelectionLength = 1;


                        richTextBox4.SelectionColor = Color.Brown;
                        richTextBox4.SelectionFont = new Font(richTextBox4.Font.FontFamily, richTextBox4.Font.Size * 1.2f);
                    }
                }
            }

            foreach (Control item in tabPage8.Controls)
            {
                if (item is RichTextBox)
                {
                    ((RichTextBox)item).BackColor = Settings.Default.backcolortextuser;
                }

                // richTextBox5 is marked only when its text is under 2000 characters, and i > 0
                // skips a '\n' at the very start.
                if (richTextBox5.Text.Length < 2000)
                {
                    for (int i = 0; i < richTextBox5.Text.Length; i++)
                    {
                        if (richTextBox5.Text[i] == '\n' && i > 0)
                        {
                            richTextBox5.SelectionStart = i - 1;
                            richTextBox5.SelectionLength = 1;


                            richTextBox5.SelectionColor = Color.Brown;
                            richTextBox5.SelectionFont = new Font(richTextBox5.Font.FontFamily, richTextBox5.Font.Size * 1.2f);
                        }
                    }
                }
            }
          

           


        }

        private void programBeállításaiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            beallitasok beallitaslap = new beallitasok();
            beallitaslap.ShowDialog(this);
            alapbeallitasok();
            beallitaslap.Dispose();
        }

        private void programBeállításaiToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            beallitasok beallitaslap = new beallitasok();
            beallitaslap.ShowDialog(this);
            alapbeallitasok();
            beallitaslap.Dispose();
        }

        private void programBeállításaiToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            beallitasok beallitaslap = new beallitasok();
            beallitaslap.ShowDialog(this);
            alapbeallitasok();
            beallitaslap.Dispose();

        }

        /// <summary>
        /// Does for the lesson what timer1_Tick does for practice; eltelt1 feeds the rate that
        /// leckeadatment saves.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            lbltime1.Text = "Eltelt idő " + stopwatch1.Elapsed.ToString("mm':'ss':'fff");
            eltelt1 = stopwatch1.ElapsedMilliseconds;
            if (helyeskarakterek1 > 0)
            {
                lblbetumasodperc1.Text = "Betű/másodperc " + (helyeskarakterek1 / (eltelt1 / 1000d)).ToString("0.00");
            }
            if (helyeskarakterek1 > 0)
            {
                lblhibaszazalek1.Text = "Hibaszázalék " + (karakterhibak1 / helyeskarakterek1).ToString("0.00%");
            }
            lblhelyeskarakterek1.Text = "Helyes karakterek száma " + helyeskarakterek1;
            lblhibakszama1.Text = "Hibák száma: " + karakterhibak1;
        }
    }
}
