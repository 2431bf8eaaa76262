/*
 * Holds static, process-wide state for one monthly tax filing run and builds SQL for it. The
 * filing year and month default to today and drive everything else: the covered period is always
 * the calendar month before the filing month, and the period properties and SQL fragment builders
 * are derived from it. Query helpers send their SQL through the DataProviderService singleton and
 * return DataSets, counts or sums. UpdateLFMXState uses GetRoomInfo to find room detail rows and
 * set their invoice type. Since all state is static and shared, set ProjectSBYear and
 * ProjectSBMonth before reading derived periods or building queries.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FullBizStatusSrv;

namespace GARVODOR.XMGL.TaxAuto
{
    /// <summary>
    /// 税种枚举，注意：枚举中的类型顺序不要修改，在改变枚举名称时特别注意，请参考应用处
    /// </summary>
    public enum TaxName
    {
        TDSSYS,
        TDZZS
    }
    /// <summary>
    /// ConvertStringToTaxName_ZHSBBYYSFS parses trimmed text against these member names with a
    /// case-sensitive match, so renaming a member breaks existing input strings.
    /// </summary>
    public enum TaxName_ZHSBBYYSFS
    {
        CJS,
        JYFFJ,
        DFJYFFJ
    }
    /// <summary>
    /// 线程传递参数类
    /// </summary>
    public class ThreadParams
    {
        public string FileName;
        public string Title;
        public bool ShowTitle;
    }

    public static class TaxAutoFramework
    {
        private static string _ProjectSBYear;
        private static string _ProjectSBMonth;
        private static string _ProjectSSYear;
        private static string _ProjectSSMonth;
        private static string _ProjectSSQQ;
        private static string _ProjectSSQZ;
        private static bool _IsBuildingProjectData;
        /// <summary>
        /// 不动产营业税
        /// </summary>
        private static decimal _BDCYYS;
        /// <summary>
        /// 建筑业营业税
        /// </summary>
        private static decimal _JZYYYS;
        /// <summary>
        /// 不动产营业税收入金额
        /// </summary>
        private static decimal _BDCYYSSRE;
        /// <summary>
        /// 建筑业营业税收入金额
        /// </summary>
        private static decimal _JZYYYSSRE;
        /// <summary>
        /// 营业税本月应纳总额：不动产营业税金额+建筑业营业税金额
        /// </summary>
        private static decimal _SumYYSSE;
        /// <summary>
        /// 营业税收入总额：不动产营业税收入金额+建筑业营业税收入金额
        /// </summary>
        private static decimal _SumYYSSRE;
        /// <summary>
        /// 实缴税率
        /// </summary>
        private static decimal _SYSL;
        /// <summary>
        /// 上月缓缴金额
        /// </summary>
        private static decimal _YBTSE;
        /// <summary>
        /// 上年度利润总额
        /// </summary>
        private static decimal _LRZE;
        /// <summary>
        /// 停业税额
        /// </summary>
        private static decimal _YJSE;
        private static decimal _YSKCZJE;
        private static decimal _JSKCZJE;
        /// <summary>
        /// 是否处理自然人房屋情况申报的抵扣金额
        /// </summary>
        private static bool _IsDealZSSBBDK;

        /// <summary>
        /// Defaults the filing period to today's year and two-digit month, turns project data
        /// building on and leaves the ZSSB deduction handling off.
        /// </summary>
        static TaxAutoFramework()
        {
            _ProjectSBYear = DateTime.Today.Year.ToString();
            _ProjectSBMonth = DateTime.Today.Month.ToString("00");
            _IsBuildingProjectData = true;
            _IsDealZSSBBDK = false;
        }

        public static string ProjectSBYear
        {
            get { return _ProjectSBYear; }
            set { _ProjectSBYear = value; }
        }
        /// <summary>
        /// The constructor stores a two-digit month, and the value is compared as text against
        /// Cperiod, so a setter value of "3" would not match rows stored as "03".
        /// </summary>
        public static string ProjectSBMonth
        {
            get { return _ProjectSBMonth; }
            set { _ProjectSBMonth = value; }
        }
        /// <summary>
        /// 项目所属年
        /// </summary>
        public static string ProjectSSYear
        {
            // Steps back one day from the first of the filing month, so filing month 01 of year Y
            // gives year Y-1.
            get
            {
                DateTime temp = DateTime.Parse(_ProjectSBYear + "-" + _ProjectSBMonth + "-1");
                temp = temp.AddDays(-1);

                return temp.Year.ToString();
            }
            set
            {
                _ProjectSSYear = value;
            }
        }

        /// <summary>
        /// These amount properties only store and return values; nothing in this class computes or
        /// checks them, so the sums hold whatever callers last set.
        /// </summary>
        public static decimal BDCYYSE
        {
            get { return _BDCYYS; }
            set { _BDCYYS = value; }
        }
        public static decimal JZYYYSE
        {
            get { return _JZYYYS; }
            set { _JZYYYS = value; }
        }
        public static decimal BDCYYSSRE
        {
            get { return _BDCYYSSRE; }
            set { _BDCYYSSRE = value; }
        }
        public static decimal JZYYYSSRE
        {
            get { return _JZYYYSSRE; }
            set { _JZYYYSSRE = value; }
        }
        public static decimal SumYYSSRE
        {
            get { return _SumYYSSRE; }
            set { _SumYYSSRE = value; }
        }
        public static decimal SumYYSSE
        {
            get { return _SumYYSSE; }
            set { _SumYYSSE = value; }
        }
        public static decimal SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; }
        }
        /// <summary>
        /// 上月缓缴金额
        /// </summary>
        public static decimal YBTSE
        {
            get { return _YBTSE; }
            set { _YBTSE = value; }
        }
        /// <summary>
        /// 停业税额
        /// </summary>
        public static decimal YJSE
        {
            get { return _YJSE; }
            set { _YJSE = value; }
        }
        /// <summary>
        /// 上年度利润总额
        /// </summary>
        public static decimal LRZE
        {
            get { return _LRZE; }
            set { _LRZE = value; }
        }
        /// <summary>
        /// 项目所属月
        /// </summary>
        public static string ProjectSSMonth
        {
            // Uses the same one-day step back as ProjectSSYear, so filing month 01 gives "12" and
            // filing month 07 gives "06".
            get
            {
                DateTime temp = DateTime.Parse(_ProjectSBYear + "-" + _ProjectSBMonth + "-1");
                temp = temp.AddDays(-1);

                return temp.Month.ToString("00");
            }
            set
            {
                _ProjectSSMonth = value;
            }
        }
        /// <summary>
        /// 项目所属期起
        /// </summary>
        public static string ProjectSSQQ
        {
            get
            {
                // Always the first day of the covered month, built as yyyy-MM-01.
                return ProjectSSYear + "-" + ProjectSSMonth + "-01";
            }
            set
            {
                _ProjectSSQQ = value;
            }
        }
        /// <summary>
        /// 项目所属期止
        /// </summary>
        public static string ProjectSSQZ
        {
            get
            {
                // Takes the first of the next month and subtracts a day to get the last day; a
                // covered month 02 gives the 28th or the 29th in a leap year.
                DateTime date = DateTime.Parse(ProjectSSYear + "-" + ProjectSSMonth + "-1");
                DateTime nextMonth = date.AddMonths(1);
                date = nextMonth.AddDays(-1);
                return date.Year + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00");
            }
            set
            {
                _ProjectSSQZ = value;
            }
        }

        /// <summary>
        /// Gives the same end date as a ready-to-use literal: wrapped in # for Access, which uses
        /// that date syntax, and in single quotes for other databases.
        /// </summary>
        public static string ProjectSSQZ_SQL
        {
            get
            {
                DateTime date = DateTime.Parse(ProjectSSYear + "-" + ProjectSSMonth + "-1");
                DateTime nextMonth = date.AddMonths(1);
                date = nextMonth.AddDays(-1);
                if (SysInfo.DBType == DataBaseType.Access)
                    return "#" + date.Year + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00") + "#";
                else
                    return "'" + date.Year + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00") + "'";

            }
        }
        /// <summary>
        /// 预售补充减免发票
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool UpdateLFMXState(DataTable dt)
        {
            // A null or empty table counts as success, so callers get true without any update.
            if (dt == null || dt.Rows.Count == 0)
            {
                return true;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // Finds the room detail row whose project, building and room numbers match this
                // input row; only the first match is used.
                DataSet ds = GetRoomInfo(dr["QYDXMBH"].ToString(), dr["LFH"].ToString(), dr["FH"].ToString());

                if (ds.Tables[0].Rows.Count == 0)
                {
                    continue;
                }
                string sql = "";
                // A KXXZ value containing either marker sets FPKJLX to '1'; any other value leaves
                // the row untouched.
                if (dr["KXXZ"].ToString().IndexOf("预") >= 0)
                {
                    sql = "Update GARVODOR_XMGL_LFMX set FPKJLX =  '1' where  id =" + ds.Tables[0].Rows[0]["lfmxid"].ToString();
                }
                else if (dr["KXXZ"].ToString().IndexOf("购") >= 0)
                {
                    sql = "Update GARVODOR_XMGL_LFMX set FPKJLX =  '1' where  id =" + ds.Tables[0].Rows[0]["lfmxid"].ToString();
                }
                if (sql != "")
                {
                    DataProviderService ser = Singleton<DataProviderService>.Instance;
                    // Stops at the first failed update and returns false; updates for earlier rows
                    // have already been run.
                    if (!ser.ExcuteCommandWithNonData(sql))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a single-quoted SQL literal, so a'b
        /// becomes a''b; null is passed through and concatenates as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static DataSet GetRoomInfo(string strXMBH, string strLFH, string strFH)
        {
            // Joins project, building and room detail tables through their ID columns and returns
            // the three IDs plus the current FPKJLX.
            string strSQL = " SELECT xm.id as xmid ,lfdj.id as lfid,lfmx.id  as lfmxid ,lfmx.FPKJLX  " +
            " from GARVODOR_XMGL_BDCYDJB  xm ,GARVODOR_XMGL_LFDJ lfdj,GARVODOR_XMGL_LFMX lfmx  " +
            " where xm.XMBH='" + SqlText(strXMBH) + "'  and lfdj.LFH='" + SqlText(strLFH) + "' and lfmx.fh='" + SqlText(strFH) + "'  " +
            "and  lfdj.BDCYDJB_ID = xm.id  and lfmx.LFDJ_ID = lfdj.id ";

            DataProviderService ser = Singleton<DataProviderService>.Instance;
            return ser.QueryData(strSQL);
        }

        public static DateTime CurrentDate()
        {
            // Round-trips today through a yyyy-MM-dd string, giving today's date with a midnight
            // time.
            return DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 转换减免税额
        /// </summary>
        /// <param name="JMSES"></param>
        /// <returns></returns>
        public static decimal ConvertJMSE(string JMSES)
        {
            // Sums the '|' separated parts and skips blank ones, so "1.5||2" gives 3.5; a part
            // that is not a number throws from Convert.ToDecimal, which parses with the current
            // culture.
            decimal decResult = new decimal(0);
            string[] strJMSES = JMSES.ToString().Split('|');
            for (int i = 0; i < strJMSES.Length; i++)
            {
                if (strJMSES[i].Trim() != "")
                    decResult += Convert.ToDecimal(strJMSES[i]);
            }
            return decResult;
        }

        public static bool IsBuildingProjectData
        {
            get { return _IsBuildingProjectData; }
            set { _IsBuildingProjectData = value; }
        }
        /// <summary>
        /// 根据字符串获得枚举量
        /// </summary>
        /// <param name="strTaxName"></param>
        /// <returns></returns>
        public static TaxName ConvertStringToTaxName(string strTaxName)
        {
            // Enum.Parse here is case-sensitive and throws ArgumentException for a name that is
            // not a TaxName member.
            return (TaxName)Enum.Parse(typeof(TaxName), strTaxName.Trim());
        }
        /// <summary>
        /// 根据字符串获得枚举量
        /// </summary>
        /// <param name="strTaxName"></param>
        /// <returns></returns>
        public static TaxName_ZHSBBYYSFS ConvertStringToTaxName_ZHSBBYYSFS(string strTaxName)
        {
            return (TaxName_ZHSBBYYSFS)Enum.Parse(typeof(TaxName_ZHSBBYYSFS), strTaxName.Trim());
        }

        public static bool IsDealProjectData()
        {
            // True only when the business status service reports ApplySerNo 1 and project rows
            // exist for the filing period.
            int serNo = Singleton<FullBizStatusService>.Instance.ApplySerNo;
            if (serNo == 1 && IsHavePrjectData(_ProjectSBYear, _ProjectSBMonth))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 转换增值税暂收金额为负数时
        /// </summary>
        /// <param name="old"></param>
        /// <returns></returns>
        public static decimal ConvertZS(decimal old)
        {
            // Clamps negatives to zero, so -5 gives 0 and 3 stays 3.
            if (old < 0) return 0; else return old;
        }
        /// <summary>
        /// 判断是否导入了 申报所属期内的项目数据
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        private static bool IsHavePrjectData(string strYear, string strMonth)
        {
            decimal intRecord = new decimal(0);
            // The count's filter comes from GetPojectGeneralSQL, which reads the static filing
            // year and month.
            string strSql = "select count(*) from GARVODOR_TIntegration where ";
            strSql += GetPojectGeneralSQL();
            intRecord = GetSumByExcuteSqlString(strSql);
            if (intRecord > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 生成申报所属期SQL
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static string GetSBDateSQL(string year, string month)
        {
            // Returns a condition with no leading "and", so it can follow "where" directly.
            return " Cyear='" + SqlText(year) + "' and Cperiod='" + SqlText(month) + "'";
        }

        /// <summary>
        /// 开票日期所属期SQL
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static string GetKPRQDateSQL(string year, string month)
        {
            // Builds inclusive bounds from the first to the last day of the given month, so month
            // 02 of a non-leap year runs from the 1st to the 28th.
            DateTime dtime = DateTime.Parse(year + "-" + month + "-1");
            string strYearBegin = dtime.ToString("yyyy-MM-dd");
            dtime = dtime.AddMonths(1);
            dtime = dtime.AddDays(-1);
            string strYearEnd = dtime.ToString("yyyy-MM-dd");
            // Unlike the other builders, this fragment starts with " and", so it must be appended
            // after an existing condition.
            if (SysInfo.DBType == DataBaseType.Access)
                return " and KPRQ >=#" + strYearBegin + "# and KPRQ <=#" + strYearEnd + "#";
            else
                return " and KPRQ >='" + strYearBegin + "' and KPRQ <='" + strYearEnd + "'";
        }
        /// <summary>
        /// 根据项目申报所属期 项目类型获取项目数
        /// </summary>
        /// <returns></returns>
        public static string GetPojectGeneralSQL()
        {
            // Filters by SysInfo.CurrentNSRDZDAH, rows flagged ISProjectData 'Y' and the filing
            // period; it has no leading "and".
            return " NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " And ISProjectData ='Y' and  Cyear='" + SqlText(ProjectSBYear) + "' and Cperiod='" + SqlText(ProjectSBMonth) + "'";
        }
        public static string GetPojectGeneralSQLForCZFP()
        {
            // Same filter as GetPojectGeneralSQL but without the ISProjectData restriction.
            return " NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " And  Cyear='" + SqlText(ProjectSBYear) + "' and Cperiod='" + SqlText(ProjectSBMonth) + "'";
        }
        public static string GetPojectGeneralSQLForZF()
        {
            // Uses the covered period rather than the filing period; both values come from
            // DateTime formatting, so they hold only digits.
            return " NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " And  Cyear='" + ProjectSSYear + "' and Cperiod='" + ProjectSSMonth + "'";
        }
        /// <summary>
        /// 根据项目申报所属期 项目类型获取项目数
        /// </summary>
        /// <returns></returns>
        public static string GetPojectT02001GeneralSQL()
        {
            // Same conditions as GetPojectGeneralSQL, but for tables whose taxpayer column is
            // cTaxRegCode.
            return " cTaxRegCode =" + SysInfo.CurrentNSRDZDAH + " And ISProjectData ='Y' and  Cyear='" + SqlText(ProjectSBYear) + "' and Cperiod='" + SqlText(ProjectSBMonth) + "'";
        }
        public static decimal GetSumByExcuteSqlString(string strSql)
        {
            DataProviderService ser = Singleton<DataProviderService>.Instance;
            DataSet ds = ser.QueryData(strSql);
            // Reads only the first column of the first row; a SQL NULL arrives as DBNull, whose
            // ToString is empty, so it returns 0 like an empty result.
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != null)
            {
                string str = ds.Tables[0].Rows[0][0].ToString();
                if (string.IsNullOrEmpty(str)) return 0;
                // decimal.Parse throws if the first cell is not numeric text.
                return decimal.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
            else
                return new decimal(0);
        }
        public static void ExcuteSqlNoQuery(string strSql)
        {
            DataProviderService ser = Singleton<DataProviderService>.Instance;
            // The success flag from the data service is discarded, so callers cannot tell whether
            // the command ran.
            ser.ExcuteCommandWithNonData(strSql);
        }
        public static DataSet GetThisYearSumYYS_SRZE()
        {
            string strSql = "select ProjectId, Sum(F02001006) from T02001 where ";
            // Groups by ProjectId and matches F02001003 by a text prefix of the covered year,
            // giving one row per project for that year.
            strSql += " cTaxRegCode ='" + SysInfo.CurrentNSRDZDAH + "' And ISProjectData ='Y' and  F02001003 like '" + ProjectSSYear + "%'  group by ProjectId ";
            DataProviderService ser = Singleton<DataProviderService>.Instance;
            return ser.QueryData(strSql);
        }
        public static decimal GetThisYearSumYYS(string ProjectType)
        {
            string strSql = "select  Sum(F02001006) from T02001 where ";
            strSql += " cTaxRegCode =" + SysInfo.CurrentNSRDZDAH + "";
            // Sums F02001004 dates up to the covered period's end within the covered year, so
            // filing month 03 of year Y covers year Y through the end of month 02.
            strSql += " And ISProjectData ='Y' and  F02001004 <=" + ProjectSSQZ_SQL + "  and  year(F02001004)=" + ProjectSSYear + " ";
            // The value "All" skips the ProjectType filter and sums every project type.
            if (ProjectType != "All")
                strSql = strSql + (" and ProjectType='" + SqlText(ProjectType) + "'");
            return TaxAutoFramework.GetSumByExcuteSqlString(strSql);

        }
        public static decimal YSKCZJE
        {
            get { return _YSKCZJE; }
            set { _YSKCZJE = value; }
        }
        public static decimal JSKCZJE
        {
            get { return _JSKCZJE; }
            set { _JSKCZJE = value; }
        }
    }
}
