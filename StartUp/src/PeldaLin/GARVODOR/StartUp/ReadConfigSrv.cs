/*
 * Reads and writes attributes on section elements of two XML config files in the program folder.
 * Every call loads the file again, and nothing is cached. GetValue turns any failure into an empty
 * string, and SetValue turns it into false. The public getters build on this with defaults, "1"
 * flags, colon splits and a Base64-encoded connection string.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PeldaLin.GARVODOR.StartUp
{
    /// <summary>
    /// 读写启动程序所需的配置：PeldaLin.System.Config 与 PeldaLin.GARVODOR.Config
    /// </summary>
    public static class ReadConfigSrv
    {
        private static string SysCfg { get { return Application.StartupPath + "\\PeldaLin.System.Config"; } }
        private static string AppCfg { get { return Application.StartupPath + "\\PeldaLin.GARVODOR.Config"; } }

        private static string GetValue(string file, string section, string key)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                // The section is an XPath relative to the root element. A missing file, section or
                // attribute throws inside the try and yields an empty string.
                return doc.DocumentElement.SelectSingleNode(section).Attributes[key].Value;
            }
            catch
            {
                return string.Empty;
            }
        }

        private static bool SetValue(string file, string section, string key, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                ((XmlElement)doc.DocumentElement.SelectSingleNode(section)).SetAttribute(key, value);
                doc.Save(file);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string GetVersionString()
        {
            return GetValue(SysCfg, "ApplicationSection", "Version");
        }

        public static string GetDataServer()
        {
            return GetValue(AppCfg, "NetParamSection", "DataServer");
        }

        /// <summary>
        /// 超时（毫秒），配置中 TimeOut 以秒计
        /// </summary>
        public static int GetTimeout()
        {
            int sec;
            // TimeOut is in seconds: "30" gives 30000. A missing, non-numeric, zero or negative
            // value gives 100000. The multiplication is not range-checked.
            return int.TryParse(GetValue(AppCfg, "NetParamSection", "TimeOut"), out sec) && sec > 0 ? sec * 1000 : 100000;
        }

        public static bool ISUSEPROXY()
        {
            // Only the exact text "1" counts as enabled.
            return GetValue(AppCfg, "NetParamSection", "ProxyEnable") == "1";
        }

        public static string[] GetPROXYServer()
        {
            // "host:8080" gives { "host", "8080" }; a value without a colon gives one element.
            return GetValue(AppCfg, "NetParamSection", "ProxyServer").Split(':');
        }

        public static bool ISPROXYNEEDAUTH()
        {
            return GetValue(AppCfg, "NetParamSection", "AuthEnable") == "1";
        }

        public static string[] GetProxyAuthInfo()
        {
            // The text splits at every colon, so a password that contains one yields more than two
            // parts.
            return GetValue(AppCfg, "NetParamSection", "Auth").Split(':');
        }

        public static string GetDataBaseTypeStr()
        {
            return GetValue(AppCfg, "DataBaseSection", "DataBaseType");
        }

        /// <summary>
        /// 连接串在配置中以 Base64 保存（同 DataBaseSection.ConnectionString）；轻型库指向程序目录下 ..\Data\GSIDP.DB
        /// </summary>
        public static string GetDatabaseConnectString()
        {
            // Text that is not valid Base64 throws here, since this method does not catch it;
            // bytes are decoded as ASCII.
            string s = Encoding.ASCII.GetString(Convert.FromBase64String(GetValue(AppCfg, "DataBaseSection", "ConnectionString")));
            string type = GetDataBaseTypeStr().ToLower();
            string[] parts = s.Split(';');
            // Access keeps segments 0 and 2, replaces segment 1 with the MDB path and drops
            // everything after segment 2; it needs at least three segments. For example, "A;B;C;D"
            // becomes "A;<path>;C;".
            if (type == "access")
            {
                parts[1] = "Data Source=" + Application.StartupPath + "\\..\\Data\\GARVODOR.MDB";
                return parts[0] + ";" + parts[1] + ";" + parts[2] + ";";
            }
            // SQLite replaces only the first segment and keeps the rest. Any other type returns
            // the decoded string unchanged.
            if (type == "sqlite")
            {
                parts[0] = "Data Source=" + Application.StartupPath + "\\..\\Data\\GSIDP.DB";
                return string.Join(";", parts);
            }
            return s;
        }

        public static bool WriteDatabaseTypeString(string type)
        {
            return SetValue(AppCfg, "DataBaseSection", "DataBaseType", type);
        }

        public static bool WriteDatabaseDriverString(string driver)
        {
            return SetValue(AppCfg, "DataBaseSection", "DBDriver", driver);
        }

        public static bool WriteDatabaseConnectString(string connect)
        {
            // The inverse of the decoding above: ASCII bytes, then Base64, so any non-ASCII
            // character is stored as '?'.
            return SetValue(AppCfg, "DataBaseSection", "ConnectionString", Convert.ToBase64String(Encoding.ASCII.GetBytes(connect)));
        }
    }
}
