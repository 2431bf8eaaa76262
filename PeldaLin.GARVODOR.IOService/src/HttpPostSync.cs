/*
 * Sends HTTP requests synchronously with HttpWebRequest in several variants that differ in how the
 * body is supplied and how the reply comes back. Apart from DoGet, each request method builds its
 * request the same way: the shared Cookies container, an optional client certificate loaded from a
 * file path, Basic credentials when both login and password are non-null, a referer, the
 * octet-stream content type, a 100-second timeout and no keep-alive; then it writes the body,
 * calls GetResponse and reads the reply. DoPost_string and DoRequestStr return decoded text that
 * starts with ERROR: on failure, DoPost_stream returns a rewound MemoryStream or throws,
 * DoRequestB returns a MemoryStream or null, and DoRequest1 sends a gzip-compressed body. The
 * constructor sets process-wide ServicePointManager limits and a certificate callback that accepts
 * only error-free server certificates. DoGet is a standalone GET example that prints the reply to
 * the console.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;

namespace PeldaLin.GARVODOR.IOService
{
    /// <summary>
    /// 此示例类阐释了使用 HttpPostSync 对象向 Web 服务器发送请求的过程
    /// 以及如何检索响应
    /// 类似Post请求方式的类。可用于直接在网页上提交数据。
    /// </summary>
    public class HttpPostSync
    {
        /// <summary>
        /// 默认的内容类型
        /// </summary>
        private const string CONTENT_TYPE = "application/octet-stream";
        private const string METHOD = "POST";
        /// <summary>
        /// Empty means no proxy; DoPost_string and DoPost_stream build a WebProxy from MyProxy and
        /// ProxyPort only when this is non-empty.
        /// </summary>
        private string myproxy = "";
        private string proxyport = "";

        /// <summary>
        /// 代理地址
        /// </summary>
        public string MyProxy
        {
            get { return myproxy; }
            set { myproxy = value; }
        }

        /// <summary>
        /// 代理端口
        /// </summary>
        public string ProxyPort
        {
            get { return proxyport; }
            set { proxyport = value; }
        }

        /// <summary>
        /// DoRequestStr uses this as the request proxy whenever it is non-null.
        /// </summary>
        private WebProxy m_proxy;
        private CookieContainer myContainer;

        /// <summary>
        /// 使用CookieContainer，为了保持一个Session会话
        /// </summary>
        public CookieContainer Cookies
        {
            // Created lazily on first access; every request method except DoGet assigns this same
            // container, so cookies from one reply are sent with the next request from this
            // instance.
            get
            {
                if (myContainer == null)
                {
                    myContainer = new CookieContainer();
                }
                return myContainer;
            }
            set { myContainer = value; }
        }

        /// <summary>
        /// These ServicePointManager settings are static, so creating any HttpPostSync changes them
        /// for all requests in the process: up to 20 connections per host, idle connections closed
        /// after 100 seconds.
        /// </summary>
        public HttpPostSync()
        {
            System.Net.ServicePointManager.DefaultConnectionLimit = 20;
            System.Net.ServicePointManager.MaxServicePointIdleTime = 100000;      //单位毫秒，这里设置最大时间100秒
            //证书检查的代码为如下内容：
            if (myRemoteCertificateValidationCallback == null)
                myRemoteCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
            // Replaces any callback installed by another class; whichever is installed, only
            // certificates with SslPolicyErrors None are accepted.
            ServicePointManager.ServerCertificateValidationCallback = myRemoteCertificateValidationCallback;
        }

        /// <summary>
        /// 文件上传
        /// </summary>
        public string DoPost_string(string p_strCer, byte[] bData, string strUri, string strHost)
        {
            string strUser = null;
            string strPwd = null;
            // No credentials are sent because both user and password are null.
            return DoPost_string(p_strCer, bData, strUser, strPwd, strUri, strHost);
        }

        /// <summary>
        /// 文件上传
        /// </summary>
        public Stream DoPost_stream(string p_strCer, byte[] bData, string strUri, string strHost)
        {
            string strUser = null;
            string strPwd = null;
            // No credentials are sent because both user and password are null.
            return DoPost_stream(p_strCer, bData, strUser, strPwd, strUri, strHost);
        }

        /// <summary>
        /// 文件上传
        /// </summary>
        public string DoPost_string(string p_strCer, byte[] bData, string strUser, string strPwd, string strUri, string strHost)
        {
            // Replaced only by a successful read; on failure it stays as the prefix of the
            // appended diagnostic text.
            string strResult = "ERROR:";
            string strMethod = METHOD;
            try
            {
                NetworkCredential myNetworkCredential;
                // A malformed strUri makes the Uri constructor throw, and the outer catch appends
                // its message after ERROR:.
                HttpWebRequest oHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(strUri));
                // Set first so cookies from earlier replies go out with this request and new ones
                // land in the same container.
                oHttpWebRequest.CookieContainer = Cookies;
                if (p_strCer != null)
                    oHttpWebRequest.ClientCertificates.Add(X509Certificate.CreateFromCertFile(p_strCer));

                // Credentials are added only when both user and password are non-null.
                if (strUser != null && strPwd != null)
                {
                    myNetworkCredential = new NetworkCredential(strUser, strPwd);

                    oHttpWebRequest.PreAuthenticate = true;
                    CredentialCache myCredentialCache = new CredentialCache();
                    myCredentialCache.Add(new Uri(strUri), "Basic", myNetworkCredential);
                    oHttpWebRequest.Credentials = myCredentialCache;

                    //POST方式一定需要url编码，用户名密码要加密
                    System.Text.Encoding code = System.Text.Encoding.ASCII;
                    byte[] pass_code = new byte[code.GetByteCount(strUser + ":" + strPwd)];
                    pass_code = code.GetBytes(strUser + ":" + strPwd);
                    // Both the CredentialCache and an explicit Authorization header are set, so
                    // the first request already carries Basic credentials instead of waiting for a
                    // 401 challenge.
                    oHttpWebRequest.Headers.Add(System.Net.HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(pass_code));
                }

                oHttpWebRequest.AllowAutoRedirect = true;
                oHttpWebRequest.Referer = strHost;
                oHttpWebRequest.Method = strMethod;
                oHttpWebRequest.ContentType = CONTENT_TYPE;
                oHttpWebRequest.Timeout = 100000;
                // KeepAlive false sends Connection: close, so every call opens a new connection.
                oHttpWebRequest.KeepAlive = false;

                if (bData != null)
                {
                    // ContentLength must be set before GetRequestStream and must equal the number
                    // of bytes written.
                    oHttpWebRequest.ContentLength = bData.Length;

                    // The proxy is applied only when a body is sent. A ProxyPort that does not
                    // parse as an int makes int.Parse throw, which the outer catch reports.
                    if (MyProxy != "")
                    {
                        WebProxy proxy = new WebProxy(MyProxy, int.Parse(ProxyPort));
                        proxy.BypassProxyOnLocal = true;
                        oHttpWebRequest.Proxy = proxy;
                    }

                    Stream RequestStream = oHttpWebRequest.GetRequestStream();
                    RequestStream.Write(bData, 0, bData.Length);

                    // The request stream has to be closed before GetResponse is called.
                    RequestStream.Close();

                }
                else
                {
                    // With bData null the POST goes out with an empty body.
                    oHttpWebRequest.ContentLength = 0;
                }

                try
                {
                    // GetResponse throws WebException both for connection failures and for HTTP
                    // error statuses such as 404 or 500; both are handled by the catch below.
                    WebResponse myWebResponse = oHttpWebRequest.GetResponse();
                    Stream ReceiveStream = myWebResponse.GetResponseStream();

                    // The body is always decoded as gb2312, whatever charset the server declares.
                    Encoding encode = System.Text.Encoding.GetEncoding("gb2312");
                    StreamReader sr = new StreamReader(ReceiveStream, encode);

                    strResult = sr.ReadToEnd();

                    sr.Close();
                    myWebResponse.Close();
                    ReceiveStream.Close();

                }
                catch (WebException e)
                {
                    // Example failure text: ERROR:, then Message : <text>, ResponseURI : <uri>,
                    // and one Header n : <value> line per response header, numbered from 1.
                    strResult += "\r\nMessage : " + e.Message + "\r\n";
                    strResult += "ResponseURI : " + e.Response.ResponseUri + "\r\n";
                    if (e.Response.Headers.Count > 0)
                    {
                        for (int k = 0; k < e.Response.Headers.Count; k++)
                        {
                            strResult += "Header " + (k + 1) + " : " + e.Response.Headers[k].ToString() + "\r\n";
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Failures before the response step, such as a missing certificate file or a bad
                // URI, append only the exception message.
                strResult += ex.Message;
            }

            return strResult;
        }

        /// <summary>
        /// 文件上传
        /// </summary>
        public Stream DoPost_stream(string p_strCer, byte[] bData, string strUser, string strPwd, string strUri, string strHost)
        {
            // On any failure a WebException carrying the diagnostic text built in strResult is
            // thrown, so an error is never taken for an empty reply.
            Stream myStream = Stream.Null;
            string strResult = string.Empty;
            string strMethod = METHOD;
            try
            {
                NetworkCredential myNetworkCredential;
                HttpWebRequest oHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(strUri));
                // Shares the instance cookie container with the other methods, keeping one
                // session.
                oHttpWebRequest.CookieContainer = Cookies;
                if (p_strCer != null)
                    oHttpWebRequest.ClientCertificates.Add(X509Certificate.CreateFromCertFile(p_strCer));

                if (strUser != null && strPwd != null)
                {
                    myNetworkCredential = new NetworkCredential(strUser, strPwd);

                    oHttpWebRequest.PreAuthenticate = true;
                    CredentialCache myCredentialCache = new CredentialCache();
                    myCredentialCache.Add(new Uri(strUri), "Basic", myNetworkCredential);
                    oHttpWebRequest.Credentials = myCredentialCache;

                    //POST方式一定需要url编码，用户名密码要加密
                    System.Text.Encoding code = System.Text.Encoding.ASCII;
                    byte[] pass_code = new byte[code.GetByteCount(strUser + ":" + strPwd)];
                    pass_code = code.GetBytes(strUser + ":" + strPwd);
                    oHttpWebRequest.Headers.Add(System.Net.HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(pass_code));
                }

                oHttpWebRequest.AllowAutoRedirect = true;
                oHttpWebRequest.Referer = strHost;
                oHttpWebRequest.Method = strMethod;
                oHttpWebRequest.ContentType = CONTENT_TYPE;
                oHttpWebRequest.Timeout = 100000;
                oHttpWebRequest.KeepAlive = false;

                if (bData != null)
                {
                    // ContentLength is set before the request stream is opened and equals the
                    // bytes written.
                    oHttpWebRequest.ContentLength = bData.Length;

                    
                    // The proxy is applied only when there is a body; ProxyPort must parse as an
                    // int.
                    if (MyProxy != "")
                    {
                        WebProxy proxy = new WebProxy(MyProxy, int.Parse(ProxyPort));
                        proxy.BypassProxyOnLocal = true;
                        oHttpWebRequest.Proxy = proxy;
                    }

                    Stream RequestStream = oHttpWebRequest.GetRequestStream();
                    RequestStream.Write(bData, 0, bData.Length);

                    RequestStream.Close();
                }
                else
                {
                    oHttpWebRequest.ContentLength = 0;
                }

                try
                {
                    WebResponse myWebResponse = oHttpWebRequest.GetResponse();
                    Stream ReceiveStream = myWebResponse.GetResponseStream();
                    // The whole reply is copied into memory so it stays readable after the
                    // response and its network stream are closed just below.
                    MemoryStream myMemoryStream = new MemoryStream();
                    ReceiveStream.CopyTo(myMemoryStream);
                    // CopyTo leaves the position at the end; without rewinding, the caller would
                    // read zero bytes.
                    myMemoryStream.Position = 0;
                    myStream = myMemoryStream;
                    myWebResponse.Close();
                    ReceiveStream.Close();
                }
                catch (WebException ex)
                {
                    // This text is carried by the WebException thrown at the end of the method.
                    strResult += "\r\nMessage : " + ex.Message + "\r\n";
                    strResult += "ResponseURI : " + ex.Response.ResponseUri + "\r\n";
                    if (ex.Response.Headers.Count > 0)
                    {
                        for (int k = 0; k < ex.Response.Headers.Count; k++)
                        {
                            strResult += "Header " + (k + 1) + " : " + ex.Response.Headers[k].ToString() + "\r\n";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                strResult += ex.Message;
            }
            if (myStream == Stream.Null)
                throw new WebException(strResult);
            return myStream;
        }

        /// <summary>
        /// 获取和传递数据
        /// </summary>
        /// <param name="p_strCer">本地认证文件</param>
        /// <param name="p_strData">传递的数据（xml格式）或者null</param>
        /// <param name="p_strURI">网址</param>
        public Stream DoRequest(string p_strCer, Stream p_strData, string p_strURI, string p_host)
        {
            // Fixes the method to POST and passes null login and password, so no credentials are
            // added.
            string p_strMethod = METHOD;
            string p_strLogin = null;
            string p_strPwd = null;
            return DoRequestB(p_strCer, p_strLogin, p_strPwd, p_strData, p_strURI, p_strMethod, p_host);
        }

        /// <summary>
        /// 获取和传递数据，同时传入登陆名和密码
        /// </summary>
        /// <param name="p_strCer">本地认证文件</param>
        /// <param name="p_strLogin">传入的用户名</param>
        /// <param name="p_strPwd">传入的密码</param>
        /// <param name="p_strData">传递的数据（xml格式）或者null</param>
        /// <param name="p_strURI">网址</param>
        public Stream DoRequest(string p_strCer, string p_strLogin, string p_strPwd, Stream p_strData, string p_strURI, string p_host)
        {
            string p_strMethod = METHOD;
            // The method is fixed to POST; login and password are forwarded as given.
            return DoRequestB(p_strCer, p_strLogin, p_strPwd, p_strData, p_strURI, p_strMethod, p_host);
        }

        /// <summary>
        /// Unlike the DoPost methods, the caller picks the HTTP method, the body is a string sent
        /// as UTF-8, the proxy comes from m_proxy, and the reply is decoded as UTF-8. On failure
        /// the result starts with ERROR: followed by diagnostic text.
        /// </summary>
        public string DoRequestStr(string p_strCer, string p_strLogin, string p_strPwd, string p_strData, string p_strURI, string p_strMethod, string p_host)
        {
            string strResult = "ERROR:";
            try
            {
                NetworkCredential myNetworkCredential;

                HttpWebRequest oHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(p_strURI));
                // Uses the shared instance cookie container.
                oHttpWebRequest.CookieContainer = Cookies;
                if (p_strCer != null)
                    oHttpWebRequest.ClientCertificates.Add(X509Certificate.CreateFromCertFile(p_strCer));

                if (p_strLogin != null && p_strPwd != null)
                {
                    myNetworkCredential = new NetworkCredential(p_strLogin, p_strPwd);

                    oHttpWebRequest.PreAuthenticate = true;
                    CredentialCache myCredentialCache = new CredentialCache();
                    myCredentialCache.Add(new Uri(p_strURI), "Basic", myNetworkCredential);
                    oHttpWebRequest.Credentials = myCredentialCache;

                    //POST方式一定需要url编码，用户名密码要加密
                    System.Text.Encoding code = System.Text.Encoding.ASCII;
                    byte[] pass_code = new byte[code.GetByteCount(p_strLogin + ":" + p_strPwd)];
                    pass_code = code.GetBytes(p_strLogin + ":" + p_strPwd);
                    oHttpWebRequest.Headers.Add(System.Net.HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(pass_code));
                }

                oHttpWebRequest.AllowAutoRedirect = true;
                oHttpWebRequest.Referer = p_host;
                oHttpWebRequest.Method = p_strMethod;
                oHttpWebRequest.ContentType = CONTENT_TYPE;
                oHttpWebRequest.Timeout = 100000;
                oHttpWebRequest.KeepAlive = false;

                // An empty string still opens the request stream and writes zero bytes. With GET
                // as the method, a non-null body makes GetRequestStream throw, and the outer catch
                // reports it.
                if (p_strData != null)
                {
                    //UTF8字符编码
                    byte[] postData = Encoding.UTF8.GetBytes(p_strData);

                    // ContentLength is the UTF-8 byte count, not the string length: two Chinese
                    // characters take 6 bytes.
                    oHttpWebRequest.ContentLength = postData.Length;

                    // The proxy is applied only when a body is sent.
                    if (m_proxy != null)
                    {
                        oHttpWebRequest.Proxy = m_proxy;
                    }

                    Stream RequestStream = oHttpWebRequest.GetRequestStream();
                    RequestStream.Write(postData, 0, postData.Length);

                    RequestStream.Close();

                }
                else
                {
                    oHttpWebRequest.ContentLength = 0;
                }

                try
                {
                    WebResponse myWebResponse = oHttpWebRequest.GetResponse();
                    Stream ReceiveStream = myWebResponse.GetResponseStream();

                    // The reply is decoded as UTF-8 regardless of the charset the server declares.
                    Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
                    StreamReader sr = new StreamReader(ReceiveStream, encode);

                    strResult = sr.ReadToEnd();

                    sr.Close();
                    myWebResponse.Close();
                    ReceiveStream.Close();

                }
                catch (WebException e)
                {
                    strResult += "\r\nMessage : " + e.Message + "\r\n";
                    strResult += "ResponseURI : " + e.Response.ResponseUri + "\r\n";
                    if (e.Response.Headers.Count > 0)
                    {
                        for (int k = 0; k < e.Response.Headers.Count; k++)
                        {
                            strResult += "Header " + (k + 1) + " : " + e.Response.Headers[k].ToString() + "\r\n";
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                strResult += ex.Message;
            }

            return strResult;
        }

        /// <summary>
        /// 此方法用于获取并发送数据从和到所请求的资源
        /// </summary>
        /// <param name="p_strCer">文件路径</param>
        /// <param name="p_strURI">网址</param>
        /// <returns>Stream</returns>
        public Stream DoRequestB(string p_strCer, string p_strLogin, string p_strPwd, Stream p_strData, string p_strURI, string p_strMethod, string p_host)
        {
            // Returns null on any failure, unlike DoPost_stream, which throws. All
            // exceptions, including errors from the reply, are swallowed.
            Stream myStream = null;

            try
            {
                NetworkCredential myNetworkCredential;

                HttpWebRequest oHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(p_strURI));
                // Uses the shared instance cookie container.
                oHttpWebRequest.CookieContainer = Cookies;
                if (p_strCer != null)
                    oHttpWebRequest.ClientCertificates.Add(X509Certificate.CreateFromCertFile(p_strCer));

                if (p_strLogin != null && p_strPwd != null)
                {
                    myNetworkCredential = new NetworkCredential(p_strLogin, p_strPwd);

                    oHttpWebRequest.PreAuthenticate = true;
                    CredentialCache myCredentialCache = new CredentialCache();
                    myCredentialCache.Add(new Uri(p_strURI), "Basic", myNetworkCredential);
                    oHttpWebRequest.Credentials = myCredentialCache;

                    //POST方式一定需要url编码，用户名密码要加密
                    System.Text.Encoding code = System.Text.Encoding.ASCII;
                    byte[] pass_code = new byte[code.GetByteCount(p_strLogin + ":" + p_strPwd)];
                    pass_code = code.GetBytes(p_strLogin + ":" + p_strPwd);
                    oHttpWebRequest.Headers.Add(System.Net.HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(pass_code));
                }

                oHttpWebRequest.AllowAutoRedirect = true;
                oHttpWebRequest.Referer = p_host;
                // The caller supplies the HTTP method; DoRequest always passes POST.
                oHttpWebRequest.Method = p_strMethod;
                oHttpWebRequest.ContentType = CONTENT_TYPE;
                oHttpWebRequest.Timeout = 100000;
                oHttpWebRequest.KeepAlive = false;

                if (p_strData != null)
                {
                    // p_strData must report Length, so it has to be seekable, and should be
                    // positioned at its start, since the array is sized to the full length.
                    byte[] postData = new byte[p_strData.Length];
                    p_strData.Read(postData, 0, postData.Length);

                    Stream RequestStream = oHttpWebRequest.GetRequestStream();
                    RequestStream.Write(postData, 0, postData.Length);

                    RequestStream.Close();

                }
                else
                {
                    // Without a stream the request goes out with an empty body.
                    oHttpWebRequest.ContentLength = 0;
                }

                try
                {
                    WebResponse myWebResponse = oHttpWebRequest.GetResponse();
                    Stream ReceiveStream = myWebResponse.GetResponseStream();
                    // Copied into memory and rewound, as in DoPost_stream, so the returned stream
                    // outlives the closed response.
                    MemoryStream myMemoryStream = new MemoryStream();
                    ReceiveStream.CopyTo(myMemoryStream);
                    myMemoryStream.Position = 0;
                    myStream = myMemoryStream;
                    myWebResponse.Close();
                    ReceiveStream.Close();
                }
                catch (WebException e)
                {
                    if (e.Response.Headers.Count > 0)
                    {
                        for (int k = 0; k < e.Response.Headers.Count; k++)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return myStream;
        }

        /// <summary>
        /// 此方法用于获取并发送数据从和到所请求的资源
        /// </summary>
        /// <param name="p_strCer">文件路径</param>
        /// <param name="p_strURI">网址</param>
        /// <returns>string</returns>
        public string DoRequest1(string p_strCer, string p_strLogin, string p_strPwd, Stream p_strData, string p_strURI, string p_strMethod, string p_host)
        {
            string strResult = string.Empty;
            try
            {
                HttpWebRequest oHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(p_strURI));
                // Uses the shared instance cookie container.
                oHttpWebRequest.CookieContainer = Cookies;
                if (p_strCer != null)
                    oHttpWebRequest.ClientCertificates.Add(X509Certificate.CreateFromCertFile(p_strCer));

                if (p_strLogin != null && p_strPwd != null)
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(p_strLogin, p_strPwd);

                    oHttpWebRequest.PreAuthenticate = true;
                    CredentialCache myCredentialCache = new CredentialCache();
                    myCredentialCache.Add(new Uri(p_strURI), "Basic", myNetworkCredential);
                    oHttpWebRequest.Credentials = myCredentialCache;

                    //POST方式一定需要url编码，用户名密码要加密
                    System.Text.Encoding code = System.Text.Encoding.ASCII;
                    byte[] pass_code = new byte[code.GetByteCount(p_strLogin + ":" + p_strPwd)];
                    pass_code = code.GetBytes(p_strLogin + ":" + p_strPwd);
                    oHttpWebRequest.Headers.Add(System.Net.HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(pass_code));
                }

                oHttpWebRequest.AllowAutoRedirect = true;
                oHttpWebRequest.Referer = p_host;
                oHttpWebRequest.Method = p_strMethod;
                oHttpWebRequest.ContentType = CONTENT_TYPE;
                oHttpWebRequest.Timeout = 100000;
                oHttpWebRequest.KeepAlive = false;

                // The payload is read whole from p_strData, gzip-compressed in memory and sent as
                // the body.
                if (p_strData != null)
                {
                    //UTF8字符编码
                    System.Text.UTF8Encoding encoding1 = new UTF8Encoding();
                    // p_strData must be seekable for Length and positioned at its start.
                    byte[] postData = new byte[p_strData.Length];
                    p_strData.Read(postData, 0, postData.Length);
                    MemoryStream myStream = new MemoryStream();
                    // leaveOpen true keeps myStream usable after zipStream is closed. Closing is
                    // required because it writes the final compressed block and the gzip footer;
                    // until then myStream is incomplete.
                    System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(myStream, System.IO.Compression.CompressionMode.Compress, true);
                    zipStream.Write(postData, 0, postData.Length);
                    zipStream.Close();

                    // Rewinds and copies every compressed byte into zippedData, whose length is
                    // the compressed size rather than the original payload size.
                    myStream.Position = 0;
                    byte[] zippedData = new byte[myStream.Length];
                    myStream.Read(zippedData, 0, zippedData.Length);

                    // The gzip bytes go out under the octet-stream content type with no
                    // Content-Encoding header, so the server has to expect gzip in the body
                    // itself.
                    Stream RequestStream = oHttpWebRequest.GetRequestStream();
                    RequestStream.Write(zippedData, 0, zippedData.Length);

                    RequestStream.Close();

                }
                else
                {
                    oHttpWebRequest.ContentLength = 0;
                }

                try
                {
                    // Getting the response completes the exchange and raises WebException for HTTP
                    // error statuses; closing it releases the connection.
                    WebResponse myWebResponse = oHttpWebRequest.GetResponse();
                    Stream ReceiveStream = myWebResponse.GetResponseStream();
                    myWebResponse.Close();
                    ReceiveStream.Close();
                }
                catch (WebException e)
                {
                    if (e.Response.Headers.Count > 0)
                    {
                        for (int k = 0; k < e.Response.Headers.Count; k++)
                        {
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
            return strResult;
        }

        #region 获取指定URL中数据实例代码
        /// <summary>  
        /// 此示例类阐释了使用 HttpPost 对象向 Web 服务器发送请求的过程  
        /// 以及如何检索响应。  
        /// </summary>  
        public void DoGet()
        {
            try
            {
                /*加载客户端证书*/
                /*需在同一域下时，该路径可以是相对路径 /          
                 * 可以是https、http*/
                X509Certificate cer = X509Certificate.CreateFromCertFile(@"C:\mycert.cer");
                // Installs a process-wide policy object that accepts a server certificate only
                // when no problem code is reported.
                ServicePointManager.CertificatePolicy = new CertPolicy();
                // The certificate path and server address are fixed in this example; a missing
                // file or an unreachable host ends in the catch, which prints the message.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://YourServer/sample.asp");
                /*添加客户端证书*/
                request.ClientCertificates.Add(cer);
                request.UserAgent = "Client Cert Sample";
                request.Method = "GET";
                /*throw expection,if there is no certificate*/
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Console.WriteLine("{0}", response.Headers);
                Console.WriteLine();

                // Encoding.Default depends on the platform, unlike the other methods here, which
                // fix gb2312 or UTF-8.
                StreamReader strm = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
                Int32 bytesRead;
                Char[] bytes = new Char[1024];
                // Reads up to 1024 characters at a time and prints each chunk on its own line
                // until Read returns 0, so a chunk boundary can split a line of the reply.
                do
                {
                    bytesRead = strm.Read(bytes, 0, 1024);
                    if (bytesRead == 0)
                        break;
                    Console.WriteLine(new string(bytes, 0, bytesRead));
                } while (true);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>  
        /// 证书检查  
        /// </summary>  
        private class CertPolicy : ICertificatePolicy
        {
            public bool CheckValidationResult(ServicePoint srvPoint,
               System.Security.Cryptography.X509Certificates.X509Certificate certificate,
               WebRequest request, int certificateProblem)
            {
                // 0 means no certificate problem was reported; any nonzero code rejects the
                // certificate.
                return certificateProblem == 0;
            }
        }
        #endregion

        /// <summary>
        /// Static, so the delegate is created once and shared by all HttpPostSync instances.
        /// </summary>
        private static System.Net.Security.RemoteCertificateValidationCallback myRemoteCertificateValidationCallback;

        /// <summary>
        /// Returns true only when no SslPolicyErrors flag is set, so a name mismatch, an untrusted
        /// chain or a missing certificate fails the handshake.
        /// </summary>
        private static bool ValidateServerCertificate(object obj,
            System.Security.Cryptography.X509Certificates.X509Certificate certificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain,
            System.Net.Security.SslPolicyErrors errors)
        {
            // 仅接受没有错误的证书  
            return errors == System.Net.Security.SslPolicyErrors.None;
        }
    }

}
