namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    /// <summary>
    /// 申报表生成发生改变
    /// </summary>
    public delegate void OnTaxTableChange();
}
