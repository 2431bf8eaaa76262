/*
 * Static helpers over System.IO for creating a temporary file, writing and reading a whole file as
 * bytes, deleting a file and checking that one exists. The two write methods open with
 * FileMode.Open, so the target must already exist; GetNewTempFileName creates such a file. Most
 * methods turn an exception into a return value: an empty or partial file name, 0/-1, true/false,
 * or a console message. ReadBytesFromFile lets exceptions reach the caller.
 */
using System;
using System.IO;

namespace PeldaLin.GARVODOR.IOService
{
    public class FileHelper
    {
        #region " 获得临时文件 "

        /// <summary>
        /// 获得临时文件名
        /// </summary>
        public static string GetNewTempFileName()
        {
            string strFileName = "";

            try
            {
                // Path.GetTempFileName creates a zero-byte file on disk and returns its full path,
                // so the write methods can open it with FileMode.Open.
                strFileName = Path.GetTempFileName();
                FileInfo fileinfo = new FileInfo(strFileName);
                // Assigning Attributes replaces every existing flag with Temporary alone.
                fileinfo.Attributes = System.IO.FileAttributes.Temporary;

                return strFileName;
            }
            catch (Exception ex)
            {

            }

            // Reached only after an exception: empty if GetTempFileName threw, or the already
            // created path if only the attribute assignment failed.
            return strFileName;
        }

        #endregion

        #region " 把二进制数据写入文件 "

        /// <summary>
        /// 文件不存在的情况下，函数报错，隔离。
        /// </summary>
        public static int WriteBytesToFile1(string filename, byte[] fileBytes)
        {
            // 0 signals success and -1 signals any exception.
            int ret = 0;
            try
            {
                // FileMode.Open requires the file to exist; bytes overwrite from the start and the
                // file is then cut to the new length.
                FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Write);
                fs.Write(fileBytes, 0, fileBytes.Length);
                fs.SetLength(fileBytes.Length);
                fs.Flush();
                fs.Close();
            }
            catch (Exception ex)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// 把二进制数据写入文件
        /// </summary>
        public static bool WriteBytesToFile(string filename, byte[] fileBytes)
        {
            bool bolRet = false;
            try
            {
                FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Write);
                fs.Write(fileBytes, 0, fileBytes.Length);
                // Truncation removes the old tail: writing 3 bytes over a 10-byte file leaves 3
                // bytes, not the new 3 followed by old bytes 4 to 10.
                fs.SetLength(fileBytes.Length);
                fs.Flush();
                fs.Close();
                bolRet = true;
            }
            catch (Exception ex)
            {
                bolRet = false;
            }
            return bolRet;
        }

        #endregion

        #region " 把二进制数据读出文件 "

        public static byte[] ReadBytesFromFile(string filename)
        {           
                byte[] fileBytes;
                // Opens for reading only and lets other handles keep the file open; nothing is
                // caught.
                FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // The buffer is sized from the file's length at open time, so a zero-length file
                // yields an empty array.
                fileBytes = new byte[fs.Length];
                fs.Read(fileBytes, 0, fileBytes.Length);
                fs.Close();
                return fileBytes;
           
        }

        #endregion

        #region " 删除文件 "

        /// <summary>
        /// 删除文件
        /// </summary>
        public static void DeleteFile(string filename)
        {
            try
            {
                // File.Delete does not throw when the file is simply absent, so the catch handles
                // cases such as a locked file or a bad path.
                File.Delete(filename);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error deleting the file.");
            }
        }

        #endregion

        #region " 判断文件是否存在 "

        public static bool IsFileExist(string filename)
        {
            // File.Exists returns false rather than throwing for null, empty or invalid paths and
            // for denied access.
            return File.Exists(filename);
        }

        #endregion
    }
}
