namespace JalraDex.util
{
	// JalraDex's Constant is 051's telnozo.util.Constant (same message texts): joined by inheritance.
	public class Constant : telnozo.util.Constant
	{
		public static string ReportSaveError = "保存报表数据时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
	}
}
