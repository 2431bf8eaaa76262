/*
 * Static helpers for the tax declaration forms. Most methods build SQL text scoped to one of two
 * periods held in SysInfo and to the current registration code CurrentNSRDZDAH: the current period
 * (GSSKSSYear and GSSKSSMonth) or the back-pay period (CompensateYear and CompensateMonth). They
 * run it through the DataProviderService singleton and return a DataSet, DataTable, count or flag.
 * Rate and deduction lookups take the newest reference row whose start date is not after the
 * period, and fall back to zero or empty text when nothing matches. Other helpers convert rate
 * text to numbers and back, validate period dates, and switch WinForms controls between editable
 * and read-only. SysInfo must be filled in before any query method runs, because every filter
 * reads it at call time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.GlobalInfo;


namespace PeldaLin.GARVODOR.PTFrameWork
{
    public class Declaration
    {
        /// <summary>
        /// Process-wide value behind CurrentFYKCBZ. It starts as an empty string and is shared by
        /// every caller, with no locking around reads or writes.
        /// </summary>
        private static string FYKCBZ = "";
        /// <summary>
        /// Exposed only through the read-only MaxVal property, so it stays fixed for the life of
        /// the process.
        /// </summary>
        private static decimal maxVal = 9999999999.99m;
        /// <summary>
        /// Batch number behind CurrentPclsh. It is a plain static, so the last value written is
        /// what every form in the process sees.
        /// </summary>
        private static int pclsh;
        /// <summary>
        /// Backing value for CurrentFYKCBZforZLBJ; it is 0 until a caller sets it.
        /// </summary>
        private static double currentFYKCBZ;

        /// <summary>
        /// 个人津贴等计算免税扣除费用时，计算费用扣除基准额的公共变量
        /// </summary>
        public static double CurrentFYKCBZforZLBJ
        {
            set
            {
                currentFYKCBZ = value;
            }
            get { return currentFYKCBZ; }
        }


        /// <summary>
        /// decimal类型最大值
        /// </summary>
        public static decimal MaxVal
        {
            get { return maxVal; }
        }

        /// <summary>
        /// Reads and writes pass straight through to the static field with no validation, so any
        /// int, including 0 or a negative, is kept as given.
        /// </summary>
        public static int CurrentPclsh
        {
            get
            {
                return pclsh;
            }
            set
            {
                pclsh = value;
            }
        }

        /// <summary>
        /// Text form of the deduction standard. It is stored apart from CurrentFYKCBZforZLBJ, so
        /// setting one does not update the other.
        /// </summary>
        public static string CurrentFYKCBZ
        {
            get { return FYKCBZ; }
            set { FYKCBZ = value; }
        }

        /// <summary>
        /// 生产计算申报表应发日期期起
        /// </summary> 
        public static DateTime StartDate(TableInfo ti)
        {
            // Builds the first day of the current period from the SysInfo year and month strings.
            // The month text must form a parseable date once -01 is added, and the result has no
            // time part.
            string year = SysInfo.GSSKSSYear;
            string month = SysInfo.GSSKSSMonth;
            return DateTime.Parse(year + "-" + month + "-01");

        }

        /// <summary>
        /// 生产计算申报表应发日期期止
        /// </summary> 
        public static DateTime EndDate(TableInfo ti)
        {
            // Uses the same SysInfo period as StartDate and returns that month's last day.
            string year = SysInfo.GSSKSSYear;
            string month = SysInfo.GSSKSSMonth;
            string strTime1 = year + "-" + month + "-1";
            // Going to the first of the next month and then back one day gives the month end with
            // leap years handled. For month 02 this is the 29th in a leap year and the 28th
            // otherwise.
            DateTime dtStart = DateTime.Parse(strTime1);
            dtStart = dtStart.AddMonths(1);
            dtStart = dtStart.AddDays(-1);
            // Formatting to yyyy-MM-dd and parsing again leaves a midnight value with no time
            // part.
            return DateTime.Parse(dtStart.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 代开of2013的税款所属期起为上一个月值
        /// </summary>
        /// <returns></returns>
        public static DateTime DKDSStartDate()
        {
            // Reads the local clock, not the SysInfo period, so the result depends on the day the
            // program runs.
            string year = DateTime.Now.Year.ToString();
            string month = DateTime.Now.Month.ToString("00");
            string strTime1 = year + "-" + month + "-1";
            DateTime dtStart = DateTime.Parse(strTime1);
            // Stepping the first of the current month back one month gives the first day of the
            // previous month. Run in month 03 it gives the 1st of month 02; in month 01 the year
            // rolls back too.
            dtStart = dtStart.AddMonths(-1);
            return DateTime.Parse(dtStart.ToString("yyyy-MM-dd"));
        }
        /// <summary>
        /// 代开of2013的税款所属期止为当月值
        /// </summary>
        /// <returns></returns>
        public static DateTime DKDSEndDate()
        {
            // Like DKDSStartDate, this reads the local clock rather than SysInfo.
            string year = DateTime.Now.Year.ToString();
            string month = DateTime.Now.Month.ToString("00");
            string strTime1 = year + "-" + month + "-1";
            DateTime dtStart = DateTime.Parse(strTime1);
            // One day before the first of the current month is the last day of the previous month.
            // Together with DKDSStartDate the pair spans that whole month.
            dtStart = dtStart.AddDays(-1);
            return DateTime.Parse(dtStart.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// Counts PT_WA_Barget rows that have type '1', a non-empty compute formula and a code
        /// starting with the form's number. IsExpert turns this count into a flag.
        /// </summary>
        public static int GetCountFormula(string tableName)
        {
            // Drops the first character and keeps the next five, so T05001 becomes 05001. A name
            // shorter than six characters makes Substring throw ArgumentOutOfRangeException.
            tableName = tableName.Substring(1, 5);
            string strSql = ""; ;
            // MySql and Sqlite measure the formula with LENGTH, and every other database type uses
            // DATALENGTH. The rest of the statement is the same in all three branches.
            if (SysInfo.DBType == DataBaseType.MySql)
            {
                strSql = "SELECT count(*) AS iCount FROM PT_WA_Barget WHERE (LENGTH(cCompFormula) > 0) AND (cBargetType = '1') And cBargetCode LIKE '" + tableName + "%'";
            }
            else if (SysInfo.DBType == DataBaseType.Sqlite)
            {
                strSql = "SELECT count(*) AS iCount FROM PT_WA_Barget WHERE (LENGTH(cCompFormula) > 0) AND (cBargetType = '1') And cBargetCode LIKE '" + tableName + "%'";
            }
            else
            {
                strSql = "SELECT count(*) AS iCount FROM PT_WA_Barget WHERE (DATALENGTH(cCompFormula) > 0) AND (cBargetType = '1') And cBargetCode LIKE '" + tableName + "%'";
            }
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            DataSet dataInfoSet = ds.QueryData(strSql);
            // count(*) always returns one row, so the first row is read directly and its text
            // parsed as an int.
            return int.Parse(dataInfoSet.Tables[0].Rows[0]["iCount"].ToString());
        }

        public static bool IsExpert(TableName tn)
        {
            // Passes the enum name, such as T05001, to GetCountFormula, which strips its first
            // letter. Any count above zero means true.
            string strTableName = tn.ToString();
            int count = GetCountFormula(strTableName);
            if (count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取当前账期申报表的状态
        /// </summary>
        /// <param name="yearMonth"></param>
        /// <returns></returns>
        public static TableState GetDeclarationState(string year, string month, string strTableTable)
        {
            // Year and month are quote-escaped through SqlLiteral. The table name and the
            // registration code are inserted as they are.
            string sqlStr = "select * from " + strTableTable + " where Cyear='" + SqlLiteral(year) + "' and cPeriod ='" + SqlLiteral(month) + "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            DataSet dataInfoSet = ds.QueryData(sqlStr);
            // No row for that period means the form has never been started.
            if (dataInfoSet.Tables[0].Rows.Count == 0)
            {
                return TableState.New;
            }
            else
            {
                // Only the first matching row decides the state, even when several exist.
                DataRow drState = dataInfoSet.Tables[0].Rows[0];

                // A null read-only flag counts as new, the same as a missing row.
                if (drState["IsReadOnly"] == DBNull.Value)
                {
                    return TableState.New;
                }
                // The cast needs a boolean column value: true maps to Sent and false to Open.
                if ((bool)drState["IsReadOnly"])
                {
                    return TableState.Sent;
                }
                else
                {
                    return TableState.Open;
                }
            }
        }

        /// <summary>
        /// 根据纳税人ID读取申报数据
        /// </summary>
        /// <param name="NsrId"></param>
        /// <returns></returns>
        public static DataSet GetPTDataByNsrId(int NsrId, TableName tn)
        {
            string sqlStr = "";
            // Limited to valid rows (YXBZ='Y') of the current SysInfo period for one taxpayer id.
            // Unlike most queries here, it does not filter on the registration code.
            sqlStr = "select * from " + tn + " where  YXBZ='Y' And  Cyear='" + SysInfo.GSSKSSYear + "' and cPeriod ='" + SysInfo.GSSKSSMonth + "'  and nsrid=" + NsrId;
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }


        /// <summary>
        /// Both buttons are always hidden; nothing is read from the period or the data.
        /// </summary>
        public static void InitBuBaoButton(Button btn1, Button btn2)
        {
            btn1.Visible = false;
            btn2.Visible = false;
        }
            

        /// <summary>
        /// 判断当前采集月份数据是否存在，用于数据重填时条件的设置
        /// </summary>
        /// <returns></returns>
        public static bool ExistThisPeriodData(TableInfo ti)
        {
            // Reuses the parameterised current-period query, so for forms marked IsYearOnce a row
            // in any month of the year counts.
            DataSet dsTmp = GetThisPeriodData(ti);
            // The null check guards only the DataSet; a returned DataSet is assumed to hold a
            // first table.
            if (dsTmp != null && dsTmp.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// T05018
        /// </summary>
        /// <returns></returns>
        public static DataSet GetThisPeriodData_T05018(TableInfo ti)
        {
            // Joins the form rows to the taxpayer table on the identity number column. It keeps
            // only taxpayers whose remark BZ equals the fixed text in the join condition.
            string sqlStr = "select * from " + ti.TableName + " a,GARVODOR_NSRXX b where a.Cyear='" + SysInfo.GSSKSSYear + "'";
            // Forms filed once a year match on the year alone; all other forms also need the
            // current month.
            if (!ti.IsYearOnce)
            {
                sqlStr = sqlStr + " and a.cPeriod ='" + SysInfo.GSSKSSMonth + "' ";
            }
            sqlStr = sqlStr + " and a.YXBZ='Y' and a.F05001004=b.SFZZHM AND b.BZ='领取年金'";
            sqlStr = sqlStr + " and  a.cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";

            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }
        /// <summary>
        /// 获取当前采集月份的数据集
        /// </summary>
        /// <returns></returns>
        public static DataSet GetThisPeriodData(TableInfo ti)
        {

            // Same period rules as the T05018 variant, but with no join and with the registration
            // code bound as a parameter.
            string sqlStr = "select * from " + ti.TableName + " where Cyear='" + SysInfo.GSSKSSYear + "'";
            if (!ti.IsYearOnce)
            {
                sqlStr = sqlStr + " and cPeriod ='" + SysInfo.GSSKSSMonth + "' ";
            }
            // cTaxRegCode is compared with the @nsr parameter filled in below, not pasted into the
            // text.
            sqlStr = sqlStr + " and YXBZ='Y' and cTaxRegCode=@nsr";
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            // The parameter object comes from the provider's own factory, so it matches the
            // configured database type.
            IDbDataParameter pa = ds.GetDbFactory().CreateParameter();
            pa.ParameterName = "@nsr";
            pa.Value = SysInfo.CurrentNSRDZDAH.ToString();
            return ds.DoDataSet(sqlStr, new IDbDataParameter[] { pa });
        }

        /// <summary>
        /// 根据某个纳税人ID医纳税人ID特办申报表数据
        /// </summary>
        /// <returns></returns>
        public static bool DeleteTableDataByNsrID(TableInfo ti, int NsrId)
        {
            // Unlike the select helpers, the delete always filters on the month, even for forms
            // marked IsYearOnce.
            string sqlStr = "Delete  from " + ti.TableName + " where Cyear='" + SysInfo.GSSKSSYear + "'";
            sqlStr = sqlStr + " and cPeriod ='" + SysInfo.GSSKSSMonth + "' ";
            sqlStr = sqlStr + " and YXBZ='Y'";
            sqlStr = sqlStr + " and  cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
            sqlStr = sqlStr + " and  NSRID=" + NsrId;
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            // Any exception from the delete is caught and reported as false. True means the
            // statement ran, not that a row was removed.
            try
            {
                ds.ExcuteCommandWithNonData(sqlStr);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static DataSet GetThisPeriodDataBF(TableInfo ti, int NsrId)
        {
            // Same shape as GetThisPeriodData with a taxpayer id, but the year and month come from
            // the back-pay period, CompensateYear and CompensateMonth.
            string sqlStr = "select * from " + ti.TableName + " where Cyear='" + SysInfo.CompensateYear + "'";
            if (!ti.IsYearOnce)
            {
                sqlStr = sqlStr + " and cPeriod ='" + SysInfo.CompensateMonth + "' ";
            }
            sqlStr = sqlStr + " and YXBZ='Y'";
            sqlStr = sqlStr + " and  cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
            sqlStr = sqlStr + " and  NSRID=" + NsrId;
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }

        public static DataSet GetThisPeriodDataBF_T5001(int NsrId)
        {
            // Fixed to T05001 and the back-pay period; the month filter is always applied.
            string sqlStr = "select * from T05001  where Cyear='" + SysInfo.CompensateYear + "'";
            sqlStr = sqlStr + " and cPeriod ='" + SysInfo.CompensateMonth + "' ";
            sqlStr = sqlStr + " and YXBZ='Y'";
            sqlStr = sqlStr + " and  cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
            sqlStr = sqlStr + " and  NSRID=" + NsrId;
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }
        public static DataSet GetThisPeriodData(TableInfo ti, int NsrId)
        {
            // Current-period rows of one taxpayer for the given form, with the month filter left
            // out for IsYearOnce forms.
            string sqlStr = "select * from " + ti.TableName + " where Cyear='" + SysInfo.GSSKSSYear + "'";
            if (!ti.IsYearOnce)
            {
                sqlStr = sqlStr + " and cPeriod ='" + SysInfo.GSSKSSMonth + "' ";
            }
            sqlStr = sqlStr + " and YXBZ='Y'";
            sqlStr = sqlStr + " and  cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
            sqlStr = sqlStr + " and  NSRID=" + NsrId;
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }

        public static DataSet GetT05001PeriodDataForBF(string strYear, string strMonth)
        {
            // The period comes from the caller instead of SysInfo and is quote-escaped. The result
            // covers every taxpayer under the current registration code.
            string sqlStr = "select * from " + TableName.T05001 + " where Cyear='" + SqlLiteral(strYear) + "'";
            sqlStr = sqlStr + " and cPeriod ='" + SqlLiteral(strMonth) + "' ";
            sqlStr = sqlStr + " and YXBZ='Y'";
            sqlStr = sqlStr + " and  cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }
        /// <summary>
        /// 获取当前采集月份的数据集
        /// </summary>
        /// <returns></returns>
        public static DataSet GetThisPeriodDataToKJB(TableInfo ti)
        {
            // Same filter as GetThisPeriodData but with no taxpayer id, so every taxpayer of the
            // period is returned. The registration code is written into the text.
            string sqlStr = "select * from " + ti.TableName + " where Cyear='" + SysInfo.GSSKSSYear + "'";
            if (!ti.IsYearOnce)
            {
                sqlStr = sqlStr + " and cPeriod ='" + SysInfo.GSSKSSMonth + "' ";
            }
            sqlStr = sqlStr + " and YXBZ='Y'";
            sqlStr = sqlStr + " and  cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }

        /// <summary>
        /// 获取当前采集月份的数据集
        /// </summary>
        /// <returns></returns>
        public static DataSet GetSpecialBFGZData(TableInfo ti)
        {
            // Returns rows filed in the current period whose back-pay year and month columns
            // (bfnf, bfyf) match the back-pay period in SysInfo.
            string sqlStr = "select * from " + ti.TableName + " where Cyear='" + SysInfo.GSSKSSYear + "' and  cPeriod ='" + SysInfo.GSSKSSMonth + "' and  bfyf='" + SysInfo.CompensateMonth + "' and  bfnf ='" + SysInfo.CompensateYear + "' and YXBZ ='Y'   and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }

        /// <summary>
        /// 获取当前采集月份的数据集
        /// </summary>
        /// <returns></returns>
        public static DataSet GetT05001ThisPeriodBFData(string LoadCondition)
        {
            string sqlStr = "";
            // LoadCondition is appended after a space with no connective, so a non-empty value
            // must begin with one, such as 'and'. An empty string leaves only the back-pay period
            // filter.
            sqlStr = "select * from " + TableName.T05001 + " where  YXBZ='Y' and  Cyear='" + SysInfo.CompensateYear + "' and cPeriod ='" + SysInfo.CompensateMonth + "'  and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' " + LoadCondition;
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }
        public static DataSet GetT05001ThisPeriodData(string LoadCondition)
        {
            string sqlStr = "";
            // Same as the back-pay variant, but filtered on the current period.
            sqlStr = "select * from " + TableName.T05001 + " where  YXBZ='Y' and  Cyear='" + SysInfo.GSSKSSYear + "' and cPeriod ='" + SysInfo.GSSKSSMonth + "'  and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' " + LoadCondition;
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sqlStr);
        }

        /// <summary>
        /// 根据税率代码和所得额从税率表中取得税率
        /// </summary>
        /// <returns>税率</returns>
        public static string GetSLFromDB(string LXDM, string SDE, string tablename)
        {
            // Zero or negative taxable income returns "0" without running a query. Text that is
            // not a decimal makes decimal.Parse throw.
            if (decimal.Parse(SDE) <= 0)
            {
                return "0";
            }
            string sqlStr = "";
            // The bracket test SLXX < SDE <= SLSX puts an amount equal to an upper bound in the
            // lower bracket. With a bracket ending at 3000, an SDE of 3000 falls in it and 3000.01
            // falls in the next. The effective-date window uses the period from SLSSKCSSSQ.
            if (SysInfo.DBType == DataBaseType.MySql)
            {
                // MySql wraps the year/month text in date(). Other databases compare the dates
                // against the same text with /01 appended, as a string.
                sqlStr = "select SL from GARVODOR_DM_SL where LXDM='" + SqlLiteral(LXDM) + "' and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <=date('" + SLSSKCSSSQ(tablename) + "') and (YYJZRQ  is null  or  YYJZRQ >=date('" + SLSSKCSSSQ(tablename) + "'))";
            }
            else
            {
                sqlStr = "select SL from GARVODOR_DM_SL where LXDM='" + SqlLiteral(LXDM) + "' and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <='" + SLSSKCSSSQ(tablename) + "/01' and (YYJZRQ  is null  or  YYJZRQ >='" + SLSSKCSSSQ(tablename) + "/01')";
            }
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            DataSet dataInfoSet = ds.QueryData(sqlStr);
            // If brackets overlap, only the first row is used; no match gives "0".
            if (dataInfoSet.Tables[0].Rows.Count > 0)
            {
                return dataInfoSet.Tables[0].Rows[0]["SL"].ToString();
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// 根据税率代码和所得额从税率表中取得税率
        /// </summary>
        /// <returns>税率</returns>
        public static string GetSSKCSFromDB(string LXDM, string SDE, string tablename)
        {
            // Same bracket and date selection as GetSLFromDB, but it returns the KCS column
            // instead of SL.
            if (decimal.Parse(SDE) <= 0)
            {
                return "0";
            }
            string sqlStr = "";
            if (SysInfo.DBType == DataBaseType.MySql)
            {
                sqlStr = "select KCS from GARVODOR_DM_SL where LXDM='" + SqlLiteral(LXDM) + "' and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <=date('" + SLSSKCSSSQ(tablename) + "') and (YYJZRQ  is null  or  YYJZRQ >=date('" + SLSSKCSSSQ(tablename) + "'))";
            }
            else
            {
                sqlStr = "select KCS from GARVODOR_DM_SL where LXDM='" + SqlLiteral(LXDM) + "' and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <='" + SLSSKCSSSQ(tablename) + "/01' and (YYJZRQ  is null  or  YYJZRQ >='" + SLSSKCSSSQ(tablename) + "/01')";
            }
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            DataSet dataInfoSet = ds.QueryData(sqlStr);
            if (dataInfoSet.Tables[0].Rows.Count > 0)
            {
                // An empty KCS value, which includes a database null turned into text, is reported
                // as "0". Callers therefore always receive numeric text.
                if (dataInfoSet.Tables[0].Rows[0]["KCS"].ToString().Equals(""))
                {
                    return "0";
                }
                else
                {
                    return dataInfoSet.Tables[0].Rows[0]["KCS"].ToString();
                }
            }
            else
            {
                return "0";
            }
        }




        /// <summary>
        /// Picks the period used to date the rate tables. Back-pay forms use
        /// CompensateYear/CompensateMonth and all others the current period, returned as year/month
        /// text.
        /// </summary>
        public static string SLSSKCSSSQ(string tablename)
        {
            // 05012 must appear after the first character. T05012 gives index 1 and matches, while
            // a name starting with 05012 gives 0 and does not.
            if (tablename.IndexOf("05012") > 0)
            {
                return SysInfo.CompensateYear + "/" + SysInfo.CompensateMonth;
            }
            else
            {
                return SysInfo.GSSKSSYear + "/" + SysInfo.GSSKSSMonth;
            }
        }

        /// <summary>
        /// 验证税款所属时间起止
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public static string ValidateDate(DateTime dtStart, DateTime dtEnd)
        {
            // The checks run in order and the first failure's message is returned. An empty string
            // means both dates pass.
            if (dtStart.Day != 1)
            {
                return "所得起始日期必须为1日！";
            }
            // Rebuilds the last day of dtEnd's month at midnight, so an end date that carries a
            // time of day also fails this check.
            DateTime dtTmp = DateTime.Parse(dtEnd.Year + "-" + dtEnd.Month + "-1");
            dtTmp = dtTmp.AddMonths(1);
            dtTmp = dtTmp.AddDays(-1);
            if (dtTmp != dtEnd)
            {
                return "所属时期止必须为当月的最后一日！";
            }
            // Since the start is a month's first day and the end a month-end, this fails only when
            // the start lies in a later month than the end.
            if (dtStart >= dtEnd)
            {
                return "所属时期止必须大于所得起始日期！";
            }
            // Rejects spans longer than one month, such as a start on the 1st of month 01 and an
            // end on the last day of month 02.
            if (dtEnd.Month != dtStart.Month || dtEnd.Year != dtStart.Year)
            {
                return "所得起始日期和所属时期止必须为同一个月！";
            }
            return "";
        }

        /// <summary>
        /// 验证所属时间为一年
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public static string ValidateYear(DateTime dtStart, DateTime dtEnd)
        {
            // Returns the first failing rule's message, or an empty string. The start may be the
            // first day of any month of that year.
            if (!dtStart.Year.Equals(dtEnd.Year))
            {
                return "必须为开始日期和截止日期必须为同一年";
            }
            if (dtStart.Day != 1)
            {
                return "所属期起必须为1日！";
            }

            // Rebuilds the last day of dtEnd's year at midnight, so only the last day of December
            // passes.
            DateTime dtTmp = DateTime.Parse(dtEnd.Year + "-" + "1-1");
            dtTmp = dtTmp.AddYears(1);
            dtTmp = dtTmp.AddDays(-1);
            if (dtTmp != dtEnd)
            {
                return "所属期止必须为当年最后一个月的最后一日！";
            }
            if (dtStart >= dtEnd)
            {
                return "所属期止必须大于所属期起！";
            }
            return "";
        }

        /// <summary>
        /// 返回计算方式代码
        /// </summary>
        /// <param name="strSYGSMC"></param>
        /// <returns></returns>
        public static string GetSYGSCode(string strSYGSMC)
        {
            // Matches by substring in the order one to four, so text naming several formulas gets
            // the code of the first one checked. Anything else returns an empty string.
            if (strSYGSMC.IndexOf("公式一") >= 0)
            {
                return "01";
            }
            else if (strSYGSMC.IndexOf("公式二") >= 0)
            {
                return "02";
            }
            else if (strSYGSMC.IndexOf("公式三") >= 0)
            {
                return "03";
            }
            else if (strSYGSMC.IndexOf("公式四") >= 0)
            {
                return "04";
            }
            return string.Empty;
        }

        /// <summary>
        /// 返回计算方式代名称
        /// </summary>
        /// <param name="strSYGSMC"></param>
        /// <returns></returns>
        public static string GetSYGSName(string strSYGSDM)
        {
            // Inverse of GetSYGSCode. The exact codes 01 to 04 map to full formula captions, whose
            // leading words are what GetSYGSCode searches for; any other code gives an empty
            // string.
            if (strSYGSDM == "01")
            {
                return "公式一：居住时间不超过90天或183天";
            }
            else if (strSYGSDM == "02")
            {
                return "公式二：居住时间超过90天或183天小于1年";
            }
            else if (strSYGSDM == "03")
            {
                return "公式三：居住时间超过1年小于5年";
            }
            else if (strSYGSDM == "04")
            {
                return "公式四：5年以上";
            }
            return string.Empty;
        }

        /// <summary>
        /// 退税换页只读判断
        /// </summary>
        /// <returns></returns>
        public static bool TSHYTableReadOnly(string NSRID)
        {
            // Looks at the year before the current period: a period year Y examines Y-1.
            int year = int.Parse(SysInfo.GSSKSSYear);
            year--;
            // The inner query groups by month, so each month counts once however many rows it has.
            // NSRID is pasted in as given, so it must be numeric text.
            string sql = "select count(*) as col from (select cPeriod from T05001  where cYear='" + year + "' and YXBZ='Y' and NSRID=" + NSRID + "  group by cPeriod) T ";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            object resObj = _service.GetScalar(sql);
            // The form is read-only only when exactly twelve distinct months were filed. A null
            // scalar would throw in ToString.
            if (int.Parse(resObj.ToString()) == 12)
                return true;
            return false;
        }

        public static void SetRowDataZero(DataRow dr)
        {
        }

        /*-------------------带入界面配置文件中定义字段不可用-----------------------*/

        /// <summary>
        /// 设置界面控件状态
        /// </summary>
        public static void SetTextboxEnabled(Form currentForm, bool IsReadOnly)
        {
            // Walks the form's top-level controls. Nested containers are reached only when they
            // are GroupBox instances.
            EnableAllControls(currentForm.Controls, IsReadOnly);
        }

        private static void EnableAllControls(Control.ControlCollection ctrs, bool IsReadOnly)
        {
            foreach (var item in ctrs)
            {
                // The comparison is by exact type, so a class derived from GroupBox, or a Panel,
                // is not descended into.
                if (item.GetType() == typeof(GroupBox))
                {
                    GroupBox tmp = (GroupBox)item;
                    EnableAllControls(tmp.Controls, IsReadOnly);
                }
                // Buttons, labels, group boxes and DevExpress LabelControl are skipped by exact
                // type. Every other control, including containers such as Panel, gets its Enabled
                // state and colours set.
                if (item is Control && item.GetType() != typeof(Button) && item.GetType() != typeof(Label) && item.GetType() != typeof(GroupBox) && item.GetType() != typeof(LabelControl))
                {
                    Control tmp = (Control)item;
                    tmp.Enabled = !IsReadOnly;
                    // Fore colour is reset to black in both modes. The back colour marks the mode:
                    // WhiteSmoke when read-only, White when editable.
                    tmp.ForeColor = Color.Black;
                    if (IsReadOnly)
                    {
                        tmp.BackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        tmp.BackColor = Color.White;
                    }
                    // A subclass of Label passes the exact-type filter above, so this turns it
                    // back on after it was disabled.
                    if (item is Label)
                    {
                        tmp.Enabled = true;
                    }
                }
                // Among the buttons, only the one whose caption is exactly the save text with the
                // S accelerator follows the read-only state. All others keep their Enabled value.
                if (item.GetType() == typeof(Button))
                {
                    Button btn = (Button)item;
                    if (btn.Text.Equals("保存(&S)"))
                    {
                        btn.Enabled = !IsReadOnly;
                    }
                }
            }
        }

        public static void ReturnSaveRow(DataRow drNew, DataRow drOld)
        {
            // Copies by column name over drNew's schema, so drOld must have every one of those
            // columns or the indexer throws. Extra columns in drOld are ignored.
            for (int i = 0; i < drNew.Table.Columns.Count; i++)
            {
                drNew[drNew.Table.Columns[i].ColumnName] = drOld[drNew.Table.Columns[i].ColumnName];
            }
        }

        /// <summary>
        /// 对象是否有5004采集表
        /// </summary>		
        public static bool IsHaveT05004Data(int NsrID)
        {
            // Any valid row of the current year with F05004918 above zero counts, whatever its
            // month.
            string str = "Select * from " + TableName.T05004
                + " where NsrID=" + NsrID + " and F05004918>0"
                + " and cYear='" + SysInfo.GSSKSSYear + "' and YXBZ='Y' ";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataSet ds = _service.QueryData(str);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 五道题计分后判定时，返回按收入填写的月份
        /// </summary>       
        public static string GetPeriod(int NsrID)
        {
            // Same filter as IsHaveT05004Data. GetScalar returns cPeriod of the first row, so when
            // several months qualify, which one comes back depends on the database's row order.
            string str = "select cPeriod from " + TableName.T05004
                 + " where NsrID=" + NsrID + " and F05004918>0"
                 + " and cYear='" + SysInfo.GSSKSSYear + "' and YXBZ='Y' ";
            object obj = Singleton<DataProviderService>.Instance.GetScalar(str);
            // A null or empty scalar returns an empty string rather than a month.
            if (obj != null && obj.ToString().Length > 0)
            {
                return obj.ToString();
            }
            else { return string.Empty; }
        }

        /// <summary>
        /// 对象是否有5014采集表
        /// </summary>		
        public static bool IsHaveT05014Data(int NsrID)
        {
            // Unlike the T05004 checks, there is no YXBZ filter, so rows not marked valid also
            // count.
            string str = "Select * from " + TableName.T05014
                + " where NsrID=" + NsrID + " and F05014100>0"
                + " and cYear='" + SysInfo.GSSKSSYear + "'";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataSet ds = _service.QueryData(str);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 对象是否有5004采集表数据
        /// </summary>		
        public static bool IsHaveT05004DataInOtherMonth(int nsrID)
        {
            // Counts rows from months of the current year other than the current one. With period
            // month 05, only rows from the other eleven months are counted.
            string str = "Select count(*) as num from " + TableName.T05004
                + " where NsrID=" + nsrID + " and F05004918>0"
                + " and cYear='" + SysInfo.GSSKSSYear + "'"
                + " and cPeriod<>'" + SysInfo.GSSKSSMonth + "'"
                + " and YXBZ='Y' ";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            object obj = _service.GetScalar(str);
            // A null scalar returns false; a non-null value is parsed as an int.
            if (obj != null && int.Parse(obj.ToString()) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据纳税人ID，获取该纳税人的减免优惠类型
        /// </summary>
        /// <returns></returns>
        public static string GetJMYYLX(string nsrid)
        {
            string join = "0";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            // nsrid is placed in the statement as given. A missing taxpayer keeps the default "0",
            // and a null jmyylx comes back as an empty string.
            DataSet ds = _service.QueryData("select jmyylx from garvodor_nsrxx where id=" + nsrid);
            if (ds.Tables[0].Rows.Count > 0)
            {
                join = ds.Tables[0].Rows[0]["jmyylx"].ToString();
            }
            return join;
        }

        /// <summary>
        /// 新会计制度：获取当前对象费用科目标准
        /// </summary>
        /// <returns></returns>
        public static string GetFYKCBZ(TableInfo ti)
        {
            string result = string.Empty;
            //配偶，子女，其他抚养，生产，退税，个人缴费，代扣，税款滞纳反算
            TableName tnResult = ti.TableName;
            // These forms have no expense deduction standard and always return "0".
            if (ti.TableName == TableName.T05004 || ti.TableName == TableName.T05005 || ti.TableName == TableName.T05008 || tnResult == TableName.T05013 || tnResult == TableName.T05014 || tnResult == TableName.T05015 || tnResult == TableName.T05017)
            {
                return "0";
            }
            //年终奖或者全年一次性奖金
            else if (tnResult == TableName.T05002 || tnResult == TableName.T05011)
            {
                // T05002 and T05011 read the standard flagged SFWJ true for the current period.
                // The double round trip normalises the text, and throws FormatException when
                // GetFYKCBZValue returns an empty string.
                result = (double.Parse(GetFYKCBZValue("01", true, SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth))).ToString();
            }
            //补发工资
            else if (tnResult == TableName.T05012)
            {
                // T05012 is dated by the back-pay period, not the current one.
                result = GetFYKCBZValue("01", false, SysInfo.CompensateYear, SysInfo.CompensateMonth);
            }
            else
            {
                // Every other form uses the SFWJ false standard of the current period; an empty
                // result is passed through unchanged.
                result = GetFYKCBZValue("01", false, SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth);
            }
            return result;
        }

        /// <summary>
        /// 五道题计分后，获取T050010本年申报月份
        /// </summary>
        /// <returns></returns>
        public static int GetT05007SSYF(int NsrID)
        {
            try
            {
                int gsssnf = int.Parse(SysInfo.GSSKSSYear);
                string skssyf = "";

                // In January the count covers the previous year plus January of the current year.
                // The extra clause is built with the current year before gsssnf is decremented.
                if (SysInfo.GSSKSSMonth == "01")
                {
                    // The leading 'or' relies on AND binding tighter than OR. The SQL therefore
                    // reads: (previous year, taxpayer, valid, reg code) or (current year,
                    // taxpayer, valid, month 01, reg code).
                    skssyf += " or cYear='" + gsssnf + "'";
                    skssyf += " and NSRId=" + NsrID;
                    skssyf += " and YXBZ='Y'";
                    skssyf += " and cperiod='01'";
                    skssyf += " and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
                    gsssnf--;
                }
                string strSql = "select count(*) from T05001 where cYear='" + gsssnf + "'";
                strSql += " and NSRId=" + NsrID;
                strSql += " and YXBZ='Y'";
                strSql += " and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
                // In other months skssyf is empty and only the current year's rows are counted.
                // The count is of rows, not distinct months.
                strSql += skssyf;
                DataProviderService _service = Singleton<DataProviderService>.Instance;
                string res = _service.GetScalar(strSql).ToString();
                return int.Parse(res);
            }
            catch 
            {
                return 0;
            }
        }

        /// <summary>
        /// 判断税款所属期起是否正确
        /// </summary>       
        public static bool IsRightStartYearMonth(DateTime dtStart,ref DateTime okTime)
        {
            // Builds the last day of the current SysInfo month; period month 11, for example,
            // gives the 30th.
            DateTime nowTime = DateTime.Parse(SysInfo.GSSKSSYear + "-" + SysInfo.GSSKSSMonth + "-" + DateTime.DaysInMonth(int.Parse(PeldaLin.GARVODOR.GlobalInfo.SysInfo.GSSKSSYear), int.Parse(PeldaLin.GARVODOR.GlobalInfo.SysInfo.GSSKSSMonth)));
            // AddMonths keeps the day where possible and clamps it otherwise. The 30th of month 11
            // minus eleven months is the 30th of month 12 of the previous year. The 31st of month
            // 03 goes to month 04 of the previous year and becomes the 30th.
            DateTime okStartTime = nowTime.AddMonths(-11);
            // okTime is set to the limit whatever the outcome, so callers can show it.
            okTime = okStartTime;
            // A start date later than the limit is rejected; any date on or before it is accepted.
            if (dtStart > okStartTime)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 更正申报之前的综合所得披露汇总
        /// </summary>       
        public static DataSet GetWholeYearT05010SumData()
        {
            int year = int.Parse(SysInfo.GSSKSSYear);
            string sql = "";
            TableInfo tiTmp = new TableInfo(TableName.T05010);
            // Identity columns are renamed with an F05015 prefix and an a suffix, so the result
            // lines up with T05015 column names. F05010250 maps to F05015240a and F05010170 to
            // F05015500a.
            sql = "select F05010010 as F05015010a ,F05010020 as F05015020a ,F05010030 as F05015030a,F05010040 as F05015040a ,F05010050 as F05015050a";
            sql += ",NSRID,sum(F05010080) as F05015080a,sum(F05010100) as F05015100a,sum(F05010110) as F05015110a, sum(F05010120) as F05015120a,sum(F05010130)as F05015130a,sum(F05010150)as F05015150a,sum(F05010250) as F05015240a, sum(F05010920) as F05015920a,sum(F05010170) as  F05015500a, ZJLX_DM,GJ_DM ";
            // Grouping by the identity columns together with NSRID, GJ_DM and ZJLX_DM gives one
            // summed row per taxpayer for the current year.
            sql += "from T05010 where YXBZ='Y'  and cyear ='" + year + "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'  group by F05010010,F05010020,F05010030,F05010040,F05010050,NSRID,GJ_DM,ZJLX_DM";

            DataProviderService _service = Singleton<DataProviderService>.Instance;
            return _service.QueryData(sql);
        }
        public static DataSet GetWholeYearT05010SumData(string IdType, string IdCode)
        {
            int year = int.Parse(SysInfo.GSSKSSYear);
            string sql = "";
            TableInfo tiTmp = new TableInfo(TableName.T05010);
            sql = "select F05010010 as F05015010a ,F05010020 as F05015020a ,F05010030 as F05015030a,F05010040 as F05015040a ,F05010050 as F05015050a";
            sql += ",NSRID,sum(F05010080) as F05015080a,sum(F05010100) as F05015100a,sum(F05010110) as F05015110a, sum(F05010120) as F05015120a,sum(F05010130)as F05015130a,sum(F05010150)as F05015150a,sum(F05010250) as F05015240a, sum(F05010920) as F05015920a,sum(F05010170) as  F05015500a, ZJLX_DM,GJ_DM ";
            sql += "from T05010 where YXBZ='Y'  and cyear ='" + year + "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
            // Narrows the same yearly sum to one identity document type and number. The number
            // column's name comes from TableInfo for T05010.
            sql += "  and   ZJLX_DM='" + SqlLiteral(IdType) + "' and " + tiTmp.ColNameIDCode + "='" + SqlLiteral(IdCode) + "'";
            sql += " group by F05010010,F05010020,F05010030,F05010040,F05010050,NSRID,GJ_DM,ZJLX_DM";

            DataProviderService _service = Singleton<DataProviderService>.Instance;
            return _service.QueryData(sql);
        }



        /// <summary>
        /// 判断科协人员的抚养子女情况是否可以自动更正
        /// </summary>
        /// <returns></returns>
        public static bool IsKJRCanCZBK()
        {
            // True only for the three reporting-type codes listed; any other value, or null, gives
            // false.
            if (SysInfo.CurrentKJYWRLX_DM == "20" || SysInfo.CurrentKJYWRLX_DM == "30" || SysInfo.CurrentKJYWRLX_DM == "60")
            {
                return true;
            }
            return false;
        }

        public static void ControlState(Form currentForm)
        {
        }

        /// <summary>
        /// 判断单个纳税人申报时，是否存在多申报的情况
        /// </summary>
        /// <param name="nsrId"></param>
        /// <returns></returns>
        public static int CheckWJGS(string year, string month)
        {
            string strSql = "";
            // Loads valid T05002 rows of the given period; both year and month are quote-escaped.
            strSql = "select * from t05002 where cYear='" + SqlLiteral(year) + "' and cPeriod='" + SqlLiteral(month) + "' and cTaxRegCode= '" + SysInfo.CurrentNSRDZDAH + "'";
            strSql += " and YXBZ='Y'";
            DataSet ds = Singleton<DataProviderService>.Instance.QueryData(strSql);
            // With no rows there is nothing to compare, so 0 is returned.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                int nsrid = 0;
                string sygs_dm = "";
                DataRow dr = ds.Tables[0].Rows[i];
                // A NSRID that cannot be converted leaves nsrid at 0, so the row is skipped.
                try
                {
                    nsrid = Convert.ToInt32(dr["NSRID"].ToString());
                    sygs_dm = dr["sygs_dm"].ToString();
                }
                catch
                {
                    nsrid = 0;
                }
                if (nsrid != 0)
                {
                    // Compares the formula code stored on the row with the one NSRXX derives for
                    // that taxpayer and period. The first mismatch ends the scan.
                    string sygs = NSRXX.GetWJGS(nsrid, year, month);
                    if (sygs != sygs_dm)
                    {
                        return nsrid;
                    }
                }
            }
            // 0 also means no mismatch, so a taxpayer id of 0 can never be reported.
            return 0;
        }


        /// <summary>
        /// 获取批次
        /// </summary>
        /// <returns></returns>
        public static int GetPCLSH()
        {
            // Always returns 1; it does not read the CurrentPclsh field.
            return 1;
        }

        /// <summary>
        /// 将join类型文本，如“1%”等转化为decimal型数字
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static double JFBLConvertStrToDecimal(string strValue)
        {
            double dbyResult = 0;
            //如果有%则去掉
            if (strValue.EndsWith("%"))
            {
                // Both branches divide by 100, so '12.5%' and '12.5' both give 0.125; the percent
                // sign is optional.
                dbyResult = Convert.ToDouble(strValue.Substring(0, strValue.Length - 1)) / 100;
            }
            else
            {
                dbyResult = Convert.ToDouble(strValue) / 100;
            }
            // Keeps four decimals with midpoints rounded away from zero. For example, '0.12345'
            // becomes 0.0012345 and then 0.0012.
            dbyResult = Math.Round(dbyResult, 4, MidpointRounding.AwayFromZero);
            return dbyResult;
        }

        /// <summary>
        /// 将税率类型文本，如“1%”等转化为decimal型数字
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static decimal SLConvertStrToDecimal(string strValue)
        {
            decimal dbyResult = 0;
            //如果有%则去掉
            if (strValue.EndsWith("%"))
            {
                // With a percent sign the number is divided by 100, so '3%' gives 0.03.
                dbyResult = Convert.ToDecimal(strValue.Substring(0, strValue.Length - 1)) / 100;
            }
            else
            {
                // Without a percent sign the text is taken as an already fractional rate: '0.03'
                // gives 0.03 while '3' stays 3. This differs from JFBLConvertStrToDecimal.
                dbyResult = Convert.ToDecimal(strValue);
            }
            // Keeps two decimals with midpoints rounded away from zero, so '12.5%' becomes 0.125
            // and then 0.13.
            dbyResult = Math.Round(dbyResult, 2, MidpointRounding.AwayFromZero);
            return dbyResult;
        }


        /// <summary>
        /// 将decimal类型的数字转化为%字符串
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string SLConvertDecimalToStr(decimal decValue)
        {
            // Only positive values are formatted; zero and negatives give the bare text '0' with
            // no percent sign.
            if (decValue > 0)
            {
                // The value is multiplied by 100 and shown with no decimals, so 0.03 gives '3%'.
                decimal dbyResult = decValue * 100;
                decValue = Math.Round(decValue, 2, MidpointRounding.AwayFromZero);
                return dbyResult.ToString("f0") + "%";
            }
            else
            {
                return "0";
            }
        }
        /// <summary>
        /// 将decimal类型的数字转化为%字符串
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string SLConvertFloatToStr(double decValue)
        {
            // Double version of SLConvertDecimalToStr: 0.2 gives '20%', and zero or a negative
            // gives '0'.
            if (decValue > 0)
            {
                double dbyResult = decValue * 100;
                decValue = Math.Round(decValue, 2, MidpointRounding.AwayFromZero);
                return dbyResult.ToString("f0") + "%";
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// 将decimal类型的数字转化为%字符串，用在减除项目中保留4位小数
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string SLConvertFloatToStr_JFBL(double decValue)
        {
            if (decValue > 0)
            {
                // The percentage keeps two decimals, so 0.125 gives '12.50%'; zero or a negative
                // gives '0'.
                double dbyResult = decValue * 100;
                decValue = Math.Round(decValue, 4, MidpointRounding.AwayFromZero);
                return dbyResult.ToString("f2") + "%";
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// 将decimal类型的数字转化为单纯数字
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string SLConvertDecimalToStr_WJ(decimal decValue)
        {
            if (decValue > 0)
            {
                // Same as SLConvertDecimalToStr without the percent sign, so 0.2 gives '20'; zero
                // or a negative gives '0'.
                decimal dbyResult = decValue * 100;
                decValue = Math.Round(decValue, 2, MidpointRounding.AwayFromZero);
                return dbyResult.ToString("f0");
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// 将decimal类型的数字转化为单纯数字
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string SLConvertToInt(string sValue)
        {
            // decimal.Parse throws on non-numeric text; '0.45', for example, becomes '45'.
            decimal decValue = Decimal.Parse(sValue);
            return Declaration.SLConvertDecimalToStr_WJ(decValue);
        }

        /*-------------------年终奖  全年一次性奖金--------------------------------*/
        /// <summary>
        /// 获取某年的全年一次性奖金计算器
        /// </summary>
        /// <param name="KCBZ_YEAR"></param>
        /// <returns></returns>
        public static DataTable GetJCHT_MZE(string nd)
        {
            // Takes the newest valid row whose year nd is not after the given year, so a year with
            // no row of its own reuses the latest earlier one. LIMIT is MySql/Sqlite syntax. nd is
            // inserted unquoted, so it must be numeric text.
            string sql = "select shpjgz,bs,nd,fd from GARVODOR_DM_JCHT_MZE where yxbz='Y'and nd<=" + nd + " order by nd desc LIMIT 1";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            return _service.GetTable(sql);
        }
        /// <summary>
        /// 获取某年的执行期间
        /// </summary>
        /// <param name="KCBZ_YEAR"></param>
        /// <returns></returns>
        public static double GetJCHT_MZE_Mze(string nd)
        {
            // Same newest-row rule as GetJCHT_MZE, returning only the ed column.
            string sql = "select  ed from GARVODOR_DM_JCHT_MZE where yxbz='Y'and nd<=" + nd + " order by nd desc LIMIT 1";

            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            double fze = 0;
            // No row, or a null value, gives 0. Otherwise the value is rounded to two decimals,
            // midpoints away from zero.
            if (dt.Rows.Count == 1)
            {
                string tmp = string.IsNullOrEmpty(dt.Rows[0][0].ToString()) ? "0" : dt.Rows[0][0].ToString();
                fze = Convert.ToDouble(tmp);
                fze = Math.Round(fze, 2, MidpointRounding.AwayFromZero);
            }
            return fze;
        }
        /// <summary>
        /// 获取某年的系数
        /// </summary>
        /// <param name="KCBZ_YEAR"></param>
        /// <returns></returns>
        public static double GetJCHT_MZE_Shpjgz(string nd)
        {
            // Same newest-row rule, returning the shpjgz column rounded to two decimals, or 0 when
            // absent.
            string sql = "select shpjgz from GARVODOR_DM_JCHT_MZE where yxbz='Y'and nd<=" + nd + " order by nd desc LIMIT 1";

            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            double fze = 0;
            if (dt.Rows.Count == 1)
            {
                string tmp = string.IsNullOrEmpty(dt.Rows[0][0].ToString()) ? "0" : dt.Rows[0][0].ToString();
                fze = Convert.ToDouble(tmp);
                fze = Math.Round(fze, 2, MidpointRounding.AwayFromZero);
            }
            return fze;
        }

        /// <summary>
        /// 公共费用扣除保险参照表计算明示收入
        /// </summary>
        /// <param name="rq"></param>
        /// <param name="sre"></param>
        /// <returns></returns>
        public static decimal GetFZCGZ_KCBZ_BX_Mssr(DateTime rq, decimal sre, string lxdm)
        {
            // Uses the newest valid row of the given type whose start date qsrq is on or before
            // rq.
            string sql = "select fd from GARVODOR_DM_FZCGZ_KCBZ where yxbz='Y'and lxdm='" + SqlLiteral(lxdm) + "' and qsrq<=date('" + rq.ToString("yyyy-MM-dd") + "') order by qsrq desc LIMIT 1";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            decimal mssr = 0m;
            if (dt.Rows.Count == 1)
            {
                string tmp = string.IsNullOrEmpty(dt.Rows[0][0].ToString()) ? "0" : dt.Rows[0][0].ToString();
                decimal fd = Convert.ToDecimal(tmp);
                // The income is multiplied by the rate fd: sre 10000 with fd 0.2 gives 2000. With
                // no matching row the result stays 0.
                mssr = sre * fd;
                mssr = Math.Round(mssr, 2, MidpointRounding.AwayFromZero);
            }
            return mssr;
        }

        /// <summary>
        /// 公共费用扣除保险参照表计算明示收入
        /// </summary>
        /// <param name="rq"></param>
        /// <param name="sre"></param>
        /// <returns></returns>
        public static decimal GetFZCGZ_KCBZ_BX_Mssr(DateTime rq, decimal sre, decimal yxkc, string lxdm)
        {
            // Same lookup as the three-argument overload, but yxkc is subtracted first: sre 10000,
            // yxkc 1000 and fd 0.2 give 1800.
            string sql = "select fd from GARVODOR_DM_FZCGZ_KCBZ where yxbz='Y'and lxdm='" + SqlLiteral(lxdm) + "' and qsrq<=date('" + rq.ToString("yyyy-MM-dd") + "') order by qsrq desc LIMIT 1";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            decimal mssr = 0m;
            if (dt.Rows.Count == 1)
            {
                string tmp = string.IsNullOrEmpty(dt.Rows[0][0].ToString()) ? "0" : dt.Rows[0][0].ToString();
                decimal fd = Convert.ToDecimal(tmp);
                mssr = (sre - yxkc) * fd;//凡是系统自动减出来的保险，都是减yxkc为0的默认值
                mssr = Math.Round(mssr, 2, MidpointRounding.AwayFromZero);
            }
            return mssr;
        }

        /// <summary>
        /// 公共费用扣除保险参照表计算可扣除保险
        /// </summary>
        /// <param name="rq"></param>
        /// <param name="sre"></param>
        /// <returns></returns>
        public static decimal GetFZCGZ_KCBZ_BX_Kcbz(DateTime rq, decimal sre, decimal mssr,decimal yxkcsf, string lxdm)
        {
            // Reads the amount ed, rate fd and threshold srepdbz from the newest valid row of the
            // type on or before rq. Null columns are treated as 0.
            string sql = "select ed,fd,srepdbz from GARVODOR_DM_FZCGZ_KCBZ where yxbz='Y'and lxdm='" + SqlLiteral(lxdm) + "' and qsrq<=date('" + rq.ToString("yyyy-MM-dd") + "') order by qsrq desc LIMIT 1";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            decimal kcbz = 0m;
            if (dt.Rows.Count == 1)
            {
                string tmp = string.IsNullOrEmpty(dt.Rows[0][0].ToString()) ? "0" : dt.Rows[0][0].ToString();
                decimal ed = Convert.ToDecimal(tmp);
                tmp = string.IsNullOrEmpty(dt.Rows[0][1].ToString()) ? "0" : dt.Rows[0][1].ToString();
                decimal fd = Convert.ToDecimal(tmp);
                tmp = string.IsNullOrEmpty(dt.Rows[0][2].ToString()) ? "0" : dt.Rows[0][2].ToString();
                decimal srepdbz = Convert.ToDecimal(tmp);
                // The income left after mssr and yxkcsf is compared with the threshold. Above it
                // the rate applies, otherwise the fixed amount ed. Sre 10000, mssr 2000, yxkcsf 0,
                // srepdbz 4000 and fd 0.2 give 8000 × 0.2 = 1600; a remainder of exactly 4000
                // takes ed.
                kcbz = sre - mssr - yxkcsf > srepdbz ? (sre - mssr - yxkcsf) * fd : ed;
                kcbz = Math.Round(kcbz, 2, MidpointRounding.AwayFromZero);
            }
            return kcbz;
        }
        /// <summary>
        /// 公共费用扣除免税计算
        /// </summary>
        /// <param name="rq"></param>
        /// <param name="sre"></param>
        /// <returns></returns>
        public static decimal GetFZCGZ_KCBZ_Xsfy(DateTime rq, decimal xsfy, string lxdm)
        {
            // Caps the amount at the row's ed: xsfy 900 with ed 800 gives 800, and xsfy 500 gives
            // 500. With no matching row the result is 0, not xsfy.
            string sql = "select  ed from GARVODOR_DM_FZCGZ_KCBZ where yxbz='Y'and lxdm='" + SqlLiteral(lxdm) + "' and qsrq<=date('" + rq.ToString("yyyy-MM-dd") + "') order by qsrq desc LIMIT 1";

            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            decimal ssfy = 0m;
            if (dt.Rows.Count == 1)
            {
                string tmp = string.IsNullOrEmpty(dt.Rows[0][0].ToString()) ? "0" : dt.Rows[0][0].ToString();
                decimal ed = Convert.ToDecimal(tmp);
                ssfy = xsfy > ed ? ed : xsfy;
                ssfy = Math.Round(ssfy, 2, MidpointRounding.AwayFromZero);
            }
            return ssfy;
        }

        /// <summary>
        /// 公共费用扣除见除费用计算
        /// </summary>
        /// <param name="rq"></param>
        /// <param name="sre"></param>
        /// <returns></returns>
        public static decimal GetFZCGZ_KCBZ_JCFY(DateTime rq, decimal sre, string lxdm)
        {
            string sql = "select ed,fd,srepdbz from GARVODOR_DM_FZCGZ_KCBZ where yxbz='Y'and lxdm='" + SqlLiteral(lxdm) + "' and qsrq<=date('" + rq.ToString("yyyy-MM-dd") + "') order by qsrq desc LIMIT 1";

            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            decimal jcfy = 0m;
            if (dt.Rows.Count == 1)
            {
                string tmp = string.IsNullOrEmpty(dt.Rows[0][0].ToString()) ? "0" : dt.Rows[0][0].ToString();
                decimal ed = Convert.ToDecimal(tmp);
                tmp = string.IsNullOrEmpty(dt.Rows[0][1].ToString()) ? "0" : dt.Rows[0][1].ToString();
                decimal fd = Convert.ToDecimal(tmp);
                tmp = string.IsNullOrEmpty(dt.Rows[0][2].ToString()) ? "0" : dt.Rows[0][2].ToString();
                decimal srepdbz = Convert.ToDecimal(tmp);
                // Above the threshold the deduction is sre × fd, otherwise the fixed ed. With
                // srepdbz 4000 and fd 0.2, sre 5000 gives 1000 while sre 4000 takes ed.
                jcfy = sre > srepdbz ? sre * fd : ed;
                jcfy = Math.Round(jcfy, 2, MidpointRounding.AwayFromZero);
            }
            return jcfy;
        }

        /// <summary>
        /// 公共费用扣除见除费用计算
        /// </summary>
        /// <param name="rq"></param>
        /// <param name="sre"></param>
        /// <returns></returns>
        public static decimal GetFZCGZ_KCBZ_JCFY(DateTime rq, decimal sre, decimal mse, string lxdm)
        {
            string sql = "select ed,fd,srepdbz from GARVODOR_DM_FZCGZ_KCBZ where yxbz='Y'and lxdm='" + SqlLiteral(lxdm) + "' and qsrq<=date('" + rq.ToString("yyyy-MM-dd") + "') order by qsrq desc LIMIT 1";

            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            decimal jcfy = 0m;
            if (dt.Rows.Count == 1)
            {
                string tmp = string.IsNullOrEmpty(dt.Rows[0][0].ToString()) ? "0" : dt.Rows[0][0].ToString();
                decimal ed = Convert.ToDecimal(tmp);
                tmp = string.IsNullOrEmpty(dt.Rows[0][1].ToString()) ? "0" : dt.Rows[0][1].ToString();
                decimal fd = Convert.ToDecimal(tmp);
                tmp = string.IsNullOrEmpty(dt.Rows[0][2].ToString()) ? "0" : dt.Rows[0][2].ToString();
                decimal srepdbz = Convert.ToDecimal(tmp);
                // Same rule applied to sre minus mse; sre 6000 and mse 1000 compare 5000 with the
                // threshold.
                jcfy = sre - mse > srepdbz ? (sre - mse) * fd : ed;
                jcfy = Math.Round(jcfy, 2, MidpointRounding.AwayFromZero);
            }
            return jcfy;
        }

        /// <summary>
        /// 写申报日志
        /// </summary>
        /// <param name="tbcode"></param>
        /// <param name="tbname"></param>
        /// <param name="sbyf"></param>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        public static bool WirteSBLog(string tbcode, string tbname, string sbyf, string whereStr)
        {
            List<string > sqls=new List<string>();
            // Two statements go to the service as one array. The first inserts a log row with the
            // current local time and the fixed exported status; the second marks the exported
            // rows.
            string sql = " insert into GARVODOR_SB_Log(tablecode,tablename,sbyf,sbsj,sbzt,operator) values(";
            sql +="'"+ SqlLiteral(tbcode)+"','"+SqlLiteral(tbname)+"','"+SqlLiteral(sbyf)+"','"+DateTime.Now.ToString ("yyyy-MM-dd HH:mm:ss")+"','已导出','"+SqlLiteral(SysInfo.CurrentOperator)+"')";
            sqls.Add(sql);
            // tbcode is used here as the table name, and whereStr is appended verbatim. whereStr
            // must therefore start with 'where'; an empty string marks every row.
            sql = " update " + tbcode + " set sbid=1 " + whereStr;
            sqls.Add(sql);

            DataProviderService _service = Singleton<DataProviderService>.Instance;
            // The bool comes straight from the service's array overload.
            return _service.ExcuteCommandWithNonData(sqls.ToArray ());
        }

        /// <summary>
        /// 得到减免优惠类型
        /// </summary>
        /// <returns></returns>
        public static List<JMYYLXSETJMYYLX> GetJmyrlx()
        {
            List<JMYYLXSETJMYYLX> lstJMYYLX = new List<JMYYLXSETJMYYLX>();
            // Lists every row of the reference table, ordered by code.
            string sql = "select code,name from GARVODOR_DM_JMRYLX  order by code ";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                JMYYLXSETJMYYLX jcxx = new JMYYLXSETJMYYLX();
                jcxx.CODE = dt.Rows[i][0].ToString();
                jcxx.NAME = dt.Rows[i][1].ToString();
                lstJMYYLX.Add(jcxx);
            }
            return lstJMYYLX;
        }

        /// <summary>
        /// 根据减免优惠类型名称取得代码
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetJmyylxCodeByName(string name)
        {
            // Returns "0" unless exactly one row matches, so a missing name and duplicate names
            // both give "0".
            string sql = "select code from GARVODOR_DM_JMRYLX   where name='" + (name ?? "").Replace("'", "''") + "'";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            string code = "0";
            if (dt.Rows.Count == 1)
            {
                code = dt.Rows[0][0].ToString();
            }
            return code;
        }

        /// <summary>
        /// 根据减免优惠类型代码名称取得名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetJmyylxNameByCode(string code)
        {
            // Returns the fixed 'none' text unless exactly one row matches.
            string sql = "select name from GARVODOR_DM_JMRYLX   where code='" + (code ?? "").Replace("'", "''") + "'";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable dt = _service.GetTable(sql);
            string name = "无";
            if (dt.Rows.Count == 1)
            {
                name = dt.Rows[0][0].ToString();
            }
            return name;
        }

        /// <summary>
        /// 根据账期获取该账期的费用科目标准
        /// </summary>
        /// <param name="code"></param>
        /// <param name="SFWJ"></param>
        /// <param name="cYear"></param>
        /// <param name="cMonth"></param>
        /// <returns></returns>
        public static string GetFYKCBZValue(string code, bool SFWJ, string cYear, string cMonth)
        {
            // Builds the first day of the given month as text; cYear and cMonth must form a valid
            // date for the date() comparison.
            string dt = cYear + "-" + cMonth + "-01";
            // SFWJ is stored as the text 'true' or 'false', so the flag is turned into that text.
            string wj = "false";
            if (SFWJ)
            {
                wj = "true";
            }
            List<FYKCBZSETHFJZJG> _list = new List<FYKCBZSETHFJZJG>();
            // Selects the newest standard for the item code whose start date YYQSRQ is on or
            // before the first of the month. LIMIT 1 means the loop below sees at most one row.
            string sql = "select  fykcbz from GARVODOR_DM_ZCGZ_KCBZ  where SDXMCODE = '" + SqlLiteral(code) + "' and SFWJ = '" + wj + "' and YYQSRQ <= date('" + SqlLiteral(dt) + "')  order by yyqsrq desc LIMIT 1";
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            DataTable data = _service.GetTable(sql);
            for (int i = 0; i < data.Rows.Count; i++)
            {
                FYKCBZSETHFJZJG hfjzjg = new FYKCBZSETHFJZJG();
                // float.Parse throws on a null or non-numeric value. Going through float means
                // ToString gives the float's text form, so 5000 comes back as '5000'.
                hfjzjg.FYKCBZ = float.Parse(data.Rows[i][0].ToString());
                _list.Add(hfjzjg);
            }
            if (_list.Count > 0)
            {
                FYKCBZSETHFJZJG ttt = _list[0];
                return ttt.FYKCBZ.ToString();
            }
            // No standard for the date gives an empty string. GetFYKCBZ either passes it on or
            // fails to parse it, depending on the form.
            return string.Empty;
        }

        /// <summary>
        /// 生产表删除某帐期数据
        /// </summary>
        public static bool deleteMonthData(string tablename)
        {
            // wheresql includes the 'where' keyword for use in subqueries. wheresql3 is the same
            // filter without it, for appending after 'and'.
            string wheresql = " where  cYear='" + SysInfo.GSSKSSYear + "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            
            string wheresql3 = "cYear='" + SysInfo.GSSKSSYear + "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            string delsql4 = "";
            string delsql5 = "";
            string sqlstr = "";
            if (tablename == "T05001")
            {
                // For T05001, only current-period rows of taxpayers with no current-period row in
                // T05004, T05007, T05008, T05012 or T05015 are deleted. Taxpayers still present in
                // those forms keep their T05001 rows.
                sqlstr = "delete from t05001 where nsrid not in (select nsrid from t05004 " + wheresql + ") and nsrid not in (select nsrid from t05007 " + wheresql + ") and nsrid not in ( select nsrid from t05008 " + wheresql + ") and nsrid not in ( select nsrid from t05012 " + wheresql + ") and nsrid not in ( select nsrid from t05015 " + wheresql + ") and " + wheresql3;
            }
            else if (tablename == "T05002")
            {
                // T05002 rows are kept for taxpayers that have current-period T05014 rows.
                sqlstr = "delete from t05002 where nsrid not in (select nsrid from t05014 " + wheresql + ") and " + wheresql3;
                // The two detail tables are cleared by cid before the T05002 rows, because their
                // subquery reads T05002 and would find nothing once those rows were gone. The
                // outer filter uses the detail tables' own period columns.
                delsql4 = "delete from GARVODOR_WJRYXJMXB where cid  in (select cid from t05002 where nsrid not in (select nsrid from t05014 " + wheresql + ")) and " + wheresql3;
                delsql5 = "delete from GARVODOR_WJRYMSMXB where cid  in (select cid from t05002 where nsrid not in (select nsrid from t05014 " + wheresql + ")) and " + wheresql3;
            }
            
            else if (tablename == "T05012")
            {
                // T05012 is cleared by its back-pay year and month columns rather than the current
                // period.
                sqlstr = "delete from " + tablename + " where bfnf='" + SysInfo.CompensateYear + "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and bfyf='" + SysInfo.CompensateMonth + "' and YXBZ='Y'";
            }
            else if (tablename == "T05018")
            {
                // T05018 is deleted with the same whole-period filter as the default branch.
                sqlstr = "delete from " + tablename + wheresql;
            }
            else
            {
                sqlstr = "delete from " + tablename + wheresql;
            }
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            try
            {
                // The detail deletes run first, then the main delete. Any exception stops the
                // sequence and returns false.
                if (tablename == "T05002")
                {
                    _service.ExcuteCommandWithNonData(delsql4);
                    _service.ExcuteCommandWithNonData(delsql5);
                }
                _service.ExcuteCommandWithNonData(sqlstr);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static decimal GetConrolValue(Control con)
        {
            // Blank or whitespace text reads as 0. Other text must parse as a decimal in the
            // current culture, or a FormatException is thrown.
            return decimal.Parse(string.IsNullOrEmpty(con.Text.Trim()) ? "0" : con.Text.Trim());
        }

        public static int SumNSRS(int pclsh)
        {
            // Counts distinct taxpayer ids across every form of batch pclsh in the current period,
            // so a taxpayer on several forms counts once.
            return Convert.ToInt32(SumKJB("count(distinct v)", "NSRID", pclsh));
        }

        public static decimal getSRE(int pclsh)
        {
            // Sums the column mapped to SRE across all forms of the batch; no rows gives 0.
            return Convert.ToDecimal(SumKJB("sum(v)", "SRE", pclsh));
        }

        public static decimal getNSE(int pclsh)
        {
            // Sums the column mapped to SJYNSE in the same way.
            return Convert.ToDecimal(SumKJB("sum(v)", "SJYNSE", pclsh));
        }

        /// <summary>
        /// Aggregates the report column kjbField (TableInfo.m_RelateKJBFields) over the valid rows of batch pclsh
        /// of the current period in every form.
        /// </summary>
        private static object SumKJB(string agg, string kjbField, int pclsh)
        {
            List<string> sqls = new List<string>();
            // Every TableName value is tried. Forms whose TableInfo has no mapping for kjbField,
            // or an empty one, are left out of the union.
            foreach (TableName tn in Enum.GetValues(typeof(TableName)))
            {
                string col = new TableInfo(tn).m_RelateKJBFields[kjbField] as string;
                if (!string.IsNullOrEmpty(col))
                    sqls.Add("select " + col + " as v from " + tn + " where PCLSH=@p and cYear=@y and cPeriod=@m and YXBZ='Y'");
            }
            DataProviderService _service = Singleton<DataProviderService>.Instance;
            // The three parameters are created once and shared by every union branch, since each
            // branch uses the same names @p, @y and @m.
            IDbDataParameter[] pa = new IDbDataParameter[3];
            object[] values = { pclsh, SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth };
            for (int i = 0; i < 3; i++)
            {
                pa[i] = _service.GetDbFactory().CreateParameter();
                pa[i].ParameterName = new[] { "@p", "@y", "@m" }[i];
                pa[i].Value = values[i];
            }
            // The branches are joined with union all, so duplicate values are kept for sum. The
            // aggregate runs over the derived table t and returns one row.
            object o = _service.DoDataSet("select " + agg + " from (" + string.Join(" union all ", sqls.ToArray()) + ") t", pa).Tables[0].Rows[0][0];
            // A sum over no rows gives a database null, which is replaced by 0 so the Convert
            // calls in the callers succeed.
            return o == DBNull.Value ? 0 : o;
        }

        private static string SqlLiteral(string value)
        {
            // Null becomes an empty string and each single quote is doubled, so a'b becomes a''b
            // and the value fits inside a quoted SQL literal.
            return (value ?? "").Replace("'", "''");
        }

    }
}
