/*
 * Wraps outgoing HTTP GET and FTP upload calls. The private GET overload reads proxy settings from
 * the NetParamSection configuration ("host:port" and "user:password" strings, each turned on by a
 * "1" flag) and passes them to the public overload. The public overload reads the whole response
 * as GB2312 text and returns an empty string on any failure. GetExtendServiceURI builds an
 * extend-service URL from the configured DataServer, and the server-time and backup calls are
 * built on it. Both FTP upload overloads return an empty string on success and the exception
 * message otherwise; only the byte-array overload applies the configured proxy.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.Utilities
{
    public class Utils
    {
        /// <summary>
        /// 通过HTTP的Get方法发送Http请求
        /// </summary>
        /// <param name="serverURI">要访问的资源(URL)</param>
        /// <param name="proxyServer">代理服务器名（或IP）</param>
        /// <param name="proxyPort">代理服务器端口</param>
        /// <param name="proxyUser">代理服务器账户名,当代理服务器不需要身份验证时该参数为string.Empty</param>
        /// <param name="proxyPassword">代理服务器密码,当代理服务器不需要身份验证时该参数为string.Empty</param>
        /// <returns>返回的请求响应</returns>
        public static string SendHttpGetRequest(string serverURI, string proxyServer, int proxyPort, string proxyUser, string proxyPassword)
        {
            try
            {
                HttpWebRequest r = (HttpWebRequest)WebRequest.Create(serverURI);
                // Timeout is in milliseconds, so 30000 gives the request 30 seconds.
                r.Timeout = 30000;
                r.Method = "GET";

                // With an empty proxyServer no proxy is assigned and the request keeps its default
                // proxy setting.
                if (proxyServer != string.Empty)
                {
                    r.Proxy = new WebProxy(proxyServer, proxyPort);
                    // Proxy credentials are set only when a user name is given.
                    if (proxyUser != string.Empty)
                    {
                        r.Proxy.Credentials = new NetworkCredential(proxyUser, proxyPassword);
                    }
                }

                WebResponse response = r.GetResponse();
                Stream responseStream = response.GetResponseStream();

                byte[] data = new byte[1000];

                StringBuilder sb = new StringBuilder();
                int c;
                // Reads in 1000-byte chunks, decoding and appending each one, until Read returns 0
                // at the end of the stream.
                do
                {
                    c = responseStream.Read(data, 0, 1000);
                    if (c > 0)
                    {
                        sb.Append(Encoding.GetEncoding("GB2312").GetString(data, 0, c));
                    }
                } while (c > 0);
                return sb.ToString();
            }
            catch (WebException)
            {
                // Every failure becomes an empty string, so callers cannot tell an error from an
                // empty response body.
                return string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static string SendHttpGetRequest(string serverURI)
        {
            NetParamSection netParamSection = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");

            string proxyServer = string.Empty;
            // Port "0" is parsed at the end but not used, because proxyServer stays empty when the
            // proxy is disabled.
            string proxyPort = "0";
            string proxyAccount = string.Empty;
            string proxyPassword = string.Empty;

            if (netParamSection.ProxyEnable == "1")
            {
                // A ProxyServer value without ':' makes serverParams[1] throw, and that exception
                // is not caught in this method.
                string[] serverParams = netParamSection.ProxyServer.Split(':');
                proxyServer = serverParams[0];
                proxyPort = serverParams[1];

                if (netParamSection.AuthEnable == "1")
                {
                    // Split cuts at every ':', so a password that contains ':' keeps only the part
                    // before the next colon.
                    string[] authParams = netParamSection.Auth.Split(':');
                    proxyAccount = authParams[0].Trim();
                    proxyPassword = authParams[1].Trim();
                }
            }

            return SendHttpGetRequest(serverURI, proxyServer, int.Parse(proxyPort), proxyAccount, proxyPassword);
        }

        private static string GetExtendServiceURI(string eventName, string parameters)
        {
            NetParamSection netParamSection = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");

            string uri = netParamSection.DataServer;

            // Replaces the last path segment of DataServer; for example "a/b/data" becomes
            // "a/b/extendService?key=...&event=getServerTime". A DataServer with no '/' gives
            // index -1 and Substring throws.
            int index = uri.LastIndexOf('/');
            uri = uri.Substring(0, index) + "/extendService?key=EXTEND_SERVICE_KEY_PLACEHOLDER&event=" + eventName;
            // Null or empty parameters add nothing; other parameters are appended as given,
            // without URL encoding.
            if (parameters != string.Empty && parameters != null)
            {
                uri = uri + "&" + parameters;
            }

            return uri;
        }

        public static DateTime? GetServerTime()
        {
            string uri = GetExtendServiceURI("getServerTime", null);
            string r = SendHttpGetRequest(uri);
            // An empty or all-blank response, which is also what a failed request returns, gives
            // null.
            if (r == null || r.Trim() == string.Empty)
            {
                return null;
            }

            try
            {
                // Parsed with the current culture; text that cannot be parsed gives null.
                return DateTime.Parse(r);
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// 获取指定用户的最后备份地址
        /// </summary>
        public static string GetRemoteBackupAddr(string nsrdzdah)
        {
            string uri = GetExtendServiceURI("getUserBackupAddr", "nsrdzdah=" + nsrdzdah);
            string r = SendHttpGetRequest(uri);
            if(r==null)
                r=string.Empty;
            // An empty result means either a failed request or no address on the server.
            return r;
        }

        /// <summary>
        /// 更新指定用户的最后备份的信息
        /// </summary>
        /// <param name="nsrdzdah">指定用户的纳税人代码</param>
        /// <param name="info">备份信息</param>
        public static void UpdateLastBackupInfo(string nsrdzdah, string info)
        {
            // info goes into the query string without encoding, and the response is ignored, so
            // failures pass silently.
            string uri = GetExtendServiceURI("updateLastBackupInfo", "nsrdzdah=" + nsrdzdah + "&info=" + info);
            SendHttpGetRequest(uri);
        }

        /// <summary>
        /// 将文件发送到FTP服务器中
        /// </summary>
        /// <param name="localFileName">本地文件名</param>
        /// <param name="remoteFileName">上传到服务器后的文件名</param>
        /// <param name="serverURI">服务器URI</param>
        /// <param name="username">FTP用户名</param>
        /// <param name="password">FTP口令</param>
        /// <returns>调用成功，将返回string.Empty,否则返回错误信息</returns>
        public static string SendFileToFtpServer(string localFileName, string remoteFileName, string serverURI, string username, string password)
        {
            try
            {
                string ftpAddr = serverURI;
                // Ensures one '/' between base and name, so a base of "dir" and a name of "a.zip"
                // give "dir/a.zip".
                if (!ftpAddr.EndsWith("/"))
                {
                    ftpAddr = ftpAddr + "/";
                }
                ftpAddr = ftpAddr + remoteFileName;

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpAddr);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(username, password);

                // Reads the whole file into memory so that ContentLength can be set to its exact
                // size; a missing file is reported through the catch as a message.
                byte[] fileToSend = File.ReadAllBytes(localFileName);

                request.ContentLength = fileToSend.Length;

                Stream requestStream = request.GetRequestStream();
                requestStream.Write(fileToSend, 0, fileToSend.Length);
                requestStream.Close();
            }
            catch (Exception ex)
            {
                // Errors are returned as message text instead of being thrown.
                return ex.Message;
            }
            return string.Empty;
        }


        /// <summary>
        /// Same upload as the overload above, but sends bytes already in memory and goes through
        /// the configured proxy.
        /// </summary>
        public static string SendFileToFtpServer(byte[] bytesToSend, string remoteFileName, string serverURI, string username, string password)
        {
            NetParamSection netParamSection = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");

            string proxyServer = string.Empty;
            string proxyPort = "0";
            string proxyAccount = string.Empty;
            string proxyPassword = string.Empty;

            if (netParamSection.ProxyEnable == "1")
            {
                // These configuration splits run outside the try below, so a malformed proxy or
                // auth value throws to the caller instead of being returned as a message.
                string[] serverParams = netParamSection.ProxyServer.Split(':');
                proxyServer = serverParams[0];
                proxyPort = serverParams[1];

                if (netParamSection.AuthEnable == "1")
                {
                    string[] authParams = netParamSection.Auth.Split(':');
                    proxyAccount = authParams[0].Trim();
                    proxyPassword = authParams[1].Trim();
                }
            }

            try
            {
                string ftpAddr = serverURI;
                if (!ftpAddr.EndsWith("/"))
                {
                    ftpAddr = ftpAddr + "/";
                }
                ftpAddr = ftpAddr + remoteFileName;

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpAddr);

                if (proxyServer != string.Empty)
                {
                    // The port is parsed inside the try, so a non-numeric port comes back as an
                    // error message.
                    request.Proxy = new WebProxy(proxyServer, int.Parse(proxyPort));
                    if (proxyAccount != string.Empty)
                    {
                        request.Proxy.Credentials = new NetworkCredential(proxyAccount, proxyPassword);
                    }
                }

                // "STOR" is the FTP command behind WebRequestMethods.Ftp.UploadFile used by the
                // other overload.
                request.Method = "STOR";
                request.Credentials = new NetworkCredential(username, password);

                request.ContentLength = bytesToSend.Length;

                Stream requestStream = request.GetRequestStream();
                requestStream.Write(bytesToSend, 0, bytesToSend.Length);
                requestStream.Close();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return string.Empty;
        }

    }
}
