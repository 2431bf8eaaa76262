namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    /// <summary>
    /// 生成状态改变事件
    /// </summary>
    /// <param name="buildstate">生成状态：0-未生成，1-已生成</param>
    public delegate void OnEnterTaxBuildChange(int buildstate);
}
