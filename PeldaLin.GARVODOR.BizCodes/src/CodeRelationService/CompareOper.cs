namespace PeldaLin.GARVODOR.CodeRelationService
{
    /// <summary>
    /// Members keep their declared order, so Eq is 0; persisted or transmitted integer values shift
    /// if members are inserted or reordered.
    /// </summary>
    public enum CompareOper
    {
        Eq,  //相等
        Ls,  //小于
        Gr,  //大于
        EqLess , //小于等于
        EqGr,  //大于等于
        NotEq ,//不等于
        In,
        NotIn
    }
}
