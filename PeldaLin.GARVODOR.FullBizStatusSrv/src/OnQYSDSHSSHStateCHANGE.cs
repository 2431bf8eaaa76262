/*
 * Declares a callback type that hands subscribers a single integer audit state value.
 */
namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    public delegate void OnQYSDSHSSHStateCHANGE(int auditState);
}
