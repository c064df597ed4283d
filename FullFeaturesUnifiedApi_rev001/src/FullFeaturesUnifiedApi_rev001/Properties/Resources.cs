using System.Drawing;

namespace FullFeaturesUnifiedApi_rev001.Properties
{
    /// <summary>
    /// The program's resources. The logo is a blank placeholder: its art is not part of the sources.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap JalvadorLogo
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("FullFeaturesUnifiedApi_rev001.Resources.JalvadorLogo.png")); }
        }
    }
}
