/*
 * Describes one financial report entry by its name, code, year, period and the name of a form to
 * run, all fixed at construction and exposed read-only. The constructor sets whether the entry is
 * enabled from its period and code. GetHaveDataState asks the shared DataProviderService how many
 * stored cell rows exist for this report, year, period and the current EnterpriseInfo.NSRDZDAH.
 * Equality and hashing use only the report code, and ToString returns the name.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.Utilities;
using System.Data.SqlClient;


namespace PeldaLin.GARVODOR.CICTaxModule
{
    public class FinancialReportItem
    {

        #region 成员变量
        private string reportName;
        private string reportCode;
        private string reportYear;
        private string reportPeriod;
        private string execFormName;
        private bool isEnabled;

        /// <summary>
        /// Shared instance obtained from Singleton, so every item queries through the same
        /// provider.
        /// </summary>
        private DataProviderService dataProv = Singleton<DataProviderService>.Instance;

        #endregion


        #region 构之造

        /// <param name="reportName">表单名称</param>
        /// <param name="reportCode">表单编码</param>
        /// <param name="reportYear">表单年份</param>
        /// <param name="reportPeriod">表单月份</param>
        /// <param name="execFormName">执行窗体名称</param>
        public FinancialReportItem(
            string reportName,
            string reportCode,
            string reportYear,
            string reportPeriod,
            string execFormName)
        {
            // reportPeriod must not be null because Equals is called on it below; reportCode must
            // also be non-null whenever the period is not "-1".
            this.reportName = reportName;// 报表名称
            this.reportCode = reportCode;// 报表编码
            this.reportPeriod = reportPeriod;// 报表期间
            // 决定报表是否可用
            if (this.reportPeriod.Equals("-1"))
            {// 年度报表
                this.isEnabled = true;
            }
            else
            {
                // 为了解决财务报表级联的问题，针对特殊年度报表采取特殊处理的方式--“屏蔽打开”
                if(reportCode.Equals("21001372")
                    || reportCode.Equals("21001387"))                {
                    // Only items whose period is not "-1" and whose code is one of these two are
                    // disabled; the same codes with period "-1" stay enabled.
                    this.isEnabled = false;
                }
                else
                {
                    this.isEnabled = true;
                }
            }
            this.reportYear = reportYear;
            this.execFormName = execFormName;// 执行窗体名称
        }

        #endregion


        #region 公共变量
        /// <summary>
        /// 用以显示在TreeView节点上的财务报表名称
        /// </summary>
        public string ReportName
        {
            get { return this.reportName; }
        }

        /// <summary>
        /// 财务报表编码
        /// </summary>
        public string ReportCode
        {
            get { return this.reportCode; }
        }       

        /// <summary>
        /// 财务期间：年、月
        /// </summary>
        public string ReportPeriod
        {
            get {
                return this.reportPeriod;
            }
        }

        /// <summary>
        /// 财务年份
        /// </summary>
        public string ReporYear
        {
            get
            {
                return this.reportYear;
            }
        }

        /// <summary>
        /// Set once in the constructor and never changed afterwards.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
        }

        /// <summary>
        /// 窗体全称
        /// </summary>
        public string ExecFormName
        {
            get { return this.execFormName; }
        }

        #endregion
        #region 方法
        /// <summary>
        /// /判断当前表单是否有表数据
        /// </summary>
        /// <returns>满足条件返回true，不满足返回false</returns>
        public bool GetHaveDataState()
        {
            bool res = true;
            // Values are inserted as quoted text, except the enterprise id, which is inserted as a
            // number.
            string sql = "select count(*) from ft_cl_celldata where cRepCode='{0}' and cYear='{1}' and cPeriod='{2}' and iEnpInfoID={3}";
            // Each text value has its single quotes doubled first, so a code such as O'x becomes
            // O''x inside the literal; a null value is formatted by string.Format as an empty
            // string.
            sql = string.Format(sql, EscapeSql(reportCode), EscapeSql(reportYear), EscapeSql(reportPeriod), EnterpriseInfo.NSRDZDAH.ToString());
            // Any count other than zero leaves the result true; a null scalar converts to 0 and
            // gives false.
            if (Convert.ToInt32(dataProv.GetScalar(sql)) == 0)
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null passes through unchanged instead of throwing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 重写Equals方法
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is FinancialReportItem))
                return false;

            // Only the code is compared, so two items with the same code but different year or
            // period are equal.
            return ((FinancialReportItem)obj).reportCode.Equals(reportCode);
        }

        /// <summary>
        /// 重写GetHashCode方法
        /// </summary>
        public override int GetHashCode()
        {
            // Hash is the sum of the code's ASCII byte values, matching Equals by depending only
            // on reportCode; for example "AB" gives 65 + 66 = 131. Characters outside ASCII are
            // encoded as '?' (63).
            byte[] b = Encoding.ASCII.GetBytes(reportCode);
            int hc = 0;
            foreach (byte o in b)
            {
                hc += o;
            }
            return hc;
        }

        /// <summary>
        /// 重写ToString方法，只返回报表名称
        /// </summary>
        /// <returns>报表名称</returns>
        public override string ToString()
        {
            // Name only; code, year and period are left out.
            return reportName;
        }

        #endregion
    }
}
