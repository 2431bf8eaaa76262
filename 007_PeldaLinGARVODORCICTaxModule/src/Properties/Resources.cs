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
