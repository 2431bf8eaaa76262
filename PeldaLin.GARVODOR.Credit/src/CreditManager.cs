/*
 * Gives static access to the credit provider chosen in configuration. The static constructor runs
 * Initialize once, before any member is first used. Initialize reads "CreditSection", creates
 * every listed provider, locks the collection and picks the default by name. Every public method
 * forwards to that default provider, and the write methods turn its CredActionStatus into a bool.
 */
using System;
using System.Configuration;
using System.Configuration.Provider;
using System.Web.Configuration;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.Types;
using System.Data.SqlClient;

using PeldaLin.GARVODOR.DataProveder.Service;
using System.Data.Common;

namespace PeldaLin.GARVODOR.Credit
{
    #region Service Manager
    /// <summary>
    /// CreditManager 的摘要说明
    /// </summary>
    public class CreditManager
    {
        /// <summary>
        /// Initialize sets this to true whether it succeeds or fails, and a failure is also kept in
        /// initializationException.
        /// </summary>
        private static bool isInitialized = false;
        private static Exception initializationException = null;
        private static object initializationLock = new object();

        private static CreditProvider defaultProvider = null;
        private static CreditProviderCollection providerCollection = null;

        /// <summary>
        /// 默认凭证提供程序
        /// </summary>
        public static CreditProvider Provider
        {
            get { return defaultProvider; }
        }

        /// <summary>
        /// 已初始化的凭证提供程序集合
        /// </summary>
        public static CreditProviderCollection Providers
        {
            get { return providerCollection; }
        }

        /// <summary>
        /// If Initialize throws here, the runtime raises a TypeInitializationException, and every
        /// later use of CreditManager throws again.
        /// </summary>
        static CreditManager()
        {
            Initialize();
        }

        private static void Initialize()
        {
            try
            {
                CreditConfiguration config = Singleton<ApplicationCfg>.Instance.GetCustomSection<CreditConfiguration>("CreditSection");
                // At least one provider entry is needed, even though the default name is checked
                // separately below.
                if (config.DefaultProvider == null || config.Providers == null || config.Providers.Count < 1)
                    throw new ProviderException("You must specify a valid default provider.");

                // Load registered providers and point defaultProvider to the default
                // provider
                providerCollection = new CreditProviderCollection();

                // Creates each entry from its type attribute and calls its Initialize with the
                // entry's attributes. CreditProviderCollection.Add rejects any instance that is
                // not a CreditProvider.
                ProvidersHelper.InstantiateProviders(config.Providers, providerCollection, typeof(CreditProvider));

                // Make the collection read-only. 
                providerCollection.SetReadOnly();

                // Retrieve the DefaultProvider property value from the configuration object
                // and set the defaultProvider private property. 
                defaultProvider = providerCollection[config.DefaultProvider];

                // If the default provider is not found, throw an exception.
                if (defaultProvider == null)
                    throw new ConfigurationErrorsException
                        ("You must specify a default provider for the feature.",
                         config.ElementInformation.Properties["defaultProvider"].Source,
                        config.ElementInformation.Properties["defaultProvider"].LineNumber);
            }
            catch (Exception exception)
            {
                // The failure is recorded and the flag is set before rethrowing, so the static
                // constructor still sees the exception.
                initializationException = exception;
                isInitialized = true;
                throw exception;
            }
            isInitialized = true;
        }

        /// <summary>
        /// 负责的工作
        /// </summary>
        public static string DoWork()
        {
            return Provider.DoWork();
        }

        /// <summary>
        /// 安装算证时的把算证写入数据库
        /// </summary>
        /// <param name="credit">算证对象，包含算证信息</param>
        /// <returns>true:成功插入，false:不成功插入</returns>
        public static bool CreditInstall(CredHelper credit)
        {
            // Only Success gives true; Unknown and every other status give false.
            CredActionStatus status = Provider.CredInstall(credit);
            if (status == CredActionStatus.Success)
                return true;
            return false;
        }

        /// <summary>
        /// 根据会计业务办理码_来删除算证条目
        /// </summary>
        /// <param name="kjywrbm">会计业务办理码_</param>
        /// <returns>true:成功删除，false:不成功删除</returns>
        public static bool CreditDeleteByBM(string kjywrbm)
        {
            CredActionStatus status = Provider.CredDeleteByBM(kjywrbm);
            if (status == CredActionStatus.Success)
                return true;
            return false;
        }

        /// <summary>
        /// 根据 凭证ID
        /// </summary>
        public static bool CreditDeleteByBM(int id)
        {
            // An int argument selects this overload, and it deletes by the ID column, not by
            // KJYWRBM.
            CredActionStatus status = Provider.CredDeleteByID(id);
            if (status == CredActionStatus.Success)
                return true;
            return false;
        }

        /// <summary>
        /// 取得凭证的内容
        /// [为取得算证KEY的内容而建立的方法]
        /// </summary>
        /// <param name="kjywrbm">会计业务办理码_</param>
        /// <returns>算证的文字内容</returns>
        public static CredHelper GetCreditByBM(string kjywrbm)
        {
            // With SqlCreditProvider this returns null when no row has the code.
            return Provider.GetCreditByBM(kjywrbm);
        }
    }
    #endregion
}
