/*
 * Audit outcome codes; both nonzero values mean the report passed audit.
 */
namespace JalraDex.TaxConst
{
    /// <summary>
    /// 财务报表审核结果，记入综合申报状态的审核标志（SFSH：1、2 为已审核）
    /// </summary>
    public enum AuditResult
    {
        NoPass = 0,     //审核不通过
        Pass = 1,       //审核通过
        Warning = 2     //审核通过，有提示
    }
}
