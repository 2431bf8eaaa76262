/*
 * Holds one report dictionary entry: an integer code, a name, a memo and the report content as raw
 * bytes. It has no loading logic.
 */
using JalraDex.Data;
using JalraDex.util;

namespace PubDBClass
{
	/// <summary>
	/// FTBusDicReport 的摘要说明。
	/// </summary>
	public class FTBusDicReport
	{
		private int _iRepCode;
		private string _cRepName;
		private string _cRepMemo;
		private byte[] _cReportBlob;

		public int IRepCode
		{
			get{return _iRepCode;}
			set{_iRepCode = value;}
		}

		public string CRepName
		{
			get{return _cRepName;}
			set{_cRepName = value;}
		}

		public string CRepMemo
		{
			get{return _cRepMemo;}
			set{_cRepMemo = value;}
		}

		public byte[] CReportBlob
		{
			get{return _cReportBlob;}
			set{_cReportBlob = value;}
		}
	}
}
