/*
 * Declares two configuration sections. CreditConfiguration lists provider entries and names the
 * default one, and CreditManager reads it from the section called "CreditSection". CreditItems
 * carries a storage kind and a storage string.
 */
using System.Configuration;

namespace PeldaLin.GARVODOR.Credit
{
    /// <summary>
    /// 电子凭证读取配置类
    /// </summary>
    public class CreditConfiguration : ConfigurationSection
    {
        [ConfigurationProperty("providers")]
        public ProviderSettingsCollection Providers
        {
            get
            {
                return (ProviderSettingsCollection)base["providers"];
            }
        }

        /// <summary>
        /// An empty name is rejected by the validator. When the attribute is omitted the name is
        /// "SqlCreditProvider", which must match the name of an entry under providers, or
        /// CreditManager fails to start.
        /// </summary>
        [StringValidator(MinLength = 1), ConfigurationProperty("defaultProvider", DefaultValue = "SqlCreditProvider")]
        public string DefaultProvider
        {
            get { return (string)base["defaultProvider"]; }
            set { base["defaultProvider"] = value; }
        }
    }

    /// <summary>
    /// 凭证验证配置类
    /// </summary>
    public class CreditItems : ConfigurationSection
    {
        public CreditItems()
        {           
        }

        /// <summary>
        /// The configuration system turns the attribute text into a CreditStorageType member, for
        /// example "REG" becomes REG.
        /// </summary>
        [ConfigurationProperty("Type")]
        public CreditStorageType Type
        {
            get 
            { 
                return (CreditStorageType)this["Type"]; 
            }

            set
            {
                this["Type"] = value;
            }
        }

        [ConfigurationProperty("Storage")]
        public string Storage
        {
            get
            {
                return (string)this["Storage"];
            }

            set
            {
                this["Storage"] = value;
            }
        }
    }
}
