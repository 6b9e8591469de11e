/*
 * The first test plays the snake game to its end, checks the saved score and the best-score label,
 * and checks that the current user's own saved text is restored. The second inserts result rows
 * directly and checks the grid, the totals, and the reset after confirmation. The third changes
 * settings inside the modal settings window through Ablak.Parbeszed and checks them on the tabs
 * and after reloading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using szakdolgozat_tabcontrollal;
using szakdolgozat_tabcontrollal.Properties;
using Xunit;

namespace QWERTZ.Tests
{
    public class JatekEsEredmenyTests
    {
        [Fact]
        public void AKigyoJatekVegetErElmentodikEsALegjobbEredmenyLatszik()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Ablak.Uj();
                Ablak.Felhasznalo(form, "anna", "titok");
                Ablak.Mezo<TabControl>(form, "tabControl1").SelectedIndex = 6;
                Assert.Equal("w", Ablak.Mezo<Label>(form, "label31").Text);
                Ablak.Kattint(form, "button6");
                Assert.False(Form1.GameOver);
                // The game runs on timers, so the loop pumps messages with Var. It waits until
                // GameOver or 10 seconds, whichever comes first.
                Ablak.Gepel(form, "textBox12", 'd', true);
                DateTime vege = DateTime.Now.AddSeconds(10);
                while (!Form1.GameOver && DateTime.Now < vege)
                {
                    Ablak.Var(50);
                }
                Assert.True(Form1.GameOver);
                Assert.Equal(1L, Ablak.Ertek("SELECT count(*) FROM jatek"));
                Assert.StartsWith("Eddigi legjobb eredmény: ", Ablak.Mezo<Label>(form, "label29").Text);
                // Two score-0 rows are added, one for the current user and one for user 99. After
                // logging in again, the text box must show the current user's "alma".
                Ablak.Ertek("insert into jatek(Highscore, Userszoveg, Felhasznaloazonosito) values(0, 'alma', " + Settings.Default.aktualisfelhasznaloorzo + ");" +
                    "insert into jatek(Highscore, Userszoveg, Felhasznaloazonosito) values(0, 'körte', 99)");
                Ablak.Kattint(form, "button12");
                Ablak.Belep(form, "anna", "titok");
                Ablak.Mezo<TabControl>(form, "tabControl1").SelectedIndex = 6;
                Assert.Equal("alma", Ablak.Mezo<TextBox>(form, "textBox12").Text);
                // Enter, sent to the form handler, is expected to start a new game.
                Ablak.Gepel(form, "textBox12", '\r', true);
                Assert.False(Form1.GameOver);
            });
        }

        [Fact]
        public void AzEredmenyekATablakbolSzamolodnakEsMegerositesUtanTorlodnek()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Ablak.Uj();
                Ablak.Felhasznalo(form, "anna", "titok");
                long azonosito = Settings.Default.aktualisfelhasznaloorzo;
                // Correct characters total 100+50+30+20 = 200, and errors total 2+1+0+0 = 3. That
                // gives 3/200 = 1.5%, which is below 6%.
                Ablak.Ertek("insert into karakterekgyakorlasa(Helyeskarakterekszama, Hibakszama, Betumasodperc, ujraazonosito, Felhasznaloazonosito) values(100, 2, 2.5, 1, " + azonosito + ");" +
                    "insert into leckék(Helyeskarakterekszama, Hibakszama, felhasznaloazonosito) values(50, 1, " + azonosito + ");" +
                    "insert into szavakgyakorlasa(Helyeskarakterekszama, Hibakszama, Hibaskarakterutanikurzorleptetes, Felhasznaloazonosito) values(30, 0, 1, " + azonosito + ");" +
                    "insert into szovegekgyakorlasa(Helyeskarakterekszama, Hibakszama, Hibaskarakterutanikurzorleptetes, Felhasznaloazonosito) values(20, 0, 0, " + azonosito + ");");
                Ablak.Mezo<TabControl>(form, "tabControl1").SelectedIndex = 7;
                DataGridView racs = Ablak.Mezo<DataGridView>(form, "dataGridView1");
                Ablak.Mezo<ComboBox>(form, "comboBox2").SelectedItem = "Karakterhibák";
                Assert.Equal(2L, racs.Rows[0].Cells[0].Value);
                Ablak.Mezo<ComboBox>(form, "comboBox3").SelectedItem = "Karakterek betű per másodperc";
                Assert.Equal(2.5, racs.Rows[0].Cells[0].Value);
                Ablak.Mezo<ComboBox>(form, "comboBox1").SelectedItem = "Leckék";
                Assert.Equal(1, racs.RowCount);
                // Choosing the lessons table is expected to show its one row and clear comboBox2's
                // selection.
                Assert.Equal(-1, Ablak.Mezo<ComboBox>(form, "comboBox2").SelectedIndex);

                Ablak.Kattint(form, "button20");
                Assert.Equal("Összes beírt karakter: 200", Ablak.Mezo<Label>(form, "label43").Text);
                Assert.Equal("Teljes hibaszázalék: " + (3 / 200.0).ToString("0.000%"), Ablak.Mezo<Label>(form, "label44").Text);
                Assert.Equal("Gratulálok! 6%-nál kisebb a hibaarányod!", Ablak.Mezo<Label>(form, "label45").Text);

                // Answering No must leave the rows. Answering Yes must empty all four tables and
                // log the user out, with the confirmation text recorded twice.
                Ablak.Valasz = DialogResult.No;
                Ablak.Kattint(form, "eredményekNullázásaToolStripMenuItem");
                Assert.Equal(1L, Ablak.Ertek("SELECT count(*) FROM leckék"));
                Ablak.Valasz = DialogResult.Yes;
                Ablak.Kattint(form, "eredményekNullázásaToolStripMenuItem");
                Assert.Equal(0L, Ablak.Ertek("SELECT (SELECT count(*) FROM leckék) + (SELECT count(*) FROM karakterekgyakorlasa) + (SELECT count(*) FROM szavakgyakorlasa) + (SELECT count(*) FROM szovegekgyakorlasa)"));
                Assert.Equal(2, Ablak.Uzenetek.FindAll(u => u.StartsWith("Biztos benne?")).Count);
                Assert.Equal(0, Settings.Default.aktualisfelhasznaloorzo);
            });
        }

        [Fact]
        public void ABeallitasokAblakbanMegvaltoztatottBeallitasAFulekreKerul()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Ablak.Uj();
                Ablak.Felhasznalo(form, "anna", "titok");
                // Runs inside the settings window's modal loop. It ticks checkBox1, sets the
                // background setting, and closes the window so the menu click returns.
                Ablak.Parbeszed = f =>
                {
                    Ablak.Mezo<CheckBox>(f, "checkBox1").Checked = true;
                    Settings.Default.backcoloruser = Color.Yellow;
                    f.Close();
                };
                Ablak.Kattint(form, "programBeállításaiToolStripMenuItem2");
                Assert.True(Settings.Default.bilakadaly);
                Assert.Equal(Color.Yellow, Ablak.Mezo<TabPage>(form, "tabPage7").BackColor);
                Assert.Equal(Settings.Default.Fontuser, Ablak.Mezo<RichTextBox>(form, "richTextBox4").Font);
                // Reload rereads the stored settings, so the expected values show that the changes
                // were saved and not only held in memory.
                Settings.Default.Reload();
                Assert.Equal(Color.Yellow, Settings.Default.backcoloruser);
                Assert.Equal(Color.Black, Settings.Default.forecoloruser);
                Assert.True(Settings.Default.bilakadaly);
            });
        }
    }
}
