/*
 * Declares the message codes, feedback return codes and operation types used by the local tax
 * declaration code, plus a name–code pair for list controls.
 */
namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 地方税申报的消息代码（MsgList.XML）
    /// </summary>
    public enum Messages
    {
        /// <summary>
        /// The values are message codes rather than positions, and each name gives the message's
        /// meaning.
        /// </summary>
        显示记录为空 = 1270001,
        没有记录可删除 = 1270002,
        是否确定删除该记录 = 1270003,
        删除失败下载数据显示 = 1270004,
        申报明细数据效验异常 = 1270005,
        申报明细数据保存成功 = 1270006,
        申报明细数据保存失败 = 1270007,
        记录未改变无需保存 = 1270008,
        导出失败 = 1270009,
        打开文件 = 1270010,
        打开失败 = 1270011,
        保存记录不符申报所属期 = 1270012,
        提示保存 = 1270013
    }

    /// <summary>
    /// 税务机关反馈报文的返回代码
    /// </summary>
    public enum RtnCodeType
    {
        /// <summary>拒绝（身份或密码未通过）</summary>
        REFUSE_LOGIN = -1,
        /// <summary>已受理，需查询反馈</summary>
        CHECK_FEEDBACK = 0,
        /// <summary>申报成功</summary>
        PERMIT_SUBMIT = 1
    }

    /// <summary>
    /// 申报操作类型（GARVODOR_DeclaredInfoExt.OperType）
    /// </summary>
    public enum SBOperType
    {
        Declared = 1,
        ResultFeedBack = 2
    }

    /// <summary>
    /// 下拉列表项：名称与代码，显示名称
    /// </summary>
    public class NameCode
    {
        public string Name;
        public string Code;

        public override string ToString()
        {
            // List controls display ToString, so the item shows its name while Code stays
            // available on the selected object.
            return Name;
        }
    }
}
