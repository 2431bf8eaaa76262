/*
 * Gives typed access to bitmaps embedded under the resource name
 * PeldaLin.GARVODOR.TAXDeclaration.Properties.Resources. They are looked up through a
 * ResourceManager that is created on first use and then reused. Each property fetches its image
 * again on every read, for the culture held in Culture.
 */
namespace PeldaLin.GARVODOR.TAXDeclaration.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 申报、反馈窗口按钮的图片：与社保费明细（053）同一份图片资源（MediaDeclare、NetDeclare、NetFeedBack），
    /// 嵌入为 PeldaLin.GARVODOR.TAXDeclaration.Properties.Resources.resources；其中没有的图片为空
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("PeldaLin.GARVODOR.TAXDeclaration.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// When null, lookups use the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// A name not present in the resources gives null; a present resource is cast to Bitmap.
        /// </summary>
        internal static Bitmap MediaDeclare { get { return (Bitmap)ResourceManager.GetObject("MediaDeclare", Culture); } }
        internal static Bitmap NetDeclare { get { return (Bitmap)ResourceManager.GetObject("NetDeclare", Culture); } }
        internal static Bitmap NetFeedBack { get { return (Bitmap)ResourceManager.GetObject("NetFeedBack", Culture); } }
        internal static Bitmap MediaFeedBack { get { return (Bitmap)ResourceManager.GetObject("MediaFeedBack", Culture); } }
        internal static Bitmap 查询 { get { return (Bitmap)ResourceManager.GetObject("查询", Culture); } }
        internal static Bitmap 退出 { get { return (Bitmap)ResourceManager.GetObject("退出", Culture); } }
    }
}
