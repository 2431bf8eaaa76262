/*
 * Declares a parameterless callback type, so subscribers learn only that a change happened, with
 * no details.
 */
namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    public delegate void OnApplyParamsChangehandler();    
}
