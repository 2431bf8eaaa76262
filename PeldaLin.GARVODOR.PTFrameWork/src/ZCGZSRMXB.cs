/*
 * Deletes rows tied to a given row in related tables: every TableName value is checked, delete SQL
 * is gathered from the tables that qualify, and the combined text runs in one call through the
 * shared DataProviderService.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
namespace PeldaLin.GARVODOR.PTFrameWork
{
    public class ZCGZSRMXB
    {
        /// <summary>
        /// 删除相关表
        /// </summary>
        public bool DeleteRelateTable(DataRow dr)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(BuildDeleteSql(dr));
            // An empty string means no table qualified, so no query is sent.
            if(!string.IsNullOrEmpty(sb.ToString()))
            {
                DataProviderService dps = Singleton<DataProviderService>.Instance;
                dps.QueryData(sb.ToString());
            }
            return true;
        }
        /// <summary>
        /// 构造删除sql
        /// </summary>
        private string BuildDeleteSql(DataRow dr)
        {
            StringBuilder sb = new StringBuilder();
            TableInfo ti;
            foreach (TableName tn in Enum.GetValues(typeof(TableName)))
            {
                ti = new TableInfo(tn);
                // A table contributes SQL only when it is marked as related and already holds data
                // for this period.
                if(ti.IsRelateTable && ti.ExistThisPeriodData())
                {
                    sb.Append(ti.BuildAutoDeleteSql(dr));
                }
            }
            return sb.ToString();
        }
    }
}
