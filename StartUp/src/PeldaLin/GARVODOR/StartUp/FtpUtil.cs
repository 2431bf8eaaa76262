/*
 * Downloads one file from an FTP server into a caller-supplied stream and turns failures into the
 * specific exception types declared alongside it. Login names and passwords come from the extra
 * arguments or, by default, from the application's XML config file, where the password is kept as
 * Base64 TripleDES ciphertext and decrypted once. The decrypted login is cached in a static array
 * for later calls. The last FTP response stays in a static field, so the catch block can read its
 * status code and CloseFtp can release it afterwards.
 */
using System;
using System.Text;

namespace PeldaLin.GARVODOR.StartUp
{
    using System;
    using System.Text;
    using System.Net;
    using System.IO;
    using System.Xml;
    using System.Security.Cryptography;

    public class FtpUtil
    {
        private static FtpWebRequest downloadRequest;

        /// <summary>
        /// Holds the most recent response, including one taken from a failed request's
        /// WebException; the catch block and CloseFtp both read it.
        /// </summary>
        private static FtpWebResponse downloadResponse = null;

        /// <summary>
        /// Index 0 is the user name and index 1 the decrypted password; once filled, later
        /// downloads reuse them without rereading the config.
        /// </summary>
        static string[] credenstr = new string[2];   //保存登录凭据

        private static void GetCreden()
        {
            XmlDocument myxml = new XmlDocument();
            // Loading happens outside the try, so a missing or malformed config file raises its
            // own exception rather than CreaDenNotInConfig.
            myxml.Load(System.Windows.Forms.Application.StartupPath + "\\" + "PeldaLin.GARVODOR.Config");
            XmlNode rootElement = myxml.DocumentElement;
            XmlNode products = rootElement.SelectSingleNode("NetParamSection");

            // A missing NetParamSection node or attribute causes a null dereference here, which
            // the catch turns into CreaDenNotInConfig.
            try
            {

                credenstr[0] = products.Attributes["FtpUserName"].Value;
                credenstr[1] = products.Attributes["FtpUserPass"].Value;
            }
            catch
            {
                throw new CreaDenNotInConfig();
            }

            // The config holds the password as Base64 ciphertext; storing the plaintext here means
            // the decryption runs only once per process.
            credenstr[1] = EncryptString(credenstr[1]);

        }

