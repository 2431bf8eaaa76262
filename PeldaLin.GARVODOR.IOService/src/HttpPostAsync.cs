/*
 * Posts a byte array over HTTP with HttpWebRequest, then blocks the calling thread on a
 * per-request ManualResetEvent while asynchronous callbacks read the reply. DoPost_string and
 * DoPost_stream build the request the same way, write the body synchronously, call
 * BeginGetResponse with a RequestState or RequestStateStream, and wait on its Done event. The
 * response callback starts a chain of 1024-byte reads, and each read callback decodes the chunk as
 * gb2312, stores it and starts the next read until a read returns zero bytes, which sets Done. The
 * string path also raises DataArrival for every chunk and once more at the end, while the stream
 * path keeps the raw bytes in a MemoryStream. An exception caught in a response callback is stored
 * in the state's Error field and rethrown on the waiting thread.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace PeldaLin.GARVODOR.IOService
{
    #region 异步访问WEB的类
    /// <summary>
    /// 此示例类阐释了使用 HttpPostAsync 对象向 Web 服务器发送请求的过程
    /// 以及如何检索响应
    /// 类似Post请求方式的类。可用于直接在网页上提交数据。
    /// </summary>
    public class HttpPostAsync
    {

        #region 定义异步操作用到的类
        /// <summary>
        /// RequestState:异步请求状态及数据存储类
        /// </summary>
        public class RequestState
        {
            /// <summary>
            /// Capacity of BufferRead; the reads pass the outer BUFFER_SIZE as their count, so that
            /// constant must not exceed this one or BeginRead would be given more room than the
            /// buffer has.
            /// </summary>
            private const int BufferSize = 1024;
            /// <summary>
            /// Accumulates the decoded text across all read callbacks of one request; DoPost_string
            /// returns its contents once Done has been set.
            /// </summary>
            public StringBuilder RequestData;
            /// <summary>
            /// One buffer is reused by every read of a request; each callback takes what it needs
            /// from it before starting the next read, so two reads never fill it at the same time.
            /// </summary>
            public byte[] BufferRead;
            public HttpWebRequest Request;
            public Stream ResponseStream;
            /// <summary>
            /// A stateful Decoder is kept per request instead of calling GetString per chunk: a
            /// two-byte gb2312 character split across two reads is held back and completed by the
            /// next GetChars call.
            /// </summary>
            public Decoder StreamDecode = Encoding.GetEncoding("gb2312").GetDecoder();
            /// <summary>
            /// Starts unsignalled; the posting thread waits on it, and the callback chain sets it
            /// once, either at end of stream or after an error.
            /// </summary>
            public ManualResetEvent Done = new ManualResetEvent(false);
            /// <summary>
            /// Filled by the response callback when EndGetResponse or the first BeginRead throws,
            /// and checked by the waiting thread after Done so the exception surfaces on the
            /// caller's thread.
            /// </summary>
            public Exception Error;
            public RequestState()
            {
                BufferRead = new byte[BufferSize];
                RequestData = new StringBuilder(string.Empty);
                Request = null;
                ResponseStream = null;
            }
        }

        /// <summary>
        /// RequestStateStream:异步请求状态及数据存储类
        /// </summary>
        public class RequestStateStream
        {
            private const int BufferSize = 1024;
            public StringBuilder RequestData;
            public byte[] BufferRead;
            /// <summary>
            /// Declared as WebRequest, so ResponseCallbackStream has to cast it back to
            /// HttpWebRequest before calling EndGetResponse.
            /// </summary>
            public WebRequest Request;
            public Stream ResponseStream;
            public Decoder StreamDecode = Encoding.GetEncoding("gb2312").GetDecoder();
            public ManualResetEvent Done = new ManualResetEvent(false);
            /// <summary>
            /// Holds the raw, undecoded response bytes that DoPost_stream rewinds and returns.
            /// </summary>
            public MemoryStream ResponseBytes = new MemoryStream();
            public Exception Error;
            public RequestStateStream()
            {
                BufferRead = new byte[BufferSize];
                RequestData = new StringBuilder(string.Empty);
                Request = null;
                ResponseStream = null;
            }
        }

        #endregion

        #region 事件处理相关操作

        // 处理接收数据的事件
        public delegate void DataArrivalEventHandler(object sender, DataArrivalEventArgs e);
        /// <summary>
        /// Raised from inside ReadCallBack, on whichever thread completes each read, while the
        /// caller of DoPost_string is still blocked waiting for Done.
        /// </summary>
        public event DataArrivalEventHandler DataArrival;
        protected virtual void OnDataArrival(DataArrivalEventArgs e)
        {
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot turn the call into a NullReferenceException.
            DataArrivalEventHandler handler = DataArrival;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// 接收数据的事件参数类
        /// </summary>
        public class DataArrivalEventArgs : EventArgs
        {
            // 内部字段
            private string mRecievedData;
            /// <summary>
            /// True only for the final event raised after end of stream, whose data is a single
            /// newline; every chunk event carries false.
            /// </summary>
            private bool mIsComplete;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="Data">显示的数据文本</param>
            /// <param name="Complete">传递数据是否完成</param>
            public DataArrivalEventArgs(string Data, bool Complete)
            {
                mRecievedData = Data;
                mIsComplete = Complete;
            }

            /// <summary>
            /// 获取传递的数据信息
            /// </summary>
            public string RecievedData
            {
                get { return mRecievedData; }
            }

            /// <summary>
            /// 获取传递数据是否完成
            /// </summary>
            public bool IsComplete
            {
                get { return mIsComplete; }
            }
        }

        #endregion


        /// <summary>
        /// 增加allDone变量
        /// </summary>
        public static ManualResetEvent allDone = new ManualResetEvent(false);

        /// <summary>
        /// Count passed to every BeginRead and size of the char buffers in the read callbacks; keep
        /// it no larger than the BufferSize of the state classes.
        /// </summary>
        private const int BUFFER_SIZE = 1024;

        /// <summary>
        /// 默认的内容类型
        /// </summary>
        private const string CONTENT_TYPE = "application/octet-stream";
        private const string METHOD = "POST";
        /// <summary>
        /// MyProxy left empty means no proxy; a proxy is built only when it is non-empty, and then
        /// ProxyPort must parse as an int.
        /// </summary>
        private string myproxy = "";
        private string proxyport = "";

        public HttpPostAsync()
        {
            // These are static ServicePointManager settings, so every constructor call changes
            // them for all HttpWebRequest traffic in the process: up to 20 connections per host,
            // idle connections dropped after 100 seconds.
            System.Net.ServicePointManager.DefaultConnectionLimit = 20;
            System.Net.ServicePointManager.MaxServicePointIdleTime = 100000;      //单位毫秒，这里设置最大时间100秒
            //证书检查的代码为如下内容：
            if (myRemoteCertificateValidationCallback == null)
                myRemoteCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
            // The callback is created once and cached in a static field, then installed globally,
            // so any TLS connection in the process accepts a server certificate only when
            // SslPolicyErrors is None.
            ServicePointManager.ServerCertificateValidationCallback = myRemoteCertificateValidationCallback;
        }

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

        private WebProxy m_proxy;
        private CookieContainer myContainer;

        /// <summary>
        /// 使用CookieContainer，为了保持一个Session会话
        /// </summary>
        public CookieContainer Cookies
        {
            // The container is created lazily on first access, so every request that takes its
            // cookies from this property shares one container and therefore one session.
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
        /// 文件上传
        /// </summary>
        public string DoPost_string(string p_strCer, byte[] bData, string strUri, string strHost)
        {
            string strUser = null;
            string strPwd = null;
            // Null user and password mean no credentials or Authorization header are added; the
            // instance cookie container is passed explicitly.
            return DoPost_string(p_strCer, bData, strUser, strPwd, strUri, strHost, Cookies);
        }

        /// <summary>
        /// 文件上传
        /// </summary>
        public string DoPost_string(string p_strCer, byte[] bData, string strUser, string strPwd, string strUri, string strHost, CookieContainer cookies)
        {
            // Only a completed read replaces this text with the body; every failure path appends
            // its messages to it, so on failure the result begins with ERROR:.
            string strResult = "ERROR:";
            NetworkCredential myNetworkCredential;
            RequestState myRequestState = new RequestState();
            try
            {
                HttpWebRequest oHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(strUri));
                // p_strCer is a path to a certificate file, loaded and attached as a TLS client
                // certificate.
                if (p_strCer != null)
                    oHttpWebRequest.ClientCertificates.Add(X509Certificate.CreateFromCertFile(p_strCer));

                // Credentials are added only when both user and password are non-null; one of them
                // alone is ignored.
                if (strUser != null && strPwd != null)
                {
                    myNetworkCredential = new NetworkCredential(strUser, strPwd);

                    oHttpWebRequest.PreAuthenticate = true;
                    CredentialCache myCredentialCache = new CredentialCache();
                    myCredentialCache.Add(new Uri(strUri), "Basic", myNetworkCredential);
                    oHttpWebRequest.Credentials = myCredentialCache;

                    //POST方式一定需要url编码，用户名密码要加密
                    System.Text.Encoding code = System.Text.Encoding.ASCII;
                    // The Basic header is also written by hand so the first request carries it
                    // without waiting for a challenge. Encoding.ASCII replaces non-ASCII
                    // characters with a question mark. Example: user a, password b gives the bytes
                    // of a:b, Base64 YTpi, header value Basic YTpi.
                    byte[] pass_code = new byte[code.GetByteCount(strUser + ":" + strPwd)];
                    pass_code = code.GetBytes(strUser + ":" + strPwd);
                    oHttpWebRequest.Headers.Add(System.Net.HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(pass_code));
                }

                oHttpWebRequest.AllowAutoRedirect = true;
                oHttpWebRequest.Referer = strHost;
                oHttpWebRequest.Method = METHOD;
                oHttpWebRequest.ContentType = CONTENT_TYPE;
                oHttpWebRequest.Timeout = 100000;
                // KeepAlive false sends Connection: close, so every post opens a new connection.
                oHttpWebRequest.KeepAlive = false;
                // The request uses the cookies argument, or the instance Cookies property when the
                // argument is null.
                oHttpWebRequest.CookieContainer = cookies ?? Cookies;

                if (bData != null)
                {
                    // ContentLength has to be set before GetRequestStream, and the number of bytes
                    // written must equal it.
                    oHttpWebRequest.ContentLength = bData.Length;

                    // The proxy is applied only on this branch, when a body exists. An empty or
                    // non-numeric ProxyPort makes int.Parse throw, which the outer catch turns
                    // into ERROR: text.
                    if (MyProxy != "")
                    {
                        WebProxy proxy = new WebProxy(MyProxy, int.Parse(ProxyPort));
                        proxy.BypassProxyOnLocal = true;
                        oHttpWebRequest.Proxy = proxy;
                    }

                    // The upload runs synchronously on the calling thread; only the response is
                    // fetched and read asynchronously.
                    Stream RequestStream = oHttpWebRequest.GetRequestStream();
                    RequestStream.Write(bData, 0, bData.Length);

                    // The request stream must be closed before the response is requested, which
                    // finishes the body.
                    RequestStream.Close();

                }
                else
                {
                    oHttpWebRequest.ContentLength = 0;
                }
                // The callbacks read the request back from the state object to call EndGetResponse
                // on it.
                myRequestState.Request = oHttpWebRequest;

                try
                {
                    // Each call creates its own RequestState, so concurrent posts on one instance
                    // never wait on each other's event.
                    myRequestState.Done.Reset();
                    oHttpWebRequest.BeginGetResponse(new AsyncCallback(ResponseCallback), myRequestState);
                    // There is no timeout on this wait. If EndRead or a later
                    // DataArrival handler throws on a callback thread, Set is never called and the
                    // caller waits forever. The request's Timeout does not apply to
                    // BeginGetResponse.
                    myRequestState.Done.WaitOne();
                    // Rethrowing here sends a stored WebException to the catch below and any other
                    // exception to the outer catch, so both end as ERROR: text.
                    if (myRequestState.Error != null)
                        throw myRequestState.Error;
                    // RequestData is complete at this point because Done is set only after the
                    // zero-byte read.
                    strResult = myRequestState.RequestData.ToString();
                }
                catch (WebException e)
                {
                    // Example failure text: ERROR:, then a line Message : <text>, a line
                    // ResponseURI : <uri>, and one line Header n : <value> per response header,
                    // numbered from 1.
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
                // Failures outside the response step, such as a malformed URI, a missing
                // certificate file or a bad proxy port, append only the exception message.
                strResult += ex.Message;
            }
            return strResult;
        }

        /// <summary>
        /// 接受响应异步回调函数
        /// </summary>
        /// <param name="ar"></param>
        private void ResponseCallback(IAsyncResult ar)
        {
            // Runs once per request; on success it does not set Done but hands control to
            // ReadCallBack, which sets it when the body ends.
            RequestState myRequestState = (RequestState)ar.AsyncState;
            HttpWebRequest myHttpWebRequest = myRequestState.Request;
            try
            {
                // A failed request throws here, on the callback thread. The exception is stored
                // and rethrown in DoPost_string.
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.EndGetResponse(ar);
                Stream myStreamResponse = myHttpWebResponse.GetResponseStream();
                myRequestState.ResponseStream = myStreamResponse;
                // The first read fills up to 1024 bytes of the shared buffer; the stream stays
                // open until ReadCallBack sees end of stream.
                myStreamResponse.BeginRead(myRequestState.BufferRead, 0, BUFFER_SIZE, new AsyncCallback(ReadCallBack), myRequestState);
            }
            catch (Exception e)
            {
                myRequestState.Error = e;
                myRequestState.Done.Set();
            }
        }

        /// <summary>
        /// 接收响应数据异步回调函数
        /// </summary>
        /// <param name="asyncResult"></param>
        private void ReadCallBack(IAsyncResult asyncResult)
        {
            RequestState myRequestState = (RequestState)asyncResult.AsyncState;
            Stream myStreamResponse = myRequestState.ResponseStream;
            // EndRead returns the bytes actually read, 0 only at end of stream; any count from 1
            // to 1024 is treated as data.
            int read = myStreamResponse.EndRead(asyncResult);
            if (read > 0)
            {
                char[] charBuffer = new char[BUFFER_SIZE];
                // GetChars keeps a trailing partial character inside the decoder, so len can be
                // smaller than read; a chunk ending on the first byte of a two-byte character
                // yields the characters before that byte only.
                int len = myRequestState.StreamDecode.GetChars(myRequestState.BufferRead, 0, read, charBuffer, 0);
                string str = new string(charBuffer, 0, len);
                //触发事件
                OnDataArrival(new DataArrivalEventArgs(str, false));

                myRequestState.RequestData.Append(str);


                // The next read starts only after this chunk is handled, so reads of one request
                // form a chain and never overlap.
                myStreamResponse.BeginRead(myRequestState.BufferRead, 0, BUFFER_SIZE, new AsyncCallback(ReadCallBack), myRequestState);
            }
            else
            {
                if (myRequestState.RequestData.Length > 1)
                {
                    myRequestState.RequestData.ToString();
                }
                // The response stream is closed before the waiting thread is released.
                myStreamResponse.Close();
                // The completion event carries a single newline as data with IsComplete true.
                OnDataArrival(new DataArrivalEventArgs("\n", true));
                // Done is set last, which guarantees RequestData holds the whole body when
                // DoPost_string resumes.
                myRequestState.Done.Set();
            }
        }

        /// <summary>
        /// 文件上传
        /// </summary>
        public Stream DoPost_stream(string p_strCer, byte[] bData, string strUser, string strPwd, string strUri, string strHost)
        {
            // The reply bytes are returned in a memory stream, or Stream.Null if the request
            // fails. It blocks until the reply has been read or forever if a
            // read callback fails.
            Stream myStream = Stream.Null;
            string strResult = string.Empty;
            string strMethod = METHOD;
            NetworkCredential myNetworkCredential;
            // The stream variant of the state object lets the callbacks keep raw bytes as well as
            // text.
            RequestStateStream myRequestState = new RequestStateStream();
            try
            {
                HttpWebRequest oHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(strUri));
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

                // Unlike DoPost_string, this request has no CookieContainer set.
                if (bData != null)
                {
                    oHttpWebRequest.ContentLength = bData.Length;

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
                myRequestState.Request = oHttpWebRequest;
                try
                {
                    myRequestState.Done.Reset();
                    // ResponseCallbackStream and ReadCallBackStream form the same read chain as
                    // the string path, but also fill ResponseBytes.
                    oHttpWebRequest.BeginGetResponse(new AsyncCallback(ResponseCallbackStream), myRequestState);
                    myRequestState.Done.WaitOne();
                    if (myRequestState.Error != null)
                        throw myRequestState.Error;
                    // Writing leaves the position at the end of the data; rewinding lets the
                    // caller read from the first byte.
                    myRequestState.ResponseBytes.Position = 0;
                    myStream = myRequestState.ResponseBytes;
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
            return myStream;
        }

        /// <summary>
        /// 接受响应异步回调函数
        /// </summary>
        /// <param name="ar"></param>
        private void ResponseCallbackStream(IAsyncResult ar)
        {
            RequestStateStream myRequestState = (RequestStateStream)ar.AsyncState;
            // The cast is needed because RequestStateStream declares Request as WebRequest.
            HttpWebRequest myHttpWebRequest = (HttpWebRequest)myRequestState.Request;
            try
            {
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.EndGetResponse(ar);
                Stream myStreamResponse = myHttpWebResponse.GetResponseStream();
                myRequestState.ResponseStream = myStreamResponse;
                myStreamResponse.BeginRead(myRequestState.BufferRead, 0, BUFFER_SIZE, new AsyncCallback(ReadCallBackStream), myRequestState);
            }
            catch (Exception e)
            {
                myRequestState.Error = e;
                myRequestState.Done.Set();
            }
        }

        /// <summary>
        /// 接收响应数据异步回调函数
        /// </summary>
        /// <param name="asyncResult"></param>
        private void ReadCallBackStream(IAsyncResult asyncResult)
        {
            RequestStateStream myRequestState = (RequestStateStream)asyncResult.AsyncState;
            Stream myStreamResponse = myRequestState.ResponseStream;
            int read = myStreamResponse.EndRead(asyncResult);
            if (read > 0)
            {
                char[] charBuffer = new char[BUFFER_SIZE];
                int len = myRequestState.StreamDecode.GetChars(myRequestState.BufferRead, 0, read, charBuffer, 0);
                string str = new string(charBuffer, 0, len);

                myRequestState.RequestData.Append(str);
                // Only the first read bytes of the buffer are valid, so writing read rather than
                // BUFFER_SIZE keeps leftovers of an earlier, longer read out. Example: reads of
                // 1024 then 300 bytes give a 1324-byte stream.
                myRequestState.ResponseBytes.Write(myRequestState.BufferRead, 0, read);

                myStreamResponse.BeginRead(myRequestState.BufferRead, 0, BUFFER_SIZE, new AsyncCallback(ReadCallBackStream), myRequestState);
            }
            else
            {
                if (myRequestState.RequestData.Length > 1)
                {
                    myRequestState.RequestData.ToString();
                }
                myStreamResponse.Close();
                // Setting this request's event wakes DoPost_stream.
                myRequestState.Done.Set();
            }
        }

        /// <summary>
        /// Static and shared by all instances, so the global callback delegate is created only
        /// once.
        /// </summary>
        private static System.Net.Security.RemoteCertificateValidationCallback myRemoteCertificateValidationCallback;

        /// <summary>
        /// Returns true only when no SslPolicyErrors flag is set; a name mismatch, an untrusted
        /// chain or a missing certificate makes the handshake fail.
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
    #endregion

}
