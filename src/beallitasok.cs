/*
 * Lets the user edit colours, the font and two keyboard switches, writing each choice straight
 * into Settings.Default as it is made. The constructor seeds the swatches, the font label and the
 * check boxes from those settings. The colour buttons go through szinvalaszt, so a cancelled
 * dialog leaves the setting as it was. The settings are saved to disk both by the save button and
 * on any close.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using szakdolgozat_tabcontrollal.Properties;

namespace szakdolgozat_tabcontrollal
{
    /// <summary>
    /// Program settings: the page, text and text background colours, the practice font, the
    /// key-repeat block and whether Caps Lock is allowed. Form1.alapbeallitasok applies them after
    /// the dialog closes.
    /// </summary>
    public partial class beallitasok : MaterialForm
    {
        public beallitasok()
        {
            InitializeComponent();
            MaterialSkinManager manager = MaterialSkinManager.Instance;
            manager.AddFormToManage(this);
            manager.Theme = MaterialSkinManager.Themes.LIGHT;
            manager.ColorScheme = new ColorScheme(Primary.BlueGrey800, Primary.BlueGrey900, Primary.BlueGrey500, Accent.LightBlue200, TextShade.WHITE);
            // This must come after AddFormToManage, which paints the form in the theme's white.
            this.BackColor = Settings.Default.backcoloruser;

            oldalszinminta.BackColor = Settings.Default.backcoloruser;
            szovegszinminta.BackColor = Settings.Default.forecoloruser;
            hatterszinminta.BackColor = Settings.Default.backcolortextuser;
            betutipusfelirat();
            // Setting Checked can raise CheckedChanged, which only writes the same value back to
            // the setting.
            checkBox1.Checked = Settings.Default.bilakadaly;
            checkBox2.Checked = Settings.Default.capslock;
        }

        /// <summary>
        /// Opens the colour dialog seeded with the current colour; returns the chosen colour, or
        /// the current one when the dialog is cancelled.
        /// </summary>
        private Color szinvalaszt(Color jelenlegi)
        {
            colorDialog1.Color = jelenlegi;
            return colorDialog1.ShowDialog(this) == DialogResult.OK ? colorDialog1.Color : jelenlegi;
        }

        private void betutipusfelirat()
        {
            Font betu = Settings.Default.Fontuser;
            // A null font leaves the label empty; a 12-point Arial font shows as "Arial, 12 pt".
            betutipuslabel.Text = betu == null ? "" : betu.Name + ", " + betu.SizeInPoints + " pt";
        }

        private void oldalszin_Click(object sender, EventArgs e)
        {
            Settings.Default.backcoloruser = szinvalaszt(Settings.Default.backcoloruser);
            oldalszinminta.BackColor = Settings.Default.backcoloruser;
            // The form's own background is repainted as well, so the new page colour shows at
            // once.
            this.BackColor = Settings.Default.backcoloruser;
        }

        private void szovegszin_Click(object sender, EventArgs e)
        {
            Settings.Default.forecoloruser = szinvalaszt(Settings.Default.forecoloruser);
            szovegszinminta.BackColor = Settings.Default.forecoloruser;
        }

        private void hatterszin_Click(object sender, EventArgs e)
        {
            Settings.Default.backcolortextuser = szinvalaszt(Settings.Default.backcolortextuser);
            hatterszinminta.BackColor = Settings.Default.backcolortextuser;
        }

        private void betutipus_Click(object sender, EventArgs e)
        {
            // With no saved font, the dialog opens on whatever font it last held.
            if (Settings.Default.Fontuser != null)
            {
                fontDialog1.Font = Settings.Default.Fontuser;
            }
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Settings.Default.Fontuser = fontDialog1.Font;
                betutipusfelirat();
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.bilakadaly = checkBox1.Checked;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.capslock = checkBox2.Checked;
        }

        private void mentes_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Save();
            // OK tells the caller of ShowDialog that the save button was used; Close then raises
            // FormClosing, which saves a second time.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closing the window in any way keeps the choices.
        /// </summary>
        private void beallitasok_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This writes the values the handlers have already put into Settings.Default.
            Properties.Settings.Default.Save();
        }
    }
}
