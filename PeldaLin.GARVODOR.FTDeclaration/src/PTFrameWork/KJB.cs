/*
 * Builds SQL for the withholding report table GARVODOR_TKJB and the combined-return tables of the
 * current taxpayer (SysInfo.CurrentNSRDZDAH). GetZhsbbSQL produces a WHERE fragment, and
 * IsHasGS_NoneGTGSH appends it to a COUNT query. The other methods go through FDeclaration with
 * positional @p0… parameters. SetPeopleCount writes NSRS on every row of a batch, and
 * GetKJBDataByPCLSH reads those counts back as NSRS9.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>
    /// 扣缴个人所得税报告表（GARVODOR_TKJB）与综合申报表标题（GARVODOR_ZHSBBBT）
    /// </summary>
    public class KJB
    {
        private KJB() { }

        /// <summary>当期综合申报表的条件</summary>
        public static string GetZhsbbSQL(int sblsh, string year, string month)
        {
            // Single quotes in year and month are doubled so each value stays inside its quoted
            // literal. SBLSH and the taxpayer number are numeric and go in unquoted.
            return "NSRDZDAH = " + SysInfo.CurrentNSRDZDAH + " and cYear = '" + year.Replace("'", "''") + "' and cPeriod = '"
                + month.Replace("'", "''") + "' and SBLSH = " + sblsh;
        }

        public static string GetZhsbbSQL(int sblsh, int year, int month)
        {
            // The month is padded to two digits, so 3 becomes "03", which is the form cPeriod is
            // compared with here. The year is written as plain digits.
            return GetZhsbbSQL(sblsh, year.ToString(), month.ToString("00"));
        }

        /// <summary>当期综合申报表中是否有个人所得税（非工资薪金所得）</summary>
        public static bool IsHasGS_NoneGTGSH(int sblsh, string year, string month)
        {
            // Counts integration rows of tax type 06 whose item is not 0200. Any matching row
            // makes the result true.
            return Convert.ToInt32(Singleton<DataProviderService>.Instance.GetScalar("SELECT COUNT(*) FROM GARVODOR_TIntegration WHERE "
                + GetZhsbbSQL(sblsh, year, month) + " AND SZ_DM = '06' AND SM_DM <> '0200'")) > 0;
        }

        /// <summary>写入当期综合申报表标题（纳税人、所属期、填表日期）</summary>
        public void InsertIntergrationTitle(int sblsh, int pclsh)
        {
            // The delete runs before the insert, so there is one title row per taxpayer, year,
            // month and SBLSH. Calling this again replaces that row instead of adding a second
            // one.
            FDeclaration.Execute("DELETE FROM GARVODOR_ZHSBBBT WHERE NSRDZDAH = @p0 AND cYear = @p1 AND cMonth = @p2 AND SBLSH = @p3",
                SysInfo.CurrentNSRDZDAH, SysInfo.DeclarationYear, SysInfo.DeclarationMonth, sblsh);
            // TBRQ is today's date as yyyy-MM-dd text. Year and month come from the declaration
            // period in SysInfo, not from the arguments.
            FDeclaration.Execute("INSERT INTO GARVODOR_ZHSBBBT(NSRDZDAH, NSRSBH, NSRMC, cYear, cMonth, SBLSH, PCLSH, TBRQ) VALUES(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                SysInfo.CurrentNSRDZDAH, SysInfo.CurrentNSRSBH, SysInfo.CurrentKJYWRMC, SysInfo.DeclarationYear, SysInfo.DeclarationMonth, sblsh, pclsh, DateTime.Now.ToString("yyyy-MM-dd"));
        }

        /// <summary>批次的扣缴报告表汇总行（投资者或非投资者），列名以9结尾的对应综合申报表列</summary>
        public DataSet GetKJBDataByPCLSH(int pclsh, bool isInvestor)
        {
            // Groups by item code, year and period and sums the amounts. After SetPeopleCount
            // every row of an item holds the same NSRS, so MAX returns that count.
            return FDeclaration.Query("SELECT SM_DM, SUM(SRE) AS SRE9, SUM(YNSE) AS YNSE9, SUM(BQSJSBSE) AS BQSJSBSE9, MAX(NSRS) AS NSRS9, cYear, cPeriod FROM GARVODOR_TKJB"
                + " WHERE NSRDZDAH = @p0 AND PCLSH = @p1 AND TZZBZ = @p2 GROUP BY SM_DM, cYear, cPeriod",
                SysInfo.CurrentNSRDZDAH, pclsh, isInvestor ? "Y" : "N");
        }

        /// <summary>按所得项目写入批次的纳税人数</summary>
        public void SetPeopleCount(int pclsh)
        {
            // The correlated subquery counts distinct NSRID per taxpayer, batch and item. For
            // example, three rows for one item from two NSRID values set NSRS to 2 on all three
            // rows.
            FDeclaration.Execute("UPDATE GARVODOR_TKJB SET NSRS = (SELECT COUNT(DISTINCT T.NSRID) FROM GARVODOR_TKJB T WHERE T.NSRDZDAH = GARVODOR_TKJB.NSRDZDAH"
                + " AND T.PCLSH = GARVODOR_TKJB.PCLSH AND T.SM_DM = GARVODOR_TKJB.SM_DM) WHERE NSRDZDAH = @p0 AND PCLSH = @p1",
                SysInfo.CurrentNSRDZDAH, pclsh);
        }

        /// <summary>个人所得税所得项目名称</summary>
        public string GetSMMCBySMDM(string SMDM)
        {
            DataTable dt = FDeclaration.Query("SELECT ZSPM_MC FROM GARVODOR_DM_ZSPM WHERE ZSXM_DM = '06' AND ZSPM_DM = @p0", SMDM).Tables[0];
            // An unknown item code gives an empty string.
            return dt.Rows.Count == 0 ? string.Empty : dt.Rows[0][0].ToString();
        }
    }
}
