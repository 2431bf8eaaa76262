/*
 * Maps a tax's registered filing term to a declaration cycle, and adds enterprise income-tax
 * settings held as static properties.
 */
using System.Data;

namespace PeldaLin.GARVODOR.GlobalInfo
{
    /// <summary>申报周期</summary>
    public enum DeclarationCycleType { Monthly, Quarterly, Yearly, CYCLE1 = Monthly, CYCLE2 = Quarterly, Semiannual, ByMonth = Monthly, ByQuarter = Quarterly, ByYear = Yearly, MONTH = Monthly, QUARTOR = Quarterly, YEAR = Yearly,
        /// <summary>财务报表申报向导：月度上期（CDXXG，按月申报）、月度当期（CDDQ）、汇算清缴选季度（CDYCDJD）</summary>
        CDXXG = Monthly, CDDQ = 10, CDYCDJD = 11 }

    public sealed partial class TaxInfo
    {
        /// <summary>year年month月申报SZDM税种的申报周期（税种登记纳税期限）</summary>
        public static DeclarationCycleType GetDeclarationCycle(string SZDM, int year, int month)
        {
            int n = GetNSQXMonths(SZDM);
            // A term of 3 months maps to Quarterly and 12 to Yearly. Every other value maps to
            // Monthly, including the 1 returned for a tax with no registration row.
            return n == 3 ? DeclarationCycleType.Quarterly : n == 12 ? DeclarationCycleType.Yearly : DeclarationCycleType.Monthly;
        }
    }

    public sealed partial class EnterpriseInfo
    {
        /// <summary>汇总纳税成员企业</summary>
        public static bool IsHZNSCYQY { get; set; }
        /// <summary>企业所得税预缴比例</summary>
        public static double QYSDS_YJBL { get; set; }
        /// <summary>核定应税所得率</summary>
        public static double QYSDS_HDYSSDL { get; set; }
        /// <summary>查账征收预缴方式（1 据实预缴）</summary>
        public static int QYSDS_CZZS_YJ { get; set; }
        /// <summary>核定税额</summary>
        public static double QYSDS_HDSE { get; set; }
        /// <summary>总机构信息</summary>
        public static DataTable ZJG { get; set; }
        /// <summary>分支机构信息</summary>
        public static DataTable AllFZJG { get; set; }
    }
}
