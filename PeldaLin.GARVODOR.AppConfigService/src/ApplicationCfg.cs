/*
 * Wraps a configuration file that sits beside the executable and is read and written through
 * System.Configuration. The base class opens the file in GetConfig and keeps the resulting
 * Configuration in a shared field that the getters read. SetSection and AddSection open the file
 * anew through Reopen, save through that copy, then replace the field so later reads see the saved
 * file. Plain keys live in appSettings and are converted to the requested type on reading. The
 * section classes map named XML sections, most through attributed properties; the plug and
 * code-parse tables are parsed by hand into hashtables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.Security.Cryptography;
using PeldaLin.GARVODOR.MsgService;
using System.Diagnostics;


namespace PeldaLin.GARVODOR.AppConfigService
{
    /// <summary>
    /// 配置信息的基类，获取配置文件的配置信息
    /// </summary>
    public class ApplicationCfgBase
    {
        /// <summary>
        /// 用于读取平台配置文件中的信息
        /// </summary>
        protected Configuration config;

        /// <summary>
        /// Leaves config null; a derived constructor must call GetConfig before any other member is
        /// used, since each member reads config, Reopen included through config.FilePath.
        /// </summary>
        protected ApplicationCfgBase()
        {
        }

        /// <summary>
        /// 开启配置文件信息操作
        /// </summary>
        /// <param name="cfgFName"></param>
        protected void GetConfig(string cfgFName)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            string fn;
            // The path is the executable's directory, a separator, then the given name, so
            // "PeldaLin.GARVODOR.Config" resolves to that file beside the program.
            fn = Path.GetDirectoryName(Application.ExecutablePath)
                    + Path.DirectorySeparatorChar + cfgFName;
            // The existence check is needed because File.SetAttributes throws on a missing file.
            if (File.Exists(fn))
            {
                // Assigning the whole attribute set replaces every existing flag, which clears
                // read-only so later Save calls can write the file.
                File.SetAttributes(fn, FileAttributes.Archive | FileAttributes.Normal);//去掉只读属性
            }
            map.ExeConfigFilename = fn;
            try
            {
                config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            }
            catch (Exception)
            {
                // On this path config stays null; Application.Exit only asks the message loops to
                // close and returns, so the constructor still finishes, with no configuration.
                MessageDialog.Show(1010000, new object[0]);
                Application.Exit();
            }
        }

        /// <summary>
        /// 从配置文件中获取一段自定义的Section
        /// </summary>
        /// <typeparam name="T">自定义Section的类型</typeparam>
        /// <param name="sectionname">Section的名称</param>
        /// <returns></returns>
        public T GetCustomSection<T>(string sectionname) where T : ConfigurationSection
        {
            Trace.Assert(!string.IsNullOrEmpty(sectionname));

            T section = default(T);
            // An absent section, a section of another type, and any exception all give null here.
            try
            {
                section = config.GetSection(sectionname) as T;
            }
            catch
            {
            }

            return section;
        }

        /// <summary>
        /// 往配置文件中设置一段自定义的Section
        /// </summary>
        /// <typeparam name="T">自定义Section的类型</typeparam>
        /// <param name="secname">Section的名称</param>
        /// <param name="setsec">Section对象设置</param>
        public void SetSection<T>(string secname, T setsec) where T : ConfigurationSection
        {
            Trace.Assert(!string.IsNullOrEmpty(secname) && setsec != null);

            // An existing section gets every writable property copied from setsec and is saved in
            // place (Mono keeps a removed section's declaration, so remove-then-add fails there).
            // Otherwise a new T is built from its parameterless constructor and added.
            Configuration fresh = this.Reopen();
            T sec = fresh.GetSection(secname) as T;
            bool exists = sec != null;
            // CreateInstance with NonPublic also accepts a non-public parameterless constructor; a
            // type without one throws before anything is saved.
            if (!exists)
            sec = typeof(T).InvokeMember(typeof(T).Name,
                BindingFlags.Instance | BindingFlags.Public |
                BindingFlags.NonPublic | BindingFlags.CreateInstance,
                null, null, null) as T;
            // Only public properties that have a setter are copied, inherited ones included.
            foreach (PropertyInfo item in typeof(T).GetProperties())
            {
                if (item.CanWrite)
                {
                    // Configuration properties are copied as stored, so getters that rewrite
                    // the value on reading do not change what is saved.
                    object[] attrs = item.GetCustomAttributes(typeof(ConfigurationPropertyAttribute), true);
                    if (attrs.Length > 0)
                    {
                        // The attribute name is the key into the stored values. For
                        // DataBaseSection.ConnectionString this copies the encoded text as stored,
                        // whereas the getter would return the decoded, path-rewritten string and
                        // the setter would encode that again.
                        string pname = ((ConfigurationPropertyAttribute)attrs[0]).Name;
                        sec.ElementInformation.Properties[pname].Value = setsec.ElementInformation.Properties[pname].Value;
                    }
                    else
                    {
                        // Properties without the attribute go through their own getter and setter.
                        object pvalue = item.GetValue(setsec, null);
                        item.SetValue(sec, pvalue, null);
                    }
                }
            }

            if (exists)
            {
                // An existing section belongs to fresh, so saving fresh writes the copied values;
                // the field is then replaced so GetCustomSection and GetValue see the saved file.
                fresh.Save();
                this.config = this.Reopen();
                return;
            }
            // A new instance belongs to no configuration yet, so it is handed to AddSection, which
            // opens the file once more before adding it.
            this.AddSection(secname, sec);
        }

        // Mono writes back every section a configuration has read through that section's own serializer, which loses
        // what a section does not serialize (the plug table, the provider lists): a change is saved through a
        // configuration opened anew that has read only the section it changes, and the file is read again after.
        private Configuration Reopen()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            // Reuses the path of the configuration opened by GetConfig, so the same file is opened
            // again.
            map.ExeConfigFilename = this.config.FilePath;
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// 向配置文件中增加自定义的Section
        /// </summary>
        /// <typeparam name="T">自定义Section的类型</typeparam>
        /// <param name="secname">Section的名称</param>
        /// <param name="customsec">Section对象</param>
        public void AddSection<T>(string secname, T customsec) where T : ConfigurationSection
        {
            Trace.Assert(!string.IsNullOrEmpty(secname) && customsec != null);

            Configuration fresh = this.Reopen();
            // Add sits outside the try, so an error while adding reaches the caller; only a
            // failing Save shows message 1010002, and the field then keeps the previous
            // configuration.
            fresh.Sections.Add(secname, customsec);
            try
            {
                fresh.Save();
                this.config = this.Reopen();
            }
            catch (Exception)
            {
                MessageDialog.Show(1010002, new object[0]);
            }
        }

        /// <summary>
        /// 从配置文件中删除Section
        /// </summary>
        /// <param name="secname">Section对象的名字</param>
        public void RemoveSection(string secname)
        {
            Trace.Assert(!string.IsNullOrEmpty(secname));

            // Unlike AddSection, this works on the shared configuration itself and has no catch,
            // so a failing Save reaches the caller.
            this.config.Sections.Remove(secname);
            this.config.Save();
        }

        /// <summary>
        /// 根据键值名称读取配置文件中的值
        /// </summary>
        /// <param name="key">配置文件中的键配置</param>
        /// <returns></returns>
        public string GetValue(string key)
        {
            // For a missing key this returns null, because converting null to a reference type
            // gives null.
            return GetValue<string>(key);
        }

        /// <summary>
        /// 根据键值名称读取配置文件中的值
        /// </summary>
        /// <param name="key">配置文件中的键</param>
        /// <returns></returns>
        public virtual T GetValue<T>(string key) where T : IConvertible
        {
            object val;
            // Examples: "42" read as int gives 42; "abc" read as int throws FormatException and
            // gives 0; a missing key read as int gives 0, since null cannot become a value type.
            if (this.config.AppSettings.Settings[key] == null)
            {
                val = null;
            }
            else
            {
                val = this.config.AppSettings.Settings[key].Value;
            }

            try
            {
                // Convert.ChangeType parses with the current culture, so number and date formats
                // in the file must match it.
                val = Convert.ChangeType(val, typeof(T));
            }
            catch (Exception)
            {
                return default(T);
            }
            return (T)val;
        }

        /// <summary>
        /// 往配置文件中添加AppSettings节点
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="val">Value</param>
        public void SetValue(string key, string val)
        {
            Trace.Assert(!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(val));

            // The add and the save share one try; a failure in either shows message 1010002 and is
            // not passed to the caller.
            try
            {
                this.config.AppSettings.Settings.Add(key, val);
                this.config.Save();
            }
            catch (Exception)
            {
                MessageDialog.Show(1010002, new object[0]);
            }
        }

        /// <summary>
        /// 从配置文件中删除AppSettings节点
        /// </summary>
        /// <param name="key">Key</param>
        public void RemoveElement(string key)
        {
            Trace.Assert(!string.IsNullOrEmpty(key));

            try
            {
                this.config.AppSettings.Settings.Remove(key);
                this.config.Save();
            }
            catch (Exception)
            {
                MessageDialog.Show(1010002, new object[0]);
            }
        }

        /// <summary>
        /// 修改配置文件中的节点信息
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public void ModefyElement(string key, string val)
        {
            Trace.Assert(!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(val));

            // Removing first means Add starts with no entry for the key; each step saves on its
            // own, so if the second step fails the key stays removed.
            this.RemoveElement(key);
            this.SetValue(key, val);
        }
    }

    /// <summary>
    /// 平台配置文件类
    /// </summary>
    public class ApplicationCfg : ApplicationCfgBase
    {
        private ApplicationCfg()
        {
            // The file name is resolved against the executable's directory by GetConfig.
            this.GetConfig("PeldaLin.GARVODOR.Config");
        }
    }

    /// <summary>
    /// 系统配置文件类
    /// </summary>
    public class SystemCfg : ApplicationCfgBase
    {
        private SystemCfg()
        {
            this.GetConfig("PeldaLin.System.Config");
        }
    }

    /// <summary>
    /// 与数据库相关的一些信息，放在配置文件
    /// </summary>
    public sealed class DataBaseSection : ConfigurationSection
    {
        /// <summary>
        /// SetSection can use this parameterless constructor when the section does not yet exist in
        /// the file.
        /// </summary>
        public DataBaseSection()
            : base() { }

        [ConfigurationPropertyAttribute("DataBaseAutoBackPath")]
        public string DataBaseAutoBackPath
        {
            get { return (string)this["DataBaseAutoBackPath"]; }
            set { this["DataBaseAutoBackPath"] = value; }
        }

        [ConfigurationPropertyAttribute("DBDriver")]
        public DBDriver DataBaseProvider
        {
            get { return (DBDriver)this["DBDriver"]; }
            set { this["DBDriver"] = value; }
        }

        [ConfigurationPropertyAttribute("DataBaseType")]
        public DataBaseType DataBaseType
        {
            get { return (DataBaseType)this["DataBaseType"]; }
            set { this["DataBaseType"] = value; }
        }

        [ConfigurationPropertyAttribute("Server")]
        public string Server
        {
            get { return (string)this["Server"]; }
            set { this["Server"] = value; }
        }

        [ConfigurationPropertyAttribute("Database")]
        public string Database
        {
            get { return (string)this["Database"]; }
            set { this["Database"] = value; }
        }

        [ConfigurationPropertyAttribute("User")]
        public string User
        {
            get { return (string)this["User"]; }
            set { this["User"] = value; }
        }

        [ConfigurationPropertyAttribute("ConnectionString")]
        public string ConnectionString
        {
            get
            {
                // The stored text is the encoded form written by the setter; it is decoded first,
                // and only then is the data source rewritten for file databases.
                string strRet = (string)this["ConnectionString"];
                // ACCESS, MSAccess and LOCAL share Access's value, and SQL, Sqlite and SqlType
                // share SQLite's, so those stored values take the same branches; SQLServer, MSSQL,
                // MySql, DB2 and the rest return the decoded string unchanged.
                strRet = DecryptString(strRet);
                //修改为：当配置文件中点数据库类型为Access,需替代原来的连接字符串中数据库的路径为
                //应用程序路径下相对路径
                if (DataBaseType == DataBaseType.Access)
                {
                    // The Access form expects the data source in the second ';'-separated part;
                    // all parts are kept. For example "Provider=P;Data Source=x;Pwd=y"
                    // becomes "Provider=P;Data Source=<startup>\..\Data\GARVODOR.MDB;Pwd=y".
                    string[] arrConnectionString = strRet.Split(new char[] { ';' });
                    // With no ';' there is only one part, nothing is replaced, and the decoded
                    // string is returned as it was.
                    if (arrConnectionString.Length > 1)
                    {
                        arrConnectionString[1] = "Data Source=" + Application.StartupPath + "\\..\\Data\\GARVODOR.MDB";
                    }
                    strRet = string.Join(";", arrConnectionString);
                }else if (DataBaseType == DataBaseType.SQLite)  //若为轻型，需改成应用程序路径下相对路径
                {
                    string[] arrConnectionString = strRet.Split(new char[] { ';' });
                    // Split always yields at least one part, so index 0 exists even without a ';'.
                    // "Data Source=a;Version=3" becomes "Data
                    // Source=<startup>\..\Data\GSIDP.DB;Version=3;"; a stored trailing ';' leaves
                    // an empty last part, so the result then ends in ";;".
                    arrConnectionString[0] = "Data Source=" + Application.StartupPath + "\\..\\Data\\GSIDP.DB";
                    strRet = "";
                    for(int index=0; index<arrConnectionString.Length; index++)
                    {
                        strRet += arrConnectionString[index] + ";";
                    }
                }
                return strRet;
            }
            // Every assignment is encoded, so assigning the getter's result back stores the
            // rewritten path rather than the original one.
            set { this["ConnectionString"] = EncryptString(value); }
        }

        #region 加密与解密函数

        /// <summary>
        /// 加密函数
        /// </summary>
        /// <param name="toEncryptSring">被加密的字符串</param>
        /// <returns>加密后的字符串</returns>
        private string EncryptString(string toEncryptSring)
        {
            string strToEncrypt = toEncryptSring;
            string strRet;
            // ASCIIEncoding turns each non-ASCII character into '?', so such characters do not
            // survive a write and read back.
            System.Text.ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            System.Security.Cryptography.TripleDESCryptoServiceProvider cryptoServiceProvider = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            byte[] byteKey = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C,   //解密Key
                                               0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18};
            byte[] byteIV = new byte[] { 0x09, 0x2D, 0x8B, 0x19, 0x3A, 0xB7, 0xD9, 0x33 };   //解密的初始字
            var cryptoTransform = cryptoServiceProvider.CreateDecryptor(byteKey, byteIV);
            MemoryStream memoryStream = new MemoryStream();

            new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write);
            byte[] inputBytes;
            inputBytes = asciiEncoding.GetBytes(strToEncrypt);
            memoryStream.Write(inputBytes, 0, inputBytes.Length);
            memoryStream.Flush();

            byte[] byteTemp = memoryStream.ToArray();

            // Base64 keeps the stored value as plain text that fits in an XML attribute.
            strRet = Convert.ToBase64String(byteTemp);
            return strRet;
        }

        /// <summary>
        /// 解密函数
        /// </summary>
        /// <param name="toDecryptSring">被解密的字符串</param>
        /// <returns>解密后的字符串</returns>
        private string DecryptString(string toDecryptSring)
        {
            string strToDecrypt = toDecryptSring;
            string strRet;
            System.Text.ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            System.Security.Cryptography.TripleDESCryptoServiceProvider cryptoServiceProvider = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            byte[] byteKey = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C,   //解密Key
                                               0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18};
            byte[] byteIV = new byte[] { 0x09, 0x2D, 0x8B, 0x19, 0x3A, 0xB7, 0xD9, 0x33 };   //解密的初始字
            System.Security.Cryptography.ICryptoTransform cryptoTransform = cryptoServiceProvider.CreateDecryptor(byteKey, byteIV);

            // Text that is not valid Base64, such as a connection string typed into the file by
            // hand, makes FromBase64String throw FormatException, and the ConnectionString getter
            // does not catch it.
            byte[] inputBytes = Convert.FromBase64String(strToDecrypt);
            MemoryStream memoryStream = new MemoryStream(inputBytes);
            new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Read);

            byte[] outputBytes = new byte[inputBytes.Length];
            memoryStream.Read(outputBytes, 0, outputBytes.Length);

            strRet = asciiEncoding.GetString(outputBytes);
            return strRet;
        }

        #endregion
    }

    /// <summary>
    /// 插件配置信息
    /// </summary>
    public sealed class PulgSection : ConfigurationSection
    {
        #region members
        /// <summary>
        /// Filled only by DeserializeSection, keyed by the value of each Plug entry's first
        /// attribute.
        /// </summary>
        private Hashtable hash = new Hashtable();
        #endregion

        #region properties
        /// <summary>
        /// Holds the remaining three attribute values of one plug entry.
        /// </summary>
        private class PlugDescript
        {
            public string PlugPath;
            public string PlugClass;
            public string PlugArgs;

            public PlugDescript(string PlugPath, string PlugClass, string PlugArgs)
            {
                this.PlugPath = PlugPath;
                this.PlugClass = PlugClass;
                this.PlugArgs = PlugArgs;
            }
        }
        #endregion

        protected override void DeserializeSection(System.Xml.XmlReader reader)
        {
            // Skips everything before the first Plug element; with none, the reader ends at the
            // end of input and the loop adds nothing.
            reader.ReadToFollowing("Plug");

            do
            {
                // From here on, every node that carries attributes is taken as a plug entry,
                // whatever its element name.
                if (reader.HasAttributes)
                {
                    // Attributes are taken by position, not by name: for Plug id="M1" path="a.dll"
                    // class="N.C" args="x", the key is "M1" and the entry is ("a.dll", "N.C",
                    // "x").
                    reader.MoveToFirstAttribute();
                    string key = reader.Value;
                    // With fewer than four attributes, MoveToNextAttribute leaves the reader where
                    // it was, so the last attribute's value repeats into the later fields.
                    reader.MoveToNextAttribute();
                    string path = reader.Value;
                    reader.MoveToNextAttribute();
                    string cls = reader.Value;
                    reader.MoveToNextAttribute();
                    string arg = reader.Value;

                    PlugDescript desc = new PlugDescript(path, cls, arg);
                    // A repeated key makes Hashtable.Add throw ArgumentException, and the section
                    // fails to load.
                    hash.Add(key, desc);
                }
            } while (reader.Read());
        }

        #region method
        /// <summary>
        /// 是否在插件目录下面查找 此动态加载库
        /// </summary>
        /// <param name="moduleid">模块ID</param>
        /// <returns>插件路径</returns>
        public string GetPulgPath(string moduleid)
        {
            // For an unknown id the indexer gives null and the field access throws
            // NullReferenceException; the class-name and argument getters behave the same way.
            PlugDescript desc = (PlugDescript)hash[moduleid];
            return desc.PlugPath;
        }

        /// <summary>
        /// 返回插件类名
        /// </summary>
        /// <param name="moduleid">模块ID</param>
        /// <returns>插件类名</returns>
        public string GetPlugClassName(string moduleid)
        {
            PlugDescript desc = (PlugDescript)hash[moduleid];
            return desc.PlugClass;
        }

        /// <summary>
        /// 返回插件类构造函数参数
        /// </summary>
        /// <param name="moduleid">模块ID</param>
        /// <returns>构造函数参数</returns>
        public string GetPlugClassArgs(string moduleid)
        {
            PlugDescript desc = (PlugDescript)hash[moduleid];
            return desc.PlugArgs;
        }
        #endregion
    }

    public class CodeParseTableSection : ConfigurationSection
    {
        #region members
        /// <summary>
        /// Filled only by DeserializeSection, keyed by each entry's first attribute value.
        /// </summary>
        private Hashtable parsemap = new Hashtable();
        #endregion

        #region properties
        public Hashtable CodeParseMaps
        {
            // Returns the table itself, so a caller's changes are seen by every later reader of
            // this section object.
            get { return this.parsemap; }
        }
        #endregion

        protected override void DeserializeSection(System.Xml.XmlReader reader)
        {
            // Reading starts at the first CodeParseMaps element, and that element's own attributes
            // are taken as an entry when it has any.
            reader.ReadToFollowing("CodeParseMaps");

            do
            {
                if (reader.HasAttributes)
                {
                    // The first attribute is the key and the second is the value; with only one
                    // attribute the reader stays put, so the value equals the key.
                    reader.MoveToFirstAttribute();
                    string key = reader.Value;
                    reader.MoveToNextAttribute();

                    string val = reader.Value;

                    // A repeated key makes Add throw ArgumentException, and the section fails to
                    // load.
                    this.parsemap.Add(key, val);
                }
            } while (reader.Read());
        }
    }

    /// <summary>
    /// Each property reads and writes the stored value under the same name given in its attribute.
    /// </summary>
    public sealed class SystemInfoSection : ConfigurationSection
    {
        [ConfigurationPropertyAttribute("SysName")]
        public string SysName
        {
            get { return (string)this["SysName"]; }
            set { this["SysName"] = value; }
        }

        [ConfigurationPropertyAttribute("Version")]
        public string Version
        {
            get { return (string)this["Version"]; }
            set { this["Version"] = value; }
        }

        [ConfigurationPropertyAttribute("VersionMemo")]
        public string VersionMemo
        {
            get { return (string)this["VersionMemo"]; }
            set { this["VersionMemo"] = value; }
        }

        [ConfigurationPropertyAttribute("EditionType")]
        public EditionType EditionType
        {
            get { return (EditionType)this["EditionType"]; }
            set { this["EditionType"] = value; }
        }
    }

    public class DataExportSection : ConfigurationSection
    {
        /// <summary>
        /// SetSection can use this parameterless constructor when the section does not yet exist in
        /// the file.
        /// </summary>
        public DataExportSection() : base() { }

        [ConfigurationPropertyAttribute("ImportPath")]
        public string ImportPath
        {
            get { return (string)this["ImportPath"]; }
            set { this["ImportPath"] = value; }
        }

        [ConfigurationPropertyAttribute("ExportPath")]
        public string ExportPath
        {
            get { return (string)this["ExportPath"]; }
            set { this["ExportPath"] = value; }
        }
    }
}
