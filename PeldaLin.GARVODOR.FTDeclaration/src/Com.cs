/*
 * Shared enums and the StateChange delegate used by the declaration service and the node tree.
 * FTMixState and FTPTType values are written to the PTState and SBFS columns as integers and
 * parsed back from them.
 */
namespace PeldaLin.GARVODOR.FTDeclaration
{
	/// <summary>
	/// 该文件定义了农税的公共枚举
	/// </summary>
    
	public enum FTMixState
	{
        NotApply=2,
		AppliedButNotFeedBack=3,
		FeedBackSuccess=4,
		FeedBackFail=5
	}
	public delegate void StateChange(FTMixState state);
    public enum OperType
    {
        None,
        Apply,
        Repair
    };
    /// <summary>
    /// FT的Casing方式
    /// </summary>
    public enum FTPTType
    {
        None, NetWork, Media
    }
    /// <summary>
    /// 预定记账业务类型
    /// </summary>
    public enum YDJZYType
    {
        Normal,ReceiveCredence
    }
    public enum FTFullPTPermitAction
    {
        ReadOnly,EditEnable,ApplyEnable,FeedBackEnable  
    }
    public enum BillType
    {
        Add, Alter
    }
}
