/*
 * Each property builds a new blank 16×16 bitmap on every read, so callers get separate objects and
 * should dispose the ones they keep.
 */
namespace CICReport.Properties
{
    /// <summary>
    /// 报表窗体的图片资源（帮助按钮、帮助栏底图）：原图片未随代码提供，以空白图片代替。
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap OpenHelp
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }

        internal static System.Drawing.Bitmap CloseHelp
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }

        internal static System.Drawing.Bitmap HelpBg
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
