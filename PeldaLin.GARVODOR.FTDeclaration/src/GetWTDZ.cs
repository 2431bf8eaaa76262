/*
 * Reads and deletes GARVODOR_WTDZ_ZB main rows and reads GARVODOR_WTDZ_FB detail rows for the
 * current taxpayer (CurrentNSRDZDAH) and a given year and period. It also lists the ZSPM item
 * codes. Both reads add the SBLSH filter only when SysInfo.IsShowHistory is false.
 */
using System.Data;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 获取委托代征数据类
    /// </summary>
    public class GetWTDZ
    {
        #region 公用方法

        /// <summary>
        /// 取得委托代征主表数据
        /// </summary>
        /// <param name="cYear">申报年份</param>
        /// <param name="cMonth">申报月份</param>
        /// <param name="iSBLSH">申报流水号</param>
        /// <returns>数据集</returns>
        public static DataSet GetWTDZ_ZB(string cYear, string cMonth, int iSBLSH)
        {
            string sQLString = "select * from GARVODOR_WTDZ_ZB where nsrdzdah=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;

            sQLString = sQLString + " and cYear = '" + FTCommonCheck.EscapeSql(cYear) + "' and cPeriod = '" + FTCommonCheck.EscapeSql(cMonth) + "'";

            // With history display on, the serial number is ignored and every row for the period
            // is returned.
            if (!GlobalInfo.SysInfo.IsShowHistory)
            {
                sQLString = sQLString + "  and sblsh=" + iSBLSH;
            }

            return Singleton<DataProviderService>.Instance.QueryData(sQLString);
        }

        /// <summary>
        /// 取得委托代征附表数据
        /// </summary>
        /// <param name="cYear">申报年份</param>
        /// <param name="cMonth">申报月份</param>
        /// <param name="iSBLSH">申报流水号</param>
        /// <returns>数据集</returns>
        public static DataSet GetWTDZ_FB(string cYear, string cMonth, int iSBLSH)
        {
            string sQLString = "select * from GARVODOR_WTDZ_FB where nsrdzdah=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;

            sQLString = sQLString + " and cYear = '" + FTCommonCheck.EscapeSql(cYear) + "' and cPeriod = '" + FTCommonCheck.EscapeSql(cMonth) + "'";

            // The same rule as the main-table read applies, so main and detail rows come back for
            // the same set of serial numbers.
            if (!GlobalInfo.SysInfo.IsShowHistory)
            {
                sQLString = sQLString + "  and sblsh=" + iSBLSH;
            }

            return Singleton<DataProviderService>.Instance.QueryData(sQLString);
        }

        /// <summary>
        /// 取得征收品目
        /// </summary>
        /// <returns>征收品目数据集</returns>
        public static DataSet GetZSPM()
        {
            string sQLString = "";

            // Every item except code '9900' is returned, grouped by ZSXM_DM; the query sets no
            // order within a group.
            sQLString = @"SELECT ZSPM_DM,ZSPM_MC,ZSXM_DM FROM GARVODOR_DM_ZSPM WHERE ZSPM_DM <>'9900' order by ZSXM_DM ";

            return Singleton<DataProviderService>.Instance.QueryData(sQLString);
        }

        /// <summary>
        /// 删除委托代征数据
        /// </summary>
        /// <param name="cYear">申报年份</param>
        /// <param name="cMonth">申报月份</param>
        /// <param name="iSBLSH">申报流水号</param>
        /// <returns>是否成功</returns>
        public static bool DeleteWTDZ_ZB(string cYear, string cMonth, int iSBLSH)
        {
            // Deletes only the main table row for this serial number; rows in GARVODOR_WTDZ_FB are not
            // removed here.
            string sQLString = "delete from GARVODOR_WTDZ_ZB where nsrdzdah=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;

            // Unlike the reads, the SBLSH filter always applies here, whatever IsShowHistory says.
            sQLString = sQLString + " and cYear = '" + FTCommonCheck.EscapeSql(cYear) + "' and cPeriod = '" + FTCommonCheck.EscapeSql(cMonth) + "' and SBLSH = " + iSBLSH + " ";

            // Returns whatever ExcuteCommandWithNonData reports for the delete.
            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sQLString);
        }
        #endregion
    }
}
