/*
 * Encrypts and decrypts with RC2 in two ways. Strings use a fixed key and IV, go through UTF-8 and
 * travel as Base64 text. Byte arrays use a 24-byte-or-longer block that GetKey derives from a
 * credential string by SHA-256; KeyOf and IVOf cut it into a 16-byte key and an 8-byte IV.
 * Decrypting needs the same block that encrypted. RC2.Create gives CBC mode with PKCS7 padding, so
 * 3 input bytes become one 8-byte cipher block, which is 12 Base64 characters.
 */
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
        /// <summary>
        /// The ASCII bytes of the two literals give a 16-byte key and an 8-byte IV, and 8 bytes is
        /// RC2's block size.
        /// </summary>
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

        /// <summary>
        /// 由纳税人凭证得到介质数据的RC2密钥（前16字节）与向量（后8字节）
        /// </summary>
        public byte[] GetKey(string credit)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(credit ?? string.Empty));
        }

        public byte[] EncryptRC2(byte[] plain, byte[] keyIV)
        {
            using (RC2 rc2 = RC2.Create())
                return rc2.CreateEncryptor(KeyOf(keyIV), IVOf(keyIV)).TransformFinalBlock(plain, 0, plain.Length);
        }

        public byte[] DecryptRC2(byte[] cipher, byte[] keyIV)
        {
            using (RC2 rc2 = RC2.Create())
                return rc2.CreateDecryptor(KeyOf(keyIV), IVOf(keyIV)).TransformFinalBlock(cipher, 0, cipher.Length);
        }

        /// <summary>
        /// GetKey yields 32 bytes. KeyOf copies bytes 0 to 15 and IVOf bytes 16 to 23, and neither
        /// reads bytes 24 to 31. A keyIV shorter than 24 bytes makes Array.Copy throw.
        /// </summary>
        private static byte[] KeyOf(byte[] keyIV) { byte[] k = new byte[16]; Array.Copy(keyIV, 0, k, 0, 16); return k; }
        private static byte[] IVOf(byte[] keyIV) { byte[] v = new byte[8]; Array.Copy(keyIV, 16, v, 0, 8); return v; }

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
