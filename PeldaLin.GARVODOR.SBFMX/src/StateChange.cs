namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// 业务处理完成后出发的状态更新代理
    /// </summary>
    /// <param name="state">更新后的状态</param>
    public delegate void StateChange(FTMixState state);
}
