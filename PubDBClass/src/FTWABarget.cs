/*
 * Holds one row of the PT_WA_Barget table as a plain property bag and loads lists of such rows for
 * a given year, period and cWAAccountID. Both static finders build a SQL string with each filter
 * value passed through SqlQuote, read the result with a data reader, copy each column into a new
 * instance through DataUtil, and close the reader in a finally block. FindAll returns every
 * matching row, while FindAllFormula adds a filter on the length of CFormulaSQL. Results come back
 * as an ArrayList ordered by iOrder, and a query with no matches gives an empty list.
 */
using System;
using System.Collections;
using System.Data;
using JalraDex.Data;
using JalraDex.util;

namespace PubDBClass
{
	/// <summary> 财务指标 </summary>
	public class FTWABarget
	{
		#region 结构
		/// <summary>
		/// Filled from the iBargetID column; the finders only read this value back and never
		/// generate it.
		/// </summary>
		private int _iBargetID;							// 唯一序号
		private string _cBargetCode;					// 指标代码
		private string _cBargetName;					// 指标名称
		private string _cBargetType;					// 指标类型　N:数值;C:字符
		private string _cBargetLen;						// 指标长度
		private string _cBargetFrom;					// 指标来源　1:自定义（手工输入)2:自定义（公式）3:指标项
		private string _cFormula;						// 指标计算公式
		/// <summary>
		/// Both finders sort by this column, so the lists they return follow this order.
		/// </summary>
		private int _iOrder;							// 项目序号
		private string _cHelp;							// 指标注释
		private string _cExplain;						// 指标说明
		/// <summary>
		/// Flag kept as a string, copied unchanged from the bShow column, so callers compare text
		/// rather than a bool.
		/// </summary>
		private string _bShow;							// 填报时是否显示
		private string _cDataValid;						// 填报数据有效性验证公式
		private string _cShowExpression;				// 前台显示公式
		private string _cAutoRuleExpression;			// 前台自动推导公式
		private string _bNull;							// 填报是否为空
		private string _cYear;							// 年度
		private string _cPeriod;						// 期间
		/// <summary>
		/// Filled from the cCompFormula column; nothing in this class reads it afterwards.
		/// </summary>
		private string _cCompFormula;
		/// <summary>
		/// Matches the cWAAccountID column, which both finders use as a filter together with year
		/// and period.
		/// </summary>
		private string _cWAAccountID;
		/// <summary>
		/// Filled from the cFormulaSql column; FindAllFormula keeps only rows where this column has
		/// zero length.
		/// </summary>
		private string _cFormulaSQL;
        private string _bIsPrimary;                     // 是否为主动指标下的指标
        private string _bIsBasic;                       // 是否为计算型指标下的基础指标

		/// <summary>
		/// 唯一序号
		/// </summary>
		public int IBargetID
		{
			get
			{
				return _iBargetID;
			}
			set
			{
				_iBargetID = value;
			}
		}
		/// <summary>
		/// 指标代码
		/// </summary>
		public string CBargetCode
		{
			get
			{
				return _cBargetCode;
			}
			set
			{
				_cBargetCode = value;
			}
		}
		/// <summary>
		/// 指标名称
		/// </summary>
		public string CBargetName
		{
			get
			{
				return _cBargetName;
			}
			set
			{
				_cBargetName = value;
			}
		}
		/// <summary>
		/// 指标类型　N:数值;C:字符
		/// </summary>
		public string CBargetType
		{
			get
			{
				return _cBargetType;
			}
			set
			{
				_cBargetType = value;
			}
		}
		/// <summary>
		/// 指标长度
		/// </summary>
		public string CBargetLen
		{
			get
			{
				return _cBargetLen;
			}
			set
			{
				_cBargetLen = value;
			}
		}
		/// <summary>
		/// 指标来源　1:自定义（手工输入)2:自定义（公式）3:指标项
		/// </summary>
		public string CBargetFrom
		{
			get
			{
				return _cBargetFrom;
			}
			set
			{
				_cBargetFrom = value;
			}
		}
		/// <summary>
		/// 指标计算公式
		/// </summary>
		public string CFormula
		{
			get
			{
				return _cFormula;
			}
			set
			{
				_cFormula = value;
			}
		}
		/// <summary>
		/// 项目序号
		/// </summary>
		public int IOrder
		{
			get
			{
				return _iOrder;
			}
			set
			{
				_iOrder = value;
			}
		}
		/// <summary>
		/// 指标注释
		/// </summary>
		public string CHelp
		{
			get
			{
				return _cHelp;
			}
			set
			{
				_cHelp = value;
			}
		}
		/// <summary>
		/// 指标说明
		/// </summary>
		public string CExplain
		{
			get
			{
				return _cExplain;
			}
			set
			{
				_cExplain = value;
			}
		}
		/// <summary>
		/// 填报时是否显示
		/// </summary>
		public string BShow
		{
			get
			{
				return _bShow;
			}
			set
			{
				_bShow = value;
			}
		}
		/// <summary>
		/// 填报数据有效性验证公式
		/// </summary>
		public string CDataValid
		{
			get
			{
				return _cDataValid;
			}
			set
			{
				_cDataValid = value;
			}
		}
		/// <summary>
		/// 前台显示公式
		/// </summary>
		public string CShowExpression
		{
			get
			{
				return _cShowExpression;
			}
			set
			{
				_cShowExpression = value;
			}
		}
		/// <summary>
		/// 前台自动推导公式
		/// </summary>
		public string CAutoRuleExpression
		{
			get
			{
				return _cAutoRuleExpression;
			}
			set
			{
				_cAutoRuleExpression = value;
			}
		}
		/// <summary>
		/// 填报是否为空
		/// </summary>
		public string BNull
		{
			get
			{
				return _bNull;
			}
			set
			{
				_bNull = value;
			}
		}
		/// <summary>
		/// 年度
		/// </summary>
		public string CYear
		{
			get
			{
				return _cYear;
			}
			set
			{
				_cYear = value;
			}
		}
		/// <summary>
		/// 期间
		/// </summary>
		public string CPeriod
		{
			get
			{
				return _cPeriod;
			}
			set
			{
				_cPeriod = value;
			}
		}

