/*
 * Reads and writes rows of the GARVODOR_CRJJL table through the shared DataProviderService
 * singleton, fetched fresh in each method. Rows can be looked up by taxpayer ID or by document
 * type and number, and a data set of changed rows can be saved back. Text values are quote-escaped
 * before they are placed into the SQL string.
 */
using System;
using System.Data;
using System.Linq;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    public class CRJJL
    {
        /// <summary>
        /// 根据纳税人ID获取纳税人常用基本信息数据集
        /// </summary>
        /// <param name="iNSRID">纳税人ID号</param>
        /// <returns></returns>
        public static DataSet GetCRJJL(int iNSRID)
        {
            //获取当前许可的数据库的连接
            DataProviderService objDataService = Singleton<DataProviderService>.Instance;
            // The integer is appended without quotes, so the condition compares NSR_ID as a
            // number, e.g. 42 gives "NSR_ID= 42".
            string sSQL = "select * from GARVODOR_CRJJL where NSR_ID= " + iNSRID;
            return objDataService.QueryData(sSQL);
        }
        /// <summary>
        /// 根据证件类型和证件号码获取纳税人常用基本信息数据集
        /// </summary>
        /// <param name="SSZLX">证件类型</param>
        /// <param name="SSZHM">证件号码</param>
        /// <returns></returns>
        public static DataSet GetCRJJL(string SSZLX, string SSZHM)
        {
            //获取当前许可的数据库的连接
            DataProviderService objDataService = Singleton<DataProviderService>.Instance;
            // Each value sits between single quotes after escaping; a null value concatenates as
            // empty, giving the literal ''.
            string sSQL = "select * from GARVODOR_CRJJL where ZJLX_DM = '" + EscapeSqlLiteral(SSZLX) + "' and NSRZJHM = '" + EscapeSqlLiteral(SSZHM) + "'";
            return objDataService.QueryData(sSQL);
        }
        /// <summary>
        /// 更新常用基本信息数据接口
        /// </summary>
        /// <param name="DevGridDataSet">状态为新增和修改的数据集</param>
        /// <returns></returns>
        public static bool UpdateSet(DataSet DevGridDataSet)
        {
            //获取当前许可的数据库的连接
            DataProviderService objDataService = Singleton<DataProviderService>.Instance;
            return objDataService.Update(DevGridDataSet, "");
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubling each quote keeps it inside the SQL literal: O'Brien becomes O''Brien; null
            // passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
