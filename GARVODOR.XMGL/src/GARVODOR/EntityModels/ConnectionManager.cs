/*
 * Builds an NHibernate property set in memory and passes it, with the given entity types, to
 * Castle ActiveRecord's ActiveRecordStarter.Initialize. InitSystemConnection reads the driver,
 * dialect, provider and show_sql values from the SystemCfg singleton. InitDataConnection fixes the
 * SQL Server driver settings in code instead. Both take the connection string from the
 * DataBaseSection custom section of ApplicationCfg. The listed types can be used through
 * ActiveRecord only after one of these calls.
 */
using System;
using System.Collections;
using Castle.ActiveRecord.Framework;
using Castle.ActiveRecord.Framework.Config;
using Castle.ActiveRecord;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.AppConfigService;

namespace GARVODOR.EntityModels
{
    public class ConnectionManager
    {
        public ConnectionManager()
        {
         }
        
        /// <summary>
        /// 初始化数据库
        /// 例：
        /// ConnectionManager.InitSystemConnection(
        /// typeof(JZYDJB),
        /// typeof(LSMC),
        /// typeof(HTYD),
        /// typeof(GCFB),
        /// typeof(JZYDJBNew),
        /// typeof(LSMCNew),
        /// typeof(HTYDNew),
        /// typeof(GCFBNew),
        /// typeof(GCFBNew),
        /// typeof(GCFBNew),
        ///  typeof(NSHD)
        ///);
        /// </summary>
        /// <param name="types">数据库中表的类名称组成的序列</param>
        public static void InitSystemConnection(params Type[] types)
        {
            // Two configuration singletons are used: SystemCfg supplies the NHibernate keys by
            // name, and ApplicationCfg supplies the custom section that holds the connection
            // string.
            ApplicationCfg myAppConfig = Singleton<ApplicationCfg>.Instance;
            SystemCfg mySystemCfg=Singleton<SystemCfg>.Instance;
            DataBaseSection dbSection = myAppConfig.GetCustomSection<DataBaseSection>("DataBaseSection");

            InPlaceConfigurationSource source = new InPlaceConfigurationSource();
            Hashtable properties = new Hashtable();
            // Each key is added once, because Hashtable.Add throws ArgumentException when the same
            // key is added twice.
            string driverClass = mySystemCfg.GetValue("hibernate.connection.driver_class");
            properties.Add("hibernate.connection.driver_class", driverClass);
            string dialect = mySystemCfg.GetValue("hibernate.dialect");
            properties.Add("hibernate.dialect", dialect);
            string provider = mySystemCfg.GetValue("hibernate.connection.provider");
            properties.Add("hibernate.connection.provider", provider);
            string connectionString = dbSection.ConnectionString;
            properties.Add("hibernate.connection.connection_string",connectionString);
            string showSql = mySystemCfg.GetValue("hibernate.show_sql");
            properties.Add("hibernate.show_sql", showSql);
            // Keying the properties by typeof(ActiveRecordBase) makes them the default
            // configuration for all ActiveRecord types, not for one class.
            source.Add(typeof(ActiveRecordBase), properties);
            // Only the types in the array are registered; an entity left out of the list is not
            // mapped by this initialization.
            ActiveRecordStarter.Initialize(source, types);
        }

        /// <summary>
        /// 用于原应用程序测试
        /// </summary>
        /// <param name="types">类名数组</param>
        public static void InitDataConnection(params Type[] types)
        {
            // Uses fixed SQL Server driver, dialect and provider settings, while the connection
            // string comes from the DataBaseSection custom section.
            InPlaceConfigurationSource source = new InPlaceConfigurationSource();
            Hashtable properties = new Hashtable();
            properties.Add("hibernate.connection.driver_class", "NHibernate.Driver.SqlClientDriver");
            properties.Add("hibernate.dialect", "NHibernate.Dialect.MsSql2000Dialect");
            properties.Add("hibernate.connection.provider", "NHibernate.Connection.DriverConnectionProvider");
            properties.Add("hibernate.connection.connection_string", Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection").ConnectionString);
            source.Add(typeof(ActiveRecordBase), properties);
            // Unlike InitSystemConnection, this method sets no hibernate.show_sql entry.
            ActiveRecordStarter.Initialize(source, types);
        }
    }
}
