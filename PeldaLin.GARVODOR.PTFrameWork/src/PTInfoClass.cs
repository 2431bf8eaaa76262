/*
 * Declares shared enums for table identifiers, load and table states, a nationality filter and
 * occurrence kinds, plus a string year-month pair; nothing here has logic, so only the names and
 * their underlying numbers matter.
 */
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.PTFrameWork
{
	/// <summary>
	/// 获取个税信息表的基础属性
	/// </summary>
	public enum TableName
	{
		/// <summary>
		/// These members have no explicit values, so each value is its position: T05001 is 0,
		/// T05004 is 2 and T05003 is 3.
		/// </summary>
		T05001,T05002,T05004,T05003,T05005,T05006,T05007,T05008,
		T05009,T05010,T05011,T05012,T05013,T05014,T05015,T05017,T05018,GARVODOR_WJRYMSMXB,GARVODOR_WJRYXJMXB,
		// 027 FTDeclaration: local-tax detail tables, returns and the tables of the combined return
		ENT_T02001,ENT_T12001,ENT_T14001,T02006,T20001,T30001,T3100055,GDZY,QS,TIntegration,PTGDXX,TZDBFP,CBS,FILM,ZZSYYSR,dzsbjjr,dzsbsr,jsfsxm,
		GARVODOR_CWBBHS,GARVODOR_CWBBYJ,GARVODOR_GTGSHHS,GARVODOR_GTGSHYJ,GARVODOR_QYSDSHS,GARVODOR_QYSDSYJ,GARVODOR_QYSDSYJ_Project,
		T_CZFWFCSNSD,T_DJKJWDGTZZCGSDSJ,T_DJKJWDGTZZCGSDSJZXX,T_DJNSGRSDSJSXZQK,T_DJNSGRSDSJYJ,T_DJNSGRSDSJZJ,T_DKDSSBB,T_GDZYSZSCJSD,T_QSZB,
		T_QYSDSSBB,T_QYSDSSBB_YJ,T_TDZZSNSSB,T_WTDZSBB,T_YYSNSSBB,T_ZHSBB,T_ZHSBBJGZXMXMGLDCJSK,T_ZYSNSSBB,T02001,T12001,T14001
	}

	/// <summary>
	/// 获取状态的状态
	/// </summary>
	public enum LoadState
	{ History=1 ,Cancel=2, Employee=3, Exist = 4, BFGZ=6,Exit = 7,Relate = 8, DefaultNet, Forced}
	
	public enum TableState
	{ New = 1 ,Open=2, Sent=3}

	public enum Flag
	{ All = 0, IsForeign = 1, IsChinese = 2 };

	public enum OccurType
	{
		Local = 1,
		LocalProxy = 2,
		NoLocal = 3,
		NoLocalProxy = 4,
		/// <summary>
		/// Implicit values continue after NoLocalProxy = 4, so this is 5 and the next is 6.
		/// </summary>
		NF_DiDIANotice,
		NF_DiDIANoticeProxy
	}

	public struct YearMonth
	{
		/// <summary>
		/// Both strings in a default YearMonth are null, not empty.
		/// </summary>
		public string Month;
		public string Year;
	};
}