		public string CCompFormula
		{
			get
			{
				return _cCompFormula;
			}
			set
			{
				_cCompFormula = value;
			}
		}

		public string CFormulaSQL
		{
			get
			{
				return _cFormulaSQL;
			}
			set
			{
				_cFormulaSQL = value;
			}
		}

		public string CWAAccountID
		{
			get
			{
				return _cWAAccountID;
			}
			set
			{
				_cWAAccountID = value;
			}
		}

        /// <summary>
        /// 是否为主动指标下的指标
        /// </summary>
        public string BIsPrimary
        {
            get { return _bIsPrimary; }
            set { _bIsPrimary = value; }
        }
        /// <summary>
        /// 是否为计算型指标下的基础指标
        /// </summary>
        public string BIsBasic
        {
            get { return _bIsBasic; }
            set { _bIsBasic = value; }
        }

		#endregion

		#region 业务处理

		/// <summary>
		/// Doubles each single quote so the value stays inside the surrounding quotes, e.g. a'b
		/// becomes a''b, which the database reads as the literal a'b. Null passes through as null,
		/// and string concatenation then adds nothing, so the query compares against the empty
		/// literal ''.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Loads every row for the given year, period and account id, ordered by iOrder, and maps
		/// each column into a new instance.
		/// </summary>
		public static IList FindAll(string AccYear, string AccPeriod, string cWAAccountID)
		{
			// The reader is opened before the try, so if ExecuteReader throws there is nothing to
			// close and the exception goes straight to the caller.
			IDataReader reader = Connection.ExecuteReader("select * from PT_WA_Barget "
				+ " where cYear = '" + SqlQuote(AccYear) 
				+ "' and cPeriod = '" + SqlQuote(AccPeriod)
				+ "' and cWAAccountID = '" + SqlQuote(cWAAccountID)
				+ "' order by  iOrder");

			// The list is returned even when no row matches, so callers get an empty list rather
			// than null.
			IList List = new ArrayList();
			try
			{
				while (reader.Read())
				{
					FTWABarget FTWABarget = new FTWABarget();
					FTWABarget.BNull = DataUtil.FieldString(reader["bNull"]);
					FTWABarget.BShow = DataUtil.FieldString(reader["bShow"]);
					FTWABarget.CAutoRuleExpression = DataUtil.FieldString(reader["CAutoRuleExpression"]);
					FTWABarget.CBargetCode = DataUtil.FieldString(reader["cBargetCode"]);
					FTWABarget.CBargetFrom = DataUtil.FieldString(reader["cBargetFrom"]);
					FTWABarget.CBargetLen = DataUtil.FieldString(reader["cBargetLen"]);
					FTWABarget.CBargetName = DataUtil.FieldString(reader["cBargetName"]);
					FTWABarget.CBargetType = DataUtil.FieldString(reader["cBargetType"]);
					FTWABarget.CCompFormula = DataUtil.FieldString(reader["cCompFormula"]);
					FTWABarget.CDataValid = DataUtil.FieldString(reader["cDataValid"]);
					FTWABarget.CExplain = DataUtil.FieldString(reader["cExplain"]);
					FTWABarget.CFormula = DataUtil.FieldString(reader["cFormula"]);
					FTWABarget.CFormulaSQL = DataUtil.FieldString(reader["cFormulaSql"]);
					FTWABarget.CHelp = DataUtil.FieldString(reader["cHelp"]);
					FTWABarget.CShowExpression = DataUtil.FieldString(reader["cShowExpression"]);
					// Only iOrder and iBargetID go through FieldInt; all other columns, including
					// the b-prefixed flags, stay strings.
					FTWABarget.IOrder = DataUtil.FieldInt(reader["iOrder"]);
					FTWABarget.IBargetID = DataUtil.FieldInt(reader["iBargetID"]);
                    FTWABarget.BIsBasic = DataUtil.FieldString(reader["bIsBasic"]);
                    FTWABarget.BIsPrimary = DataUtil.FieldString(reader["bIsPrimary"]);

					List.Add(FTWABarget);
				}
			}
			finally
			{
				// Closing in finally releases the reader even if a column is missing or a
				// conversion throws partway through; in that case the rows already added are lost
				// with the exception.
				reader.Close();
			}

			return List;
		}
        /// <summary>
        /// 查找具有计算公式的指标
        /// </summary>
		public static IList FindAllFormula(string AccYear, string AccPeriod, string cWAAccountID)
		{
			// Same query as FindAll plus Len(CFormulaSQL) = 0, so only rows with an empty formula
			// SQL are returned. Under SQL Server semantics Len ignores trailing spaces, so
			// all-space values also match, and Len of NULL is NULL, so rows where the column is
			// NULL do not match.
			IDataReader reader = Connection.ExecuteReader("select * from PT_WA_Barget "
				+ " where cYear = '" + SqlQuote(AccYear) 
				+ "' and cPeriod = '" + SqlQuote(AccPeriod)
				+ "' and cWAAccountID = '" + SqlQuote(cWAAccountID)
				+ "' and  Len(CFormulaSQL) = 0 order by  iOrder" );

			// The mapping below repeats FindAll field for field, so a column added to one should
			// be added to the other as well.
			IList List = new ArrayList();
			try
			{
				while (reader.Read())
				{
					FTWABarget FTWABarget = new FTWABarget();
					FTWABarget.BNull = DataUtil.FieldString(reader["bNull"]);
					FTWABarget.BShow = DataUtil.FieldString(reader["bShow"]);
					FTWABarget.CAutoRuleExpression = DataUtil.FieldString(reader["CAutoRuleExpression"]);
					FTWABarget.CBargetCode = DataUtil.FieldString(reader["cBargetCode"]);
					FTWABarget.CBargetFrom = DataUtil.FieldString(reader["cBargetFrom"]);
					FTWABarget.CBargetLen = DataUtil.FieldString(reader["cBargetLen"]);
					FTWABarget.CBargetName = DataUtil.FieldString(reader["cBargetName"]);
					FTWABarget.CBargetType = DataUtil.FieldString(reader["cBargetType"]);
					FTWABarget.CCompFormula = DataUtil.FieldString(reader["cCompFormula"]);
					FTWABarget.CDataValid = DataUtil.FieldString(reader["cDataValid"]);
					FTWABarget.CExplain = DataUtil.FieldString(reader["cExplain"]);
					FTWABarget.CFormula = DataUtil.FieldString(reader["cFormula"]);
					FTWABarget.CFormulaSQL = DataUtil.FieldString(reader["cFormulaSql"]);
					FTWABarget.CHelp = DataUtil.FieldString(reader["cHelp"]);
					FTWABarget.CShowExpression = DataUtil.FieldString(reader["cShowExpression"]);
					FTWABarget.IOrder = DataUtil.FieldInt(reader["iOrder"]);
					FTWABarget.IBargetID = DataUtil.FieldInt(reader["iBargetID"]);
                    FTWABarget.BIsBasic = DataUtil.FieldString(reader["bIsBasic"]);
                    FTWABarget.BIsPrimary = DataUtil.FieldString(reader["bIsPrimary"]);

					List.Add(FTWABarget);
				}
			}
			finally
			{
				// Released here on both normal completion and exceptions, matching FindAll.
				reader.Close();
			}

			return List;
		}

		#endregion
	}

	public enum ImportTypes
	{
		/// <summary>
		/// Explicit values fix the underlying integers, so reordering the members leaves 0 and 1
		/// meaning the same.
		/// </summary>
		Kindee98 =0,
		Stardard2004 =1
	}
}
