namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 允许发送的类型操作
    /// </summary>
    public enum FPPermitAction
    {
        /// <summary>
        /// 正常
        /// </summary>
        UploadEnable = 0,
        /// <summary>
        /// 只能读反馈信息
        /// </summary>
        FeedBackEnable
    }
}
