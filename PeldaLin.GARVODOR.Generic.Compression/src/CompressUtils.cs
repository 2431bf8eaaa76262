/*
 * Compresses and decompresses streams, byte arrays and strings with GZip, all in memory. The
 * stream and string overloads pass their data to the byte-array overloads. Strings become GB2312
 * bytes and are returned as Base64 text after compression, and the reverse happens on
 * decompression. Decompression runs the GZip decoder twice over the same MemoryStream: once
 * through ReadAllBytesFromStream to count the output length, then once to fill an array of exactly
 * that size.
 */
using System;
using System.IO;
using System.Text;
using System.IO.Compression;

namespace PeldaLin.GARVODOR.Generic.Compression
{
	/// <summary>
	/// 使用Gzip方式对文件或数据进行压缩和解压缩
	/// </summary>
	public static class CompressUtils
	{

		#region "压缩"

		/// <summary>
		/// 使用GZIP压缩 流
		/// </summary>
		/// <param name="bstream">进行压缩的流</param>
		/// <returns>返回压缩过后的字节数组</returns>
		public static byte[] GZipCompress(Stream bstream)
		{
			// The whole stream is read from its current position in a single Read call sized by
			// Length. If that call returns fewer bytes than Length, the method returns null and
			// compresses nothing.
			byte[] btBytes = new byte[bstream.Length];
			int intReadBytes = bstream.Read(btBytes, 0, btBytes.Length);
			if (intReadBytes != btBytes.Length)
			{
				return null;
			}

			MemoryStream ms = new MemoryStream();
			// leaveOpen is true, so ms stays usable after Close. Close must run before ms is read,
			// because it writes the rest of the compressed data, including the GZip footer, into
			// ms.
			GZipStream compressedzipStream = new GZipStream(ms, CompressionMode.Compress, true);
			compressedzipStream.Write(btBytes, 0, btBytes.Length);
			compressedzipStream.Close();

			// After Close, ms.Length is the full compressed size, and rewinding to 0 lets the
			// whole output be copied out.
			byte[] btCompressBytes = new byte[ms.Length];
			ms.Seek(0, SeekOrigin.Begin);
			ms.Read(btCompressBytes, 0, btCompressBytes.Length);

			return btCompressBytes;
		}

		/// <summary>
		/// 使用GZIP压缩 字节数组
		/// </summary>
		/// <param name="inBytes">进行压缩的字节数组</param>
		/// <returns>返回压缩过后的字节数组</returns>
		public static byte[] GZipCompress(byte[] inBytes)
		{
			byte[] btBytes = inBytes;

			MemoryStream ms = new MemoryStream();
			GZipStream compressedzipStream = new GZipStream(ms, CompressionMode.Compress, true);
			compressedzipStream.Write(btBytes, 0, btBytes.Length);
			compressedzipStream.Close();

			byte[] btCompressBytes = new byte[ms.Length];
			ms.Seek(0, SeekOrigin.Begin);
			ms.Read(btCompressBytes, 0, btCompressBytes.Length);

			return btCompressBytes;
		}

		/// <summary>
		/// 使用GZIP压缩 字符串
		/// </summary>
		/// <param name="inString">进行压缩的字符串</param>
		/// <returns>返回压缩后的字符串</returns>
		public static string GZipCompress(string inString)
		{
			byte[] btCompressBytes;

			// Bytes are GB2312, the code page GZipUnCompress reads back (the default code page of a Chinese Windows).
			byte[] btBytes = System.Text.Encoding.GetEncoding("gb2312").GetBytes(inString);
			btCompressBytes = GZipCompress(btBytes);
			return Convert.ToBase64String(btCompressBytes);
		}

		#endregion

		#region "解压缩"

