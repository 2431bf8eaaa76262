/*
 * Storage kinds used by CreditItems.Type: DB is 0, REG is 1.
 */
namespace PeldaLin.GARVODOR.Credit
{
    /// <summary>
    /// 凭证存储类型
    /// </summary>
    public enum CreditStorageType
    {
        DB = 0,
        REG = 1,
    }
}
