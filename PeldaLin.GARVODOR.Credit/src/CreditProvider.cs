/*
 * Sets the members every credit provider must implement. CreditManager calls them on its default
 * provider, and ProviderBase supplies the Name and Initialize used when providers are built from
 * configuration.
 */
using System.Configuration.Provider;

namespace PeldaLin.GARVODOR.Credit
{
    /// <summary>
    /// 定义供凭证服务要使用的Provider抽象类
    /// </summary>
    public abstract class CreditProvider : ProviderBase
    {
        /// <summary>
        /// 负责的工作
        /// </summary>
        public abstract string DoWork();

        /// <summary>
        /// CreditManager treats only CredActionStatus.Success as success.
        /// </summary>
        public abstract PeldaLin.GARVODOR.Types.CredActionStatus CredInstall(CredHelper credit);
        public abstract PeldaLin.GARVODOR.Types.CredActionStatus CredDeleteByID(int credId);
        public abstract PeldaLin.GARVODOR.Types.CredActionStatus CredDeleteByBM(string kjywrbm);
        public abstract CredHelper GetCreditByBM(string kjywrbm);
    }
}
