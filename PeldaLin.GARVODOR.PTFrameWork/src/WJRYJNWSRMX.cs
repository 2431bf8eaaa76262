using System;
using System.Data;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>
    ///个税信息基础数据状态
    /// </summary>
    public class WJRYJNWSRMX
    {
        ///<summary>
        ///获取个税信息表信息DataSet
        ///</summary>
        ///<param> iWJRYID 外籍人员ID</param>
        ///<param> strTableCode 表代码</param>
        ///<param> CID 公司ID</param>
        public static DataSet GetWJRYXX(int iWJRYID, string strTableCode, long CID)
        {
            // Only TableCode is quoted, so a single quote in it is doubled to keep the literal
            // closed; a null code becomes an empty code. WJRYID and CID are numeric and need no
            // quoting.
            string sql = "select * from GARVODOR_WJRYXJMXB where WJRYID= " + iWJRYID + " and TableCode ='" + (strTableCode ?? "").Replace("'", "''") + "' and CID=" + CID;
            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            return dataService.QueryData(sql);
        }

        ///<summary>
        ///Update DataSet
        ///</summary>
        ///<param> DevGridDataSet 要保存的数据</param>
        public static bool UpdateSet(DataSet DevGridDataSet)
        {
            DataProviderService dataService = Singleton<DataProviderService>.Instance;

            // Saves the whole DataSet to GARVODOR_WJRYXJMXB, the same table GetWJRYXX reads, and
            // returns the provider's success flag.
            return dataService.Update(DevGridDataSet, "GARVODOR_WJRYXJMXB");
        }
    }
}
