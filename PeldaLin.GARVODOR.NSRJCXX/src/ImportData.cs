/*
 * Static helpers that build SELECT statements against GARVODOR_Tables4Import,
 * GARVODOR_Columns4Import or a named table and run them through the shared DataProviderService
 * instance. The lookups by name or code escape their value and read the first cell of the first
 * row, so a missing match throws.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    public class ImportData
    {
        public static DataSet GetNullTable(string tableName)
        {
            // The condition 1=0 returns the table's columns with no rows.
            string str = "select * from " + tableName + " where 1=0";
            return Query(str);
        }

        public static DataSet GetTable(string tableName)
        {
            string str = "select * from " + tableName;
            return Query(str);
        }

        public static DataSet GetNeedImportColumns()
        {
            string str = "SELECT * FROM GARVODOR_Columns4Import WHERE NeedImport = '1'";
            return Query(str);
        }

        private static DataSet Query(string selectoinString)
        {
            DataProviderService DataService = Singleton<DataProviderService>.Instance;
            return DataService.QueryData(selectoinString);
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote, so a'b becomes a''b inside the quoted literal; null stays
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        public static string GetTableCodeByName(string tableName)
        {
            string str = "select TableCode from GARVODOR_Tables4Import where TableName='" + EscapeSqlValue(tableName) + "'";
            DataSet ds = Query(str);
            return System.Convert.ToString(ds.Tables[0].Rows[0][0]);
        }

        public static string GetTableNameByCode(string tableCode)
        {
            string str = "select TableName from GARVODOR_Tables4Import where TableCode='" + EscapeSqlValue(tableCode) + "'";
            DataSet ds = Query(str);
            return System.Convert.ToString(ds.Tables[0].Rows[0][0]);
        }

        public static DataSet GetImportColumnsByTableCode(string tableCode)
        {
            // The subquery resolves the TableID for the code, and only columns flagged NeedImport
            // = '1' are returned.
            string str = "SELECT ColumnName,ColumnCode FROM GARVODOR_Columns4Import WHERE NeedImport = '1' and TableID = (select TableID from GARVODOR_Tables4Import where TableCode='" + EscapeSqlValue(tableCode) + "')";
            return Query(str);
        }
    }
}
