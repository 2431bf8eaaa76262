namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// 电子交易统一状态
    /// </summary>
    public enum FTMixState
    {
        /// <summary>
        /// 已申报后明细又被修改
        /// </summary>
        Modifyied = 1,
        /// <summary>
        /// 未申报
        /// </summary>
        NotApply = 2,
        /// <summary>
        /// 已申报,未反馈
        /// </summary>
        AppliedButNotFeedBack = 3,
        /// <summary>
        /// 反馈成功
        /// </summary>
        FeedBackSuccess = 4,
        /// <summary>
        /// 反馈失败
        /// </summary>
        FeedBackFail = 5
    }

    /// <summary>
    /// 电子交易目前已经定型的 方式
    /// </summary>
    public enum FTPTType
    {
        /// <summary>
        /// Zero means no transport has been chosen; the named modes start at one.
        /// </summary>
        None = 0,
        /// <summary>
        /// 网络
        /// </summary>
        NetWork = 1,
        /// <summary>
        /// 介质
        /// </summary>
        Media = 2
    }


    /// <summary>
    /// None marks a node with nothing to file, Apply a new filing, Repair a correction of an
    /// existing submission.
    /// </summary>
    public enum OperType
    {
        None,
        Apply,
        Repair
    }
}
