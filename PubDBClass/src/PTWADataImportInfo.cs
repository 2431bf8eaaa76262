/*
 * Keeps the connection settings for importing from a finance package, one row per tax registration
 * code and software version. The rows live in PT_WA_DataImportInfo. GetCurrSoftWareVersion returns
 * the version of the highest-ID row. FindDataImportInfo loads the row for a code and version.
 * GetUpdateSql returns a delete followed by an insert that replace that row with the FinSoftChoice
 * settings. It reads the existing row's cGDDBFile and cGDPassword when it is called, so those two
 * values are carried into the new row.
 */
using System;
using System.Data;
using JalraDex.util;
using JalraDex.Data;
using System.Collections;

namespace PubDBClass
{
	/// <summary>
	/// PTWADataImportInfo 的摘要说明。
	/// </summary>
	public class PTWADataImportInfo
	{
		#region private 成员变量

		private string _dBFile;
		private int _iD;
		private string _cTaxRegCode;
		private string _password;
		private string _sDBFile;
		private string _server;
		private string _softWareVersion;
		private string _sysPassword;
		private string _userID;
		private string _SysCheck;
        /// <summary>
        /// FindDataImportInfo does not fill the three GD fields, so they stay null on objects it
        /// returns.
        /// </summary>
        private string _cGDDBFile;////广东财务软件上供帐套路径
        private string _cGDUserID;////广东财务软件上供帐套用户名
        private string _cGDPassword;////广东财务软件上供帐套密码

		#endregion

		#region 属性访问

		public string DBFile
		{
			get{return this._dBFile;}
			set{this._dBFile = value;}
		}

		public int ID
		{
			get{return this._iD;}
			set{this._iD = value;}
		}

		public string CTaxRegCode
		{
			get{return this._cTaxRegCode;}
			set{this._cTaxRegCode = value;}
		}

		public string Password
		{
			get{return this._password;}
			set{this._password = value;}
		}

		public string SDBFile
		{
			get{return this._sDBFile;}
			set{this._sDBFile = value;}
		}

		public string Server
		{
			get{return this._server;}
			set{this._server = value;}
		}

		public string SoftWareVersion
		{
			get{return this._softWareVersion;}
			set{this._softWareVersion = value;}
		}

		public string SysPassword
		{
			get{return this._sysPassword;}
			set{this._sysPassword = value;}
		}

		public string UserID
		{
			get{return this._userID;}
			set{this._userID = value;}
		}
		public string SysCheck
		{
			get{return this._SysCheck;}
			set{this._SysCheck = value;}
		}

        public string CGDDBFile
        {
            get { return this._cGDDBFile; }
            set { this._cGDDBFile = value; }
        }

        public string CGDUserID
        {
            get { return this._cGDUserID; }
            set { this._cGDUserID = value; }
        }

        public string CGDPassword
        {
            get { return this._cGDPassword; }
            set { this._cGDPassword = value; }
        }


		#endregion

		/// <summary>
		/// 返回当前导入的版本号
		/// </summary>
		public static string  GetCurrSoftWareVersion()
		{
			// "Current" means the row with the largest ID; a second query then reads that row's
			// version.
			int maxID =DataUtil.GetIFromSQL("select max(ID) from PT_WA_DataImportInfo");
			return DataUtil.GetSFromSQL("select cSoftWareVersion from PT_WA_DataImportInfo where id = " + maxID.ToString());
		}
		public static PTWADataImportInfo FindDataImportInfo(string TaxRegCode,string SoftWareVersion)
		{
			IDataReader dr = Connection.ExecuteReader("select * from PT_WA_DataImportInfo " +
				" where cTaxRegCode = '" + SqlText(TaxRegCode) + "'" +
				" and cSoftWareVersion = '" + SqlText(SoftWareVersion) + "'");
			try
			{
				// Only the first matching row is used. When no row matches, the method falls
				// through and returns null.
				if(dr.Read())
				{
					// ID, CTaxRegCode, SoftWareVersion and the GD fields are not filled.
					PTWADataImportInfo info = new PTWADataImportInfo();
					info.DBFile = DataUtil.FieldString(dr["cDBFile"]);
					info.Password = DataUtil.FieldString(dr["cPassword"]);
					info.SDBFile = DataUtil.FieldString(dr["cSDBFile"]);
					info.Server = DataUtil.FieldString(dr["cServer"]);
					info.SysPassword = DataUtil.FieldString(dr["cSysPassword"]);
					info.UserID = DataUtil.FieldString(dr["cUserID"]);
					info.SysCheck = DataUtil.FieldString(dr["cSysCheck"]);
					return info;
				}
			}
			finally
			{
				dr.Close();
			}
			return null;
		}


