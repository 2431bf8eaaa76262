/*
 * Declares three configuration sections that map attributes of the application's config file onto
 * typed properties. Each property reads and writes the base indexer under its attribute name, and
 * the configuration system turns attribute text into the property's type. NetConfiguration names
 * the network providers and which one is the default, and NetManager reads it. BizParamSection and
 * NetParamSection hold business and connection settings. UpdAuth is the only property that
 * transforms its value: it is stored encrypted and read back decrypted.
 */
using System;
using System.Configuration;
using PeldaLin.GARVODOR.Generic;
using PeldaLin.GARVODOR.PTFrameWork;
namespace PeldaLin.GARVODOR.Net
{
	/// <summary>
	/// Holds the provider list and the default provider's name; NetManager instantiates the list
	/// and then looks the default up by that name.
	/// </summary>
	public class NetConfiguration : ConfigurationSection
	{

        [ConfigurationProperty("providers")]
		public ProviderSettingsCollection Providers
		{
			get
			{
				// Each element of this collection is turned into a provider instance by
				// ProvidersHelper during NetManager's setup.
				return (ProviderSettingsCollection)base["providers"];
			}
		}

		/// <summary>
		/// A missing attribute yields "HttpNetProvider", and the StringValidator rejects an empty
		/// name, so the name must have at least one character.
		/// </summary>
		[ConfigurationProperty("defaultProvider", DefaultValue = "HttpNetProvider"), StringValidator(MinLength = 1)]
		public string DefaultProvider
		{
			get
			{
				return (string)base["defaultProvider"];
			}
			set
			{
				base["defaultProvider"] = value;
			}
		}
	}

    public class BizParamSection : ConfigurationSection
    {

        public BizParamSection()
        {
        }

        #region save the biaparam

        //save the PTDateInputMethod

        [System.Configuration.ConfigurationPropertyAttribute("PTDataInputMethod")]
        public LoadState PTDataInputMethod
        {
            // The cast means the stored value must already be a LoadState; the configuration
            // system converts the attribute text using the property's declared type.
            get { return (LoadState)base["PTDataInputMethod"]; }
            set { base["PTDataInputMethod"] = value; }
        } 

        //save the YGKZWJSYGS
        [System.Configuration.ConfigurationPropertyAttribute("YGKZWJSYGS")]
        public bool YGKZWJSYGS
        {
            get { return (bool)base["YGKZWJSYGS"]; }
            set { base["YGKZWJSYGS"] = value; }
        }

        //save the FGZDRSFQBFG
        [System.Configuration.ConfigurationPropertyAttribute("FGZDRSFQBFG")]
        public bool FGZDRSFQBFG
        {
            get { return (bool)base["FGZDRSFQBFG"]; }
            set { base["FGZDRSFQBFG"] = value; }
        }

        //save the FPPackage
        [System.Configuration.ConfigurationPropertyAttribute("FPPACKAGE")]
        public string FPPACKAGE
        {
            get { return (string)base["FPPACKAGE"]; }
            set { base["FPPACKAGE"] = value; }
        }
        #endregion
    }

    /// <summary>
    /// Every value here is kept as a string, including numeric-looking ones such as Mode, Partial
    /// and TimeOut and the "0"-defaulted flags, so callers must parse them themselves.
    /// </summary>
    public class NetParamSection : ConfigurationSection
    {

        #region member

        public NetParamSection() { }

        [ConfigurationProperty("DataServer")]
        public string DataServer
        {
            get { return (string)base["DataServer"]; }
            set { base["DataServer"] = value; }
        } 

        [ConfigurationProperty("SecurityDataServer")]
        public string SecurityDataServer
        {
            get { return (string)base["SecurityDataServer"]; }
            set { base["SecurityDataServer"] = value; }
        } 

        [ConfigurationProperty("Type")]
        public string Type
        {
            get { return (string)base["Type"]; }
            set { base["Type"] = value; }
        } 

        [ConfigurationProperty("Mode", DefaultValue="2")]
        public string Mode
        {
            get { return (string)base["Mode"]; }
            set { base["Mode"] = value; }
        }

        [ConfigurationProperty("Partial", DefaultValue="1000")]
        public string Partial
        {
            get { return (string)base["Partial"]; }
            set { base["Partial"] = value; }
        }

        [ConfigurationProperty("UpdateServer")]
        public string UpdateServer
        {
            get { return (string)base["UpdateServer"]; }
            set { base["UpdateServer"] = value; }
        } 

        [ConfigurationProperty("ProxyEnable", DefaultValue="0")]
        public string ProxyEnable
        {
            get { return (string)base["ProxyEnable"]; }
            set { base["ProxyEnable"] = value; }
        }

        [ConfigurationProperty("ProxyType", DefaultValue = "HTTP")]
        public string ProxyType
        {
            get { return (string)base["ProxyType"]; }
            set { base["ProxyType"] = value; }
        }

        [ConfigurationProperty("ProxyServer")]
        public string ProxyServer
        {
            get { return (string)base["ProxyServer"]; }
            set { base["ProxyServer"] = value; }
        } 

        [ConfigurationProperty("AuthEnable", DefaultValue = "0")]
        public string AuthEnable
        {
            get { return (string)base["AuthEnable"]; }
            set { base["AuthEnable"] = value; }
        }

        [ConfigurationProperty("Auth")]
        public string Auth
        {
            get { return (string)base["Auth"]; }
            set { base["Auth"] = value; }
        } 

        [ConfigurationProperty("UpdAuth")]
        public string UpdAuth
        {
            get 
            {
                // A new CryptoUtils is built on every read. The stored attribute is expected to
                // hold EncryptRC2 output, and any text written there by hand is still passed
                // through DecryptRC2.
                PeldaLin.GARVODOR.Generic.Security.Cryptography.CryptoUtils cu = new PeldaLin.GARVODOR.Generic.Security.Cryptography.CryptoUtils();
                return cu.DecryptRC2((string)base["UpdAuth"]); 
            }
            set 
            { 
                PeldaLin.GARVODOR.Generic.Security.Cryptography.CryptoUtils cu = new PeldaLin.GARVODOR.Generic.Security.Cryptography.CryptoUtils();
                // Setting the property encrypts first, so the config holds only the RC2 form of
                // the value.
                base["UpdAuth"] = cu.EncryptRC2(value); 
            }
        } 

        [ConfigurationProperty("SIM", DefaultValue = "0")]
        public string SIM
        {
            get { return (string)base["SIM"]; }
            set { base["SIM"] = value; }
        }


        [ConfigurationProperty("TimeOut", DefaultValue = "0")]
        public string TimeOut
        {
            get { return (string)base["TimeOut"]; }
            set { base["TimeOut"] = value; }
        } 


        [ConfigurationProperty("FtpUserName", DefaultValue = "down")]
        public string FtpUserName
        {
            get { return (string)base["FtpUserName"]; }
            set { base["FtpUserName"] = value; }
        }

        [ConfigurationProperty("FtpUserPass", DefaultValue = "<ftp-password>")]
        public string FtpUserPass
        {
            get { return (string)base["FtpUserPass"]; }
            set { base["FtpUserPass"] = value; }
        }
        
        #endregion
    }
}
