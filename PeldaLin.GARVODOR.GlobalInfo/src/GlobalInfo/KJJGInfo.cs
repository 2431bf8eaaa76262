/*
 * Plain value structs: an unchecked year-month-day triple, and the code-name pair
 * TaxInfo.GetAllTaxes fills.
 */
namespace PeldaLin.GARVODOR.GlobalInfo
{
    /// <summary>
    /// 存放日期结构
    /// </summary>
    public struct Date
    {
        public int Year;
        public int Month;
        public int Day;
    }

    /// <summary>
    /// 税种信息的结构
    /// </summary>
    public struct TaxSpecies
    {
        public string Code;
        public string Name;
    }
}
