/*
 * Evaluates user formulas by wrapping one WfcExp evaluator and registering dozens of named
 * functions on it, which the evaluator calls back with their operands. Callers first fill the
 * shared caches (account details, indicator values by row, report cells, TIV values, MV values, WA
 * items) and the ApplicationConfig or SysInfo state. They then assign Expression, which
 * upper-cases the text and normalizes its punctuation, and read Result or SimpleResult, which
 * evaluates and decodes any string result. The handlers read those caches through the Find
 * methods, read ambient year and period settings, or query the database through Connection,
 * DataUtil or DataProviderService. String results are passed through Encode so the Result decoding
 * step can restore them.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using telnozo.util;
using telnozo.Data;
using System.Reflection;
using telnozo.Expression;
using AxCELL50Lib;
using System.Collections.Generic;
using System.Linq;
using PeldaLin.GARVODOR.DataProveder.Service;
using GSGlobalInfo = PeldaLin.GARVODOR.GlobalInfo;

namespace telnozoExpression
{
	/// <summary>
	/// Owns one evaluator and the mutable lists its handlers read. Everything stored through the
	/// Set methods stays visible to every later formula until ClearList runs. In the handlers
	/// below, the opnd length checks count one element more than the formula's arguments: Length ==
	/// 1 is treated as a call with no arguments, Length &lt; 3 as fewer than two, and so on.
	/// </summary>
	public class telnozoExpr
	{
		/// <summary>
		/// Every registered delegate is bound to this instance, so handlers such as EB and EC that
		/// assign Expression re-enter this same evaluator and replace its current text.
		/// </summary>
		private WfcExp m_Exp = new WfcExp();
		/// <summary>
		/// AccountDetail entries, identified by account code plus flag. SetSubjectValue writes
		/// them; FindSubject and VCONS/VDCONS/VCCONS read them.
		/// </summary>
		public IList AccIList = new ArrayList();
		/// <summary>
		/// Keys are the indicator ID with the row number appended as decimal text, e.g. ID "X" and
		/// row 12 give key "X12". Values are stored as strings.
		/// </summary>
		public Hashtable BargetList = new Hashtable();
		/// <summary>
		/// Cell entries appended by SetCellValue. FindCell searches from the end so the latest
		/// entry for an address wins, while CellSC and CellSR sum every entry.
		/// </summary>
		public IList CellList = new ArrayList();
		/// <summary>
		/// Barget entries looked up by CBargetId through FindBarget(string). The row-keyed values
		/// live in BargetList, not here.
		/// </summary>
		public IList MVList = new ArrayList();
		/// <summary>
		/// TIVBarget entries appended by SetTIVValue and searched newest-first by FindTIV.
		/// </summary>
		public IList TIVList = new ArrayList();
		/// <summary>
		/// WAItem entries identified by item name plus employee code. SetWAItemValue replaces
		/// values in place.
		/// </summary>
		public IList WAList = new ArrayList();
		/// <summary>
		/// Fallback cell source for CELLS and CELLD when no cached Cell matches. It must be
		/// assigned before such a lookup, otherwise the call dereferences null.
		/// </summary>
		public AxCell FCell = null;

		/// <summary>
		/// Backing field for the lazily created shared engine. TaxS evaluates stored sub-formulas
		/// through it.
		/// </summary>
		private static telnozoExpr m_ExpressionEngine;
		/// <summary>
		/// Creates the shared engine on first read and returns the same instance afterwards. There
		/// is no locking around the null check.
		/// </summary>
		public static telnozoExpr ExpressionEngine
		{
			get
			{
				if (m_ExpressionEngine == null)
				{
					m_ExpressionEngine = new telnozoExpr();
				}
				return m_ExpressionEngine;
			}
		}

		/// <summary>
		/// Empties all six caches. It leaves the current expression text and FCell as they are, so
		/// the next formula still sees the same cell control.
		/// </summary>
		public void ClearList()
		{
			AccIList.Clear();
			BargetList.Clear();
			CellList.Clear();
			MVList.Clear();
			TIVList.Clear();
			WAList.Clear();
		}

		/// <summary>
		/// Registers every formula name with its handler. Formula text is upper-cased by
		/// DoExpression before evaluation, so the names are registered in upper case; a new
		/// function must use an upper-case name to be reachable.
		/// </summary>
		public telnozoExpr()
		{
			//注册所有可用的函数
			m_Exp.Functions.Add("GLACCT", new WfcExpFunctionHandler(GLACCT));
			m_Exp.Functions.Add("TAXBARGET", new WfcExpFunctionHandler(TAXBARGET));
			m_Exp.Functions.Add("EB", new WfcExpFunctionHandler(EB));
			m_Exp.Functions.Add("EC", new WfcExpFunctionHandler(EC));
			m_Exp.Functions.Add("EL", new WfcExpFunctionHandler(EL));
			m_Exp.Functions.Add("MAX", new WfcExpFunctionHandler(MAX));
			m_Exp.Functions.Add("MIN", new WfcExpFunctionHandler(MIN));
			m_Exp.Functions.Add("CY", new WfcExpFunctionHandler(CY));
			m_Exp.Functions.Add("CP", new WfcExpFunctionHandler(CP));
			m_Exp.Functions.Add("TIV", new WfcExpFunctionHandler(TIV));
			m_Exp.Functions.Add("TIVD", new WfcExpFunctionHandler(TIVD));
			m_Exp.Functions.Add("TIVW", new WfcExpFunctionHandler(TIVW));
			m_Exp.Functions.Add("CS", new WfcExpFunctionHandler(CS));
			m_Exp.Functions.Add("VCONS", new WfcExpFunctionHandler(VCONS));
			m_Exp.Functions.Add("VDCONS", new WfcExpFunctionHandler(VDCONS));
			m_Exp.Functions.Add("VCCONS", new WfcExpFunctionHandler(VCCONS));
			m_Exp.Functions.Add("SD", new WfcExpFunctionHandler(SD));
			m_Exp.Functions.Add("CSDV", new WfcExpFunctionHandler(CSDV));
			m_Exp.Functions.Add("CSCV", new WfcExpFunctionHandler(CSCV));
			m_Exp.Functions.Add("CSV", new WfcExpFunctionHandler(CSV));
			m_Exp.Functions.Add("BFVS", new WfcExpFunctionHandler(BFVS));
			m_Exp.Functions.Add("BFVD", new WfcExpFunctionHandler(BFVD));
			m_Exp.Functions.Add("BFVDS", new WfcExpFunctionHandler(BFVDS));
			m_Exp.Functions.Add("IF", new WfcExpFunctionHandler(IF));
			m_Exp.Functions.Add("IFS", new WfcExpFunctionHandler(IFS));
			m_Exp.Functions.Add("SUBSTRING", new WfcExpFunctionHandler(SubString));
			m_Exp.Functions.Add("TAXCODE", new WfcExpFunctionHandler(TaxCode));
			m_Exp.Functions.Add("ENPNAME", new WfcExpFunctionHandler(EnpName));
			m_Exp.Functions.Add("ENPADDR", new WfcExpFunctionHandler(EnpAddr));
			m_Exp.Functions.Add("REGADDR", new WfcExpFunctionHandler(RegAddr));
			m_Exp.Functions.Add("ENPTYPE", new WfcExpFunctionHandler(EnpType));
			m_Exp.Functions.Add("LAWP", new WfcExpFunctionHandler(LawP));
			m_Exp.Functions.Add("TELE", new WfcExpFunctionHandler(Tele));
			m_Exp.Functions.Add("POSTCODE", new WfcExpFunctionHandler(PostCode));
			m_Exp.Functions.Add("BANK", new WfcExpFunctionHandler(Bank));
			m_Exp.Functions.Add("BANKCODE", new WfcExpFunctionHandler(BankCode));
			m_Exp.Functions.Add("DATE", new WfcExpFunctionHandler(Date));
			m_Exp.Functions.Add("WHENIF", new WfcExpFunctionHandler(WHENIF));
			m_Exp.Functions.Add("WHENIFS", new WfcExpFunctionHandler(WHENIFS));
			m_Exp.Functions.Add("CELLS", new WfcExpFunctionHandler(CellS));
			m_Exp.Functions.Add("CELLD", new WfcExpFunctionHandler(CellD));
			m_Exp.Functions.Add("RECORD", new WfcExpFunctionHandler(Record));
			m_Exp.Functions.Add("RECORDVD", new WfcExpFunctionHandler(RecordVD));
			m_Exp.Functions.Add("RECORDVS", new WfcExpFunctionHandler(RecordVS));
			//新增加的扩展公式元素
			m_Exp.Functions.Add("RM", new WfcExpFunctionHandler(RM));
			m_Exp.Functions.Add("PTD", new WfcExpFunctionHandler(PTD));
			m_Exp.Functions.Add("CELLSC", new WfcExpFunctionHandler(CellSC));
			m_Exp.Functions.Add("CELLSR", new WfcExpFunctionHandler(CellSR));
			//最新增加的函数
			m_Exp.Functions.Add("ABS", new WfcExpFunctionHandler(Abs));
			//税务格式多增加函数
			m_Exp.Functions.Add("BDVD", new WfcExpFunctionHandler(BDVD));
			m_Exp.Functions.Add("BDVS", new WfcExpFunctionHandler(BDVS));
			m_Exp.Functions.Add("MVD", new WfcExpFunctionHandler(MVD));
			m_Exp.Functions.Add("MVS", new WfcExpFunctionHandler(MVS));
			m_Exp.Functions.Add("TZVALUE", new WfcExpFunctionHandler(TZValue));
			m_Exp.Functions.Add("TAXS", new WfcExpFunctionHandler(TaxS));
			m_Exp.Functions.Add("USQL", new WfcExpFunctionHandler(USQL));
			m_Exp.Functions.Add("ROUND", new WfcExpFunctionHandler(Round));
			m_Exp.Functions.Add("WHENIFX", new WfcExpFunctionHandler(WHENIFX));
			m_Exp.Functions.Add("WHENIFSX", new WfcExpFunctionHandler(WHENIFSX));
			m_Exp.Functions.Add("IVADJUST", new WfcExpFunctionHandler(IVAdjust));
			m_Exp.Functions.Add("IVMONEY", new WfcExpFunctionHandler(IVMoney));
			m_Exp.Functions.Add("IVTAX", new WfcExpFunctionHandler(IVTax));
			m_Exp.Functions.Add("PVL", new WfcExpFunctionHandler(PVL));
			m_Exp.Functions.Add("REGMONEY", new WfcExpFunctionHandler(RegMoney));
            m_Exp.Functions.Add("FLOOR", new WfcExpFunctionHandler(Floor));
            m_Exp.Functions.Add("KL", new WfcExpFunctionHandler(KL));
            m_Exp.Functions.Add("LIKE", new WfcExpFunctionHandler(Like));
            m_Exp.Functions.Add("ISNULL", new WfcExpFunctionHandler(IsNull));
            m_Exp.Functions.Add("SQL", new WfcExpFunctionHandler(SQL));
            m_Exp.Functions.Add("TZSVALUE", new WfcExpFunctionHandler(TZSValue));
            m_Exp.Functions.Add("WA", new WfcExpFunctionHandler(WA));
            m_Exp.Functions.Add("WAS", new WfcExpFunctionHandler(WAS));

            m_Exp.Functions.Add("SQLADD", new WfcExpFunctionHandler(SQLAdd));
            m_Exp.Functions.Add("MONTHMAXDAY", new WfcExpFunctionHandler(MONTHMAXDAY));
            m_Exp.Functions.Add("ISFIRSTDAY", new WfcExpFunctionHandler(ISFIRSTDAY));
            m_Exp.Functions.Add("ISLASTDAY", new WfcExpFunctionHandler(ISLASTDAY));
            m_Exp.Functions.Add("CALCZYKCE", new WfcExpFunctionHandler(CalcZYKCE));
            m_Exp.Functions.Add("ISHASFILL", new WfcExpFunctionHandler(IsHasFill));

            m_Exp.Functions.Add("ISHASFILLBAOXIAN", new WfcExpFunctionHandler(IsHasFillBaoxian));
            m_Exp.Functions.Add("BFVDZBLSBL", new WfcExpFunctionHandler(BFVDZBLSBL));
            m_Exp.Functions.Add("BFVDXSDBGBL", new WfcExpFunctionHandler(BFVDXSDBGBL));
            m_Exp.Functions.Add("TSHYSSYF", new WfcExpFunctionHandler(TshySsyf));

            m_Exp.Functions.Add("WJRYQNJJZZ", new WfcExpFunctionHandler(WjryQnjjZZ));
            m_Exp.Functions.Add("WJRYQNJJQS", new WfcExpFunctionHandler(WjryQnjjQS));

            m_Exp.Functions.Add("GETSPGZ", new WfcExpFunctionHandler(getSPGZ));
            m_Exp.Functions.Add("GETGSJJSL", new WfcExpFunctionHandler(GetGSJJSL));
            m_Exp.Functions.Add("GETGSWJSL", new WfcExpFunctionHandler(GetGSWJSL));
            m_Exp.Functions.Add("GETSJSL", new WfcExpFunctionHandler(GetSJSL));
            m_Exp.Functions.Add("GETTDSSL", new WfcExpFunctionHandler(GetTDSSL));
            m_Exp.Functions.Add("GETGSJJSSKCS", new WfcExpFunctionHandler(GetGSJJSSKCS));
            m_Exp.Functions.Add("GETGSWJSSKCS", new WfcExpFunctionHandler(GetGSWJSSKCS));
            m_Exp.Functions.Add("GETSJSSKCS", new WfcExpFunctionHandler(GetSJSSKCS));
            m_Exp.Functions.Add("GETTDSSSKCS", new WfcExpFunctionHandler(GetTDSSSKCS));
            m_Exp.Functions.Add("GETXSGSL", new WfcExpFunctionHandler(GetXSGsl));
        }

		//公式
		public string Expression
		{
			// Returns the normalized text held by m_Exp, not the raw string that was assigned.
			get
			{
				return m_Exp.Expression;
			}
			set
			{
				// Upper-cases the text and replaces full-width colon, comma and full stop with
				// ASCII before util.GetEncode, so the evaluator sees ASCII separators.
				string s = DoExpression(value);
				m_Exp.Expression = s;
			}
		}

		//查找指标
		public string FindBarget(string BargetID, int iRow)
		{
			// Builds the same concatenated key that SetBargetValue writes. A missing key yields
			// null rather than an empty string.
			object o = BargetList[BargetID + iRow.ToString()];
			if (o != null)
			{
				return o.ToString();
			}
			else
			{
				return null;
			}
		}
		//查找指标
		public string FindBarget(string TZName, string BargetID, int iRow)
		{
			// The TZName argument takes no part in the lookup; this overload only forwards to the
			// row-keyed lookup.
			return FindBarget(BargetID, iRow);
		}

		/// <summary>
		/// Adds the key on the first write and overwrites it afterwards, so each ID and row pair
		/// holds one value.
		/// </summary>
		public void SetBargetValue(string sValue, string BargetID, int iRow)
		{
			string s = FindBarget(BargetID, iRow);
			if (s == null)
			{
				BargetList.Add(BargetID + iRow.ToString(), sValue);
			}
			else
			{
				BargetList[BargetID + iRow.ToString()] = sValue;
			}
		}

		/// <summary>
		/// TZName is ignored, and the value is stored in the shared row-keyed table.
		/// </summary>
		public void SetBargetValue(string TZName, string sValue, string BargetID, int iRow)
		{
			SetBargetValue(sValue, BargetID, iRow);
		}

		/// <summary>
		/// Scans MVList from the last entry backwards, so the newest entry with a matching ID wins.
		/// String.CompareTo compares using the current culture rather than ordinally.
		/// </summary>
		public Barget FindBarget(string BargetID)
		{
			for (int i = MVList.Count - 1; i >= 0 ; i--)
			{
				Barget Barget = (Barget)MVList[i];
				if (Barget.CBargetId.CompareTo(BargetID) == 0)
					return Barget;
			}
			return null;
		} 
		/// <summary>
		/// Upsert: creates and appends a Barget when none matches the ID, otherwise replaces
		/// CBargetValue on the existing entry.
		/// </summary>
		public void SetBargetValue(string sValue,string BargetID)
		{	
			Barget Barget = FindBarget(BargetID);

			if (Barget == null)
			{
				Barget = new Barget();            
				Barget.CBargetId = BargetID;
				Barget.CBargetValue = sValue;
				MVList.Add(Barget);
			}  
			else
				Barget.CBargetValue = sValue;
		}
		//查找某个科目
		public AccountDetail FindSubject(string SubjectCode, string Flag)
		{
			// Requires both the code and the flag to match exactly. It scans newest-first and
			// returns null when nothing matches.
			for (int i = AccIList.Count - 1; i >= 0 ; i--)
			{
				AccountDetail Acc = (AccountDetail)AccIList[i];
				if (Acc.CAccountCode == SubjectCode && Acc.CFlag == Flag)
					return Acc;
			}
			return null;
		}
		//设置指定科目的金额
		public void SetSubjectValue(double dValue,string SubjectCode, string Flag)
		{
			// Accumulates rather than replaces: the first call stores dValue, and later calls with
			// the same code and flag add to it. For example, 100 then 50 leaves DValue at 150.
			AccountDetail Acc = FindSubject(SubjectCode, Flag);
			if (Acc == null)
			{
				Acc = new AccountDetail();
				Acc.CAccountCode = SubjectCode;
				Acc.CFlag = Flag;
				Acc.DValue = dValue;
				AccIList.Add(Acc);
			}
			else
				Acc.DValue += dValue;
		}
		//查找指定位置的Cell值
		public Cell FindCell(string cRepCode, int iPage, int iRow, int iCol)
		{
			// All four coordinates must match. Scanning backwards returns the most recently
			// appended entry when an address was set more than once.
			for (int i = CellList.Count - 1; i >= 0 ; i--) 
			{
				Cell Cell = (Cell)CellList[i];
				if (Cell.CRepCode == cRepCode && Cell.IPage == iPage && Cell.IRow == iRow && Cell.ICol == iCol)
					return Cell;
			}
			return null;
		}
		//设置Cell值
		public void SetCellValue(string cRepCode,int iPage,int iRow ,int iCol,string CellValue)
		{
			// Always appends, even when the address already exists. FindCell then returns the
			// newest value, but CellSC and CellSR add every stored copy: setting column 3 of a row
			// to "10" and then "15" makes CELLD return 15 while CELLSC for column 3 returns 25.
			Cell Cell = new Cell();
			Cell.CRepCode = cRepCode;
			Cell.IPage = iPage;
			Cell.IRow = iRow;
			Cell.ICol = iCol;
			Cell.CCellValue = CellValue;
			CellList.Add(Cell);
		}
               
		//查找TIV指标值
		public TIVBarget FindTIV(string cBargetID,string cYear, string cPeriod)
		{
			// Matches on indicator ID and year only; the cPeriod argument takes no part in the
			// comparison.
			for (int i = TIVList.Count - 1; i >= 0 ; i--) 
			{
				TIVBarget TIVBarget = (TIVBarget)TIVList[i];
				if (TIVBarget.CBargetID == cBargetID && TIVBarget.CYear == cYear)
					return TIVBarget;
			}
			return null;
		}
		//设置TIVBarget值
		public void SetTIVValue(string cBargetID,string cYear ,string cPeriod,string TIVValue)
		{
			// Appends a new entry without checking for an existing one. cPeriod is not stored on
			// the object.
			TIVBarget TIVBarget = new TIVBarget();
			TIVBarget.CBargetID = cBargetID;
			TIVBarget.CYear = cYear;
			TIVBarget.CBargetValue = TIVValue;
			TIVList.Add(TIVBarget);
		}
		//Url加密
		private string Encode(string s)
		{
			// Maps full-width punctuation to ASCII and applies util.GetEncode, the same steps as
			// DoExpression without upper-casing. String-returning handlers use it so that Result
			// can URL-decode the value and restore the full-width punctuation.
			s = s.Replace("：",":");
			s = s.Replace("，",",");
			s = s.Replace("。",".");
			s =util.GetEncode(s);
			return s;
		}
		//查找WAItem
		public WAItem FindWAItem(string WAItemName,string cEmployeeCode)
		{
			// Newest-first search on item name and employee code; returns null when either
			// differs.
			for (int i = WAList.Count - 1; i >= 0 ; i--) 
			{
				WAItem WAItem = (WAItem)WAList[i];
				if (WAItem.WAItemName  == WAItemName  && WAItem.CEmployeeCode == cEmployeeCode)
					return WAItem;
			}
			return null;
		}

		//设置WAItem值
		public void SetWAItemValue(string sValue,string WAItemName,string cEmployeeCode)
		{
			// Upsert keyed by item name and employee code; an existing item only has its value
			// replaced.
			WAItem WAItem = FindWAItem(WAItemName,cEmployeeCode);
			if (WAItem == null)
			{
				WAItem = new WAItem();            
				WAItem.CEmployeeCode = cEmployeeCode;
				WAItem.WAItemName  = WAItemName;
				WAItem.WAItemValue = sValue;
				WAList.Add(WAItem);
			}  
			else
				WAItem.WAItemValue = sValue;
		}
        //Url加密
        private string UnEncode(string s)
        {
            // URL-decodes text arguments, so formulas can carry item names, filters and summaries
            // in encoded form.
            return HttpUtility.UrlDecode(s);
        }
		private string DoExpression(string s)
		{
			// Upper-casing comes first, so function names and any quoted literals in the formula
			// become upper case before the punctuation mapping and encoding.
			s = s.ToUpper();
			s = s.Replace("：",":");
			s = s.Replace("，",",");
			s = s.Replace("。",".");
			s = util.GetEncode(s);
			return s;
		}

		//计算结果
		public object SimpleResult
		{
			// Each read runs a fresh evaluation of the current expression. String results are
			// URL-decoded without any punctuation mapping. Any exception is logged together with
			// the formula text and turned into null.
			get
			{
				try
				{
					object o = m_Exp.Eval();
					if (o is string)
					{
						return HttpUtility.UrlDecode(o.ToString());
					}
					else
					{
						return o;
					}
				}
				catch(Exception ex)
				{
					Logger.WriteLog(ex.ToString());
					Logger.WriteLog("公式错误：" + m_Exp.Expression);
					return null;
				}
			}
		}

		/// <summary>
		/// Replaces the engine's current expression as a side effect. Returns null for a numeric
		/// result of zero or more, a message for a negative number or a non-numeric type, and the
		/// exception message if evaluation throws.
		/// </summary>
		public string FormulaIsValid(string Formula)
		{
			try
			{
				m_Exp.Expression = DoExpression(Formula);
				object o = m_Exp.Eval();
				if ((o is double) || (o is decimal) || (o is int))
				{
					if (util.StrToDouble(o) < 0 )
					{
						return "不能小于零!";
					}
					else 
						return null;
				}
				else
					return "不正确的类型!";
			}
			catch(Exception e)
			{
				return e.Message;
			}
		}
		//计算结果
		public object Result
		{
			// Re-evaluates on every read, so reading it twice runs the formula twice. On failure
			// it logs and returns null.
			get
			{
				try
				{
					object o = m_Exp.Eval();
					if (o is string)
					{
						string s = o.ToString();
						// Numeric text is returned untouched, so the ASCII decimal point is not
						// turned into the full-width full stop by the mapping below.
						if (util.IsFloat(s))
						{
							return s;
						}
						// Values containing "^", such as the pair built by IVAdjust, pass through
						// undecoded so that IVMONEY and IVTAX can still split them.
						if(s.IndexOf("^")!= -1)
						{
							return s;
						}
						// Reverses Encode: it URL-decodes, then maps ASCII colon, comma and full
						// stop back to full-width, e.g. "A.B" becomes "A。B".
						s = HttpUtility.UrlDecode(s);
						s = s.Replace(":","：");
						s = s.Replace(",","，");
						s = s.Replace(".","。");
						return s;
					}
					else
					{
						return o;
					}
				}
				catch(Exception ex)
				{
					Logger.WriteLog(ex.ToString());
					Logger.WriteLog("公式错误：" + m_Exp.Expression);
					return null;
				}
			}
		}
		//第一个参数为表达式，如果为true，则返回第二个参数，否则返回第三个参数
		public object EB(params object[] opnd)
		{
			// Evaluates its first argument as a nested formula on this same engine, which
			// overwrites m_Exp.Expression. It returns true only when the result text equals "TRUE"
			// ignoring case; with no argument it returns false.
			if (opnd.Length == 1) 
			{
				return false;
			}
			string s = opnd[0].ToString();
			s = DoExpression(s);
			Expression = s;
			if (Result.ToString().ToUpper() == "TRUE") 
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		//第一个参数为表达式，计算后返回计算结果
		public object EC(params object[] opnd)
		{
			// Evaluates the first argument as a nested formula, as EB does, and converts Result
			// with util.StrToDouble. With no argument it returns 0.0.
			if (opnd.Length == 1) 
			{
				return 0.0;
			}
			string s = opnd[0].ToString();
			s = DoExpression(s);
			Expression = s;
			return util.StrToDouble(Result);
		}
		//逻辑公式
		public object EL(params object[] opnd)
		{
			// Hands the normalized text to ElriVia.ExpressionLogic.Eval instead of this engine, so
			// m_Exp keeps its current expression. A null result or a missing argument gives 0.0.
			if (opnd.Length == 1) 
			{
				return 0.0;
			}
			string s = opnd[0].ToString();
			s = DoExpression(s);
			object o = ElriVia.ExpressionLogic.Eval(s);
			if(o == null)
			{
				return 0.0;
			}
			return util.StrToDouble(o.ToString());
		}

		//两个参数，返回最大的一个
		public object MAX(params object[] opnd)
		{
			// Needs two arguments, otherwise it returns 0.0. Both operands are unboxed as double,
			// so a non-double operand throws InvalidCastException. On a tie the first operand is
			// returned.
			if (opnd.Length < 3) 
			{
				return 0.0;
			}
			double d1 = (double)opnd[0];
			double d2 = (double)opnd[1];
			if (d1 >= d2) 
			{
				return d1;
			}
			else
			{
				return d2;
			}
		}

		//两个参数，返回较小的一个
		public object MIN(params object[] opnd)
		{
			// Same argument rules as MAX; on a tie it returns the first operand.
			if (opnd.Length < 3) 
			{
				return 0.0;
			}
			double d1 = (double)opnd[0];
			double d2 = (double)opnd[1];
			if (d1 > d2) 
			{
				return d2;
			}
			else
			{
				return d1;
			}
		}

		/// <summary>
		/// Defaults the period offset to "+0" when no argument is given. AccYear is copied into a
		/// local passed by ref, so ApplicationConfig.AccYear itself is not reassigned here.
		/// </summary>
		public object CP(params object[] opnd)
		{
			string PeriodFlag = "+0";
			if (opnd.Length > 1) 
			{
				PeriodFlag = opnd[0].ToString();
			} 
            string fyear = ApplicationConfig.AccYear;
			return telnozoFormula.GetPeriodValue(ref fyear, PeriodFlag);
		}

		/// <summary>
		/// Defaults the year offset to "+0" and delegates to telnozoFormula.GetYearValue.
		/// </summary>
		public object CY(params object[] opnd)
		{
			string YearFlag = "+0";
			if (opnd.Length > 1) 
			{
				YearFlag = opnd[0].ToString();
			}
			return telnozoFormula.GetYearValue(YearFlag);
		}

		/// <summary>
		/// Optional year and period default to the current AccYear and AccPeriod, and empty strings
		/// are treated the same as missing ones. For example, TIV("X") asks telnozoFormula.TIV for
		/// X in the current year and period. The text result is Encoded.
		/// </summary>
		public object TIV(params object[] opnd)
		{
			if (opnd.Length == 1) 
			{
				return null;
			}
			string bargetId = opnd[0].ToString();
			string cYear = null;
			string cPeriod = null;
			if (opnd.Length > 2) 
			{
				cYear= opnd[1].ToString();
			}
			if (opnd.Length> 3) 
			{
				cPeriod = opnd[2].ToString();
			}
			if (util.StringIsEmpty(cYear)) 
			{
				cYear= ApplicationConfig.AccYear;
			}
			if (util.StringIsEmpty(cPeriod)) 
			{
				cPeriod = ApplicationConfig.AccPeriod;
			}
			return Encode(telnozoFormula.TIV(bargetId, cYear, cPeriod));
		}

		/// <summary>
		/// Same defaulting as TIV, but the value from telnozoFormula.TIVD is returned as is,
		/// without Encode.
		/// </summary>
		public object TIVD(params object[] opnd)
		{
			if (opnd.Length == 1) 
			{
				return null;
			}
			string bargetId = opnd[0].ToString();
			string cYear = null;
			string cPeriod = null;
			if (opnd.Length > 2) 
			{
				cYear= opnd[1].ToString();
			}
			if (opnd.Length > 3) 
			{
				cPeriod = opnd[2].ToString();
			}
			if (util.StringIsEmpty(cYear)) 
			{
				cYear= ApplicationConfig.AccYear;
			}
			if (util.StringIsEmpty(cPeriod)) 
			{
				cPeriod = ApplicationConfig.AccPeriod;
			}
			return telnozoFormula.TIVD(bargetId, cYear, cPeriod);
		}

		/// <summary>
		/// Writes the value given as the second argument. The third argument picks the target: "YN"
		/// (the default) means the next year with period 0, "PN" means the following period via
		/// util.GetNextPeriod, and any other text keeps the current year and period. For example,
		/// year N and period 5 give year N+1, period 0 under "YN". AccYear and AccPeriod must parse
		/// as integers.
		/// </summary>
		public object TIVW(params object[] opnd)
		{
			if (opnd.Length < 3) 
			{
				return null;
			}
			string bargetId = opnd[0].ToString();
			string TIVBargetValue = "";
			string YPN = "YN";

            int cYear = int.Parse(ApplicationConfig.AccYear);     
            int cPeriod = int.Parse(ApplicationConfig.AccPeriod); 
			


			if (opnd.Length > 2) 
			{
				TIVBargetValue = opnd[1].ToString();
			}
			if (opnd.Length > 3) 
			{
				YPN = opnd[2].ToString();
			}

			if (YPN == "YN") 
			{
				cYear++;
				cPeriod = 0;
			}
			else if (YPN == "PN") 
			{
				util.GetNextPeriod(ref cYear , ref cPeriod);
			} 



			telnozoFormula.TIVW(bargetId, TIVBargetValue, cYear.ToString() , cPeriod.ToString() );

			// Returns the written value exactly as it was passed in, so the formula can use it
			// directly.
			return opnd[1];
		}

		/// <summary>
		/// CS, SD, CSDV, CSCV and CSV return the current account and subject settings from
		/// ApplicationConfig without conversion.
		/// </summary>
		public object CS(params object[] opnd)
		{
			return ApplicationConfig.CurrentAccountCode;
		}

		/// <summary>
		/// True when any cached AccountDetail has the given account code, whatever its flag; false
		/// with no argument or an empty cache.
		/// </summary>
		public object VCONS(params object[] opnd)
		{
			if (opnd.Length == 1) 
			{
				return false;
			}
			string acc = opnd[0].ToString();
			if (AccIList != null && AccIList.Count > 0)
			{
				for (int i = 0; i < AccIList.Count ; i++) 
				{
					AccountDetail accD = new AccountDetail();
					accD = (AccountDetail)AccIList[i];
					if (acc.Equals(accD.CAccountCode)) 
					{
						return true;
					}
				}
			}
			return false;

		}

		/// <summary>
		/// Like VCONS, but only entries whose CFlag is "1" count.
		/// </summary>
		public object VDCONS(params object[] opnd)
		{
			if (opnd.Length == 1) 
			{
				return false;
			}
			string acc = opnd[0].ToString();
			if (AccIList != null && AccIList.Count > 0)
			{
				for (int i = 0; i < AccIList.Count ; i++) 
				{
					AccountDetail accD = new AccountDetail();
					accD = (AccountDetail)AccIList[i];
					if (acc.Equals(accD.CAccountCode) && accD.CFlag.Equals("1")) 
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Like VCONS, but only entries whose CFlag is "2" count.
		/// </summary>
		public object VCCONS(params object[] opnd)
		{
			if (opnd.Length == 1) 
			{
				return false;
			}
			string acc = opnd[0].ToString();
			if (AccIList != null && AccIList.Count > 0)
			{
				for (int i = 0; i < AccIList.Count ; i++) 
				{
					AccountDetail accD = new AccountDetail();
					accD = (AccountDetail)AccIList[i];
					if (acc.Equals(accD.CAccountCode) && accD.CFlag.Equals("2")) 
					{
						return true;
					}
				}
			}
			return false;
		}

		public object SD(params object[] opnd)
		{
			return ApplicationConfig.CurrenctAccountFlag;
		}

		public object CSDV(params object[] opnd)
		{
			return ApplicationConfig.Debit;
		}

		public object CSCV(params object[] opnd)
		{
			return ApplicationConfig.Credit;
		}

		public object CSV(params object[] opnd)
		{
			return ApplicationConfig.CurrentSubjectValue;
		}

		/// <summary>
		/// Reads the row-keyed value for ApplicationConfig.CurrentBargetRow and returns it Encoded,
		/// or "" when that row holds no value. One argument is required.
		/// </summary>
		public object BFVS(params object[] opnd)
		{
			string bargetId = opnd[0].ToString();
			string s = FindBarget(bargetId, ApplicationConfig.CurrentBargetRow);
			if (s != null)
			{
				string ss = s.ToString();
				return Encode(ss);
			}
			return "";
		}
		/// <summary>
		/// Returns one minus SysInfo.CurrentLSCBFBL, e.g. 0.3 gives 0.7. Operands are ignored.
		/// </summary>
		public object BFVDZBLSBL(params object[] opnd)
		{
            return 1 - PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentLSCBFBL;
		}
		/// <summary>
		/// Returns one minus SysInfo.CurrentXSCBFBL; operands are ignored.
		/// </summary>
		public object BFVDXSDBGBL(params object[] opnd)
		{
            return 1 - PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentXSCBFBL;
		}
		/// <summary>
		/// Numeric counterpart of BFVS: it converts the current row's value with util.StrToDouble
		/// and returns 0.0 when that row is absent.
		/// </summary>
		public object BFVD(params object[] opnd)
		{
			string bargetId = opnd[0].ToString();
			string s = FindBarget(bargetId, ApplicationConfig.CurrentBargetRow);
			if (s != null)
			{
				return util.StrToDouble(s);
			}
			return 0.0;
		}

		/// <summary>
		/// Sums the indicator over every row in BargetList. A key counts when it starts with the ID
		/// and the remainder parses as an integer: for ID "X", keys "X1" and "X12" are added, while
		/// "XA" and a bare "X" are skipped. Hashtable order does not affect the sum.
		/// </summary>
		public object BFVDS(params object[] opnd)
		{
			string bargetId = opnd[0].ToString();
			double total = 0;
			foreach (DictionaryEntry entry in BargetList)
			{
				string key = entry.Key.ToString();
				int iRow;
				if (key.StartsWith(bargetId, StringComparison.Ordinal) && int.TryParse(key.Substring(bargetId.Length), out iRow))
				{
					total += util.StrToDouble(Convert.ToString(entry.Value));
				}
			}
			return total;
		}


		/// <summary>
		/// The item name arrives URL-encoded and is decoded before the lookup for
		/// ApplicationConfig.CEmployeeCode. The value is returned through HttpUtility.UrlEncode
		/// rather than Encode, and "" is returned when the item is missing.
		/// </summary>
		public object WAS(params object[] opnd)
		{
			string WAItemName  = opnd[0].ToString();
            WAItemName = UnEncode(WAItemName);
            WAItem WAItem = FindWAItem(WAItemName, ApplicationConfig.CEmployeeCode);
			if (WAItem != null)
			{
				string ss = WAItem.WAItemValue;
				return HttpUtility.UrlEncode(ss);
			}
			return "";
		}

		/// <summary>
		/// Numeric form of WAS: it returns the decoded item's value through util.StrToDouble, or
		/// 0.0 when the item is missing.
		/// </summary>
		public object WA(params object[] opnd)
		{
			string WAItemName  = opnd[0].ToString();
            WAItemName = UnEncode(WAItemName);
            WAItem WAItem = FindWAItem(WAItemName, ApplicationConfig.CEmployeeCode);
			if (WAItem != null)
			{
				return util.StrToDouble(WAItem.WAItemValue);
			}
			return 0.0;
		}

		//第一个参数为表达式，如果为true，则返回第二个参数，否则返回第三个参数
		public object IF(params object[] opnd)
		{
			// The condition must already be a bool; it is cast, not parsed. The chosen operand is
			// returned unchanged.
			bool br= (bool)opnd[0];
			if (br == true) 
			{
				return opnd[1];
			}
			else 
			{
				return opnd[2];
			}
		}

		//第一个参数为表达式，如果为true，则返回第二个参数，否则返回第三个参数
		public object IFS(params object[] opnd)
		{
			// The condition is compared as text against "TRUE" ignoring case. The chosen branch
			// passes through util.GetEncode only, without Encode's punctuation mapping.
			string br= opnd[0].ToString();
			string whenTrue = opnd[1].ToString();
			string whenFalse = opnd[2].ToString();
			if (br.ToString().ToUpper() == "TRUE") 
			{
				return util.GetEncode(whenTrue);
			}
			else 
			{
				return util.GetEncode(whenFalse);
			}
		}

		//最后一个参数为默认值
		public object WHENIF(params object[] opnd)
		{
			// Layout is value, then (match, result) pairs, then an optional default, then the
			// extra trailing element. For WHENIF(x,"A",1,"B",2,9) Length is 7: the loop checks
			// indexes 1 and 3, and opnd[5]=9 is returned when neither matches. Without the 9,
			// Length is 6 (even) and the result is 0.0. Matching compares ToString text.
			object e = opnd[0].ToString();
			for (int i = 1; i < opnd.Length - 2 ; i+=2)
			{
				object bt1 = opnd[i];
				object tx =  opnd[i + 1];
				if (e.ToString() == bt1.ToString())
				{
					return tx;
				}
			}
			if (opnd.Length % 2 == 1)
			{
				return opnd[opnd.Length - 2];
			}
			return 0.0;
		}

		//最后一个参数为默认值
		public object WHENIFS(params object[] opnd)
		{
			// Same layout and matching as WHENIF, but the chosen result and the default are
			// Encoded, and "" replaces 0.0 when no default is given.
			string e = opnd[0].ToString();
			for (int i = 1; i < opnd.Length - 2 ; i+=2)
			{
				object bt1 = opnd[i];
				object tx =  opnd[i + 1];
				if (e.ToString() == bt1.ToString())
				{
					return Encode(tx.ToString());
				}
			}
			if (opnd.Length % 2 == 1)
			{
				return Encode(opnd[opnd.Length - 2].ToString());
			}
			return "";
		}

		//最后一个参数为默认值
		public object WHENIFX(params object[] opnd)
		{
			// Arguments are (condition, result) pairs starting at index 0, and each condition is
			// cast to bool. The first true condition wins. When none is true the result is 0.0.
			for (int i = 0; i < opnd.Length - 1 ; i+=2)
			{
				bool bCompare =  (bool)opnd[i];
				object tx =  opnd[i + 1];
				if (bCompare == true)
				{
					return tx;
				}
			}
			return 0.0;
		}

		//最后一个参数为默认值
		public object WHENIFSX(params object[] opnd)
		{
			// Same pair scan as WHENIFX, with the result Encoded and "" when nothing matches. The
			// first element is read as a condition, just like the others.
			string e = opnd[0].ToString();
			for (int i = 0; i < opnd.Length - 1 ; i+=2)
			{
				bool bCompare =  (bool)opnd[i];
				object tx =  opnd[i + 1];
				if (bCompare == true)
				{
					return Encode(tx.ToString());
				}
			}
			return "";
		}
		//string字符串截取函数
		//SUBSTRING(str, indexstart, numout)
		// str为字符串， indexstart为开始字符位置
		// numout为截取字符数量
		public object SubString(params object[] opnd)
		{
			// Index is zero-based and the length defaults to the rest of the string: ("ABCDEF",2)
			// gives "CDEF" and ("ABCDEF",1,3) gives "BCD". An out-of-range index or count throws,
			// which Result logs and turns into null.
			if (opnd.Length < 3)
				return "";
			string Str = opnd[0].ToString();
			if (util.StringIsEmpty(Str))
				return "";
			int index = util.StrToInt(opnd[1].ToString());
			int numout = Str.Length - index;;
			if (opnd.Length > 3)
				numout = util.StrToInt(opnd[2].ToString());
			return Encode(Str.Substring(index, numout));
		}

		public object CellValue(params object[] opnd)
		{
			if (opnd.Length == 0) 
			{
				return 0.00M;
			}
			if (opnd.Length == 2) 
			{
				int iRow =  int.Parse(opnd[0].ToString());
				int iCol = int.Parse(opnd[1].ToString());
				int iPage = ApplicationConfig.PageNumber;
			}
			if (opnd.Length == 3) 
			{
				int iRow =  int.Parse(opnd[0].ToString());
				int iCol = int.Parse(opnd[1].ToString());
				int iPage = int.Parse(opnd[2].ToString());
				for (int i = 0; i < CellList.Count ; i++) 
				{
					Cell cell = (Cell)CellList[i];
					if (iRow.Equals(cell.IRow) && iCol.Equals(cell.ICol) && iPage.Equals(cell.IPage)) 
					{
						return util.StrToFloat(cell.CCellValue.ToString());
					}
				}
			}
			return 0.00M;
		}

		/// <summary>
		/// TAXCODE, ENPNAME, ENPADDR, REGADDR and ENPTYPE return Encoded text from telnozoFormula.
		/// </summary>
		public object TaxCode(params object[] opnd)
		{
			return Encode(telnozoFormula.TaxCode());
		}

		public object EnpName(params object[] opnd)
		{
			return Encode(telnozoFormula.EnpName());
		}

		public object EnpAddr(params object[] opnd)
		{
			return Encode(telnozoFormula.EnpAddr());
		}

		public object RegAddr(params object[] opnd)
		{
			return Encode(telnozoFormula.RegAddr());
		}

		public object EnpType(params object[] opnd)
		{
			return Encode(telnozoFormula.EnpType());

		}

		/// <summary>
		/// POSTCODE, BANK, BANKCODE, LAWP, TELE, REGMONEY and RM return telnozoFormula values
		/// without Encode.
		/// </summary>
		public object PostCode(params object[] opnd)
		{
			return telnozoFormula.PostCode();
		}

		public object Bank(params object[] opnd)
		{
			return telnozoFormula.Bank();
		}

		public object BankCode(params object[] opnd)
		{
			return telnozoFormula.BankCode();
		}
		public object LawP(params object[] opnd)
		{
			return telnozoFormula.LawP();
		}

		public object Tele(params object[] opnd)
		{
			return telnozoFormula.Tele();
		}


		public object RegMoney(params object[] opnd)
		{
			return telnozoFormula.RegMoney();
		}

		public object RM(params object[] opnd)
		{
			return telnozoFormula.RM();
		}
		//第一个参数是科目代码，
		//第二个参数是子目代码，
		//第三个参数是余额方向， 取值：D  借方，C  贷方，E 余方 默认为E。
		//第四个参数是计算的年度， 默认为当前年
		//第五个参数是计算的计算的起始期间，默认为当前期间
		//第六个参数是计算的计算的截止期间，默认为当前期间
		//比如：算5001第5期余额
		//GLACCT("2001","","E","","5","5")
		public object GLACCT(params object[] opnd)
		{
			// The length guards read only the arguments actually supplied. An empty account code
			// short-circuits to 0.0. Empty direction, year and periods fall back to "E", AccYear
			// and AccPeriod. In the sample call the empty year becomes AccYear, and periods "5" to
			// "5" are kept.
			string AccountCode = null;
			string SecAccCode = null;
			string DValue = null;
			string cYear = null;
			string StartPeriod = null;
			string EndPeriod = null;
			if (opnd.Length > 1) 
			{
				AccountCode  = opnd[0].ToString();
			}
			if (opnd.Length > 2) 
			{
				SecAccCode = opnd[1].ToString();
			}
			if (opnd.Length > 3) 
			{
				DValue = opnd[2].ToString();
			}
			if (opnd.Length > 4) 
			{
				cYear= opnd[3].ToString();
			}
			if (opnd.Length > 5) 
			{
				StartPeriod = opnd[4].ToString();
			}
			if (opnd.Length > 6) 
			{
				EndPeriod = opnd[5].ToString();
			}
			if (util.StringIsEmpty(AccountCode)) 
			{
				return 0.0;
			}
			if (util.StringIsEmpty(DValue)) 
			{
				DValue = "E";
			}
			if (util.StringIsEmpty(cYear)) 
			{
				cYear= ApplicationConfig.AccYear;
			}
			if (util.StringIsEmpty(StartPeriod)) 
			{
				StartPeriod = ApplicationConfig.AccPeriod;
			}
			if (util.StringIsEmpty(EndPeriod)) 
			{
				EndPeriod = ApplicationConfig.AccPeriod;
			}
			
			return telnozoFormula.GLACCT(AccountCode, SecAccCode, DValue, cYear, StartPeriod, EndPeriod);
		}

		//第一个参数是科目代码，
		//第二个参数是计算方向， 取值：D  借方，C  贷方。默认为D。
		//第三个参数是计算的年度， 默认为当前年
		//第四个参数是计算的起始期间，默认为当前期间
		//第五个参数是计算的截止期间，默认为当前期间
		//比如：算2001科目下借方合计
		//TAXBARGET("2001","D","","")
		public object TAXBARGET(params object[] opnd)
		{
			// The optional sixth argument sOther is passed straight through. The direction
			// defaults to "D", not "E" as in GLACCT.
			string AccountCode = null;
			string DValue = null;
			string cYear = null;
			string StartPeriod = null;
			string EndPeriod = null;
			string sOther = null;
			if (opnd.Length > 1) 
			{
				AccountCode  = opnd[0].ToString();
			}
			if (opnd.Length > 2) 
			{
				DValue = opnd[1].ToString();
			}
			if (opnd.Length > 3) 
			{
				cYear= opnd[2].ToString();
			}
			if (opnd.Length > 4) 
			{
				StartPeriod = opnd[3].ToString();
			}
			if (opnd.Length > 5) 
			{
				EndPeriod = opnd[4].ToString();
			}
			if (opnd.Length > 6) 
			{
				sOther = opnd[5].ToString();
			}
			
			//第一个参数为空
			if (util.StringIsEmpty(AccountCode)) 
			{
				return 0.0;
			}
			//第二个参数为空
			if (util.StringIsEmpty(DValue)) 
			{
				DValue = "D";
			}
			//第三个参数为空
			if (util.StringIsEmpty(cYear)) 
			{
				cYear= ApplicationConfig.AccYear;
			}
			//第四个参数为空
			if (util.StringIsEmpty(StartPeriod)) 
			{
				StartPeriod = ApplicationConfig.AccPeriod;
			}
			//第五个参数为空
			if (util.StringIsEmpty(EndPeriod)) 
			{
				EndPeriod = ApplicationConfig.AccPeriod;
			}
			return telnozoFormula.TAXBARGET(AccountCode, DValue, cYear, StartPeriod, EndPeriod, sOther);
		}


		public object Date(params object[] opnd)
		{
			// With no argument it returns today's date. Otherwise it works from AccYear and
			// AccPeriod: the quarter is (month-1)/3+1, so month 8 gives quarter 3, SQ starts in
			// month 7, and EQ ends on the last day of month 9. Unrecognized codes also return
			// today's date.
			if (opnd.Length == 1)
			{
				return Encode(DateTime.Now.ToString("yyyy-MM-dd"));
			}
			string s = opnd[0].ToString();
			int intYear = int.Parse(ApplicationConfig.AccYear);
			int intMonth = int.Parse(ApplicationConfig.AccPeriod);
			int intQ = (intMonth - 1) / 3 + 1;
			if (s == "SY")
				return Encode(new System.DateTime(intYear, 1, 1).ToString("yyyy-MM-dd"));	
			if (s == "LSY")
			{
				return Encode(new System.DateTime(intYear - 1, 1, 1).ToString("yyyy-MM-dd"));			      
			}
			if (s == "SM")
			{
				return Encode(new System.DateTime(intYear, intMonth, 1).ToString("yyyy-MM-dd"));
			}
			if (s == "SQ")
			{
				// This branch returns a DateTime value, whereas the other date codes return
				// Encoded "yyyy-MM-dd" text.
				return new System.DateTime(intYear, (intQ - 1) * 3 + 1, 1);
			}
			if (s == "EY")
			{
				return Encode(new System.DateTime(intYear, 12, 31).ToString("yyyy-MM-dd"));
			}
			if (s == "LEY")
			{
				return Encode(new System.DateTime(intYear - 1, 12, 31).ToString("yyyy-MM-dd"));
			}
			if (s == "EQ")
			{
				
				int DayOfM = System.DateTime.DaysInMonth(intYear,(intQ - 1) * 3 + 3);
				return Encode(new System.DateTime(intYear,(intQ - 1) * 3 + 3 , DayOfM).ToString("yyyy-MM-dd"));
			}
			if (s == "EM")
			{
				int DayOfM = System.DateTime.DaysInMonth(intYear,intMonth);
				return Encode(new System.DateTime(intYear,intMonth,DayOfM).ToString("yyyy-MM-dd"));
			}
			if (s == "YY")
			{
				return Encode(ApplicationConfig.AccYear + "年");
			}
			if (s == "QQ")
			{
				return Encode(intQ.ToString()+"季");
			}
			if (s == "MM")
			{
				return Encode(ApplicationConfig.AccPeriod + "月");
			}
			// Y, Q, M, QY and QM return plain values without Encode, unlike the labelled forms
			// such as YY and QQ.
			if (s == "Y")
			{
				return ApplicationConfig.AccYear;
			}
			if (s == "Q")
			{
				return intQ.ToString();
			}
			if (s == "M")
			{
				return ApplicationConfig.AccPeriod;
			}
			if (s == "YQ")
			{
				return Encode(intYear.ToString() + "年" + intQ.ToString() + "季");
			}
			if (s == "YM")
			{
				return Encode(intYear.ToString() + "年" + intMonth.ToString() + "月");
			}
			if (s == "QYY")
			{
				return Encode(ApplicationConfig.StartAccYear + "年");
			}
			if (s == "QMM")
			{
				return Encode(ApplicationConfig.StartAccPeriod + "月");
			}
			if (s == "QY")
			{
				return ApplicationConfig.StartAccYear;
			}
			if (s == "QM")
			{
				return ApplicationConfig.StartAccPeriod;
			}
			if (s == "QYM")
			{
				return Encode(ApplicationConfig.StartAccYear + "年"  + ApplicationConfig.StartAccPeriod + "月");
			}
			// Steps back one period with util.GetPriorPeriod and returns only the year (YP) or the
			// period (MP) of the result.
			if (s == "YP" || s == "MP")
			{
				int StartYear = int.Parse(ApplicationConfig.AccYear);
				int StartPeriod = int.Parse(ApplicationConfig.AccPeriod);
				util.GetPriorPeriod(ref StartYear,ref StartPeriod);
				if (s == "YP") 
				{
					return StartYear.ToString();
				}
				else if (s == "MP")
				{
					return StartPeriod.ToString();
				}
			}
			else if (s == "YN" || s == "MN")
			{
				// Steps forward one period with util.GetNextPeriod and returns its year (YN) or
				// period (MN).
				int EndYear = int.Parse(ApplicationConfig.AccYear);
				int EndPeriod = int.Parse(ApplicationConfig.AccPeriod);
				util.GetNextPeriod(ref EndYear,ref EndPeriod);
				if (s == "YN") 
				{
					return EndYear.ToString();
				}
				else if (s == "MN")
				{
					return EndPeriod.ToString();
				}
			}

			return  Encode(DateTime.Now.ToString("yyyy-MM-dd"));

		}




		/// <summary>
		/// Accepts (row, col), (page, row, col) or (report, page, row, col); missing report and
		/// page default to ApplicationConfig. A cached Cell wins and is Encoded. Otherwise FCell is
		/// read in column, row, page order, and that value is returned without Encode and without
		/// the report code. Any other argument count returns "".
		/// </summary>
		public object CellS(params object[] opnd)
		{
			string RepCode = ApplicationConfig.RepCode;
			int PageNumber = ApplicationConfig.PageNumber;
			int Row = -1;
			int Col = -1;
			if (opnd.Length == 3)
			{
				Row = int.Parse(opnd[0].ToString());
				Col = int.Parse(opnd[1].ToString());
				Cell cell = FindCell(RepCode, PageNumber, Row, Col );
				if (cell != null ) 
				{
					return Encode(cell.CCellValue);
				}
				else
					return FCell.GetCellString(Col , Row, PageNumber);
			}
			else if  (opnd.Length == 4)
			{
				PageNumber = int.Parse(opnd[0].ToString());
				Row = int.Parse(opnd[1].ToString());
				Col = int.Parse(opnd[2].ToString());
				Cell cell = FindCell(RepCode, PageNumber, Row, Col );
				if (cell != null ) 
				{
					return Encode(cell.CCellValue);
				}
				else
					return FCell.GetCellString(Col , Row, PageNumber);
			}
			else if  (opnd.Length == 5)
			{
				RepCode = opnd[0].ToString();
				PageNumber = int.Parse(opnd[1].ToString());
				Row = int.Parse(opnd[2].ToString());
				Col = int.Parse(opnd[3].ToString());
				Cell cell = FindCell(RepCode, PageNumber, Row, Col );
				if (cell != null ) 
				{
					return Encode(cell.CCellValue);
				}
				else
					return FCell.GetCellString(Col , Row, PageNumber);
			}
			return "";
		}

		/// <summary>
		/// Same argument shapes and lookup order as CELLS, returning a double. The FCell fallback
		/// uses GetCellDouble, and any other argument count yields 0.0.
		/// </summary>
		public object CellD(params object[] opnd)
		{
			string RepCode = ApplicationConfig.RepCode;
			int PageNumber = ApplicationConfig.PageNumber;
			int Row = -1;
			int Col = -1;
		
			if (opnd.Length == 3)
			{
				Row = int.Parse(opnd[0].ToString());
				Col = int.Parse(opnd[1].ToString());
				Cell cell = FindCell(RepCode, PageNumber, Row, Col );
				if (cell != null ) 
				{
					return util.StrToDouble(cell.CCellValue);
				}
				else
					return FCell.GetCellDouble(Col, Row, PageNumber);
			}
			else if  (opnd.Length == 4)
			{
				PageNumber = int.Parse(opnd[0].ToString());
				Row = int.Parse(opnd[1].ToString());
				Col = int.Parse(opnd[2].ToString());
				Cell cell = FindCell(RepCode, PageNumber, Row, Col );
				if (cell != null ) 
				{
					return util.StrToDouble(cell.CCellValue);
				}
				else
					return FCell.GetCellDouble(Col, Row, PageNumber);
			}
			else if  (opnd.Length == 5)
			{
				RepCode = opnd[0].ToString();
				PageNumber = int.Parse(opnd[1].ToString());
				Row = int.Parse(opnd[2].ToString());
				Col = int.Parse(opnd[3].ToString());
				Cell cell = FindCell(RepCode, PageNumber, Row, Col );
				if (cell != null ) 
				{
					return util.StrToDouble(cell.CCellValue);
				}
				else
					return FCell.GetCellDouble(Col, Row, PageNumber);
			}
			return 0.0;
		}

		/// <summary>
		/// Sums one column of the current report and page over cached CellList entries only; FCell
		/// is not consulted. A non-integer or missing column gives 0.0, and duplicated addresses
		/// are counted once per stored entry.
		/// </summary>
		public object CellSC(params object[] opnd)
		{
			string RepCode = ApplicationConfig.RepCode;
			int PageNumber = ApplicationConfig.PageNumber;
			
			if (opnd.Length < 2)
			{
				return 0.0;
			}

			int Col = -1;
			
            try
            {
                Col = int.Parse(opnd[0].ToString());
            }
            catch
            {
                return 0.0;
            }

			double total = 0;
			for (int i = 0; i < CellList.Count; i++) 
			{
				Cell cell = (Cell)CellList[i];
				if (cell.CRepCode == RepCode && cell.IPage == PageNumber && cell.ICol == Col)
				{
					double iValue = util.StrToDouble(cell.CCellValue);
					total += iValue;
				}
			}
			return total;
		}

		/// <summary>
		/// Row counterpart of CELLSC, with the same current report and page filter and the same 0.0
		/// results for a bad or missing argument.
		/// </summary>
		public object CellSR(params object[] opnd)
		{
			string RepCode = ApplicationConfig.RepCode;
			int PageNumber = ApplicationConfig.PageNumber;
			
			if (opnd.Length < 2)
			{
				return 0.0;
			}

			int Row = -1;
			
			try
			{
				Row = int.Parse(opnd[0].ToString());
			}
			catch
			{
				return 0.0;
			}
			double total = 0;
			for (int i = 0; i < CellList.Count; i++) 
			{
				Cell cell = (Cell)CellList[i];
				if (cell.CRepCode == RepCode && cell.IPage == PageNumber && cell.IRow == Row)
				{
					double iValue = util.StrToDouble(cell.CCellValue);
					total += iValue;
				}
			}
			return total;
		}

		/// <summary>
		/// Returns "" with no argument; otherwise it passes the account code to
		/// telnozoFormula.RecordVS and Encodes the result.
		/// </summary>
		public object RecordVS(params object[] opnd)
		{
			if (opnd.Length <= 1) 
			{
				return "";
			}
			else 
			{
				string AccountCode = opnd[0].ToString();
				return Encode(telnozoFormula.RecordVS(AccountCode));
			}
		}
		/// <summary>
		/// Numeric form: it returns telnozoFormula.RecordVD for the account code, or 0.0 with no
		/// argument.
		/// </summary>
		public object RecordVD(params object[] opnd)
		{
			if (opnd.Length <= 1) 
			{
				return 0.0;
			}
			else 
			{
                string AccountCode = opnd[0].ToString();
                return telnozoFormula.RecordVD(AccountCode);
			}
		}

		/// <summary>
		/// Positional arguments: account code, summary, AccookCode, filter, order-by, Vorc, and the
		/// return field at index 6. Summary, AccookCode and the return field are URL-decoded.
		/// Optional indexes 7 to 9 are year, clYear and clPeriod; empty ones fall back to
		/// ApplicationConfig. Fewer than six elements give an empty ArrayList.
		/// </summary>
		public object Record(params object[] opnd)
		{
			if (opnd.Length < 6) 
			{
				return new ArrayList();
			}
			string AccountCode = opnd[0].ToString();
			string Summary = opnd[1].ToString();
		    Summary = UnEncode(Summary);
			string AccookCode = opnd[2].ToString();
            string sReturn = opnd[6].ToString();
            AccookCode = UnEncode(AccookCode);
            string FilterString = opnd[3].ToString();
			string Orderby = opnd[4].ToString();
			string Vorc = opnd[5].ToString();
			sReturn = UnEncode(sReturn);
			string cYear = ApplicationConfig.AccYear;
			string clYear = null;
			string clPeriod = null;
			if (opnd.Length > 7) 
			{
				cYear= opnd[7].ToString();
			}
			if (opnd.Length > 8) 
			{
				clYear = opnd[8].ToString();
			}
			if (opnd.Length > 9) 
			{
				clPeriod = opnd[9].ToString();
			}
			if (util.StringIsEmpty(cYear)) 
			{
				cYear= ApplicationConfig.AccYear;
			}
			if (util.StringIsEmpty(clYear)) 
			{
				clYear = ApplicationConfig.AccPeriod;
			}
			if (util.StringIsEmpty(clPeriod)) 
			{
				clPeriod = ApplicationConfig.AccPeriod;
			}
			return telnozoFormula.Record(AccountCode, Summary, AccookCode, FilterString, Orderby, Vorc, sReturn, cYear, clYear, clPeriod);
		}

		/// <summary>
		/// Parses a number and treats a trailing "%" as a percentage: "15%" gives 0.15 and "0.2"
		/// gives 0.2. No argument gives 0.0.
		/// </summary>
		public object PTD(params object[] opnd)
		{
			if (opnd.Length > 1)
			{
				string s = opnd[0].ToString();
				//如果由百分数
				if (s.EndsWith("%"))
				{
					s = s.Substring(0, s.Length - 1);
					double ds = util.StrToDouble(s);
					return ds / 100.0;
				}
				else
					return util.StrToDouble(s);
			}
			return 0.0;
		}

		/// <summary>
		/// Mutates and returns the first list. The second list's elements from index 2 onward are
		/// appended, skipping the server and component names that SQL places at indexes 0 and 1.
		/// </summary>
		public object SQLAdd(params object[] opnd)
		{
			IList IListR = (IList)opnd[0];
			IList IListP = (IList)opnd[1];
            for (int i = 2; i < IListP.Count; i++)
            {
                IListR.Add(IListP[i]);
            }
			return IListR;
		}
		//绝对值函数
		public object Abs(params object[] opnd)
		{
			// Converts any operand through its text, so numeric strings are accepted as well as
			// doubles.
			double d = util.StrToDouble(opnd[0].ToString());
			return Math.Abs(d);
		}

		///以下代码为税务报表才有效的功能
		public object BDVD(params object[] opnd)
		{
			// Reads the public instance property named "F" plus the argument from
			// ApplicationConfig.TZObject, ignoring case; code "X1" reads property FX1. A
			// reflection failure is logged and gives 0.0, and a null value also gives 0.0.
			string EleCode = "F" + opnd[0].ToString();
			object InfoValue = null;
			try
			{
				InfoValue = ApplicationConfig.TZObject.GetType().InvokeMember(EleCode,BindingFlags.Instance|BindingFlags.GetProperty|BindingFlags.Public|BindingFlags.IgnoreCase,null,ApplicationConfig.TZObject,null);
			}
			catch
			{
				Logger.WriteLog( EleCode + "设置不正确！");
				return 0.0;
			}
			if (InfoValue == null)
				return 0.0;
			else
				return util.StrToDouble(InfoValue.ToString());
		}

		public object BDVS(params object[] opnd)
		{
			// String form of BDVD. A reflection failure still returns 0.0 (a double), while a null
			// property value gives "".
			string EleCode = "F" + opnd[0].ToString();
			object InfoValue = null;
			try
			{
				InfoValue = ApplicationConfig.TZObject.GetType().InvokeMember(EleCode,BindingFlags.Instance|BindingFlags.GetProperty|BindingFlags.Public|BindingFlags.IgnoreCase,null,ApplicationConfig.TZObject,null);
			}
			catch
			{
				Logger.WriteLog( EleCode + "设置不正确！");
				return 0.0;
			}
			if (InfoValue == null)
				return "";
			else
				return InfoValue.ToString();
		}

		/// <summary>
		/// Looks the ID up in MVList and converts its value to a number. A missing entry or no
		/// argument gives 0.0.
		/// </summary>
		public object MVD(params object[] opnd)
		{
			if (opnd.Length < 2) 
			{
				return 0.0;
			}
			string bargetId = opnd[0].ToString();
			Barget b = FindBarget(bargetId);
			double total = 0;
			if (b != null)
			{
				total = util.StrToDouble(b.CBargetValue);
			}
			return total;
		}
        /*
        selectstr=Eval('SQL(USRServerList,USRComList,select USRInfo from USRMsg where USRID=123 order by USRServer)')
        */
        public object SQL(params object[] opnd)
        {
            // Result layout is [server, component name, one string per row]. The query must expose
            // a column aliased SData. At least three arguments are needed, otherwise an empty list
            // comes back. SQLADD relies on this layout.
            IList IListR = new ArrayList();

            if (opnd.Length < 4)
                return IListR;

            string IListServer = opnd[0].ToString();
            string IListComName = opnd[1].ToString();
            string sSQL = opnd[2].ToString();

            IListR.Add(IListServer);
            IListR.Add(IListComName);

            IDataReader dr = Connection.ExecuteReader(sSQL);
            while (dr.Read())
            {
                IListR.Add(DataUtil.FieldString(dr["SData"]));
            }
            dr.Close();
            return IListR;
        }
		/// <summary>
		/// String form of MVD: the MVList value is Encoded, and "" is returned when the entry or
		/// the argument is missing.
		/// </summary>
		public object MVS(params object[] opnd)
		{
			if (opnd.Length < 2) 
			{
				return "";
			}
			string bargetId = opnd[0].ToString();
			Barget b = FindBarget(bargetId);
			string total = "";
			if (b != null)
			{
				total = b.CBargetValue;
			}
			return Encode(total);
		}

		/// <summary>
		/// Two modes. With fewer than four arguments it builds a single sum(field) query with the
		/// optional decoded filter. Otherwise it selects the raw field filtered by the year
		/// argument (quotes doubled, AccYear when empty), the current EnpInfoID, the filter and a
		/// direction ("DC" or "D" select '1', "CD" or "C" select '2'), and adds the rows up on the
		/// client. Every returned DData is added into SumValue.
		/// </summary>
		public object TZSValue(params object[] opnd)
		{
			string TableName = opnd[0].ToString();
			string SumField = opnd[1].ToString();
            string Filter = opnd[2].ToString();
            Filter = UnEncode(Filter);

			string SQLString = "";
			string Direction = "";
			double SumValue = 0;
			if (opnd.Length < 5) 
			{
				SQLString = "select sum(" + SumField + ") as DData  from " + TableName;
				if (!util.StringIsEmpty(Filter)) 
				{
					SQLString = SQLString + " where  " + Filter;
				}
			}
			else 
			{
				string ayear = opnd[4].ToString().Replace("'", "''");
				string sFlag = opnd[3].ToString();
                if (sFlag == "DC")
                    Direction = " bDirection = '1'";
                else if (sFlag == "CD")
                    Direction = " bDirection = '2'";
                else if (sFlag == "D")
                    Direction = " bDirection = '1'";
                else if (sFlag == "C")
                    Direction = " bDirection = '2'";
				string year = opnd[4].ToString();
				string period = opnd[5].ToString();
				if ( util.StringIsEmpty(ayear) )
					ayear = ApplicationConfig.AccYear;
				if ( util.StringIsEmpty(year) )
					year = ApplicationConfig.AccPeriod;
				if ( util.StringIsEmpty(period) )
					period = ApplicationConfig.AccPeriod;
				SQLString = SQLString + "select " + SumField + " as DData  from " + TableName;
				SQLString = SQLString + " where cYear = '" + ayear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
				if (!util.StringIsEmpty(Filter)) 
				{
					SQLString = SQLString + " and " + Filter;
				}
				if (!util.StringIsEmpty(Direction)) 
				{
					SQLString = SQLString + " and " + Direction;
				}
			}
		
			IDataReader o = Connection.ExecuteReader(SQLString);

			while (o.Read())
			{
				SumValue += DataUtil.FieldDouble(o["DData"]);
			}
			o.Close();
			return SumValue;
		}

        /// <summary>
        /// Same query building as TZSVALUE, except that the per-year mode also uses sum() in SQL.
        /// The single value comes from DataUtil.GetDFromSQL.
        /// </summary>
        public object TZValue(params object[] opnd)
        {
            string TableName = opnd[0].ToString();
            string SumField = opnd[1].ToString();
            string Filter = opnd[2].ToString();
            Filter = UnEncode(Filter);

            string SQLString = "";
            string Direction = "";
            if (opnd.Length < 5)
            {
                SQLString = "select sum(" + SumField + ") as DData  from " + TableName;
                if (!util.StringIsEmpty(Filter))
                {
                    SQLString = SQLString + " where  " + Filter;
                }
            }
            else
            {
                string ayear = opnd[4].ToString().Replace("'", "''");
                string sFlag = opnd[3].ToString();
                if (sFlag == "DC")
                    Direction = " bDirection = '1'";
                else if (sFlag == "CD")
                    Direction = " bDirection = '2'";
                else if (sFlag == "D")
                    Direction = " bDirection = '1'";
                else if (sFlag == "C")
                    Direction = " bDirection = '2'";
                string year = opnd[4].ToString();
                string period = opnd[5].ToString();
                if (util.StringIsEmpty(ayear))
                    ayear = ApplicationConfig.AccYear;
                if (util.StringIsEmpty(year))
                    year = ApplicationConfig.AccPeriod;
                if (util.StringIsEmpty(period))
                    period = ApplicationConfig.AccPeriod;
                SQLString = SQLString + "select sum(" + SumField + ") as DData  from " + TableName;
                SQLString = SQLString + " where cYear = '" + ayear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
                if (!util.StringIsEmpty(Filter))
                {
                    SQLString = SQLString + " and " + Filter;
                }
                if (!util.StringIsEmpty(Direction))
                {
                    SQLString = SQLString + " and " + Direction;
                }
            }

            return DataUtil.GetDFromSQL(SQLString);
        }

		/// <summary>
		/// Loads the stored formula text for the indicator code in AccYear and runs it through
		/// util.A2. It evaluates that text on the shared ExpressionEngine, which replaces that
		/// engine's current expression. A null Result falls back to parsing the stored text as a
		/// number. Result is read twice, so the formula is evaluated twice.
		/// </summary>
		public object TaxS(params object[] opnd)
		{
			string bargetCode = opnd[0].ToString();
			if (util.StringIsEmpty(bargetCode))
			{
				return 0.0;
			}
			string sSql = "select CFormulaSql as SData from FT_BusModal_Barget where cYear = '" + ApplicationConfig.AccYear + "' and cBargetCode = '" + bargetCode.Replace("'", "''") + "'";
			string s = DataUtil.GetSFromSQL(sSql);
			//公式审核，只用判断关键字是否存在即可，公式计算暂时不判断是否是正确值
			string ss=s;
			if (!util.StringIsEmpty(ss))
			{
				util.A2(s,ref ss);
			}
			ExpressionEngine.Expression = ss;

			if (ExpressionEngine.Result == null ) 
			{
				return util.StrToDouble(s);
			}
			else
				return util.StrToDouble(ExpressionEngine.Result.ToString());
		}

		/// <summary>
		/// Runs the first argument as a non-query command through DataProviderService and always
		/// returns "", so the formula is used only for its database side effect.
		/// </summary>
		public object USQL(params object[] opnd)
		{
			 if (opnd.Length < 2) 
			{
				return "";
			}
			string sSql = opnd[0].ToString();
		    DataProviderService srv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
			//USQL(update tejzb set dclrdate=getdate() where cyear='2004'  and cperiod='4' and modid='FIXASSET' and cbarget like 'F02_' and cbarget='F02002')
            srv.ExcuteCommandWithNonData(sSql);
			return "";
		}
		//Round(工资总和，3) 计算工资总和，引用到小数点后第三位,默认为两位
		public object Round(params object[] opnd)
		{
			// With one argument it rounds to two decimals; a second argument sets the digit count.
			// Midpoints round away from zero: 1.125 gives 1.13, where the default to-even rounding
			// would give 1.12. The value must be a boxed double.
			if (opnd.Length < 3)
			{
				double iValue = (double)opnd[0];
				return Math.Round(iValue, 2, MidpointRounding.AwayFromZero);
			}
			else if  (opnd.Length  < 4)
			{
				double iValue = (double)opnd[0];
				int iPos = Convert.ToInt32(opnd[1]);
				return Math.Round(iValue, iPos, MidpointRounding.AwayFromZero);
			}
			return 0.0;
		}

		public object IVAdjust(params object[] opnd)
		{
            
            #region SP3规则变更
            // Starts from the two operands' sum and consumes rows from four tables ordered by
            // DData1, subtracting each DData. Once the running total goes negative, the overshoot
            // is divided by (1-DData2) and multiplied by DData2 into the first total and by DData1
            // into the second. Each later row contributes its whole DData the same way. With 100
            // and rows (DData 80) then (DData 50, DData2 0.5, DData1 0.3), the total goes 20, then
            // -30, giving "30^18".
            double iValue = (double)opnd[0];
			double iOthers = (double)opnd[1];

			string sSql;
			sSql = "select DData1,DData2,DData from (select F13101001002 as DData1,F13101001003 as DData2,F13101001010 as DData from T13101001 where F13101001004 = 1 and cYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
			sSql = sSql + " union select F13113002005 as DData1,F13113002006  as DData2,F13113002015 as DData from T13113002 where F13113002004 = 1 and cYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
			sSql = sSql + " union select F13503002005 as DData1,F13503002006 as DData2,F13503002015 as DData from T13503002 where F13503002004 = 1 and  cYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
			sSql = sSql + " union select F13503003005 as DData1,F13503003006 as DData2,F13503003015 as DData from T13503003 where F13503003004 = 1 and cYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString() + ") as A ";
			sSql = sSql + " order by A.DData1";

			IDataReader dr = Connection.ExecuteReader(sSql);
			double total1 = iValue + iOthers;
			double minValue = 0;
			double minValue2 = 0;
			while (dr.Read())
			{
				if (total1 >= 0)
				{
					total1 -= util.StrToDouble(dr["DData"]);
					if (total1 < 0)
					{
						double AAA1 = Math.Abs(total1);
						minValue += AAA1 / (1 - util.StrToDouble(dr["DData2"])) * util.StrToDouble(dr["DData2"]);
						minValue2 += AAA1 / (1 - util.StrToDouble(dr["DData2"])) * util.StrToDouble(dr["DData1"]);
					}
				}
				else
				{
					minValue += util.StrToDouble(dr["DData"]) / (1 - util.StrToDouble(dr["DData2"])) * util.StrToDouble(dr["DData2"]);
					minValue2 += util.StrToDouble(dr["DData"]) / (1 - util.StrToDouble(dr["DData2"])) * util.StrToDouble(dr["DData1"]);
				}

			}
			dr.Close();
			// Returns both totals joined by "^"; Result passes such text through unchanged so
			// IVMONEY and IVTAX can split it.
			return minValue.ToString() + "^" + minValue2.ToString();

            #endregion
		}

		/// <summary>
		/// Returns the part before "^" of an IVAdjust pair as a number.
		/// </summary>
		public object IVMoney(params object[] opnd)
		{
			string sValue = opnd[0].ToString();
			
			string[] sSpilt = null;
			sSpilt = sValue.Split('^');
			return util.StrToDouble(sSpilt[0]);
		}

		/// <summary>
		/// Returns the part after "^"; the text must contain "^", or indexing the split array
		/// throws.
		/// </summary>
		public object IVTax(params object[] opnd)
		{
			string sValue = opnd[0].ToString();
		
			string[] sSpilt = null;
			sSpilt = sValue.Split('^');
			return util.StrToDouble(sSpilt[1]);
			
		}

		public object PVL(params object[] opnd)
		{
			// The threshold is the operand times 10000 times 0.5. Rows are read in IID order, and
			// only rows whose F13511005002 is true add their F13511005003 to the running total.
			// While that total is within the threshold, each row adds min(F006,
			// F003*F005/360*F004). The first row that crosses it adds only the part under the
			// threshold; later rows add nothing. For operand 2 (threshold 10000), flagged rows of
			// 6000 and 8000 at F005 0.05 and F004 180 give 150, then (10000-6000)*0.05/360*180 =
			// 100, for 250 in total.
			double iMoney = util.StrToDouble(opnd[0].ToString());

			string sSql;
			sSql = "select * from T13511005 where CYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
			sSql = sSql + " order by IID";

			IDataReader dr = Connection.ExecuteReader(sSql);
			double total1 = 0;
			double total2 = 0;
			bool bF = true;
			while (dr.Read())
			{
				if ((bool)dr["F13511005002"])
				{		
					total2 += util.StrToDouble(dr["F13511005003"]);
				}
				if (total2 <= iMoney * 10000 * 0.5)
				{

					Double xValue = util.StrToDouble(dr["F13511005003"]) * util.StrToDouble(dr["F13511005005"]) / 360 * util.StrToDouble(dr["F13511005004"]);
					xValue = Math.Min(util.StrToDouble(dr["F13511005006"]),xValue);
					total1 += xValue;
				}
				else if (bF)
				{
					bF = false;
					Double xValue = iMoney * 10000 *0.5 - (total2 - util.StrToDouble(dr["F13511005003"]));
					if (xValue > 0)
					{
						xValue = xValue * util.StrToDouble(dr["F13511005005"]) / 360 * util.StrToDouble(dr["F13511005004"]);
						total1 += xValue;
					}
				}
			}
			dr.Close();
			return total1;
		}

        #region 加入求余运算符

        /// <summary>
        /// Double remainder, e.g. 7 % 3 = 1 and 7.5 % 2 = 1.5. A zero divisor yields NaN rather
        /// than an exception; other failures are rethrown as a generic argument-mismatch exception.
        /// </summary>
        public object KL(params object[] opnd)
        {
            try
            {
                double tempFirstOpnd = util.StrToDouble(opnd[0]);
                double tempSecondOpnd = util.StrToDouble(opnd[1]);
                return tempFirstOpnd % tempSecondOpnd;
            }
            catch
            {
                throw new Exception("函数参数不匹配！");
            }
        }
        #endregion
        /// <summary>
        /// The operand must be a boxed double; a string or integer operand throws
        /// InvalidCastException.
        /// </summary>
        public object Floor(params object[] opnd)
        {
            double iValue = (double)opnd[0];
            return Math.Floor(iValue);
        }

        /// <summary>
        /// True when the second argument's text occurs anywhere in the first, e.g. ("ABC","B") is
        /// true. An empty second argument always matches.
        /// </summary>
        public object Like(params object[] opnd)
        {
            string X = opnd[0].ToString();
            string Y = opnd[1].ToString();
            if (X.IndexOf(Y) != -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Strings and other non-double values are tested with util.StringIsEmpty. A double counts
        /// as null when util.IsZero holds, so 0.0 is treated as empty.
        /// </summary>
        public object IsNull(params object[] opnd)
        {
            object value = opnd[0];
            if (value is string)
            {
                return util.StringIsEmpty(value);
            }
            else if (value is double)
            {
                double d = util.StrToDouble(value);
                if (util.IsZero(d))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return util.StringIsEmpty(value);
            }
        }

        public object TaxRate1(params object[] opnd)
        {
            double iValue = (double)opnd[0];
            return (10 * iValue);
        }

        #region
        /// <summary>
        /// 判断根据当前账套期间 传入的参数是否是本月月末 最后一天
        /// 例如：'ISLASTDAY(F05001010)'
        /// </summary>
        /// <param name="opnd"></param>
        public object ISLASTDAY(params object[] opnd)
        {

            //取当前账套期间
            DateTime OrginalDayPre = DateTime.Parse(opnd[0].ToString());

            //变量：账套当前期间的最后一天 todayYear-todayMonth-01（字符串格式）
            DateTime OrginalDayPreLast;
            // Builds the first day of opnd[0]'s month from text; adding one month and subtracting
            // one day then gives that month's last day.
            int TodayYear = OrginalDayPre.Year;
            OrginalDayPreLast = DateTime.Parse(TodayYear.ToString() + "-" + OrginalDayPre.Month.ToString() + "-01");

            //传入的参数转换成日期类型
            DateTime CompareDay = DateTime.Parse(opnd[1].ToString());

            //判断传入参数和当前时间的大小
            int temp;

            // Returns 1 when opnd[1] is earlier than opnd[0] or falls in a different month or
            // year. Returns 0 only when it is exactly the last day of opnd[0]'s month. For a start
            // on the 10th of a 30-day month, the 30th gives 0, the 29th gives 1, and any day of
            // the next month gives 1. The return value is an int.
            if (CompareDay < OrginalDayPre)
            {
                temp = 1;
                return temp;
            }

            //当前账套期间的月份是否与入参月份相同
            if (CompareDay.Month != OrginalDayPre.Month || CompareDay.Year != OrginalDayPre.Year)
            {
                temp = 1;
                return temp;
            }

            //将变量转换成账套当前期间的最后一天
            OrginalDayPreLast = OrginalDayPreLast.AddMonths(1);//判断入参和月末最后一天
            OrginalDayPreLast = OrginalDayPreLast.AddDays(-1);//判断入参和月份最后一天

            //判断时候相等 判断入参是否是月末最后一天
            if (CompareDay != OrginalDayPreLast)
            {
                temp = 1;
            }
            else
            {
                temp = 0;
            }
            return temp;

        }
        /// <summary>
        /// 判断传入的参数是否为本月第一天（xxxx-xx-01）
        /// 例如：ISFIRSTDAY(F05001010)
        /// </summary>
        /// <param name="opnd"></param>
        public object ISFIRSTDAY(params object[] opnd)
        {
            // Returns int 0 for the first of the month, otherwise the day as a double, e.g. the
            // 15th gives 15.0.
            DateTime OrginalDay = DateTime.Parse(opnd[0].ToString());

            if (OrginalDay.Day == 1)
            {
                return 0;
            }
            else
            {
            return (double)OrginalDay.Day;
            }
        }
        /// <summary>
        /// 返回当月的总天数 
        /// 例如：MONTHMAXDAY(F05001010)
        /// </summary>
        /// <param name="opnd"></param>
        public object MONTHMAXDAY(params object[] opnd)
        {
            // Uses the same first-of-month, plus one month, minus one day steps as ISLASTDAY, and
            // returns the day count as a double; February of a leap year gives 29.
            DateTime OrginalDayPre = DateTime.Parse(opnd[0].ToString());

            //账套当前期间的最后一天 
            DateTime OrginalDayPreLast;
            int TodayYear = OrginalDayPre.Year;
            OrginalDayPreLast = DateTime.Parse(TodayYear.ToString() + "-" + OrginalDayPre.Month.ToString() + "-01");
             
            //变量到账套当前期间的最后一天
            OrginalDayPreLast = OrginalDayPreLast.AddMonths(1);//判断入参和月末最后一天
            OrginalDayPreLast = OrginalDayPreLast.AddDays(-1);//判断入参和月份最后一天

            return (double)(OrginalDayPreLast.Day);
        }

        public object CalcZYKCE(params object[] opnd)
        {
            // Arguments: [0] the numeric base passed to CalcRow, [1] and [3] column-name suffixes,
            // [2] the URL-decoded type value, [4] the value matched against column F plus [3]. The
            // table name is "T" plus the first five characters of [3], e.g. "ABCDEFG" gives
            // TABCDE. Year and month come from SysInfo. When no cid matches, it returns 0 and no
            // rows are updated.
            double value = 0;
            
            //传入参数5个
            //标准扣除额
            string keChuFaTemp = opnd[0].ToString();
            //JZJGMC
            string keChuFaName = opnd[1].ToString();
            //保险类型
            string keChuFaBAOXIANLX = opnd[2].ToString();
            keChuFaBAOXIANLX=HttpUtility.UrlDecode(keChuFaBAOXIANLX);

            //机构类型
            string keChuFaJIGOULX = opnd[3].ToString();

            string tableNameString = opnd[4].ToString(); //C9899999002
             
            string biaoName = opnd[3].ToString();//F9899999004

            biaoName = "T" + biaoName.Substring(0, 5);

            string year = GSGlobalInfo.SysInfo.GSSKSSYear.ToString();
            string month = GSGlobalInfo.SysInfo.GSSKSSMonth.ToString();


            
            double keChuFa = double.Parse(keChuFaTemp);

            //从文件中获取项目信息
            string XmlPath = "../BizCode//HFJZJG.xml";
            // The relative path is resolved against the process's current directory, so the XML
            // listing names and their SFQEKC flags must be present there.
            DataSet MyDataSet = new DataSet();
            MyDataSet.ReadXml(XmlPath);

            //初始化计算抵免表头ID
            string sqlString = "select cid from " + biaoName + " where F" + keChuFaName
                    + "='" + keChuFaBAOXIANLX.Replace("'", "''") + "' and F" + keChuFaJIGOULX + "='"
                    + tableNameString.Replace("'", "''") + "' and cYear='" + year + "' and cPeriod='"
                    + month + "'";

            DataProviderService srv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;

            //获取DS数据集合
            DataSet MyDataList = srv.QueryData(sqlString);

            string CID = MyDataList.Tables[0].Rows.Count > 0 ? MyDataList.Tables[0].Rows[0]["cid"].ToString() : "";

            if (CID == "")
            {
                return 0;
            }

            //初始化计算抵免表头ID完成

            sqlString = "select * from GARVODOR_JZB where GARVODOR_C_ID='" + CID + "'";
            DataSet MyTable = srv.QueryData(sqlString);
            // CalcRow fills GARVODOR_JYKCE in each row before its value is added. The modified
            // rows are then written back with srv.Update, so this call both computes and persists.
            for (int i = 0; i < MyTable.Tables[0].Rows.Count; i++)
            {
                DataRow row = MyTable.Tables[0].Rows[i];
                CalcRow(row, keChuFa, MyDataSet);
                value += double.Parse(row["GARVODOR_JYKCE"].ToString());
            }
            srv.Update(MyTable, "GARVODOR_JZB");
            return value;
        }
        public void CalcRow(DataRow dr, double value, DataSet ds)
        {
            // The cap is 30% of the base, e.g. 1000 gives 300. A row whose GARVODOR_JZE is empty
            // is left unchanged.
            double deductionCap = value * 0.3;
            string name = dr["GARVODOR_JZJGMC"].ToString();
            bool listed = false;
            bool fullyDeductible = false;
            string jzeText = dr["GARVODOR_JZE"].ToString();
            double jze = 0;
            if (jzeText.Length != 0)
            {
                jze = double.Parse(jzeText);
            }
            else
            {
                return;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (name == ds.Tables[0].Rows[i]["NAME"].ToString())
                {
                    fullyDeductible = bool.Parse(ds.Tables[0].Rows[i]["SFQEKC"].ToString());
                    listed = true;
                    break;
                }
            }
            // A name found in the XML with SFQEKC true gets its full JZE. A name found with SFQEKC
            // false gets the smaller of JZE and the cap: JZE 500 gives 300 and JZE 200 gives 200.
            // A name not listed gets 0. SFQEKC must be text that bool.Parse accepts.
            if (listed)
            {
                if (fullyDeductible)
                {
                    dr["GARVODOR_JYKCE"] = jze;
                    return;
                }
                if (deductionCap > jze)
                {
                    dr["GARVODOR_JYKCE"] = jze;
                    return;
                }
                else
                {
                    dr["GARVODOR_JYKCE"] = deductionCap;
                    return;
                }
            }
            else
            {
                dr["GARVODOR_JYKCE"] = 0;
                return;
            }
        }

        /// <summary>
        /// Counts T05004 rows for opnd[0]'s year, the decoded type values in opnd[2] and opnd[3],
        /// YXBZ 'Y' and F05004918 &gt; 0. An empty or non-positive opnd[4] returns 0 without
        /// querying. When the source table is T05004 itself, the current two-digit period ("03" for
        /// month 3) is excluded. count2 stays 0, so the result is the query count as an int.
        /// </summary>
        public object IsHasFill(params object[] opnd)
        {
            DataProviderService DataSrv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            DateTime AccYear = DateTime.Parse(opnd[0].ToString());
            string DataSourceTableName = opnd[1].ToString();

            string sSql = @"select count(*) from T05004 where cYear='" + AccYear.Year + "'";
            //迁入省公司JIGOULX
            string JIGOULX = opnd[2].ToString();
            JIGOULX = HttpUtility.UrlDecode(JIGOULX);
            
            //保险类型
            string BAOXIANLX = opnd[3].ToString();
            BAOXIANLX = HttpUtility.UrlDecode(BAOXIANLX);
          

            string YFSoucedata=opnd[4].ToString();
            if (YFSoucedata == "")
            {
                return 0;
            }
            if (double.Parse(YFSoucedata) <= 0)
            {
                return 0;
            }

            sSql += " and F05004003='" + JIGOULX.Replace("'", "''") + "'";
            sSql += " and F05004004='" + BAOXIANLX.Replace("'", "''") + "'";
            sSql += " and YXBZ='Y'";
            sSql += " and  F05004918 > 0 ";

            int count1 = 0, count2 = 0;

            string CPeriod="0";
            // Pads the month to two digits to match the stored cPeriod text; month 3 becomes "03"
            // and month 11 stays "11".
            if (AccYear.Month < 10)
            {
                CPeriod = CPeriod + AccYear.Month.ToString();
            }
            else
            {
                CPeriod = AccYear.Month.ToString();
            }

            if (DataSourceTableName == "T05004")
            {
                sSql = sSql + " and cPeriod <>'" + CPeriod + "'";
            }
            string sTempS = DataSrv.GetScalar(sSql).ToString();
            if (sTempS != "")
            {
                count1 = int.Parse(sTempS);
            }
            return count1 + count2;
        }

        /// <summary>
        /// Counts T05001 rows in the same year and exactly the same period, with any of the four
        /// amount columns above zero. opnd[4] that is empty or zero gives 0 and a negative value
        /// gives 1, both without querying. A query failure or any other exception also yields 0.
        /// </summary>
        public object IsHasFillBaoxian(params object[] opnd)
        {
            try
            {
                DataProviderService DataSrv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
                DateTime AccYear = DateTime.Parse(opnd[0].ToString());
                string DataSourceTableName = opnd[1].ToString();

                string sSql = @"select count(*) from T05001 where cYear='" + AccYear.Year + "'";
                int count = 0;

                string CPeriod = "0";
                if (AccYear.Month < 10)
                {
                    CPeriod = CPeriod + AccYear.Month.ToString();
                }
                else
                {
                    CPeriod = AccYear.Month.ToString();
                }
                sSql = sSql + " and cPeriod " + "='" + CPeriod + "'";

                //迁入省公司
                string JIGOULX = opnd[2].ToString();
                JIGOULX = HttpUtility.UrlDecode(JIGOULX);

                //保险类型
                string BAOXIANLX = opnd[3].ToString();
                BAOXIANLX = HttpUtility.UrlDecode(BAOXIANLX);
                
                string YFSoucedata = opnd[4].ToString();
                if (YFSoucedata == "")
                {
                          return 0;
                }
                if (double.Parse(YFSoucedata) < 0)
                {
                          return 1;
                }
                if (double.Parse(YFSoucedata) ==0)
                {
                            return  0;
                }

                sSql += " and F05001003='" + JIGOULX.Replace("'", "''") + "'";
                sSql += " and F05001004='" + BAOXIANLX.Replace("'", "''") + "'";
                sSql += " and YXBZ='Y' and (F05001015 >0 or F05001016>0 or F05001017>0 or F05001018>0)";
                try
                {
                    string sTempS = DataSrv.GetScalar(sSql).ToString();
                    if (sTempS != "")
                    {
                        count = int.Parse(sTempS);
                    }
                }
                catch
                {
                    count = 0;
                }
                return  count;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Arguments are in the opposite order to ISHASFILL: [0] is the type and [1] is JIGOULX. It
        /// counts T05001 rows for GSSKSSYear, using the previous year when GSSKSSMonth is "01", and
        /// restricts them to the current taxpayer's cTaxRegCode. Any failure returns 0.
        /// </summary>
        public object TshySsyf(params object[] opnd)
        {
            try
            {
                DataProviderService DataSrv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
                int ayear = int.Parse(GSGlobalInfo.SysInfo.GSSKSSYear);
                if (GSGlobalInfo.SysInfo.GSSKSSMonth == "01")
                {
                    ayear--;
                }
                //迁入省公司
                string JIGOULX = opnd[1].ToString();
                JIGOULX = HttpUtility.UrlDecode(JIGOULX);

                //保险类型
                string BAOXIANLX = opnd[0].ToString();
                BAOXIANLX = HttpUtility.UrlDecode(BAOXIANLX);

                string sSql = @"select count(*) from T05001 where cYear='" + ayear + "'";
                sSql += " and F05001003='" + JIGOULX.Replace("'", "''") + "'";
                sSql += " and F05001004='" + BAOXIANLX.Replace("'", "''") + "'";
                sSql += " and YXBZ='Y'";
                sSql += " and cTaxRegCode='" + GSGlobalInfo.SysInfo.CurrentNSRDZDAH.ToString() + "'";
                string sTempS = DataSrv.GetScalar(sSql).ToString();
                return int.Parse(sTempS);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 0 for an empty value or a date that is not exactly the first of its month; a
        /// time-of-day part also makes it differ. Otherwise the date is compared with the last day
        /// of the GSSKSS month moved back eleven months. If the tax month is December of year N,
        /// the bound is 31 January N, so 1 January N gives 1 and 1 February N gives 0.
        /// </summary>
        public object WjryQnjjQS(params object[] opnd)
        {
            string orginalDay = opnd[0].ToString();
            if (string.IsNullOrEmpty(orginalDay))
            {
                return 0;
            }

            DateTime temTimeOrginalForInParams = DateTime.Parse(orginalDay);
         

            DateTime firstTimeOfTheDay;
            firstTimeOfTheDay = DateTime.Parse(temTimeOrginalForInParams.Year + "-" + temTimeOrginalForInParams.Month + "-01");

            if (firstTimeOfTheDay != temTimeOrginalForInParams)
            {
                return 0;               
            }

            DateTime temCurrentDay = DateTime.Parse(GSGlobalInfo.SysInfo.GSSKSSYear + "-" + GSGlobalInfo.SysInfo.GSSKSSMonth + "-" + DateTime.DaysInMonth(int.Parse(GSGlobalInfo.SysInfo.GSSKSSYear.ToString()), int.Parse(GSGlobalInfo.SysInfo.GSSKSSMonth.ToString())));

            DateTime temTimeOrginalForInParamsQNJJ = temCurrentDay.AddMonths(-11);

            if (temTimeOrginalForInParams > temTimeOrginalForInParamsQNJJ)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// 获得年前价格时间的终止时间
        /// </summary>
        /// <param name="opnd"></param>
        /// <returns></returns>
        public object WjryQnjjZZ(params object[] opnd)
        {
            // Adds one year and subtracts one day, returning "yyyy-MM-dd" text: a start on 1 March
            // ends on the last day of February the next year (28 or 29). An empty argument gives
            // "".
            string orginalDay = opnd[0].ToString();
            if (string.IsNullOrEmpty(orginalDay))
            {
                return "";
            }

            DateTime temTimeOrginalForInParams = DateTime.Parse(orginalDay);

            DateTime temCurrentDay = temTimeOrginalForInParams.AddYears(1);
            temCurrentDay = temCurrentDay.AddDays(-1);
            return temCurrentDay.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Returns SysInfo.CurrentJDSPGZ unchanged; operands are ignored.
        /// </summary>
        public object getSPGZ(params object[] opnd)
        {
            return GSGlobalInfo.SysInfo.CurrentJDSPGZ;
        }

        /// <summary>
        /// Passes type code "0100" and the amount to GetSLFromDB and returns its rate text.
        /// </summary>
        public object GetGSJJSL(params object[] opnd)
        {
            string TEMSDE = opnd[0].ToString();
            return GetSLFromDB("0100", TEMSDE);
        }
        /// <summary>
        /// Uses code "0113", which GetSLFromDB rewrites to "0100" and additionally restricts to
        /// js=999.
        /// </summary>
        public object GetXSGsl(params object[] opnd)
        {
            string TEMSDE = opnd[0].ToString();
            return GetSLFromDB("0113", TEMSDE);
        }

        public object GetGSWJSL(params object[] opnd)
        {
            string TEMSDE = opnd[0].ToString();
            string ss = GetSLFromDB("03", TEMSDE);
            return "";
        }
        /// <summary>
        /// GETSJSL and GETTDSSL look up rates for codes "02" and "04" in the same way as GETGSJJSL.
        /// </summary>
        public object GetSJSL(params object[] opnd)
        {
            string TEMSDE = opnd[0].ToString();
            return GetSLFromDB("02", TEMSDE);
        }
        public object GetTDSSL(params object[] opnd)
        {
            string TEMSDE = opnd[0].ToString();
            return GetSLFromDB("04", TEMSDE);
        }

        /// <summary>
        /// The SSKCS variants pass the same type codes to GetSSKCSFromDB to fetch the deduction
        /// value instead of the rate.
        /// </summary>
        public object GetGSJJSSKCS(params object[] opnd)
        {
            string TEMSDE = opnd[0].ToString();
            return GetSSKCSFromDB("0100", TEMSDE);
        }
        public object GetGSWJSSKCS(params object[] opnd)
        {
            string TEMSDE = opnd[0].ToString(); 
            return GetSSKCSFromDB("03", TEMSDE);
        }
        public object GetSJSSKCS(params object[] opnd)
        {
            string TEMSDE = opnd[0].ToString();
            return GetSSKCSFromDB("02", TEMSDE);
        }
        public object GetTDSSSKCS(params object[] opnd)
        {
            string TEMSDE = opnd[0].ToString();
            return GetSSKCSFromDB("04", TEMSDE);
        }

        /// <summary>
        /// 根据税目代码，应税所得额，税率类型，从数据库中获取税率
        /// </summary>
        /// <param name="LXDM">税目类型代码</param>
        /// <param name="SDE">应税所得额</param>
        /// <returns></returns>
        private string GetSLFromDB(string LXDM, string SDE)
        {
            // A non-positive amount returns "0" without querying, and non-numeric text makes
            // decimal.Parse throw. The query picks the bracket where SLXX < amount <= SLSX: with a
            // bracket from 3000 to 12000, 5000 matches, while exactly 3000 falls in the lower
            // bracket. It also requires the Y flags and an effective range containing
            // SLSSKCSSSQ().
            if (decimal.Parse(SDE) <= 0)
            {
                return "0";
            }

            string sSql = "";

            // Both branches build the same filters. The else branch appends "/01" to the
            // year/month text in the general case, so its date comparisons use a full day as its
            // comment describes.
            if (GSGlobalInfo.SysInfo.DBType == PeldaLin.GARVODOR.AppConfigService.DataBaseType.Oracle)
            {
                if (LXDM == "0113")
                {
                    LXDM = "0100";
                    sSql = "select SL from GARVODOR_DM_SL where LXDM='" + LXDM + "' and js=999 and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <='" + SLSSKCSSSQ() + "' and (YYJZRQ  is null  or  YYJZRQ >='" + SLSSKCSSSQ() + "')";
                }
                else
                {
                    sSql = "select SL from GARVODOR_DM_SL where LXDM='" + LXDM + "' and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <='" + SLSSKCSSSQ() + "' and (YYJZRQ  is null  or  YYJZRQ >='" + SLSSKCSSSQ() + "')";
                }
            }
            else
            {
                //ACCESS  日期字段要求yyyy/mm/dd 
                if (LXDM == "0113")
                {
                    LXDM = "0100";
                    sSql = "select SL from GARVODOR_DM_SL where LXDM='" + LXDM + "' and js=999 and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <='" + SLSSKCSSSQ() + "' and (YYJZRQ  is null  or  YYJZRQ >='" + SLSSKCSSSQ() + "')";
                }
                else
                {
                    sSql = "select SL from GARVODOR_DM_SL where LXDM='" + LXDM + "' and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <='" + SLSSKCSSSQ() + "/01' and (YYJZRQ  is null  or  YYJZRQ >='" + SLSSKCSSSQ() + "/01')";
                }
            }

            DataProviderService srv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            DataSet ds = srv.QueryData(sSql);
            // Returns only the first matching row's SL as text, or "0" when no bracket matches.
            if (ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0]["SL"].ToString();
            else
                return "0";
        }

        /// <summary>
        /// 根据税目代码，应税所得额，税率类型，从数据库中获取速算扣除数
        /// </summary>
        /// <param name="LXDM">税目类型代码</param>
        /// <param name="SDE">应税所得额</param>
        /// <returns></returns>
        private string GetSSKCSFromDB(string LXDM, string SDE)
        {
            // Same bracket and date filters as GetSLFromDB, without the "0113" remapping. It
            // returns KCS from the first row, or "0".
            if (decimal.Parse(SDE) <= 0)
            {
                return "0";
            }
            string sSql = "";
            if (GSGlobalInfo.SysInfo.DBType == PeldaLin.GARVODOR.AppConfigService.DataBaseType.Oracle)
            {
                sSql = "select KCS from GARVODOR_DM_SL where LXDM='" + LXDM + "' and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <='" + SLSSKCSSSQ() + "' and (YYJZRQ  is null  or  YYJZRQ >='" + SLSSKCSSSQ() + "')";
            }
            else
            {
                //ACCESS  日期字段要求yyyy/mm/dd 
                sSql = "select KCS from GARVODOR_DM_SL where LXDM='" + LXDM + "' and hsbz='Y' and yxbz='Y' and xybz='Y' and  SLXX<" + SDE + " and SLSX>=" + SDE + " and YYQSRQ <='" + SLSSKCSSSQ() + "/01' and (YYJZRQ  is null  or  YYJZRQ >='" + SLSSKCSSSQ() + "/01')";

            }

            DataProviderService srv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            DataSet ds = srv.QueryData(sSql);
            if (ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0]["KCS"].ToString();
            else
                return "0";
        }

        /// <summary>
        /// 收录相应的税率开始时间
        /// </summary>
        /// <returns>返回相应表格的税率使用时间</returns>
        public string SLSSKCSSSQ()
        {
            // Chooses the year/month by searching the current normalized expression text. "05002"
            // or "05004" select the GSSKSS values, "05006 " (with its trailing space) or "05012"
            // select the Compensate values, and "01001 " selects the Declaration values; anything
            // else falls back to GSSKSS. IndexOf > 0 means a marker at position 0 is not counted.
            // The result has the form "year/month".
            if (m_Exp.Expression.IndexOf("05002") > 0 || m_Exp.Expression.IndexOf("05004") > 0)
            {
                return GSGlobalInfo.SysInfo.GSSKSSYear + "/" + GSGlobalInfo.SysInfo.GSSKSSMonth;
            }
            else if (m_Exp.Expression.IndexOf("05006 ") > 0 || m_Exp.Expression.IndexOf("05012") > 0)
            {
                return GSGlobalInfo.SysInfo.CompensateYear + "/" + GSGlobalInfo.SysInfo.CompensateMonth;
            }
            else if (m_Exp.Expression.IndexOf("01001 ") > 0)
            {
                return GSGlobalInfo.SysInfo.DeclarationYear.ToString() + "/" + GSGlobalInfo.SysInfo.DeclarationMonth;
            }
            else
            {
                return GSGlobalInfo.SysInfo.GSSKSSYear + "/" + GSGlobalInfo.SysInfo.GSSKSSMonth; ;
            }
        }
	      #endregion
    }

}
