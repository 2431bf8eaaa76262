namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    /// <summary>
    /// 主表审批状态改变事件
    /// </summary>
    /// <param name="auditState">审批状态，审批状态值：-1-未申报;1-已申报;2-已反馈;3-审批通过;0-审批不通过</param>
    public delegate void OnAuditStateChange(int auditState);
}