		public static IList GetUpdateSql(string TaxRegCode,FinSoftChoice fsc)
		{
			// The boolean is stored as the text '1' or '0'.
			string SysCheck = "0" ;
			if(fsc.SysCheck)
				SysCheck = "1";
			IList lst = new ArrayList();
			// The stored Guangdong path and password are read first and written into the new row.
			string gd = "null,null";
			// This lookup passes its values as parameters, unlike the statements returned below,
			// which embed quoted text.
			telnozo.Data.QueryParameterCollection p = new telnozo.Data.QueryParameterCollection();
			p.Add(new telnozo.Data.QueryParameter("@TaxRegCode", TaxRegCode));
			p.Add(new telnozo.Data.QueryParameter("@SoftWareVersion", fsc.SoftWareVersion));
			IDataReader dr = Connection.ExecuteReader("select cGDDBFile,cGDPassword from PT_WA_DataImportInfo" +
				" where cTaxRegCode = @TaxRegCode and cSoftWareVersion = @SoftWareVersion", p);
			try
			{
				// Each column goes through SqlValue. A path a'b with a DBNull password gives
				// 'a''b',null.
				if(dr.Read())
					gd = SqlValue(dr["cGDDBFile"]) + "," + SqlValue(dr["cGDPassword"]);
			}
			finally
			{
				dr.Close();
			}
			// The GD values were captured before this delete exists, so they survive only if the
			// caller runs both statements in order.
			lst.Add("delete from PT_WA_DataImportInfo where  cTaxRegCode = '" + SqlText(TaxRegCode)  +
				"' and cSoftWareVersion = '" + SqlText(fsc.SoftWareVersion) + "'");
			lst.Add("insert into PT_WA_DataImportInfo(cDBFile,cSDBFile,cUserID,cPassword,cSysPassword,cServer,cTaxRegCode,cSoftWareVersion,cSysCheck,cGDDBFile,cGDPassword) " +
										    " values('" + SqlText(fsc.DbFile) + "','" +
								SqlText(fsc.SDbFile) + "','" +
								SqlText(fsc.UserID) + "','" +
								SqlText(fsc.Password) + "','" +
								SqlText(fsc.SysPassword) + "','" +
								SqlText(fsc.Server) + "','" +
								SqlText(TaxRegCode) + "','" +
								SqlText(fsc.SoftWareVersion) + "','" +
								SysCheck + "'," + gd + ")");
			return lst;
		}

		/// <summary>
		/// A null value returns null, which concatenates as empty text, so the literal becomes ''
		/// rather than SQL NULL.
		/// </summary>
		private static string SqlText(string value)
		{
			if(value == null)
				return null;
			return value.Replace("'", "''");
		}

		/// <summary>
		/// A stored value as a SQL literal: null for DBNull, otherwise quoted text.
		/// </summary>
		private static string SqlValue(object value)
		{
			// For example, DBNull gives null, and the text x'y gives 'x''y'.
			return value == DBNull.Value ? "null" : "'" + SqlText(value.ToString()) + "'";
		}
	}
}
