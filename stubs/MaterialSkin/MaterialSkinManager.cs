// Stand-in for the MaterialSkin package (not served by NuGet): only what QWERTZ calls.
// The manager keeps a theme and a colour scheme and gives every form it manages the
// theme's background and text colours.
using System.Collections.Generic;
using System.Drawing;
using MaterialSkin.Controls;

namespace MaterialSkin
{
    public class MaterialSkinManager
    {
        public enum Themes
        {
            LIGHT,
            DARK
        }

        private static MaterialSkinManager instance;
        private readonly List<MaterialForm> formok = new List<MaterialForm>();
        private Themes theme = Themes.LIGHT;

        public static MaterialSkinManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MaterialSkinManager();
                }
                return instance;
            }
        }

        public Themes Theme
        {
            get { return theme; }
            set
            {
                theme = value;
                foreach (MaterialForm form in formok)
                {
                    Alkalmaz(form);
                }
            }
        }

        public ColorScheme ColorScheme { get; set; }

        public void AddFormToManage(MaterialForm form)
        {
            formok.Add(form);
            form.Disposed += (s, e) => formok.Remove(form);
            Alkalmaz(form);
        }

        private void Alkalmaz(MaterialForm form)
        {
            form.BackColor = theme == Themes.LIGHT ? Color.FromArgb(255, 255, 255, 255) : Color.FromArgb(255, 51, 51, 51);
            form.ForeColor = theme == Themes.LIGHT ? Color.FromArgb(222, 0, 0, 0) : Color.FromArgb(255, 255, 255, 255);
        }
    }
}
