/*
 * Holds, as plain get and set state with no logic of its own, a set of settings: connection and
 * login values, general-ledger account and balance table and field names, custom SQL text,
 * fixed-asset card mappings, wage import settings and a list of indicator formula entries. The
 * empty constructor leaves every string null and every bool false; only the formula list is
 * created in advance. PTWADataImportInfo.GetUpdateSql reads the connection fields, SysCheck and
 * SoftWareVersion from an instance to build the delete and insert that save them for one tax code.
 */
using System.Collections;
using System.Data.OleDb;
using JalraDex.util;

namespace PubDBClass
{
	/// <summary>
	/// FinSoftChoice 的摘要说明。
	/// </summary>
	public class FinSoftChoice
	{
		#region 指标公式
		/// <summary>
		/// Holds BargetValue entries describing how each indicator's value is fetched; it starts
		/// empty, never null, unless a caller assigns null.
		/// </summary>
		IList _BargetValueList = new ArrayList();
		/// <summary>
		/// 指标公式结构表
		/// </summary>
		public IList BargetValueList 
		{
			// Returns the stored list instance itself, so entries a caller adds through this
			// getter change this object's list; the setter replaces the instance rather than
			// copying entries into it.
			get{return _BargetValueList;}
			set{_BargetValueList = value;}
		}
		#endregion


		#region private 成员变量
		/// <summary>
		/// Together with the tax code this forms the key of the stored settings row. GetUpdateSql
		/// uses it to look up the old Guangdong values, to delete the old row and as the
		/// cSoftWareVersion of the new one, so changing it between saves leaves the earlier
		/// version's row in place.
		/// </summary>
		private string _SoftWareVersion;
		private string _DataType;
		private string _FileName ;
		/// <summary>
		/// GetUpdateSql writes this to cDBFile with single quotes doubled. A null value there
		/// becomes the empty literal '' rather than SQL null, because concatenating null in C# adds
		/// nothing.
		/// </summary>
		private string _DbFile;
		private string _SDbFile;
		private string _UserID;
		/// <summary>
		/// GetUpdateSql stores this in cPassword as held here, apart from quote doubling; for
		/// example it'b is written as 'it''b' in the insert.
		/// </summary>
		private string _Password;
		private string _SysPassword;
		private string _Title;
		private string _Explain;
		private string _Levels  ;
		private string _BaseCy;
		private string _GlAccTableName;
		private string _GlAccCodeField ;
		private string _GlAccNameField;
		private string _GlBalTableName;
		private string _GlBalYField;
		private string _GlBalPField;
		private string _GlBalBeginBalField;
		private string _GlBalDebitField;
		private string _GlBalCreditField;
		private string _GlBalYtDebitField  ;
		private string _GlBalYtCreditField;
		private string _GlBalEndBalField  ;
		private string _GlBalFilter ;
		private string _GlBalAccCodeField;
		/// <summary>
		/// Saved as "1" or "0" by PTWADataImportInfo.GetUpdateSql.
		/// </summary>
		private bool _SysCheck ;
		/// <summary>
		/// GetUpdateSql writes neither this nor GDConnectionString, so neither is saved by that
		/// method.
		/// </summary>
		private string _ConnectionString;
		/// <summary>
		/// When set, fixed-asset cards are read through this connection instead of
		/// ConnectionString.
		/// </summary>
		private string _GDConnectionString;
		private string _MaxPeriod;
		private string _Server;
		private string _GlAccSeparator;
		private string _GlBeginBalSql;
		private string _GlYtdSql;

