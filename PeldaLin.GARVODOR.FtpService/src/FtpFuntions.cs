/*
 * Downloads files from an FTP server with FtpWebRequest, either handing back the response stream
 * or copying it into a local file. Login details come from an XML config file next to the
 * executable. The password there is stored as Base64 TripleDES ciphertext, decrypted once and
 * cached in a static array that all calls share. The latest request and response are also kept in
 * static fields, so CloseFtp closes whatever response the most recent download opened. FTP and
 * save failures are rethrown as the exception types declared after the class, one type per cause.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography;
namespace PeldaLin.GARVODOR.FtpService
{
    /// <summary>
    /// Ftp上传下载类
    /// </summary>
    public class FtpFuntions
    {
        //存储账户信息，从配置文件中PeldaLin.GARVODOR.Config获取
        private static string[] credenstr= new string[2];
        //获取下载流
        private static FtpWebRequest downloadRequest;
        //获取下载响应
        private static FtpWebResponse downloadResponse=null;

        /// <summary>
        /// 从配置文件获得账户信息存储到credenstr中
        /// 作为下载服务器的账户验证
        /// </summary>
        private static  void GetCreden()
        {
            XmlDocument configDoc = new XmlDocument();

            // Load sits outside the try, so a missing or malformed config file surfaces as its own
            // IO or XML exception, not as CreaDenNotInConfig.
            configDoc.Load(Application.StartupPath+"\\PeldaLin.GARVODOR.Config");

            XmlNode downNode = configDoc.DocumentElement.SelectSingleNode("NetParamSection");


            // If NetParamSection or either attribute is absent, the null dereference throws inside
            // this try and is replaced by CreaDenNotInConfig.
            try
            {
                credenstr[0] = downNode.Attributes["FtpUserName"].Value;
                credenstr[1] = downNode.Attributes["FtpUserPass"].Value;
            }
            catch
            {
                throw new CreaDenNotInConfig();
            }
            // The config holds ciphertext, so the cached value is replaced with the plain password
            // the FTP login needs; invalid Base64 throws FormatException here, uncaught.
            credenstr[1] = EncryptString(credenstr[1]);

        }

        /// <summary>
        /// 解密方法
        /// </summary>
        /// <param name="toDecryptSring"></param>
        /// <returns></returns>
        private static string EncryptString(string toDecryptSring)
        {
            string Str = toDecryptSring;
            //解密后的值
            string decrypt = null;
            ASCIIEncoding textConverter = new ASCIIEncoding();
            byte[] rgbIV;
            byte[] btKey;
            byte[] rgbKey;
            // Despite its name, the method decrypts: Base64 decode, then TripleDES with the
            // provider's default CBC mode and PKCS7 padding, under the fixed 24-byte key and
            // 8-byte IV below; the config value must have been produced with the same key and IV.
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            rgbKey = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            rgbIV = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            ICryptoTransform decryptor = tdes.CreateDecryptor(rgbKey, rgbIV);
            btKey = Convert.FromBase64String(Str);
            MemoryStream sourceStream = new MemoryStream(btKey);
            CryptoStream sreamRead = new CryptoStream(sourceStream, decryptor, CryptoStreamMode.Read);
            // A buffer the size of the ciphertext is enough because padding only makes plaintext
            // shorter; a 24-character Base64 value gives 16 bytes, which decrypt to at most 15
            // characters.
            byte[] btRead = new byte[btKey.Length];
            int intlengeth = sreamRead.Read(btRead, 0, btRead.Length);
            // Only the bytes actually read are decoded; ASCII turns any byte above 127 into '?'.
            decrypt = textConverter.GetString(btRead, 0, intlengeth);
            return decrypt;
        }


        /// <summary>
        /// 下载文件，并返回流信息 账户信息从配置文件config中获得
        /// </summary>
        /// <param name="downloadUrl"></param>
        /// <param name="proxy"></param>
        public static Stream DownLoadFile(string downloadUrl, IWebProxy proxy,params string[] downcreats)
        {
            Stream downstream = null;
            
            try
            {

                // This only rejects malformed strings; UriError and any exception from GetCreden
                // are not WebExceptions, so they pass straight out of this try to the caller.
                if (!Uri.IsWellFormedUriString(downloadUrl, UriKind.RelativeOrAbsolute))
                {
                    throw new UriError();
                }
                // Kept in a shared static field, so only the latest request is remembered.
                downloadRequest = (FtpWebRequest)WebRequest.Create(downloadUrl);
                if (proxy!=null)
                {
                    downloadRequest.Proxy = proxy;
                }

                //取配置文件账户信息
                if (string.IsNullOrEmpty(credenstr[0]) || string.IsNullOrEmpty(credenstr[1]))
                {
                    // The config is read only while the cache is empty; later calls reuse the
                    // cached pair.
                    GetCreden();
                }
                // Config credentials must be present even when the caller supplies its own pair
                // below.
                if (string.IsNullOrEmpty(credenstr[0]) || string.IsNullOrEmpty(credenstr[1]))
                {
                    throw new CreaDenIsNull();
                }
                // The caller's pair overrides the config only when exactly two strings are passed;
                // one or three fall back to the config values.
                if (downcreats!=null&&downcreats.Length==2)
                {
                    downloadRequest.Credentials = new NetworkCredential(downcreats[0], downcreats[1]);
                }
                else
                {
                    downloadRequest.Credentials = new NetworkCredential(credenstr[0], credenstr[1]);
                }
                //指定下载文件的方法
                downloadRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                //用于下载的访问时间
                downloadRequest.Timeout = 6000;

                //获取下载响应流
                downloadResponse = (FtpWebResponse)downloadRequest.GetResponse();
                //从下载响应中获得文件流
                downstream = downloadResponse.GetResponseStream();
            }
            catch (WebException ex)
            {
                // A WebException carries the server's reply when one arrived; storing it lets
                // CloseFtp close it later, and a null reply means the failure happened before any
                // FTP status existed.
                downloadResponse = ex.Response as FtpWebResponse;
                //是由存在着异常(网络，代理等原因引起的)
                if (downloadResponse == null)
                {
                    throw new NetWorkError();
                }
                //找出失败原因
                FtpStatusCode errorCode = downloadResponse.StatusCode;
                // AccountNeeded and NotLoggedIn both become LoginError; any status not listed
                // becomes UndefinError.
                switch (errorCode)
                { 
                    //服务器暂时不可用
                    case FtpStatusCode.ServiceTemporarilyNotAvailable:
                        throw new ServerTempNoValiableError();

                    //不能打开到下载服务器的数据连接
                    case FtpStatusCode.CantOpenData:
                        throw new FileCantOpenError();

                    //关闭连接
                    case FtpStatusCode.ClosingControl:

                        throw new CloseError();

                    //服务器明确表示永久不可用
                    case FtpStatusCode.ServiceNotAvailable:

                        throw new ServerNoValiableError();

                    //需要用户账号
                    case FtpStatusCode.AccountNeeded:

                        throw new LoginError();

                    //用户没有登录
                    case FtpStatusCode.NotLoggedIn:

                        throw new LoginError();

                    default:
                        throw new UndefinError();

                }
            }
            // Reached only on success, so the result is the live response stream; the caller must
            // close it and then call CloseFtp for the response.
            return downstream;
        }

        /// <summary>
        /// 下载文件并保存到路径
        /// </summary>
        /// <param name="downloadUrl"></param>
        /// <param name="proxy"></param>
        /// <param name="saveName"></param>
        public static void DownLoadAndSaveFile(string downloadUrl, IWebProxy proxy, string saveName)
        {
            Stream downstream = null;
            FileStream fs=null;
            // Called outside the try, so download failures keep their specific exception types
            // instead of becoming SaveDownFileError.
            downstream = DownLoadFile(downloadUrl, proxy);

            try
            {
                //把下载的文件保存到本地
                fs = new FileStream(saveName, FileMode.Create);

                int contentLength = 0;
                // Copies in chunks of at most 1000 bytes until Read returns 0; a 2500-byte file is
                // typically written as 1000, 1000 and 500 bytes, and the next read of 0 ends the
                // loop.
                byte[] buffer = new byte[1000];

                do
                {
                    //计算从文件中读了多少字节
                    contentLength = downstream.Read(buffer, 0, 1000);

                    //每读到的一段东西就赋值给fileStream写到文件里
                    if (contentLength > 0)
                    {
                        fs.Write(buffer, 0, contentLength);
                    }

                } while (contentLength > 0);

            }
            catch
            {
                // Any read or write failure is replaced, so the original detail is lost, and a
                // partly written file may remain at saveName.
                throw new SaveDownFileError();
            }
            finally
            {
                // Only the stream and file are closed here; the FTP response stays open until
                // CloseFtp.
                if (downstream != null)
                {
                    downstream.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }

            }
        }

        public static void UpLoadFile(string serverUrl, string file)
        { }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public static void CloseFtp()
        { 
            // Does nothing if no download has produced a response; the field is not cleared, so
            // later calls close the same response again.
            if(downloadResponse!=null)
            {
                downloadResponse.Close();
            }
        }
        
    

    }
  
    /// <summary>
    /// The exception types carry no data of their own, so callers tell failures apart by type; each
    /// can also take an optional message.
    /// </summary>
    public class NetWorkError : Exception
    {
        public NetWorkError(string message)
            : base(message)
        { }

        public NetWorkError()
            : base()
        { }
    }

    public class UriError : Exception
    {
        public UriError(string message)
            : base(message)
        { }

        public UriError()
            : base()
        { }
    }

    public class FileCantOpenError : Exception
    {
        public FileCantOpenError(string message)
            : base(message)
        { }

        public FileCantOpenError()
            : base()
        { }
    }
    public class ServerNoValiableError : Exception
    {
        public ServerNoValiableError(string message)
            : base(message)
        { }

        public ServerNoValiableError()
            : base()
        { }
    }

    public class ServerTempNoValiableError : Exception
    {
        public ServerTempNoValiableError(string message)
            : base(message)
        { }

        public ServerTempNoValiableError()
            : base()
        { }
    }
    public class LoginError : Exception
    {
        public LoginError(string message)
            : base(message)
        { }

        public LoginError()
            : base()
        { }
    }

    /// <summary>
    /// Thrown when the config lacks NetParamSection or one of its credential attributes.
    /// </summary>
    public class CreaDenNotInConfig : Exception
    {
        public CreaDenNotInConfig(string message)
            : base(message)
        { }

        public CreaDenNotInConfig()
            : base()
        { }
    }
    /// <summary>
    /// Thrown when the config's credential values are empty after loading.
    /// </summary>
    public class CreaDenIsNull : Exception
    {
        public CreaDenIsNull(string message)
            : base(message)
        { }

        public CreaDenIsNull()
            : base()
        { }
    }

    public class CloseError : Exception
    {
        public CloseError(string message)
            : base(message)
        { }

        public CloseError()
            : base()
        { }
    }
    /// <summary>
    /// Thrown for any FTP status code that the switch in DownLoadFile does not list.
    /// </summary>
    public class UndefinError : Exception
    {
        public UndefinError(string message)
            : base(message)
        { }

        public UndefinError()
            : base()
        { }
    }

    /// <summary>
    /// Thrown by DownLoadAndSaveFile for any failure while copying the download to the local file.
    /// </summary>
    public class SaveDownFileError : Exception
    {
        public SaveDownFileError(string message)
            : base(message)
        { }

        public SaveDownFileError()
            : base()
        { }
    }
}
