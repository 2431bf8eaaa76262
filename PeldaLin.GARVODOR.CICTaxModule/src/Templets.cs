namespace Templets.TemplateModel
{
    /// <summary>
    /// 财务报表审核标志（SFSH）：报表未填全时记 NotAll（1、2 为已审核，3 为报表修改后未审核）
    /// </summary>
    public enum EnumAudit
    {
        NotAll = 4
    }
}
