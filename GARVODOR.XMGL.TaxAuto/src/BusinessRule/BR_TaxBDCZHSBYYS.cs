/*
 * Produces the combined presale real-estate declaration figures: revenue, relief and payable
 * amounts. When SysInfo.IsDealZSSBBDK is set, revenue comes from invoice sums in GetSREDK, and
 * GetJMSE and YJSE return 0. Otherwise each value is a SQL sum over t02001 rows with PROJECTTYPE
 * 'B', narrowed by the condition text from TaxAutoFramework.
 */
using System;
using System.Linq;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Models;
using Nullables;
using PeldaLin.GARVODOR.GlobalInfo;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    /// <summary> 
    /// 用于生成不动产预售综合申报报表
    /// </summary>
    public class BR_TaxBDCZHSBYYS : BR_TaxBDC
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BR_TaxBDCZHSBYYS()
            : base()
        {
            this.m_ZSXM_DM = "02";
        }
        public override Decimal GetSRE()
        {
            Decimal SRE = 0;
            string strSQL = "";
            if(SysInfo.IsDealZSSBBDK)
            {
                SRE = GetSREDK();
            }
            else
            {
                // F02001006 is the field name that BR_TaxBDCYYS fills with project revenue; the
                // general condition text is appended as is.
                strSQL = "select sum(F02001006) from t02001 where  PROJECTTYPE='B' And  " + TaxAutoFramework.GetPojectT02001GeneralSQL();
                SRE = TaxAutoFramework.GetSumByExcuteSqlString(strSQL);
            }
            return SRE;
        }
        /// <summary>
        /// 在选择不跨月并且是核定征收的情况下，
        /// 计算方式要特殊处理。所以单独写
        /// </summary>
        /// <returns></returns>
        public decimal GetSREDK()
        {
            Decimal SRE = 0;
            // Adds the KPJE of invoices from GetDiffMonthCZFP and subtracts those from
            // GetDiffMonthZFYSBFP for the ProjectSSYear and ProjectSSMonth period; e.g. 500 + 300
            // − 100 = 700, and empty lists give 0.
            GARVODOR_FP_KP[] objListAdd = GARVODOR_FP_KP.GetDiffMonthCZFP(TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            //对于不跨月情况
            for (int i = 0; i < objListAdd.Length; i++)
            {
                SRE += objListAdd[i].KPJE;                                                                                                                                       
            }
            GARVODOR_FP_KP[] objListDelete = GARVODOR_FP_KP.GetDiffMonthZFYSBFP(TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            //对于不跨月情况
            for (int i = 0; i < objListDelete.Length; i++)
            {
                SRE -= objListDelete[i].KPJE;

            }
            return SRE;
        }

        /// <summary>
        /// 当选择了核定征收
        /// </summary>
        /// <returns></returns>
        public override Decimal GetJMSE()
        {
            Decimal JMSE = 0;
            // With the flag set, relief is reported as 0 and no query runs.
            if (SysInfo.IsDealZSSBBDK)
            {
                return JMSE;
            }
            string strSQL = "";
            strSQL = "select sum(F02001016) from t02001 where  PROJECTTYPE='B' And  " + TaxAutoFramework.GetPojectT02001GeneralSQL();
            JMSE = TaxAutoFramework.GetSumByExcuteSqlString(strSQL);
            return JMSE;
        }
        /// <summary>
        /// 当选择了核定征收
        /// </summary>
        /// <returns></returns>
        public override Decimal YJSE()
        {
            Decimal YJSE = 0;
            if (SysInfo.IsDealZSSBBDK)
            {
                return YJSE;
            }
            string strSQL = "";
            // F02001018 is the field that BR_TaxBDCYYS fills with either −YJBQYNSE or the full
            // tax, depending on the sign of the balance.
            strSQL = "select sum(F02001018) from t02001 where  PROJECTTYPE='B' And  " + TaxAutoFramework.GetPojectT02001GeneralSQL();
            YJSE = TaxAutoFramework.GetSumByExcuteSqlString(strSQL);
            return YJSE;
        }
        /// <summary>
        /// 实现此方法来返回生成的纳税申报类型。
        /// </summary>
        public override NSHD[] ListNSHD()
        {
            // Uses the same filter as BR_TaxBDCYYS, so both classes read the same NSHD records.
            string strWhere = " ZSXM_DM='" + this.m_ZSXM_DM + "' and PROJECTTYPE='B'";
            return NSHD.FindAll(strWhere, "");
        }
        public void UpdateZHSBBBDK(Decimal BSSJSBSE)
        {
        }

    }
}
