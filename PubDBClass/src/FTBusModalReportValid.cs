/*
 * Holds a validation rule that links a source report code to a target report code, with the
 * formula to check and the error text to show when it fails. FindAll loads all such rules of one
 * year and the period value -1 from FT_BusModal_ReportValid, sorted by source then target code.
 */
namespace PubDBClass
{
	using System;	
	using System.Collections;
	using System.Data;
	using JalraDex.Data;
	using JalraDex.util;

	/// <summary>
	/// FTBusModalReportValid 的摘要说明。
	/// </summary>
    public class FTBusModalReportValid
    {
        private string _cSRepCode;//源表代码
        private string _cDRepCode;//目标表代码
        private string _cValid;//目标表式
        private string _cValidError;//表式错误提示

		public string CSRepCode
		{
			get{return _cSRepCode;}
			set{_cSRepCode = value;}
		}
		public string CDRepCode
		{
			get{return _cDRepCode;}
			set{_cDRepCode = value;}
		}
		public string CValid
		{
			get{return _cValid;}
			set{_cValid = value;}
		}
		public string CValidError
		{
			get{return _cValidError;}
			set{_cValidError = value;}
		}
		//SQL文本值中的单引号转义
		private static string SqlText(string value)
		{
			// Doubles single quotes so the year stays inside its quoted literal; null stays null.
			return value == null ? null : value.Replace("'", "''");
		}
		//判断表式点击+-号之间的勾稽关系
		public static System.Collections.IList FindAll(string cYear,string cPeriod)
		{
            // The period filter is the fixed literal '-1', so only rows stored with that period
            // are loaded.
            System.Data.IDataReader rd = JalraDex.Data.Connection.ExecuteReader("select * from FT_BusModal_ReportValid" +
                " where cYear = '" + SqlText(cYear) + "' and cPeriod = '-1' order by cSRepCode,cDRepCode");
			System.Collections.IList vreturn=new System.Collections.ArrayList();
			try
			{
				while(rd.Read())
				{
					FTBusModalReportValid temp=new FTBusModalReportValid();
					temp.CDRepCode=DataUtil.FieldString(rd["cDRepCode"]);
					temp.CSRepCode=DataUtil.FieldString(rd["cSRepCode"]);
					temp.CValid=DataUtil.FieldString(rd["cValid"]);
					temp.CValidError=DataUtil.FieldString(rd["cValidError"]);
					vreturn.Add(temp);
				}
			}
			finally
			{
				// The finally block closes the reader even if reading a row throws; the partly
				// filled list is then discarded with the exception.
				rd.Close();
			}			
			return vreturn;
		}
    }
}
