/*
 * Code-table row types: each carries a code and a name and displays its name when bound to a list
 * or combo box. The empty subclasses exist only as distinct types, and only the currency type adds
 * a field, its RMB exchange rate.
 */
namespace PeldaLin.GARVODOR.BizCodes
{
    /// <summary>
    /// 代码表的行：CODE/NAME（RelationService 按子元素名填充），显示为名称
    /// </summary>
    public class BizCodeItem
    {
        public string CODE { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// Returns NAME as is, so a row with a null NAME gives a null display string.
        /// </summary>
        public override string ToString() { return NAME; }
    }

    /// <summary>币种，RMBHL 为人民币汇率</summary>
    public class BZSETBZ : BizCodeItem { public decimal RMBHL { get; set; } }
    public class GJ : BizCodeItem { }
    public class JLZLXSETJLZLX : BizCodeItem { }
    public class JMYYLXSETJMYYLX : BizCodeItem { }
    public class KJYWRLXSETKJYWRLX : BizCodeItem { }
    public class QTCSSETQTCS : BizCodeItem { }
    public class SDXM : BizCodeItem { }
    public class SFZZSETSFZZ : BizCodeItem { }
    public class SRMXSETSRMX : BizCodeItem { }
    public class SWDYGSETSWDYG : BizCodeItem { }
    public class SWJGSETSWJG : BizCodeItem { }
    public class SZSETSZ : BizCodeItem { }
    public class XLSETXL : BizCodeItem { }
    public class XZQHSETXZQH : BizCodeItem { }
    public class ZWSETZW : BizCodeItem { }
}
