/*
 * Runs the text-typing practice tab. The target text (probana1) comes from a bundled easy or hard
 * file, a .txt file the user picks, or the clipboard, and it can be shuffled into random
 * sentences. It is shown in richTextBox5. Each key typed into textBox4 is appended to textbox3 and
 * checked at position mutato3 in textBox4_KeyPress, which colors that character and updates the
 * counters, while timer4_Tick refreshes the time, rate and error labels from stopwatch3.
 * textBox4_TextChanged detects the end of the text, locks the box and, when any correct characters
 * were counted, writes a result row to QWERTZ.db. Loaded files and pasted texts become dropdown
 * items whose Name holds the path or the full text, so MenuItemClickHandler1 can reload them after
 * ResetPractice clears the shared state.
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

namespace szakdolgozat_tabcontrollal
{
    public partial class Form1 : MaterialForm
    {
        #region Szövegvégét érzékelő események
        /// <summary>
        /// Ends a run in one of two ways, both guarded by neenged3 == 0 and a writable textBox4, so
        /// a run is closed only once. The first block fires when textbox3 matches probana1 exactly.
        /// It sets neenged3 to 1 and makes the box read-only, so the second block cannot also run
        /// in the same call. The second block fires when only the lengths match, which happens when
        /// leptetes1 is off and wrong characters were kept.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (textbox3==probana1 && textBox4.ReadOnly==false && neenged3==0)
            {
                // The stopwatch is stopped first so that the Elapsed value read by the insert and
                // the label below is final; Reset comes only after both have read it.
                stopwatch3.Stop();

                timer4.Stop();
                textBox4.Capture = false;

                // KeyPress skips its check once the typed text equals the target, so the last
                // position mutato3 is colored here: green when selection3 counts fewer than three
                // misses, red otherwise.
                if (selection3<3)
                {
                    richTextBox5.Select(mutato3, 1);
                    richTextBox5.SelectionBackColor = Color.Green;
                }   
                else
                {
                    richTextBox5.Select(mutato3, 1);
                    richTextBox5.SelectionBackColor = Color.Red;
                }
                randomizálásToolStripMenuItem.Enabled = true;
                // neenged3 = 1 latches the run as finished until elindit1 or ResetPractice sets it
                // back to 0.
                neenged3 = 1;
                textBox4.ReadOnly = true;
                label11.Text = "Véget ért a szöveg";

                // The rate is correct characters divided by elapsed seconds, using eltelt3 as last
                // stored by timer4_Tick; for example 120 correct characters with eltelt3 at 60000
                // gives 120 / 60 = 2.00.
                if (helyeskarakterek3 > 0)
                {
                    lblbetumasodperc3.Text = "Betű/másodperc "+ (helyeskarakterek3 / (eltelt3/1000)).ToString("0.00");
                }
                btnstop3.Visible = false;
                // most stays a space when nothing was missed, or when only spaces and line breaks
                // were missed, and that space is what gets stored as the most-missed character.
                char most = ' ';
                if (helytelenkarakterek3.Length > 0 )
                {
                int legtobb = -1;
                    // Misses are counted without case and without whitespace, so missing 'A' once
                    // and 'a' once counts twice for 'a'.
                    helytelenkarakterek3 = helytelenkarakterek3.ToLower();

                    helytelenkarakterek3 =helytelenkarakterek3.Replace(" ","");
                    helytelenkarakterek3 = helytelenkarakterek3.Replace("\n", "");
                    helytelenkarakterek3 = helytelenkarakterek3.Replace("\r", "");
                    // Each character is counted against the whole string, so the work grows with
                    // the square of the number of misses. The strict < keeps the earliest
                    // character on a tie: in "bab" b has count 2 and wins, and in "ab" both have
                    // count 1 and 'a' wins.
                    foreach (char toExamine in helytelenkarakterek3)
                    {
                        int count = 0;
                        foreach (char c in helytelenkarakterek3)
                        {
                            if (toExamine == c)
                                ++count;
                        }
                        if (legtobb < count)
                        {
                            legtobb=count;
                            most = toExamine;
                        }
                    }
                label41.Text= "A leggyakoribb helytelen karakter: "  + most.ToString();
                }               
            // Only runs with at least one correct character are saved, each through its own
            // connection that is opened and disposed for this one insert.
            if(helyeskarakterek3>0)
                {
                    SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                    SQLiteCommand insert3 = new SQLiteCommand("insert into Szovegekgyakorlasa(Szovegekazonosito, Elteltido,Betumasodperc,Hibakszama,Helyeskarakterekszama,legtobbetelhibazottkarakter,Bekezdesekszama,Hibaskarakterutanikurzorleptetes,Randomizalas,Felhasznalonev,ujra,Felhasznaloazonosito,aktualisido) values(@Szovegekazonosito, @Elteltido,@Betumasodperc,@Hibakszama,@Helyeskarakterekszama,@legtobbetelhibazottkarakter,@Bekezdesekszama,@Hibaskarakterutanikurzorleptetes,@Randomizalas,@Felhasznalonev,@ujra,@Felhasznaloazonosito,@aktualisido)", kapcsolat);
                    kapcsolat.Open();
                    // The id column is bound to null rather than given a value here.
                    insert3.Parameters.AddWithValue("@Szovegekazonosito", null);
                    insert3.Parameters.AddWithValue("@Elteltido", stopwatch3.Elapsed);
                    insert3.Parameters.AddWithValue("@Betumasodperc", Convert.ToDouble((helyeskarakterek3 / (eltelt3/1000)).ToString("0.00")));
                    insert3.Parameters.AddWithValue("@Hibakszama", (int)karakterhibak3);
                    insert3.Parameters.AddWithValue("@Helyeskarakterekszama", helyeskarakterek3);
                    insert3.Parameters.AddWithValue("@legtobbetelhibazottkarakter",most.ToString());
                    insert3.Parameters.AddWithValue("@Bekezdesekszama", (int)numericUpDown3.Value);
                    insert3.Parameters.AddWithValue("@Hibaskarakterutanikurzorleptetes", leptetes1);
                    insert3.Parameters.AddWithValue("@Randomizalas", legyenrandom);
                    insert3.Parameters.AddWithValue("@Felhasznalonev", felhasznalonev);
                    insert3.Parameters.AddWithValue("@ujra", RetryCount);
                    insert3.Parameters.AddWithValue("@Felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                    insert3.Parameters.AddWithValue("@aktualisido", DateTime.Now);
                    insert3.ExecuteNonQuery();
                    kapcsolat.Dispose();
                    insert3.Dispose();
                }
                // The final time is shown from the stopped stopwatch before Reset zeroes it.
                lbltime3.Text = "Eltelt idő " + stopwatch3.Elapsed.ToString(@"mm\:ss\:fff");
                stopwatch3.Reset();
                lblhelyeskarakterek3.Text = "Helyes karakterek száma " + helyeskarakterek3;
                button16.Visible = true;
                // button16 is always shown in this block, and button17 only when RetryCount is
                // above 1.
                if(RetryCount>1)
                {
                    button17.Visible = true;
                }
                // Cleared so the next run's misses start empty; button5_Click clears it as well.
                helytelenkarakterek3 = "";
            }
            // Runs only when the first block did not, because that block sets neenged3 and
            // ReadOnly. ElapsedMilliseconds > 0 requires a stopwatch that ran and was not yet
            // reset. Unlike the first block, this one does not color the last position, re-enable
            // randomizálásToolStripMenuItem or release Capture.
            if (textbox3.Length == probana1.Length && textBox4.ReadOnly == false && neenged3 == 0 && stopwatch3.ElapsedMilliseconds>0)
            {
                stopwatch3.Stop();

                timer4.Stop();
                neenged3 = 1;
                textBox4.ReadOnly = true;
                label11.Text = "Véget ért a szöveg";

                if (helyeskarakterek3 > 0)
                {
                    lblbetumasodperc3.Text = "Betű/másodperc " + (helyeskarakterek3 / (eltelt3 / 1000)).ToString("0.00");
                }
                btnstop3.Visible = false;
                // Same most-missed search as in the first block, with its own variable names.
                char mondand3 = ' ';
                if (helytelenkarakterek3.Length > 0)
                {
                    int most2 = -1;
                    helytelenkarakterek3 = helytelenkarakterek3.ToLower();

                    helytelenkarakterek3 = helytelenkarakterek3.Replace(" ", "");
                    helytelenkarakterek3 = helytelenkarakterek3.Replace("\n", "");
                    helytelenkarakterek3 = helytelenkarakterek3.Replace("\r", "");
                    foreach (char toExamine2 in helytelenkarakterek3)
                    {
                        int count2 = 0;
                        foreach (char c2 in helytelenkarakterek3)
                        {
                            if (toExamine2 == c2)
                                ++count2;
                        }
                        if (most2 < count2)
                        {
                            most2 = count2;
                            mondand3 = toExamine2;
                        }
                    }
                    label41.Text = "A leggyakoribb helytelen karakter: " + mondand3.ToString();
                }                
             
                // Here button16 and button17 appear only when a row is saved.
                if (helyeskarakterek3>0)
                {                    
                    SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                    SQLiteCommand insert3 = new SQLiteCommand("insert into Szovegekgyakorlasa(Szovegekazonosito, Elteltido,Betumasodperc,Hibakszama,Helyeskarakterekszama,legtobbetelhibazottkarakter,Bekezdesekszama,Hibaskarakterutanikurzorleptetes,Randomizalas,Felhasznalonev,ujra,Felhasznaloazonosito,aktualisido) values(@Szovegekazonosito, @Elteltido,@Betumasodperc,@Hibakszama,@Helyeskarakterekszama,@legtobbetelhibazottkarakter,@Bekezdesekszama,@Hibaskarakterutanikurzorleptetes,@Randomizalas,@Felhasznalonev,@ujra,@Felhasznaloazonosito,@aktualisido)", kapcsolat);
                    kapcsolat.Open();
                    insert3.Parameters.AddWithValue("@Szovegekazonosito", null);
                    insert3.Parameters.AddWithValue("@Elteltido", stopwatch3.Elapsed);
                    insert3.Parameters.AddWithValue("@Betumasodperc", Convert.ToDouble((helyeskarakterek3 / (eltelt3 / 1000)).ToString("0.00")));
                    insert3.Parameters.AddWithValue("@Hibakszama", (int)karakterhibak3);
                    insert3.Parameters.AddWithValue("@Helyeskarakterekszama", helyeskarakterek3);
                    insert3.Parameters.AddWithValue("@legtobbetelhibazottkarakter", mondand3.ToString());
                    insert3.Parameters.AddWithValue("@Bekezdesekszama", (int)numericUpDown3.Value);
                    insert3.Parameters.AddWithValue("@Hibaskarakterutanikurzorleptetes", leptetes1);
                    insert3.Parameters.AddWithValue("@Randomizalas", legyenrandom);
                    insert3.Parameters.AddWithValue("@Felhasznalonev", felhasznalonev);
                    insert3.Parameters.AddWithValue("@ujra", RetryCount);
                    insert3.Parameters.AddWithValue("@Felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                    insert3.Parameters.AddWithValue("@aktualisido", DateTime.Now);
                    insert3.ExecuteNonQuery();
                    kapcsolat.Dispose();
                    insert3.Dispose();
                    button16.Visible = true;
                    if (RetryCount > 1)
                    {
                        button17.Visible = true;
                    }
                }
                lbltime3.Text = "Eltelt idő " + stopwatch3.Elapsed.ToString(@"mm\:ss\:fff");
                stopwatch3.Reset();
                // helytelenkarakterek3 is cleared before the label, which shows the separate
                // counter helyeskarakterek3.
                helytelenkarakterek3 = "";
                lblhelyeskarakterek3.Text = "Helyes karakterek száma " + helyeskarakterek3;
            }            
        }
        #endregion
        #region Billentyűk ellenőrzése
        /// <summary>
        /// Az első utáni billentyűket ellenőrzi a probana1 szöveg mutato3 helyén. Hibás billentyűnél
        /// leptetes1 bekapcsolt állásában a karakter eldobódik és a hely marad, kikapcsolt állásában
        /// megmarad pirosan, és a hely továbblép.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs ex)
        {
            // Every key character, control characters included, is appended to the string textbox3
            // first, and it is trimmed off again below when the key is rejected with leptetes1 on.
            textbox3 = textbox3 + ex.KeyChar;
            // Once textbox3 equals probana1 the text is complete, the check is skipped and
            // textBox4_TextChanged closes the run. Each accepted key advances mutato3 by one and
            // each dropped key removes its character, which keeps textbox3 and probana1 aligned at
            // mutato3.
            if (textbox3 != probana1 && textBox4.ReadOnly == false)
            {
                if (textbox3[mutato3] == probana1[mutato3])
                {
                    // selection3 > 0 means this position was missed before. In that case it keeps
                    // its red background and only the miss count is cleared; a position with no
                    // misses turns green.
                    if (selection3 > 0)
                    {
                        selection3 = 0;
                    }
                    else
                    {
                        richTextBox5.Select(mutato3, 1);
                        richTextBox5.SelectionBackColor = Color.Green;
                    }
                    // sorgorget gets the current position and both row indexes by ref, so it can
                    // update them as typing moves through the text.
                    sorgorget(richTextBox5, mutato3, ref sorindex3, ref sorindexorzo3);
                    mutato3++;
                    helyeskarakterek3++;
                    label11.Text = "Oké";
                }
                else
                {
                    textBox4.Capture = true;
                    // The expected character, not the typed one, is recorded, so the most-missed
                    // statistic in textBox4_TextChanged names characters of the target text.
                    helytelenkarakterek3 += probana1[mutato3];
                    richTextBox5.Select(mutato3, 1);
                    richTextBox5.SelectionBackColor = Color.Red;
                    selection3++;
                    // With leptetes1 on, the wrong character is removed from textbox3 and Handled
                    // keeps it out of textBox4, so the same position must be retyped. With it off,
                    // the character stays and the position moves on, which leaves textbox3
                    // different from probana1, so the run can end only through the length check in
                    // textBox4_TextChanged.
                    if (leptetes1 == true)
                    {
                        textbox3 = textbox3.Remove(textbox3.Length - 1);
                        ex.Handled = true;
                    }
                    else
                    {
                        mutato3++;
                    }
                    label11.Text = "hiba";
                    // Every rejected key counts, so missing one position three times adds three
                    // errors.
                    karakterhibak3++;
                    ErrorCountLabel.Text = "Hibák száma: " + karakterhibak3;
                }
            }
        }
        #endregion
        #region Gyakorlás frissítése
        /// <summary>
        /// Runs while timer4 is started by btnstop3_Click. It is the place where eltelt3 is
        /// refreshed, so the rate computed at the end of the text uses the value from the latest
        /// tick.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            lbltime3.Text = "Eltelt idő " + stopwatch3.Elapsed.ToString(@"mm\:ss\:fff");
            eltelt3 = stopwatch3.ElapsedMilliseconds;
            if (helyeskarakterek3 > 0)
            {
                lblbetumasodperc3.Text = "Betű/másodperc " + (helyeskarakterek3 / (eltelt3 / 1000)).ToString("0.00");
            }
            if (helyeskarakterek3 > 0)
            {
                // The ratio is errors over correct characters, not over all keys, and the percent
                // format multiplies by 100, so a ratio of 0.05 shows as 5.00%.
                ErrorPercentLabel.Text = "Hibaszázalék " + (karakterhibak3 / (helyeskarakterek3)).ToString("0.00%");
            }
            lblhelyeskarakterek3.Text = "Helyes karakterek száma " + helyeskarakterek3;
            ErrorCountLabel.Text = "Hibák száma: " + karakterhibak3;
        }
        #endregion
        #region hibás karakter után mozgás
        /// <summary>
        /// The two items act as a radio pair for leptetes1: the chosen one turns gray and the other
        /// returns to SystemColors.Control. Turning it on makes a wrong key hold the position.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            leptetes1 = true;
            toolStripMenuItem11.BackColor = Color.Gray;
            toolStripMenuItem12.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Turning leptetes1 off keeps wrong characters and moves the position on.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            leptetes1 = false;
            toolStripMenuItem12.BackColor = Color.Gray;
            toolStripMenuItem11.BackColor = SystemColors.Control;
        }
        #endregion
        #region ToolStrip esemény
        /// <summary>
        /// Any mouse click on menuStrip2 pauses a running practice.
        /// </summary>
        private void menuStrip2_MouseClick(object sender, MouseEventArgs e)
        {
            leallit1();
        }
        /// <summary>
        /// Szünetelteti a futó szöveggyakorlást, ahogy a btnstop3_Click szünet ága.
        /// </summary>
        private void leallit1()
        {
            // btnstop3_Click toggles between pause and resume, so this IsRunning check keeps it
            // from resuming a paused run.
            if (stopwatch3.IsRunning == true)
            {
                btnstop3_Click(btnstop3, EventArgs.Empty);
            }
        }
        #endregion
        #region gyakorlás elindítása
        /// <summary>
        /// Resets the tab for the bundled texts and loads könnyű.txt or nehéz.txt through
        /// szovegfeltolt according to checkedListBox2. It does not reset selection3 or
        /// helytelenkarakterek3; button5_Click clears both before calling it.
        /// </summary>
        private void elindit1()
        {
                timer4.Stop();
                stopwatch3.Stop();
                // Paints the whole text white to remove earlier green and red marks.
                richTextBox5.SelectionStart = 0;
                richTextBox5.SelectionLength = richTextBox5.Text.Length;
                richTextBox5.SelectionBackColor = Color.White;
                btnstop3.Visible = false;
                // Checking starts at index 1, as in the KeyPress summary, where keys after the
                // first are checked.
                mutato3 = 1;
                textBox4.Clear();
                textBox4.Visible = true;
                // While ReadOnly is true, textBox4_TextChanged does nothing and textBox4_KeyPress
                // skips its comparison.
                textBox4.ReadOnly = true;
                textBox4.Text = "Kezdj el gépelni a kezdéshez!";
                helyeskarakterek3 = 0;
                karakterhibak3 = 0;
                megvan3 = 0;
                ErrorCountLabel.Text = "Hibák száma: ";
                lblhelyeskarakterek3.Text = "Helyes karakterek száma: ";
                lblbetumasodperc3.Text = "Betű/másodperc: ";
                ErrorPercentLabel.Text = "Hibaszázalék: ";
                lbltime3.Text = "Eltelt idő: ";
                label11.Text = "";
                label41.Text = "";
                checkedListBox2.Enabled = true;
                probana1 = "";
                textbox3 = "";
                neenged3 = 0;
                hanyszor2 = 0;
                richTextBox5.Text = "";
                // The items are read only while the list is visible; loading a file or a pasted
                // text hides it. If both items are checked, both branches run and nehéz.txt is
                // loaded last.
                if (checkedListBox2.GetItemCheckState(0) == CheckState.Checked&&checkedListBox2.Visible==true)
                {
                utvonal1 = (System.IO.Path.GetFullPath("könnyű.txt"));
                hanyszor2 = 0;
                // Sentences and szavakteljes1 are cleared so that szovegfeltolt starts from an
                // empty text.
                Array.Clear(Sentences, 0, Sentences.Length);
                szavakteljes1 = "";
                    szovegfeltolt();
                }
                if (checkedListBox2.GetItemCheckState(1) == CheckState.Checked && checkedListBox2.Visible == true)
                {
                utvonal1 = (System.IO.Path.GetFullPath("nehéz.txt"));
                hanyszor2 = 0;
                Array.Clear(Sentences, 0, Sentences.Length);
                szavakteljes1 = "";
                    szovegfeltolt();
                }
                toolStripMenuItem10.Enabled = true;
                // Focus moves to label26, away from textBox4.
                ActiveControl = label26;
        }
        #endregion
        #region újraindítás
        /// <summary>
        /// Clears every per-run counter, the shown text and the loaded text (probana1, Sentences,
        /// szavakteljes1) without loading anything, so each caller loads a text right after it. It
        /// leaves igaz1, utvonal1, legyenrandom, RetryCount and helytelenkarakterek3 as they were,
        /// so these still describe the previous source.
        /// </summary>
        private void ResetPractice()
        {
            timer4.Stop();
            stopwatch3.Stop();
            btnstop3.Text = "STOP";
            btnstop3.Visible = false;
            label41.Text = "";
            textBox4.Visible = true;
            textBox4.ReadOnly = true;
            textBox4.Clear();
            textBox4.Text = "Kezdj el gépelni a kezdéshez!";
            mutato3 = 1;
            helyeskarakterek3 = 0;
            karakterhibak3 = 0;
            megvan3 = 0;
            ErrorCountLabel.Text = "Hibák száma: ";
            lblhelyeskarakterek3.Text = "Helyes karakterek száma: ";
            lblbetumasodperc3.Text = "Betű/másodperc: ";
            ErrorPercentLabel.Text = "Hibaszázalék: ";
            lbltime3.Text = "Eltelt idő: ";
            label11.Text = "";
            probana1 = "";
            textbox3 = "";
            neenged3 = 0;
            selection3 = 0;
            hanyszor2 = 0;
            richTextBox5.Text = "";
            hanyszor2 = 0;
            Array.Clear(Sentences, 0, Sentences.Length);
            // After this szavakteljes1 is empty, which BuildMenuItems1 and MenuItemClickHandler1
            // read as file mode; callers loading a pasted text set it again after this call.
            szavakteljes1 = "";
            mennyi = 0;
            RetryIndex = 0;
            toolStripMenuItem10.Enabled = true;
        }
        #endregion
        #region újraindítás gomb click
        /// <summary>
        /// Restarts with the current source. A utvonal1 equal to one of the bundled files goes
        /// through elindit1. Anything else is a user file when igaz1 is 0, reloaded from szovegek3,
        /// or a pasted text when igaz1 is 1, reloaded from clipboard5.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // Checks the first item when none is checked, so elindit1 has a text to load.
            if(checkedListBox2.CheckedItems.Count<1)
            {
                checkedListBox2.SetItemChecked(0, true);
            }
            selection3 = 0;
            button16.Visible = false;
            button17.Visible = false;
            fejlodeseltuntet();
            randomizálásToolStripMenuItem.Enabled = true;
            helytelenkarakterek3 = "";
            if (utvonal1 != (System.IO.Path.GetFullPath("könnyű.txt"))&&utvonal1 != (System.IO.Path.GetFullPath("nehéz.txt")))
            {
                if (igaz1 == 0)
                {
                    numericUpDown3.Enabled = true;
                    ResetPractice();
                    utvonal1 = szovegek3;
                    szovegfeltolt();
                }
                if (igaz1 == 1)
                {
                    // Without randomizing, the pasted text is typed as it is on a light gray
                    // background, and numericUpDown3 is disabled.
                    if (legyenrandom == false)
                    {
                        numericUpDown3.Enabled = false;
                        ResetPractice();
                        probana1 = clipboard5;
                        richTextBox5.Text = clipboard5;
                        igaz1 = 1;
                        richTextBox5.SelectionStart = 0;
                        richTextBox5.SelectionLength = richTextBox5.Text.Length;
                        richTextBox5.SelectionBackColor = Color.LightGray;
                    }
                    else
                    {
                        numericUpDown3.Enabled = true;
                        ResetPractice();
                        szavakteljes1 = clipboard5;
                        // Flattens the text to one line: doubled line breaks are collapsed, the
                        // remaining CR and LF become spaces, runs of spaces are shortened and a
                        // leading space is dropped.
                        szavakteljes1 = szavakteljes1.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
                        szavakteljes1 = szavakteljes1.Replace("\r\n\r\n", "\r\n");
                        szavakteljes1 = szavakteljes1.Replace("\r", " ");
                        szavakteljes1 = szavakteljes1.Replace("\n", " ");
                        szavakteljes1 = szavakteljes1.Replace("  ", " ");
                        szavakteljes1 = szavakteljes1.Replace("   ", " ");
                        if (szavakteljes1[0] == ' ')
                        {
                            szavakteljes1 = szavakteljes1.Remove(0, 1);
                        }
                        // Splits at sentence endings and drops the marks: "Jó. Igen!" gives "Jó"
                        // and "Igen", and the empty piece after the final ! is removed. The
                        // two-character separators are listed first, so the space after a mark
                        // goes with it.
                        Sentences = szavakteljes1.Split(new string[] { ". ", "! ", "? ", ".", "!", "?" }, StringSplitOptions.RemoveEmptyEntries);
                        szovegrandomizalasa();
                    }
                }
                ActiveControl = label26;
            }
            else
            {
                elindit1();
            }
        }
        #endregion
        #region gyakorlás elindítás gomb
        /// <summary>
        /// Pauses or resumes according to stopwatch3.IsRunning. Pausing hides textBox4, so nothing
        /// can be typed while the clock is stopped; resuming shows it and gives it focus.
        /// </summary>
        private void btnstop3_Click(object sender, EventArgs e)
        {
            if (stopwatch3.IsRunning == true)
            {
                toolTip1.Active = true;
                btnstop3.Text = "START";
                timer4.Stop();
                stopwatch3.Stop();
                textBox4.Visible = false;
            }
            else
            {
                btnstop3.Text = "STOP";
                timer4.Start();
                stopwatch3.Start();
                textBox4.Visible = true;
                textBox4.Select();
            }
        }
        #endregion
        #region Betöltött szöveg, vagy szövegek eltávolítása FONTOS
        /// <summary>
        /// Adds one dropdown item for the text just loaded. The branch depends on szavakteljes1 as
        /// set by the caller: empty means the file chosen in openFileDialog2, and equal to the
        /// current clipboard text means a pasted text. The item Name is the key used by ContainsKey
        /// and by MenuItemClickHandler1.
        /// </summary>
        private void BuildMenuItems1()
        {
            if (szavakteljes1.Length == 0)
            {
                if (szoveggyakorlastoolstrip.DropDownItems.ContainsKey(openFileDialog2.FileName))
                {
                    MessageBox.Show("Meg van már nyitva!");
                }
                else
                {
                    // The array holds a single item, so the loop runs once.
                    ToolStripMenuItem[] menuItems = new ToolStripMenuItem[1];
                    for (int i = 0; i < menuItems.Length; i++)
                    {
                        menuItems[i] = new ToolStripMenuItem();
                        menuItems[i].Name = openFileDialog2.FileName;
                        menuItems[i].Tag = openFileDialog2.FileName;
                        menuItems[i].Text = openFileDialog2.SafeFileName;
                        menuItems[i].Click += new EventHandler(MenuItemClickHandler1);
                        // The path also goes into eltavolit1 and is appended to szovegek2, whose
                        // Contains check in MenuItemClickHandler1 marks the item as a file.
                        eltavolit1.Add(openFileDialog2.FileName);
                        szovegek2 += openFileDialog2.FileName;
                    }
                    szoveggyakorlastoolstrip.DropDownItems.AddRange(menuItems);
                }
            }
            // toolStripMenuItem4_Click sets szavakteljes1 to the clipboard text before calling
            // this and before flattening it, which is what makes this equality hold.
            if (szavakteljes1 == Clipboard.GetText(TextDataFormat.UnicodeText) && szavakteljes1.Length > 0)
            {
                try
                {
                    ToolStripMenuItem[] menuItems = new ToolStripMenuItem[1];
                    for (int i = 0; i < menuItems.Length; i++)
                    {
                        menuItems[i] = new ToolStripMenuItem();
                        menuItems[i].Name = clipboard3;
                        // The label is the first 10 characters plus "...". Remove(10) throws on
                        // texts of 10 characters or fewer, which toolStripMenuItem4_Click already
                        // refuses by requiring more than 20; any exception here is shown in a
                        // message box.
                        menuItems[i].Text = clipboard3.Remove(10) + "...";
                        menuItems[i].Click += new EventHandler(MenuItemClickHandler1);
                        eltavolit1.Add(clipboard3);
                        clipboard4 += clipboard3;
                        szoveggyakorlastoolstrip.DropDownItems.AddRange(menuItems);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        #endregion
        #region Lenyíló menü betöltött szövegek kezelése FONTOS
        /// <summary>
        /// Reloads a text from its dropdown item, whose Name is a file path or a full pasted text.
        /// File items clear szavakteljes1 so that only the last block runs. Clipboard items leave
        /// szavakteljes1 non-empty, so that block is skipped.
        /// </summary>
        private void MenuItemClickHandler1(object sender, EventArgs e)
        {

            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            if (szovegek2.Contains(menuItem.Name))
            {
                szavakteljes1 = "";
                clipboard3 = "";
            }
            // clipboard4 is the concatenation of the pasted texts, so Contains identifies
            // clipboard items.
            if (clipboard4.Contains(menuItem.Name))
            {
                fejlodeseltuntet();
                if (legyenrandom == false)
                {
                    numericUpDown3.Enabled = false;
                    clipboard3 = menuItem.Name;
                    clipboard5 = clipboard3;
                    ResetPractice();
                    probana1 = menuItem.Name;
                    richTextBox5.Text = menuItem.Name;
                    igaz1 = 1;
                    utvonal1 = "";
                    // ResetPractice emptied szavakteljes1. Any non-empty value here keeps the
                    // file-loading block at the end from running with the empty utvonal1.
                    szavakteljes1 = "2";
                    richTextBox5.SelectionStart = 0;
                    richTextBox5.SelectionLength = richTextBox5.Text.Length;
                    richTextBox5.SelectionBackColor = Color.LightGray;
                    numericUpDown3.Enabled = false;
                    // Line ends are marked only in texts shorter than 2000 characters.
                    if (richTextBox5.Text.Length < 2000)
                    {
                        for (int i = 0; i < richTextBox5.Text.Length; i++)
                        {
                            if (richTextBox5.Text[i] == '\n' && i > 0)
                            {
                                // Marks the character before each \n, which is the \r in CRLF
                                // text. A \n at the very start has no character before it.
                                richTextBox5.SelectionStart = i - 1;
                                richTextBox5.SelectionLength = 1;
                                richTextBox5.SelectionColor = Color.Brown;
                                richTextBox5.SelectionFont = new Font(richTextBox5.Font.FontFamily, richTextBox5.Font.Size * 1.2f);
                            }
                        }
                    }
                }
                else
                {
                    clipboard3 = menuItem.Name;
                    clipboard5 = clipboard3;
                    ResetPractice();
                    checkedListBox2.Enabled = false;
                    szavakteljes1 = clipboard3;
                    // Same flattening and sentence split as in button5_Click, applied to the
                    // item's own text; this branch also disables checkedListBox2.
                    szavakteljes1 = szavakteljes1.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
                    szavakteljes1 = szavakteljes1.Replace("\r\n\r\n", "\r\n");
                    szavakteljes1 = szavakteljes1.Replace("\r", " ");
                    szavakteljes1 = szavakteljes1.Replace("\n", " ");
                    szavakteljes1 = szavakteljes1.Replace("  ", " ");
                    szavakteljes1 = szavakteljes1.Replace("   ", " ");
                    if (szavakteljes1[0] == ' ')
                    {
                        szavakteljes1 = szavakteljes1.Remove(0, 1);
                    }
                    Sentences = szavakteljes1.Split(new string[] { ". ", "! ", "? ", ".", "!", "?" }, StringSplitOptions.RemoveEmptyEntries);
                    szovegrandomizalasa();
                    igaz1 = 1;

                }
            }
            // File mode: the item Name is a path, stored in utvonal1 and szovegek3 so that
            // button5_Click can reload it.
            if (szavakteljes1.Length == 0)
            {
                fejlodeseltuntet();
                numericUpDown3.Enabled = true;
                igaz1 = 0;
                utvonal1 = menuItem.Name;
                szovegek3 = utvonal1;
                ResetPractice();
                szovegfeltolt();
            }
            ActiveControl = label26;

        }
        #endregion
        #region Fájl betöltése
        /// <summary>
        /// Loads a .txt file chosen by the user, unless it already has a dropdown item, and records
        /// its full path in the Szovegek table with szavak set to false.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            openFileDialog2.Filter = "Text files(*.txt)| *.txt";
            if (openFileDialog2.ShowDialog() == DialogResult.OK && !szoveggyakorlastoolstrip.DropDownItems.ContainsKey(openFileDialog2.FileName))
            {
                fejlodeseltuntet();
                numericUpDown3.Enabled = true;
                // ResetPractice has to run before BuildMenuItems1, because it empties
                // szavakteljes1 and that selects the file branch there.
                ResetPractice();
                BuildMenuItems1();
                // Hiding checkedListBox2 stops elindit1 from reading its items.
                checkedListBox2.Visible = false;
                utvonal1 = openFileDialog2.FileName;
                szovegek3 = utvonal1;
                igaz1 = 0;
                szovegfeltolt();
                SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                // The connection is assigned to this command later, just before Open.
                SQLiteCommand insert3 = new SQLiteCommand("insert into Szovegek(Szovegazonosito, Eleresiut,szavak,Felhasznalonev,Felhasznaloazonosito) values(@Szovegazonosito, @Eleresiut,@szavak,@Felhasznalonev,@Felhasznaloazonosito)");
                insert3.Parameters.AddWithValue("@Szovegazonosito", null);
                insert3.Parameters.AddWithValue("@Eleresiut", openFileDialog2.FileName);
                insert3.Parameters.AddWithValue("@szavak", false);
                insert3.Parameters.AddWithValue("@Felhasznalonev", felhasznalonev);
                insert3.Parameters.AddWithValue("@Felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                insert3.Connection = kapcsolat;
                kapcsolat.Open();
                insert3.ExecuteNonQuery();
                kapcsolat.Dispose();
                insert3.Dispose();
                ActiveControl = label26;
            }
        }
        #endregion
        #region Clipboard-ról szöveg bemásolása
        /// <summary>
        /// Uses the clipboard text as the practice text. Texts of 20 characters or fewer are
        /// refused, so exactly 20 is still too short.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // ContainsText checks the Text format, while the text itself is read as UnicodeText.
            if (Clipboard.ContainsText(TextDataFormat.Text))
            {
                if (Clipboard.GetText(TextDataFormat.UnicodeText).Length > 20)
                {
                    fejlodeseltuntet();
                    checkedListBox2.Visible = false;
                    clipboard3 = Clipboard.GetText(TextDataFormat.UnicodeText);
                    clipboard4 += clipboard3;
                    clipboard5 = clipboard3;
                    // The full text is the menu key, so pasting the same text a second time is
                    // refused.
                    if (szoveggyakorlastoolstrip.DropDownItems.ContainsKey(clipboard3))
                    {
                        MessageBox.Show("Ezt már egyszer bemásoltad!");
                    }
                    else
                    {

                        // legyenrandom chooses between typing the text as pasted and typing it as
                        // shuffled sentences.
                        if (legyenrandom == false)
                        {
                            numericUpDown3.Enabled = false;
                            ResetPractice();
                            probana1 = Clipboard.GetText(TextDataFormat.UnicodeText);
                            richTextBox5.Text = Clipboard.GetText(TextDataFormat.UnicodeText);
                            clipboard3 = Clipboard.GetText(TextDataFormat.UnicodeText);
                            szavakteljes1 = clipboard3;
                            clipboard5 = clipboard3;
                            // szavakteljes1 equals the clipboard text here, which makes
                            // BuildMenuItems1 add a clipboard item.
                            BuildMenuItems1();
                            utvonal1 = "";
                            igaz1 = 1;
                            richTextBox5.SelectionStart = 0;
                            richTextBox5.SelectionLength = richTextBox5.Text.Length;
                            richTextBox5.SelectionBackColor = Color.LightGray;
                            // The same line-end marking as in MenuItemClickHandler1, here with no
                            // length limit.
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
                            // Each pasted text is stored in the Clipboard table with szavak set to
                            // false.
                            SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                            SQLiteCommand insert3 = new SQLiteCommand("insert into Clipboard(Clipboardazonosito, clipboardszoveg,szavak,Felhasznalonev,Felhasznaloazonosito) values(@Clipboardazonosito, @clipboardszoveg,@szavak,@Felhasznalonev,@Felhasznaloazonosito)");
                            insert3.Parameters.AddWithValue("@Clipboardazonosito", null);
                            insert3.Parameters.AddWithValue("@clipboardszoveg", Clipboard.GetText(TextDataFormat.UnicodeText));
                            insert3.Parameters.AddWithValue("@szavak", false);
                            insert3.Parameters.AddWithValue("@Felhasznalonev", felhasznalonev);
                            insert3.Parameters.AddWithValue("@Felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                            insert3.Connection = kapcsolat;
                            kapcsolat.Open();
                            insert3.ExecuteNonQuery();
                            kapcsolat.Dispose();
                            insert3.Dispose();
                            ActiveControl = label26;
                        }
                        else
                        {
                            numericUpDown3.Enabled = true;
                            utvonal1 = "";
                            szavakteljes1 = "";
                            ResetPractice();
                            szavakteljes1 =  Clipboard.GetText(TextDataFormat.UnicodeText);
                            clipboard3 = Clipboard.GetText(TextDataFormat.UnicodeText);
                            szavakteljes1 = clipboard3;
                            clipboard5 = clipboard3;
                            // BuildMenuItems1 runs before the flattening below, while
                            // szavakteljes1 still equals the clipboard text.
                            BuildMenuItems1();
                            szavakteljes1 = szavakteljes1.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
                            szavakteljes1 = szavakteljes1.Replace("\r\n\r\n", "\r\n");
                            szavakteljes1 = szavakteljes1.Replace("\r", " ");
                            szavakteljes1 = szavakteljes1.Replace("\n", " ");
                            szavakteljes1 = szavakteljes1.Replace("  ", " ");
                            szavakteljes1 = szavakteljes1.Replace("   ", " ");
                            if (szavakteljes1[0] == ' ')
                            {
                                szavakteljes1 = szavakteljes1.Remove(0, 1);
                            }
                            Sentences = szavakteljes1.Split(new string[] { ". ", "! ", "? ", ".", "!", "?" }, StringSplitOptions.RemoveEmptyEntries);
                            szovegrandomizalasa();
                            igaz1 = 1;
                            SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                            SQLiteCommand insert3 = new SQLiteCommand("insert into Clipboard(Clipboardazonosito, clipboardszoveg,szavak,Felhasznalonev,Felhasznaloazonosito) values(@Clipboardazonosito, @clipboardszoveg,@szavak,@Felhasznalonev,@Felhasznaloazonosito)");
                            insert3.Parameters.AddWithValue("@Clipboardazonosito", null);
                            insert3.Parameters.AddWithValue("@clipboardszoveg", Clipboard.GetText(TextDataFormat.UnicodeText));
                            insert3.Parameters.AddWithValue("@szavak", false);
                            insert3.Parameters.AddWithValue("@Felhasznalonev", felhasznalonev);
                            insert3.Parameters.AddWithValue("@Felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                            insert3.Connection = kapcsolat;
                            kapcsolat.Open();
                            insert3.ExecuteNonQuery();
                            kapcsolat.Dispose();
                            insert3.Dispose();
                            ActiveControl = label26;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Túl rövid a szöveg! minimum 20 karakter!");
                }
            }
            else
            {
                MessageBox.Show("Nem szöveg formátum!");
            }
        }
        #endregion
    }
}
