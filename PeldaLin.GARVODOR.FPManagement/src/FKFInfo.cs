namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 付款方信息
    /// </summary>
    public class FKFinfo
    {
        /// <summary>
        /// 付款方名称
        /// </summary>
        public string PayerName = string.Empty;
        /// <summary>
        /// 付款纳税人识别号
        /// </summary>
        public string PayerTaxpayerId= string.Empty;
    }
}
