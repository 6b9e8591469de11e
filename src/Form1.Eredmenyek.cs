/*
 * Shows the current user's overall typing error rate and handles the form's smaller interface
 * events. It reads error totals from the SQLite file QWERTZ.db, and it can also delete all of that
 * user's practice records after the user confirms. The user whose rows are read or deleted is
 * always the one held in Properties.Settings.Default.aktualisfelhasznaloorzo. The other handlers
 * react to events: they move focus when Enter is pressed, keep checked-list selections consistent,
 * block certain tab pages, draw the tab headers and reset the lesson view.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace szakdolgozat_tabcontrollal
{
    public partial class Form1 : MaterialForm
    {
        /// <summary>
        /// Adds the stored error counts from four practice tables into hibaszazalekint, divides
        /// that total by ossz, and sets label44, label45 and pictureBox7 from the result. The total
        /// is added to whatever hibaszazalekint already holds, because this method does not set it
        /// back to zero first.
        /// </summary>
        private void hibaszazalek()
        {
            SQLiteConnection cn1 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
            string szovegekhibai = "SELECT sum(hibakszama) FROM szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
            string karakterekhibai = "SELECT sum(hibakszama) FROM karakterekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
            string leckekhibai = "SELECT sum(hibakszama) FROM leckék WHERE felhasznaloazonosito=@felhasznalo";
            string szavakhibai = "SELECT sum(hibakszama) FROM szavakgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
            cn1.Open();


            SQLiteCommand cmd1 = new SQLiteCommand(szovegekhibai, cn1);
            cmd1.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
            if (cmd1.ExecuteScalar() != DBNull.Value)
            {
                hibaszazalekint += Convert.ToDouble(cmd1.ExecuteScalar());
            }

            SQLiteCommand cmd2 = new SQLiteCommand(karakterekhibai, cn1);
            cmd2.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
            if (cmd2.ExecuteScalar() != DBNull.Value)
            {
                hibaszazalekint += Convert.ToDouble(cmd2.ExecuteScalar());
            }

            SQLiteCommand cmd3 = new SQLiteCommand(leckekhibai, cn1);
            cmd3.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
            if (cmd3.ExecuteScalar() != DBNull.Value)
            {
                hibaszazalekint += Convert.ToDouble(cmd3.ExecuteScalar());
            }

            SQLiteCommand cmd4 = new SQLiteCommand(szavakhibai, cn1);
            cmd4.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);
            if (cmd4.ExecuteScalar() != DBNull.Value)
            {
                hibaszazalekint += Convert.ToDouble(cmd4.ExecuteScalar());
            }
            

            // The percentage label is only written when ossz is positive. For example, 3 errors
            // over 100 characters gives 0.03, which the format shows as "3.000%".
            if(ossz > 0)
            {
                label44.Text = "Teljes hibaszázalék: " + (hibaszazalekint / ossz).ToString("0.000%"); 
            }
            
            cn1.Close();
            cmd1.Dispose();
            cmd2.Dispose();
            cmd3.Dispose();
            cmd4.Dispose();

            try
            {
                // Because hibaszazalekint is a double, dividing by an ossz of zero does not throw.
                // It gives NaN for a zero sum or positive infinity for a positive sum, and neither
                // is below 0.06, so control falls through to the ossz == 0 branch. A rate such as
                // 0.03 shows image 0, while 0.08 shows image 1.
                if (hibaszazalekint / ossz < 0.06)
                {
                    pictureBox7.Visible = true;
                    pictureBox7.Image = imageList1.Images[0];
                    label45.Text = "Gratulálok! 6%-nál kisebb a hibaarányod!";
                }
                else if(ossz == 0)
                {
                    pictureBox7.Visible = false;
                    label45.Text = "Nincs rendelkezésre álló adat!";
                }
                else
                {
                    pictureBox7.Visible = true;
                    pictureBox7.Image = imageList1.Images[1];
                    label45.Text = "Gyakorolj még, túl magas a hibaarány!";
                }
            }
            catch (Exception)
            {

                throw;
            }
           
        }

        private void eredményekNullázásaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("Biztos benne? Minden adat törlödni fog!", "Adat törlés megerősítése", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Five tables are cleared here, one more than hibaszazalek reads, because the
                // jatek rows are removed as well.
                string jatektorles = "DELETE FROM jatek WHERE felhasznaloazonosito=@felhasznalo";
                string karakterektorles = "DELETE FROM karakterekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
                string leckektorles = "DELETE FROM leckék WHERE felhasznaloazonosito=@felhasznalo";
                string szavaktorles = "DELETE FROM szavakgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
                string szovegektorles = "DELETE FROM szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";

                SQLiteConnection cn = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                cn.Open();


                SQLiteCommand cmdj1 = new SQLiteCommand(jatektorles, cn);
                cmdj1.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);

                SQLiteCommand cmdk1 = new SQLiteCommand(karakterektorles, cn);
                cmdk1.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);

               SQLiteCommand cmdl1 = new SQLiteCommand(leckektorles, cn);
                cmdl1.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);

                SQLiteCommand cmdm1 = new SQLiteCommand(szavaktorles, cn);
                cmdm1.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);

                SQLiteCommand cmds1 = new SQLiteCommand(szovegektorles, cn);
                cmds1.Parameters.AddWithValue("@felhasznalo", Properties.Settings.Default.aktualisfelhasznaloorzo);

                // The deletes only start after all five commands have been prepared, and each one
                // is limited to the current user's identifier.
                cmdj1.ExecuteNonQuery();
                cmdk1.ExecuteNonQuery();
                cmdl1.ExecuteNonQuery();
                cmdm1.ExecuteNonQuery();
                cmds1.ExecuteNonQuery();

                cn.Close();
                cmdj1.Dispose();
                cmdk1.Dispose();
                cmdl1.Dispose();
                cmdm1.Dispose();
                cmds1.Dispose();
                
                // After the deletes the three combo boxes are checked again and the result labels
                // are set back to their empty-data text, so nothing on screen still shows the
                // deleted figures.
                comboBox1vizsgal();
                comboBox2vizsgal();
                combobox3vizsgal();

                label44.Text = "Teljes hibaszázalék:";
                pictureBox7.Visible = false;

                label43.Text = "Összes beírt karakter: 0";
                label45.Text = "Nincs rendelkezésre álló adat!";

                alaphelyzet();

            }
        }

        /// <summary>
        /// Turns buttons 9 to 12 on or off depending on the selected list entry and the stored user
        /// setting. When the setting is 0, choosing an entry copies its text into felhasznalonev
        /// and can enable button9. When the setting is non-zero, buttons 10 to 12 are enabled only
        /// while the selected entry's text equals felhasznalonev.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (button10.Enabled == false && button11.Enabled == false && button12.Enabled == false && Properties.Settings.Default.aktualisfelhasznaloorzo == 0)
            {
                button9.Enabled = true;
            }

            if (listBox1.SelectedItem != null && Properties.Settings.Default.aktualisfelhasznaloorzo == 0)
            {
                felhasznalonev = listBox1.SelectedItem.ToString();
            }


            if (felhasznalonev.Length > 0 && listBox1.GetItemText(listBox1.SelectedItem) != felhasznalonev && Properties.Settings.Default.aktualisfelhasznaloorzo != 0)
            {
                button10.Enabled = false;
                button11.Enabled = false;
                button12.Enabled = false;
            }
            if (felhasznalonev.Length > 0 && listBox1.GetItemText(listBox1.SelectedItem) == felhasznalonev && Properties.Settings.Default.aktualisfelhasznaloorzo != 0)
            {
                button10.Enabled = true;
                button11.Enabled = true;
                button12.Enabled = true;
                button9.Enabled = false;
            }
        }

        /// <summary>
        /// Moves focus to a label as soon as the rich text box is entered, so the box never keeps
        /// keyboard focus.
        /// </summary>
        private void richTextBox5_Enter(object sender, EventArgs e)
        {
            ActiveControl = label26;
        }

        private void richTextBox1_Enter(object sender, EventArgs e)
        {
            ActiveControl = label1;
        }

        private void richTextBox3_Enter(object sender, EventArgs e)
        {
            ActiveControl = label7;
        }

        /// <summary>
        /// Makes sure exactly one of the first two items stays checked. If none is checked, item 0
        /// is checked. If both are checked, item 0 is kept and item 1 is cleared.
        /// </summary>
        private void checkedListBox2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (checkedListBox2.CheckedItems.Count == 0)
            {
                checkedListBox2.SetItemChecked(0, true);
            }

            if (checkedListBox2.CheckedItems.Count > 1)
            {
                checkedListBox2.SetItemChecked(0, true);
                checkedListBox2.SetItemChecked(1, false);
            }
        }

        private void checkedListBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                checkedListBox1.SetItemChecked(0, true);
            }

            if (checkedListBox1.CheckedItems.Count > 1)
            {
                checkedListBox1.SetItemChecked(0, true);
                checkedListBox1.SetItemChecked(1, false);
            }
        }

        /// <summary>
        /// Takes the user-management panel back to its browsing state: it restores the button
        /// captions, refills listBox1, hides and clears the edit fields and re-enables buttons 10
        /// to 12.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            button10.Text = "Átnevezés";
            button11.Text = "Jelszó megváltoztatása";
            listBox1.Enabled = true;
            listafeltolt();


            label21.Visible = false;
            textBox10.Visible = false;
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

            button21.Visible = false;

            button10.Enabled = true;
            button11.Enabled = true;
            button12.Enabled = true;

            groupBox2.Visible = true;
            // If nothing is selected and the list has entries, the first entry is selected.
            // Otherwise the current selection is stored in felhasznalonev and selected again.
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

        /// <summary>
        /// Clears every other item whenever an item's check state is about to change, so the list
        /// acts like a group of radio buttons.
        /// </summary>
        private void checkedListBox2_ItemCheck_1(object sender, ItemCheckEventArgs e)
        {
            for (int ix = 0; ix < checkedListBox2.Items.Count; ++ix)
            {
                if (ix != e.Index)
                {
                    checkedListBox2.SetItemChecked(ix, false);
                }
            }
        }

        /// <summary>
        /// Focus goes to button2 while it is visible, and to button3 otherwise.
        /// </summary>
        private void richTextBox2_Enter(object sender, EventArgs e)
        {
            if (button2.Visible == true)
            {
                ActiveControl = button2;
            }
            else
            {
                ActiveControl = button3;
            }
        }

        /// <summary>
        /// While semmitnemengedek is true, any attempt to open one of the seven listed pages is
        /// cancelled. Pages that are not in the list can still be selected.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (semmitnemengedek == true)
            {
                if (e.TabPage == tabPage2 || e.TabPage == tabPage5 || e.TabPage == tabPage6 || e.TabPage == tabPage7 || e.TabPage == tabPage8 || e.TabPage == tabPage9 || e.TabPage == tabPage4)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// These two menu items together form an on/off choice for csakmagyar. The active item is
        /// painted gray, and the other item goes back to the system control color.
        /// </summary>
        private void csakMagyarÁbécéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            csakmagyar = true;
            csakMagyarÁbécéToolStripMenuItem.BackColor = Color.Gray;
            számjegyekToolStripMenuItem.BackColor = SystemColors.Control;
        }

        private void számjegyekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            csakmagyar = false;
            számjegyekToolStripMenuItem.BackColor = Color.Gray;
            csakMagyarÁbécéToolStripMenuItem.BackColor = SystemColors.Control;
        }

        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter moves focus to the first enabled action: button9, then button10, then the
        /// next password field when button11 is enabled.
        /// </summary>
        private void textBox7_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (button9.Enabled == true)
                {
                    button9.Focus();
                }
                else
                  if (button10.Enabled == true)
                {
                    button10.Focus();
                }
                else
                  if (button11.Enabled == true)
                {
                    textBox9.Select();
                }

            }
        }

        /// <summary>
        /// This handler and the next one make Enter move through textBox9, then textBox11, then
        /// button11, but only while button11 is enabled.
        /// </summary>
        private void textBox9_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && button11.Enabled == true)
            {
                textBox11.Select();
            }
        }

        private void textBox11_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && button11.Enabled == true)
            {
                button11.Focus();
            }
        }

        private void textBox8_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && button8.Enabled == true)
            {
                button8.Focus();
            }
        }

        /// <summary>
        /// This handler and the next one make Enter move from textBox5 to textBox6 to textBox8, and
        /// both depend on button11 being enabled.
        /// </summary>
        private void textBox5_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && button11.Enabled == true)
            {
                textBox6.Select();
            }
        }

        private void textBox6_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && button11.Enabled == true)
            {
                textBox8.Select();
            }
        }

        /// <summary>
        /// When the bilakadaly setting is on and the modifiers are anything other than Shift alone,
        /// the key press is suppressed using the old value of kived, and then kived is set to true.
        /// The first such key after kived is false goes through, and later ones are suppressed
        /// until kived is cleared again.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {


            if (Properties.Settings.Default.bilakadaly == true && e.Modifiers != Keys.Shift)
            {
                e.SuppressKeyPress = kived;
                kived = true;
            }
            // If Caps Lock is on while the capslock setting is false, the code sends a press and a
            // release of the Win32 Caps Lock virtual key, which turns Caps Lock off again.
            if (Control.IsKeyLocked(Keys.CapsLock) && Properties.Settings.Default.capslock == false)
            {
                keybd_event(0x14, 0x45, 0x1, (UIntPtr)0);
                keybd_event(0x14, 0x45, 0x1 | 0x2, (UIntPtr)0);
            }
        }

        /// <summary>
        /// Draws each tab header itself. Tabs with indexes 0 to 9 get a HotTrack background, and
        /// any higher index keeps the default background. The title is then drawn in a 13-point
        /// font inside a rectangle pulled in by 2 pixels on each side.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            switch (e.Index)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:

                    e.Graphics.FillRectangle(SystemBrushes.HotTrack, e.Bounds);
                    break;
            }

            var _TabRect = e.Bounds;

            _TabRect.Inflate(-2, -2);

            // A new font is created for each draw call and disposed right after the title is
            // drawn.
            using (Font betutipus = new Font("Microsoft Sans Serif", 13))
            {
                e.Graphics.DrawString(this.tabControl1.TabPages[e.Index].Text, betutipus, SystemBrushes.Desktop, _TabRect);
            }
        }

        

        /// <summary>
        /// Turns the tooltip off if any of the five stopwatches is running when it tries to appear.
        /// This handler does not turn it back on.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            if (stopwatch.IsRunning == true || stopwatch1.IsRunning == true || stopwatch2.IsRunning == true || stopwatch3.IsRunning == true || stopwatch4.IsRunning == true)
            {
                toolTip1.Active = false;
            }
        }

        /// <summary>
        /// Resets the lesson counters and pictures, refills listBox2 and hides this button.
        /// tabellenor is set to 1 here, while picking a lesson sets it to 2.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            ApplyKeyColors();
            neenged1 = 1;
            listBox2.Enabled = true;
            mutato1 = 1;
            karakterhibak1 = 0;
            charmutatoorzo1 = 0;
            charmutato1 = 0;
            btnstop1.Visible = false;
            btnstop1.Text = "STOP";
            pictureBox4.Image = imageList2.Images[0];
            pictureBox5.Image = imageList2.Images[1];
            textbox2 = "1";
            teljes1 = "";
            leckeellenőr = 0;
            listbox2feltolt();
            tabellenor = 1;
            button22.Visible = false;
        }

        /// <summary>
        /// Egy lecke kiválasztása: a következő billentyű betölti (Form1_KeyPress), a fejlődés
        /// ablak pedig ennek a leckének az eredményeit mutatja.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when the selection is cleared, so GetItemText is never given a null
            // item.
            if (listBox2.SelectedItem == null)
            {
                return;
            }
            aktualisleckenev = listBox2.GetItemText(listBox2.SelectedItem);
            tabellenor = 2;
            leckeellenőr = 0;
            neenged1 = 0;
            megvan1 = 0;
            mutato1 = 1;
            charmutato1 = 0;
            helyeskarakterek1 = 0;
            karakterhibak1 = 0;
            helytelenkarakterek = "";
            // The stopwatch and all result labels go back to their captions with no values, so
            // figures from the previous lesson are not shown again.
            stopwatch1.Reset();
            button15.Visible = false;
            label16.Text = "";
            label38.Text = "";
            lbltime1.Text = "Eltelt idő ";
            lblbetumasodperc1.Text = "Betű/másodperc ";
            lblhibakszama1.Text = "Hibák száma: ";
            lblhelyeskarakterek1.Text = "Helyes karakterek száma ";
            lblhibaszazalek1.Text = "Hibaszázalék ";
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Frees the designer component container and then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
