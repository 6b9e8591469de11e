// Stand-in for the MaterialSkin package (not served by NuGet): only what QWERTZ calls.
// A window that the user can resize only while Sizable is true.
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
        private bool sizable = true;

        public bool Sizable
        {
            get { return sizable; }
            set
            {
                sizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }
    }
}
