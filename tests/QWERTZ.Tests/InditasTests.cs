/*
 * These tests cover startup: the database tables are created, the help window opens, and tabs are
 * refused before login. They also check that the last tab is reopened with its text, and that the
 * help window opens only once at a time.
 */
using System.Linq;
using System.Windows.Forms;
using szakdolgozat_tabcontrollal;
using szakdolgozat_tabcontrollal.Properties;
using Xunit;

namespace QWERTZ.Tests
{
    public class InditasTests
    {
        [Fact]
        public void UresAdatbazisonATablakElkeszulnekASugoMegjelenikEsAFulekZarolva()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Ablak.Uj();
                foreach (string tabla in new[] { "felhasznalok", "szovegek", "clipboard", "karakterekgyakorlasa", "szovegekgyakorlasa", "szavakgyakorlasa", "leckék", "jatek" })
                {
                    // Each name is looked up in sqlite_master, and each is expected exactly once.
                    Assert.Equal(1L, Ablak.Ertek("SELECT count(*) FROM sqlite_master WHERE type='table' and name='" + tabla + "'"));
                }
                Assert.Contains("Sugo", Ablak.Uzenetek);
                TabControl tab = Ablak.Mezo<TabControl>(form, "tabControl1");
                Assert.Equal(new[] { "tabPage1", "tabPage2", "tabPage5", "tabPage6", "tabPage7", "tabPage8", "tabPage9", "tabPage4" }, tab.TabPages.Cast<TabPage>().Select(t => t.Name));
                tab.SelectedIndex = 3;
                // Before login, selecting another tab is expected to leave tab 0 selected.
                Assert.Equal(0, tab.SelectedIndex);
                Assert.False(Ablak.Mezo<TabPage>(form, "tabPage6").Enabled);
            });
        }

        [Fact]
        public void AProgramAzUtolsoFulonIndulEsBetoltiAzt()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Ablak.Uj();
                Ablak.Felhasznalo(form, "anna", "titok");
                Ablak.Mezo<TabControl>(form, "tabControl1").SelectedIndex = 5;
                // The selected tab is expected to be saved to the setting at once, so the new form
                // below opens on it.
                Assert.Equal(5, Settings.Default.tabcontrolhely);
                form.Close();

                Form1 ujra = Ablak.Uj();
                Assert.Equal(5, Ablak.Mezo<TabControl>(ujra, "tabControl1").SelectedIndex);
                // The reopened tab must show its practice text. The rich text box uses '\n' where
                // the field uses '\r'.
                Assert.Equal(Ablak.Mezo<string>(ujra, "probana1"), Ablak.Mezo<RichTextBox>(ujra, "richTextBox5").Text.Replace("\n", "\r"));
                Assert.NotEmpty(Ablak.Mezo<string>(ujra, "probana1"));
            });
        }

        [Fact]
        public void ASugoEgyszerNyilikMegEsBezarasUtanUjra()
        {
            Ablak.Futtat(() =>
            {
                Form1 form = Ablak.Uj();
                Ablak.Felhasznalo(form, "anna", "titok");
                // Drops the startup help entry so only windows opened below are counted.
                Ablak.Uzenetek.Clear();
                Ablak.Kattint(form, "sugóToolStripMenuItem");
                Ablak.Kattint(form, "súgóToolStripMenuItem3");
                // Two help menu items are clicked, but only one help window may be open. The sugo
                // setting is expected to be 1 while it is open and 0 once the timer closes it.
                Assert.Single(Application.OpenForms.OfType<Sugo>());
                Assert.Equal(1, Settings.Default.sugo);
                Ablak.Var(200);
                Assert.Equal(new[] { "Sugo" }, Ablak.Uzenetek);
                Assert.Equal(0, Settings.Default.sugo);
                // After closing, another help item must open the window again.
                Ablak.Kattint(form, "felhsegitseg");
                Assert.Single(Application.OpenForms.OfType<Sugo>());
            });
        }
    }
}
