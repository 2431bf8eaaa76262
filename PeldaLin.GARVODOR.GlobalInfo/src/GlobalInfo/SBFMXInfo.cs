/*
 * Reads two social-insurance detail settings through Setting. Setting is the shared SysInfo helper
 * that runs a query with one parameter named @v and returns the first cell as trimmed text.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.GlobalInfo
{
    // Members the social-insurance detail (053 SBFMX) reads.
    public sealed partial class SysInfo
    {
        /// <summary>当前操作员可填写社保费明细表（用户的 AllowedToAccessSBF 为 Y）</summary>
        public static bool CanAccessSBFMX
        {
            // Only the exact text Y grants access, so a missing user or any other value gives
            // false.
            get { return Setting("select AllowedToAccessSBF from GARVODOR_Users where UserName = @v", CurrentOperator) == "Y"; }
        }

        /// <summary>社保费明细的上月实际工资是否取整到元（纳税人设置 SYGZSFQZDY 为 Y）</summary>
        public static bool GetSYGZSFQZDY()
        {
            return Setting("select SYGZSFQZDY from GARVODOR_KJYWRJCXX where NSRDZDAH = @v", CurrentNSRDZDAH.ToString()) == "Y";
        }

        private static string Setting(string sql, string value)
        {
            DataProviderService service = Singleton<DataProviderService>.Instance;
            IDbDataParameter p = service.GetDbFactory().CreateParameter();
            p.ParameterName = "@v";
            // A null value is sent as DBNull.Value.
            p.Value = (object)value ?? DBNull.Value;
            DataSet ds = service.DoDataSet(sql, new IDbDataParameter[] { p });
            // No table or no row yields an empty string, so callers compare against fixed text and
            // never receive null.
            return ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 ? string.Empty : ds.Tables[0].Rows[0][0].ToString().Trim();
        }
    }
}
