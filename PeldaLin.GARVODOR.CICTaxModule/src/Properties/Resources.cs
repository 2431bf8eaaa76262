/*
 * Image properties that each build a new blank 16×16 bitmap on every read, so every caller gets
 * its own Bitmap and is responsible for disposing it.
 */
namespace CICTaxResourceData
{
    /// <summary>
    /// 所得税模块图片资源：原图片未随代码提供，以空白图片代替
    /// </summary>
    public class CICTaxResource
    {
        public static System.Drawing.Bitmap OpenHelp
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }

        public static System.Drawing.Bitmap CloseHelp
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}

namespace CICTaxModule.Properties
{
    /// <summary>
    /// 财务报表申报向导的背景图：原图片未随代码提供，以空白图片代替
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap dplct4
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
