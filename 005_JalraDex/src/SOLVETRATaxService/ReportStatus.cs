namespace JalraDex.CICTaxService
{
    public enum ReportStatus
    {
        None, NoCreate, Created, UnSave, AccPassword, NotPassed, NotModify, HasModify, NotCheck,
        Unconfirmed, Confirmed, Calculated, 未录入, 已录入, 已修改
    }
}
