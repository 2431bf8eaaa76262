namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 税种名称
    /// </summary>
    public class TaxName
    {
        /// <summary>
        /// 资源税
        /// </summary>
        public static string ZYS
        {
            // Each getter returns a fixed Chinese levy name; callers comparing names must match
            // these exact strings, so editing one changes every comparison against it.
            get { return "资源税"; }
        }

        /// <summary>
        /// 营业税
        /// </summary>
        public static string YYS
        {
            get { return "营业税"; }
        }

        /// <summary>
        /// 土地增值税
        /// </summary>
        public static string TDZZS
        {
            get { return "土地增值税"; }
        }

        /// <summary>
        /// 耕地占用税
        /// </summary>
        public static string GDZYS
        {
            get { return "耕地占用税"; }
        }

        /// <summary>
        /// 房产税
        /// </summary>
        public static string FCS
        {
            get { return "房产税"; }
        }

        /// <summary>
        /// 契税
        /// </summary>
        public static string QS
        {
            get { return "契税"; }
        }
    }
}
