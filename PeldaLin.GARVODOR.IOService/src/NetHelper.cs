/*
 * Fetches a remote resource over HTTP(S) into memory as a byte array through WebClient. Download
 * is static and works only from the URI it is given. The instance properties are plain get/set
 * storage for a server, user name, password and proxy host and port.
 */
using System;
using System.Net;

namespace PeldaLin.GARVODOR.IOService
{
    #region 功能

    /// <summary>
    /// 支持HTTP(S)方式的数据下载功能。
    /// </summary>

    #endregion
    public class NetHelper
    {
        /// <summary>
        /// Each field backs one public property with no validation.
        /// </summary>
        private string dataserver;
        private string username;
        private string password;
        private string proxyserver;
        private int proxyport;
        public string DATA_SERVER
        {
            get { return dataserver; }
            set { dataserver = value; }
        }
        public string HTTP_USER_NAME
        {
            get { return username; }
            set { username = value; }
        }
        public string HTTP_USER_PASSWORD
        {
            get { return password; }
            set { password = value; }
        }
        public string PROXY_SERVER
        {
            get { return proxyserver; }
            set { proxyserver = value; }
        }
        public int PROXY_PORT
        {
            get { return proxyport; }
            set { proxyport = value; }
        }

        /// <summary>
        /// 远程下载一个文件的数据。
        /// </summary>
        /// <param name="remoteUri">待下载的URI地址</param>
        /// <returns>下载的数据，失败时为null</returns>
        public static byte[] Download( string remoteUri)
        {
            // Stays null when DownloadData throws, which is how callers tell failure from success.
            byte[] fileData = null;
            try
            {
                WebClient  WebDownload = new WebClient();
                // DownloadData blocks until the whole response body has been read into one array.
                fileData = WebDownload.DownloadData(remoteUri);
            }
            catch (Exception ex)
            {
            }
            return fileData;
        }

    }
}
