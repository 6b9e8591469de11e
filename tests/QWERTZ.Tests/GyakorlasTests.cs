/*
 * Each test starts a form and adds user anna, which logs her in, then drives one practice tab.
 * Keys are typed with Ablak.Gepel and Vegiggepel, and results are read back from the lesson and
 * drill tables. Progress windows are modal and answered through Ablak.Parbeszed with Sorok, so the
 * grid can be counted before the opening click returns. The tab index passed in picks the tab: 1
 * theory, 2 lessons, 3 characters, 4 words, 5 texts.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using szakdolgozat_tabcontrollal;
using szakdolgozat_tabcontrollal.Properties;
using Xunit;

namespace QWERTZ.Tests
{
    public class GyakorlasTests
    {
        private static Form1 Bejelentkezve(int ful)
        {
            Form1 form = Ablak.Uj();
            Ablak.Felhasznalo(form, "anna", "titok");
            Ablak.Mezo<TabControl>(form, "tabControl1").SelectedIndex = ful;
            return form;
        }

        private static int Sorok(Form fejlodes)
        {
            // The count is read before Close, and closing ends the progress window's modal loop,
            // so the Kattint call that opened it can return.
            int sorok = Ablak.Mezo<DataGridView>(fejlodes, "dataGridView1").RowCount;
            fejlodes.Close();
            return sorok;
        }

        [Fact]
        public void AzElmeletLepeseiOdaEsVissza()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Bejelentkezve(1);
                RichTextBox szoveg = Ablak.Mezo<RichTextBox>(form, "richTextBox2");
                Button vissza = Ablak.Mezo<Button>(form, "button2");
                Button tovabb = Ablak.Mezo<Button>(form, "button3");
                // On the welcome step only the forward button is offered.
                Assert.False(vissza.Visible);
                Ablak.Kattint(form, "button3");
                Assert.StartsWith("Az alapsor", szoveg.Text);
                // Each theory step marks its key in red, and moving on clears the previous step's
                // mark.
                Assert.Equal(Color.Red, Ablak.Mezo<Button>(form, "KeyJButton").BackColor);
                Ablak.Kattint(form, "button3");
                Assert.StartsWith("A szóköz", szoveg.Text);
                Assert.Equal(Color.Red, Ablak.Mezo<Button>(form, "BSpacebar").BackColor);
                Assert.NotEqual(Color.Red, Ablak.Mezo<Button>(form, "KeyJButton").BackColor);
                Ablak.Kattint(form, "button3");
                Assert.StartsWith("Gyakorlás", szoveg.Text);
                // Splits on '\n' and requires the heading line exactly once, which catches a step
                // that adds the heading twice.
                Assert.Equal(1, szoveg.Text.Split('\n').Count(s => s == "Gyakorlás"));
                Assert.False(tovabb.Visible);
                Assert.NotEqual(Color.Red, Ablak.Mezo<Button>(form, "BSpacebar").BackColor);
                // A key sent to the form handler alone during the practice step is expected to
                // mark that key red.
                Ablak.Gepel(form, "textBox1", 'k', true);
                Assert.Equal(Color.Red, Ablak.Mezo<Button>(form, "KeyKButton").BackColor);
                Ablak.Kattint(form, "button2");
                Assert.StartsWith("A szóköz", szoveg.Text);
                Assert.True(tovabb.Visible);
                Ablak.Kattint(form, "button3");
                Assert.StartsWith("Gyakorlás", szoveg.Text);
                // Three back steps lead from the practice step through the space-bar step and the
                // home-row step to the welcome text.
                Ablak.Kattint(form, "button2");
                Ablak.Kattint(form, "button2");
                Ablak.Kattint(form, "button2");
                Assert.StartsWith("Üdvözöl a QWERTZ", szoveg.Text);
                Assert.False(vissza.Visible);
                Assert.True(tovabb.Visible);
            });
        }

        [Fact]
        public void ALeckeElkeszulElmentodikEsFeloldjaAKovetkezot()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Bejelentkezve(2);
                ListBox leckek = Ablak.Mezo<ListBox>(form, "listBox2");
                // Only the first lesson is listed before any lesson is completed.
                Assert.Equal(new object[] { "Lecke01" }, leckek.Items.Cast<object>());
                for (int proba = 1; proba <= 2; proba++)
                {
                    leckek.SelectedItem = "Lecke01";
                    Ablak.Gepel(form, "textBox1", ' ', true);
                    // Each attempt types teljes1 with one wrong key before index 3, after the form
                    // handler has first received a space.
                    Ablak.Vegiggepel(form, "textBox1", Ablak.Mezo<string>(form, "teljes1"), 3);
                    // proba is 1 and then 2, so each attempt is expected as its own completed row,
                    // numbered in order, with exactly the one wrong key counted.
                    Assert.Equal(1L, Ablak.Ertek("SELECT Hibakszama FROM leckék WHERE leckesorszama=" + proba + " and leckeneve='Lecke01' and elvegzett=1"));
                    int sorok = 0;
                    Ablak.Parbeszed = f => sorok = Sorok(f);
                    Ablak.Kattint(form, "button15");
                    // The progress grid is expected to hold one row per attempt so far: 1, then 2.
                    Assert.Equal(proba, sorok);
                    Ablak.Kattint(form, "button22");
                }
                // After two completed attempts, the second lesson is expected in the list.
                Assert.Equal(new object[] { "Lecke01", "Lecke02" }, leckek.Items.Cast<object>());
            });
        }

        [Fact]
        public void AKarakterGyakorlasElmentodikAFelbehagyottPedigUjrainditaskorVisszajon()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Bejelentkezve(4);
                Ablak.Gepel(form, "textBox2", Ablak.Mezo<string>(form, "probana")[0] == 'q' ? 'w' : 'q', true);
                Ablak.Mezo<TabControl>(form, "tabControl1").SelectedIndex = 3;
                // The first key is chosen to differ from the text's first character, which the
                // test expects to show "hiba" in label2.
                Ablak.Gepel(form, "textBox3", Form1.teljes[0] == 'q' ? 'w' : 'q', true);
                Assert.Equal("hiba", Ablak.Mezo<Label>(form, "label2").Text);
                Ablak.Mezo<NumericUpDown>(form, "numericUpDown1").Value = 3;
                Ablak.Kattint(form, "button1");
                // Three paragraphs are expected to be joined by two carriage returns.
                Assert.Equal(2, Form1.teljes.Count(c => c == '\r'));
                Ablak.Vegiggepel(form, "textBox3", Form1.teljes, 5);
                Assert.Equal(1L, Ablak.Ertek("SELECT Hibakszama FROM karakterekgyakorlasa WHERE ujraazonosito=1 and Bekezdesekszama=3"));
                // Compared as long because Ertek returns SQLite integers. For a 100-character text
                // with one wrong key, the expected value is 99.
                Assert.Equal(Form1.teljes.Length - 1L, Ablak.Ertek("SELECT Helyeskarakterekszama FROM karakterekgyakorlasa"));

                Ablak.Kattint(form, "button1");
                // A new text is started and only its first key typed before the form closes,
                // leaving the drill unfinished.
                string felbehagyott = Form1.teljes;
                Ablak.Gepel(form, "textBox3", felbehagyott[0], true);
                Ablak.Var(30);
                form.Close();
                // Clearing the static field proves that the next form reloads the unfinished text
                // rather than keeping it from before.
                Form1.teljes = "";
                Form1 ujra = Ablak.Uj();
                Assert.Equal(felbehagyott, Form1.teljes);
                // The rich text box holds '\n' where the stored text holds '\r', so the two are
                // compared after replacing.
                Assert.Equal(felbehagyott, Ablak.Mezo<RichTextBox>(ujra, "richTextBox1").Text.Replace("\n", "\r"));

                // A row for another user (99) with ujraazonosito 0 must stay untouched when the
                // current user finishes the resumed drill.
                Ablak.Ertek("insert into karakterekgyakorlasa(Szoveg, ujraazonosito, Felhasznaloazonosito) values('más', 0, 99)");
                Ablak.Vegiggepel(ujra, "textBox3", felbehagyott, 5);
                Assert.Equal(0L, Ablak.Ertek("SELECT ujraazonosito FROM karakterekgyakorlasa WHERE Felhasznaloazonosito=99"));
                ujra.Close();
                Form1.teljes = "";
                Form1 harmadik = Ablak.Uj();
                // Starting the resumed text again and leaving checks that a second interruption is
                // also kept.
                Ablak.Gepel(harmadik, "textBox3", Form1.teljes[0], true);
                Ablak.Var(30);
                harmadik.Close();
                Form1.teljes = "";
                Ablak.Kattint(Ablak.Uj(), "button12");
                // After the last start and logout, no unfinished row may remain for any user
                // except 99.
                Assert.Equal(0L, Ablak.Ertek("SELECT count(*) FROM karakterekgyakorlasa WHERE ujraazonosito=0 and Felhasznaloazonosito<>99"));
            });
        }

        /// <summary>
        /// A word or text drill typed through with one wrong key, saved; replayed with the retry
        /// button and charted; then with cursor stepping off, ended by its length.
        /// </summary>
        private static void Gyakorlas(int ful, string szovegmezo, string doboz, string rtb, string tabla, string ujra, string fejlodes, string kimenu, string ujrakezd, string leptetes)
        {
            Form1 form = Bejelentkezve(ful);
            string szoveg = Ablak.Mezo<string>(form, szovegmezo);
            // The wrong key comes before index 4, so one error is expected, along with length
            // minus one correct characters.
            Ablak.Vegiggepel(form, doboz, szoveg, 4);
            Assert.Equal(1L, Ablak.Ertek("SELECT Hibakszama FROM " + tabla));
            Assert.Equal(szoveg.Length - 1L, Ablak.Ertek("SELECT Helyeskarakterekszama FROM " + tabla));
            // Cursor stepping is expected on by default, stored as 1.
            Assert.Equal(1L, Ablak.Ertek("SELECT Hibaskarakterutanikurzorleptetes FROM " + tabla));

            Ablak.Kattint(form, ujra);
            // The retry button must reload the same text. The rich text box uses '\n' where the
            // field uses '\r'.
            Assert.Equal(szoveg, Ablak.Mezo<RichTextBox>(form, rtb).Text.Replace("\n", "\r"));
            Ablak.Vegiggepel(form, doboz, szoveg, 4);
            int sorok = 0;
            Ablak.Parbeszed = f => sorok = Sorok(f);
            Ablak.Kattint(form, fejlodes);
            // Two finished runs of the same text give two progress rows.
            Assert.Equal(2, sorok);

            // The menu item turns stepping off, as the row with value 0 checked later shows, and
            // the second button starts a new text.
            Ablak.Kattint(form, kimenu);
            Ablak.Kattint(form, ujrakezd);
            szoveg = Ablak.Mezo<string>(form, szovegmezo);
            Ablak.Gepel(form, doboz, szoveg[0], true);
            Ablak.Var(250);
            // With stepping off, the wrong key takes the place of the character at index 1 and no
            // correction follows, so exactly szoveg.Length keys are typed. For a 5-character text
            // that is: first key, wrong key, then 3 more. The box is then expected read-only.
            Ablak.Gepel(form, doboz, szoveg[1] == 'q' ? 'w' : 'q');
            foreach (char c in szoveg.Skip(2))
            {
                Ablak.Gepel(form, doboz, c);
            }
            Assert.Equal(1L, Ablak.Ertek("SELECT Hibakszama FROM " + tabla + " WHERE Hibaskarakterutanikurzorleptetes=0"));
            Assert.True(Ablak.Mezo<TextBox>(form, doboz).ReadOnly);

            // A newer row for user 99 has stepping on. After anna logs in again, her own stored
            // value (off) is expected, not that row.
            Ablak.Ertek("insert into " + tabla + "(Hibaskarakterutanikurzorleptetes, Felhasznaloazonosito) values(1, 99)");
            Ablak.Kattint(form, "button12");
            Ablak.Belep(form, "anna", "titok");
            Ablak.Mezo<TabControl>(form, "tabControl1").SelectedIndex = ful;
            Assert.False(Ablak.Mezo<bool>(form, leptetes));
        }

        [Fact]
        public void ASzavakGyakorlasaElmentodikUjrajatszhatoEsLeptetesNelkulHosszraVegzodik()
        {
            // The word drill on tab 4 with its own fields, table and buttons.
            Ablak.Futtat(() => Gyakorlas(4, "probana", "textBox2", "richTextBox4", "szavakgyakorlasa", "button19", "button18", "kiToolStripMenuItem1", "button4", "leptetes"));
        }

        [Fact]
        public void ASzovegGyakorlasaElmentodikUjrajatszhatoEsLeptetesNelkulHosszraVegzodik()
        {
            // The same steps on the text drill, tab 5.
            Ablak.Futtat(() => Gyakorlas(5, "probana1", "textBox4", "richTextBox5", "szovegekgyakorlasa", "button16", "button17", "toolStripMenuItem12", "button5", "leptetes1"));
        }

        [Fact]
        public void ASorvegevelKezdodoVagolapSzovegRandomizalasNelkulIsBetoltodik()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Bejelentkezve(5);
                // Clicked before loading. The test then expects the text back unchanged, starting
                // with its line break.
                Ablak.Kattint(form, "kiToolStripMenuItem");
                string szoveg = "\nElső sor, egy mondat.\nMásodik sor.";
                Clipboard.SetText(szoveg);
                Ablak.Kattint(form, "toolStripMenuItem4");
                // Text loaded from the clipboard on the text tab is recorded with szavak 0.
                Assert.Equal(1L, Ablak.Ertek("SELECT count(*) FROM clipboard WHERE szavak=0"));
                // The menu entry is keyed by the text itself, so it is found by the same string.
                Ablak.Mezo<ToolStripMenuItem>(form, "szoveggyakorlastoolstrip").DropDownItems[szoveg].PerformClick();
                Assert.Equal(szoveg, Ablak.Mezo<RichTextBox>(form, "richTextBox5").Text);
            });
        }

        [Fact]
        public void AFajlbolBetoltottSzavakMegmaradnakEsEltavolithatok()
        {
            Ablak.Futtat(() =>
            {
                // Created inside the test's working folder, so it is removed with that folder.
                string fajl = System.IO.Path.GetFullPath("sajat.txt");
                System.IO.File.WriteAllText(fajl, "Zebra zongora zuhany zokni.");
                Form1 form = Bejelentkezve(4);
                OpenFileDialog dialogus = Ablak.Mezo<OpenFileDialog>(form, "openFileDialog1");
                dialogus.InitialDirectory = System.IO.Path.GetDirectoryName(fajl);
                // Fills the open dialog's file name and queues its open button with BeginInvoke.
                // The click then runs from the dialog's own loop after this callback returns and
                // ends the dialog.
                Ablak.Parbeszed = f =>
                {
                    Ablak.Mezo<ComboBox>(dialogus, "fileNameComboBox").Text = fajl;
                    f.BeginInvoke((System.Action)Ablak.Mezo<Button>(dialogus, "openSaveButton").PerformClick);
                };
                Ablak.Kattint(form, "szövegbőlToolStripMenuItem");
                ToolStripMenuItem menu = Ablak.Mezo<ToolStripMenuItem>(form, "másSzövegekToolStripMenuItem");
                Assert.StartsWith("Z", Ablak.Mezo<RichTextBox>(form, "richTextBox4").Text);
                // File entries are keyed by their full path.
                Assert.True(menu.DropDownItems.ContainsKey(fajl));

                Ablak.Kattint(form, "button12");
                // The user's files leave the menu at logout and are expected back once she logs in
                // and opens tab 4.
                Assert.False(menu.DropDownItems.ContainsKey(fajl));
                Ablak.Belep(form, "anna", "titok");
                Ablak.Mezo<TabControl>(form, "tabControl1").SelectedIndex = 4;
                Assert.True(menu.DropDownItems.ContainsKey(fajl));
                menu.DropDownItems[fajl].PerformClick();
                Assert.Equal(fajl, Ablak.Mezo<string>(form, "utvonal"));
                Assert.StartsWith("Z", Ablak.Mezo<RichTextBox>(form, "richTextBox4").Text);

                // Resetting to the default words is expected to remove the file entry, empty
                // szovegek and point utvonal at könnyű.txt. Checking item 1 and restarting then
                // selects nehéz.txt.
                Ablak.Kattint(form, "alapértelmezettSzavakVisszaállításaToolStripMenuItem");
                Assert.False(menu.DropDownItems.ContainsKey(fajl));
                Assert.Equal(0L, Ablak.Ertek("SELECT count(*) FROM szovegek"));
                Assert.EndsWith("könnyű.txt", Ablak.Mezo<string>(form, "utvonal"));
                Ablak.Mezo<CheckedListBox>(form, "checkedListBox1").SetItemChecked(1, true);
                Ablak.Kattint(form, "button4");
                Assert.EndsWith("nehéz.txt", Ablak.Mezo<string>(form, "utvonal"));
            });
        }

        [Fact]
        public void AVagolapRovidSzovegetElutasitjaAHosszabbatBetoltiEsMegjegyzi()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Bejelentkezve(4);
                Clipboard.SetText("Rövid szöveg itt.");
                Ablak.Kattint(form, "vágólapToolStripMenuItem");
                // "Rövid szöveg itt." has 17 characters, below the minimum of 20. The second text
                // has 34, so it loads.
                Assert.Equal("Túl rövid a szöveg! minimum 20 karakter!", Ablak.Uzenetek.Last());
                string szoveg = "Zebra, zongora! Zuhany zokni zene.";
                Clipboard.SetText(szoveg);
                Ablak.Kattint(form, "vágólapToolStripMenuItem");
                Assert.StartsWith("Z", Ablak.Mezo<RichTextBox>(form, "richTextBox4").Text);
                Assert.True(Ablak.Mezo<ToolStripMenuItem>(form, "másSzövegekToolStripMenuItem").DropDownItems.ContainsKey(szoveg));
                Assert.Equal(1L, Ablak.Ertek("SELECT count(*) FROM clipboard WHERE szavak=1"));
                Ablak.Kattint(form, "button4");
                // Every word of the new word text must start with z. Splitting on space and '.'
                // leaves empty pieces, which are skipped, while commas and '!' stay attached.
                Assert.DoesNotContain(Ablak.Mezo<string>(form, "probana").Split(' ', '.'), szo => szo.Length > 0 && char.ToLower(szo[0]) != 'z');
            });
        }
    }
}
