/*
 * Report states; Unconfirmed, Confirmed and the Chinese names alias NoCreate, Created and
 * Calculated, so they compare equal.
 */
namespace JalraDex.CICTaxService
{
    public enum ReportStatus
    {
        None, NoCreate, Created, UnSave, AccPassword, NotPassed, NotModify, HasModify, NotCheck,
        Unconfirmed = NoCreate, Confirmed = Created, Calculated = 10,
        // 财务报表录入（ReportFinInputForm）的状态名，与财务报表向导（FinancialReportView）所读的同一状态；启动时已有数据的报表为 Created（已录入）
        未录入 = NoCreate, 已录入 = Confirmed, 已修改 = Calculated
    }
}
