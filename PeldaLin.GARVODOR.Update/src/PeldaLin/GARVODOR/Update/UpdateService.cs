/*
 * Reads update and database settings from PeldaLin.System.Config and PeldaLin.GARVODOR.Config in
 * the startup folder. The static constructor loads the version, server addresses, database type,
 * connection string, edition and client number once, on first use of the class, and exposes them
 * through read-only properties. The proxy methods instead reread the config file on every call.
 * Missing settings come back as empty strings or defaults; the exception is the connection string,
 * whose further parsing can throw and fail the class.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PeldaLin.GARVODOR.Update
{
    public class UpdateService
    {
        private static float _currentVersion;
        private static string _webServerHost;
        private static string _ftpSererAddr;
        private static string _dataConnecStr;
        private static string _dataBaseTypeStr;
        private static string _edtiontypestr;
        private static int _fpclientid;

        static UpdateService()
        {
            // If the Version value is missing or not a number, the current version stays 0.
            GetVersionInfo();
            GetGGServerInfo();
            GetRequestUriHeader();
            // The type must be read before the connection string, because GetDatabaseConnectString
            // rewrites the data source according to it.
            GetDataBaseTypeStr();
            GetDatabaseConnectString();
            GetEdtionType();
            GetFpClintID();
        }

        /// <summary>
        /// 获取配置文件的配置值
        /// </summary>
        /// <param name="cfgfilename">配置文件路径和文件名</param>
        /// <param name="sectionName">节的Name名</param>
        /// <param name="keyname">节下面子节点的键的名称</param>
        /// <param name="issection">是否节点为一个Section,如果不是，则以appSettings为父节点</param>
        /// <returns>获取设置值，如果失败则返回string.Empty</returns>
        public static string GetConfigValue(string cfgfilename, string sectionName, string keyname, bool issection)
        {
            string rev = string.Empty;
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                xmldoc.Load(cfgfilename);
                // With issection, the value is the keyname attribute of the named element under
                // the root. Otherwise it is the value attribute of the appSettings child whose key
                // attribute equals keyname. Any failure, such as a missing file, node or
                // attribute, returns the empty string.
                if (issection)
                {
                    XmlNode xmlnode = xmldoc.DocumentElement.SelectSingleNode(sectionName);
                    rev = xmlnode.Attributes[keyname].Value;
                }
                else
                {
                    XmlNode xmlNode = xmldoc.DocumentElement.SelectSingleNode("appSettings");
                    foreach (XmlNode node in xmlNode.ChildNodes)
                    {
                        if (node.Attributes["key"].Value == keyname)
                        {
                            rev = node.Attributes["value"].Value;
                            break;
                        }
                    }
                }
            }
            catch { }
            return rev;
        }

        public static float CurrentVersion
        {
            get { return _currentVersion; }
        }

        public static string GGServerHostAddr
        {
            get { return _webServerHost; }
        }


        public static string FtpServerAddr
        {
            get { return _ftpSererAddr; }
        }

        public static string DataBaseConecString
        {
            get { return _dataConnecStr; }
        }

        public static string DataBaseTypeString
        {
            get { return _dataBaseTypeStr; }
        }

        public static string EdtionType
        {
            get { return _edtiontypestr; }
        }

        public static int FP_CLIENTNUMBER
        {
            get { return _fpclientid; }
        }


        private static void GetVersionInfo()
        {
            _currentVersion = 0;
            String configfilepath = Application.StartupPath + "\\PeldaLin.System.Config";
            string strVersion = GetConfigValue(configfilepath, "ApplicationSection", "Version", true);
            // Parsing uses the invariant culture, so "1.5" is read the same on every machine.
            // A missing or non-numeric value leaves the version at 0.
            float.TryParse(strVersion, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _currentVersion);
        }

        private static void GetGGServerInfo()
        {
            String configfilepath = Application.StartupPath + "\\PeldaLin.GARVODOR.Config";
            _webServerHost = GetConfigValue(configfilepath, "NetParamSection", "DataServer", true);
        }

        private static void GetEdtionType()
        {
            String configfilepath = Application.StartupPath + "\\PeldaLin.System.Config";
            _edtiontypestr = GetConfigValue(configfilepath, "ApplicationSection", "EditionType", true);
        }

        private static void GetFpClintID()
        {
            String configfilepath = Application.StartupPath + "\\PeldaLin.GARVODOR.Config";
            try
            {
                // A missing or non-integer FPClientID leaves the client number at 0.
                _fpclientid = int.Parse(GetConfigValue(configfilepath, "LoginSection", "FPClientID", true));
            }
            catch
            {
                _fpclientid = 0;
            }
        }


        /// <summary>
        /// 获取请求URI头
        /// </summary>
        private static void GetRequestUriHeader()
        {
            String configfilepath = Application.StartupPath + "\\PeldaLin.GARVODOR.Config";
            string ftpserveraddr = GetConfigValue(configfilepath, "NetParamSection", "UpdateServer", true);
            if (string.IsNullOrEmpty(ftpserveraddr))
                return;
            if (ftpserveraddr.IndexOf("ftp://") == -1)
                _ftpSererAddr = "ftp://" + ftpserveraddr;
            else
                _ftpSererAddr = ftpserveraddr;
        }

        public static bool ISUSEPROXY()
        {
            string result = GetConfigValue(Application.StartupPath + "\\PeldaLin.GARVODOR.Config", "NetParamSection", "ProxyEnable", true);
            // Only the exact text 1 enables the proxy; 0, an empty value or true all leave it off.
            return (result == "1") ? true : false;
        }

        public static string[] GetPROXYServer()
        {
            string result = GetConfigValue(Application.StartupPath + "\\PeldaLin.GARVODOR.Config", "NetParamSection", "ProxyServer", true);
            // A host:port value splits into its two parts. An empty setting returns null, which
            // makes the callers' indexing throw inside their own handlers.
            if (!string.IsNullOrEmpty(result))
                return result.Split(':');
            return null;
        }

        public static bool ISPROXYNEEDAUTH()
        {
            string result = GetConfigValue(Application.StartupPath + "\\PeldaLin.GARVODOR.Config", "NetParamSection", "AuthEnable", true);
            return (result == "1") ? true : false;
        }

        public static string[] GetProxyAuthInfo()
        {
            string result = GetConfigValue(Application.StartupPath + "\\PeldaLin.GARVODOR.Config", "NetParamSection", "Auth", true);
            // The value is split on every colon, and callers use only the first two parts, so with
            // user:pa:ss the text after the second colon is dropped.
            if (!string.IsNullOrEmpty(result))
                return result.Split(':');
            return null;
        }

        /// <summary>
        /// 获取数据库类型字符串
        /// </summary>
        private static void GetDataBaseTypeStr()
        {
            String configfilepath = Application.StartupPath + "\\PeldaLin.GARVODOR.Config";
            _dataBaseTypeStr = GetConfigValue(configfilepath, "DataBaseSection", "DataBaseType", true);

        }

        /// <summary>
        /// 获取数据库连接字符串
        /// </summary>
        private static void GetDatabaseConnectString()
        {
            String configfilepath = Application.StartupPath + "\\PeldaLin.GARVODOR.Config";
            String DataBaseConnectString = GetConfigValue(configfilepath, "DataBaseSection", "ConnectionString", true);
            DataBaseConnectString = EncryptString(DataBaseConnectString);
            // For access, the second ;-separated part is replaced by a Data Source at
            // ..\Data\GARVODOR.MDB, and only the first three parts are kept. A string with fewer
            // than three parts throws, which fails the static constructor.
            if (_dataBaseTypeStr.ToLower() == "access")
            {
                string[] value = DataBaseConnectString.Split(';');
                value[1] = "Data Source=" + Application.StartupPath + "\\..\\Data\\GARVODOR.MDB";
                DataBaseConnectString = value[0] + ";" + value[1] + ";" + value[2] + ";";
            }
            else if (_dataBaseTypeStr.ToLower() == "sqlite")
            {
                // For sqlite, the first part becomes a Data Source at ..\Data\GSIDP.DB, and every
                // part is rejoined with a ; after each. So a;b; (parts a, b and an empty one)
                // becomes Data Source=...;b;;. Other database types keep the string as returned
                // above.
                string[] value = DataBaseConnectString.Split(';');
                value[0] = "Data Source=" + Application.StartupPath + "\\..\\Data\\GSIDP.DB";
                DataBaseConnectString = "";
                for (int i = 0; i < value.Length; i++)
                {
                    DataBaseConnectString = DataBaseConnectString + value[i] + ";";
                }
            }
            _dataConnecStr = DataBaseConnectString;
        }

        private static string EncryptString(string toDecryptSring)
        {
            string rev = string.Empty;
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            byte[] key, iv, read;
            System.Security.Cryptography.TripleDESCryptoServiceProvider TDES =
             new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            key = ascii.GetBytes("KEY_PLACEHOLDER_24_BYTES");
            iv = ascii.GetBytes("IV_PLCHD");
            System.Security.Cryptography.ICryptoTransform transform = TDES.CreateDecryptor(key, iv);
            // The setting must be valid Base64; otherwise Convert throws FormatException, which
            // escapes the static constructor and fails the type.
            read = Convert.FromBase64String(toDecryptSring);
            System.IO.MemoryStream _in = new System.IO.MemoryStream(read);
            System.Security.Cryptography.CryptoStream _cs = new System.Security.Cryptography.CryptoStream(_in,
                transform, System.Security.Cryptography.CryptoStreamMode.Read);
            read = new byte[read.Length];
            _in.Read(read, 0, read.Length);
            rev = ascii.GetString(read);
            return rev;
        }

    }
}
