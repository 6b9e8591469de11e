/*
 * Adding, logging in, logging out, renaming and password changes are driven through Form1's
 * account buttons, and the results are checked in the list box, the settings and the felhasznalok
 * table. The second test checks the order of the rejection messages and that only one account is
 * stored.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using szakdolgozat_tabcontrollal;
using szakdolgozat_tabcontrollal.Properties;
using Xunit;

namespace QWERTZ.Tests
{
    public class FelhasznaloTests
    {
        private static string Md5(string jelszo)
        {
            // Produces two uppercase hex digits per byte of the MD5 of the ASCII bytes, 32
            // characters in all. The stored jelszo column is expected in exactly this form.
            return string.Concat(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(jelszo)).Select(b => b.ToString("X2")));
        }

        [Fact]
        public void HozzaadasBelepesAtnevezesJelszocsereEsKilepes()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Ablak.Uj();
                TabControl tab = Ablak.Mezo<TabControl>(form, "tabControl1");
                Ablak.Felhasznalo(form, "anna", "titok");
                Assert.Contains("anna", Ablak.Mezo<ListBox>(form, "listBox1").Items.Cast<object>());
                // A positive aktualisfelhasznaloorzo marks a logged-in user. button12 sets it back
                // to 0 below.
                Assert.True(Settings.Default.aktualisfelhasznaloorzo > 0);
                Assert.Equal(1, tab.SelectedIndex);
                Assert.StartsWith("Üdvözöl a QWERTZ", Ablak.Mezo<RichTextBox>(form, "richTextBox2").Text);

                Ablak.Kattint(form, "button12");
                Assert.Equal(0, Settings.Default.aktualisfelhasznaloorzo);
                Assert.False(Ablak.Mezo<TabPage>(form, "tabPage2").Enabled);

                // The wrong password shows a message box, which the timer answers inside its modal
                // loop, so the text is already recorded when Belep returns.
                Ablak.Belep(form, "anna", "rossz");
                Assert.Contains("Hibás jelszó!", Ablak.Uzenetek);
                Assert.Equal(0, Settings.Default.aktualisfelhasznaloorzo);
                // The name stays selected after the failed try, so typing the password and one
                // more button9 click is enough.
                Ablak.Mezo<TextBox>(form, "textBox7").Text = "titok";
                Ablak.Kattint(form, "button9");
                Assert.True(Settings.Default.aktualisfelhasznaloorzo > 0);
                Assert.Equal("QWERTZ Felhasználó: anna", form.Text);

                tab.SelectedIndex = 0;
                // button10 is clicked once before the new name and password are filled and once
                // after. The test then expects the row renamed and the user logged out.
                Ablak.Kattint(form, "button10");
                Ablak.Mezo<TextBox>(form, "textBox10").Text = "bela";
                Ablak.Mezo<TextBox>(form, "textBox7").Text = "titok";
                Ablak.Kattint(form, "button10");
                // The table holds a single row here, so a SELECT without WHERE reads the renamed
                // account.
                Assert.Equal("bela", Ablak.Ertek("SELECT felhasznalonev FROM felhasznalok"));
                Assert.Equal(0, Settings.Default.aktualisfelhasznaloorzo);

                Ablak.Belep(form, "bela", "titok");
                tab.SelectedIndex = 0;
                Ablak.Kattint(form, "button11");
                Ablak.Mezo<TextBox>(form, "textBox7").Text = "titok";
                Ablak.Mezo<TextBox>(form, "textBox9").Text = "uj";
                Ablak.Mezo<TextBox>(form, "textBox11").Text = "uj";
                Ablak.Kattint(form, "button11");
                Assert.Equal(Md5("uj"), Ablak.Ertek("SELECT jelszo FROM felhasznalok"));
                Ablak.Belep(form, "bela", "uj");
                Assert.True(Settings.Default.aktualisfelhasznaloorzo > 0);
            });
        }

        [Fact]
        public void UresMezotElteroJelszotEsMeglevoNevetElutasit()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Ablak.Uj();
                // An empty password is refused first. Then mismatched confirmation texts are
                // refused, and then an existing name. Only the add in between succeeds, and it
                // leaves no message.
                Ablak.Felhasznalo(form, "anna", "");
                Ablak.Mezo<TextBox>(form, "textBox5").Text = "anna";
                Ablak.Mezo<TextBox>(form, "textBox6").Text = "abc";
                Ablak.Mezo<TextBox>(form, "textBox8").Text = "abd";
                Ablak.Kattint(form, "button8");
                Ablak.Felhasznalo(form, "anna", "titok");
                Ablak.Felhasznalo(form, "anna", "masik");
                // Gives the timer time to close any window still open before the recorded list is
                // compared.
                Ablak.Var(300);
                // "Sugo" comes first because the help window opens at startup and is closed before
                // any rejection.
                Assert.Equal(new[] { "Sugo", "Üres mező!", "Nem ugyanaz a 2 jelszó!", "Van ilyen felhasználó már!" }, Ablak.Uzenetek);
                Assert.Equal(1L, Ablak.Ertek("SELECT count(*) FROM felhasznalok"));
            });
        }
    }
}
