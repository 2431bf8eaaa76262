namespace PeldaLin.GARVODOR.AppConfigService
{
    /// <summary>
    /// Settings files hold these values by member name, so renaming a member makes existing files
    /// unreadable for this property. Adding members only shifts the integer values of the members
    /// after them.
    /// </summary>
    public enum EditionType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown,
        /// <summary>
        /// 标准版
        /// </summary>
        Standard,
        /// <summary>
        /// 专业版
        /// </summary>
        Professional,
        /// <summary>
        /// 联网版(服务器)
        /// </summary>
        FP_NetServer,
        /// <summary>
        /// 联网版(客户端)
        /// </summary>
        FP_NetClient,
        /// <summary>
        /// 单机版(服务器)
        /// </summary>
        FP_DiskServer,
        /// <summary>
        /// 单机版(客户端)
        /// </summary>
        FP_DiskClient,
        /// <summary>
        /// 代理级审计
        /// </summary>
        Agency,
        /// <summary>
        /// 局级审计
        /// </summary>
        Bureau,
        None = Unknown,
        Client = Bureau + 1, ClientEx, ClientEdition, ClientStandard, ClientPersonal, Independent,
        PRTax, PRTaxMID, Tax200, Service, Web, WebEx, OnlineBalance, BalanceCenter, TS_PeldaLin,
        T2_LOCAL, T2_LOCAL_CLIENT, T2_LOCAL_WH, T2_NET_SERVER, T2_NET_CLIENT, T2_NET_WH
    }
}
