using System.Configuration.Provider;

namespace PeldaLin.GARVODOR.Net
{
    /// <summary>
    /// 提供B/S架构抽象类
    /// </summary>
    public abstract class NetProvider : ProviderBase
    {
        /// <summary>
        /// 调webservice
        /// </summary>
        public abstract string DoWork();

        /// <summary>
        /// app与serverURL通讯测试,至少与运行平台各组件如Datacompare等通讯
        /// </summary>
        public abstract bool NetTest(string serverURI);

        /// <summary>
        /// app与配置文件默认的URL通讯测试,默认至少与运行平台UIService通讯
        /// </summary>
        public abstract bool NetTest();

        /// <summary>
        /// 同步或异步传输方式，返回服务器端数据
        /// </summary>
        public abstract string NetPost(byte[] sendData, bool isAsync, TransType transType);
        /// <summary>
        /// Same as the overload above, with an explicit timeout for implementations to apply.
        /// </summary>
        public abstract string NetPost(byte[] sendData, bool isAsync, TransType transType, int timeout);

        /// <summary>
        /// 同步传输方式，返回服务器端数据
        /// </summary>
        public abstract string SyncNetPost(string serverURI, byte[] sendData);

        /// <summary>
        /// 异步传输方式，返回服务器端数据
        /// </summary>
        public abstract string AsyncNetPost(string serverURI, byte[] sendDate);

        /// <summary>
        /// 同步或异步传输方式，返回服务器端数据
        /// </summary>
        public abstract string NetPost(byte[] sendData, bool isAsync);

        /// <summary>
        /// 同步传输方式，返回服务器端数据,支持压缩
        /// </summary>
        /// <param name="serverURI">发送数据的URL</param>
        /// <param name="sendData">传送到服务器的数据</param>
        /// <param name="transType">传送类型:压缩%%压缩非异步http/压缩异步http/压缩非异步tcp/压缩异步tcp</param>
        /// <returns>返回服务器端传回的数据字符串</returns>
        public abstract string SyncNetPost(string serverURI, byte[] sendData, TransType transType);

        /// <summary>
        /// Posts to an explicit URL without choosing sync/async or a transfer type; those choices
        /// are left to the implementation.
        /// </summary>
        public abstract string NetPost(string serverUrl,byte[] sendData);
    }
}
