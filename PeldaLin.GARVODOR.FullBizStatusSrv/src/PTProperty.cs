namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    /// <summary>
    /// 增量申报操作权限
    /// </summary>
    public enum FullPTPermitAction
    {
        /// <summary>
        /// 只读
        /// </summary>
        ReadOnly,
        /// <summary>
        /// 编辑可用
        /// </summary>
        EditEnable,
        /// <summary>
        /// 生成可用
        /// </summary>
        BuildEnable,
        /// <summary>
        /// 申报可用
        /// </summary>
        ApplyEnable,
        /// <summary>
        /// 回写
        /// </summary>
        FeedBackEnable,
        // 056 TAXDeclaration's names: filing / feedback allowed
        Available = ApplyEnable,
        MixStateFeedback = FeedBackEnable

    }

    /// <summary>
    /// PTType:审核类别(媒体、广域网)
    /// </summary>
    public enum PTType
    {
        /// <summary>
        /// 审核类别(媒体、广域网)
        /// </summary>
        None,
        /// <summary>
        /// 广域网
        /// </summary>
        NetWork,
        /// <summary>
        /// 媒体
        /// </summary>
        Media
    }
}
