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
		/// The order is not alphabetical, since T05004 comes before T05003. Because ordinal values
		/// follow declaration order, reordering would change any stored or compared number.
		/// </summary>
		T05001,T05002,T05004,T05003,T05005,T05006,T05007,T05008,
		T05009,T05010,T05011,T05012,T05013,T05014,T05015,T05017,T05018,GARVODOR_WJRYMSMXB,GARVODOR_WJRYXJMXB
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
		NF_DiDIANotice,
		NF_DiDIANoticeProxy
	}

	public struct YearMonth
	{
		public string Month;
		public string Year;
	};
}
