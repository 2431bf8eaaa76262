using System.Collections.Generic;

namespace telnozo.Data
{
	/// <summary>
	/// 应用程序配置类，主要用于保存会计系统的配置信息
	/// </summary>
	public class ApplicationConfig
	{
		//以下设计与具体数据库相关的字段

		/// <summary>
		/// 数据库类型
		/// </summary>
		static ConnectionType m_DatabaseType;
		/// <summary>
		/// 数据库连接字符串
		/// </summary>
		static string m_ConnectionString;
		/// <summary>
		/// 数据库用户名
		/// </summary>
		static string m_UserID;
		/// <summary>
		/// 数据库口令
		/// </summary>
		static string m_Password;
		/// <summary>
		/// 数据库服务器标识
		/// </summary>
		static string m_DataSource;
		/// <summary>
		/// 数据库名
		/// </summary>
		static string m_DataBaseName;

		/*以下是一些全局数据，与应用逻辑密切相关*/
		/// <summary>
		/// 当前账套年度
		/// </summary>
		static string m_AccYear;
		/// <summary>
		/// 当前账套期间
		/// </summary>
		static string m_AccPeriod;

		/// <summary>
		/// Public fields with no property wrapper; any module may overwrite them at any time, and
		/// nothing here keeps them consistent with AccYear or AccPeriod.
		/// </summary>
		public static string StartAccYear;
		public static string StartAccPeriod;
		public static string AccQuarter;
		/// <summary>
		/// 当前帐套会计年度
		/// </summary>
		static string m_AccYear1;
		/// <summary>
		/// 当前帐套会计期间
		/// </summary>
		static string m_AccPeriod1;
		/// <summary>
		/// 当前用户代码
		/// </summary>
		static string m_CurrentUserID;
		/// <summary>
		/// 当前用户姓名
		/// </summary>
		static string m_CurrentUserName;
		/// <summary>
		/// 当前账户编号
		/// </summary>
		static string m_CurrentAccountCode;
		/// <summary>
		/// 当前账户类型标志
		/// </summary>
		static string m_CurrenctAccountFlag;
		/// <summary>
		/// 当前账户借方发生额
		/// </summary>
		static double m_Debit;
		/// <summary>
		/// 当前账户贷方发生额
		/// </summary>
		static double m_Credit;
		/// <summary>
		/// 当前账户余额
		/// </summary>
		static double m_CurrentSubjectValue;
		/// <summary>
		/// 当前帐页
		/// </summary>
		static int m_CpageNumber;
		/// <summary>
		/// 顺算规则有效性判断。包括基础资料规则和权限设置规则
		/// </summary>
		static string m_GSTaxRule;
		/// <summary>
		/// 反算规则有效性判断。包括基础资料规则和权限设置规则
		/// </summary>
		static string m_DSTaxRule;
		/// <summary>
		/// 是否显示按钮标签
		/// </summary>
		static bool m_ShowButtonText = true;
		/// <summary>
		/// 显示状态栏
		/// </summary>
		static bool m_ShowStatusBar = true;
		/// <summary>
		/// 凭证工作区-辅助核算是否显示
		/// </summary>
		static bool m_ShowBargetHelp = true;
		/// <summary>
		/// 余额/金额表显示精度
		/// </summary>
		static int[] m_AccSubLevelCode;
		/// <summary>
		/// 数量小数点后位数
		/// </summary>
		static int m_NumberDecimal;
		/// <summary>
		/// 外币汇率小数点后位数
		/// </summary>
		static int m_RateDecimal;
		/// <summary>
		/// 单价小数点后位数(本币/外币)
		/// </summary>
		static int m_PriceDecimal;
		/// <summary>
		/// 税率小数点后位数
		/// </summary>
		static int m_TaxRateDecimal;
		/// <summary>
		/// 账套加绝对路径
		/// </summary>
		static object m_AccBookPath;
		/// <summary>
		/// 列表模块ID
		/// </summary>
		static string m_RepCode;
		/// <summary>
		/// 列表模块当前显示页
		/// </summary>
		static int m_PageNumber;
		/// <summary>
		/// 当前账套名称
		/// </summary>
		static string m_CurrentTZName;
		/// <summary>
		/// Voucher number width used when numbering vouchers; 5 gives numbers such as 00042 if
		/// callers pad with zeros.
		/// </summary>
		public static int VouNoLength = 5;
		static int m_CurrentBargetRow;
		/// <summary>
		/// Read by the send and receive modules: true renumbers incoming vouchers, false keeps
		/// their numbers.
		/// </summary>
		static bool m_AutoCode;   /*发送 接收模块中，凭证编号自生成,true重编,false保留*/
		static bool m_AddAfterSave; /*保存后增加*/
		static bool m_NeedVouWord; /*凭证字必录*/
		static bool m_NeedVouPick;  //凭证字手工选择
		/// <summary>
		/// Checked when auditing: the voucher maker may not also be its checker while this is true.
		/// </summary>
		static bool m_MankerNotSameChecker; //制单人不能等于审核人
		static bool m_UnCheckOnlySelf; //只能取消自己审核的凭证
		static bool m_UnSignOnlySelf; //只能取消自己签字的凭证
		static bool m_PostMustCheck; //过账前必须审核
		/// <summary>
		/// The four Cash fields hold the period a carry-forward voucher belongs to and the period
		/// that was current when it was made; they are separate from AccYear and AccPeriod.
		/// </summary>
		static string m_CashAccYear; //结转凭证年度
		static string m_CashAccPeriod; //结转凭证月份
		static string m_CashCurAccYear; //结转凭证的当前年度
		static string m_CashCurAccPeriod; //结转凭证的当前月份

