/*
 * Handles user administration storage through static methods. The modules class assigns modules to
 * roles, Users reads and writes user rows and credentials, UserInfo holds one user's fields, and
 * SqlValue escapes each value placed into SQL text. Every method builds a SQL string and passes it
 * to the DataProviderService singleton, either to query a DataSet or to run one or two non-query
 * statements. Passwords are stored as a salted MD5 hex string made by CreateSalt and Encrypt.
 * GetAuthorizationTicket recomputes that hash to check a login and returns the user ID, which
 * GetUserInfo and ChangPwd then take as a ticket.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.UserAdmin
{
	public class modules
	{
		public modules()
		{
		}
		/// <summary>
		/// Returns the modules not yet linked to role id: the subquery collects the module codes
		/// that have a GARVODOR_RoleModule row for that role, and the outer query excludes them.
		/// </summary>
		public static DataSet getmodules(string id)
		{
            string strSql = "select ModuleCode,ModuleName,ParentCode from GARVODOR_modules where ModuleCode not in ";
            strSql = strSql + " (select a.ModuleCode from GARVODOR_modules a left join ";
            strSql = strSql + " GARVODOR_RoleModule b on b.ModuleCode = a.ModuleCode ";
            // A non-numeric id becomes NULL, so "roleid = NULL" matches nothing, the NOT IN set is
            // empty, and every module is returned.
            strSql = strSql + " where b.roleid = " + SqlValue.Number(id) + " )";
            DataSet ds;
            ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
			return ds;
		}

        /// <summary>
        /// Returns the modules linked to the role, with the parent's name added through a second
        /// self-join on ParentCode; a module without a parent gets a null parentname.
        /// </summary>
        public static DataSet getAssignmodules(string id)
        {
            string strSql = "select a.ModuleCode,a.ModuleName,c.ModuleName as parentname from garvodor_modules a left join";
            strSql = strSql + " GARVODOR_RoleModule b on b.ModuleCode = a.ModuleCode left join ";
            strSql = strSql + " garvodor_modules c on c.ModuleCode = a.ParentCode ";
            // Filtering on b.roleid drops the modules with no link row, so a non-numeric id (NULL)
            // returns no rows.
            strSql = strSql + " where b.roleid = " + SqlValue.Number(id) + " ";
            DataSet ds;
            ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
            return ds;
        }

        /// <summary>
        /// Adds one role-to-module link: the role id goes in as a number and the module code as
        /// quoted text. Nothing here checks whether the link already exists.
        /// </summary>
        public static void addRolemodule(string roleid, string moduleid)
        {

            string strSql = "insert into GARVODOR_RoleModule(roleid,ModuleCode) values (" + SqlValue.Number(roleid) + ",'" + SqlValue.Text(moduleid) + "')";
            Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.ExcuteCommandWithNonData(strSql);
        }

        /// <summary>
        /// Lists the direct children of parentid that are not yet linked to roleid, including
        /// IsLastLevel so the caller can tell which children have children of their own.
        /// </summary>
        public static DataSet getChildNode(string roleid, string parentid)
        {
            string strSql = "select ModuleCode, ParentCode,IsLastLevel from garvodor_modules where ParentCode = '" + SqlValue.Text(parentid) + "' and ModuleCode not in ";
            // As in getmodules, a non-numeric roleid empties the NOT IN set, so every child of
            // parentid is returned.
            strSql = strSql + " (select ModuleCode from GARVODOR_RoleModule where roleid = " + SqlValue.Number(roleid) + ")";
            DataSet ds;
            ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
            return ds;
        }

        public static void delRolemodule(string roleid,string moduleid)
        {
            // Removes only the single link matching both keys; other roles' links to the same
            // module stay.
            string strSql = "delete from GARVODOR_RoleModule where (roleid = " + SqlValue.Number(roleid) + " and ModuleCode = '" + SqlValue.Text(moduleid) + "')";
            Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.ExcuteCommandWithNonData(strSql);

        }

        /// <summary>
        /// Looks up one module by its code; the result is an empty table when the code does not
        /// exist.
        /// </summary>
        public static DataSet TreeNode(string id)
        {
            string strSql = "select ModuleCode, ModuleName,IsLastLevel from garvodor_modules where ModuleCode = '" + SqlValue.Text(id) + "'";
            DataSet ds;
            ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
            return ds;

        }

        /// <summary>
        /// Returns every module granted to the user through any of their roles, plus every row
        /// whose isLastlevel is 0 whatever the roles. Returns null when the query throws or yields
        /// no tables.
        /// </summary>
        public static DataSet GetMyModules(UserInfo ui)
        {
            try
            {
                // UserID is an int, so it is formatted straight into the text without SqlValue.
                // The default -1 matches no GARVODOR_UserRole row, leaving only the isLastlevel =
                // 0 rows.
                string strsql = "select  * from garvodor_modules where (ModuleCode in(select distinct ModuleCode from GARVODOR_RoleModule where roleid " + 
                                "in(select roleid from GARVODOR_UserRole where userID = " + ui.UserID.ToString() + ")) or isLastlevel =0)";
                DataSet ds = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strsql);
                if (ds.Tables.Count>0)
                {
                     return ds;
                }
            }
            catch
            {
            }
            return null;
        }
	}

    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// Stays -1 when no user was loaded; the lookup methods below return an instance with this
        /// default on failure.
        /// </summary>
        public int UserID = -1;
        public string UserName = string.Empty;
        public string UserPassword = string.Empty;
        public string Salt = string.Empty;
        public string UserFullName = string.Empty;

        public UserInfo()
        {
        }
    }

    /// <summary>
    /// SQL 值转义
    /// </summary>
    internal class SqlValue
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside '...' in SQL text, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        public static string Text(string value)
        {
            if (value == null)
            {
                // A null result concatenated into a C# string adds nothing, so the SQL then
                // contains ''.
                return null;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Passes on only text that parses as a long, re-formatted by the parser; anything else
        /// becomes the SQL keyword NULL.
        /// </summary>
        public static string Number(string value)
        {
            long number;
            // Leading and trailing spaces are accepted (" 42 " gives "42"); "4x" or a value past
            // the long range gives "NULL".
            if (long.TryParse(value, out number))
            {
                return number.ToString();
            }
            return "NULL";
        }
    }

    /// <summary>
    /// 工具
    /// </summary>
    public class Users
    {
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER read by GetCurrentUserInfoFromReg.
        /// </summary>
        public const string RegistryKey = @"Software\Peldalin\GARVODOR";
        public Users()
        {
        }

        public static DataSet getUsers()
        {
            string strSql = "SELECT ID,UserName,Description FROM GARVODOR_Users ";
            DataSet ds;
            ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
            return ds;
        }

        /// <summary>
        /// Lists all users except the one named admin, with the description of the user's role as
        /// Quanxian.
        /// </summary>
        public static DataSet getEnableUsers()
        {
            string strSql = "SELECT a.ID,a.UserName,a.Description,c.Description as Quanxian,a.AllowedToAccessGS,a.AllowedToAccessSBF FROM ";
            // Left joins keep users with no role (their Quanxian is null). A user with several
            // GARVODOR_UserRole rows appears once per role.
            strSql += "(select u.* ,ur.RoleID from GARVODOR_Users u left join GARVODOR_UserRole ur on u.ID = ur.UserID where u.UserName <> 'admin') ";
            strSql += "a left join GARVODOR_Roles c on a.RoleID = c.ID where a.UserName <> 'admin'";

            DataSet ds;
            ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
            return ds;
        }

        /// <summary>
        /// Loads one user by ID, including the stored password hash; a non-numeric id (NULL)
        /// returns an empty table.
        /// </summary>
        public static DataSet getUsers(string id)
        {
            

            string strSql = "SELECT a.ID,a.UserName,a.Description,a.[password],a.AllowedToAccessGS,a.AllowedToAccessSBF from ";
            strSql = strSql + " GARVODOR_Users a where a.ID = " + SqlValue.Number(id) + " "; 
            DataSet ds;
            ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
            return ds;
        }

        /// <summary>
        /// 查询相同名称
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        public static bool IsHasAccount(string UserID,string account)
        {
            string strSql = "SELECT a.ID,a.UserName,a.Description,a.[password] from ";
            // Matches the name on every user except UserID itself, so renaming a user to their own
            // current name is not reported. A non-numeric UserID makes "ID <> NULL" never true, so
            // the result is then always false.
            strSql = strSql + " GARVODOR_Users a where a.UserName = '" + SqlValue.Text(account) + "' and a.ID <> "+ SqlValue.Number(UserID) +" "; 
            DataSet ds;
            ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
            // Reads Tables[0] directly, so it relies on the provider always returning at least one
            // table.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// 测试是否登陆
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns>true 是 false 否</returns>
        public static bool IsLogin(string UserID)
        {
            string strSql = "SELECT a.login from GARVODOR_Users a where a.ID = " + SqlValue.Number(UserID) + " ";
            DataSet ds;
            ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
            // Only the exact string "Y" counts as logged in; a missing user, NULL, or "y" gives
            // false.
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["login"].ToString() == "Y")
            {
                return true;
            }
            return false;
            
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="ID"></param>
        public static void delUser(string ID)
        {
            // Deletes the user row and its role links as two statements sent in one call.
            string[] strSql = new string[2];
            strSql[0] = "delete from GARVODOR_Users where ID = " + SqlValue.Number(ID) + " ";
            strSql[1] = "delete from GARVODOR_UserRole where UserID =  " + SqlValue.Number(ID) + " ";

            Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.ExcuteCommandWithNonData(strSql);

        }

        public static bool addUser(long UserID,string account, string username, string pwd,string salt, int RoleID,string AllowedToAccessGS,string AllowedToAccessSBF)
        {
            string _salt = "";
            // Only null triggers a new salt; an empty string passed as salt is kept and used as
            // is.
            if (salt == null)
            {
                _salt = CreateSalt();
            }
            else
            {
                _salt = salt;
            }
            string _pwd = Encrypt(pwd, _salt);
            string[] strSql = new string[2];
            // UserID is a long and is written unquoted. The stored password is Encrypt's hex form,
            // never the plain text.
            strSql[0] = "insert into GARVODOR_Users (ID,UserName,Description,[password],salt,AllowedToAccessGS,AllowedToAccessSBF) values (" + UserID 
                + ",'" + SqlValue.Text(account) + "','" + SqlValue.Text(username) + "','" + SqlValue.Text(_pwd) + "','" + SqlValue.Text(_salt) + "','" + SqlValue.Text(AllowedToAccessGS) + "','" + SqlValue.Text(AllowedToAccessSBF) + "')";
            
            // Gives the new user exactly one role row; RoleID is an int and is written unquoted.
            strSql[1] = "insert into GARVODOR_UserRole (userID,roleid) values ("+ UserID +"," + RoleID + ")";

            
            // Returns the provider's result for the two inserts.
            return Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.ExcuteCommandWithNonData(strSql);
        }

        /// <summary>
        /// 测试是否存在这个用户
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns>true 不存在 false 存在</returns>
        public static bool IsExistID(string UserID)
        {
            string strSql = "SELECT top 1 ID from GARVODOR_Users a where a.ID = " + SqlValue.Number(UserID) + " ";
            // Returns true when no row comes back, i.e. the ID is still free for addUser.
            object obj = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.GetScalar(strSql);
            if (obj == null) return true;
            return false;
        }


        /// <summary>
        /// Returns the matching user's ID as text, or "-1" for an unknown name, a wrong password,
        /// or any exception. Callers pass the result to GetUserInfo or ChangPwd as the ticket.
        /// </summary>
        public static string GetAuthorizationTicket(string username, string password)
        {
            string ID="-1";
            try
            {
                string strSql = "select * from GARVODOR_Users where UserName = '" + SqlValue.Text(username) + "'";
                string salt = "";
                string pwd = "";
                DataSet ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
                // Only the first row is checked if several users share the name.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    ID = dr["ID"].ToString();
                    salt = dr["salt"].ToString();
                    pwd = dr["password"].ToString();
                    // Hashes the supplied password with the row's salt and compares it with the
                    // stored hash. ID is already set, so a mismatch must reset it to "-1".
                    if (pwd != Encrypt(password, salt))
                    {
                        ID = "-1";
                    }
                }

            }
            catch
            {
                // Any failure, such as a missing salt or password column, also yields "-1".
                ID = "-1";
            }


            return ID;
        }



        /// <summary>
        /// Fills a UserInfo from the row whose ID equals the ticket. When nothing is found, or the
        /// query or a cast throws, the instance keeps its defaults, including UserID -1.
        /// </summary>
        public static UserInfo GetUserInfo(string m_Ticket)
        {
            UserInfo ui = new UserInfo();
            try
            {
                string strSql = "select * from GARVODOR_Users where ID = " + SqlValue.Number(m_Ticket) + " ";
                DataSet ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSql);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // The cast requires ID to come back as a 32-bit int; any other type throws,
                    // the catch swallows it, and none of the fields below are set.
                    ui.UserID = (Int32)dr["ID"];
                    ui.Salt = dr["salt"].ToString();
                    ui.UserPassword = dr["password"].ToString();
                    ui.UserFullName = dr["Description"].ToString();
                    ui.UserName = dr["UserName"].ToString();
                }

            }
            catch
            {
            }
            return ui;
        }

        /// <summary>
        /// 更改密码
        /// </summary>
        /// <param name="ticket"></param>
        /// <param name="password"></param>
        public static void ChangPwd(string ticket, string password)
        {
            // Every password change makes a fresh salt, so the same password gives a different
            // stored hash each time.
            string salt = CreateSalt();
            string pwd = Encrypt(password, salt);
            // pwd and salt come from Encrypt and CreateSalt, whose hex-with-dashes and Base64
            // outputs contain no single quote, so they are inserted without SqlValue.Text.
            string strSql = "update GARVODOR_Users set [password] = '" + pwd + "',salt = '" + salt + "' where ID = " + SqlValue.Number(ticket) + " ";
            Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.ExcuteCommandWithNonData(strSql);

        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Account"></param>
        /// <param name="Username"></param>
        /// <param name="password"></param>
        /// <param name="RoleID"></param>
        /// <returns></returns>
        public static bool UpdateUser(string ID, string Account,string Username, string password,int RoleID,string AllowedToAccessGS,string AllowedToAccessSBF)
        {
            string _pwd = "";
            string _salt = "";
            try
            {
                // Reads the current hash and salt so the branch below can tell whether password
                // was changed.
                string strSelect = "select [password],Salt from GARVODOR_Users where ID = " + SqlValue.Number(ID) + " ";
                DataSet ds = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strSelect);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    _pwd = dr["password"].ToString();
                    _salt = dr["Salt"].ToString();
                }
            }
            catch
            {

            }
            string pwd = "";
            string salt = "";
            // An edit screen that sends back the stored hash unchanged matches here, so the hash
            // and salt are kept as they are instead of being hashed a second time.
            if (_pwd == password)
            {
                pwd = password;
                salt = _salt;
            }
            else
            {
                // Any other value is treated as a new plain-text password and hashed with a new
                // salt.
                salt = CreateSalt();
                pwd = Encrypt(password, salt);
            }
                string[] strSql = new string[2];
            strSql[0] = "update GARVODOR_Users set UserName = '" + SqlValue.Text(Account) + "',Description = '" + SqlValue.Text(Username) 
                + "',[Password] = '"  + SqlValue.Text(pwd) + "',Salt = '" + SqlValue.Text(salt) + "',AllowedToAccessGS = '" + SqlValue.Text(AllowedToAccessGS) + "',AllowedToAccessSBF='" + SqlValue.Text(AllowedToAccessSBF) + "' where ID = " + SqlValue.Number(ID) + " ";
            // Sets every role row of the user to RoleID; a user with no GARVODOR_UserRole row gets
            // no role from this statement.
            strSql[1] = "update GARVODOR_UserRole set roleid =" + RoleID + " where userID = " + SqlValue.Number(ID) + " ";
            return Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.ExcuteCommandWithNonData(strSql);

        }



        /// <summary>
        /// 当前用户登录信息
        /// </summary>
        /// <returns></returns>
        public static UserInfo GetCurrentUserInfoFromReg()
        {
            UserInfo ui = new UserInfo();
            try
            {
                // The key is opened read-only; when it is absent, a default UserInfo with UserID
                // -1 is returned.
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryKey);
                if (rk != null)
                {
                    // UserID must be stored as a DWORD for the int cast. If any cast throws, the
                    // fields set before it are kept and the rest stay at their defaults.
                    ui.UserID = (int)rk.GetValue("UserID");
                    ui.UserName = (string)rk.GetValue("UserName");
                    ui.UserPassword = (string)rk.GetValue("Password");
                    ui.UserFullName = (string)rk.GetValue("UserFullName");

                    ui.Salt = (string)rk.GetValue("Salt");
                    rk.Close();
                }
            }
            catch (Exception)
            {
            }
            return ui;
        }



        #region 和加密相关的功能函数
        /// <summary>
        /// 生产8位salt
        /// </summary>
        /// <returns></returns>
        public static string CreateSalt()
        {
            // Generate a cryptographic random number.
            byte[] buff = new byte[8];
            // Fills 8 cryptographically random bytes; their Base64 form is always 12 characters
            // ending in one '='.
            System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
            rng.GetBytes(buff);
            // Return a Base64 string representation of the random number.
            return Convert.ToBase64String(buff);

        }

        /// <summary>
        /// Produces the stored password form: MD5 of the salt plus the password, written as
        /// uppercase hex byte pairs joined by dashes (16 bytes give 47 characters). Throws if
        /// either argument is null.
        /// </summary>
        public static string Encrypt(string cleanString, string salt)
        {
            string type="unicode";
            
            System.Text.Encoding _EC= System.Text.Encoding.GetEncoding(type);
            byte[] _byteValue,_byteHash;
            // The salt is lowercased and trimmed, and the password is trimmed, so " abc " and
            // "abc" hash the same. The result only matches when the same transform is applied at
            // login.
            string tmpString = salt.ToLower().Trim() + cleanString.Trim();
            // "unicode" selects UTF-16 little-endian, two bytes per character; another encoding
            // would change every stored hash.
            _byteValue = _EC.GetBytes(tmpString);

            _byteHash = ((System.Security.Cryptography.HashAlgorithm)System.Security.Cryptography.CryptoConfig.CreateFromName("MD5")).ComputeHash(_byteValue);

            return BitConverter.ToString(_byteHash);
        }
        #endregion

    }
}
