/*
 * Computes relief amounts from the database for the taxpayer record in SysInfo.CurrentNSRDZDAH,
 * reading approval rows from GARVODOR_WS_JMS_SPJG and declaration rows from GARVODOR_TIntegration.
 * YearMaxJM finds the approval periods that cover a tax period, sums each period's SE and prorates
 * it to the months falling in the tax year through CalcYearJM and the month-counting DateDiff,
 * keeping the smallest result. SumJMSEBefore totals the amounts already declared in a year for one
 * code, leaving out the declaration now being applied. Every query is built as text, with # date
 * delimiters for Access and quotes for other databases, and string arguments pass through SqlText.
 * The class keeps no state of its own.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.FullBizStatusSrv ;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.GlobalInfo;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 预授权额度
    /// </summary>
    public static class SpecialJM
    {
        /// <summary>
        /// Returns 0 when no approval period covers the whole tax period or no period yields a sum;
        /// otherwise returns the smallest prorated amount among the matching periods.
        /// </summary>
        public static double YearMaxJM(string taxStartDate,string taxEndDate,string jmdm)
        {
            double ret = 0;
            string sql = "";

            // Access needs # around date literals and accepts the derived table without an alias;
            // other databases get quoted dates and the alias T, which many SQL engines require on
            // a derived table.
            if (SysInfo.DBType == DataBaseType.Access)
            {
                sql = "SELECT distinct(SSSQ_Q), SSSQ_Z FROM (SELECT distinct(SSSQ_Z),SSSQ_Q FROM GARVODOR_WS_JMS_SPJG "+
                    "WHERE NSRDZDAH ="+ SysInfo.CurrentNSRDZDAH + " AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<=#"+SqlText(taxStartDate)+"# AND SSSQ_Z>=#"+SqlText(taxEndDate)+
                    "# and JMYY_DM='"+SqlText(jmdm)+"')";
            }
            else
            {
                sql = ("SELECT distinct(SSSQ_Q), SSSQ_Z FROM ("+ 
                                         "SELECT distinct(SSSQ_Z),SSSQ_Q FROM GARVODOR_WS_JMS_SPJG WHERE NSRDZDAH ="+SysInfo.CurrentNSRDZDAH+
                                         " AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<='" +SqlText(taxStartDate)+"' AND SSSQ_Z>='"+SqlText(taxEndDate)+"' and JMYY_DM='"+SqlText(jmdm) +"') T");
            }
               
             DataSet ods=  Singleton<DataProviderService>.Instance.QueryData(sql);
             if (ods == null||ods.Tables[0].Rows.Count==0)
             {
                 return ret;
             }

             double min = 99999999999.9999;
             for (int i = 0; i < ods.Tables[0].Rows.Count; i++)
             {
                 // Both dates are rewritten as yyyy-MM-dd so the exact-match comparison below uses
                 // one fixed literal form, whatever form the first query returned.
                 string startDate = DateTime.Parse(ods.Tables[0].Rows[i]["SSSQ_Q"].ToString()).ToString("yyyy-MM-dd");
                 string endDate = DateTime.Parse(ods.Tables[0].Rows[i]["SSSQ_Z"].ToString()).ToString("yyyy-MM-dd");
                 sql = "select Sum(SE) AS JME from GARVODOR_WS_JMS_SPJG WHERE NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " and JMYY_DM='" + SqlText(jmdm) + "'";
                 if (SysInfo.DBType == DataBaseType.Access)
                 {
                     sql += " AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q=#" + startDate + "# AND SSSQ_Z=#" + endDate + "# ";
                 }
                 else
                 {
                     sql += " AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q='" + startDate + "' AND SSSQ_Z='" + endDate+"'";
                 }
                 DataSet dsJmspjg = Singleton<DataProviderService>.Instance.QueryData(sql);
                 if(dsJmspjg == null || dsJmspjg.Tables[0].Rows.Count == 0)
                 {
                     continue;
                 }
                 // The year passed on is the first four characters of taxStartDate, so
                 // taxStartDate must begin with a four-digit year.
                 double tmpJM = CalcYearJM(Double.Parse(dsJmspjg.Tables[0].Rows[0]["JME"].ToString()),startDate,endDate,taxStartDate.Substring(0,4));
                 // Keeps the minimum: if two periods prorate to 600 and 450, ret ends as 450.
                 if (min >= tmpJM)
                 {
                     min = tmpJM;
                 }
                 ret = min;
             }
             return ret;

        }

        /// <summary>
        /// 申请减免后，审信减免额超出减免总额度时，按还可减免额度上限填写申报表，减免分配到各月。
        /// </summary>
        public static double SumJMSEBefore(string jmxzdm, string year)
        {
            string sdqsrq = year + "-01-01";
            string sdjzrq = year + "-12-31";
            double dSum = 0;
            string cBiaojiefu = "";
            if (SysInfo.DBType == DataBaseType.Access)
                cBiaojiefu = "#";
            else
                cBiaojiefu = "'";

            // Takes only successfully declared rows (SBCGBZ=1) whose period lies wholly inside the
            // year; LIKE is a coarse prefilter, and the exact code match is made after the split
            // below.
            string cSql = "select * from GARVODOR_TIntegration where sdqsrq >=" + cBiaojiefu + sdqsrq + cBiaojiefu + " and SDJZRQ<=" + cBiaojiefu + sdjzrq + cBiaojiefu +
                          " and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " and SBCGBZ=1 and JMXZ_DM like '%" + SqlText(jmxzdm) +"%'";
            DataSet ds = Singleton<DataProviderService>.Instance.QueryData(cSql);
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count;i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    // Skips the row for the declaration now in progress, matched by declaration
                    // year, month and the batch number ApplySerNo, so its amount is not counted.
                    if (dr["cYear"].ToString() == SysInfo.DeclarationYear && dr["cPeriod"].ToString() == SysInfo.DeclarationMonth && dr["PCLSH"].ToString() == Singleton<FullBizStatusService>.Instance.ApplySerNo.ToString())
                    {
                        continue; 
                    }

                    // JMXZ_DM and JMSE are parallel lists joined by '|': with JMXZ_DM "A01|B02",
                    // JMSE "100|250" and code B02, 250 is added. Only the first exact match in a
                    // row counts.
                    string[] strJmxzdm = dr["JMXZ_DM"].ToString().Split('|');
                    string[] strJMSE = dr["JMSE"].ToString().Split('|');

                    for (int j = 0; j < strJmxzdm.Length; j++)
                    {
                        if (strJmxzdm[j] == jmxzdm)
                        {
                            dSum += System.Convert.ToDouble(strJMSE[j]);
                            break;
                        }

                    }
                }
            }

            return dSum;

        }
        /// <summary>
        /// Prorates SE by months: the year's bounds are clamped to the period, then SE is divided
        /// by the period's months and multiplied by the overlap. For SE 1200, period 2023-07-01 to
        /// 2024-06-30 and Year 2024: 12 total months, overlap 2024-01-01 to 2024-06-30 is 6 months,
        /// result 600.
        /// </summary>
        private static double CalcYearJM(double SE, string sStartDate, string sEndDate, string Year)
        {
            DateTime tYearStart = DateTime.Parse(Year + "-1-1");
            DateTime tYearEnd = DateTime.Parse(Year + "-12-31");
            DateTime tStartDate = DateTime.Parse(sStartDate);
            DateTime tEndDate = DateTime.Parse(sEndDate);

            if (tYearStart <= tStartDate)
            {
                tYearStart = tStartDate;
            }
            if (tYearEnd >= tEndDate)
            {
                tYearEnd = tEndDate;
            }
            int iTotalMonth = SpecialJM.DateDiff(tStartDate,tEndDate);
            int iMonth = SpecialJM.DateDiff(tYearStart, tYearEnd);
            // Math.Round with no mode rounds halves to even, so 2.5 becomes 2.
            return Math.Round((SE/iTotalMonth)*iMonth, 0);
        }
        /// <summary>
        /// 日期函数
        /// </summary>
        public static int DateDiff(DateTime startDate, DateTime endDate)
        {
            // Counts calendar months inclusively and ignores the day: 2024-01-15 to 2024-03-01
            // gives 3, and two dates in the same month give 1.
            return (endDate.Year - startDate.Year)*12 + endDate.Month - startDate.Month + 1;
        }

        /// <summary>
        /// The unit name is matched case-insensitively and an unknown unit returns 0. Year and
        /// month use a 365-day year, and the result is negative when endDate precedes startDate.
        /// </summary>
        public static double DateDiff(string howtocompare,DateTime startDate,DateTime endDate)
        {
            double diff=0;
            TimeSpan ts = new TimeSpan(endDate.Ticks - startDate.Ticks);
            switch (howtocompare.ToLower())
            {
                case "year":
                    diff=Convert.ToDouble(ts.TotalDays/365);
                    break;
                case "month":
                    diff=Convert.ToDouble(ts.TotalDays/365*12);
                    break;
                case "day":
                    diff=Convert.ToDouble(ts.TotalDays);
                    break;
                case "hour":
                    diff=Convert.ToDouble(ts.TotalHours);
                    break;
                case "minute":
                    diff=Convert.ToDouble(ts.TotalMinutes);
                    break;
                case "second":
                    diff=Convert.ToDouble(ts.TotalSeconds);
                    break;
            }
            return diff;
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; null
            // passes through as null.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
