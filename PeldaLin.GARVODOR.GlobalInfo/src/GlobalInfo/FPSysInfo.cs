/*
 * Reads the current taxpayer's invoice settings from GARVODOR_KJYWRJCXX and keeps this machine's
 * client ID in GARVODOR_FP_LocalClient. Every read goes through FPSetting, which runs a
 * one-parameter query and returns the first cell trimmed, or an empty string. FPSettingInt turns
 * that text into a number and uses 0 when it cannot.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.GlobalInfo
{
    // Members the invoice parts (023-026) read: the taxpayer's invoice settings from the registration
    // data (GARVODOR_KJYWRJCXX, filled by the enterprise sync and 054's set-up), this machine's client ID.
    public sealed partial class SysInfo
    {
        /// <summary>发票上传期限（天）</summary>
        public static int CurrentFPSCQX
        {
            get { return FPSettingInt("select FPSCQX from GARVODOR_KJYWRJCXX where NSRDZDAH = @v", CurrentNSRDZDAH.ToString()); }
        }

        /// <summary>发票库存同步方式：1 网络，2 介质，3 两者</summary>
        public static int CurrentFPTBFS
        {
            get { return FPSettingInt("select FPTBFS from GARVODOR_KJYWRJCXX where NSRDZDAH = @v", CurrentNSRDZDAH.ToString()); }
        }

        /// <summary>税务机关核定的开票客户端数</summary>
        public static int GetClientCount()
        {
            return FPSettingInt("select FPKHDSL from GARVODOR_KJYWRJCXX where NSRDZDAH = @v", CurrentNSRDZDAH.ToString());
        }

        /// <summary>本机的开票客户端编号，未配置时为空串</summary>
        public static string GetClientID()
        {
            return FPSetting("select ClientID from GARVODOR_FP_LocalClient where NSRDZDAH = @v", CurrentNSRDZDAH.ToString());
        }

        /// <summary>保存本机的开票客户端编号</summary>
        public static void SaveClientID(string clientID)
        {
            // The delete runs before the insert, so after a full run at most one client ID row
            // remains for the taxpayer. The two statements are separate calls.
            DataProviderService service = Singleton<DataProviderService>.Instance;
            service.DoUpdateParameter("delete from GARVODOR_FP_LocalClient where NSRDZDAH = @v", new IDbDataParameter[] { FPParam("@v", CurrentNSRDZDAH.ToString()) });
            service.DoUpdateParameter("insert into GARVODOR_FP_LocalClient(NSRDZDAH, ClientID) values(@v, @c)",
                new IDbDataParameter[] { FPParam("@v", CurrentNSRDZDAH.ToString()), FPParam("@c", clientID) });
        }

        /// <summary>项目管理的不动产项目已在使用（已登记不动产项目）</summary>
        public static bool XMGL_BDC_Used()
        {
            // count(*) always returns one row, so the result is true when at least one project is
            // registered.
            return FPSettingInt("select count(*) from GARVODOR_XMGL_BDCYDJB where NSRDZDAH = @v", CurrentNSRDZDAH.ToString()) > 0;
        }

        private static int FPSettingInt(string sql, string value)
        {
            int i;
            // Empty or non-integer text gives 0, so a missing setting reads the same as a stored
            // zero.
            return int.TryParse(FPSetting(sql, value), out i) ? i : 0;
        }

        private static string FPSetting(string sql, string value)
        {
            DataSet ds = Singleton<DataProviderService>.Instance.DoDataSet(sql, new IDbDataParameter[] { FPParam("@v", value) });
            // No table or no row gives an empty string, and so does a NULL cell, because DBNull
            // converts to empty text.
            return ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 ? string.Empty : ds.Tables[0].Rows[0][0].ToString().Trim();
        }

        private static IDbDataParameter FPParam(string name, object value)
        {
            IDbDataParameter p = Singleton<DataProviderService>.Instance.GetDbFactory().CreateParameter();
            p.ParameterName = name;
            // A null value is sent as DBNull.Value, so the database receives NULL.
            p.Value = value ?? DBNull.Value;
            return p;
        }
    }
}
