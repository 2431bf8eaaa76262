using PeldaLin.GARVODOR.GlobalInfo;


namespace PeldaLin.GARVODOR.PTService
{
    /// <summary>
    /// 表状态1为新建，2从系统导入，3已上行
    /// </summary>
    public enum TableState
    {
        /// <summary>
        /// Numbering starts at 1, so default(TableState), which is 0, matches no named state.
        /// </summary>
        New = 1,
        /// <summary>
        /// Value 2 marks a table imported from the system.
        /// </summary>
        Open = 2,
        Sent = 3
    }

    /// <summary>
    /// 装载数据的状态
    /// </summary>
    public enum LoadState
    {
        /// <summary>
        /// Counting starts at 1, so default(LoadState), which is 0, matches no named member.
        /// </summary>
        History = 1,
        /// <summary>
        /// Members after History take the next value each, so Cancel is 2 and Relate is 7.
        /// Inserting or reordering members shifts every later value.
        /// </summary>
        Cancel,
        Employee,
        Exist,
        FiscalSystem,
        BFGZ,
        Relate
    }
    /// <summary>
    /// Values are zero-based while the numbering in each summary starts at 1, so a member's value
    /// is its listed number minus one; for example, T05014 (item 14) is 13.
    /// </summary>
    public enum TableName
    {
        /// <summary>
        /// 1.机构人员
        /// </summary>
        T05001 = 0,
        /// <summary>
        /// 2.外交人员明细
        /// </summary>
        T05002 = 1,
        /// <summary>
        /// 3.外教一般人员
        /// </summary>
        T05003 = 2,
        /// <summary>
        /// 4.外教专家明细
        /// </summary>
        T05004 = 3,
        /// <summary>
        /// 5.援华专家外国人明细
        /// </summary>
        T05005 = 4,
        /// <summary>
        /// 6.援华专家中国人明细
        /// </summary>
        T05006 = 5,
        /// <summary>
        /// 7.资助类聘请人员明细
        /// </summary>
        T05007 = 6,
        /// <summary>
        /// 8.外国常驻中国新闻和文化机构记者
        /// </summary>
        T05008 = 7,
        /// <summary>
        /// 9.外国驻华新闻机构常驻记者
        /// </summary>
        T05009 = 8,
        /// <summary>
        /// 10.外国驻华记者
        /// </summary>
        T05010 = 9,
        /// <summary>
        /// 11.外国驻华记者随行家属
        /// </summary>
        T05011 = 10,
        /// <summary>
        /// 12.外国人工资发放情况
        /// </summary>
        T05012 = 11,
        /// <summary>
        /// 13.外国人工资发放情况_外方发放
        /// </summary>
        T05013 = 12,
        /// <summary>
        /// 14.报表封面
        /// </summary>
        T05014 = 13,
        /// <summary>
        /// 15.人员检核
        /// </summary>
        T05015 = 14,
        /// <summary>
        /// 16.基准表
        /// </summary>
        GARVODOR_JZB = 15,
        /// <summary>
        /// 17.外籍人员-模式I明细表
        /// </summary>
        GARVODOR_WJRYMSMXB = 16,
        /// <summary>
        /// 18.外籍人员-薪酬明细表
        /// </summary>
        GARVODOR_WJRYXJMXB = 17,
        /// <summary>
        /// 19.明细表合计
        /// </summary>
        GARVODOR_MXBHJ = 18,

    }
    /// <summary>
    /// 是否国别
    /// </summary>
    public enum Flag
    {
        /// <summary>
        /// 全部
        /// </summary>
        All,
        /// <summary>
        /// 是外籍
        /// </summary>
        IsForeign,
        /// <summary>
        /// 不是外籍
        /// </summary>
        IsChinese
    }
}
