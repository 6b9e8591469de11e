using MaterialSkin;
using MaterialSkin.Controls;
using System.Windows.Forms;
using szakdolgozat_tabcontrollal.Properties;

namespace szakdolgozat_tabcontrollal
{
    /// <summary>
    /// The help window. The menu callers open it only while Settings.Default.sugo is 0 and raise
    /// the counter first, so closing it sets the counter back to 0.
    /// </summary>
    public partial class Sugo : MaterialForm
    {
        public Sugo()
        {
            InitializeComponent();
            MaterialSkinManager manager = MaterialSkinManager.Instance;
            manager.AddFormToManage(this);
            manager.Theme = MaterialSkinManager.Themes.LIGHT;
            manager.ColorScheme = new ColorScheme(Primary.BlueGrey800, Primary.BlueGrey900, Primary.BlueGrey500, Accent.LightBlue200, TextShade.WHITE);
            this.BackColor = Settings.Default.backcoloruser;
        }

        private void Sugo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.sugo = 0;
        }
    }
}
