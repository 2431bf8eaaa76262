/*
 * Stores credentials in the GARVODOR_Credit table. It builds SQL text and runs it through the
 * shared DataProviderService singleton. ProvidersHelper calls Initialize while CreditManager
 * starts up. The write methods turn a false result or any exception into CredActionStatus.Unknown.
 * GetCreditByBM maps the first matching row into a CredHelper. String values go through SqlEscape
 * before they are joined into quoted literals.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Web;
using System.Web.Security;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder;
using PeldaLin.GARVODOR.DataProveder.Service;

using PeldaLin.GARVODOR.Types;
using PeldaLin.GARVODOR.AppConfigService;
using System.Data;

namespace PeldaLin.GARVODOR.Credit
{
    public class SqlCreditProvider : CreditProvider
    {
        private string connectionString;

        /// <summary>
        /// 使用配置值初始化 SqlCreditProvider。
        /// </summary>
        /// <param name="name">提供程序的名称对象。</param>
        /// <param name="config">一个 indexed 类型对象，它包含要分配给在 web.config 中声明的提供程序实例的值。</param>
        public override void Initialize(string name, NameValueCollection config)
        {
            // 确认已收到有效的配置值。
            if (config == null || config.Count == 0)
                throw new ArgumentNullException("You must supply a valid configuration dictionary.");

            // 添加说明到 config 集合。
            if (String.IsNullOrEmpty(config["description"]))
            {
                // The key is removed first because NameValueCollection.Add appends to an existing
                // key instead of replacing it. An empty description would otherwise become a
                // comma-joined value.
                config.Remove("description");
                config.Add("description", "Put a localized description here.");
            }

            // 调用基本的配置参数初始化。
            base.Initialize(name, config);

            // The connection string comes from the "DataBaseSection" section, not from this
            // provider's own attributes.
            DataBaseSection section = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
            this.connectionString = section.ConnectionString;
        }

        public override string DoWork()
        {
            return "Some information here.....";
        }

        /// <summary>
        /// 按照编号_删除以前的算证条目
        /// </summary>
        /// <param name="credit">算证对象</param>
        public override CredActionStatus CredInstall(CredHelper credit)
        {
            CredHelper ch = new CredHelper();

            // ch now refers to the caller's object, so the new instance above is dropped.
            ch = credit;

            // A null code makes SqlEscape return null, and joining null yields an empty literal
            // ''.
            string kjywrbm = SqlEscape(ch.KJYWRBM);


            // Stores the enum member name, for example CERT or KEY. GetCreditByBM compares it back
            // against "CERT".
            string kind = SqlEscape(((CredType)ch.CredType).ToString());
            string cre = SqlEscape(ch.Key);
            string notes = SqlEscape(ch.Notes);

            // Both statements go in one command text. Every existing row with this KJYWRBM is
            // deleted, then one new row is inserted with the type, key and notes. The ID column is
            // not written here.
            string SqlComm = "Delete from GARVODOR_Credit Where KJYWRBM='" + kjywrbm + "';"
                + "INSERT INTO GARVODOR_Credit (KJYWRBM, CredType, Cred, Notes) VALUES ('" + kjywrbm + "','" + kind + "','" + cre + "','" + notes + "')";

            DataProviderService db = Singleton<DataProviderService>.Instance;
            bool success = false;
            try
            {
                success = db.ExcuteCommandWithNonData(SqlComm);
            }
            catch (Exception)
            {
            }
            // A thrown exception leaves success false, so it is reported as Unknown rather than
            // passed to the caller.
            if (!success)
                return CredActionStatus.Unknown;
            else
                return CredActionStatus.Success;
        }

        /// <summary>
        /// 按编号_删除以前的算证条目
        /// </summary>
        public override CredActionStatus CredDeleteByBM(string kjywrbm)
        {
            string SqlComm = "DELETE FROM GARVODOR_Credit WHERE (KJYWRBM = '" + SqlEscape(kjywrbm) + "')";

            DataProviderService db = Singleton<DataProviderService>.Instance;
            bool success = false;
            try
            {
                success = db.ExcuteCommandWithNonData(SqlComm);
            }
            catch (Exception)
            {
            }
            if (!success)
                return CredActionStatus.Unknown;
            else
                return CredActionStatus.Success;
        }

        /// <summary>
        /// 按ID号删除以前的算证条目
        /// </summary>
        public override CredActionStatus CredDeleteByID(int credId)
        {
            // credId is an int, so it is written as digits without quotes; for example 42 gives
            // "WHERE (ID = 42)".
            string SqlComm = "DELETE FROM GARVODOR_Credit WHERE (ID = " + credId + ")";

            DataProviderService db = Singleton<DataProviderService>.Instance;
            bool success = false;
            try
            {
                success = db.ExcuteCommandWithNonData(SqlComm);
            }
            catch (Exception)
            {
            }
            if (!success)
                return CredActionStatus.Unknown;
            else
                return CredActionStatus.Success;
        }

        /// <summary>
        /// 取得会计业务办理码_的电子算证
        /// </summary>
        /// <param name="kjywrbm">编号</param>
        public override CredHelper GetCreditByBM(string kjywrbm)
        {
            string SqlComm = "SELECT ID, KJYWRBM, CredType, Cred, Notes FROM GARVODOR_Credit where KJYWRBM='" + SqlEscape(kjywrbm) + "'";

            DataProviderService db = Singleton<DataProviderService>.Instance;

            DataSet ds = new DataSet();
            // Unlike the write methods, no try block surrounds this call, so exceptions from
            // QueryData reach the caller.
            ds = db.QueryData(SqlComm);
            // Returns null when no row matches; with duplicates only the first
            // is used.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;
            DataRow row = ds.Tables[0].Rows[0];

            CredHelper ch = new CredHelper();
            // Calling ToString on a database null gives an empty string, so a row with null Notes
            // yields "" rather than null.
            ch.Id = row["ID"].ToString();
            ch.KJYWRBM = row["KJYWRBM"].ToString();        
            // The comparison is exact and case-sensitive, so any other text, such as "cert" or an
            // empty value, becomes KEY.
            if (row["CredType"].ToString().Equals("CERT"))
            {
                ch.CredType = CredType.CERT;
            }
            else
            {
                ch.CredType = CredType.KEY;
            }
            ch.Key = row["Cred"].ToString();
            ch.Notes = row["Notes"].ToString();
            
            return ch;
        }

        /// <summary>
        /// Doubles each single quote so it stays inside a quoted literal; for example O'Neil
        /// becomes O''Neil. A null input stays null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