         //解密
        private static string EncryptString(string toDecryptSring)
        {

            string tempstr = toDecryptSring;

            string decryptedString;

            ASCIIEncoding ascend = new ASCIIEncoding();

            byte[] DecryptedBytes, toDecryptBytes, Key, IV;

            TripleDESCryptoServiceProvider  des = new TripleDESCryptoServiceProvider();

            Key = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            IV =  new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

            // The provider's default CBC mode with PKCS7 padding applies, so the padding is
            // stripped while the CryptoStream is read.
            ICryptoTransform decryptor = des.CreateDecryptor(Key, IV);

            toDecryptBytes = Convert.FromBase64String(tempstr);

            MemoryStream mstream = new MemoryStream(toDecryptBytes);

            CryptoStream cs = new CryptoStream(mstream, decryptor, CryptoStreamMode.Read);

            // Padded plaintext is never longer than its ciphertext, so this buffer is large
            // enough; n gives the number of bytes actually decrypted.
            DecryptedBytes = new byte[toDecryptBytes.Length];

            int n = cs.Read(DecryptedBytes, 0, DecryptedBytes.Length);

            decryptedString = ascend.GetString(DecryptedBytes, 0, n);

            return decryptedString;
        }

     
        public static void DownLoadFile(string downloadUrl, Stream saveFileStram, params string[] downcreats)
        {
            Stream downStream = null;   

            

            try
            {
                // Checks the URL before any request object is created.
                if (!Uri.IsWellFormedUriString(downloadUrl, UriKind.RelativeOrAbsolute))
                {
                    throw new UriError();
                }

                downloadRequest = (FtpWebRequest)FtpWebRequest.Create(downloadUrl);

                // Turns passive mode off, so the data connection runs in active mode.
                downloadRequest.UsePassive = false;

                //代理服务器
                if (ReadConfigSrv.ISUSEPROXY())
                {
                    string[] proxyServ=ReadConfigSrv.GetPROXYServer();
                    // Element 0 is the proxy host and element 1 its port as text; Int32.Parse
                    // throws if the port is not numeric.
                    downloadRequest.Proxy = new WebProxy(proxyServ[0], Int32.Parse(proxyServ[1]));

                    if (ReadConfigSrv.ISPROXYNEEDAUTH())
                    {
                        string[] proxyInfo;
                        proxyInfo = ReadConfigSrv.GetProxyAuthInfo();
                        downloadRequest.Proxy.Credentials = new NetworkCredential(proxyInfo[0], proxyInfo[1]);
                    }
                }




                //必须要有登录名和密码
                if (string.IsNullOrEmpty(credenstr[0]) || string.IsNullOrEmpty(credenstr[1]))
                {
 
                    // Runs only while the cache is still empty.
                    GetCreden();

                }




                if (string.IsNullOrEmpty(credenstr[0]) || string.IsNullOrEmpty(credenstr[1]))
                {
                    throw new CreaDenIsNull();
                }


                // The config login is still loaded and checked above even when the caller supplies
                // one. For example, DownLoadFile(url, fs, "u", "p") logs in as u, but passing one
                // or three extras falls back to the config login.
                if (downcreats != null && downcreats.Length == 2)
                {
                  
                    downloadRequest.Credentials = new NetworkCredential(downcreats[0], downcreats[1]);
                }
                else
                {
                    
                    downloadRequest.Credentials = new NetworkCredential(credenstr[0], credenstr[1]);
                }

                downloadRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                
                //超时6s
                downloadRequest.Timeout = 6000;

                downloadResponse = (FtpWebResponse)downloadRequest.GetResponse();

                downStream = downloadResponse.GetResponseStream();

                int readCount = 0;

                int bufferSizer = 1000;
                byte[] buffers = new Byte[bufferSizer];


                // Copies in 1000-byte chunks until Read returns 0; a 2500-byte file gives reads of
                // 1000, 1000, 500, then 0. The caller's stream is written to but left open.
                do
                {
                    readCount = downStream.Read(buffers, 0, bufferSizer);

                    if (readCount > 0)
                    {
                        saveFileStram.Write(buffers, 0, readCount);
   
                    }
                } while (readCount > 0);
            }
            catch (Exception ex)
            {
                // A WebException from the server carries the FTP response, whose status code
                // selects the exception thrown below.
                if (ex is WebException)
                    downloadResponse = ((WebException)ex).Response as FtpWebResponse;
              
                   
                #region 异常处理
                // A WebException with no FTP response, such as a failed connection, leaves this
                // null.
                if (downloadResponse == null)
                {
                    throw new NetWorkError();
              
                }

                FtpStatusCode  ftpStatus=downloadResponse.StatusCode;

                switch(ftpStatus)
                {

                    case FtpStatusCode.CantOpenData:
                        throw new FileCantOpenError();
                        
                    case FtpStatusCode.ServiceNotAvailable:
                        throw new ServerNoValiableError();
                        
                     case FtpStatusCode.ServiceTemporarilyNotAvailable:
                        throw new ServerTempNoValiableError();
                       
                    case FtpStatusCode.NotLoggedIn:
                        throw new LoginError();
                       
                    // Both NotLoggedIn and AccountNeeded are reported as the same login failure.
                    case FtpStatusCode.AccountNeeded:
                        throw new LoginError();
 
                    case FtpStatusCode.ClosingControl:
                        throw new CloseError();

                    // Falls through to default, so unrecognised statuses and Undefined raise the
                    // same error.
                    case FtpStatusCode.Undefined:
                   
                    default:
                        throw new UndefinError();

                   
                }


                #endregion
            }
  
        }

        public static void CloseFtp()
        {
            // Meant to be called after DownLoadFile returns or throws, so that the last response
            // is released.
            if (downloadResponse != null)
            {
                downloadResponse.Close();
            }
        }
    }


    #region 异常类

    //网络异常
    public class NetWorkError : Exception
    {
        /// <summary>
        /// DownLoadFile raises this when a failure comes with no FTP response from which a status
        /// could be read.
        /// </summary>
        public NetWorkError(string message) : base(message) { }

        public NetWorkError()
        { }
    }

    //URI格式不正确
    public class UriError : Exception
    { 
        public UriError(string message):base(message){}

        public UriError()
        {}
    }


    //Ftp文件不能打开
    public class FileCantOpenError : Exception
    {
        public FileCantOpenError(string message) : base(message) { }

        public FileCantOpenError()
        { } 
    }

    //服务器暂不可
    public class ServerNoValiableError : Exception
    {
        public ServerNoValiableError(string message) : base(message) { }

        public ServerNoValiableError()
        { }
    }

    //服务器暂不可（临时性）
    public class ServerTempNoValiableError : Exception
    {
        public ServerTempNoValiableError(string message) : base(message) { }

        public ServerTempNoValiableError()
        { }
    }


    //用户或密码错误
    public class LoginError : Exception
    {
        public LoginError(string message) : base(message) { }

        public LoginError()
        { }
    }


    //配置文件中没有配置登录名和密码
    public class CreaDenNotInConfig : Exception
    {
        public CreaDenNotInConfig(string message) : base(message) { }

        public CreaDenNotInConfig()
        { }
    }

    //登录名或密码为空
    public class CreaDenIsNull : Exception
    {
        public CreaDenIsNull(string message) : base(message) { }

        public CreaDenIsNull()
        { }
    }

    //服务器关闭控制连接
    public class CloseError : Exception
    {
        public CloseError(string message) : base(message) { }

        public CloseError()
        { }
    }

    //不能识别错误
    public class UndefinError : Exception
    {
        public UndefinError(string message) : base(message) { }

        public UndefinError()
        { }
    }


    //保存文件时的错误
    public class SaveDownFileError : Exception
    {
        public SaveDownFileError(string message) : base(message) { }

        public SaveDownFileError()
        { }
    }

    #endregion 
}
