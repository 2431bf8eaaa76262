/*
 * Static entry points for database access: each call fetches the shared DataProviderService
 * singleton and passes its arguments straight through, so this class keeps no connection or state
 * of its own.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.GlobalInfo;
namespace PeldaLin.GARVODOR.WTDZ
{
    public class DBHandle
    {
        /// <summary>
        /// Hands both arrays to the provider's transactional update and returns its success flag
        /// unchanged.
        /// </summary>
        public static bool Update(DataSet[] ds, String[] tableName)
        {
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService db = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            return db.UpdateDataSetsWithTransaction(ds, tableName);
        }

        /// <summary>
        /// Runs the SQL text outside a transaction and returns the provider's DataSet as is.
        /// </summary>
        public static DataSet Query(String sqlStr)
        {
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService db = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            return db.QueryDataWithoutTranscation(sqlStr);
        }
        public static Boolean Execute(String lstSQL)
        {
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService db = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            return db.ExcuteCommandWithNonData(lstSQL);
        }

    }
}
