/*
 * Writes, reads, deletes and saves rows of the GARVODOR_log table through the shared
 * DataProviderService singleton. Each WriteLog builds an insert statement as text, wrapping every
 * value in single quotes, and runs it as a non-query. The first overload takes the user from
 * LogInService and the taxpayer id from SysInfo; the second takes the id as an argument. Deletion
 * is limited to the current taxpayer id plus extra SQL from the caller.
 */
using System;
using System.Data;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.LoginService;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.LogServices
{
    #region 日志记录模块类型
    /// <summary>
    /// Each member's name, via ToString, is the text stored in the type column, so renaming a
    /// member changes what new rows hold.
    /// </summary>
    public enum LogType
    {
        数据导入,
        纳税人基础信息,
        车船基础信息,
        车船申报明细信息,
        数据库,
        申报表填写,
        申报反馈,
        社保费明细,
        系统用户,
        发票管理,
        远程备份,
        委托代征,
        SYSTEM, System, ERR, ERROR, Error, Exception, SysException, Debug, debug, INFO, Normal,
        AppLog, NetManagement, HandleTaxData, FPMANAGEMENT, User, General, Module, Operation
    }
    #endregion

    /// <summary>
    /// 日志记录服务
    /// </summary>
    public static class LogService
    {
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="opertype">日志类型</param>
        /// <param name="descript">描述</param>
        public static void WriteLog(LogType opertype,string descript)
        {
            string cmdStr = "insert into GARVODOR_log(Ticket,type,OprDate,Descript,NSRDZDAH) values(";
            string curUser = Singleton<LogInService>.Instance.CurrentUser.UserName;
            // DateTime.ToString() with no format uses the current culture, so the stored date text
            // depends on the machine's settings.
            string curTime = DateTime.Now.ToString();
            // Quote doubles apostrophes, so O'Neil is written as 'O''Neil' and stays one SQL
            // literal; a null value becomes '' because concatenation treats null as empty.
            cmdStr += "'" + Quote(curUser) + "','" + opertype.ToString() + "','" + curTime + "','" + Quote(descript) + "','" + Quote(SysInfo.CurrentNSRDZDAH.ToString()) + "')";

            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(cmdStr);
        }

        public static void WriteLog(LogType opertype, string descript,string nsrdzdah)
        {
            string cmdStr = "insert into GARVODOR_log(Ticket,type,OprDate,Descript,NSRDZDAH) values(";
            // The user is the fixed text admin and is not passed through Quote.
            string curUser = "admin";
            string curTime = DateTime.Now.ToString();
            cmdStr += "'" + curUser + "','" + opertype.ToString() + "','" + curTime + "','" + Quote(descript) + "','" + Quote(nsrdzdah) + "')";

            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(cmdStr);
        }

        /// <summary>
        /// 读取日志
        /// </summary>
        /// <returns>满足条件日志</returns>
        public static DataTable ReadLog(string sql)
        {
            return Singleton<DataProviderService>.Instance.GetTable(sql);
        }

        /// <summary>
        /// 删除日志
        /// </summary>
        /// <param name="filter">附加条件</param>
        public static void DeleteLogs(string filter)
        { 
            // The filter is appended as written after the taxpayer condition, so it must be empty
            // or begin with a connective such as "and ...". An empty filter deletes every row of
            // the current taxpayer.
            string cmdStr  = "delete GARVODOR_log  where NSRDZDAH='" + SysInfo.CurrentNSRDZDAH.ToString() + "' " + filter;
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(cmdStr);
        }

        /// <summary>
        /// 更新日志
        /// </summary>
        /// <param name="tab">日志对应内存表</param>
        public static void UpdateLogs(DataTable tab)
        {
           // The changes are saved through the table's owning DataSet, so tab must belong to a
           // DataSet.
           Singleton<DataProviderService>.Instance.Update(tab.DataSet, "GARVODOR_Log");
        }

        private static string Quote(string value)
        {
            // Null is returned unchanged, and the callers' concatenation then writes an empty
            // literal.
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }
    }
}
