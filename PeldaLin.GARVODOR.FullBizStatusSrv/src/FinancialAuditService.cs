using PeldaLin.GARVODOR.BaseClasses;
using System.Linq.Expressions;

namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    /// <summary>
    /// 财务审核事件
    /// </summary>
    public delegate void FinancialAuditChange(int audit,int hsbz);
}
