/*
 * Loads the help-area bitmaps from the assembly's embedded resources through one shared
 * ResourceManager. Each bitmap property asks that manager for its named object in the chosen
 * Culture.
 */
namespace PeldaLin.GARVODOR.FTDeclaration.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 申报明细窗口帮助区的图片（嵌入资源 PeldaLin.GARVODOR.FTDeclaration.Properties.Resources.resources）
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first access, and later accesses reuse it.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("PeldaLin.GARVODOR.FTDeclaration.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// When Culture is null, ResourceManager uses the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static Bitmap helpUp1 { get { return (Bitmap)ResourceManager.GetObject("helpUp1", Culture); } }
        internal static Bitmap helpDown1 { get { return (Bitmap)ResourceManager.GetObject("helpDown1", Culture); } }
        internal static Bitmap HelpBg { get { return (Bitmap)ResourceManager.GetObject("HelpBg", Culture); } }
    }
}
