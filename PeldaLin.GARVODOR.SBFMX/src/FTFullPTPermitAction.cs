namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// 电子交易进行的操作
    /// </summary>
    public enum FTFullPTPermitAction
    {
        /// <summary>
        /// 仅可进行读取
        /// </summary>
        ReadOnly,
        /// <summary>
        /// 可编辑
        /// </summary>
        EditEnable,
        /// <summary>
        /// 可申报
        /// </summary>
        ApplyEnable,
        /// <summary>
        /// 可反馈
        /// </summary>
        FeedBackEnable
    }
}
