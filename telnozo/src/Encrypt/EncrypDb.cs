using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

using telnozo.util;

namespace telnozo.Encrypt
{
	/// <summary>
	/// Static helpers that turn text into Base64 ciphertext and back with TripleDES, using one
	/// fixed key and IV so that DecryptString reverses EncryptString.
	/// </summary>
	public class EncrypDb
	{
		#region "加密解码代码段"
		/// <summary>
		/// 加解密对称密匙
		/// </summary>
		private const string CryptKey ="BASE64_TRIPLEDES_KEY_PLACEHOLDER"; 
		/// <summary>
		///初始化向量
		/// </summary>
		private const string IV="LWu4dE9Fl9E="; 

		/// <summary>
		/// Shared by both methods; each call builds its own transform from the Base64-decoded key
		/// and IV constants.
		/// </summary>
		private static SymmetricAlgorithm mCSP=new TripleDESCryptoServiceProvider();

		public EncrypDb()
		{
		}
		#region "加密"

		/// <summary>
		/// 功能：加密字符串
		/// </summary>
		/// <param name="Value">要加密的字符串</param>
		/// <returns>加密后的字符串</returns>
		public static string EncryptString(string Value)
		{
			// Input that util.util.StringIsEmpty reports as empty gives an empty string and is
			// never encrypted.
			if(util.util.StringIsEmpty(Value))
			{
				return "";
			}
			ICryptoTransform ct;
			MemoryStream ms;
			CryptoStream cs;
			byte[] byt;


            ct = mCSP.CreateEncryptor(Convert.FromBase64String(CryptKey), Convert.FromBase64String(IV));

			byt=Encoding.UTF8.GetBytes(Value);

			ms=new MemoryStream();
			cs=new CryptoStream(ms,ct,CryptoStreamMode.Write);
			cs.Write(byt,0,byt.Length);
			
			// Writes the final padded block; "abc" is 3 UTF-8 bytes, padded to one 8-byte block,
			// giving 12 Base64 characters.
			cs.FlushFinalBlock();
			cs.Close();

			return Convert.ToBase64String(ms.ToArray());
		}

		/// <summary>
		/// 解密
		/// </summary>
		/// <param name="Value">要解密的字符串</param>
		/// <returns>解密后的字符串</returns>
		public static string DecryptString(string Value)
		{
			if(util.util.StringIsEmpty(Value))
			{
				return "";
			}
			ICryptoTransform ct;
			MemoryStream ms;
			CryptoStream cs;
			byte[] byt;

			ct=mCSP.CreateDecryptor(Convert.FromBase64String(CryptKey),Convert.FromBase64String(IV));
			// Input must be Base64 from EncryptString; other text throws FormatException here.
			byt=Convert.FromBase64String(Value);

			ms = new MemoryStream();
			cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
			cs.Write(byt, 0, byt.Length);
			
			// Altered ciphertext can fail the padding check here and throw CryptographicException.
			cs.FlushFinalBlock();
			cs.Close();

			return Encoding.UTF8.GetString(ms.ToArray());
		}
		#endregion

		#endregion
	}
}
