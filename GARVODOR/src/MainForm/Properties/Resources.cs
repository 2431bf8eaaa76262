/*
 * Returns a new 478 by 296 bitmap on every read of loginBg, so each caller owns its own instance.
 */
namespace MainForm.Properties
{
    /// <summary>
    /// 主程序资源：原图片未随代码提供，以空白图片代替
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap loginBg
        {
            get { return new System.Drawing.Bitmap(478, 296); }
        }
    }
}