		/// <summary>
		/// 系统传递而来的Form
		/// </summary>
		static System.Windows.Forms.Form m_MainForm;

		/// <summary>
		/// 账套对象列表
		/// </summary>
		static System.Collections.IList m_AllZT;

		/// <summary>
		/// 复制的凭证Master对象，用于凭证的复制和粘贴
		/// </summary>
		public static object m_CopyVoucher;
		/// <summary>
		/// 复制的凭证Detail对象，用于凭证的复制和粘贴
		/// </summary>
		public static object m_CopyVoucherDetail;

		/// <summary>
		/// 当前登录用户账户对象实例
		/// </summary>
		public static object m_UserObject;

		/// <summary>
		///结转本年利润  科目编码
		/// </summary>
		static string m_ProfitSubjectCode;

		/// <summary>
		///现金科目编码
		/// </summary>
		static string m_CashSubjectCode;

		/// <summary>
		///银行存款科目编码
		/// </summary>
		static string m_BankSubjectCode;

		/// <summary>
		/// Typed as object so this class need not reference the period, book and account types;
		/// callers must cast to the type they stored.
		/// </summary>
		public static object AccPeriodObject = null;
		public static object TZObject = null;

		/// <summary>
		/// Shared text boxes set by whichever form is open; they stay null until that form assigns
		/// them.
		/// </summary>
		public static System.Windows.Forms.TextBox txtHelp;

		public static System.Windows.Forms.TextBox txtFTDiff;

		//打开科目参照时，选择的当前科目
		public static object WAAccount = null;
		/// <summary>
		/// 当前操作员
		/// </summary>
		public static string CEmployeeCode;

		/// <summary>
		/// 当前企业ID
		/// </summary>
		public static decimal EnpInfoID;
		/// <summary>
		/// 当前企业Name
		/// </summary>
		public static string EnpInfoName;

		/// <summary>
		/// Public and unexplained; keep its name as it is, since other modules may read it.
		/// </summary>
		public static string s2;

		/// <summary>
		/// 是否第一次执行
		/// </summary>
		public static bool DataImportFirst;
		public static string BizCodePath;
		public static string TaxRegCode;
		public static string TZCode;
		public static string XMLPath;

