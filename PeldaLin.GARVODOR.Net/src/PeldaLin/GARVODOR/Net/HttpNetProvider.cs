/*
 * Sends byte payloads to a configured server as HTTP POST and returns the response body decoded as
 * GB2312 text. Most WebException failures come back as text beginning with "ERROR:", while a few
 * paths throw instead. Initialize reads the application configuration singleton, and GetNetEnv
 * fills the server addresses, timeout, proxy and credential fields that every request builder
 * reads; the NetPost overloads taking isAsync re-run GetNetEnv before each send. The synchronous
 * paths block on GetResponse. AsyncNetPost starts BeginGetResponse and blocks on the static
 * allDone event until ResponseCallback and ReadCallBack have filled a RequestState, or FailRequest
 * has written an error into it. DoWebExceptionStatus and DoHttpStatus turn exception statuses into
 * readable messages.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.Net
{
    /// <summary>
    /// HTTP网络传送类。
    /// 负责字节数据的传送和接收
    /// </summary>
    public class HttpNetProvider : NetProvider
    {
        private const string CONTENT_TYPE = "application/octet-stream";
        private const string METHOD = "POST";
        private const string CHARSET = "gb2312";
        private const int BUFFER_SIZE = 1024;
        /// <summary>
        /// Cached once for the whole process and installed by the transType overload of
        /// SyncNetPost. Assigning it to ServicePointManager.ServerCertificateValidationCallback
        /// affects every HTTPS request in the process, not only this provider's.
        /// </summary>
        private static RemoteCertificateValidationCallback CBNEWADD;
        /// <summary>
        /// Same pattern as CBNEWADD, but installed by NetPost(string, byte[]). Whichever of the two
        /// methods ran last decides the process-wide certificate callback.
        /// </summary>
        private static RemoteCertificateValidationCallback CBNEWADD3;

        private TransType _transType;
        private bool authenable;
        /// <summary>
        /// Path to a client certificate file. When it is non-empty, AsyncNetPost loads the file and
        /// attaches it to the request.
        /// </summary>
        private string cert = "";

        /// <summary>
        /// 连接字符串
        /// </summary>
        private string connectionString;

        private CookieContainer cookieContainer;
        /// <summary>
        /// Target used by NetTest(), the parameterless post overloads and the NetPost overloads
        /// taking isAsync. GetNetEnv overwrites it from configuration.
        /// </summary>
        private string dataserver = "";
        private string password;
        private bool proxyenable;
        private string proxyserver = "";
        private int proxyport;
        /// <summary>
        /// Target used by the transType overload of SyncNetPost for every type except CA. A 301 or
        /// 302 response overwrites it with the Location header, so later non-CA posts go to the new
        /// address.
        /// </summary>
        private string securitydataserver = "";
        /// <summary>
        /// Held as text and parsed on every read of TIME_OUT, so it must be set before TIME_OUT is
        /// read. GetNetEnv and the TIME_OUT setter both set it.
        /// </summary>
        private string timeout;
        private string username;

        /// <summary>
        /// Being static, this one signal is shared by every instance. AsyncNetPost resets and waits
        /// on it, and ReadCallBack or FailRequest sets it. Only one async wait can therefore be
        /// tracked at a time across the process.
        /// </summary>
        public static ManualResetEvent allDone = new ManualResetEvent(false);

        /// <summary>
        ///  定义异步状态对象类
        /// </summary>
        public class RequestState
        {
            /// <summary>
            /// 缓冲区大小
            /// </summary>
            private const int BufferSize = 1024;

            /// <summary>
            /// ReadCallBack passes the outer BUFFER_SIZE as the read count. This array's length
            /// (BufferSize) must stay at least that large, or BeginRead rejects the range.
            /// </summary>
            public byte[] BufferRead;

            public HttpWebRequest Request;
            public StringBuilder RequestData;
            public Stream ResponseStream = null;

            /// <summary>
            /// A Decoder keeps state between GetChars calls. If a 1024-byte chunk ends on the first
            /// byte of a two-byte GB2312 character, that byte is held back and decoded together
            /// with the next chunk.
            /// </summary>
            public Decoder StreamDecode = Encoding.GetEncoding("gb2312").GetDecoder();

            public RequestState()
            {
                BufferRead = new byte[BufferSize];
                RequestData = new StringBuilder(String.Empty);
                Request = null;
                ResponseStream = null;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public HttpNetProvider()
        {
            // These ServicePointManager settings are process-wide and are rewritten by every new
            // instance. They allow 20 concurrent connections per host and close connections idle
            // for 5000 ms.
            ServicePointManager.DefaultConnectionLimit = 20;
            ServicePointManager.MaxServicePointIdleTime = 5000; //闲置5秒关闭连接
        }

        #region 属性

        /// <summary>
        /// 访问的地址
        /// </summary>
        public string DATA_SERVER
        {
            // GetNetEnv replaces this value on every reload, so a value assigned here lasts only
            // until the next NetPost call that takes isAsync.
            get { return dataserver; }
            set { dataserver = value; }
        }

        /// <summary>
        /// 代理或http用户名
        /// </summary>
        public string HTTP_USER_NAME
        {
            get { return username; }
            set { username = value; }
        }

        /// <summary>
        /// 代理或http密码
        /// </summary>
        public string HTTP_USER_PASSWORD
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// 代理是否可用
        /// </summary>
        public bool PROXYENABLE
        {
            get { return proxyenable; }
            set { proxyenable = value; }
        }

        /// <summary>
        /// 认证是否可用
        /// </summary>
        public bool AUTHENABLE
        {
            get { return authenable; }
            set { authenable = value; }
        }

        /// <summary>
        /// 代理服务器
        /// </summary>
        public string PROXY_SERVER
        {
            get { return proxyserver; }
            set { proxyserver = value; }
        }

        /// <summary>
        /// 代理端口
        /// </summary>
        public int PROXY_PORT
        {
            get { return proxyport; }
            set { proxyport = value; }
        }


        /// <summary>
        /// 连接超时时间
        /// </summary>
        public int TIME_OUT
        {
            get
            {
                // Example: a stored "45" returns 45. A stored "0" falls through and returns 300.
                // Callers multiply the result by 1000, or by 12000 in NetPost(string, byte[]), to
                // get milliseconds.
                if (int.Parse(timeout) != 0)
                {
                    return int.Parse(timeout);
                }
                return 300;
            }
            // Stored as text so that the getter's parse rules apply to values from both the setter
            // and the configuration.
            set { timeout = value.ToString(); }
        }

        /// <summary>
        /// 证书路径
        /// </summary>
        public string Certficate
        {
            get { return cert; }
            set { cert = value; }
        }
        /// <summary>
        ///cookie 实例
        /// </summary>
        public CookieContainer Cookies
        {
            get
            {
                // Created lazily and then reused, so every request from this instance shares one
                // container. Cookies set by one response are sent on later posts to the same site.
                if (cookieContainer == null)
                {
                    cookieContainer = new System.Net.CookieContainer();
                }
                return cookieContainer;
            }
            set { cookieContainer = value; }
        }
        #endregion

        /// <summary>
        /// 提供器初始化方法。
        /// 从基本配置信息集合中获取一些基本的配置信息。
        /// </summary>
        /// <param name="name">提供器的友好名称</param>
        /// <param name="config">基本配置信息集合</param>
        public override void Initialize(string name, NameValueCollection config)
        {
            // Rejects a missing or empty configuration before reading it. The text passed to
            // ArgumentNullException becomes its parameter name, not its message.
            if (config == null || config.Count == 0)
            {
                throw new ArgumentNullException("无效的配置项信息.");
            }
            //添加属性默认值
            if (string.IsNullOrEmpty(config["description"]))
            {
                config.Remove("description");
                config.Add("description", "Put a localized description here.");
            }

            base.Initialize(name, config);

            // The configuration is read through the ApplicationCfg singleton, so every provider
            // instance sees the same sections.
            DataBaseSection dataBaseSection =
                ((ApplicationCfgBase) Singleton<ApplicationCfg>.Instance)
                    .GetCustomSection<DataBaseSection>("DataBaseSection");
            this.connectionString = dataBaseSection.ConnectionString;

            // Loads the network fields once here. Later NetPost calls reload them, so
            // configuration changes take effect without re-initializing.
            GetNetEnv();
        }


        #region 获取网络配置参数

        /// <summary>
        /// 获取网络参数。
        /// </summary>
        private void GetNetEnv()
        {
            // The section is fetched again on every call, so edits to the network settings are
            // picked up on the next post.
            NetParamSection netConfig =
                ((ApplicationCfgBase) Singleton<ApplicationCfg>.Instance).GetCustomSection<NetParamSection>("NetParamSection");

            DATA_SERVER = netConfig.DataServer;
            securitydataserver = netConfig.SecurityDataServer;
            // The configured timeout must be a whole number. int.Parse throws FormatException on
            // other text and ArgumentNullException on null.
            TIME_OUT = int.Parse(netConfig.TimeOut);

            // Only the exact text "1" enables the proxy. Any other value clears both flags but
            // leaves any earlier proxy host, port and credentials in their fields.
            if (netConfig.ProxyEnable.Equals("1"))
            {
                proxyenable = true;
                string[] proxyInfo = null;
                string proxyserverinfo = netConfig.ProxyServer;
                // Expects "host:port". Example: "host:8080" gives PROXY_SERVER "host" and
                // PROXY_PORT 8080. Text without a colon leaves the previous host and port
                // unchanged. With extra colons, only the first two parts are used.
                if ((proxyserverinfo != "") && (proxyserverinfo.IndexOf(':') != -1))
                {
                    proxyInfo = proxyserverinfo.Split(':');
                    if ((proxyInfo[0] != "") && (proxyInfo[0] != null))
                    {
                        PROXY_SERVER = proxyInfo[0];
                    }
                    if ((proxyInfo[1] != "") && (proxyInfo[1] != null))
                    {
                        PROXY_PORT = int.Parse(proxyInfo[1]);
                    }
                }
                // Authentication is read only inside the proxy-enabled branch, so credentials load
                // only when the proxy is on.
                if (netConfig.AuthEnable.Equals("1"))
                {
                    authenable = true;
                    string[] authName = null;
                    string authInfo = netConfig.Auth;
                    // Expects "user:password". Only the parts before the first and second colons
                    // are kept, so for "u:p:q" the password is "p".
                    if ((authInfo != "") && (authInfo.IndexOf(':') != -1))
                    {
                        authName = authInfo.Split(':');
                        HTTP_USER_NAME = authName[0];
                        HTTP_USER_PASSWORD = authName[1];
                    }
                }
            }
            else
            {
                PROXYENABLE = false;
                AUTHENABLE = false;
            }
        }

        #endregion

        #region 网络检查功能

        /// <summary>
        /// 检测系统是否可以连接数据服务器。
        /// </summary>
        /// <returns>检测结果。可以连接返回true，否则返回false。</returns>
        public override bool NetTest(string serverURI)
        {
            // Probes any URL with a fixed 5-second timeout. The proxy is applied whenever a proxy
            // host is stored, whatever PROXYENABLE says.
            bool returnTest;
            NetworkCredential objNetworkCredential = null;
            try
            {
                var objReq = (HttpWebRequest) WebRequest.Create(serverURI);
                if (proxyserver.Length > 0)
                {
                    objReq.Proxy = new WebProxy(PROXY_SERVER, PROXY_PORT);
                    if (HTTP_USER_NAME != null || HTTP_USER_NAME != "")
                    {
                        if (HTTP_USER_PASSWORD != null || HTTP_USER_PASSWORD != "")
                        {
                            objNetworkCredential = new NetworkCredential(HTTP_USER_NAME, HTTP_USER_PASSWORD);
                            objReq.Proxy.Credentials = objNetworkCredential;
                        }
                    }
                }
                objReq.Timeout = 5000;
                // HttpWebRequest throws WebException for 4xx and 5xx responses, so those cases
                // reach the catch and return false. Exceptions of other types, such as a malformed
                // URI from WebRequest.Create, propagate to the caller.
                var objResp = (HttpWebResponse) objReq.GetResponse();
                // Only 200 counts as reachable. Any other success status, such as 204, returns
                // false.
                if (HttpStatusCode.OK == objResp.StatusCode)
                {
                    objResp.Close();
                    returnTest = true;
                }
                else
                {
                    returnTest = false;
                }
            }
            catch (WebException)
            {
                returnTest = false;
            }
            return returnTest;
        }

        /// <summary>
        /// 检测系统是否可以连接数据服务器。
        /// </summary>
        /// <returns>检测结果。可以连接返回true，否则返回false。</returns>
        public override bool NetTest()
        {
            bool returnTest;
            NetworkCredential objNetworkCredential = null;
            try
            {
                // Unlike the overload taking a URL, this one uses DATA_SERVER and applies the
                // proxy and its credentials according to the PROXYENABLE and AUTHENABLE flags.
                var objReq = (HttpWebRequest) WebRequest.Create(DATA_SERVER);
                if (proxyenable)
                {
                    objReq.Proxy = new WebProxy(PROXY_SERVER, PROXY_PORT);
                    if (authenable)
                    {
                        objNetworkCredential = new NetworkCredential(HTTP_USER_NAME, HTTP_USER_PASSWORD);
                        objReq.Proxy.Credentials = objNetworkCredential;
                    }
                }
                // The configured TIME_OUT value is in seconds and is converted to milliseconds
                // here.
                objReq.Timeout = 1000*TIME_OUT;
                var objResp = (HttpWebResponse) objReq.GetResponse();
                if (HttpStatusCode.OK == objResp.StatusCode)
                {
                    objResp.Close();
                    returnTest = true;
                }
                else
                {
                    returnTest = false;
                }
            }
            catch (WebException)
            {
                returnTest = false;
            }

            return returnTest;
        }

        /// <summary>
        /// 网络服务功能。
        /// </summary>
        /// <returns></returns>
        public override string DoWork()
        {
            return "Some information here.....";
        }

        #endregion

        #region 异步同步网络传输功能
        /// <summary>
        /// Posts synchronously to the current DATA_SERVER without reloading configuration.
        /// </summary>
        public string SyncNetPost(byte[] sendData)
        {
            return SyncNetPost(DATA_SERVER, sendData);
        }

        /// <summary>
        /// Posts asynchronously to the current DATA_SERVER without reloading configuration. It
        /// throws rather than returning error text for most failures, as AsyncNetPost does.
        /// </summary>
        public string AsyncNetPost(byte[] sendData)
        {
            return AsyncNetPost(DATA_SERVER, sendData);
        }

        /// <summary>
        /// 网络传输字节数据。
        /// 将字节数据传递到相应的服务器。
        /// </summary>
        /// <param name="sendData">待传送的字节数据</param>
        /// <param name="isAsync">true:异步,false:同步</param>
        /// <returns>网络上传回来的字符串</returns>
        public override string NetPost(byte[] sendData, bool isAsync)
        {
            string returnData = string.Empty;
            // Reloads the network configuration first, so the address, timeout and proxy reflect
            // the current settings for this send.
            GetNetEnv();
            if (isAsync)
            {
                returnData = AsyncNetPost(DATA_SERVER, sendData);
            }
            else
            {
                returnData = SyncNetPost(DATA_SERVER, sendData);
            }
            return returnData;
        }

        /// <summary>
        /// 网络传输字节数据。
        /// 将字节数据传递到相应的服务器。
        /// </summary>
        /// <param name="sendData">待传送的字节数据</param>
        /// <param name="isAsync">true:异步,false:同步</param>
        /// <returns>网络上传回来的字符串</returns>
        public override string NetPost(byte[] sendData, bool isAsync, TransType transType)
        {
            string returnData = string.Empty;
            // Reloads the configuration first. transType then decides, inside SyncNetPost, whether
            // DATA_SERVER or the configured security address is contacted.
            GetNetEnv();
            if (isAsync)
            {
                returnData = SyncNetPost(DATA_SERVER, sendData, transType);
            }
            else
            {
                returnData = SyncNetPost(DATA_SERVER, sendData, transType);
            }
            return returnData;
        }

        public override string NetPost(byte[] sendData, bool isAsync, TransType transType, int timeout)
        {
            GetNetEnv();
            // Set after GetNetEnv, because GetNetEnv would otherwise replace it with the
            // configured value. The override stays on this instance until the next reload.
            TIME_OUT = timeout;
            return SyncNetPost(DATA_SERVER, sendData, transType);
        }

        /// <summary>
        /// 同步方式网络传输数据。
        /// </summary>
        /// <param name="serverURI">服务器地址</param>
        /// <param name="sendData">待传送的字节数据</param>
        /// <returns>远程服务器返回的响应数据</returns>
        public override string SyncNetPost(string serverURI, byte[] sendData)
        {
            // Starts as "ERROR:", so a caught WebException yields "ERROR:" followed by its
            // description. A successful read overwrites the whole value.
            string returnResponseData = "ERROR:";
            var objRegEx = new Regex("^http://", RegexOptions.IgnoreCase);
            if (!objRegEx.IsMatch(serverURI))
            {
                throw new Exception("无效的申报地址：" + serverURI);
            }

            ServicePoint objServicePoint = ServicePointManager.FindServicePoint(new Uri(serverURI));

            try
            {
                //采用POST通讯方式发送报文
                var objReq = (HttpWebRequest) WebRequest.Create(new Uri(serverURI));

                //允许自动重定向.
                //将allowAutoRedirect设为true，可允许WebRequest跟踪重定向请求，即接受代码为 300、301、302、303以及307的Response对象。
                //跟踪：发送其后继请求，并返回与其后继请求关联的Response对象，而不返回重定向Response对象。
                objReq.AllowAutoRedirect = true;
                // The Referer header is set to the target address itself.
                objReq.Referer = serverURI;
                objReq.Method = METHOD;
                objReq.ContentType = CONTENT_TYPE;
                objReq.Timeout = 1000*TIME_OUT;
                // With KeepAlive off, each post closes its connection after the response instead
                // of leaving it for reuse.
                objReq.KeepAlive = false;

                //添加cookie容器
                objReq.CookieContainer = Cookies;

                // ContentLength must be fixed before GetRequestStream sends the headers. The proxy
                // setup sits inside this branch, so it applies only when a payload is present.
                if (sendData != null)
                {
                    objReq.ContentLength = sendData.Length;

                    //添加代理
                    if (PROXYENABLE)
                    {
                        objReq.Proxy = new WebProxy(PROXY_SERVER, PROXY_PORT);
                        if (AUTHENABLE)
                        {
                            //添加代理用户名、密码
                            var credential = new NetworkCredential(HTTP_USER_NAME, HTTP_USER_PASSWORD);
                            objReq.Proxy.Credentials = credential;
                        }
                    }

                    //send请求到远程
                    Stream newStream = objReq.GetRequestStream();
                    // The body is written in full and the stream closed before GetResponse.
                    // Closing completes the upload of exactly ContentLength bytes.
                    newStream.Write(sendData, 0, sendData.Length);
                    newStream.Close();
                }
                else
                {
                    objReq.ContentLength = 0;
                }
                HttpWebResponse objGetResp = null;
                try
                {
                    //取得远程返回的数据
                    objGetResp = (HttpWebResponse) objReq.GetResponse();
                    Stream getStream = objGetResp.GetResponseStream();

                    //编码 GB2312
                    Encoding objEncod = Encoding.GetEncoding(CHARSET);
                    var objReader = new StreamReader(getStream, objEncod);
                    returnResponseData = objReader.ReadToEnd();
                    // An empty body is replaced by a message starting with "ERROR:", so callers
                    // can detect failure by that prefix alone.
                    if (returnResponseData.Equals(""))
                    {
                        returnResponseData = "ERROR:不能获取网络返回数据，可能的原因:"
                                             + "\r\n1.当前防火墙阻止了网络传输，请关闭防火墙。"
                                             + "\r\n2.可能由于网络或局端服务器原因，没有返回任何信息。";
                    }
                    objReader.Close();
                    getStream.Close();
                    objGetResp.Close();
                }
                catch (WebException objWebEx)
                {
                    // Both catches append the same kind of description, so failures while sending
                    // and while receiving look alike to the caller. Exceptions other than
                    // WebException propagate unchanged.
                    returnResponseData += DoWebExceptionStatus(objWebEx);
                }
            }
            catch (WebException objWebEx)
            {
                returnResponseData += DoWebExceptionStatus(objWebEx);
            }
            return returnResponseData;
        }

        public override string SyncNetPost(string serverURI, byte[] sendData, TransType transType)
        {
            string returnResponseData = "ERROR:";
            // CA posts go to the supplied URL. Every other type ignores serverURI and uses
            // securitydataserver, which may have been changed by an earlier redirect.
            string requestUrl = (transType == TransType.CA) ? serverURI : securitydataserver;
            ServicePoint objServicePoint = ServicePointManager.FindServicePoint(new Uri(requestUrl));
            _transType = transType;
            try
            {
                // The delegate is created once and then installed globally on every call. It
                // accepts a server certificate only when there are no SSL policy errors.
                if (CBNEWADD == null)
                {
                    CBNEWADD = CheckValidationResult;
                }
                ServicePointManager.ServerCertificateValidationCallback = CBNEWADD;

                //采用POST通讯方式发送报文
                var objReq = (HttpWebRequest) WebRequest.Create(new Uri(requestUrl));

                //允许自动重定向.
                //将allowAutoRedirect设为true，可允许WebRequest跟踪重定向请求，即接受代码为 300、301、302、303以及307的Response对象。
                //跟踪：发送其后继请求，并返回与其后继请求关联的Response对象，而不返回重定向Response对象。
                objReq.AllowAutoRedirect = true;
                objReq.Referer = requestUrl;
                objReq.Method = METHOD;
                objReq.ContentType = CONTENT_TYPE;
                objReq.Timeout = 1000*TIME_OUT;
                objReq.KeepAlive = false;

                //添加cookie容器
                objReq.CookieContainer = Cookies;

                if (sendData != null)
                {
                    objReq.ContentLength = sendData.Length;

                    //添加代理
                    if (PROXYENABLE)
                    {
                        objReq.Proxy = new WebProxy(PROXY_SERVER, PROXY_PORT);
                        if (AUTHENABLE)
                        {
                            //添加代理用户名、密码
                            var credential = new NetworkCredential(HTTP_USER_NAME, HTTP_USER_PASSWORD);
                            objReq.Proxy.Credentials = credential;
                        }
                    }

                    //send请求到远程
                    Stream newStream = objReq.GetRequestStream();
                    newStream.Write(sendData, 0, sendData.Length);
                    newStream.Close();
                }
                else
                {
                    objReq.ContentLength = 0;
                }
                HttpWebResponse objGetResp = null;
                try
                {
                    objGetResp = (HttpWebResponse) objReq.GetResponse();
                    // On a 301 or 302 response, the Location header becomes the new security
                    // address and the same payload is posted there through this method. Later
                    // non-CA posts then also use that address.
                    if ((objGetResp.StatusCode == HttpStatusCode.Found) || (objGetResp.StatusCode == HttpStatusCode.Found)
                        || (objGetResp.StatusCode == HttpStatusCode.MovedPermanently)
                        ||
                        (objGetResp.StatusCode == HttpStatusCode.MovedPermanently))
                    {
                        WebHeaderCollection headers = objGetResp.Headers;
                        securitydataserver = headers["location"];
                        serverURI = headers["location"];
                        SyncNetPost(serverURI, sendData, transType);
                    }
                    //取得远程返回的数据
                    Stream getStream = objGetResp.GetResponseStream();

                    //编码 GB2312
                    Encoding objEncod = Encoding.GetEncoding(CHARSET);
                    var objReader = new StreamReader(getStream, objEncod);
                    returnResponseData = objReader.ReadToEnd();
                    if (returnResponseData.Equals(""))
                    {
                        returnResponseData = "ERROR:不能获取网络返回数据，可能的原因" + "\r\n1.当前防火墙阻止了网络传输，请关闭防火墙。";
                    }

                    objReader.Close();
                    getStream.Close();
                    objGetResp.Close();
                }
                catch (WebException objWebEx)
                {
                    returnResponseData += DoWebExceptionStatus(objWebEx);
                    // UpdateProgress.End is called only on the failure paths, after the error text
                    // has been built.
                    UpdateProgress.End();
                }
            }
            catch (WebException objWebEx)
            {
                returnResponseData += DoWebExceptionStatus(objWebEx);
                UpdateProgress.End();
            }

            return returnResponseData;
        }

        #endregion

        #region 错误捕获
        /// <summary>
        /// Maps a WebException's Status to a Chinese description. ProtocolError is handed to
        /// DoHttpStatus because only the response's status code explains it. Statuses not listed
        /// get a generic message. Example: an unresolvable host gives NameResolutionFailure and its
        /// matching text.
        /// </summary>
        public string DoWebExceptionStatus(WebException wex)
        {
            string returnWebExp = string.Empty;
            switch (wex.Status)
            {
                case WebExceptionStatus.CacheEntryNotFound:
                    returnWebExp = "未找到指定的缓存项";
                    break;
                case WebExceptionStatus.ConnectFailure:
                    returnWebExp = "未能连接到远程服务器";
                    break;
                case WebExceptionStatus.ConnectionClosed:
                    returnWebExp = "连接被过早关闭";
                    break;
                case WebExceptionStatus.KeepAliveFailure:
                    returnWebExp = "指定 Keep-alive 标头的请求连接被意外关闭";
                    break;
                case WebExceptionStatus.MessageLengthLimitExceeded:
                    returnWebExp = "当发送请求或从服务器接收响应时，会接收到超出指定限制的消息";
                    break;
                case WebExceptionStatus.NameResolutionFailure:
                    returnWebExp = "名称解析服务未能解析主机名";
                    break;
                case WebExceptionStatus.Pending:
                    returnWebExp = "内部异步请求挂起";
                    break;
                case WebExceptionStatus.PipelineFailure:
                    returnWebExp = "该请求是管线请求，并且连接未接收到响应即被关闭";
                    break;
                case WebExceptionStatus.ProtocolError:
                    // 获取Http状态信息           
                    returnWebExp = DoHttpStatus(wex);
                    break;
                case WebExceptionStatus.ProxyNameResolutionFailure:
                    returnWebExp = "名称解析服务未能解析代理主机名";
                    break;
                case WebExceptionStatus.ReceiveFailure:
                    returnWebExp = "没有从远程服务器接收到完整响应";
                    break;
                case WebExceptionStatus.RequestProhibitedByCachePolicy:
                    returnWebExp = "缓存策略不允许该请求";
                    break;
                case WebExceptionStatus.RequestProhibitedByProxy:
                    returnWebExp = "代理不允许此请求";
                    break;
                case WebExceptionStatus.SecureChannelFailure:
                    returnWebExp = "使用 SSL 建立连接时发生错误";
                    break;
                case WebExceptionStatus.SendFailure:
                    returnWebExp = "未能将完整请求发送到远程服务器";
                    break;
                case WebExceptionStatus.ServerProtocolViolation:
                    returnWebExp = "此服务器响应不是有效的 HTTP 响应";
                    break;
                case WebExceptionStatus.Success:
                    returnWebExp = "未遇到任何错误";
                    break;
                case WebExceptionStatus.Timeout:
                    returnWebExp = "可能因为网络故障或服务器故障，在请求的超时期限内未收到任何响应";
                    break;
                case WebExceptionStatus.TrustFailure:
                    returnWebExp = "未能验证服务器证书";
                    break;
                default:
                    returnWebExp = "网络通讯过程中发生未知类型的异常";
                    break;
            }
            return returnWebExp;
        }

        public string DoHttpStatus(WebException wex)
        {
            string returnStatus = string.Empty;

            // For a ProtocolError raised by HttpWebRequest, Response is an HttpWebResponse
            // carrying the server's status code. This method is reached only from the
            // ProtocolError case, which relies on that response being present.
            var hwr = (HttpWebResponse) wex.Response;
            HttpStatusCode enu = hwr.StatusCode;

            // Several HttpStatusCode names share a value (Moved and MovedPermanently, Found and
            // Redirect, Ambiguous and MultipleChoices). C# forbids duplicate case values, so each
            // alias pair has a single case here. Example: a 404 selects the NotFound text.
            switch (enu)
            {
                case HttpStatusCode.Continue:
                    returnStatus = "客户端可能继续其请求(HTTP状态码100)";
                    break;
                case HttpStatusCode.Accepted:
                    returnStatus = "请求已被接受做进一步处理(HTTP状态码202)";
                    break;
                case HttpStatusCode.Ambiguous:
                    returnStatus = "请求的信息有多种表示形式默认操作是将此状态视为重定向，并遵循与此响应关联的 Location 头的内容(HTTP状态码300)";
                    break;
                case HttpStatusCode.BadGateway:
                    returnStatus = "中间代理服务器从另一代理或原始服务器接收到错误响应(HTTP状态码502)";
                    break;
                case HttpStatusCode.BadRequest:
                    returnStatus = "服务器未能识别请求如果没有其他适用的错误，或者如果不知道准确的错误或错误没有自己的错误代码，则发送 BadRequest(HTTP状态码400)";
                    break;
                case HttpStatusCode.Conflict:
                    returnStatus = "由于服务器上的冲突而未能执行请求(HTTP状态码409)";
                    break;
                case HttpStatusCode.Created:
                    returnStatus = "请求导致在响应被发送前创建新资源(HTTP状态码201)";
                    break;
                case HttpStatusCode.ExpectationFailed:
                    returnStatus = "服务器未能符合 Expect 头中给定的预期值(HTTP状态码417)";
                    break;
                case HttpStatusCode.Forbidden:
                    returnStatus = "服务器拒绝满足请求(HTTP状态码403)";
                    break;
                case HttpStatusCode.Found:
                    returnStatus =
                        "请求的信息位于 Location 头中指定的 URI 处接收到此状态时的默认操作为遵循与响应关联的 Location 头原始请求方法为 POST 时，重定向的请求将使用 GET 方法(HTTP状态码302)";
                    break;
                case HttpStatusCode.GatewayTimeout:
                    returnStatus = "中间代理服务器在等待来自另一个代理或原始服务器的响应时已超时(HTTP状态码504)";
                    break;
                case HttpStatusCode.Gone:
                    returnStatus = "请求的资源不再可用(HTTP状态码410)";
                    break;
                case HttpStatusCode.HttpVersionNotSupported:
                    returnStatus = "服务器不支持请求的 HTTP 版本(HTTP状态码505)";
                    break;
                case HttpStatusCode.InternalServerError:
                    returnStatus = "服务器上发生了一般错误(HTTP状态码500)";
                    break;
                case HttpStatusCode.LengthRequired:
                    returnStatus = "缺少必需的 Content-length 头(HTTP状态码411)";
                    break;
                case HttpStatusCode.MethodNotAllowed:
                    returnStatus = "请求的资源上不允许请求方法（POST 或 GET）(HTTP状态码405)";
                    break;
                case HttpStatusCode.Moved:
                    returnStatus =
                        "请求的信息已移到 Location 头中指定的 URI 处接收到此状态时的默认操作为遵循与响应关联的 Location 头原始请求方法为 POST 时，重定向的请求将使用 GET 方法(HTTP状态码301)";
                    break;
                case HttpStatusCode.NoContent:
                    returnStatus = "已成功处理请求并且响应已被设定为无内容(HTTP状态码204)";
                    break;
                case HttpStatusCode.NonAuthoritativeInformation:
                    returnStatus = "返回的元信息来自缓存副本而不是原始服务器，因此可能不正确(HTTP状态码203)";
                    break;
                case HttpStatusCode.NotAcceptable:
                    returnStatus = "客户端已用 Accept 头指示将不接受资源的任何可用表示形式(HTTP状态码406)";
                    break;
                case HttpStatusCode.NotFound:
                    returnStatus = "请求的资源不在服务器上(HTTP状态码404)";
                    break;
                case HttpStatusCode.NotImplemented:
                    returnStatus = "服务器不支持请求的函数(HTTP状态码501)";
                    break;
                case HttpStatusCode.NotModified:
                    returnStatus = "客户端的缓存副本是最新的未传输此资源的内容(HTTP状态码304)";
                    break;
                case HttpStatusCode.OK:
                    returnStatus = "请求成功，且请求的信息包含在响应中这是最常接收的状态代码(HTTP状态码200)";
                    break;
                case HttpStatusCode.PartialContent:
                    returnStatus = "响应是包括字节范围的 GET 请求所请求的部分响应(HTTP状态码206)";
                    break;
                case HttpStatusCode.PaymentRequired:
                    returnStatus = "保留 PaymentRequired 以供将来使用(HTTP状态码402)";
                    break;
                case HttpStatusCode.PreconditionFailed:
                    returnStatus =
                        "为此请求设置的条件失败，且无法执行此请求条件是用条件请求标头（如 If-Match、If-None-Match 或 If-Unmodified-Since）设置的(HTTP状态码412)";
                    break;
                case HttpStatusCode.ProxyAuthenticationRequired:
                    returnStatus = "请求的代理要求身份验证Proxy-authenticate 头包含如何执行身份验证的详细信息(HTTP状态码407)";
                    break;
                case HttpStatusCode.RequestedRangeNotSatisfiable:
                    returnStatus = "无法返回从资源请求的数据范围，因为范围的开头在资源的开头之前，或因为范围的结尾在资源的结尾之后(HTTP状态码416)";
                    break;
                case HttpStatusCode.RequestEntityTooLarge:
                    returnStatus = "请求太大，服务器无法处理(HTTP状态码413)";
                    break;
                case HttpStatusCode.RequestTimeout:
                    returnStatus = "客户端没有在服务器期望请求的时间内发送请求(HTTP状态码408)";
                    break;
                case HttpStatusCode.RequestUriTooLong:
                    returnStatus = " URI 太长(HTTP状态码414)";
                    break;
                case HttpStatusCode.ResetContent:
                    returnStatus = "客户端应重置（或重新加载）当前资源(HTTP状态码205)";
                    break;
                case HttpStatusCode.SeeOther:
                    returnStatus =
                        "作为 POST 的结果，RedirectMethod 将客户端自动重定向到 Location 头中指定的 URI用 GET 生成对 Location 头所指定的资源的请求(HTTP状态码303)";
                    break;
                case HttpStatusCode.ServiceUnavailable:
                    returnStatus = "服务器暂时不可用，通常是由于过多加载或维护(HTTP状态码503)";
                    break;
                case HttpStatusCode.SwitchingProtocols:
                    returnStatus = "SwitchingProtocols 指示正在更改协议版本或协议(HTTP状态码101)";
                    break;
                case HttpStatusCode.TemporaryRedirect:
                    returnStatus =
                        "请求信息位于 Location 头中指定的 URI 处接收到此状态时的默认操作为遵循与响应关联的 Location 头原始请求方法为 POST 时，重定向的请求还将使用 POST 方法(HTTP状态码307)";
                    break;
                case HttpStatusCode.Unauthorized:
                    returnStatus = "请求的资源要求身份验证WWW-Authenticate 头包含如何执行身份验证的详细信息\t";
                    break;
                case HttpStatusCode.UnsupportedMediaType:
                    returnStatus = "请求是不支持的类型(HTTP状态码415)";
                    break;
                case HttpStatusCode.Unused:
                    returnStatus = "未完全指定的 HTTP/1.1 规范的建议扩展(HTTP状态码306)";
                    break;
                case HttpStatusCode.UseProxy:
                    returnStatus = "请求应使用位于 Location 头中指定的 URI 的代理服务器(HTTP状态码305)";
                    break;
                default:
                    returnStatus = "网络通讯过程中遇到错误";
                    break;
            }
            return returnStatus;
        }

        #endregion

        /// <summary>
        /// 异步方式网络传送数据。
        /// </summary>
        /// <param name="serverURI">目的服务器网络地址</param>
        /// <param name="sendData">待传送的字节数据</param>
        /// <returns>远程服务器返回的响应数据</returns>
        public override String AsyncNetPost(String serverURI, Byte[] sendData)
        {
            // A null or empty address throws an Exception whose message begins with "ERROR:",
            // before any Uri is built.
            String returnResponseData = "ERROR:";
            if ((serverURI == null) || (serverURI == ""))
            {
                returnResponseData += "没有指定服务器";
                throw new Exception(returnResponseData);
            }

            ServicePoint objServicePoint = ServicePointManager.FindServicePoint(new Uri(serverURI));

            NetworkCredential objNetworkCredential = null;
            var requestState = new HttpNetProvider.RequestState();
            try
            {
                //创建请求对象,规定采用POST通讯方式发送报文
                var objReq = (HttpWebRequest) WebRequest.Create(new Uri(serverURI));
                if (!string.IsNullOrEmpty(Certficate))
                {
                    objReq.ClientCertificates.Add(X509Certificate.CreateFromCertFile(Certficate));
                }
                // With authentication on, the credentials are registered for Basic authentication
                // on the target URI and also sent up front in an Authorization header. The header
                // value is "Basic " plus the Base64 of the ASCII text "user:password". For
                // example, "u:p" encodes as "dTpw".
                if (AUTHENABLE)
                {
                    objNetworkCredential = new NetworkCredential(HTTP_USER_NAME, HTTP_USER_PASSWORD);
                    objReq.PreAuthenticate = true;
                    var objCrediatials = new CredentialCache();
                    objCrediatials.Add(new Uri(serverURI), "Basic", objNetworkCredential);
                    objReq.Credentials = objCrediatials;
                    Encoding objEncoding = Encoding.ASCII;
                    var byteCredentials = new Byte[objEncoding.GetByteCount(HTTP_USER_NAME + ":" + HTTP_USER_PASSWORD)];
                    byteCredentials = objEncoding.GetBytes(HTTP_USER_NAME + ":" + HTTP_USER_PASSWORD);
                    objReq.Headers.Add(HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(byteCredentials));
                }
                //允许自动重定向.
                //将allowAutoRedirect设为true，可允许WebRequest跟踪重定向请求，即接受代码为 300、301、302、303以及307的Response对象。
                //跟踪：发送其后继请求，并返回与其后继请求关联的Response对象，而不返回重定向Response对象。
                objReq.AllowAutoRedirect = true;
                objReq.Referer = serverURI;
                objReq.Method = METHOD;
                objReq.ContentType = CONTENT_TYPE;
                objReq.Timeout = 1000*TIME_OUT;
                objReq.KeepAlive = false;
 
                //添加cookie容器
                objReq.CookieContainer = Cookies;

                if (sendData != null)
                {
                    // ContentLength is set before the request stream is opened, because
                    // HttpWebRequest fixes its headers at that point.
                    objReq.ContentLength = sendData.Length;
                    if (PROXYENABLE)
                    {
                        objReq.Proxy = new WebProxy(PROXY_SERVER, PROXY_PORT);
                        if ((HTTP_USER_NAME != null) || (HTTP_USER_NAME != ""))
                        {
                            if ((HTTP_USER_PASSWORD != null) || (HTTP_USER_PASSWORD != ""))
                            {
                                objNetworkCredential = new NetworkCredential(HTTP_USER_NAME, HTTP_USER_PASSWORD);
                                objReq.Proxy.Credentials = objNetworkCredential;
                            }
                        }
                    }

                    //send请求到远程
                    Stream newStream = objReq.GetRequestStream();
                    newStream.Write(sendData, 0, sendData.Length);
                    newStream.Close();
                }
                else
                {
                    objReq.ContentLength = 0;
                }
                // Stored in the state object so that ResponseCallback, running on another thread,
                // can call EndGetResponse on this request.
                requestState.Request = objReq;

                //取得远程返回的数据
                try
                {
                    // Reset before BeginGetResponse, so a signal left from an earlier call cannot
                    // release this wait early.
                    allDone.Reset();

                    //开始接受报文
                    objReq.BeginGetResponse(new AsyncCallback(ResponseCallback), requestState);

                    //等到接受完成,发出信号继续
                    allDone.WaitOne();

                    // RequestData now holds either the decoded body or the "ERROR:" text written
                    // by FailRequest.
                    returnResponseData = requestState.RequestData.ToString();
                }
                catch (WebException ex)
                {
                    // This catch handles only exceptions thrown synchronously by BeginGetResponse.
                    // Failures inside the callbacks occur on pool threads; the callbacks catch them and
                    // return "ERROR:" text.
                    returnResponseData += "\r\n异常信息 : " + ex.Message + "\r\n";

                    returnResponseData += "资源地址 : " + ex.Response.ResponseUri + "\r\n";
                    if (ex.Response.Headers.Count > 0)
                    {
                        int i;
                        for (i = 0; i < ex.Response.Headers.Count; i++)
                        {
                            returnResponseData += "Header " + (i + 1) + " : " + ex.Response.Headers[i] + "\r\n";
                        }
                    }

                    // Unlike the sync methods and the callbacks, this failure is reported by throwing,
                    // not by returning "ERROR:" text.
                    throw new Exception(returnResponseData);
                }
            }
            catch (WebException ex)
            {
                returnResponseData += ex.Message;
                // Failures while sending the body, such as from GetRequestStream, are rethrown as
                // a plain Exception with the WebException message appended.
                throw new Exception(returnResponseData);
            }

            return returnResponseData;
        }

        /// <summary>
        /// Runs on a pool thread when the response headers arrive. EndGetResponse rethrows any
        /// failure of the request here, and the catch sends it to FailRequest so the waiting caller
        /// is released.
        /// </summary>
        private void ResponseCallback(IAsyncResult ar)
        {
            // 从客户端数据中取得异步状态对象.

            var myRequestState = (HttpNetProvider.RequestState) ar.AsyncState;
            try
            {
                HttpWebRequest myHttpWebRequest = myRequestState.Request;

                // 结束由BeginGetResponse() 发出的异步请求.
                var myHttpWebResponse = (HttpWebResponse) myHttpWebRequest.EndGetResponse(ar);

                // 开始读取响应流
                Stream responseStream = myHttpWebResponse.GetResponseStream();

                // 指定数据流保存到异步状态对象.    
                myRequestState.ResponseStream = responseStream;

                // 开始异步读取,在BufferRead 缓存对象中保存读取数据.
                IAsyncResult remoteAsyncResult = responseStream.BeginRead(myRequestState.BufferRead, 0,
                                                                          HttpNetProvider.BUFFER_SIZE,
                                                                          new AsyncCallback(ReadCallBack), myRequestState);
            }
            catch (Exception ex)
            {
                FailRequest(myRequestState, ex);
            }
            return;
        }

        /// <summary>
        /// Records a failure for the waiting AsyncNetPost. It closes any open response stream,
        /// ignoring errors from the close so the report still goes out. Partial text is cleared so
        /// the result is only "ERROR:" plus a description, for example the Timeout message for a
        /// timed-out WebException. Setting allDone last releases the caller.
        /// </summary>
        private void FailRequest(HttpNetProvider.RequestState state, Exception ex)
        {
            try
            {
                if (state.ResponseStream != null)
                {
                    state.ResponseStream.Close();
                }
            }
            catch (Exception)
            {
            }
            state.RequestData.Length = 0;
            var wex = ex as WebException;
            state.RequestData.Append("ERROR:" + (wex != null ? DoWebExceptionStatus(wex) : ex.Message));
            allDone.Set();
        }

        /// <summary>
        /// 通讯的回调函数
        /// </summary>
        /// <param name="asyncResult"></param>
        private void ReadCallBack(IAsyncResult asyncResult)
        {
            // 从异步状态对象中取得客户数据.
            var myRequestState = (HttpNetProvider.RequestState) asyncResult.AsyncState;
            try
            {
            Stream responseStream = myRequestState.ResponseStream;

            // 读取数据并将其存储到 BufferRead 对象中.不能一次读取的话,要循环往复读取.
            int read = responseStream.EndRead(asyncResult);

            // 若读取还有返回,将其连接到RequestData对象后面,继续读取.
            if (read > 0)
            {
                // A GB2312 character takes one or two bytes, so decoding read bytes, plus any byte
                // held back from the last chunk, yields at most read characters. A BUFFER_SIZE
                // char array therefore always fits one chunk.
                var charBuffer = new Char[BUFFER_SIZE];
                int len = myRequestState.StreamDecode.GetChars(myRequestState.BufferRead, 0, read, charBuffer, 0);
                var str = new String(charBuffer, 0, len);
                myRequestState.RequestData.Append(str);
                // The next read is chained from inside this callback. The return keeps the
                // end-of-stream steps below from running until a zero-byte read arrives.
                IAsyncResult asynchronousResult = responseStream.BeginRead(myRequestState.BufferRead, 0,
                                                                           BUFFER_SIZE,
                                                                           new AsyncCallback(ReadCallBack),
                                                                           myRequestState);
                return;
            }
            // 读取数据结束
            if (myRequestState.RequestData.Length > 1)
            {
                myRequestState.RequestData.ToString();
            }

            // 关闭响应流.
            responseStream.Close();
            // 异步通讯结束.
            allDone.Set(); //信号结束同步
            }
            catch (Exception ex)
            {
                FailRequest(myRequestState, ex);
            }
        }

        /// <summary>
        /// Unlike the overloads taking isAsync, this method does not reload the configuration. It
        /// uses the address passed in and whatever proxy and timeout values the fields currently
        /// hold.
        /// </summary>
        public override string NetPost(string serverUrl, byte[] sendData)
        {
            string returnResponseData = "ERROR:";
            var objRegEx = new Regex("^https://", RegexOptions.IgnoreCase);
            // A null or empty address throws before new Uri is called, which would otherwise raise
            // a less descriptive exception.
            if (string.IsNullOrEmpty(serverUrl))
            {
                throw new Exception("未能提取申报地址，不能定位申报服务器，请检查后再试！");
            }
            ServicePoint objServicePoint = ServicePointManager.FindServicePoint(new Uri(serverUrl));

            try
            {
                if (CBNEWADD3 == null)
                {
                    CBNEWADD3 = CheckValidationResult3;
                }
                // Installs this method's own cached callback process-wide, replacing any callback
                // installed by the transType overload of SyncNetPost.
                ServicePointManager.ServerCertificateValidationCallback = CBNEWADD3;
                //采用POST通讯方式发送报文
                var objReq = (HttpWebRequest) WebRequest.Create(new Uri(serverUrl));

                //允许自动重定向.
                //将allowAutoRedirect设为true，可允许WebRequest跟踪重定向请求，即接受代码为 300、301、302、303以及307的Response对象。
                //跟踪：发送其后继请求，并返回与其后继请求关联的Response对象，而不返回重定向Response对象。
                objReq.AllowAutoRedirect = true;
                objReq.Referer = serverUrl;
                objReq.Method = METHOD;
                objReq.ContentType = CONTENT_TYPE;
                // The timeout here is TIME_OUT times 12000 ms. For example, the default 300 gives
                // 3,600,000 ms.
                objReq.Timeout = 12000*TIME_OUT;
                objReq.KeepAlive = false;
                objReq.CookieContainer = Cookies;
                if (sendData != null)
                {
                    objReq.ContentLength = sendData.Length;

                    //添加代理
                    if (PROXYENABLE)
                    {
                        objReq.Proxy = new WebProxy(PROXY_SERVER, PROXY_PORT);
                        if (AUTHENABLE)
                        {
                            //添加代理用户名、密码
                            var credential = new NetworkCredential(HTTP_USER_NAME, HTTP_USER_PASSWORD);
                            objReq.Proxy.Credentials = credential;
                        }
                    }

                    //send请求到远程
                    Stream newStream = objReq.GetRequestStream();
                    newStream.Write(sendData, 0, sendData.Length);
                    newStream.Close();
                }
                else
                {
                    objReq.ContentLength = 0;
                }
                HttpWebResponse objGetResp = null;
                try
                {
                    objGetResp = (HttpWebResponse) objReq.GetResponse();
                    // On a 301 or 302 response, the Location header is stored as the security
                    // address and the payload is posted again to that address through this method.
                    if ((objGetResp.StatusCode == HttpStatusCode.Found) || (objGetResp.StatusCode == HttpStatusCode.Found)
                        || (objGetResp.StatusCode == HttpStatusCode.MovedPermanently)
                        ||
                        (objGetResp.StatusCode == HttpStatusCode.MovedPermanently))
                    {
                        WebHeaderCollection headers = objGetResp.Headers;
                        securitydataserver = headers["location"];
                        serverUrl = headers["location"];
                        NetPost(serverUrl, sendData);
                    }
                    //取得远程返回的数据
                    Stream getStream = objGetResp.GetResponseStream();

                    //编码 GB2312
                    Encoding objEncod = Encoding.GetEncoding(CHARSET);
                    var objReader = new StreamReader(getStream, objEncod);
                    returnResponseData = objReader.ReadToEnd();
                    // An empty body becomes "ERROR:" text, matching the other synchronous paths,
                    // so callers test one prefix for every failure.
                    if (returnResponseData.Equals(""))
                    {
                        returnResponseData = "ERROR:不能获取网络返回数据，可能的原因" + "\r\n1.当前防火墙阻止了网络传输，请关闭防火墙。";
                    }
                    objReader.Close();
                    getStream.Close();
                    objGetResp.Close();
                }
                catch (WebException objWebEx)
                {
                    returnResponseData += DoWebExceptionStatus(objWebEx);
                }
            }
            catch (WebException objWebEx)
            {
                returnResponseData += DoWebExceptionStatus(objWebEx);
            }
            return returnResponseData;
        }

        /// <summary>
        /// Accepts a server certificate only when the platform reported no SSL policy errors. A
        /// name mismatch, a chain problem or a missing certificate all reject it, and the request
        /// then fails with TrustFailure.
        /// </summary>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain,
                                                  SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Same acceptance rule as CheckValidationResult. It is kept as a separate delegate, which
        /// NetPost(string, byte[]) installs.
        /// </summary>
        private static bool CheckValidationResult3(object sender, X509Certificate certificate, X509Chain chain,
                                                   SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