		private string _FACardTableName;
		/// <summary>
		/// This column also sorts the generated query, and every FA field name is used both in the
		/// query and to read the reader's columns, so they must match the returned column names.
		/// </summary>
		private string _FACardCodeField ;
		private string _FAAssetNumField;
		private string _FACardNameField;
		private string _FACardInDataField  ;
		/// <summary>
		/// When empty, the fixed-asset query is built from the table and field names below, ordered
		/// by the card code field.
		/// </summary>
		private string _FACardSql;
		private string _StartPeriod;
        /// <summary>
        /// Not persisted by PTWADataImportInfo.GetUpdateSql, which writes only the general
        /// connection fields.
        /// </summary>
        private string _cGDDBFile;////广东帐套上传路径
        /// <summary>
        /// GetUpdateSql ignores this value and CGDDBFile. It copies the cGDDBFile and cGDPassword
        /// already in the stored row into the new insert, or null,null when no row exists, so
        /// setting them here does not change what is saved.
        /// </summary>
        private string _cGDPassword;////广东上传帐套密码



		#endregion

		#region 属性访问
        /// <summary>
        /// 广东帐套上传路径
        /// </summary>
         public string CGDDBFile
        {
            get{return _cGDDBFile;}
            set{_cGDDBFile = value;}
        }
        /// <summary>
        /// 广东帐套密码
        /// </summary>
         public string CGDPassword
         {
             get { return _cGDPassword; }
             set { _cGDPassword = value; }
         }

		/// <summary>
		/// A new instance holds false, so GetUpdateSql saves "0" unless this is set first.
		/// </summary>
		public bool SysCheck
		{
			get{return this._SysCheck;}
			set{this._SysCheck = value;}
		}
		/// <summary>
		/// 月末抽取科目的分隔符
		/// </summary>
		public string GlAccSeparator
		{
			get{return  this._GlAccSeparator;}
			set{this._GlAccSeparator = value;}
	
		}
		/// <summary>
		/// 用户自定义的取得年初余额的sql
		/// </summary>
		public string GlBeginBalSql
		{
			get{return this._GlBeginBalSql;}
			set{this._GlBeginBalSql = value;}
		}
		/// <summary>
		/// 用户自定义的取得累计数的sql
		/// </summary>
		public string GlYtdSql
		{
			get{return this._GlYtdSql;}
			set{this._GlYtdSql = value;}
	
		}

		/// <summary>
		/// GetUpdateSql saves this to cServer.
		/// </summary>
		public string Server
		{
			get{return this._Server;}
			set{this._Server = value;}
		}

		public string SoftWareVersion
		{
			get{return this._SoftWareVersion;}
			set{this._SoftWareVersion = value;}
		}

		public string DataType
		{
			get{return this._DataType;}
			set{this._DataType = value;}
		}

		public string FileName
		{
			get{return this._FileName;}
			set{this._FileName = value;}
		}

		public string DbFile
		{
			get{return this._DbFile;}
			set{this._DbFile = value;}
		}

		public string SDbFile
		{
			get{return this._SDbFile;}
			set{this._SDbFile = value;}
		}

		/// <summary>
		/// GetUpdateSql writes this to cUserID; FindDataImportInfo loads that column into
		/// PTWADataImportInfo.UserID, not into this class.
		/// </summary>
		public string UserID
		{
			get{return this._UserID;}
			set{this._UserID = value;}
		}

		/// <summary>
		/// GetUpdateSql saves this to cSysPassword, and SDbFile to cSDBFile in the same way.
		/// </summary>
		public string SysPassword
		{
			get{return this._SysPassword;}
			set{this._SysPassword = value;}
		}

		public string Password
		{
			get{return this._Password;}
			set{this._Password = value;}
		}

		public string Title
		{
			get{return this._Title;}
			set{this._Title = value;}
		}

		public string Explain
		{
			get{return this._Explain;}
			set{this._Explain = value;}
		}

		public string Levels
		{
			get{return this._Levels;}
			set{this._Levels = value;}
		}

		public string BaseCy
		{
			get{return this._BaseCy;}
			set{this._BaseCy = value;}
		}

		public string GlAccTableName
		{
			get{return this._GlAccTableName;}
			set{this._GlAccTableName = value;}
		}

		public string GlAccCodeField
		{
			get{return this._GlAccCodeField;}
			set{this._GlAccCodeField = value;}
		}

