namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    /// <summary>
    /// Receives an array of states rather than one, so a single notification can report several
    /// states at once.
    /// </summary>
    public delegate void OnStateChangeHandler(MixState[] states);

    /// <summary>
    /// None is -1 and the others run 1 to 6; zero is not a member, so an unset MixState field holds
    /// a value outside the named states.
    /// </summary>
    public enum MixState
    {
        /// <summary>
        /// 无
        /// </summary>
        None = -1,

        /// <summary>
        /// 未生成
        /// </summary>
        NotBuild = 1,

        /// <summary>
        /// 已生成但未申报
        /// </summary>
        BuildedButNotApply = 2,

        /// <summary>
        /// 已申报但未返回
        /// </summary>
        AppliedButNotFeedBack = 3,

        /// <summary>
        /// 已返回成功
        /// </summary>
        FeedBackSuccess = 4,

        /// <summary>
        /// 已返回失败
        /// </summary>
        FeedBackFail = 5,

        /// <summary>
        /// 返回失败 &amp; 未生成
        /// </summary>
        FeedFailAndNotBuilded = 6,

        /// <summary>
        /// 已填报未生成（同未生成）
        /// </summary>
        ProduceBeforApply = NotBuild,
        // 004 ReportQSGLForm (related-party report) names the same stored states: not started, in progress, done, and after a failed feedback.
        NotStart = NotBuild,
        Doing = BuildedButNotApply,
        Done = AppliedButNotFeedBack,
        SuspendNotStart = FeedFailAndNotBuilded,
        SuspendDone = FeedBackSuccess,
        // 056 TAXDeclaration's names for the same states
        Unknown = None,
        Applied = AppliedButNotFeedBack,
        UnCheck = AppliedButNotFeedBack,
        Succeed = FeedBackSuccess,
        Failure = FeedBackFail,
        FeedBack = FeedBackSuccess,
        FeedBackAndContinued = FeedBackFail,
        BackSuccessed = FeedBackSuccess,
        BackFail = FeedBackFail,
    }
}
