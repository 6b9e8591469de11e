// Stand-in for the MaterialSkin package (not served by NuGet): only what QWERTZ calls.
// A colour scheme keeps the five colours it is made of.
using System.Drawing;

namespace MaterialSkin
{
    public class ColorScheme
    {
        public readonly Color PrimaryColor, DarkPrimaryColor, LightPrimaryColor, AccentColor, TextColor;

        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = Color.FromArgb((int)primary | unchecked((int)0xFF000000));
            DarkPrimaryColor = Color.FromArgb((int)darkPrimary | unchecked((int)0xFF000000));
            LightPrimaryColor = Color.FromArgb((int)lightPrimary | unchecked((int)0xFF000000));
            AccentColor = Color.FromArgb((int)accent | unchecked((int)0xFF000000));
            TextColor = Color.FromArgb((int)textShade | unchecked((int)0xFF000000));
        }
    }

    public enum Primary
    {
        BlueGrey500 = 0x607D8B,
        BlueGrey800 = 0x37474F,
        BlueGrey900 = 0x263238
    }

    public enum Accent
    {
        LightBlue200 = 0x80D8FF
    }

    public enum TextShade
    {
        WHITE = 0xFFFFFF
    }
}
