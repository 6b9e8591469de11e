/*
 * Runs the "Játék" tab, a snake game where the snake eats the letters of a text one at a time, and
 * a few other handlers on the same form. A start button fills jatekszovege (jatekszoveg), and
 * jatekindit builds the grid of cells, resets the snake and places the first food. timer5 then
 * calls kepernyofrissit on every tick to turn, move (jatekosmozgas), eat (eves) and repaint.
 * meghal stops the timers and saves the result to the Jatek table. The same file also holds the
 * two-click user rename, the timed random change of the direction keys, saving on form close and a
 * restart for text practice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MaterialSkin;
using MaterialSkin.Controls;
using System.Data.SQLite;
using System.Timers;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using static System.Math;

namespace szakdolgozat_tabcontrollal
{
    public partial class Form1 : MaterialForm
    {
        /// <summary>
        /// Two-click rename. The first click, with button text not "Átnevezem!", only opens the
        /// name and password fields and arms the button. The second click checks the password and
        /// the new name, then rewrites the name in every table keyed by the user id.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            // These show and enable the input fields on both clicks, before the branch decides
            // which click this is.
            listBox1.Enabled = false;
            label21.Visible = true;
            textBox10.Enabled = true;
            textBox10.Visible = true;
            label17.Visible = true;
            textBox7.Visible = true;
            if (button10.Text == "Átnevezem!")
            {
                if (textBox10.Text.Length == 0)
                {
                    MessageBox.Show("Legalább egy karakteres legyen!");
                    return;
                }
                // The typed password is hashed the same way as the stored one, so the two can be
                // compared as strings.
                jelszo = textBox7.Text;
                using (MD5 md5 = System.Security.Cryptography.MD5.Create())
                {
                    // The ASCII bytes of the password go into MD5, and each of the 16 digest bytes
                    // becomes two uppercase hex digits through "X2". The result is a 32-character
                    // string.
                    byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(jelszo);
                    byte[] hash = md5.ComputeHash(inputBytes);

                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < hash.Length; i++)
                    {
                        sb.Append(hash[i].ToString("X2"));
                    }
                    jelszo = sb.ToString();
                    sb = null;

                }
                String hanyadik = "SELECT jelszo \r\n                FROM felhasznalok \r\n                WHERE felhasznaloazonosito =@felhasznaloazonosito";
                SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                kapcsolat.Open();
                SQLiteCommand jelszoparancs = new SQLiteCommand(hanyadik, kapcsolat);
                jelszoparancs.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                // ExecuteScalar returns null when no row matches this id, so the comparison below
                // fails and shows the wrong-password message.
                String jrs = (String)jelszoparancs.ExecuteScalar();
                kapcsolat.Close();
                if (jrs != jelszo)
                {
                    MessageBox.Show("Hibás jelszó!");
                    textBox7.Clear();
                    textBox7.Select();
                    return;
                }
                else
                {
                    // The new name is checked only against the names already loaded into listBox1.
                    if (listBox1.Items.Contains(textBox10.Text))
                    {
                        MessageBox.Show("Van ilyen nevű felhasználó!");
                        textBox7.Clear();
                        textBox10.Clear();
                        textBox10.Select();
                        return;
                    }
                    else
                    {
                        felhasznalonev = textBox10.Text;
                        String aktualis = "SELECT felhasznaloazonosito \r\n                FROM felhasznalok\r\n                WHERE felhasznalonev =@felhasznalonev";
                        SQLiteConnection kapcsolat2 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                        kapcsolat2.Open();
                        SQLiteCommand parancs = new SQLiteCommand(aktualis, kapcsolat2);
                        // The id is looked up by the name selected in the list and written back
                        // into the current-user setting, which nevfrissit reads for its WHERE
                        // clause. This must happen before the updates run.
                        parancs.Parameters.AddWithValue("@felhasznalonev", listBox1.GetItemText(listBox1.SelectedItem));
                        Properties.Settings.Default.aktualisfelhasznaloorzo = Convert.ToInt32(parancs.ExecuteScalar());
                        button10.Text = "Átnevezés";
                        String atnevezveclip = "UPDATE clipboard set felhasznalonev= @felhasznalonev WHERE felhasznaloazonosito=@felhasznaloazonosito";
                        String atneveztfelh = "UPDATE felhasznalok set felhasznalonev= @felhasznalonev WHERE felhasznaloazonosito=@felhasznaloazonosito";
                        String atneveztjatek = "UPDATE jatek set felhasznalonev= @felhasznalonev WHERE felhasznaloazonosito=@felhasznaloazonosito";
                        String atneveztkarakter = "UPDATE karakterekgyakorlasa set felhasznalonev= @felhasznalonev WHERE felhasznaloazonosito=@felhasznaloazonosito";
                        String atneveztleck = "UPDATE leckék set felhasznalonev= @felhasznalonev WHERE felhasznaloazonosito=@felhasznaloazonosito";
                        String atneveztszgy = "UPDATE szavakgyakorlasa set felhasznalonev= @felhasznalonev WHERE felhasznaloazonosito=@felhasznaloazonosito";
                        String atneveztszovkgyak = "UPDATE szovegekgyakorlasa set felhasznalonev= @felhasznalonev WHERE felhasznaloazonosito=@felhasznaloazonosito";
                        String atneveztsz = "UPDATE szovegek set felhasznalonev= @felhasznalonev WHERE felhasznaloazonosito=@felhasznaloazonosito";
                        // Each table stores the user name next to the id, so the rename rewrites
                        // all of them on one open connection. The connection is closed only after
                        // the last update.
                        nevfrissit(atnevezveclip, kapcsolat2);
                        nevfrissit(atneveztfelh, kapcsolat2);
                        nevfrissit(atneveztjatek, kapcsolat2);
                        nevfrissit(atneveztkarakter, kapcsolat2);
                        nevfrissit(atneveztleck, kapcsolat2);
                        nevfrissit(atneveztszgy, kapcsolat2);
                        nevfrissit(atneveztsz, kapcsolat2);
                        nevfrissit(atneveztszovkgyak, kapcsolat2);
                        kapcsolat2.Close();
                        // After a rename the user is logged out: the setting goes to 0, letilt
                        // runs, the form title is reset and the list is re-enabled.
                        felhasznalonev = "";
                        listafeltolt();
                        label21.Visible = false;
                        textBox10.Visible = false;
                        label17.Visible = false;
                        textBox7.Visible = false;
                        textBox7.Clear();
                        textBox10.Clear();
                        button9.Enabled = true;
                        button10.Enabled = false;
                        button11.Enabled = false;
                        button12.Enabled = false;
                        label17.Visible = false;
                        textBox7.Visible = false;
                        Properties.Settings.Default.aktualisfelhasznaloorzo = 0;
                        letilt();
                        listBox1.Enabled = true;
                        this.Text = "QWERTZ";
                        this.Refresh();
                        button21.Visible = false;
                        groupBox2.Visible = true;
                        return;
                    }

                }
            }
            // First click: the current user is preselected, or the first list entry if that name
            // is not in the list, so the rename always has a target when the list is not empty.
            listBox1.SelectedItem = felhasznalonev;
            if (listBox1.SelectedItems.Count == 0 && listBox1.Items.Count > 0)
            {
                listBox1.SelectedItem = listBox1.Items[0];
            }
            button10.Text = "Átnevezem!";
            button12.Enabled = false;
            button11.Enabled = false;
            button9.Enabled = false;
            button21.Visible = true;
            label21.Text = "Új név";
            label17.Text = "Jelszó";
            groupBox2.Visible = false;
        }

        private void nevfrissit(String sql, SQLiteConnection kapcsolat)
        {
            SQLiteCommand parancs = new SQLiteCommand(sql, kapcsolat);
            parancs.Parameters.AddWithValue("@felhasznalonev", textBox10.Text);
            parancs.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
            parancs.ExecuteNonQuery();
        }

        /// <summary>
        /// Starts a game with either the user's text or a random built-in word.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            jatekszoveg();
            jatekindit();
        }
        /// <summary>
        /// Fills jatekszovege, the letters the snake has to eat in order. Spaces are removed
        /// because each grid cell holds one letter. For example "ez könnyű" is shown as it is, but
        /// its letter sequence becomes "ezkönnyű", 8 letters.
        /// </summary>
        private void jatekszoveg()
        {
            // An empty userszovege means no custom text was given, so one of the built-in words is
            // picked at random.
            if (userszovege.Length == 0)
            {
                String[] szavak = { "Elkellkáposztástalaníthatatlanságoskodásaitokért", "megszentségteleníthetetlenségeskedéseitekért", "legeslegmegkérdőjelezhetetlenebbjeitekéiből", "legkétségbevonhatatlanabbaknak", "ez könnyű", "folyamatellenőrzésiügyosztályvezetőhelyettesképesítésvizsgálat", "árvíztűrőtükörfúrógép" };
                int sajatszo = random.Next(0, szavak.Length);
                jatekszovege = szavak[sajatszo];
                label28.Text = jatekszovege;
                jatekszovege = Regex.Replace(jatekszovege, " ", "");
                label28.Visible=true;
            }
            else
            {
                label28.Visible = true;
                label28.Text = userszovege;
                userszovege = userszovege.Replace("\r", "");
                userszovege = userszovege.Replace("\n", "");
                userszovege = userszovege.Replace(" ", "");
                jatekszovege = userszovege;
                label28.Text = jatekszovege;
            }
        }
        /// <summary>
        /// Resets and starts a round. The grid is cut into cells of Width by Height pixels. For
        /// example, a 600×450 canvas with cells of 30 gives 20×15 cells, indexed X 0–19 and Y 0–14.
        /// </summary>
        private void jatekindit()
        {
            osszeskor.Clear();
            osszeskorlevon.Clear();
            Width = 30;
            Height = 30;
            int maxXpos = pctcanvas.Size.Width / Width;
            int maxYpos = pctcanvas.Size.Height / Height;
            // On the easy level (0) the key-changing timer is not started, so the direction keys
            // stay fixed.
            if (nehezseg != 0)
            {
                nehezsegtimer.Start();
            }
            timer6.Start();
            for (int x = 0; x < maxXpos; x++)
            {
                for (int y = 0; y < maxYpos; y++)
                {
                    // osszeskor holds every cell of the grid. etelgeneral copies it each time and
                    // removes the snake's cells to find where food may go.
                    Circle lehetsegeseskor = new Circle { X = x, Y = y };
                    osszeskor.Add(lehetsegeseskor);
                }
            }
            osszeskorlevon = osszeskor.ToList();
            menuStrip3.Enabled = false;
            label20.Visible = false;
            groupBox4.Enabled = false;
            Snake.Clear();
            // The snake restarts as a single head at cell (8,5). It moves down first, as set by
            // jatekbeallitas.
            Circle head = new Circle { X = 8, Y = 5 };
            Snake.Add(head);
            // jatekbeallitas must run before the score label and before timer5.Start, because it
            // sets Score to 0 and sets the tick interval.
            jatekbeallitas();
            label23.Text = "Pontszám: " + Score;
            etelgeneral();
            stopwatch4.Start();
            timer5.Start();
            label24.Visible = true;
            label23.Visible = true;
        }

        /// <summary>
        /// Applies the difficulty: the timer5 interval is the ms between moves and Pontok is the
        /// points per letter eaten. The tick is 70, 250, 120 or 80 ms and the points are 100, 200,
        /// 400 or 800 for levels 0–3; any other value keeps the previous settings.
        /// </summary>
        private void jatekbeallitas()
        {
            switch (nehezseg)
            {
                case 0:
                    timer5.Interval = 70;
                    Pontok = 100;
                    break;
                case 1:
                    timer5.Interval = 250;
                    Pontok = 200;
                    break;
                case 2:
                    timer5.Interval = 120;
                    Pontok = 400;
                    break;
                case 3:
                    timer5.Interval = 80;
                    Pontok = 800;
                    break;
                default:
                    break;
            }
            // Shows the four current direction keys: label31 for up, label32 for left, label34 for
            // down and label33 for right.
            label31.Text = charfel.ToString();
            label32.Text = charbalra.ToString();
            label34.Text = charle.ToString();
            label33.Text = charjobbra.ToString();
            // jatek holds the last direction key. Starting it at 's', the default down key,
            // matches the starting direction Down.
            jatek = 's';
            jatekmutato = 0;
            Score = 0;
            GameOver = false;
            direction = Direction.Down;

        }
        /// <summary>
        /// Picks a food cell that no snake segment covers. The free list is rebuilt from osszeskor
        /// by removing the cells the snake occupies, then one is chosen at random.
        /// </summary>
        private void etelgeneral()
        {
            osszeskorlevon.Clear();
            osszeskorlevon = osszeskor.ToList();
            Random random = new Random();
            for (int i = 0; i < Snake.Count; i++)
            {
                for (int j = 0; j < osszeskor.Count; j++)
                {
                    if (osszeskor[j].X == Snake[i].X && osszeskor[j].Y == Snake[i].Y && osszeskorlevon.Count > 0)
                    {
                        // Removal finds the same Circle objects that ToList copied from osszeskor,
                        // so it removes exactly the cells the snake covers.
                        osszeskorlevon.Remove(osszeskor[j]);
                    }
                }
            }
            // With no free cell left, the snake fills the whole grid and the round ends.
            if (osszeskorlevon.Count < 1)
            {
                meghal();
                return;
            }
            int randhely = random.Next(0, osszeskorlevon.Count);

            etel = new Circle { X = osszeskorlevon[randhely].X, Y = osszeskorlevon[randhely].Y };
        }
        /// <summary>
        /// Turns the snake from the last key, moves it one cell and repaints. A key that would
        /// reverse the current direction is ignored. Only the first matching branch applies, tried
        /// in the order right, left, up, down.
        /// </summary>
        private void kepernyofrissit()
        {
            if (jatek == charjobbra && direction != Direction.Left)
            {
                direction = Direction.Right;
            }
            else
    if (jatek == charbalra && direction != Direction.Right)
            {
                direction = Direction.Left;
            }
            else
    if (jatek == charfel && direction != Direction.Down)
            {
                direction = Direction.Up;
            }
            else
    if (jatek == charle && direction != Direction.Up)
            {
                direction = Direction.Down;
            }

            jatekosmozgas(); ;
            pctcanvas.Invalidate();
        }
        /// <summary>
        /// Moves the snake one step. The loop runs from the tail to the head, so each body segment
        /// first takes the old position of the one in front of it, and the head (i == 0) moves
        /// last.
        /// </summary>
        private void jatekosmozgas()
        {
            for (int i = Snake.Count - 1; i >= 0; i--)
            {
                if (i == 0)
                {
                    switch (direction)
                    {
                        case Direction.Right:
                            Snake[i].X++;
                            break;
                        case Direction.Left:
                            Snake[i].X--;
                            break;
                        case Direction.Up:
                            Snake[i].Y--;
                            break;
                        case Direction.Down:
                            Snake[i].Y++;
                            break;
                    }
                    // The head must stay inside the grid cells; leaving it, or hitting a body
                    // segment, ends the round.
                    int maxXpos = pctcanvas.Size.Width / Width;
                    int maxYpos = pctcanvas.Size.Height/ Height;
                    if (Snake[i].X < 0 || Snake[i].Y < 0 || Snake[i].X >= maxXpos || Snake[i].Y >= maxYpos)
                    {
                        meghal();
                    }
                    for (int j = 1; j < Snake.Count; j++)
                    {
                        if (Snake[i].X == Snake[j].X && Snake[i].Y == Snake[j].Y)
                        {
                            meghal();
                        }
                    }
                    // Reaching the food cell grows the snake and moves the count of eaten letters
                    // forward.
                    if (Snake[0].X == etel.X && Snake[0].Y == etel.Y)
                    {
                        eves();
                    }
                    // When every letter is eaten the round ends. With "ezkönnyű" (8 letters) on
                    // level 0 the round stops after the eighth letter at 800 points. This also
                    // keeps painting from reading past the end of the text.
                    if (jatekmutato == jatekszovege.Length)
                    {
                        meghal();
                        return;
                    }
                }
                else
                {
                    // A body segment copies the coordinates of the segment in front of it, whose
                    // value is still from before the head moves.
                    Snake[i].X = Snake[i - 1].X;
                    Snake[i].Y = Snake[i - 1].Y;
                }
            }
        }
        /// <summary>
        /// Grows the snake by a copy of the tail cell, which spreads out on the next move. The
        /// snake length stays at 1 + jatekmutato. Each letter adds Pontok, so three letters on
        /// level 1 give 600. Then a new food cell is picked.
        /// </summary>
        private void eves()
        {
            Circle levedo = new Circle { X = Snake[Snake.Count - 1].X, Y = Snake[Snake.Count - 1].Y };
            Snake.Add(levedo);
            jatekmutato++;
            Score += Pontok;
            label23.Text = Score.ToString();
            etelgeneral();
        }
        /// <summary>
        /// Ends a round: it stops all game timers, saves time, score, level, custom text and user
        /// to Jatek, and puts the direction keys back to w, s, a, d. The key labels' colours are
        /// reset as well.
        /// </summary>
        private void meghal()
        {
            stopwatch4.Stop();
            timer6.Stop();
            GameOver = true;
            if (nehezseg != 0)
            {
                nehezsegtimer.Stop();
            }
            menuStrip3.Enabled = true;
            timer5.Stop();

            SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
            SQLiteCommand parancs = new SQLiteCommand("insert into Jatek(Elteltido,Highscore,Nehezseg,Userszoveg,Felhasznalonev, Felhasznaloazonosito) values(@Elteltido,@Highscore,@Nehezseg,@Userszoveg,@Felhasznalonev, @Felhasznaloazonosito)");
            // The Stopwatch is read here, before the Reset further down; the elapsed label below
            // reads it too.
            parancs.Parameters.AddWithValue("@Elteltido", stopwatch4.Elapsed);
            parancs.Parameters.AddWithValue("@Highscore", Score);
            parancs.Parameters.AddWithValue("@Nehezseg", nehezseg.ToString());
            parancs.Parameters.AddWithValue("@Userszoveg", userszovege);
            parancs.Parameters.AddWithValue("@Felhasznalonev", felhasznalonev);
            parancs.Parameters.AddWithValue("@Felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
            parancs.Connection = kapcsolat;
            kapcsolat.Open();
            parancs.ExecuteNonQuery();
            kapcsolat.Dispose();
            parancs.Dispose();
            label24.Text = "Eltelt idő " + stopwatch4.Elapsed.ToString(@"mm\:ss\:fff");
            stopwatch4.Reset();
            charfel = 'w';
            charle = 's';
            charbalra = 'a';
            charjobbra = 'd';
            label23.Text = "Pontszám: " + Score;
            groupBox4.Enabled = true;
            // highscore is the best score of this program run held in memory; it is not read back
            // from the table.
            if (highscore < Score)
            {
                highscore = Score;
            }
            label29.Text="Eddigi legjobb eredmény: " + highscore;
            label29.Visible = true;
            label30.Text="";
            // szinszam restarts the colour cycle of the key-change notice at red for the next
            // round.
            szinszam = 0;
            label34.ForeColor = SystemColors.ControlText;
            label32.ForeColor = SystemColors.ControlText;
            label33.ForeColor = SystemColors.ControlText;
            label31.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// While a round runs, it draws each segment as a circle: a black head with an arrow image
        /// for its direction, and green body segments. After the round it shows the game-over
        /// message instead.
        /// </summary>
        private void pctcanvas_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;

            if (GameOver == false )
            {
                
                for (int i = 0; i < Snake.Count; i++)
                {
                    Brush pDrawcolor;
                    if (i == 0)
                    {
                        pDrawcolor = Brushes.Black;
                    }
                    else
                    {
                        pDrawcolor = Brushes.Green;
                    }
                    graphics.FillEllipse(pDrawcolor, new Rectangle(Snake[i].X * Width, Snake[i].Y * Height, Width, Height));
                    if (i != 0)
                    {
                        // Segment i shows letter i−1 of the text, so the body spells the letters
                        // eaten so far, in order.
                        graphics.DrawString(jatekszovege[i - 1].ToString(), jatekbetutipus, Brushes.Red, Snake[i].X * Width, Snake[i].Y * Height);

                    }
                    else
                    {
                        switch (direction)
                        {
                            case Direction.Right:
                                // imageList4 index per direction: 0 up, 1 down, 2 left, 3 right.
                                graphics.DrawImage(imageList4.Images[3], Snake[i].X * Width, Snake[i].Y * Height);
                                break;
                            case Direction.Left:
                                graphics.DrawImage(imageList4.Images[2], Snake[i].X * Width, Snake[i].Y * Height);
                                break;
                            case Direction.Up:
                                graphics.DrawImage(imageList4.Images[0], Snake[i].X * Width, Snake[i].Y * Height);
                                break;
                            case Direction.Down:
                                graphics.DrawImage(imageList4.Images[1], Snake[i].X * Width, Snake[i].Y * Height);

                                break;
                        }

                    }
                    // The food shows the next letter to eat, jatekszovege[jatekmutato]. It is
                    // drawn inside the segment loop, always at the same spot.
                    graphics.DrawString(jatekszovege[jatekmutato].ToString(), jatekbetutipus, Brushes.Red, etel.X * Width, etel.Y * Height);

                }

            }
            else
            {
                
                if (Score >= 0)
                {
                    string text = "Játék vége!\nAz eredményed: " + Score + "\nNyomj egy entert az újra kezdéshez!";
                    label20.Text = text;
                    label20.Visible = true;
                }
                else
                {
                    label20.Text = "";
                    label20.Visible = false;
                }
            }
        }
        /// <summary>
        /// One game step per tick, at the speed set by jatekbeallitas.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            kepernyofrissit();
        }

        /// <summary>
        /// Limits the custom game text to 120 characters and enables the start button only when the
        /// text is not empty. Clearing the box raises this event again with length 0, which
        /// disables the button.
        /// </summary>
        private void textBox12_TextChanged(object sender, EventArgs e)
        {
            if (textBox12.Text.Length > 120)
            {
                MessageBox.Show("Túl sok szöveg!");
                textBox12.Clear();
                textBox12.Select();
            }
            if (textBox12.Text.Length > 0)
            {
                button13.Enabled = true;
            }
            if (textBox12.Text.Length == 0)
            {
                button13.Enabled = false;
            }
        }

        /// <summary>
        /// Starts a round with the typed text; button14 is enabled so the custom text can be
        /// dropped again.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            userszovege = textBox12.Text;
            jatekszoveg();
            button14.Enabled = true;
            button13.Enabled = false;
            jatekindit();
        }

        /// <summary>
        /// Drops the custom text, so the next round from button6 uses a random built-in word.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            userszovege = "";
            textBox12.Clear();
            label28.Text = "";
            button13.Enabled = false;
            button14.Enabled = false;
        }

        /// <summary>
        /// Level 0 sets no key-change interval; jatekindit does not start nehezsegtimer on this
        /// level. The chosen menu item is marked gray and the others are reset.
        /// </summary>
        private void könnyűToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nehezseg = 0;
            könnyűToolStripMenuItem.BackColor = Color.Gray;
            normálToolStripMenuItem.BackColor = SystemColors.Control;
            hardcoreToolStripMenuItem.BackColor = SystemColors.Control;
            impossibruuuToolStripMenuItem.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Levels 1–3 change one direction key every 15, 7 or 3 seconds and show the change notice
        /// label30.
        /// </summary>
        private void normálToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nehezseg = 1;
            nehezsegtimer.Interval = 15000;
            label30.Visible = true;
            könnyűToolStripMenuItem.BackColor = SystemColors.Control;
            normálToolStripMenuItem.BackColor = Color.Gray;
            hardcoreToolStripMenuItem.BackColor = SystemColors.Control;
            impossibruuuToolStripMenuItem.BackColor = SystemColors.Control;
        }

        private void hardcoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nehezseg = 2;
            nehezsegtimer.Interval = 7000;
            label30.Visible = true;
            könnyűToolStripMenuItem.BackColor = SystemColors.Control;
            normálToolStripMenuItem.BackColor = SystemColors.Control;
            hardcoreToolStripMenuItem.BackColor = Color.Gray;
            impossibruuuToolStripMenuItem.BackColor = SystemColors.Control;
        }

        private void impossibruuuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nehezseg = 3;
            nehezsegtimer.Interval = 3000;
            label30.Visible = true;
            könnyűToolStripMenuItem.BackColor = SystemColors.Control;
            normálToolStripMenuItem.BackColor = SystemColors.Control;
            hardcoreToolStripMenuItem.BackColor = SystemColors.Control;
            impossibruuuToolStripMenuItem.BackColor = Color.Gray;
        }

        /// <summary>
        /// Runs on the key-change interval: it moves the notice colour one step through red, blue,
        /// orange and brown (index 0–3, then back to 0), then changes a key. Every non-zero level
        /// calls karaktervarial the same way.
        /// </summary>
        private void nehezsegtimer_Tick(object sender, EventArgs e)
        {
            Color[] szinskala = { Color.Red, Color.Blue, Color.Orange, Color.Brown };
            label30.ForeColor = szinskala[szinszam];
            if (szinszam == 3)
            {
                szinszam = 0;
            }
            else
            {
                szinszam++;
            }
            if (nehezseg != 0)
            {
                if (nehezseg == 1)
                {
                    karaktervarial();

                }
                else if (nehezseg == 2)
                {
                    karaktervarial();
                }
                else if (nehezseg == 3)
                {
                    karaktervarial();
                    return;
                }
            }
            return;
        }
        /// <summary>
        /// Gives one random direction a new key from karakterek that is not any of the four current
        /// keys, and marks that direction's label red. karakterek must hold at least one other
        /// character, or the do-while never ends.
        /// </summary>
        private void karaktervarial()
        {
            // 0 is up, 1 is down, 2 is left and 3 is right; the cases below use the same
            // numbering.
            int randirany = random.Next(0,4);
            int randkarakter = random.Next(0, karakterek.Length);
            do
            {
                randkarakter = random.Next(0, karakterek.Length);

            } while (karakterek[randkarakter] == charfel || karakterek[randkarakter] == charle || karakterek[randkarakter] == charbalra || karakterek[randkarakter] == charjobbra);
            switch (randirany)
            {
                case 0:
                    charfel = karakterek[randkarakter];
                    label31.ForeColor = Color.Red;
                    label32.ForeColor = SystemColors.ControlText;
                    label33.ForeColor = SystemColors.ControlText;
                    label34.ForeColor = SystemColors.ControlText;
                    label30.Text = "Megváltozott a felfelé\nkarakter!\nAz új karakter: " + charfel;
                    label31.Text=charfel.ToString();
                    break;
                case 1:
                    charle= karakterek[randkarakter];
                    label34.ForeColor = Color.Red;
                    label32.ForeColor = SystemColors.ControlText;
                    label33.ForeColor = SystemColors.ControlText;
                    label31.ForeColor = SystemColors.ControlText;
                    label30.Text = "Megváltozott a lefelé\nkarakter!\nAz új karakter: " + charle;
                    label34.Text = charle.ToString();
                    break;
                case 2:
                    charbalra = karakterek[randkarakter];
                    label32.ForeColor = Color.Red;
                    label31.ForeColor = SystemColors.ControlText;
                    label33.ForeColor = SystemColors.ControlText;
                    label34.ForeColor = SystemColors.ControlText;
                    label30.Text = "Megváltozott a balra\nkarakter!\nAz új karakter: " + charbalra;
                    label32.Text = charbalra.ToString();
                    break;
                case 3:
                    charjobbra = karakterek[randkarakter];
                    label33.ForeColor = Color.Red;
                    label31.ForeColor = SystemColors.ControlText;
                    label32.ForeColor = SystemColors.ControlText;
                    label34.ForeColor = SystemColors.ControlText;
                    label30.Text = "Megváltozott a jobbra\nkarakter!\nAz új karakter: " + charjobbra;
                    label33.Text = charjobbra.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Shows the round's running time as minutes:seconds:milliseconds, for example 01:05:250.
        /// </summary>
        private void timer6_Tick(object sender, EventArgs e)
        {
            label24.Text = "Eltelt idő " + stopwatch4.Elapsed.ToString(@"mm\:ss\:fff");
        }

        /// <summary>
        /// Saves the settings, including the current user id, when the form closes. If the
        /// character practice tab is open with time already counted and vanenull at 0, it also
        /// stores an unfinished session with zero results but with the time, paragraph count and
        /// text.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            Properties.Settings.Default.Save();
            if (tabControl1.SelectedTab == tabPage6)
            {
                if (stopwatch.Elapsed.TotalMilliseconds > 0 && vanenull == 0)
                {
                    SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                    SQLiteCommand parancs = new SQLiteCommand("insert into Karakterekgyakorlasa(Karakterekazonosito, Elteltido,Betumasodperc,Hibakszama,Helyeskarakterekszama,Legtobbetelhibazottkarakter,Bekezdesekszama,Felhasznalonev,Szoveg,ujraazonosito,aktualisdatum,Felhasznaloazonosito) values(@Karakterekazonosito, @Elteltido, @Betumasodperc, @Hibakszama, @Helyeskarakterekszama, @Legtobbetelhibazottkarakter, @Bekezdesekszama, @Felhasznalonev, @Szoveg, @ujraazonosito, @aktualisdatum, @Felhasznaloazonosito)");
                    kapcsolat.Open();
                    parancs.Connection = kapcsolat;
                    parancs.Parameters.AddWithValue("@Karakterekazonosito", null);
                    parancs.Parameters.AddWithValue("@Elteltido", stopwatch.Elapsed);
                    parancs.Parameters.AddWithValue("@Betumasodperc", 0);
                    parancs.Parameters.AddWithValue("@Hibakszama", 0);
                    parancs.Parameters.AddWithValue("@Helyeskarakterekszama", 0);
                    parancs.Parameters.AddWithValue("@Legtobbetelhibazottkarakter", "");
                    parancs.Parameters.AddWithValue("@Bekezdesekszama", hanyszorbeall);
                    parancs.Parameters.AddWithValue("@Felhasznalonev", felhasznalonev);
                    parancs.Parameters.AddWithValue("@Szoveg", teljes);
                    parancs.Parameters.AddWithValue("@ujraazonosito", 0);
                    parancs.Parameters.AddWithValue("@aktualisdatum", DateTime.Now);
                    parancs.Parameters.AddWithValue("@Felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                    parancs.ExecuteNonQuery();
                    kapcsolat.Dispose();
                    parancs.Dispose();
                }

            }
          

        }

        /// <summary>
        /// Opens the fejlodes dialog modally and disposes it once it closes.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            fejlodes fejlodes = new fejlodes();
            fejlodes.ShowDialog(this);
            fejlodes.Dispose();
            
        }

        /// <summary>
        /// Restarts the text practice on richTextBox5 with the same text. The first text is kept in
        /// probana1 so every restart reloads it. All counters, labels and sentence data are
        /// cleared, and the timer and stopwatch are stopped.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (probana1.Length == 0)
            {
                probana1 = richTextBox5.Text;
            }
            timer4.Stop();
            stopwatch3.Stop();
            btnstop3.Text = "STOP";
            btnstop3.Visible = false;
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
            textbox3 = "";
            neenged3 = 0;
            selection3 = 0;
            hanyszor2 = 0;
            richTextBox5.Text = "";
            hanyszor2 = 0;
            Array.Clear(Sentences, 0, Sentences.Length);
            szavakteljes1 = "";
            mennyi = 0;
            richTextBox5.AppendText(probana1);
            richTextBox5.SelectionStart = 0;
            richTextBox5.SelectionLength = richTextBox5.Text.Length;
            richTextBox5.SelectionBackColor = Color.LightGray;
            // For texts under 2000 characters, the character before each line break is drawn brown
            // and 1.2 times larger to mark the end of a paragraph.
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
            // Only the first restart is written to the database. With RetryCount 0, ujra becomes
            // "1" on the newest szovegekgyakorlasa row, if that row belongs to the current user,
            // and RetryCount ends at 2. Later restarts only count up.
            if (RetryCount < 1)
            {
                RetryCount++;
                String ujrareset;
                ujrareset = " update szovegekgyakorlasa set ujra=@ujra WHERE Szovegekazonosito=(SELECT max(Szovegekazonosito) from szovegekgyakorlasa) and felhasznaloazonosito=@felhasznaloazonosito";
                SQLiteConnection kapcsolat2 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                kapcsolat2.Open();
                SQLiteCommand ujraparancs = new SQLiteCommand(ujrareset, kapcsolat2);
                ujraparancs.Parameters.AddWithValue("@ujra", RetryCount.ToString());
                ujraparancs.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
                ujraparancs.ExecuteNonQuery();
                kapcsolat2.Close();
                RetryCount++;
            }
            else
            {
                RetryCount++;
            }
            label41.Text = "";
            checkedListBox2.Enabled = false;
        }

        /// <summary>
        /// Opens the same fejlodes dialog as button15.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            fejlodes fejlodes = new fejlodes();
            fejlodes.ShowDialog(this);
            fejlodes.Dispose();
        }
    }
}
