/*
 * Provides the bitmaps stored in the assembly's embedded resource set
 * FullTaxApplyView.Properties.Resources. The ResourceManager is created on first access and reused
 * after that, and each image property casts the object that GetObject looks up by name to Bitmap.
 */
namespace FullTaxApplyView.Properties
{
    /// <summary>
    /// 申报导航界面的背景图（HnTaxView、CCSNavigation）
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only once, so later image lookups reuse the same instance.
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("FullTaxApplyView.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap background
        {
            // GetObject returns null when no resource has this name, and the cast then yields a
            // null Bitmap.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("background"); }
        }

        internal static System.Drawing.Bitmap dplct1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dplct1"); }
        }
    }
}
