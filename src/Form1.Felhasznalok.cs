/*
 * Handles user accounts and session resets for the typing-practice form: registering a user,
 * logging in, changing a password, logging out and restoring defaults, plus a few practice-menu
 * toggles. Passwords are stored and compared in one format: the text is ASCII-encoded, MD5-hashed
 * and written as uppercase hex, and that hex is checked against the felhasznalok table. The
 * current user's id lives in Properties.Settings.Default.aktualisfelhasznaloorzo. The user-scoped
 * SQL statements filter by that id, so it must be set before they run, and kijelentkezes deletes
 * the user's leftover rows before it clears the id. Each database step opens a new
 * SQLiteConnection to QWERTZ.db and closes it when that step ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;


using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MaterialSkin;
using MaterialSkin.Controls;



namespace szakdolgozat_tabcontrollal
{
    public partial class Form1 : MaterialForm
    {
        
        /// <summary>
        /// Resets text practice to the built-in texts. It calls fejlodeseltuntet and removes the
        /// menu entries added for this user. It then deletes the user's szavak=0 rows from
        /// clipboard and szovegek. Finally it chooses könnyű.txt or nehéz.txt from checkedListBox2
        /// and reloads the practice text through szovegfeltolt.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            fejlodeseltuntet();
            randomizálásToolStripMenuItem.Enabled = true;
            // Items are looked up by Name, so each string in eltavolit1 must match the Name of an
            // item added to the menu. The two control changes inside the loop run only when the
            // list has at least one entry.
            foreach (string r in eltavolit1)
            {
                szoveggyakorlastoolstrip.DropDownItems.Remove(szoveggyakorlastoolstrip.DropDownItems[r]);
                numericUpDown3.Enabled = true;
                checkedListBox2.Visible = true;
            }

            // eltavolitadat1 is a second list of item names removed from the same menu. Neither
            // list is emptied here.
            foreach (string r in eltavolitadat1)
            {
                szoveggyakorlastoolstrip.DropDownItems.Remove(szoveggyakorlastoolstrip.DropDownItems[r]);
            }
            // Both deletes use the same filter, the current user's rows whose szavak column is 0,
            // and share one connection. The first deletes from clipboard, the second from
            // szovegek.
            string adat3 = "DELETE FROM clipboard WHERE felhasznaloazonosito=@felhasznalo and szavak=0";
            SQLiteConnection adat3c = new SQLiteConnection(@"Data Source=QWERTZ.db;Version=3;");
            adat3c.Open();
            SQLiteCommand adat3torles = new SQLiteCommand(adat3, adat3c);
            adat3torles.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
            adat3torles.ExecuteNonQuery();
            SQLiteCommand szovegtorles = new SQLiteCommand("DELETE FROM szovegek WHERE felhasznaloazonosito=@felhasznalo and szavak=0", adat3c);
            szovegtorles.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
            szovegtorles.ExecuteNonQuery();
            adat3c.Close();
            utvonal1 = "";
            checkedListBox2.Visible = true;
           if (utvonal1 == Path.GetFullPath("könnyű.txt"))
            {
                richTextBox5.Clear();
                hanyszor2 = 0;
                szovegfeltolt();
            }
            else
            {
                // checkedListBox2_ItemCheck leaves at most one item checked, so at most one of
                // these branches applies. If neither item is checked, utvonal1 keeps the value
                // assigned above. The Visible test holds because Visible was set to true a few
                // lines earlier.
                if (checkedListBox2.GetItemCheckState(0) == CheckState.Checked && checkedListBox2.Visible)
                {
                    utvonal1 = Path.GetFullPath("könnyű.txt");
                }

                if (checkedListBox2.GetItemCheckState(1) == CheckState.Checked && checkedListBox2.Visible)
                {
                    utvonal1 = Path.GetFullPath("nehéz.txt");
                }
                // The counter, the Sentences array and szavakteljes1 are cleared before
                // ResetPractice and szovegfeltolt run for the chosen file.
                hanyszor2 = 0;
                Array.Clear(Sentences, 0, Sentences.Length);
                szavakteljes1 = "";
                ResetPractice();
                szovegfeltolt();
            }
           // Focus moves to label26, away from the practice input controls.
           ActiveControl = label26;
        }

        /// <summary>
        /// ItemCheck is raised before the clicked item's new state is applied. Unchecking every
        /// other item therefore leaves either nothing checked or only the clicked item, so the list
        /// behaves like a radio group. toolStripMenuItem5_Click relies on this when it reads items
        /// 0 and 1.
        /// </summary>
        private void checkedListBox2_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            for (int i = 0; i < checkedListBox2.Items.Count; ++i)
                if (i != e.Index)
                    checkedListBox2.SetItemChecked(i, false);
        }





        /// <summary>
        /// Turns randomization on. It also caps numericUpDown3 at 12; a NumericUpDown clamps a
        /// larger Value down to the new Maximum, so 15 would become 12. mennyi is zeroed. The gray
        /// background marks the active item of the on/off pair.
        /// </summary>
        private void beToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            legyenrandom = true;
            numericUpDown3.Maximum =12;
            mennyi = 0;
            beToolStripMenuItem.BackColor = Color.Gray;
            kiToolStripMenuItem.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Turns randomization off. Unlike the "on" handler, it leaves numericUpDown3.Maximum and
        /// mennyi unchanged.
        /// </summary>
        private void kiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            legyenrandom = false;
            beToolStripMenuItem.BackColor = SystemColors.Control;
            kiToolStripMenuItem.BackColor = Color.Gray;
        }

        /// <summary>
        /// Registers a new user from textBox5, with the password typed twice in textBox6 and
        /// textBox8, and then logs that user in.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            felhasznalonev = textBox5.Text;
            // The empty-field message does not return, so the checks below still run in turn. Only
            // the last check does any work, and it needs all three fields filled and both
            // passwords equal.
            if (textBox6.Text.Length == 0 || textBox8.Text.Length == 0)
            {
                MessageBox.Show("Üres mező!");
            }
            if (textBox6.Text != textBox8.Text && textBox6.Text.Length > 0)
            {
                MessageBox.Show("Nem ugyanaz a 2 jelszó!");
                textBox6.Clear();
                textBox8.Clear();
                textBox6.Select();
            }

            if (textBox6.Text == textBox8.Text && textBox6.Text.Length > 0 && textBox5.Text.Length > 0 && textBox8.Text.Length > 0)
            {
                // Duplicate names are detected against the entries currently shown in listBox1,
                // not by querying the database.
                if (listBox1.Items.Contains(felhasznalonev))
                {
                    MessageBox.Show("Van ilyen felhasználó már!");
                    return;
                }

                // If a user is already logged in, kijelentkezes logs them out first. That call
                // clears felhasznalonev, so the name is read again from textBox5.
                if (Properties.Settings.Default.aktualisfelhasznaloorzo > 0)
                {
                    kijelentkezes();
                    felhasznalonev = textBox5.Text;
                }
                jelszo = textBox8.Text;

                // This hash format is shared with button9_Click and button11_Click. The password's
                // ASCII bytes (characters outside ASCII become '?') are hashed with MD5, and each
                // of the 16 bytes is written as two uppercase hex digits, giving 32 characters;
                // byte 10 becomes "0A". Change all three places together, or stored hashes will
                // stop matching.
                using (MD5 md5Hash = MD5.Create())
                {
                    byte[] sourceBytes = Encoding.ASCII.GetBytes(jelszo);
                    byte[] hashBytes = md5Hash.ComputeHash(sourceBytes);
                    StringBuilder sb = new StringBuilder();
                    foreach (byte t in hashBytes)
                    {
                        sb.Append(t.ToString("X2"));
                    }
                    jelszo = sb.ToString();
                }

                Validate();
                SQLiteConnection addf1c = new SQLiteConnection(@"Data Source=QWERTZ.db;Version=3;");
                addf1c.Open();
                SQLiteCommand felvesz1 = new SQLiteCommand("insert into felhasznalok(Felhasznalonev,Jelszo) values(@felhasznalonev,@jelszo)", addf1c);
                felvesz1.Parameters.AddWithValue("@felhasznalonev", felhasznalonev);
                felvesz1.Parameters.AddWithValue("@jelszo", jelszo);

                felvesz1.ExecuteNonQuery();
                felvesz1.Dispose();

                // The new row's id is read back by name. ExecuteScalar returns null when no row
                // matches, and Convert.ToInt32(null) yields 0, the value used for "no user".
                SQLiteCommand addf2 = new SQLiteCommand(@"SELECT felhasznaloazonosito 
                FROM felhasznalok 
                WHERE felhasznalonev =@felhasznalonev", addf1c);
                addf2.Parameters.AddWithValue("@felhasznalonev", felhasznalonev);
                Properties.Settings.Default.aktualisfelhasznaloorzo = Convert.ToInt32(addf2.ExecuteScalar());
                addf1c.Close();
                addf2.Dispose();
                textBox6.Clear();
                textBox8.Clear();
                textBox5.Clear();
                // These refreshes run after the new id has been stored in the settings.
                listafeltolt();
                listbox2feltolt();
                megenged();
                tabControl1.SelectedTab = tabPage2;

                // The account buttons switch to the logged-in state: login (button9) is disabled,
                // while logout (button12), password change (button11) and button10 are enabled.
                button10.Enabled = true;
                button11.Enabled = true;
                button12.Enabled = true;
                button9.Enabled = false;
                label46.Text = "";
                Text = @"QWERTZ Felhasználó: " + felhasznalonev;
                Refresh();
            }
        }

        /// <summary>
        /// Changes the logged-in user's password in two clicks. The first click, while the button
        /// text lacks the trailing '!', reveals the fields and disables the other account buttons.
        /// The second click validates the input, checks the old password and stores the new hash.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            listBox1.Enabled = false;
            label17.Visible = true;
            label21.Visible = true;
            textBox10.Visible = true;
            label10.Visible = true;
            textBox7.Visible = true;
            label19.Visible = true;
            textBox9.Visible = true;
            label22.Visible = true;
            textBox11.Visible = true;
            felhasznalonev = listBox1.GetItemText(listBox1.SelectedItem);
            label21.Text = @"Felhasználó neve:";
            label17.Text = @"Régi jelszó:";
            // If nothing is selected and the list is not empty, the first entry is selected so
            // textBox10 shows a name. textBox10 is then disabled so the name cannot be edited.
            if (listBox1.SelectedItems.Count == 0 && listBox1.Items.Count > 0)
            {
                listBox1.SelectedItem = listBox1.SelectedItem = listBox1.Items[0];
            }
            textBox10.Text= listBox1.GetItemText(listBox1.SelectedItem);
            textBox10.Enabled = false;
            if (button11.Text == "Jelszó megváltoztatása!" )
            {
                // The new password (textBox9) and its repeat (textBox11) must be non-empty and
                // equal before the database is touched.
                if (textBox9.Text.Length == 0 || textBox11.Text.Length == 0)
                {
                    MessageBox.Show("Legalább egy karakteres legyen!");
                    return;
                }
                if (textBox9.Text != textBox11.Text)
                {
                    MessageBox.Show("A 2 jelszó különbözik!");
                    return;
                }
                // The stored hash is read by the session id, not by the name shown in textBox10.
                // If no row matches, ExecuteScalar yields null, which differs from any hash and is
                // reported as a wrong password.
                string sql = @"SELECT jelszo 
                FROM felhasznalok 
                WHERE felhasznaloazonosito =@felhasznalo";
                string eredmeny = "";
           
                SQLiteConnection jelszom = new SQLiteConnection(@"Data Source=QWERTZ.db;Version=3;");
                jelszom.Open();
                SQLiteCommand jelszoleker = new SQLiteCommand(sql, jelszom);
                jelszoleker.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
                eredmeny = (string)jelszoleker.ExecuteScalar();
                jelszom.Close();

                // The old password from textBox7 is hashed exactly as at registration so it can be
                // compared with the stored hex string.
                jelszo = textBox7.Text;
                using (MD5 md5Hash = MD5.Create())
                {
                    byte[] sourceBytes =Encoding.ASCII.GetBytes(jelszo);
                    byte[] hashBytes = md5Hash.ComputeHash(sourceBytes);
                    StringBuilder sb = new StringBuilder();
                        foreach (byte t in hashBytes)
                        {
                            sb.Append(t.ToString("X2"));
                        }

                    jelszo = sb.ToString();
                }

                // The comparison is exact and case-sensitive. It succeeds because both sides come
                // from the same uppercase X2 formatting.
                if (eredmeny != jelszo)
                {
                    MessageBox.Show("Hibás jelszó!");
                    textBox7.Clear();
                    textBox7.Select();
                }
                else
                {
                    // The new password from textBox9 is hashed the same way and written to the row
                    // of the session id.
                    jelszo = textBox9.Text;
                    using (MD5 md5Hash = MD5.Create())
                    {
                        byte[] sourceBytes = Encoding.ASCII.GetBytes(jelszo);
                        byte[] hashBytes = md5Hash.ComputeHash(sourceBytes);
                        StringBuilder sb = new StringBuilder();
                        foreach (byte t in hashBytes)
                        {
                            sb.Append(t.ToString("X2"));
                        }

                        jelszo = sb.ToString();
                    }
                    string sql1 = "UPDATE felhasznalok set jelszo= @jelszo WHERE felhasznaloazonosito=@felhasznalo";
                              
                    SQLiteConnection jelszomo = new SQLiteConnection(@"Data Source=QWERTZ.db;Version=3;");
                    jelszomo.Open();
                    
                    SQLiteCommand jelszomodosit = new SQLiteCommand(sql1, jelszomo);
                    jelszomodosit.Parameters.AddWithValue("@jelszo", jelszo);
                    jelszomodosit.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
                    jelszomodosit.ExecuteNonQuery();

                    jelszomo.Close();
                    listafeltolt();

                    // After a successful change, the fields are hidden and cleared and the button
                    // text loses its '!'. The session id is set to 0 and letilt is called, so the
                    // user has to log in again with the new password.
                    label21.Visible = false;
                    textBox10.Visible = false;
                    label10.Visible = false;
                    label17.Visible = false;
                    label19.Visible = false;
                    textBox7.Visible = false;
                    textBox9.Visible = false;
                    label22.Visible = false;
                    textBox11.Visible = false;
                    textBox10.Clear();
                    textBox7.Clear();
                    textBox9.Clear();
                    textBox11.Clear();
                    button11.Text = @"Jelszó megváltoztatása";
                    button9.Enabled = true;
                    button12.Enabled = false;
                    button10.Enabled = false;
                    button11.Enabled = false;
                    textBox10.Enabled = true;
                    Properties.Settings.Default.aktualisfelhasznaloorzo = 0;
                    letilt();
                    listBox1.Enabled = true;
                    felhasznalonev = "";
                    Text = @"QWERTZ";
                    Refresh();
                    button21.Visible = false;
                    groupBox2.Visible = true;
                }
            }
            else
            {
                // First click: the '!' added to the button text makes the next click perform the
                // change. button21 is shown and groupBox2 hidden while the change is in progress.
                button11.Text = @"Jelszó megváltoztatása!";
                button10.Enabled = false;
                button12.Enabled = false;
                button9.Enabled = false;
                button21.Visible = true;
                groupBox2.Visible = false;
            }
        }
        /// <summary>
        /// Logs in the user selected in listBox1 in two clicks. The first click shows the password
        /// field, adds '!' to the button text and selects the first user if none is selected. The
        /// second click hashes textBox7 and compares it with the stored hash.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            label17.Visible = true;
            textBox7.Visible = true;
            label17.Text = @"Jelszó:";
            button12.Enabled = false;
            textBox7.Select();
            if (button9.Text == @"Belépés!")
            {
                felhasznalonev = listBox1.GetItemText(listBox1.SelectedItem);
                jelszo = textBox7.Text;
                using (MD5 md5Hash = MD5.Create())
                {
                    byte[] sourceBytes = Encoding.ASCII.GetBytes(jelszo);
                    byte[] hashBytes = md5Hash.ComputeHash(sourceBytes);
                    StringBuilder sb = new StringBuilder();
                    foreach (byte t in hashBytes)
                    {
                        sb.Append(t.ToString("X2"));
                    }
                    jelszo = sb.ToString();
                }
                // The id is looked up by the selected name, then the stored hash by that id, both
                // on the same connection.
                string sql = "SELECT felhasznaloazonosito " +
                            "FROM felhasznalok" +
                            " WHERE felhasznalonev =@felhasznalonev";

                SQLiteConnection kereses1c = new SQLiteConnection(@"Data Source=QWERTZ.db;Version=3;");
                kereses1c.Open();
                SQLiteCommand kereses1 = new SQLiteCommand(sql, kereses1c);
                kereses1.Parameters.AddWithValue("@felhasznalonev", listBox1.GetItemText(listBox1.SelectedItem));
                Properties.Settings.Default.aktualisfelhasznaloorzo = Convert.ToInt32(kereses1.ExecuteScalar());

                SQLiteCommand kereses2 = new SQLiteCommand(@"SELECT jelszo 
                FROM felhasznalok
                WHERE felhasznaloazonosito =@felhasznalo", kereses1c);
                kereses2.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);

                // felhasznalonev temporarily holds the stored hash for the comparison below. The
                // success branch sets it back to the selected name.
                felhasznalonev = (string)kereses2.ExecuteScalar();
                kereses1c.Close();
                // On a mismatch, the id found above is reset to 0 so that no user remains logged
                // in.
                if (felhasznalonev != jelszo)
                {
                    MessageBox.Show("Hibás jelszó!");
                    textBox7.Clear();
                    textBox7.Select();
                    Properties.Settings.Default.aktualisfelhasznaloorzo = 0;
                }
                else
                {
                    
                    // On success, the id is queried again by name on a new connection and
                    // persisted with Settings.Save, so it is written to the saved user settings.
                    SQLiteConnection kerb4c = new SQLiteConnection(@"Data Source=QWERTZ.db;Version=3;");
                    kerb4c.Open();
                    SQLiteCommand kerb4 = new SQLiteCommand(sql, kerb4c);
                    kerb4.Parameters.AddWithValue("@felhasznalonev", listBox1.GetItemText(listBox1.SelectedItem));
                    Properties.Settings.Default.aktualisfelhasznaloorzo = Convert.ToInt32(kerb4.ExecuteScalar());
                    kerb4c.Close();
                    felhasznalonev = listBox1.GetItemText(listBox1.SelectedItem);
                    Properties.Settings.Default.Save();
                    textBox7.Clear();
                    label17.Visible = false;
                    textBox7.Visible = false;
                    button12.Enabled = true;
                    // The button text loses its '!' so that the next press starts a new two-click
                    // login. The button stays disabled while a user is logged in.
                    button9.Text = @"Belépés";
                    button9.Enabled = false;
                    button10.Enabled = true;
                    button11.Enabled = true;
                    megenged();
                    Text = @"QWERTZ Felhasználó: " + felhasznalonev;
                    Refresh();
                    groupBox2.Visible = true;
                    groupBox3.Visible = true;
                    label46.Text = "";
                    // tabpage6 to tabpage9 are zeroed for the new session before tukroz,
                    // ResetPractice and listbox2feltolt run.
                    tabpage9 = 0;
                    tabpage6 = 0;
                    tabpage7 = 0;
                    tabpage8 = 0;
                    tukroz();
                    ResetPractice();
                    listbox2feltolt();
                    tabControl1.SelectedTab = tabPage2;
                }
            }
            else
            {
                // First click: the added '!' makes the next click perform the login. The selected
                // name is read into felhasznalonev and selected again.
                button9.Text = @"Belépés!";
                if (listBox1.SelectedItems.Count == 0 && listBox1.Items.Count > 0)
                {
                    listBox1.SelectedItem = listBox1.SelectedItem = listBox1.Items[0];
                }
                else
                {
                    felhasznalonev = listBox1.SelectedItem.ToString();
                    listBox1.SelectedItem = felhasznalonev;
                }

            }
            
        }

        private void button12_Click(object sender, EventArgs e)
        {
            kijelentkezes();
        }
        /// <summary>
        /// Logs the current user out and returns the form to its starting state. Menu items added
        /// for the user are removed by Name, and user-scoped leftovers are deleted while the
        /// session id is still set. Only after that is the id cleared and saved.
        /// </summary>
        private void kijelentkezes ()
        {
            label29.Text = "";
            elmelet = 0;
            richTextBox2.Clear();
            label20.Text = "";
            label20.Visible = false;
            label47.Text = "";
            label10.Visible = true;
            felhasznalonev = "";
            Text = @"QWERTZ";
            Refresh();
            listBox1.ClearSelected();
            button12.Enabled = false;
            button10.Enabled = false;
            button11.Enabled = false;
            letilt();
            groupBox2.Visible = false;
            groupBox3.Visible = true;
            groupBox2.Visible = true;
            groupBox3.Visible = true;
            tabpage7 = 0;
            tabpage6 = 0;
            tabpage8 = 0;
            tabpage9 = 0;
            fejlodeseltuntet1();
            // eltavolit and eltavolitadat name items added to másSzövegekToolStripMenuItem.
            // eltavolit1 and eltavolitadat1 name items added to szoveggyakorlastoolstrip, and are
            // handled as in toolStripMenuItem5_Click.
            foreach (string r in eltavolit)
            {
                másSzövegekToolStripMenuItem.DropDownItems.Remove(másSzövegekToolStripMenuItem.DropDownItems[r]);
            }

            foreach (string r in eltavolitadat)
            {
                másSzövegekToolStripMenuItem.DropDownItems.Remove(másSzövegekToolStripMenuItem.DropDownItems[r]);
            }
            randomizálásToolStripMenuItem.Enabled = true;
            foreach (string r in eltavolit1)
            {
                szoveggyakorlastoolstrip.DropDownItems.Remove(szoveggyakorlastoolstrip.DropDownItems[r]);
                numericUpDown3.Enabled = true;
                checkedListBox2.Visible = true;
            }

            foreach (string r in eltavolitadat1)
            {
                szoveggyakorlastoolstrip.DropDownItems.Remove(szoveggyakorlastoolstrip.DropDownItems[r]);
            }
            // Both text paths fall back to könnyű.txt, which Path.GetFullPath resolves against the
            // current working directory.
            utvonal = Path.GetFullPath("könnyű.txt");
            utvonal1 = Path.GetFullPath("könnyű.txt");
            tukroz();
            ResetPractice();
            button15.Visible = false;
            label37.Text = "";
            tabellenor = 2;
            neenged1 = 1;
            neenged2 = 1;
            megvan1 = 0;
            label16.Text = "";
            lbltime1.Text = @"Eltelt idő ";
            lblbetumasodperc1.Text = @"Betű/másodperc ";
            lblhibakszama1.Text = @"Hibák száma: ";
            lblhelyeskarakterek1.Text = @"Helyes karakterek száma ";
            lblhibaszazalek1.Text = @"Hibaszázalék ";
            label38.Text = "";
            label39.Text = "";
            label40.Text = "";
            label41.Text = "";
            neenged = 1;
            // imageList2 must hold at least two images, because entries 0 and 1 are set as the
            // default images of pictureBox4 and pictureBox5.
            pictureBox4.Image = imageList2.Images[0];
            pictureBox5.Image = imageList2.Images[1];
            timer1.Stop();
            stopwatch.Reset();
            btnstop.Visible = false;
            richTextBox3.Clear();
            richTextBox3.Text = @"Jelölj ki egy leckét!";
            listBox2.ClearSelected();
            listBox2.Enabled = true;
            btnstop1.Text = @"STOP";
            btnstop1.Visible = false;
            textBox1.Visible = true;
            mutato1 = 1;
            textBox1.Clear();
            timer2.Stop();
            pictureBox4.Image = imageList2.Images[0];
            pictureBox5.Image = imageList2.Images[1];
            helytelenkarakterek = "";
            helytelenkarakterek2 = "";
            helytelenkarakterek1 = "";
            textbox2 = @"1";
            teljes1 = "";
            leckeellenőr = 0;
            tabellenor = 1;
            // When vanenull is 1, this user's rows with ujraazonosito 0 are deleted from
            // karakterekgyakorlasa. The delete must come before aktualisfelhasznaloorzo is reset
            // below; otherwise it would filter on id 0.
            if (vanenull == 1)
            {
                SQLiteConnection tor1c = new SQLiteConnection(@"Data Source=QWERTZ.db;Version=3;");
                tor1c.Open();
                SQLiteCommand tor1 = new SQLiteCommand(@"DELETE
                FROM karakterekgyakorlasa
                WHERE ujraazonosito= 0
                and felhasznaloazonosito=@felhasznalo", tor1c);
                tor1.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
                tor1.ExecuteNonQuery();
                tor1c.Close();
            }
            // The id is set to 0 and saved, so the persisted setting also shows that no user is
            // logged in.
            Properties.Settings.Default.aktualisfelhasznaloorzo = 0;
            Properties.Settings.Default.Save();
            timer1.Stop();
            stopwatch.Reset();
            stopwatch1.Reset();
            // Convert.ToInt16 rounds the decimal to the nearest whole number, with halves going to
            // even (2.5 becomes 2). It throws OverflowException outside -32768 to 32767.
            hanyszorbeall = Convert.ToInt16(numericUpDown1.Value);
            richTextBox1.SelectionStart = 0;
            richTextBox1.SelectionLength = richTextBox1.Text.Length;
            richTextBox1.SelectionBackColor = Color.LightGray;
            hanyszor = 0;
            btnstop.Visible = false;
            mutato = 1;
            textBox3.ReadOnly = true;
            textBox3.Clear();
            textBox3.Visible = true;
            richTextBox1.Clear();
            textBox3.Text = @"Kezdj el gépelni a kezdéshez!";
            helyeskarakterek = 0;
            karakterhibak = 0;
            label2.Text = "";
            megvan = 0;
            lblhibakszama.Text = @"Hibák száma: ";
            lblhelyeskarakterek.Text = @"Helyes karakterek száma: ";
            lblbetumasodperc.Text = @"Betű/másodperc: ";
            lblhibaszazalek.Text = @"Hibaszázalék: ";
            lbltime.Text = @"Eltelt idő: ";
            ApplyKeyColors();
            textbox1 = "";
            melyik = '\0';
            charmutato = 0;
            neenged = 0;
            label39.Text = "";
            helytelenkarakterek1 = "";
            userszovege = "";
            textBox12.Clear();
            label28.Text = @"";
            button13.Enabled = false;
            button14.Enabled = false;
            teljes = "";
            karakterfeltolt();
            karaktervizsgalat();
            megvan2 = 0;
            neenged2 = 0;
            textBox2.ReadOnly = true;
            checkedListBox1.Visible = true;
            checkedListBox2.Visible = true;
            label20.Text = "";
            label43.Text = "Összes beírt karakter: ";
            label44.Text = "Teljes hibaszázalék: ";
            label45.Text = "";
            pictureBox7.Visible = false;
            // Setting SelectedIndex to -1 clears each combo box's selection.
            comboBox1.SelectedIndex = -1;
            comboBox2.SelectedIndex = -1;
            comboBox3.SelectedIndex = -1;
            dataGridView1.Visible = false;
            label46.Text = @"Jelentkezzen be egy felhasználó kijelölésével!";
            // The difficulty, stepping and randomization menus go back to their default items,
            // highlighted in gray. The randomization part repeats beToolStripMenuItem_Click,
            // including the maximum of 12 and the reset of mennyi.
            nehezseg = 0;
            könnyűToolStripMenuItem.BackColor = Color.Gray;
            normálToolStripMenuItem.BackColor = SystemColors.Control;
            hardcoreToolStripMenuItem.BackColor = SystemColors.Control;
            impossibruuuToolStripMenuItem.BackColor = SystemColors.Control;
            leptetes1 = true;
            toolStripMenuItem11.BackColor = Color.Gray;
            toolStripMenuItem12.BackColor = SystemColors.Control;
            legyenrandom = true;
            numericUpDown3.Maximum=12;
            mennyi = 0;
            beToolStripMenuItem.BackColor = Color.Gray;
            kiToolStripMenuItem.BackColor = SystemColors.Control;
            leptetes = true;
            beToolStripMenuItem1.BackColor = Color.Gray;
            kiToolStripMenuItem1.BackColor = SystemColors.Control;
            Score = -1;
            hanyszor1 = 0;
        }
        /// <summary>
        /// Restores the logged-out defaults with mostly the same steps as kijelentkezes, but it
        /// differs in order and scope. Here the session id is cleared and saved at the start, the
        /// added menu items are left in place, letilt runs near the end and tabPage1 is selected
        /// last.
        /// </summary>
        private void alaphelyzet()
        {
            elmelet = 0;
            richTextBox2.Clear();
            label20.Text = "";
            label20.Visible = false;
            label47.Text = "";
            label10.Visible = true;
            felhasznalonev = "";
            Properties.Settings.Default.aktualisfelhasznaloorzo = 0;
            Properties.Settings.Default.Save();
            Text = @"QWERTZ";
            Refresh();
            listBox1.ClearSelected();
            button12.Enabled = false;
            button10.Enabled = false;
            button11.Enabled = false;
            groupBox2.Visible = false;
            groupBox3.Visible = true;
            groupBox2.Visible = true;
            groupBox3.Visible = true;
            tabpage7 = 0;
            tabpage6 = 0;
            tabpage8 = 0;
            tabpage9 = 0;
            fejlodeseltuntet1();
            utvonal = Path.GetFullPath("könnyű.txt");
            utvonal1 = Path.GetFullPath("könnyű.txt");
            tukroz();
            ResetPractice();
            button15.Visible = false;
            label37.Text = "";
            tabellenor = 2;
            neenged1 = 1;
            neenged2 = 1;
            megvan1 = 0;
            label16.Text = "";
            lbltime1.Text = @"Eltelt idő ";
            lblbetumasodperc1.Text = @"Betű/másodperc ";
            lblhibakszama1.Text = @"Hibák száma: ";
            lblhelyeskarakterek1.Text = @"Helyes karakterek száma ";
            lblhibaszazalek1.Text = @"Hibaszázalék ";
            label38.Text = "";
            label39.Text = "";
            label40.Text = "";
            label41.Text = "";
            neenged = 1;
            pictureBox4.Image = imageList2.Images[0];
            pictureBox5.Image = imageList2.Images[1];
            timer1.Stop();
            stopwatch.Reset();
            btnstop.Visible = false;
            richTextBox3.Clear();
            richTextBox3.Text = @"Jelölj ki egy leckét!";
            listBox2.ClearSelected();
            listBox2.Enabled = true;
            btnstop1.Text = @"STOP";
            btnstop1.Visible = false;
            textBox1.Visible = true;
            mutato1 = 1;
            textBox1.Clear();
            timer2.Stop();
            pictureBox4.Image = imageList2.Images[0];
            pictureBox5.Image = imageList2.Images[1];
            helytelenkarakterek = "";
            helytelenkarakterek2 = "";
            helytelenkarakterek1 = "";
            textbox2 = @"1";
            teljes1 = "";
            leckeellenőr = 0;
            tabellenor = 1;
            if (vanenull == 1)
            {
                SQLiteConnection tor1c = new SQLiteConnection(@"Data Source=QWERTZ.db;Version=3;");
                tor1c.Open();
                SQLiteCommand tor1 = new SQLiteCommand(@"DELETE
                FROM karakterekgyakorlasa
                WHERE ujraazonosito= 0
                and felhasznaloazonosito=@felhasznalo", tor1c);
                tor1.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
                tor1.ExecuteNonQuery();
                tor1c.Close();
            }
            timer1.Stop();
            stopwatch.Reset();
            stopwatch1.Reset();
            hanyszorbeall = Convert.ToInt16(numericUpDown1.Value);
            richTextBox1.SelectionStart = 0;
            richTextBox1.SelectionLength = richTextBox1.Text.Length;
            richTextBox1.SelectionBackColor = Color.LightGray;
            hanyszor = 0;
            btnstop.Visible = false;
            mutato = 1;
            textBox3.ReadOnly = true;
            textBox3.Clear();
            textBox3.Visible = true;
            richTextBox1.Clear();
            textBox3.Text = @"Kezdj el gépelni a kezdéshez!";
            helyeskarakterek = 0;
            karakterhibak = 0;
            label2.Text = "";
            megvan = 0;
            lblhibakszama.Text = @"Hibák száma: ";
            lblhelyeskarakterek.Text = @"Helyes karakterek száma: ";
            lblbetumasodperc.Text = @"Betű/másodperc: ";
            lblhibaszazalek.Text = @"Hibaszázalék: ";
            lbltime.Text = @"Eltelt idő: ";
            ApplyKeyColors();
            textbox1 = "";
            melyik = '\0';
            charmutato = 0;
            neenged = 0;
            label39.Text = "";
            helytelenkarakterek1 = "";
            userszovege = "";
            textBox12.Clear();
            label28.Text = @"";
            button13.Enabled = false;
            button14.Enabled = false;
            teljes = "";
            karakterfeltolt();
            karaktervizsgalat();
            megvan2 = 0;
            neenged2 = 0;
            textBox2.ReadOnly = true;
            checkedListBox1.Visible = true;
            checkedListBox2.Visible = true;
            label20.Text = "";
            label43.Text = "Összes beírt karakter: ";
            label44.Text = "Teljes hibaszázalék: ";
            label45.Text = "";
            pictureBox7.Visible = false;
            comboBox1.SelectedIndex = -1;
            comboBox2.SelectedIndex = -1;
            comboBox3.SelectedIndex = -1;
            dataGridView1.Visible = false;
            label46.Text = @"Jelentkezzen be egy felhasználó kijelölésével!";
            nehezseg = 0;
            könnyűToolStripMenuItem.BackColor = Color.Gray;
            normálToolStripMenuItem.BackColor = SystemColors.Control;
            hardcoreToolStripMenuItem.BackColor = SystemColors.Control;
            impossibruuuToolStripMenuItem.BackColor = SystemColors.Control;
            leptetes1 = true;
            toolStripMenuItem11.BackColor = Color.Gray;
            toolStripMenuItem12.BackColor = SystemColors.Control;
            legyenrandom = true;
            numericUpDown3.Maximum = 12;
            mennyi = 0;
            beToolStripMenuItem.BackColor = Color.Gray;
            kiToolStripMenuItem.BackColor = SystemColors.Control;
            leptetes = true;
            beToolStripMenuItem1.BackColor = Color.Gray;
            kiToolStripMenuItem1.BackColor = SystemColors.Control;
            Score = -1;
            hanyszor1 = 0;

            label29.Text = "";
            letilt();
            // Switching to tabPage1 is the final step, after the controls and fields above have
            // been reset.
            tabControl1.SelectedTab = tabPage1;

        }
    }
}