		public string GlAccNameField
		{
			get{return this._GlAccNameField;}
			set{this._GlAccNameField = value;}
		}

		public string GlBalTableName
		{
			get{return this._GlBalTableName;}
			set{this._GlBalTableName = value;}
		}

		public string GlBalAccCodeField
		{
			get{return this._GlBalAccCodeField;}
			set{this._GlBalAccCodeField = value;}
		}

		public string GlBalYField
		{
			get{return this._GlBalYField;}
			set{this._GlBalYField = value;}
		}

		public string GlBalPField
		{
			get{return this._GlBalPField;}
			set{this._GlBalPField = value;}
		}

		public string GlBalBeginBalField
		{
			get{return this._GlBalBeginBalField;}
			set{this._GlBalBeginBalField = value;}
		}

		public string GlBalDebitField
		{
			get{return this._GlBalDebitField;}
			set{this._GlBalDebitField = value;}
		}

		public string GlBalCreditField
		{
			get{return this._GlBalCreditField;}
			set{this._GlBalCreditField = value;}
		}

		public string GlBalYtDebitField
		{
			get{return this._GlBalYtDebitField;}
			set{this._GlBalYtDebitField = value;}
		}

		public string GlBalYtCreditField
		{
			get{return this._GlBalYtCreditField;}
			set{this._GlBalYtCreditField = value;}
		}

		public string GlBalEndBalField
		{
			get{return this._GlBalEndBalField;}
			set{this._GlBalEndBalField = value;}
		}

		public string GlBalFilter
		{
			get{return this._GlBalFilter;}
			set{this._GlBalFilter = value;}
		}

		public string ConnectionString
		{
			get{return this._ConnectionString;}
			set{this._ConnectionString = value;}
		}

		/// <summary>
		/// FoxBase版会计科目余额的连接字符串
		/// </summary>
		public string GDConnectionString
		{
			get{return this._GDConnectionString;}
			set{this._GDConnectionString = value;}
		}

		public string MaxPeriod
		{
			get{return this._MaxPeriod;}
			set{this._MaxPeriod = value;}
		}

		#region 固定资产
		public string FACardTableName
		{
			get{return this._FACardTableName;}
			set{this._FACardTableName = value;}
		}

		public string FACardCodeField
		{
			get{return this._FACardCodeField;}
			set{this._FACardCodeField = value;}
		}

		public string FAAssetNumField
		{
			get{return this._FAAssetNumField;}
			set{this._FAAssetNumField = value;}
		}

		public string FACardNameField
		{
			get{return this._FACardNameField;}
			set{this._FACardNameField = value;}
		}

		public string FACardInDataField
		{
			get{return this._FACardInDataField;}
			set{this._FACardInDataField = value;}
		}

		public string FACardSql
		{
			get{return this._FACardSql;}
			set{this._FACardSql = value;}
		}


		public string StartPeriod
		{
			get{return this._StartPeriod;}
			set{this._StartPeriod = value;}
		}
		#endregion


		#endregion

		// Wage and employee import settings (template nodes GARVODOR_NSRXX, PT_WA_Item, PT_WA_NoBaseData, WAAccount).
		public string NSRTableName { get; set; }
		/// <summary>
		/// Like the other wage settings below, this auto-property is null until assigned, and
		/// GetUpdateSql reads none of them.
		/// </summary>
		public string NSRTableSQL { get; set; }
		public string WAItemSQL { get; set; }
		public string WADataTableName { get; set; }
		public string WADataYearField { get; set; }
		public string WADataPeriodField { get; set; }
		public string WADataOrderField { get; set; }
		public bool WADataFieldMapping { get; set; }
		public string WADataSQL { get; set; }
		public string WAAccountName { get; set; }
		public string WAAccountSql { get; set; }

		/// <summary>
		/// Sets nothing, so every field keeps its default of null or false, except BargetValueList,
		/// whose empty list comes from its field initializer.
		/// </summary>
		public FinSoftChoice()
		{
		}
	}
}