		/// <summary>
		/// 数据库类型
		/// </summary>
		public static ConnectionType DatabaseType
		{
			get
			{
				return m_DatabaseType;
			}
			set
			{
				m_DatabaseType = value;
			}
		}
		/// <summary>
		/// 数据库连接字符串
		/// </summary>
		public static string ConnectionString
		{
			get
			{
				return m_ConnectionString;
			}
			set
			{
				m_ConnectionString = value;
			}
		}
		/// <summary>
		/// 数据库用户名
		/// </summary>
		public static string UserID
		{
			get
			{
				return m_UserID;
			}
			set
			{
				m_UserID = value;
			}
		}
		/// <summary>
		/// 数据库用户口令
		/// </summary>
		public static string Password
		{
			get
			{
				return m_Password;
			}
			set
			{
				m_Password = value;
			}
		}
		/// <summary>
		/// 数据库服务器标识(服务器路径)
		/// </summary>
		public static string DataSource
		{
			get
			{
				return m_DataSource;
			}
			set
			{
				m_DataSource = value;
			}
		}
		/// <summary>
		/// 数据库名
		/// </summary>
		public static string DataBaseName
		{
			get
			{
				return m_DataBaseName;
			}
			set
			{
				m_DataBaseName = value;
			}
		}
		/// <summary>
		/// 当前年度
		/// </summary>
		public static string AccYear
		{
			get
			{
				return m_AccYear;
			}
			set
			{
				m_AccYear = value;
			}
		}
		/// <summary>
		/// 当前期间
		/// </summary>
		public static string AccPeriod
		{
			get
			{
				return m_AccPeriod;
			}
			set
			{
				m_AccPeriod = value;
			}
		}
		/// <summary>
		/// 当前会计年度
		/// </summary>
		public static string AccYear1
		{
			get
			{
				return m_AccYear1;
			}
			set
			{
				m_AccYear1 = value;
			}
		}
		/// <summary>
		/// 当前会计月
		/// </summary>
		public static string AccPeriod1
		{
			get
			{
				return m_AccPeriod1;
			}
			set
			{
				m_AccPeriod1 = value;
			}
		}
		/// <summary>
		/// 当前用户ID
		/// </summary>
		public static string CurrentUserID
		{
			get
			{
				return m_CurrentUserID;
			}
			set
			{
				m_CurrentUserID = value;
			}
		}
		/// <summary>
		/// 当前用户姓名
		/// </summary>
		public static string CurrentUserName
		{
			get
			{
				return m_CurrentUserName;
			}
			set
			{
				m_CurrentUserName = value;
			}
		}
		/// <summary>
		/// 当前账户编码
		/// </summary>
		public static string CurrentAccountCode
		{
			get
			{
				return m_CurrentAccountCode;
			}
			set
			{
				m_CurrentAccountCode = value;
			}
		}
		/// <summary>
		/// 当前账户类别统计字段
		/// </summary>
		public static string CurrenctAccountFlag
		{
			get
			{
				return m_CurrenctAccountFlag;
			}
			set
			{
				m_CurrenctAccountFlag = value;
			}
		}
		/// <summary>
		/// 当前科目借方发生额统计字段
		/// </summary>
		public static double Debit
		{
			get
			{
				return m_Debit;
			}
			set
			{
				m_Debit = value;
			}
		}
		/// <summary>
		/// 当前科目贷方发生额统计字段
		/// </summary>
		public static double Credit
		{
			get
			{
				return m_Credit;
			}
			set
			{
				m_Credit = value;
			}
		}
		/// <summary>
		/// 当前科目余额统计字段
		/// </summary>
		public static double CurrentSubjectValue
		{
			get
			{
				return m_CurrentSubjectValue;
			}
			set
			{
				m_CurrentSubjectValue = value;
			}
		}
		/// <summary>
		/// 当前分页
		/// </summary>
		public static int CpageNumber
		{
			get
			{
				return m_CpageNumber;
			}
			set
			{
				m_CpageNumber = value;
			}
		}
		/// <summary>
		/// 获得顺算规则
		/// </summary>
		public static string GSTaxRule
		{
			get
			{
				return m_GSTaxRule;
			}
			set
			{
				m_GSTaxRule = value;
			}
		}
		/// <summary>
		/// 获得反算规则
		/// </summary>
		public static string DSTaxRule
		{
			get
			{
				return m_DSTaxRule;
			}
			set
			{
				m_DSTaxRule = value;
			}
		}
		/// <summary>
		/// 是否显示按钮标签
		/// </summary>
		public static bool ShowButtonText
		{
			get
			{
				return m_ShowButtonText;
			}
			set
			{
				m_ShowButtonText = value;
			}
		}
		/// <summary>
		/// 显示状态栏
		/// </summary>
		public static bool ShowStatusBar
		{
			get
			{
				return m_ShowStatusBar;
			}
			set
			{
				m_ShowStatusBar = value;
			}
		}
		/// <summary>
		/// 凭证工作区是否显示辅助核算？
		/// </summary>
		public static bool ShowBargetHelp
		{
			get
			{
				return m_ShowBargetHelp;
			}
			set
			{
				m_ShowBargetHelp = value;
			}
		}
		/// <summary>
		/// 显示余额表显示级别
		/// </summary>
		public static int[] AccSubLevelCode
		{
			get
			{
				return m_AccSubLevelCode;
			}
			set
			{
				m_AccSubLevelCode = value;
			}
		}
		/// <summary>
		/// 数量保留小数点位数
		/// </summary>
		public static int NumberDecimal
		{
			get
			{
				return m_NumberDecimal;
			}
			set
			{
				m_NumberDecimal = value;
			}
		}
		/// <summary>
		/// 外币汇率保留小数点位数
		/// </summary>
		public static int RateDecimal
		{
			get
			{
				return m_RateDecimal;
			}
			set
			{
				m_RateDecimal = value;
			}
		}
		/// <summary>
		/// 单价保留小数点位数
		/// </summary>
		public static int PriceDecimal
		{
			get
			{
				return m_PriceDecimal;
			}
			set
			{
				m_PriceDecimal = value;
			}
		}//单价保留小数点位数
		/// <summary>
		/// 税率保留小数点位数
		/// </summary>
		public static int TaxRateDecimal
		{
			get
			{
				return m_TaxRateDecimal;
			}
			set
			{
				m_TaxRateDecimal = value;
			}
		}//税率保留小数点位数
		/// <summary>
		/// 账套加绝对路径
		/// </summary>
		public static object AccBookPath
		{
			get
			{
				return m_AccBookPath;
			}
			set
			{
				m_AccBookPath = value;
			}
		}//账套加绝对路径
		/// <summary>
		/// 列表模块ID
		/// </summary>
		public static string RepCode
		{
			get
			{
				return m_RepCode;
			}
			set
			{
				m_RepCode = value;
			}
		}//列表模块ID
		/// <summary>
		/// 列表模块当前显示页
		/// </summary>
		public static int PageNumber
		{
			get
			{
				return m_PageNumber;
			}
			set
			{
				m_PageNumber = value;
			}
		}//列表模块当前显示页
		/// <summary>
		/// 当前账套名称
		/// </summary>
		public static string CurrentTZName
		{
			get
			{
				return m_CurrentTZName;
			}
			set
			{
				m_CurrentTZName = value;
			}
		}//当前账套名称
		/// <summary>
		/// 当前凭证工作区表格行数
		/// </summary>
		public static int CurrentBargetRow
		{
			get
			{
				return m_CurrentBargetRow;
			}
			set
			{
				m_CurrentBargetRow = value;
			}
		}
		/// <summary>
		/// 是否要重新生成编号？
		/// </summary>
		public static bool AutoCode
		{
			get
			{
				return m_AutoCode;
			}
			set
			{
				m_AutoCode = value;
			}
		}
		/// <summary>
		/// 保存后增加  AddAfterSave
		/// </summary>
		public static bool AddAfterSave
		{
			get
			{
				return m_AddAfterSave;
			}
			set
			{
				m_AddAfterSave = value;
			}
		}//保存后增加  AddAfterSave
		/// <summary>
		/// 凭证字必录 NeedVouWord
		/// </summary>
		public static bool NeedVouWord
		{
			get
			{
				return m_NeedVouWord;
			}
			set
			{
				m_NeedVouWord = value;
			}
		}//凭证字必录 NeedVouWord
		/// <summary>
		/// 凭证字手工选择 NeedVouPick
		/// </summary>
		public static bool NeedVouPick
		{
			get
			{
				return m_NeedVouPick;
			}
			set
			{
				m_NeedVouPick = value;
			}
		}//凭证字手工选择 NeedVouPick
		/// <summary>
		/// 制单人不能等于审核人 MankerNotSameChecker
		/// </summary>
		public static bool MankerNotSameChecker
		{
			get
			{
				return m_MankerNotSameChecker;
			}
			set
			{
				m_MankerNotSameChecker = value;
			}
		}//制单人不能等于审核人 MankerNotSameChecker
		/// <summary>
		/// 只能取消自己审核的凭证 UnCheckOnlySelf
		/// </summary>
		public static bool UnCheckOnlySelf
		{
			get
			{
				return m_UnCheckOnlySelf;
			}
			set
			{
				m_UnCheckOnlySelf = value;
			}
		}//只能取消自己审核的凭证 UnCheckOnlySelf
		/// <summary>
		/// 只能取消自己签字的凭证 UnSignOnlySelf
		/// </summary>
		public static bool UnSignOnlySelf
		{
			get
			{
				return m_UnSignOnlySelf;
			}
			set
			{
				m_UnSignOnlySelf = value;
			}
		}//只能取消自己签字的凭证 UnSignOnlySelf
		/// <summary>
		/// 过账前必须审核 PostMustCheck
		/// </summary>
		public static bool PostMustCheck
		{
			get
			{
				return m_PostMustCheck;
			}
			set
			{
				m_PostMustCheck = value;
			}
		}//过账前必须审核 PostMustCheck
		/// <summary>
		/// 结转凭证年度
		/// </summary>
		public static string CashAccYear
		{
			get
			{
				return m_CashAccYear;
			}
			set
			{
				m_CashAccYear = value;
			}
		}//结转凭证年度
		/// <summary>
		/// 结转凭证月份
		/// </summary>
		public static string CashAccPeriod
		{
			get
			{
				return m_CashAccPeriod;
			}
			set
			{
				m_CashAccPeriod = value;
			}
		}//结转凭证月份
		/// <summary>
		/// 结转凭证的当前年度
		/// </summary>
		public static string CashCurAccYear
		{
			get
			{
				return m_CashCurAccYear;
			}
			set
			{
				m_CashCurAccYear = value;
			}
		}//结转凭证的当前年度
		/// <summary>
		/// 结转凭证的当前月份
		/// </summary>
		public static string CashCurAccPeriod
		{
			get
			{
				return m_CashCurAccPeriod;
			}
			set
			{
				m_CashCurAccPeriod = value;
			}
		}//结转凭证的当前月份

