namespace JalraDex.WinForm
{
	// JalraDex's BaseForm is 051's telnozo.WinForm.BaseForm: joined by inheritance.
	public class BaseForm : telnozo.WinForm.BaseForm
	{
	}

	// JalraDex's telnozoDataForm is 051's telnozo.WinForm.telnozoDataForm: joined by inheritance.
	public class telnozoDataForm : telnozo.WinForm.telnozoDataForm
	{
	}

	/// <summary>
	/// 数据编辑窗体的状态：新增、修改、浏览
	/// </summary>
	public enum DataState
	{
		dsAdd,
		dsEdit,
		dsBrowse
	}
}
