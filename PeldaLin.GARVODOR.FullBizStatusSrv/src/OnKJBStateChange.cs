namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    /// <summary>
    /// 客戶端平台事件
    /// </summary>
    /// <param name="state"> 1-更新状态，0-引入状态 </param>
    public delegate void OnKJBStateChange(int state);
}