		/// <summary>
		/// 使用GZIP解压缩 流
		/// </summary>
		/// <param name="cstream">压缩后的流</param>
		/// <returns>返回解压后的字节数组</returns>
		public static byte[] GZipUnCompress(Stream cstream)
		{
			// Uses the same single-call read as the compressing stream overload, so a short read
			// returns null.
			byte[] btBytes = new byte[cstream.Length];
			int intReadBytes = cstream.Read(btBytes, 0, btBytes.Length);
			if (intReadBytes != btBytes.Length)
			{
				return null;
			}

			return GZipUnCompress(btBytes);
		}

		/// <summary>
		/// 使用GZIP解压缩 字节数组
		/// </summary>
		/// <param name="inBytes">压缩后的字节数组</param>
		/// <returns>返回解压后的字节数组</returns>
		public static byte[] GZipUnCompress(byte[] inBytes)
		{
			byte[] btBytes = inBytes;

			MemoryStream ms = new MemoryStream();
			// Copies the input into a new stream and rewinds it, so the decoder starts at the GZip
			// header.
			ms.Write(btBytes, 0, btBytes.Length);
			ms.Seek(0, SeekOrigin.Begin);

			GZipStream compressedzipStream = new GZipStream(ms, CompressionMode.Decompress, true);

			// In the first pass, decompressed data is written into this 100-byte scratch buffer
			// and discarded; only its total length is kept.
			btBytes = new byte[100];
			int intReadLen = ReadAllBytesFromStream(compressedzipStream, btBytes);
			compressedzipStream.Close();
			// The second pass rewinds ms and opens a new decoder over the same compressed bytes,
			// because the first decoder has already reached the end.
			ms.Seek(0, SeekOrigin.Begin);
			compressedzipStream = new GZipStream(ms, CompressionMode.Decompress, true);
			btBytes = new byte[intReadLen];
			int intOffset = 0;
			// Read may return fewer bytes than requested, so the offset keeps advancing until
			// intReadLen bytes are filled or the stream ends.
			while (intOffset < intReadLen)
			{
				int intRead = compressedzipStream.Read(btBytes, intOffset, intReadLen - intOffset);
				if (intRead == 0)
				{
					break;
				}
				intOffset += intRead;
			}
			compressedzipStream.Close();

			return btBytes;
		}

		/// <summary>
		/// 使用GZIP解压缩 字符串
		/// </summary>
		/// <param name="inString">要解压缩的字符串</param>
		/// <returns>返回解压后的字符串</returns>
		public static string GZipUnCompress(string inString)
		{
			string sOutString = string.Empty;
			// Empty or whitespace-only input throws instead of returning an empty string.
			if (inString.Trim().Length > 0)
			{
				try
				{
					byte[] btCompressBytes, btBytes;
					btCompressBytes = Convert.FromBase64String(inString);
					btBytes = GZipUnCompress(btCompressBytes);
					sOutString = System.Text.Encoding.GetEncoding("gb2312").GetString(btBytes);
				}
				catch (Exception)
				{
					// Any failure, such as invalid Base64 or data that is not GZip, is replaced by
					// one generic exception, and the original exception is dropped.
					throw (new Exception("数据转换过程中出现错误。"));
				}
			}
			else
			{
				throw (new Exception("要解压缩的数据为空。"));
			}

			return sOutString;
		}

		/// <summary>
		/// 从压缩流中读取数据
		/// </summary>
		/// <param name="stream">压缩流</param>
		/// <param name="buffer">读取用的缓冲区</param>
		/// <returns>返回实际读取的长度</returns>
		private static int ReadAllBytesFromStream(Stream stream, byte[] buffer)
		{
			int intReadLen = 0;
			int intFullLen = 0;
			while (true)
			{
				// Each read overwrites the buffer from index 0 with up to 100 bytes, and only the
				// counts are summed. For example, 250 decompressed bytes are read as 100, 100 and
				// 50, then 0, giving 250. The buffer must hold at least 100 bytes.
				intReadLen = stream.Read(buffer, 0, 100);
				if (intReadLen == 0)
				{
					break;
				}
				intFullLen += intReadLen;
			}

			return intFullLen;
		}

		#endregion
	}
}