		/// <summary>
		/// 系统传递而来的Form  MainForm
		/// </summary>
		public static System.Windows.Forms.Form MainForm
		{
			get
			{
				return m_MainForm;
			}
			set
			{
				m_MainForm = value;
			}
		}//系统传递而来的Form  MainForm

		/// <summary>
		/// 账套对象列表
		/// </summary>
		public static System.Collections.IList AllZT
		{
			get
			{
				return m_AllZT;
			}
			set
			{
				m_AllZT = value;
			}
		}//账套对象列表

		/// <summary>
		/// 结转本年利润  科目编码 ProfitSubjectCode
		/// </summary>
		public static string ProfitSubjectCode
		{
			get
			{
				return m_ProfitSubjectCode;
			}
			set
			{
				m_ProfitSubjectCode = value;
			}
		}//结转本年利润  科目编码 ProfitSubjectCode

		/// <summary>
		/// 现金科目编码 CashSubjectCode
		/// </summary>
		public static string CashSubjectCode
		{
			get
			{
				return m_CashSubjectCode;
			}
			set
			{
				m_CashSubjectCode = value;
			}
		}//现金科目编码 CashSubjectCode

		/// <summary>
		/// 银行存款科目编码 BankSubjectCode
		/// </summary>
		public static string BankSubjectCode
		{
			get
			{
				return m_BankSubjectCode;
			}
			set
			{
				m_BankSubjectCode = value;
			}
		}//银行存款科目编码 BankSubjectCode
	}

}
