/*
 * Declares two int-backed enums, each with its first member fixed at 0 and the rest numbered
 * upward from it.
 */
namespace PeldaLin.GARVODOR.FPManagement
{
    public enum FPBillType
    {
        New = 0,
        Query,
        ChongZhang,
        零申报查询,
        重打,
        ZPFP
    }

    public enum FPPreviewType
    {
        Common = 0,
        XSBDCXB,
        JZYXB,
        BXZJFW,
        BGDL,
        GJHY,
        GJHYDLY,
        GJHWYS
    }
}
