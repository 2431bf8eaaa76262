/*
 * Holds user-facing message texts, in Chinese, for bookkeeping, tax and payroll operations:
 * confirmation questions, input-validation prompts and error messages for failed database work.
 * All of them are static fields read directly as Constant.Name.
 */
namespace telnozo.util
{
	/// <summary>
	/// Constant 的摘要说明。
	/// </summary>
	public class Constant
	{
		/// <summary>
		/// Empty; every member is static, so an instance is never needed to read them.
		/// </summary>
		public Constant()
		{
		}

		/// <summary>
		/// Asks the user to confirm a deletion and warns that deleted records cannot be recovered.
		/// The fields are static but not readonly, so an assignment anywhere changes the text for
		/// every later reader.
		/// </summary>
		public static string QuestionDelete  = "真的要删除该记录吗？删除的记录将不能恢复！";
		/// <summary>
		/// Most error texts follow one pattern: what failed, then advice to check that the database
		/// file has not been deleted or opened by another program, then to contact the software
		/// supplier.
		/// </summary>
		public static string DeleteError = "删除记录时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string AddError  = "增加记录时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string EditError = "修改记录时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string SaveError = "保存记录时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		/// <summary>
		/// Input-validation prompts, each naming the field that is missing or invalid, such as the
		/// account set name, company name, taxpayer identification number or registered capital.
		/// </summary>
		public static string TZNameNotNull = "请输入账套名称！";
		public static string CompanyNameNotNull = "请输入企业名称！";
		public static string TaxCodeNotNull="请输入纳税人识别号！";
		public static string RegMoney = "请输入注册资金！";
		/// <summary>
		/// Registered capital must be greater than zero.
		/// </summary>
		public static string RegMoneyMustThanZero = "注册资金应大于零！";
		public static string GBTradeNotNull = "请选择国标行业！";
		public static string MoneyCodeNotNull = " 请输入本位币代码！";
		public static string MoneyNameNotNull = "输入本位币名称！";
		public static string JTFYNameNotNull = "请输入计提费用！";
		public static string RateNotNull = "请输入比率！";
		public static string ReportSortNotNull = "申报地区不能为空！";
		public static string JTSFNameNotNull="计提费用名称不允许为空！";
		/// <summary>
		/// Says the account set path is not valid; the next field says a number is out of range.
		/// </summary>
		public static string ZTFilePathNotValid = "账套路径不合法！";
		public static string DoubleNotValid = "数据超出范围！";

		public static string SaveZTInfoError = "保存账套信息时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		/// <summary>
		/// Says the account set name already exists; CreateZTInfo asks whether to create the
		/// account set now.
		/// </summary>
		public static string ZTIDIsExist = "账套名称已经存在！";
		public static string CreateZTInfo = "现在是否创建账套？";

		public static string CopyDataError = "系统拷贝数据时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string SaveTaxSigeError = "保存纳税鉴定信息时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string ExitInfo="是否确认退出？";

		public static string SaveGLInitBalance = "保存期初数据时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";


		/// <summary>
		/// Unlike the others, this message points the user at the template data instead of the
		/// database file.
		/// </summary>
		public static string CreateZTError = "建立账套时候发生错误，请确认模板数据是否存在。如果问题仍然存在，请与软件供应商联系！";

		/// <summary>
		/// Refuses to delete an account that is marked as a finance–tax difference account.
		/// </summary>
		public static string SubjectNotDelete = "该科目是财税差异科目，不能删除！";

		public static string SaveCheckError = "保存审核信息时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string PasteVouError = "复制凭证时候发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string ProfitPostVouError = "结转损益时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string ModalVouSaveError = "保存模式凭证时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string VouwordSaveError = "保存预设凭证字时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string VouCXAddError ="增加冲销凭证时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string ExchPostError ="期末调汇时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string PeriodPostError ="期末结账时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string PeriodUnPostError ="反结账时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string VouInError = "导入凭证时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string CashInitError = "保存现金初始余额时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string BankCheckSaveError = "银行存款对账勾对信息保存时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string CashPostError = "出纳轧账时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string DeleteVouMain = "删除凭证时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		/// <summary>
		/// Payroll messages: wage items and their order, input filters, wage data, and personal
		/// income tax on regular wages.
		/// </summary>
		public static string WAItemPostError   ="增加工资项目发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string DeleteWAItemError ="删除工资项目发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string EditWAItemError ="修改工资项目发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string WAItemOrderError ="修改工资项目顺序时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";


		public static string WAFilterAddError ="增加录入过滤器时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string WAFilterEditError ="修改录入过滤器时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string WAFilterDeleteError ="删除录入过滤器时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string WADataRefeshError = "刷新工资数据时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string WADataSaveError = "保存工资数据时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string WABargetDataRefeshError = "刷新正常工资薪金个人所得税数据时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string WABargetDataSaveError = "保存正常工资薪金个人所得税数据时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string EnpInfoSaveError = "保存企业信息时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		/// <summary>
		/// Shown when the built-in tax policy library does not cover the chosen year; it asks the
		/// user to upgrade or to contact the supplier.
		/// </summary>
		public static string NotSupportBarget = "系统目前的政策库不支持您选择的年度，请升级您的软件或与软件供应商联系！";

		public static string CopyModal = "系统拷贝所得税政策模板时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string SaveUser = "保存操作员信息时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";
		public static string DeleteUser = "删除操作员信息时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		public static string SaveTaxInfo = "保存涉税参数时发生错误，请确认数据库文件是否被删除或者被其他程序打开。如果问题仍然存在，请与软件供应商联系！";

		/// <summary>
		/// Says the import configuration file for the financial software is missing.
		/// </summary>
		public static string ModalFileNotExist = "财务软件导入配置文件不存在，请与软件供应商联系！";
		
	}
}
