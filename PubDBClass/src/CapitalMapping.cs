/*
 * Loads and saves each enterprise's mapping from capital reserve types to asset card codes, and
 * lists the available types. FindAllCapitalMapping reads the rows for one year, enterprise and
 * software version. GetUpdateSql does not run anything: it returns SQL text for the caller to
 * execute in list order. The delete comes first and the inserts after it, so the saved set fully
 * replaces the old one. Every text value goes through SqlText, which doubles single quotes before
 * they are placed inside quoted literals.
 */
using System;
using System.Data;
using JalraDex.util;
using JalraDex.Data;
using System.Collections;

namespace PubDBClass
{
	/// <summary>
	/// CapitalMapping 的摘要说明。
	/// </summary>
	public class CapitalMapping
	{
		#region private 成员变量

		private string _capitalType;
		private string _cYear;
		private string _fACardCode;
		private int _iD;
		private int _iEnpInfoID;
		private string _softWareVersion;

		#endregion

		#region 属性访问

		public string CapitalType
		{
			get{return this._capitalType;}
			set{this._capitalType = value;}
		}

		public string CYear
		{
			get{return this._cYear;}
			set{this._cYear = value;}
		}

		public string FACardCode
		{
			get{return this._fACardCode;}
			set{this._fACardCode = value;}
		}

		public int ID
		{
			get{return this._iD;}
			set{this._iD = value;}
		}

		public int IEnpInfoID
		{
			get{return this._iEnpInfoID;}
			set{this._iEnpInfoID = value;}
		}

		public string SoftWareVersion
		{
			get{return this._softWareVersion;}
			set{this._softWareVersion = value;}
		}


		#endregion

		/// <summary>
		/// 得到所有资本公积类型
		/// </summary>
		public static IList FindAllCapitalType()
		{
			IList lstType = new ArrayList();
			// Only types whose cCapitalType column holds '1' are returned. The reader is closed in
			// the finally block even if reading a field throws.
			IDataReader dr = Connection.ExecuteReader("select cType from CapitalType where  cCapitalType = '1'");//取对应资本公积科目
			try
			{
				while(dr.Read())
				{
					lstType.Add(DataUtil.FieldString(dr["cType"]));
				}
			}
			finally
			{
				dr.Close();
			}
			return lstType;
		}

		/// <summary>
		/// 取得所有资本公积映射
		/// </summary>
		public static IList FindAllCapitalMapping(string AccYear, decimal iEnpInfoID,string SoftWareVersion)
		{
			//根据生产消费导入标志获取年份
			if(ApplicationConfig.DataImportFirst)
			{
				// When the import-first flag is set, mappings are read from the previous year. The
				// year text is parsed, lowered by one and turned back into text, so a non-numeric
				// AccYear throws here.
				int yearInt = Int32.Parse(AccYear) - 1;
				AccYear = yearInt.ToString();
			}
			IDataReader dr = Connection.ExecuteReader("select * from CapitalMapping " +
				" where iEnpInfoID = " + iEnpInfoID.ToString() +
				" and cYear = '" + SqlText(AccYear) + "'" +
				" and SoftWareVersion = '"+ SqlText(SoftWareVersion)+ "'");
			IList lst = new ArrayList();
			try
			{
				while(dr.Read())
				{
					// Only CapitalType and FACardCode are filled; ID, CYear, IEnpInfoID and
					// SoftWareVersion keep their defaults on returned objects.
					CapitalMapping cm = new CapitalMapping();
					cm.CapitalType = DataUtil.FieldString(dr["CapitalType"]);
					cm.FACardCode = DataUtil.FieldString(dr["FACardCode"]);
					lst.Add(cm);
				}
			}
			finally
			{
				dr.Close();
			}
			return lst;
		}


		public static IList GetUpdateSql(IList lstCapitalMapping,string SoftWareVersion)
		{
			IList lst = new ArrayList();
			// Both the delete and the inserts use ApplicationConfig.AccYear unshifted, so a save
			// always targets the current year. An empty input list yields only this delete, which
			// clears that year's mappings for the version.
			lst.Add("delete from CapitalMapping where cYear = '" + SqlText(ApplicationConfig.AccYear) +
				"' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString()+
				" and SoftWareVersion = '"+SqlText(SoftWareVersion)+"'");
			for (int i=0;i<lstCapitalMapping.Count;i++)
			{
				CapitalMapping cm= (CapitalMapping)lstCapitalMapping[i];
				lst.Add("insert into CapitalMapping(cYear,CapitalType,FACardCode,iEnpInfoID,SoftWareVersion)" +
					" values('" + SqlText(ApplicationConfig.AccYear) + "','" + SqlText(cm.CapitalType) + "','" +
					SqlText(cm.FACardCode) + "'," + ApplicationConfig.EnpInfoID.ToString() +  ",'" + SqlText(SoftWareVersion) + "')");	
			}
			return lst;
		}

		/// <summary>
		/// A null value returns null, which concatenates as empty text, so the statement gets ''
		/// rather than SQL NULL.
		/// </summary>
		private static string SqlText(string value)
		{
			if(value == null)
				return null;
			return value.Replace("'", "''");
		}
	}
}
