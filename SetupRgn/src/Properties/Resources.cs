using System.Drawing;

namespace SetupRgn.Properties
{
    /// <summary>The wizard's pictures: the header logo (logotop) and the welcome-page side picture (logol). Their
    /// image files did not come with the code; plain pictures of the sizes the pages lay out are drawn instead.</summary>
    internal static class Resources
    {
        private static Bitmap Plain(int w, int h, Color c)
        {
            Bitmap b = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(c);
            return b;
        }

        internal static Bitmap logotop
        {
            get { return Plain(48, 48, Color.SteelBlue); }
        }

        internal static Bitmap logol
        {
            get { return Plain(164, 314, Color.SteelBlue); }
        }
    }
}
