/*
 * Finds the latest ModifiedTime in a named table for a declaration period and stores its year,
 * month and day as strings in Year, Month and Day. The GetRQ overloads differ only in how the
 * period is chosen. One uses the current SysInfo year and period, one a given year and period, and
 * one the start and end dates from GetTaxationPeriod. Callers call GetRQ first and then read the
 * properties.
 */
using System;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using System.Data;
using PeldaLin.GARVODOR.GlobalInfo;


namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 获取填报日期类
    /// </summary>
    public class GetTBRQ
    {
        #region 字段
        /// <summary>
        /// These hold empty strings until a GetRQ call succeeds, and a later failed call keeps the
        /// previous values.
        /// </summary>
        private string _Year = string.Empty; //年
        private string _Month = string.Empty; //月
        private string _Day = string.Empty; //日
        #endregion

        #region 属性
        /// <summary>
        /// 年
        /// </summary>
        public string Year
        {
            get { return _Year; }
            set { _Year = value; }
        }
        /// <summary>
        /// 月
        /// </summary>
        public string Month
        {
            get { return _Month; }
            set { _Month = value; }
        }
        /// <summary>
        /// 日
        /// </summary>
        public string Day
        {
            get { return _Day; }
            set { _Day = value; }
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 获取填报日期
        /// </summary>
        /// <param name="_tn">数据表名称</param>
        public void GetRQ(string _tn)
        {
            try
            {
                // The table name goes in unquoted, so _tn must be a valid table name; top 1 with
                // descending order picks the most recent modification.
                string strSQL = "SELECT top 1 ModifiedTime FROM " + _tn + " WHERE cyear = '" + SysInfo.DeclarationYear + @"' and cperiod = '" + SysInfo.DeclarationMonth + @"' order by ModifiedTime desc ";

                DataSet ds = Singleton<DataProviderService>.Instance.QueryData(strSQL);

                // The parts are plain ToString values without padding, so month 3 becomes "3", not
                // "03". When no row matches, Rows[0] throws and the catch leaves the fields
                // unchanged.
                _Year = DateTime.Parse(ds.Tables[0].Rows[0]["ModifiedTime"].ToString()).Year.ToString();
                _Month = DateTime.Parse(ds.Tables[0].Rows[0]["ModifiedTime"].ToString()).Month.ToString();
                _Day = DateTime.Parse(ds.Tables[0].Rows[0]["ModifiedTime"].ToString()).Day.ToString();

            }
            catch
            {

            }

        }

        /// <summary>
        /// 根据年、月获取填报日期
        /// </summary>
        /// <param name="_tn">数据表名称</param>
        /// <param name="cyear">年</param>
        /// <param name="cmonth">月</param>
        public void GetRQ(string _tn,string cyear,string cmonth)
        {
            try
            {
                // Same as the first overload, except that the year and period come from the caller
                // and are quote-escaped.
                string strSQL = "SELECT top 1 ModifiedTime FROM " + _tn + " WHERE cyear = '" + FTCommonCheck.EscapeSql(cyear) + @"' and cperiod = '" + FTCommonCheck.EscapeSql(cmonth) + @"' order by ModifiedTime desc ";

                DataSet ds = Singleton<DataProviderService>.Instance.QueryData(strSQL);

                _Year = DateTime.Parse(ds.Tables[0].Rows[0]["ModifiedTime"].ToString()).Year.ToString();
                _Month = DateTime.Parse(ds.Tables[0].Rows[0]["ModifiedTime"].ToString()).Month.ToString();
                _Day = DateTime.Parse(ds.Tables[0].Rows[0]["ModifiedTime"].ToString()).Day.ToString();

            }
            catch
            {

            }

        }

        /// <summary>
        /// 获取填报日期
        /// </summary>
        /// <param name="_tn">数据表名称</param>
        /// <param name="type">是否含开始日期和结束日期</param>
        public void GetRQ(string _tn, bool type)
        {
            try
            {
                // int.Parse throws if the declaration year or month is not numeric, and the catch
                // then leaves the fields unchanged.
                TaxationPeriod tp = GlobalInfo.TaxInfo.GetTaxationPeriod("02", int.Parse(SysInfo.DeclarationYear), int.Parse(SysInfo.DeclarationMonth));
                // The # signs wrap date literals in this SQL dialect; a row must match both the
                // period's start date (SSSQ_Q) and its end date (SSSQ_Z).
                string strSQL = "SELECT top 1 ModifiedTime FROM " + _tn + " WHERE SSSQ_Q = #" + tp.StartDate + "# and SSSQ_Z = #" + tp.EndDate + "# order by ModifiedTime desc ";

                DataSet ds = Singleton<DataProviderService>.Instance.QueryData(strSQL);

                _Year = DateTime.Parse(ds.Tables[0].Rows[0]["ModifiedTime"].ToString()).Year.ToString();
                _Month = DateTime.Parse(ds.Tables[0].Rows[0]["ModifiedTime"].ToString()).Month.ToString();
                _Day = DateTime.Parse(ds.Tables[0].Rows[0]["ModifiedTime"].ToString()).Day.ToString();

            }
            catch 
            {
                
            }
        }

        #endregion
    }
}
