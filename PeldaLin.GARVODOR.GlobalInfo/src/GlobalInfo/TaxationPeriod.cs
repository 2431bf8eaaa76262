/*
 * Works out which registered taxes fall due in a month and which period each covers, using the
 * cached registration data set ds_SZDJ. GetNSQXMonths turns each tax's term code into a length in
 * months, and GetTaxationPeriod and GetDueTaxes both use that length. GetDueTaxes can also keep
 * only the taxes listed in ds_DQSK. Both data sets are loaded the first time they are needed.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PeldaLin.GARVODOR.GlobalInfo
{
    /// <summary>
    /// 税款所属期
    /// </summary>
    public struct TaxationPeriod
    {
        public DateTime StartDate;
        public DateTime EndDate;
    }

    public sealed partial class TaxInfo
    {
        // 纳税期限（税种登记NSQX_DM）：08按季，10按年，其余按月
        private static int GetNSQXMonths(string SZDM)
        {
            // The registration data is loaded on first use, and later calls reuse it.
            if (ds_SZDJ == null) GetSZDJDataSet();
            foreach (DataRow dr in ds_SZDJ.Tables[0].Rows)
                if (dr["ZSXM_DM"].ToString() == SZDM)
                    return dr["NSQX_DM"].ToString() == "08" ? 3 : dr["NSQX_DM"].ToString() == "10" ? 12 : 1;
            // A tax with no registration row counts as monthly.
            return 1;
        }

        /// <summary>
        /// year年month月申报的税款所属期：该月前最近一个完整纳税期
        /// </summary>
        public static TaxationPeriod GetTaxationPeriod(string SZDM, int year, int month)
        {
            int n = GetNSQXMonths(SZDM);
            // Moves back to the first month of the term that contains the given month. With n = 3
            // and month 5, 5 - 1 gives 4, so the period is January 1 to March 31. With n = 12 and
            // month 1, the period is the whole previous year.
            DateTime cur = new DateTime(year, month - (month - 1) % n, 1);
            return new TaxationPeriod { StartDate = cur.AddMonths(-n), EndDate = cur.AddDays(-1) };
        }

        /// <summary>
        /// year年month月需申报的登记税种（纳税期在上月结束）
        /// </summary>
        public static TaxSpecies[] GetNeedDeclareTaxes(int year, int month)
        {
            return GetDueTaxes(month, false);
        }

        /// <summary>
        /// 需申报且需计算当期税款（列于当期税款税种表）的税种
        /// </summary>
        public static TaxSpecies[] GetNeedReckonTaxes(int year, int month)
        {
            return GetDueTaxes(month, true);
        }

        private static TaxSpecies[] GetDueTaxes(int month, bool dqsk)
        {
            if (ds_SZDJ == null) GetSZDJDataSet();
            if (dqsk && ds_DQSK == null) GetDQSKDataSet();
            List<TaxSpecies> list = new List<TaxSpecies>();
            foreach (DataRow dr in ds_SZDJ.Tables[0].Rows)
            {
                string dm = dr["ZSXM_DM"].ToString();
                // Skips a code that was already added and any tax whose term does not start in
                // this month. Quarterly taxes are due only in months 1, 4, 7 and 10, and yearly
                // taxes only in month 1.
                if (list.Exists(t => t.Code == dm) || (month - 1) % GetNSQXMonths(dm) != 0) continue;
                // With dqsk set, a tax is kept only if ds_DQSK has a row for its code.
                if (dqsk && ds_DQSK.Tables[0].Select("ZSXM_DM='" + EscapeSql(dm) + "'").Length == 0) continue;
                list.Add(new TaxSpecies { Code = dm, Name = GetTaxNameByCode(dm) });
            }
            return list.ToArray();
        }
    }

    public sealed partial class EnterpriseInfo
    {
        /// <summary>企业所得税征收方式（4 查账征收）</summary>
        public static int QYSDS_ZSFS { get; set; }
        /// <summary>企业所得税查账征收核算方式</summary>
        public static int QYSDS_CZZS_HS { get; set; }
        /// <summary>企业所得税会计制度</summary>
        public static int QYSDS_KJZD { get; set; }
        /// <summary>总分支机构类型</summary>
        public static int ZFZJGLX { get; set; }
        /// <summary>个体生产经营征收方式（0、4 查账征收）</summary>
        public static int GTSCJY_ZSFS { get; set; }
    }
}
