/*
 * Gathers the shared data access of the local tax declaration. It pairs tax kind codes with detail
 * tables, builds date conditions for each database type, and reads and deletes main and sub tables
 * for the current taxpayer. Almost every query goes through Query or Execute, which turn their
 * arguments into parameters named @p0, @p1 and so on by position. The SQL text must therefore
 * number its placeholders to match the argument order. The taxpayer is read from
 * SysInfo.CurrentNSRDZDAH on each call, and the class holds no state beyond the two lookup arrays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>
    /// 地方税申报的公用数据操作：税种与明细表的对应、期间条件、主从表数据
    /// </summary>
    public class FDeclaration
    {
        private FDeclaration() { }

        // 税种代码 ↔ 明细表（申报数据浏览、综合申报表生成共用）
        private static readonly string[] SZDMs = { "02", "07", "13", "15", "08", "74", "75" };
        /// <summary>
        /// Tables runs parallel to SZDMs, so the entry at an index belongs to the code at that
        /// index. Both arrays must keep the same length and order.
        /// </summary>
        private static readonly TableName[] Tables = { TableName.T02001, TableName.T12001, TableName.T14001, TableName.T20001, TableName.T30001, TableName.GDZY, TableName.QS };

        /// <summary>明细表的税种代码</summary>
        public static string GetSZDM(TableName tn)
        {
            // Going through FTableInfo first folds the entry and browse aliases into their detail
            // table: ENT_T02001 becomes T02001, index 0, code 02. A table not in the list gives an
            // empty string.
            TableName t = new FTableInfo(tn).TableName;
            int i = Array.IndexOf(Tables, t);
            return i < 0 ? string.Empty : SZDMs[i];
        }

        /// <summary>税种的明细表</summary>
        public static TableName GetTableBySZDM(string SZDM)
        {
            int i = Array.IndexOf(SZDMs, SZDM);
            // An unknown code throws rather than returning a default: 74 gives GDZY, while a code
            // not in SZDMs raises ArgumentException.
            if (i < 0)
                throw new ArgumentException(SZDM);
            return Tables[i];
        }

        /// <summary>税种当期已生成并申报（不能再修改明细）时只读</summary>
        public static bool IsReadOnly(string SZDM)
        {
            string msg;
            // Read-only is the negation of what FullBizStatusService allows, and its message is
            // discarded.
            return !Singleton<FullBizStatusService>.Instance.CheckCanModifyTax(SZDM, 0, out msg);
        }

        /// <summary>日期列等于某日的条件</summary>
        public static string GetDateSql(string dateColumn, DateTime dateValue)
        {
            // Builds literal SQL text. Access wants #...# with unpadded month and day, SQLite
            // compares date(column) with zero-padded yyyy-MM-dd text, and other databases get an
            // unpadded year-month-day in quotes.
            if (SysInfo.DBType == DataBaseType.Access)
                return dateColumn + " = #" + dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + "#";
            if (SysInfo.DBType == DataBaseType.SQLite)
                return "date(" + dateColumn + ") = '" + dateValue.ToString("yyyy-MM-dd") + "'";
            return dateColumn + " = '" + dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + "'";
        }

        /// <summary>品目名称</summary>
        public static string GetSMMC(string SMDM)
        {
            DataTable dt = Query("SELECT ZSPM_MC FROM GARVODOR_DM_ZSPM WHERE ZSPM_DM = @p0", SMDM).Tables[0];
            // An unknown code gives an empty string rather than null.
            return dt.Rows.Count == 0 ? string.Empty : dt.Rows[0][0].ToString();
        }

        /// <summary>year年month月登记的品目税率</summary>
        public static double GetTaxRate(string SZDM, string PMDM, string year, string month)
        {
            // year and month are parsed with int.Parse, so text that is not a whole number throws
            // FormatException.
            return TaxInfo.GetTaxRate(SZDM, PMDM, int.Parse(year), int.Parse(month));
        }

        /// <summary>计量单位</summary>
        public static DataSet GetJLDW()
        {
            return TaxInfo.GetJLDW();
        }

        /// <summary>期间内收到的外地税票（完税凭证）</summary>
        public static List<TicketInfo> GetAllTicketNumber(OccurType occurType, string SMDM, TaxationPeriod tp)
        {
            List<TicketInfo> list = new List<TicketInfo>();
            // Five values are always passed, but the SMDM condition and its @p4 appear in the SQL
            // only when SMDM is given, so an empty SMDM lists every item. A ticket counts when its
            // own period lies inside tp, with both sides compared as yyyy-MM-dd text.
            DataSet ds = Query("SELECT PZHM, SMDM, SE FROM GARVODOR_WSPZ WHERE NSRDZDAH = @p0 AND OccurType = @p1 AND date(SSSQ_Q) >= @p2 AND date(SSSQ_Z) <= @p3"
                + (string.IsNullOrEmpty(SMDM) ? "" : " AND SMDM = @p4"),
                SysInfo.CurrentNSRDZDAH, (int)occurType, tp.StartDate.ToString("yyyy-MM-dd"), tp.EndDate.ToString("yyyy-MM-dd"), SMDM);
            foreach (DataRow dr in ds.Tables[0].Rows)
                list.Add(new TicketInfo { PZHM = dr["PZHM"].ToString(), SMDM = dr["SMDM"].ToString(), SE = dr["SE"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["SE"]) });
            return list;
        }

        /// <summary>期间内是否收到该类外地税票</summary>
        public static bool IsHasReceiveData(OccurType occurType, TaxationPeriod tp)
        {
            // An empty SMDM means a ticket for any item counts.
            return GetAllTicketNumber(occurType, string.Empty, tp).Count > 0;
        }

        /// <summary>营业税服务业品目（08）</summary>
        public static bool IsFWY(string SMDM)
        {
            // A null code gives false rather than an error. Only the leading two characters are
            // checked.
            return SMDM != null && SMDM.StartsWith("08");
        }

        /// <summary>营业税建筑业品目（03），异地建筑业登记</summary>
        public static bool IsYDJZY(string SMDM)
        {
            return SMDM != null && SMDM.StartsWith("03");
        }

        /// <summary>删除明细行的服务业（不动产）登记</summary>
        public static void DeleteFWY(long cid)
        {
            Execute("DELETE FROM GARVODOR_XMGL_BDCYDJB WHERE CID = @p0", cid);
        }

        /// <summary>删除明细行的异地建筑业登记</summary>
        public static void DeleteYDJZY(long cid)
        {
            Execute("DELETE FROM GARVODOR_XMGL_JZYDJB WHERE CID = @p0", cid);
        }

        /// <summary>耕地占用税基础数据（主表）</summary>
        public static DataSet GetGDZYSJBData(string cYear, string cMonth, int sblsh)
        {
            return Query("SELECT * FROM GARVODOR_GDZYSJCSJ WHERE cTaxRegCode = @p0 AND cYear = @p1 AND cPeriod = @p2 AND SBLSH = @p3", SysInfo.CurrentNSRDZDAH, cYear, cMonth, sblsh);
        }

        /// <summary>耕地占用税税额数据（从表）</summary>
        public static DataSet GetGDZYSSEData(long cid)
        {
            return Query("SELECT * FROM GARVODOR_GDZYSSESJ WHERE CID = @p0", cid);
        }

        /// <summary>契税主表</summary>
        public static DataSet GetQSData(string cYear, string cMonth, int sblsh)
        {
            return Query("SELECT * FROM GARVODOR_QSZB_New WHERE cTaxRegCode = @p0 AND cYear = @p1 AND cPeriod = @p2 AND SBLSH = @p3", SysInfo.CurrentNSRDZDAH, cYear, cMonth, sblsh);
        }

        /// <summary>契税从表</summary>
        public static DataSet GetQSFBData(long cid)
        {
            return Query("SELECT * FROM GARVODOR_QSFB_New WHERE CID = @p0", cid);
        }

        /// <summary>删除当期综合申报表中耕地占用税的土地信息</summary>
        public static bool DeleteZHSBB_GDZYS(string cYear, string cMonth, int sblsh)
        {
            return DeleteZHSBBInfo("GARVODOR_TIntegration_GDZYS", "74", cYear, cMonth, sblsh);
        }

        /// <summary>删除当期综合申报表中契税的土地房屋信息</summary>
        public static bool DeleteZHSBB_QS(string cYear, string cMonth, int sblsh)
        {
            return DeleteZHSBBInfo("GARVODOR_TIntegration_QS", "75", cYear, cMonth, sblsh);
        }

        private static bool DeleteZHSBBInfo(string table, string SZDM, string cYear, string cMonth, int sblsh)
        {
            // Removes the sub-table rows whose CID belongs to the taxpayer's integrated form rows
            // for that tax kind and period. Any non-negative count, including zero rows, counts as
            // success.
            return Execute("DELETE FROM " + table + " WHERE CID IN (SELECT CID FROM GARVODOR_TIntegration WHERE NSRDZDAH = @p0 AND SZ_DM = @p1 AND cYear = @p2 AND cPeriod = @p3 AND SBLSH = @p4)",
                SysInfo.CurrentNSRDZDAH, SZDM, cYear, cMonth, sblsh) >= 0;
        }

        /// <summary>个体工商户生产经营所得申报数据（查账或核定征收）</summary>
        public static DataSet GetGTGSHData(string cYear, string cMonth, int sblsh, int hsbz)
        {
            // Collection mode 0 or 4 reads the CZZS table, and every other mode reads the HDZS
            // table.
            string table = EnterpriseInfo.GTSCJY_ZSFS != 4 && EnterpriseInfo.GTSCJY_ZSFS != 0 ? "GARVODOR_GTGSH_HDZS_ZB" : "GARVODOR_GTGSH_CZZS_ZB";
            return Query("SELECT * FROM " + table + " WHERE NSRDZDAH = @p0 AND cYear = @p1 AND cPeriod = @p2 AND SBLSH = @p3 AND HSBZ = @p4", SysInfo.CurrentNSRDZDAH, cYear, cMonth, sblsh, hsbz);
        }

        /// <summary>代扣代收税款报告表数据</summary>
        public static DataTable GetDKDSPrintData(string year, string month, string sblsh)
        {
            return Query("SELECT * FROM GARVODOR_TDKDS WHERE NSRDZDAH = @p0 AND cYear = @p1 AND cPeriod = @p2 AND SBLSH = @p3", SysInfo.CurrentNSRDZDAH, year, month, sblsh).Tables[0];
        }

        internal static IDbDataParameter[] Params(params object[] values)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            IDbDataParameter[] pa = new IDbDataParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                pa[i] = dps.GetDbFactory().CreateParameter();
                pa[i].ParameterName = "@p" + i;
                pa[i].Value = values[i] ?? DBNull.Value;
            }
            return pa;
        }

        internal static DataSet Query(string sql, params object[] values)
        {
            return Singleton<DataProviderService>.Instance.DoDataSet(sql, Params(values));
        }

        internal static int Execute(string sql, params object[] values)
        {
            return Singleton<DataProviderService>.Instance.DoUpdateParameter(sql, Params(values));
        }
    }

    /// <summary>外地税票（完税凭证）</summary>
    public class TicketInfo
    {
        /// <summary>
        /// Certificate number, item code and tax amount of one ticket, as filled by
        /// GetAllTicketNumber.
        /// </summary>
        public string PZHM;
        public string SMDM;
        public decimal SE;
    }
}
