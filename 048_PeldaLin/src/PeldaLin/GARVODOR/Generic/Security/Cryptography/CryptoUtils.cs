using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PeldaLin.GARVODOR.Generic.Security.Cryptography
{
    /// <summary>
    /// RC2 of stored secrets (GARVODOR_KJYWRJCXX.CREDIT, NetParamSection UpdAuth), Base64 text.
    /// </summary>
    public class CryptoUtils
    {
        private static readonly byte[] rc2Key = Encoding.ASCII.GetBytes("PeldaLinGARVODOR");
        private static readonly byte[] rc2IV = Encoding.ASCII.GetBytes("GARVODOR");

        public string EncryptRC2(string plain)
        {
            if (string.IsNullOrEmpty(plain))
                return string.Empty;
            byte[] b = Encoding.UTF8.GetBytes(plain);
            using (RC2 rc2 = RC2.Create())
                return Convert.ToBase64String(rc2.CreateEncryptor(rc2Key, rc2IV).TransformFinalBlock(b, 0, b.Length));
        }

        public string DecryptRC2(string cipher)
        {
            if (string.IsNullOrEmpty(cipher))
                return string.Empty;
            byte[] b = Convert.FromBase64String(cipher);
            using (RC2 rc2 = RC2.Create())
                return Encoding.UTF8.GetString(rc2.CreateDecryptor(rc2Key, rc2IV).TransformFinalBlock(b, 0, b.Length));
        }
    }
}
