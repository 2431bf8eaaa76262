/*
 * Checks a user name and password against the users table, keeps a per-user login flag and
 * remembers the last user name in the registry. The single LogInService instance holds the current
 * user. Authentication reads the stored hash and salt, hashes salt plus password and compares the
 * text. Every SQL value goes through parameters built by Params.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.LoginService
{
    public enum Result
    {
        Success, Fail
    }

    /// <summary>
    /// 登录用户
    /// </summary>
    public class User
    {
        public User(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        public string UserName { get; private set; }
        public string Password { get; private set; }
    }

    /// <summary>
    /// 登录服务：保存当前登录用户（Singleton&lt;LogInService&gt;.Instance）
    /// </summary>
    public class LogInService
    {
        private LogInService() { }

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public User CurrentUser { get; set; }

        /// <summary>
        /// 核对 GARVODOR_Users 中的密码：MD5(Unicode(salt小写 + 密码))，与 UserAdmin.Users.Encrypt 相同
        /// </summary>
        public Result Authentication(User user)
        {
            DataSet ds = Singleton<DataProviderService>.Instance.DoDataSet("select password,salt from GARVODOR_Users where UserName=@n", Params("@n", user.UserName));
            // No table or no row, as for an unknown user name, falls through to Fail.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // The salt is trimmed and lowercased and the password trimmed before hashing. For
                // example, salt "AB1 " with password " pw" hashes the UTF-16 bytes of "ab1pw".
                byte[] hash = MD5.Create().ComputeHash(Encoding.Unicode.GetBytes(dr["salt"].ToString().ToLower().Trim() + user.Password.Trim()));
                // BitConverter.ToString yields uppercase hex pairs joined by hyphens, such as
                // "0A-FF-…". The stored text must match exactly, case included.
                if (dr["password"].ToString() == BitConverter.ToString(hash))
                    return Result.Success;
            }
            return Result.Fail;
        }

        public void SetLoginStatus(User user, bool login)
        {
            Singleton<DataProviderService>.Instance.DoUpdateParameter("update GARVODOR_Users set login=@l where UserName=@n", Params("@l", login ? "Y" : "N", "@n", user.UserName));
        }

        /// <summary>
        /// 上次登录的用户记在 HKCU\Software\Peldalin\GARVODOR 的 UserName 下
        /// </summary>
        public void SaveLoginUser(string userName)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\Peldalin\GARVODOR"))
                rk.SetValue("UserName", userName);
        }

        public string GetLastLoginUser()
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Peldalin\GARVODOR"))
                return rk == null ? "" : (rk.GetValue("UserName") ?? "").ToString();
        }

        private static IDbDataParameter[] Params(params string[] nv)
        {
            IDbDataParameter[] pa = new IDbDataParameter[nv.Length / 2];
            for (int i = 0; i < pa.Length; i++)
            {
                pa[i] = Singleton<DataProviderService>.Instance.GetDbFactory().CreateParameter();
                pa[i].ParameterName = nv[2 * i];
                pa[i].Value = nv[2 * i + 1];
            }
            return pa;
        }
    }
}
