/*
 * Transport choices passed to NetPost; HTTP is 0 and each later member counts up by one.
 */
namespace PeldaLin.GARVODOR.Net
{
    public enum TransType
    {
        HTTP = 0,
        HTTPS,
        AUTO,
        CA,
        HAND_PORT,
        SUB_PORT,
        SEC_PORT,
        HUKUAN,
        TransType_310,
        GovRequest,
        dkdj,
        dkdj_fkcx,
        GZIP,
        BizImp,
        transService
    }
}
