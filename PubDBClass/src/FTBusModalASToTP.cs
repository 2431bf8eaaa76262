/*
 * Maps index codes to subject codes for one year, as stored in FT_BusModal_ASToTP. FindAll loads a
 * year's rows into a list. FindIndex then searches such a list for a given index code and returns
 * its position. The class is serializable, so lists of it can be copied or stored by the caller.
 */
using System;
using System.Data;
using System.Collections;
using JalraDex.Data;
using JalraDex.util;

namespace PubDBClass
{
	/// <summary>
	/// FTBusModalASToTP 的摘要说明。
	/// </summary>
	[Serializable]
	public class FTBusModalASToTP
	{
		#region 成员析构及属性访问

		private int _iAccToTPID;
		private string _cYear;
		private string _cPeriod;
		private string _cSubjectCode;
		private string _cBargetCode;


		public int IAccToTPID
		{
			get{return this._iAccToTPID;}
			set{this._iAccToTPID = value;}
		}


		public string CYear
		{
			get{return this._cYear;}
			set{this._cYear = value;}
		}


		public string CPeriod
		{
			get{return this._cPeriod;}
			set{this._cPeriod = value;}
		}


		public string CSubjectCode
		{
			get{return this._cSubjectCode;}
			set{this._cSubjectCode = value;}
		}


		public string CBargetCode
		{
			get{return this._cBargetCode;}
			set{this._cBargetCode = value;}
		}
		#endregion


		public static IList FindAll(string AccYear)
		{
			IDataReader dr;
			// Quotes are doubled for the literal. A null year concatenates as empty text, giving
			// CYear = ''.
			string year = AccYear == null ? null : AccYear.Replace("'", "''");
			dr = Connection.ExecuteReader("select * from FT_BusModal_ASToTP " +
				" where CYear = '" + year + "'");
			IList lstModalASToTP = new ArrayList();
			while(dr.Read())
			{
				// Only the two code fields are filled; the ID, year and period keep their
				// defaults.
				FTBusModalASToTP ft = new FTBusModalASToTP();
				ft.CBargetCode = DataUtil.FieldString(dr["cBargetCode"]);//指标编码
				ft.CSubjectCode = DataUtil.FieldString(dr["cSubjectCode"]);//科目编码
				lstModalASToTP.Add(ft);
			}
			dr.Close();
			return lstModalASToTP;
	
		}

		public static int FindIndex(string cBargetCode,IList lstASTOTP)
		{
			for(int i=0;i<lstASTOTP.Count;i++)
			{
				FTBusModalASToTP ft = (FTBusModalASToTP)lstASTOTP[i];
				// String == compares by value, and the first match wins. For a list with codes A,
				// B, A, searching A returns 0; a code not in the list returns -1.
				if(ft.CBargetCode == cBargetCode)
				{
					return i;
				}
			}
			return -1;
		}
 
	}
}
