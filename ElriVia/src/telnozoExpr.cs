/*
 * Evaluates report and tax formulas by registering named handler methods with a
 * telnozo.Expression.WfcExp engine and exposing its result. A formula string set through
 * Expression is upper-cased, has full-width colon, comma and period turned into ASCII ones, and is
 * passed through GetEncode before the engine parses it; Result or SimpleResult then runs Eval and
 * URL-decodes string results. Handlers draw on five shared Hashtable caches (indicator values by
 * row, cell values, plain indicator values, intermediate indicator values, indicator names), the
 * current year, period, report and enterprise held in JalraDex.Data.ApplicationConfig, database
 * queries, telnozoFormula and the FCell grid. The caches are filled by the Set methods before
 * evaluation and emptied by ClearList, and nested handlers such as EB and EC reuse the same
 * engine.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using PeldaLin.GARVODOR.GlobalInfo;

//面向对象的报表公式解析器。
namespace ElriVia
{
	/// <summary>
	/// Expression 的摘要说明。
	/// EB用于直接返回Bool值？
	/// EC用于返回数值？
	/// </summary>
	public class telnozoExpr
	{
		/// <summary>
		/// Grid control that CellS, CellD and CellDEx read when a cell is not found in CellList; it
		/// has to be assigned before any of those handlers runs, since they call it directly.
		/// </summary>
		public AxCELL50Lib.AxCell FCell;
		/// <summary>
		/// Lazily created shared instance behind ExpressionEngine; TaxS evaluates through it, so it
		/// can be a different instance from the one running the outer formula.
		/// </summary>
		private static telnozoExpr m_ExpressionEngine;

		public static telnozoExpr ExpressionEngine
		{
			get
			{
				// The first read creates the engine and every later read returns that same object,
				// so all callers of this property share its caches and its current expression.
				if (m_ExpressionEngine == null)
				{
					m_ExpressionEngine = new telnozoExpr(); 
				}
				return m_ExpressionEngine;
			}
		}

		public void ClearList()
		{
			// Empties all five caches together; values set for one report or row stay visible to
			// later formulas until this is called.
			BargetList.Clear();
			CellList.Clear();
			MVList.Clear();
			TIVList.Clear();
			BargetNameList.Clear();
		}
		/// <summary>
		/// Single parser instance for this object; every handler that sets Expression replaces the
		/// formula held here.
		/// </summary>
		private telnozo.Expression.WfcExp m_Exp = new telnozo.Expression.WfcExp();
		/// <summary>
		/// Keys are indicator code followed by row number, or table name, code and row for the
		/// three-part overloads; e.g. code F131 at row 2 is stored under "F1312".
		/// </summary>
		public Hashtable BargetList = new Hashtable();
		/// <summary>
		/// Keys are report code, page, "_", row, "_", column; report R01, page 1, row 3, column 4
		/// gives "R011_3_4", the form SumPageCells splits apart.
		/// </summary>
		public Hashtable CellList = new Hashtable();
		/// <summary>
		/// Indicator values without a row, keyed by code alone; read by MVD, MVS and BNV through
		/// the one-argument FindBarget.
		/// </summary>
		public Hashtable MVList = new Hashtable(); 
		/// <summary>
		/// Intermediate indicator values keyed by code, year and period run together, e.g. code A1,
		/// year 2020, period 06 gives "A1202006".
		/// </summary>
		public Hashtable TIVList = new Hashtable();
		public Hashtable BargetNameList = new Hashtable();//主键以指标编码来构建，以指标名称为值

		public telnozoExpr()
		{
			// Each handler is registered under an upper-case name, which matches DoExpression
			// upper-casing the whole formula before parsing.
			m_Exp.Functions.Add("GLACCT",new telnozo.Expression.WfcExpFunctionHandler(this.GLACCT));//科目本期发生函数
			m_Exp.Functions.Add("TAXBARGET",new telnozo.Expression.WfcExpFunctionHandler(this.TAXBARGET));//科目引用函数
			m_Exp.Functions.Add("EB",new telnozo.Expression.WfcExpFunctionHandler(this.EB));
			m_Exp.Functions.Add("EC",new telnozo.Expression.WfcExpFunctionHandler(this.EC));
			m_Exp.Functions.Add("EL",new telnozo.Expression.WfcExpFunctionHandler(this.EL));
			m_Exp.Functions.Add("MAX",new telnozo.Expression.WfcExpFunctionHandler(this.MAX));
			m_Exp.Functions.Add("MIN",new telnozo.Expression.WfcExpFunctionHandler(this.MIN));
			
			
			m_Exp.Functions.Add("CY",new telnozo.Expression.WfcExpFunctionHandler(this.CY));//当前年
			m_Exp.Functions.Add("CP",new telnozo.Expression.WfcExpFunctionHandler(this.CP));//当前期间
			

			m_Exp.Functions.Add("TIV",new telnozo.Expression.WfcExpFunctionHandler(this.TIV));//中间指标引用函数
			m_Exp.Functions.Add("TIVD",new telnozo.Expression.WfcExpFunctionHandler(this.TIVD));//中间指标引用函数
			m_Exp.Functions.Add("TIVW",new telnozo.Expression.WfcExpFunctionHandler(this.TIVW));//中间指标写入函数

			m_Exp.Functions.Add("CS",new telnozo.Expression.WfcExpFunctionHandler(this.CS));//取科目代码
			m_Exp.Functions.Add("SD",new telnozo.Expression.WfcExpFunctionHandler(this.SD));//取科目余额方向
			m_Exp.Functions.Add("CSDV",new telnozo.Expression.WfcExpFunctionHandler(this.CSDV));//取科目借方余额
			m_Exp.Functions.Add("CSCV",new telnozo.Expression.WfcExpFunctionHandler(this.CSCV));//取科目贷方余额
			m_Exp.Functions.Add("CSV",new telnozo.Expression.WfcExpFunctionHandler(this.CSV));//取科目当前余额

			m_Exp.Functions.Add("BFVS",new telnozo.Expression.WfcExpFunctionHandler(this.BFVS));//指标取值
			m_Exp.Functions.Add("BFVD",new telnozo.Expression.WfcExpFunctionHandler(this.BFVD));//指标取值
			m_Exp.Functions.Add("BFVDS",new telnozo.Expression.WfcExpFunctionHandler(this.BFVDS));//指标间数值运算
			m_Exp.Functions.Add("IF",new telnozo.Expression.WfcExpFunctionHandler(this.IF));//IF函数

			m_Exp.Functions.Add("IFS",new telnozo.Expression.WfcExpFunctionHandler(this.IFS));//IF函数
			m_Exp.Functions.Add("SUBSTRING",new telnozo.Expression.WfcExpFunctionHandler(this.SubString));
			
			m_Exp.Functions.Add("TAXCODE",new telnozo.Expression.WfcExpFunctionHandler(this.TaxCode));
			m_Exp.Functions.Add("ENPNAME",new telnozo.Expression.WfcExpFunctionHandler(this.EnpName));
			m_Exp.Functions.Add("DATE",new telnozo.Expression.WfcExpFunctionHandler(this.Date));

			m_Exp.Functions.Add("WHENIF",new telnozo.Expression.WfcExpFunctionHandler(this.WHENIF)); 
			m_Exp.Functions.Add("WHENIFS",new telnozo.Expression.WfcExpFunctionHandler(this.WHENIFS)); 

			m_Exp.Functions.Add("CELLS",new telnozo.Expression.WfcExpFunctionHandler(this.CellS));
			m_Exp.Functions.Add("CELLD",new telnozo.Expression.WfcExpFunctionHandler(this.CellD));

			m_Exp.Functions.Add("RECORD",new telnozo.Expression.WfcExpFunctionHandler(this.Record));
			m_Exp.Functions.Add("RECORDVD",new telnozo.Expression.WfcExpFunctionHandler(this.RecordVD));
			
			m_Exp.Functions.Add("RECORDVS",new telnozo.Expression.WfcExpFunctionHandler(this.RecordVS));
			m_Exp.Functions.Add("RM",new telnozo.Expression.WfcExpFunctionHandler(this.RM));
			m_Exp.Functions.Add("PTD",new telnozo.Expression.WfcExpFunctionHandler(this.PTD));
			m_Exp.Functions.Add("CELLSC",new telnozo.Expression.WfcExpFunctionHandler(this.CellSC));			
			m_Exp.Functions.Add("CELLSR",new telnozo.Expression.WfcExpFunctionHandler(this.CellSR));
			m_Exp.Functions.Add("ABS",new telnozo.Expression.WfcExpFunctionHandler(this.Abs));
			
			m_Exp.Functions.Add("BDVD",new telnozo.Expression.WfcExpFunctionHandler(this.BDVD));
			m_Exp.Functions.Add("BDVS",new telnozo.Expression.WfcExpFunctionHandler(this.BDVS));
			m_Exp.Functions.Add("MVD",new telnozo.Expression.WfcExpFunctionHandler(this.MVD));
			m_Exp.Functions.Add("MVS",new telnozo.Expression.WfcExpFunctionHandler(this.MVS));
			m_Exp.Functions.Add("TZVALUE",new telnozo.Expression.WfcExpFunctionHandler(this.TZValue));
			m_Exp.Functions.Add("TAXS",new telnozo.Expression.WfcExpFunctionHandler(this.TaxS));
			m_Exp.Functions.Add("USQL",new telnozo.Expression.WfcExpFunctionHandler(this.USQL));
			m_Exp.Functions.Add("ROUND",new telnozo.Expression.WfcExpFunctionHandler(this.Round));
			
			m_Exp.Functions.Add("WHENIFX",new telnozo.Expression.WfcExpFunctionHandler(this.WHENIFX));
			m_Exp.Functions.Add("WHENIFSX",new telnozo.Expression.WfcExpFunctionHandler(this.WHENIFSX));
			m_Exp.Functions.Add("IVADJUST",new telnozo.Expression.WfcExpFunctionHandler(this.IVAdjust));
			m_Exp.Functions.Add("IVMONEY",new telnozo.Expression.WfcExpFunctionHandler(this.IVMoney));
			m_Exp.Functions.Add("IVTAX",new telnozo.Expression.WfcExpFunctionHandler(this.IVTax));
			m_Exp.Functions.Add("PVL",new telnozo.Expression.WfcExpFunctionHandler(this.PVL));
			m_Exp.Functions.Add("REGMONEY",new telnozo.Expression.WfcExpFunctionHandler(this.RegMoney));
			m_Exp.Functions.Add("FLOOR",new telnozo.Expression.WfcExpFunctionHandler(this.Floor));
			m_Exp.Functions.Add("KL",new telnozo.Expression.WfcExpFunctionHandler(this.KL));
			m_Exp.Functions.Add("LIKE",new telnozo.Expression.WfcExpFunctionHandler(this.Like));
			m_Exp.Functions.Add("ISNULL",new telnozo.Expression.WfcExpFunctionHandler(this.IsNull));
			m_Exp.Functions.Add("SQL",new telnozo.Expression.WfcExpFunctionHandler(this.SQL));
			m_Exp.Functions.Add("TZSVALUE",new telnozo.Expression.WfcExpFunctionHandler(this.TZSValue));
			m_Exp.Functions.Add("SQLADD",new telnozo.Expression.WfcExpFunctionHandler(this.SQLAdd));
			m_Exp.Functions.Add("ENPTRADE",new telnozo.Expression.WfcExpFunctionHandler(this.EnpTrade));
			m_Exp.Functions.Add("TAXRATE",new telnozo.Expression.WfcExpFunctionHandler(this.TaxRate));
			m_Exp.Functions.Add("TTAXRATE",new telnozo.Expression.WfcExpFunctionHandler(this.TTaxRate));
			m_Exp.Functions.Add("TENPTYPE",new telnozo.Expression.WfcExpFunctionHandler(this.TEnpType));
			m_Exp.Functions.Add("GETCELLVALUE",new telnozo.Expression.WfcExpFunctionHandler(this.GetCellValue));
			m_Exp.Functions.Add("GETCELLVALUES",new telnozo.Expression.WfcExpFunctionHandler(this.GetCellValueS));
			m_Exp.Functions.Add("ZSFS",new telnozo.Expression.WfcExpFunctionHandler(this.ZSFS));
			m_Exp.Functions.Add("YSSDL",new telnozo.Expression.WfcExpFunctionHandler(this.YSSDL));
			m_Exp.Functions.Add("ZJLR",new telnozo.Expression.WfcExpFunctionHandler(this.ZJLR));
			m_Exp.Functions.Add("TOSTR",new telnozo.Expression.WfcExpFunctionHandler(this.ToStr));
			m_Exp.Functions.Add("XD",new telnozo.Expression.WfcExpFunctionHandler(this.XD));
			m_Exp.Functions.Add("CDC",new telnozo.Expression.WfcExpFunctionHandler(this.CDC));
			m_Exp.Functions.Add("GJ",new telnozo.Expression.WfcExpFunctionHandler(this.GJ));
			m_Exp.Functions.Add("BNV",new telnozo.Expression.WfcExpFunctionHandler(this.BNV));
			m_Exp.Functions.Add("ENPTRADEX",new telnozo.Expression.WfcExpFunctionHandler(this.EnpTradeX));
			m_Exp.Functions.Add("TZVALUES",new telnozo.Expression.WfcExpFunctionHandler(this.TZValueS));
			m_Exp.Functions.Add("YJFS",new telnozo.Expression.WfcExpFunctionHandler(this.YJFS));
			m_Exp.Functions.Add("YJZQ",new telnozo.Expression.WfcExpFunctionHandler(this.YJZQ));
			m_Exp.Functions.Add("DATEEX",new telnozo.Expression.WfcExpFunctionHandler(this.DateEx));
			m_Exp.Functions.Add("HDSE",new telnozo.Expression.WfcExpFunctionHandler(this.HDSE));
			m_Exp.Functions.Add("GETTAXATIONPERIOD",new telnozo.Expression.WfcExpFunctionHandler(this.GetTaxationPeriod));
			m_Exp.Functions.Add("ZFZJGLX",new telnozo.Expression.WfcExpFunctionHandler(this.ZFZJGLX));
			m_Exp.Functions.Add("TAXRATE2008",new telnozo.Expression.WfcExpFunctionHandler(this.TaxRate2008));
			m_Exp.Functions.Add("GETZJGINFO",new telnozo.Expression.WfcExpFunctionHandler(this.GetZJGInfo));
			m_Exp.Functions.Add("GETFZJGINFO",new telnozo.Expression.WfcExpFunctionHandler(this.GetFZJGInfo));
			m_Exp.Functions.Add("GETDECLARATIONMONTH",new telnozo.Expression.WfcExpFunctionHandler(this.GetDeclarationMonth));
			m_Exp.Functions.Add("GETPERIOD",new telnozo.Expression.WfcExpFunctionHandler(this.GetPeriod));
			
			m_Exp.Functions.Add("GETNULL",new telnozo.Expression.WfcExpFunctionHandler(this.GetNull));
			m_Exp.Functions.Add("CELLDEX",new telnozo.Expression.WfcExpFunctionHandler(this.CellDEx));
			m_Exp.Functions.Add("GETCELLVALUEEX",new telnozo.Expression.WfcExpFunctionHandler(this.GetCellValueEx));
			m_Exp.Functions.Add("GETQYKJZD",new telnozo.Expression.WfcExpFunctionHandler(this.GetQYKJZD));
            //判断是否新企会计制度
            m_Exp.Functions.Add("SFXQYKJZD", new telnozo.Expression.WfcExpFunctionHandler(this.GetSFXQYKJZD));
            //按条件统计行数
            m_Exp.Functions.Add("PRVMBKZDATACOUNT", new telnozo.Expression.WfcExpFunctionHandler(this.PrvMBKZDataCount));
            //减免行、免征行统计
            m_Exp.Functions.Add("GETSUMROWC", new telnozo.Expression.WfcExpFunctionHandler(this.GetSumRowC));
            //计算年度
            m_Exp.Functions.Add("JZND", new telnozo.Expression.WfcExpFunctionHandler(this.GetJzNd));
		}

		public string Expression
		{
			get
			{
				// Returns the engine's stored text, which is the processed form (upper-cased and
				// passed through GetEncode), not the string that was assigned.
				return m_Exp.Expression;
			}
			set
			{
				// The assigned formula is normalized before the parser sees it, so lower-case
				// names and full-width punctuation in a stored formula still parse.
				string s = DoExpression(value);
				m_Exp.Expression = s;
			}
		}

		public string FindBarget(string BargetID,int iRow)
		{
			// A missing key gives null, which callers treat as "not cached"; a cached value is
			// returned as its ToString text.
			object objValue = BargetList[BargetID + iRow.ToString()];
			if (objValue == null)
				return null;
            
			return objValue.ToString();
		}

		public string FindBarget(string TZName, string BargetID, int iRow)
		{
			object objValue = BargetList[TZName + BargetID + iRow.ToString()];
			if (objValue == null)
				return null;
            
			return objValue.ToString();
		}

		public void SetBargetValue(string sValue,string BargetID,int iRow)
		{
			// A null from FindBarget means the key is absent, so Add is used; otherwise the
			// existing entry is overwritten through the indexer.
			if(FindBarget(BargetID,iRow) == null)
			{
				BargetList.Add(BargetID + iRow.ToString(),sValue);
			}
			else
			{
				BargetList[BargetID + iRow.ToString()] = sValue;
			}
		}

		public void SetBargetValue(string TZName, string sValue, string BargetID, int iRow)
		{
			// Same add-or-replace rule as the two-part overload, with the table name placed in
			// front of the code to form the key.
			if (FindBarget(TZName,BargetID, iRow) == null)
			{
				BargetList.Add(TZName + BargetID + iRow.ToString(), sValue);
			}
			else
			{
				BargetList[TZName + BargetID + iRow.ToString()] = sValue;
			}
		}

		public string FindBarget(string BargetID)
		{
			// This overload reads MVList rather than BargetList, so row-free values set with the
			// two-argument SetBargetValue are looked up here.
			object objValue = MVList[BargetID];
			if (objValue == null)
				return null;
            
			return objValue.ToString();
		}

		public string FindBargetName(string BargetID)
		{
			object objValue = BargetNameList[BargetID];
			
			return objValue.ToString();
		}

		public void SetBargetValue(string sValue,string BargetID)
		{
			// Add-or-replace into MVList keyed by code alone; MVD, MVS and BNV read these values
			// back.
			if(FindBarget(BargetID) == null)
			{
				MVList.Add(BargetID,sValue);
			}
			else
			{
				MVList[BargetID] = sValue;
			}
		}

		//设置指标名称
		public void SetBargetName(string BargetName,string BargetID)
		{
			// Hashtable.Add rejects a key that is already present, so each code can be named once
			// until ClearList empties the list.
			BargetNameList.Add(BargetID,BargetName);
		}

		public string FindCell(string cRepCode,int iPage,int iRow,int iCol)
		{
			// The key is built the same way as in SetCellValue; both must keep the identical
			// format or cached cells will never be found.
			object objValue = CellList[cRepCode + iPage.ToString() + "_" + iRow.ToString() + "_" + iCol.ToString()];
			if (objValue == null)
				return null;
            
			return objValue.ToString();
		}

		public void SetCellValue(string cRepCode, int iPage, int iRow, int iCol, string CellValue)
		{
			if(FindCell(cRepCode,iPage,iRow,iCol) == null)
			{
				CellList.Add(cRepCode + iPage.ToString() + "_" 
					+ iRow.ToString() + "_" + iCol.ToString(), CellValue);
			}
			else
			{
				CellList[cRepCode + iPage.ToString() + "_" 
					+ iRow.ToString() + "_" + iCol.ToString()] = CellValue;
			}
		}
		
		public string FindTIV(string cBargetID,string cYear,string cPeriod)
		{
			// Year and period are appended without a separator, so callers must pass them in the
			// same text form they were stored with.
			object objValue = TIVList[cBargetID + cYear + cPeriod];
			if (objValue == null)
				return null;
            
			return objValue.ToString();
		}

		public void SetTIVValue(string cBargetID,string cYear,string cPeriod,string TIVValue)
		{
			if(FindTIV(cBargetID,cYear,cPeriod) == null)
			{
				TIVList.Add(cBargetID + cYear + cPeriod,TIVValue);
			}
			else
			{
				TIVList[cBargetID + cYear + cPeriod] = TIVValue;
			}
		}

		private string Encode(string s)
		{			
			// Handler string results pass through GetEncode and are then upper-cased; Result later
			// URL-decodes string results before returning them.
			s = JalraDex.util.util.GetEncode(s);
			s = s.ToUpper();
			return s;
		}

		private string UnEncode(string s)
		{
			// Turns encoded text back into readable text by URL-decoding it as UTF-8; used for
			// logging the formula and for arguments that reach SQL.
			s = HttpUtility.UrlDecode(s,System.Text.Encoding.UTF8);
			return s;
		}

		private string DoExpression(string s)
		{
			//将表达式中的以下中文符号转换为英文符号 '：' ，'，‘，'。'
			s = s.ToUpper();
			s = s.Replace("：",":");
			s = s.Replace("，",",");
			s = s.Replace("。",".");
			s = JalraDex.util.util.GetEncode(s);
			return s;
		}
    
		/// <summary>
		/// 取简单表达式值，不对^进行拆分解析
		/// </summary>
		public object SimpleResult
		{
			get
			{
				try
				{
					// Any exception thrown by the engine or a handler is caught below, logged with
					// the decoded formula, and turned into a null result.
					object result = m_Exp.Eval();
					if (result is string)
					{
						string strValue = result.ToString();
                        // UrlDecode would turn each '+' into a space, so plus signs are swapped
                        // for a placeholder first and restored afterwards; e.g. "A+B" comes back
                        // as "A+B" rather than "A B".
                        strValue = strValue.Replace("+", "({[");
						strValue = HttpUtility.UrlDecode(strValue,System.Text.Encoding.UTF8);
                        strValue = strValue.Replace("({[", "+");
						return strValue;
					}
					else
						return result;
				}
				catch (Exception e)
				{
					JalraDex.util.Logger.WriteLog(e.ToString());
                    JalraDex.util.Logger.WriteLog("公式错误：" + this.UnEncode(this.m_Exp.Expression));
					return null;        
				}
			}
		}

		/// <summary>
		/// 取表达式值
		/// </summary>
		public object Result
		{
			get
			{
				try
				{					
					// Unlike SimpleResult, '+' is not protected here, so a '+' in a decoded string
					// result comes back as a space.
					object result = m_Exp.Eval();
					if (result is string)
					{
						string strValue = result.ToString();
						// Numeric text is returned untouched, since decoding it would change
						// nothing useful.
						if(JalraDex.util.util.IsFloat(strValue))
						{
							return strValue;
						}
						//如果包含有金额的符号则返回
						if (strValue.IndexOf("^") != -1)
						{
							// Text holding '^' is returned still encoded so that IVMoney and IVTax
							// can split it on '^' when it is passed back in.
							return strValue;
						}						
						strValue = HttpUtility.UrlDecode(strValue,System.Text.Encoding.UTF8);
						return strValue;
					}
					else
						return result;
				}
				catch (Exception e)
				{
					JalraDex.util.Logger.WriteLog(e.ToString());
                    JalraDex.util.Logger.WriteLog("公式错误：" + this.UnEncode(this.m_Exp.Expression));
					return null;        
				}
			}
		}

		
		
		#region  自定义函数

		/// <summary>
		/// 返回表达式逻辑值
		/// EXPRESSION : {表达式}
		/// 返回：True|False
		/// EB(TAXRULE)
		/// </summary>		
		public object EB(params object[] opnd)
		{			
			// The operand array carries one slot beyond the formula's arguments (the comments on
			// GetCellValue show Length 4 for three arguments), so Length 1 means EB was called
			// with no expression.
			if(opnd.Length == 1)
				return false;
			
			string strExpression = opnd[0].ToString();
			strExpression = DoExpression(strExpression);
			// Assigning Expression replaces the formula this engine holds, so after EB returns the
			// engine holds the inner formula, not the one that called EB.
			this.Expression = strExpression;
			// Only a result whose text is "TRUE" in any case counts as true; any other value,
			// numeric or text, gives false.
			if (Result.ToString().ToUpper() == "TRUE" )
				return true;
			else
				return false;
		}
		
		/// <summary>
		/// 返回表达式数值
		/// EXPRESSION : {表达式}
		/// 返回：9999.99
		/// EC(0)
		/// </summary>
		public object EC(params object[] opnd)
		{
			if (opnd.Length == 1)
				return (double)0;
			string strExpression = opnd[0].ToString();
			strExpression = DoExpression(strExpression);
			this.Expression = strExpression;
			// The nested result is turned into a double by StrToDouble; a null Result from a
			// failed inner formula goes to StrToDouble as it stands.
			return JalraDex.util.util.StrToDouble(Result);
		}

		/// <summary>
		/// 返回表达式数值
		/// EXPRESSION : {表达式}
		/// 返回：9999.99
		/// EL(0)
		/// </summary>
		public object EL(params object[] opnd)
		{
			if (opnd.Length == 1)
				return (double)0;
			string strExpression = opnd[0].ToString();
			strExpression = DoExpression(strExpression);
			// Evaluated by ExpressionLogic instead of this engine, so the current Expression is
			// left unchanged; a null result becomes 0.
			object objResult = ExpressionLogic.Eval(strExpression);
			if(objResult == null)
				return (double)0;
			return JalraDex.util.util.StrToDouble(objResult.ToString());
		}


		/// <summary>
		/// 返回表达式数值
		/// EXPRESSION : {表达式}
		/// 返回：V1>V2时=V1，否则=V2
		/// MAX(0)
		/// </summary>
        [ExpressionHandler(CNDescription = "取当前年月", Expression = "CYM()",IsFunction = true)]
		public object MAX(params object[] opnd)
		{
			// Fewer than two arguments gives 0; both operands must be boxed doubles, since the
			// casts throw on any other type and Result then returns null.
			if (opnd.Length < 3)
				return 0d;

            double dValue1 = (double)opnd[0];
			double dValue2 = (double)opnd[1];
            
			// With equal values the first one is returned; MAX(3, 3) gives 3 either way.
			if (dValue1 >= dValue2)
				return dValue1;
            
			return dValue2;
		}
		/// <summary>
		/// 返回表达式数值
		/// EXPRESSION : {表达式}
		/// 返回：V1>V2时=V2，否则=V1
		/// MIN(0)
		/// </summary>
		public object MIN(params object[] opnd)
		{
			if (opnd.Length < 3)
				return 0d;

			double dValue1 = (double)opnd[0];
			double dValue2 = (double)opnd[1];
            
			// The second value is returned only when it is strictly smaller; otherwise the first,
			// e.g. MIN(2, 5) gives 2.
			if (dValue1 > dValue2)
				return dValue2;
            
			return dValue1;
		}
		/// <summary>
		/// 返回当前会计期间
		/// </summary>
		/// <param name="opnd">第一个表达式（可空）：1 表达式前一期 +1 后一期 -1 前两期 +2 后两期 -2
		///                    第二个表达式：Y 年 M 月 W 周 </param>
		/// <returns>当前会计期间或其前后期X年X期、X月、不返回Y表达式有效值</returns>
        [ExpressionHandler(CNDescription = "取当前会计年月", Expression = "CP()")]
		public object CP(params object[] opnd)
		{   
			// With no argument the offset text "+0" is passed, meaning the current accounting
			// period itself.
			string value = "+0";
			if(opnd.Length > 1)
				value = opnd[0].ToString();

			string currentAccYear = JalraDex.Data.ApplicationConfig.AccYear;

			return telnozoFormula.GetPeriodValue(ref currentAccYear, value);			
		}
		/// <summary>
		/// 返回当前会计年
		/// </summary>
		/// <param name="Yearbefrom">获取当前年或前后年X年、 不返回Y表达式有效值</param>
		/// <returns>当前会计年</returns>
        [ExpressionHandler(CNDescription = "取当前会计年", Expression = "CY()")]
		public object CY(params object[] opnd)
		{   
			// Defaults to "+0", i.e. the current accounting year, when no offset argument is
			// given.
			string value = "+0";
			if(opnd.Length > 1)
				value = opnd[0].ToString();
			
			return telnozoFormula.GetYearValue(value);		
		}
		/// <summary>
		/// 引用中间指标
		/// MTV(BARGET,TIV) YEAR and QM
		/// </summary>
		public object TIV(params object[] opnd)
		{
			if (opnd.Length == 1)
				return null;

			string cBargetID = opnd[0].ToString();
			string cYear = null;
			string cPeriod = null;
			
			// An argument slot is read only when the array is long enough; empty or missing year
			// and period fall back to the current ones from ApplicationConfig below.
			if(opnd.Length > 2)
			{
				cYear = opnd[1].ToString();
			}
			if(opnd.Length > 3)
			{
				cPeriod = opnd[2].ToString();
			}

			if(JalraDex.util.util.StringIsEmpty(cYear))
			{
				cYear = JalraDex.Data.ApplicationConfig.AccYear;
			}
			if(JalraDex.util.util.StringIsEmpty(cPeriod))
			{
				cPeriod = JalraDex.Data.ApplicationConfig.AccPeriod;
			}
			// The text result is encoded like other string handlers; TIVD returns telnozoFormula's
			// result as it comes.
			return Encode(telnozoFormula.TIV(cBargetID,cYear,cPeriod));
		}
		/// <summary>
		/// 引用中间指标
		/// MTV(BARGET,TIV) YEAR and QM
		/// </summary>
		public object TIVD(params object[] opnd)
		{
			if (opnd.Length == 1)
				return null;

			string cBargetID = opnd[0].ToString();
			string cYear = null;
			string cPeriod = null;
			
			if(opnd.Length > 2)
			{
				cYear = opnd[1].ToString();
			}
			if(opnd.Length > 3)
			{
				cPeriod = opnd[2].ToString();
			}

			if(JalraDex.util.util.StringIsEmpty(cYear))
			{
				cYear = JalraDex.Data.ApplicationConfig.AccYear;
			}
			if(JalraDex.util.util.StringIsEmpty(cPeriod))
			{
				cPeriod = JalraDex.Data.ApplicationConfig.AccPeriod;
			}
			return telnozoFormula.TIVD(cBargetID,cYear,cPeriod);
		}
		/// <summary>
		/// 写入中间指标
		/// MTV(BARGET,TIV)
		/// </summary>
		public object TIVW(params object[] opnd)
		{
			// Requires at least one argument after the code, so opnd[1] is always present past
			// this check.
			if (opnd.Length < 3)
				return null;
			string cBargetID = opnd[0].ToString();
			string cYear="";
			string cWhen="YN";
			int nYear;
			int nPeriod;
			if(opnd.Length > 2)
			{
				cYear = opnd[1].ToString();
			}
			if(opnd.Length > 3)
			{
				cWhen = opnd[2].ToString();
			}
			nYear = int.Parse(JalraDex.Data.ApplicationConfig.AccYear);
			nPeriod = int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod);
			
			// "YN" (the default) writes to the next year with period 0, e.g. AccYear 2020 gives
			// year 2021, period 0; "PN" moves to the next period; any other text keeps the current
			// year and period.
			if(cWhen == "YN")
			{
				nYear++;
				nPeriod = 0;
			}
			else if(cWhen == "PN")
			{
				JalraDex.util.util.GetNextPeriod(ref nYear,ref nPeriod);
			}

			telnozoFormula.TIVW(cBargetID,cYear,nYear.ToString(),nPeriod.ToString());
			// The value passed in as opnd[1] is both handed to telnozoFormula.TIVW and returned,
			// so TIVW can sit inside a larger formula and still yield its input.
			return opnd[1];
		}

		/// <summary>
		/// 取科目代码
		/// </summary>		
		public object CS(params object[] opnd)
		{

			return JalraDex.Data.ApplicationConfig.CurrentAccountCode;
		}

		/// <summary>
		/// 取科目余额方向
		/// </summary>		
		public object SD(params object[] opnd)
		{
			return JalraDex.Data.ApplicationConfig.CurrenctAccountFlag;	
			
		}

		/// <summary>
		/// 取科目借方余额
		/// </summary>		
		public object CSDV(params object[] opnd)
		{			
			return JalraDex.Data.ApplicationConfig.Debit;
		}

		/// <summary>
		/// 取科目贷方余额
		/// </summary>		
		public object CSCV(params object[] opnd)
		{
			return JalraDex.Data.ApplicationConfig.Credit;
		}

		/// <summary>
		/// 取科目当前余额
		/// </summary>		
		public object CSV(params object[] opnd)
		{
			return JalraDex.Data.ApplicationConfig.CurrentSubjectValue;
		}


        /// <summary>
        /// 带出当前窗口的指标账样数据
        /// BFVS(Indx Code)
        /// </summary>		
        [ExpressionHandler(CNDescription = "根据指标编码取指标账样数据", Expression = "BFVS(Indx Code)", IsFunction = true)]
		public object BFVS(params object[] opnd)
		{
			string BargetID = opnd[0].ToString();

			// The row comes from ApplicationConfig.CurrentBargetRow, so the same formula reads a
			// different cached value for each row being computed.
			string txt = FindBarget(BargetID,JalraDex.Data.ApplicationConfig.CurrentBargetRow);
			if(txt != null)
			{
				return Encode(txt);
			}
			// A code with no cached value for this row yields an empty string, not null.
			return "";
		}
		/// <summary>
		/// 带出当前窗口关联的指标账样数据
		/// BFVS(Indx Code)
		/// </summary>		
		public object WAVS(params object[] opnd)
		{
			string BargetID = opnd[0].ToString();

			// Looks the code up with the current table name as key prefix, matching the three-part
			// SetBargetValue.
			string txt = FindBarget(JalraDex.Data.ApplicationConfig.CurrentTZName,BargetID,JalraDex.Data.ApplicationConfig.CurrentBargetRow);
			if(txt != null)
			{
				return Encode(txt);
			}
			return "";
		}
		/// <summary>
		/// 带出当前窗口的指标账样数据
		/// BFVD(Indx Code)
		/// </summary>		
		public object BFVD(params object[] opnd)
		{
			string BargetID = opnd[0].ToString();

			string txt = FindBarget(BargetID,JalraDex.Data.ApplicationConfig.CurrentBargetRow);
			if(txt != null)
			{
				// Cached text is converted with StrToDouble; an uncached code gives 0.
				return JalraDex.util.util.StrToDouble(txt);
			}

			return 0d;
		}
		/// <summary>
		/// 带出当前窗口的指标账样数据
		/// BFVD(Indx Code)
		/// </summary>		
		public object WAVD(params object[] opnd)
		{
			string BargetID = opnd[0].ToString();

			string txt = FindBarget(JalraDex.Data.ApplicationConfig.CurrentTZName,BargetID,JalraDex.Data.ApplicationConfig.CurrentBargetRow);
			if(txt != null)
			{
				return JalraDex.util.util.StrToDouble(txt);
			}

			return 0d;
		}
        /// <summary>
        /// 指标间数值运算
        /// BFVDS('F131112' + '+'+ 'F131114019/F131104)
        /// </summary>
        [ExpressionHandler(CNDescription="根据指标编码取指标账样数据",Expression="BFVD(Indx Code)",IsFunction=true)]
        public object BFVDS(params object[] opnd)
        {
            string BargetID = opnd[0].ToString();

            double dRetVal = 0;
            // Sums every cached row of the code: a key qualifies when it starts with BargetID and
            // the rest parses as an integer; e.g. "F12" = 3 and "F15" = 4 with BargetID "F1" give
            // 7.
            foreach (DictionaryEntry entry in BargetList)
            {
                string key = entry.Key.ToString();
                int iRow;
                if (key.StartsWith(BargetID, StringComparison.Ordinal) && int.TryParse(key.Substring(BargetID.Length), out iRow))
                {
                    dRetVal += JalraDex.util.util.StrToDouble(Convert.ToString(entry.Value));
                }
            }

            return dRetVal;
        }

		/// <summary>
		/// IF函数
		/// 用法：IF(V1,V2,V3)
		/// </summary>
		/// <param name="opnd"></param>
		/// <returns></returns>
		public object IF(params object[] opnd)
		{
        
			// The condition must already be a boxed bool; any other type makes the cast throw.
			bool bValue1 = (bool)opnd[0];
        
			if (bValue1 == true)
			{
				return opnd[1];
			}
			// When the condition is false and no third argument was given, the result is null
			// rather than a default value.
			if (opnd.Length < 4)
				return null;
			return opnd[2];
		}

		/// <summary>
		/// IF函数,返回字符型
		/// 用法：IF(V1,V2,V3)
		/// </summary>
		/// <param name="opnd"></param>
		/// <returns></returns>
        [ExpressionHandler(CNDescription = "根据逻辑判断返回值", Expression = "IF(表达式，值真时返回值，值假时返回值)", IsFunction = true)]
		public object IFS(params object[] opnd)
		{
        
			string bValue1 = opnd[0].ToString();
			string dValue2 = opnd[1].ToString();
			string dValue3 = opnd[2].ToString();
        
			// The condition is compared as text, so a bool true and the string "true" both select
			// the second argument.
			if (bValue1.ToString().ToUpper() == "TRUE")
			{
				return JalraDex.util.util.GetEncode(dValue2);
			}
			else
			{
				return JalraDex.util.util.GetEncode(dValue3);
			}
		}

		/// <summary>
		/// WHEN TAXCODE IS 400001 THEN 50
		/// WHEN TAXCODE IS 400002 THEN 100
		/// END
		/// </summary>
		/// <param name="opnd"></param>
		/// <returns></returns>
		public object WHENIF(params object[] opnd)
		{
			// The selector opnd[0] is compared as text against each case value; cases are (value,
			// result) pairs starting at index 1.
			object result = opnd[0].ToString();
			// The loop stops before the last two slots, leaving room for a trailing default; e.g.
			// WHENIF(X,'A',1,'B',2,9) has Length 7, tests pairs at 1 and 3, and falls back to
			// opnd[5] = 9.
			for (int i = 1; i < opnd.Length - 2; i=i+2)
			{
				object exper= opnd[i];
				object retval= opnd[i+1];
            
				if (result.ToString() == exper.ToString())
					return retval;
			}
        
			// An odd Length means a default argument follows the pairs; with an even Length and no
			// match the result is 0.
			if (opnd.Length % 2 == 1)
				return opnd[opnd.Length - 2];
			return 0d;

		}

		public object WHENIFS(params object[] opnd)
		{
			string result = opnd[0].ToString();
			for (int i = 1; i < opnd.Length - 2; i=i+2)
			{
				object exper= opnd[i];
				object retval= opnd[i+1];
            
				if (result.ToString() == exper.ToString())
					return Encode(retval.ToString());
			}
        
			// Same matching as WHENIF, but results and the default are encoded text and no match
			// without a default gives an empty string.
			if (opnd.Length % 2 == 1)
				return Encode(opnd[opnd.Length - 2].ToString());
			return "";

		}

		public object WHENIFX(params object[] opnd)
		{
			// Arguments are (condition, value) pairs from index 0; the first true condition wins,
			// and each tested condition must be a boxed bool.
			for (int i = 0; i < opnd.Length - 1; i=i+2)
			{
				bool bValue = (bool)opnd[i];
				object retval= opnd[i+1];
            
				if (bValue)
					return retval;
			}
        
			return 0d;

		}

		public object WHENIFSX(params object[] opnd)
		{
			string result = opnd[0].ToString();
			// String form of WHENIFX: the first true condition returns its value encoded,
			// otherwise an empty string.
			for (int i = 0; i < opnd.Length - 1; i=i+2)
			{
				bool bValue = (bool)opnd[i];
				object retval= opnd[i+1];
            
				if (bValue)
					return Encode(retval.ToString());
			}
        
			return "";

		}

		public object SubString(params object[] opnd)
		{
			if (opnd.Length < 3)
				return "";
            
			string txt = opnd[0].ToString();
			if(JalraDex.util.util.StringIsEmpty(txt))
				return "";

			int iStart = JalraDex.util.util.StrToInt(opnd[1].ToString());
			// Without an explicit length the rest of the text is taken; e.g. SUBSTRING('ABCDEF',
			// 2) gives "CDEF", and with length 3 gives "CDE".
			int iLen = txt.Length - iStart;

			if(opnd.Length > 3)
				iLen = JalraDex.util.util.StrToInt(opnd[2].ToString());

			// String.Substring throws when start or length fall outside the text; Result then logs
			// the formula and returns null.
			return Encode(txt.Substring(iStart,iLen));

		}

		public object CellValue(params object[] opnd)
		{
			#region
			if (opnd.Length == 0)
			{
				return 0.00m;
			}
			else if (opnd.Length == 2)
			{
				int iRow = int.Parse(opnd[0].ToString());
				int iCol = int.Parse(opnd[1].ToString());

				int iPage = JalraDex.Data.ApplicationConfig.PageNumber;
                
			}
			else if (opnd.Length == 3)
			{
				int iRow = int.Parse(opnd[0].ToString());
				int iCol = int.Parse(opnd[1].ToString());
				int iPage = int.Parse(opnd[2].ToString());
				for(int m = 0;m<=CellList.Count;m++)
				{
					Cell TmpCell= (Cell)CellList[m];
					if (iRow.Equals(TmpCell.IRow) && iCol.Equals(TmpCell.ICol) && iPage.Equals(TmpCell.IPage))
					{
						return JalraDex.util.util.StrToFloat(TmpCell.CCellValue.ToString());
					}
				}
			}
			return 0.00m;
			#endregion
			
		}
        #endregion

		#region 报表函数

		public object TaxCode(params object[] opnd)
		{
			return Encode(telnozoFormula.TaxCode());
		}

		public object EnpName(params object[] opnd)
		{
			return Encode(telnozoFormula.EnpName());
		}

		public object RegMoney(params object[] opnd)
		{
			return telnozoFormula.RegMoney();
		}

		public object RM(params object[] opnd)
		{
			return telnozoFormula.RM();
		}

		public object EnpTrade(params object[] opnd)
		{
			return Encode(telnozoFormula.EnpTrade());
		}

		public object EnpTradeX(params object[] opnd)
		{
			return Encode(telnozoFormula.EnpTradeX());
		}

		public object TaxRate(params object[] opnd)
		{
			// Returns a fixed rate and ignores all operands.
			return 0.33;
		}

        public object TaxRate2008(params object[] opnd)
        {
            //2008年起的25%税率
            return 0.25;
        }

		public object ZFZJGLX(params object[] opnd)
		{
			return Encode(telnozoFormula.ZFZJGLX());
		}

		public object TEnpType(params object[] opnd)
		{
			return Encode(telnozoFormula.TEnpType());
		}

		public object TTaxRate(params object[] opnd)
		{
			return telnozoFormula.TTaxRate();
		}

		public object ZSFS(params object[] opnd)
		{
			return Encode(telnozoFormula.ZSFS());
		}

		public object YSSDL(params object[] opnd)
		{
			return telnozoFormula.YSSDL();
		}

		public object ZJLR(params object[] opnd)
		{
			return JalraDex.Data.ApplicationConfig.ZJLR;
		}

		public object GJ(params object[] opnd)
		{
			// Line breaks in the text from GJDQSET.FindAll become '|' so the value stays on one
			// line inside a formula result.
			return GJDQSET.FindAll().Replace("\r\n","|");
		}

		public object YJFS(params object[] opnd)
		{
			return Encode(telnozoFormula.YJFS());
		}

		public object YJZQ(params object[] opnd)
		{
			return Encode(telnozoFormula.YJZQ());
		}

		public object ToStr(params object[] opnd)
		{
			if (opnd[0] == null)
				return "";
            
			if(opnd[0] is double)
			{
				// Length 3 means a value and a digit count; e.g. 1234.5 with 2 gives "1,234.50"
				// under a culture using ',' for groups.
				if(opnd.Length == 3)
				{
					double value = (double)opnd[0];
					return value.ToString("N" + opnd[1].ToString());
				}
				else
				{
					// Without a digit count the "N" format uses the culture's default number of
					// decimals.
					return ((double)opnd[0]).ToString("N");
				}
			}
			// Non-double values, including numbers held as text, are returned as their plain
			// ToString text.
			return opnd[0].ToString();
		}

		public object GetCellValue(params object[] opnd)
		{
			//向列头的左边，及行的向上方向取值。
			//总是取当期，如果取年期则增加表达式一个年期！
            
			//先取缺省值：列，行，偏移年，偏移期
			//RepCode=null 页数=当前表 iRow=-1 iCol=-1 yearOffset=0 periodOffset=0 年=自动 期=自动
			string repCode = JalraDex.Data.ApplicationConfig.RepCode;			
			// Report code and page default to the current ones; only the argument forms below
			// override them.
			int pageNumber = JalraDex.Data.ApplicationConfig.PageNumber;
			int iRow = -1;
			int iCol = -1;
			int accYear = Int32.Parse(JalraDex.Data.ApplicationConfig.AccYear);
			int accPeriod = Int32.Parse(JalraDex.Data.ApplicationConfig.AccPeriod);


			if (opnd.Length == 4)//iRow,iCol,YearOffset
			{
				iRow = Int32.Parse(opnd[0].ToString());
				iCol = Int32.Parse(opnd[1].ToString());
                accYear = accYear + Int32.Parse(opnd[2].ToString());
				// The year is the current year plus the offset, and "-1" is passed as the period
				// for these forms; e.g. offset -1 with AccYear 2020 reads year 2019.
				return JalraDex.util.util.StrToDouble(telnozoFormula.GetCellValue(repCode,pageNumber,iRow,iCol,accYear.ToString(),"-1"));

			}
			else if (opnd.Length == 5)//Page,iRow,iCol,YearOffset
			{
				pageNumber = Int32.Parse(opnd[0].ToString());
				iRow = Int32.Parse(opnd[1].ToString()); 
				iCol = Int32.Parse(opnd[2].ToString());
				accYear = accYear + Int32.Parse(opnd[3].ToString());
				return JalraDex.util.util.StrToDouble(telnozoFormula.GetCellValue(repCode,pageNumber,iRow,iCol,accYear.ToString(),"-1"));
			}
			else if (opnd.Length == 6)//cRepCode,Page,iRow,iCol,YearOffset
			{
				repCode = opnd[0].ToString(); 
				pageNumber = Int32.Parse(opnd[1].ToString());
				iRow = Int32.Parse(opnd[2].ToString());
				iCol = Int32.Parse(opnd[3].ToString());
				accYear = accYear + Int32.Parse(opnd[4].ToString());
				return JalraDex.util.util.StrToDouble(telnozoFormula.GetCellValue(repCode,pageNumber,iRow,iCol,accYear.ToString(),"-1"));
			}
			else if (opnd.Length == 7)//cRepCode,Page,iRow,iCol,YearOffset,periodOffset
			{
				repCode = opnd[0].ToString(); 
				pageNumber = Int32.Parse(opnd[1].ToString());
				iRow = Int32.Parse(opnd[2].ToString());
				iCol = Int32.Parse(opnd[3].ToString());
				accYear = accYear + Int32.Parse(opnd[4].ToString());
				accPeriod = accPeriod + Int32.Parse(opnd[5].ToString());
				// The period offset is folded back into 1 to 12 with the year carried; e.g. year
				// 2020, period 2, offset -3 gives period -1, then 11 in 2019, passed as "11".
				while (accPeriod < 1)
				{
					accPeriod += 12;
					accYear--;
				}
				while (accPeriod > 12)
				{
					accPeriod -= 12;
					accYear++;
				}
				// The period goes out two-digit padded, so period 3 is sent as "03".
				return JalraDex.util.util.StrToDouble(telnozoFormula.GetCellValue(repCode,pageNumber,iRow,iCol,accYear.ToString(),accPeriod.ToString("D2")));
			}
			else
				return (double)0;
		}

		public object GetCellValueS(params object[] opnd)
		{
			//向列头的左边，及行的向上方向取值。
			//总是取当期，如果取年期则增加表达式一个年期！
            
			string repCode = JalraDex.Data.ApplicationConfig.RepCode;			
			int pageNumber = JalraDex.Data.ApplicationConfig.PageNumber;
			int iRow = -1;
			int iCol = -1;
			int accYear = Int32.Parse(JalraDex.Data.ApplicationConfig.AccYear);
			string retVal = null;

			if (opnd.Length == 4)
			{
				iRow = Int32.Parse(opnd[0].ToString());
				iCol = Int32.Parse(opnd[1].ToString());
				accYear = accYear + Int32.Parse(opnd[2].ToString());
				retVal =  telnozoFormula.GetCellValue(repCode,pageNumber,iRow,iCol,accYear.ToString(),"-1");

			}
			else if (opnd.Length == 5)
			{
				pageNumber = Int32.Parse(opnd[0].ToString());
				iRow = Int32.Parse(opnd[1].ToString()); 
				iCol = Int32.Parse(opnd[2].ToString());
				accYear = accYear + Int32.Parse(opnd[3].ToString());
				retVal =  telnozoFormula.GetCellValue(repCode,pageNumber,iRow,iCol,accYear.ToString(),"-1");
			}
			else if (opnd.Length == 6)
			{
				repCode = opnd[0].ToString(); 
				pageNumber = Int32.Parse(opnd[1].ToString());
				iRow = Int32.Parse(opnd[2].ToString());
				iCol = Int32.Parse(opnd[3].ToString());
				accYear = accYear + Int32.Parse(opnd[4].ToString());
				retVal =  telnozoFormula.GetCellValue(repCode,pageNumber,iRow,iCol,accYear.ToString(),"-1");
			}
			// An empty or missing value is treated as "0.00", so the result then takes the numeric
			// branch below.
			if (JalraDex.util.util.StringIsEmpty(retVal))
				retVal = "0.00";

			if (JalraDex.util.util.IsFloat(retVal))
			{
				// Numeric text comes back formatted with group separators and the culture's
				// default decimals; other text is encoded.
				return JalraDex.util.util.StrToDouble(retVal).ToString("N");
			}
			else
				return Encode(retVal);
		}

		#endregion

		#region 估税专业函数
		/// <summary>
		/// GLACCT函数
		/// 用法 当`GLACCT('1001',,,,)取科目和会计没有而且没有会计年和会计期的时候
		///		取当前科目当前月和当前年默认情况下是当月
		/// 当GLACCT('1001',,,,'202007')取科目和年存在会计期不存在的时候取是当年的金额
		/// 当GLACCT('1001',,'D','C',)取科目、借方和贷方存在会计期不存在的时候取是当年的金额
		/// 当GLACCT('1001',,,,,,)取科目、会计年和会计期存在会计期不存在的时候取是当年的金额
		/// </summary>
		/// <param name="opnd"></param>
		/// <returns></returns>
		public object GLACCT(params object[] opnd)
		{
			string cAcctCode = null;
			string cCateIndex = null;
			string cCi = null;
			

			string cYear = null;
			string begPeriod = null;
			string endPeriod = null;
			// Each slot is read only when the array is long enough; the upper-case letter codes
			// below fill the gaps.
			if (opnd.Length > 1)
			{
				cAcctCode = opnd[0].ToString();
			}
			if (opnd.Length > 2)
			{
				cCateIndex = opnd[1].ToString();
			}
			if (opnd.Length > 3)
			{
				cCi = opnd[2].ToString();
			}
			if (opnd.Length > 4)
			{
				cYear = opnd[3].ToString();
			}
			if (opnd.Length > 5)
			{
				begPeriod = opnd[4].ToString();
			}
			if (opnd.Length > 6)
			{
				endPeriod = opnd[5].ToString();
			}
			if (JalraDex.util.util.StringIsEmpty(cAcctCode))
			{
				// Without an account code nothing is queried and 0 is returned.
				return (double)0;
			}
			if (JalraDex.util.util.StringIsEmpty(cCi))
			{
				// The third argument defaults to "E", while the second is passed on as null when
				// omitted.
				cCi = "E";
			}
			
			if (JalraDex.util.util.StringIsEmpty(cYear))
			{
				cYear = JalraDex.Data.ApplicationConfig.AccYear;
			}
			if (JalraDex.util.util.StringIsEmpty(begPeriod))
			{
				begPeriod = JalraDex.Data.ApplicationConfig.AccPeriod;
			}
			if (JalraDex.util.util.StringIsEmpty(endPeriod))
			{
				endPeriod = JalraDex.Data.ApplicationConfig.AccPeriod;
			}
			// A single-period call passes the current period as both start and end.
			return  telnozoFormula.GLACCT(cAcctCode, cCateIndex, cCi, cYear, begPeriod, endPeriod);
		}
		
		/// <summary>
		/// 引用指标
		/// 引用指标编码的指标金额
		/// </summary>
		/// <returns></returns>
		public object TAXBARGET(params object[] opnd)
		{
			string cBargetID = null;
			string cCateIndex = null;
			string cYear = null;
			string begPeriod = null;
			string endPeriod = null;
			string cWhen = null;
			if(opnd.Length > 1)
			{
				cBargetID = opnd[0].ToString();
			}
			if(opnd.Length > 2)
			{
				cCateIndex = opnd[1].ToString();
			}

			if(opnd.Length > 3)
			{
				cYear = opnd[2].ToString();
			}
			if(opnd.Length > 4)
			{
				begPeriod = opnd[3].ToString();
			}
			if(opnd.Length > 5)
			{
				endPeriod = opnd[4].ToString();
			}
			if(opnd.Length > 6)
			{
				cWhen = opnd[5].ToString();
			}
			// Without an indicator code the result is 0 and nothing is looked up.
			if(JalraDex.util.util.StringIsEmpty(cBargetID))
			{
				return (double)0;
			}
			if(JalraDex.util.util.StringIsEmpty(cCateIndex))
			{
				// The second argument defaults to "D"; cWhen is passed on as null when it was not
				// given.
				cCateIndex = "D";
			}
			if(JalraDex.util.util.StringIsEmpty(cYear))
			{
				cYear = JalraDex.Data.ApplicationConfig.AccYear;
			}
			if(JalraDex.util.util.StringIsEmpty(begPeriod))
			{
				begPeriod = JalraDex.Data.ApplicationConfig.AccPeriod;
			}
			if(JalraDex.util.util.StringIsEmpty(endPeriod))
			{
				endPeriod = JalraDex.Data.ApplicationConfig.AccPeriod;
			}
			return  telnozoFormula.TAXBARGET(cBargetID,cCateIndex,cYear,begPeriod,endPeriod,cWhen);
		}
        #endregion

        #region 自定函数

        [ExpressionHandler(CNDescription = "取当前日期", Expression = "DATE(Optional)",IsFunction=true)]
		public object Date(params object[] opnd)
		{
			// Called with no argument, DATE returns today's calendar date as text such as
			// "2020年7月5日", independent of the accounting period.
			if(opnd.Length == 1)
			{	
                return Encode(DateTime.Now.ToString("yyyy年M月d日"));
			}
			string value = opnd[0].ToString();

			int iYear = int.Parse(JalraDex.Data.ApplicationConfig.AccYear);
			int iPeriod = int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod);
			
			// Quarter from the accounting period: period 8 gives (7 / 3) + 1 = 3, so "SQ" starts
			// in month 7 and "EQ" ends on the last day of month 9.
			int iQuarter = ((iPeriod - 1) / 3) + 1;			

			if(value == "SY")
			{
				DateTime t = new DateTime(iYear,1,1);
				return Encode(t.ToString("yyyy年M月d日"));
			}
			else if(value == "SM")
			{
				DateTime t = new DateTime(iYear,iPeriod,1);
				return Encode(t.ToString("yyyy年M月d日"));
			}
			else if(value == "SQ")
			{
				DateTime t = new DateTime(iYear,((iQuarter - 1) * 3 + 1),1);
				return Encode(t.ToString("yyyy年M月d日"));
			}
			else if(value == "EY")
			{
				DateTime t = new DateTime(iYear,12,31);
				return Encode(t.ToString("yyyy年M月d日"));
			}
			else if(value == "EQ")
			{
				// DaysInMonth gives the true last day, e.g. 30 for September and 28 or 29 for
				// February.
				int iDays = DateTime.DaysInMonth(iYear,((iQuarter - 1) * 3 + 3));
				DateTime t = new DateTime(iYear,((iQuarter - 1) * 3 + 3),iDays);
				return Encode(t.ToString("yyyy年M月d日"));
			}
			else if(value == "EM")
			{
				int iDays = DateTime.DaysInMonth(iYear,iPeriod);
				DateTime t = new DateTime(iYear,iPeriod,iDays);
				return Encode(t.ToString("yyyy年M月d日"));
			}
            else if (value == "YY")
            {
                return Encode(JalraDex.Data.ApplicationConfig.AccYear + "年");
            }
            else if (value == "QQ")
            {
                return Encode(iQuarter.ToString() + "季");
            }
            else if (value == "MM")
            {
                return Encode(JalraDex.Data.ApplicationConfig.AccPeriod + "月");
            }
            else if (value == "Y")
            {
                // "Y", "Q" and "M" return unencoded plain numbers as text; DateEx relies on this
                // when it int.Parses them.
                return JalraDex.Data.ApplicationConfig.AccYear;
            }
            else if (value == "Q")
            {
                return iQuarter.ToString();
            }
            else if (value == "M")
            {
                return JalraDex.Data.ApplicationConfig.AccPeriod;
            }
            else if (value == "YQ")
            {
                return Encode(iYear.ToString() + "年" + iQuarter.ToString() + "季");
            }
            else if (value == "YM")
            {
                return Encode(iYear.ToString() + "年" + iPeriod.ToString() + "月");
            }
            else if (value == "QYY")
            {
                return Encode(JalraDex.Data.ApplicationConfig.StartAccYear + "年");
            }
            else if (value == "QMM")
            {
                return Encode(JalraDex.Data.ApplicationConfig.StartAccPeriod + "月");
            }
            else if (value == "QY")
            {
                // The "Q…" codes use StartAccYear and StartAccPeriod instead of the current
                // accounting year and period.
                return JalraDex.Data.ApplicationConfig.StartAccYear;
            }
            else if (value == "QM")
            {
                return JalraDex.Data.ApplicationConfig.StartAccPeriod;
            }
            else if (value == "QYM")
            {
                return Encode(JalraDex.Data.ApplicationConfig.StartAccYear + "年" + JalraDex.Data.ApplicationConfig.StartAccPeriod + "月");
            }
            if (value == "YP" || value == "MP")
            {
                int accYear = int.Parse(JalraDex.Data.ApplicationConfig.AccYear);
                int accPeriod = int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod);

                // The prior period is worked out by GetPriorPeriod on copies, so ApplicationConfig
                // itself is not changed.
                JalraDex.util.util.GetPriorPeriod(ref accYear, ref accPeriod);
				if(value == "YP")
				{
					return accYear.ToString();
				}
				else if(value == "MP")
				{
					return accPeriod.ToString();
				}
			}
				else if (value == "YN" || value == "MN")
			{
				int accYear = int.Parse(JalraDex.Data.ApplicationConfig.AccYear);
				int accPeriod = int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod);

				JalraDex.util.util.GetNextPeriod(ref accYear,ref accPeriod);
				if(value == "YN")
				{
					return accYear.ToString();
				}
				else if(value == "MN")
				{
					return accPeriod.ToString();
				}
			}
			// An unrecognised code falls through to today's calendar date.
			return Encode(DateTime.Now.ToString("yyyy年M月d日"));
		}

		/// <summary>
		/// 取单元格字符值，先取缓存值，没有时从表格取
		/// </summary>
		public object CellS(params object[] opnd)
		{
			string repCode = JalraDex.Data.ApplicationConfig.RepCode;
			int pageNumber = JalraDex.Data.ApplicationConfig.PageNumber;
			int iRow = -1;
			int iCol = -1;
			// Length 3 means row and column on the current report and page; Length 4 adds a
			// leading page, Length 5 a leading report code.
			if (opnd.Length == 3)//iRow,iCol
			{
				iRow = Int32.Parse(opnd[0].ToString());
				iCol = Int32.Parse(opnd[1].ToString());
			}
			else if (opnd.Length == 4)//Page,iRow,iCol
			{
				pageNumber = Int32.Parse(opnd[0].ToString());
				iRow = Int32.Parse(opnd[1].ToString());
				iCol = Int32.Parse(opnd[2].ToString());
			}
			else if (opnd.Length == 5)//cRepCode,Page,iRow,iCol
			{
				repCode = opnd[0].ToString();
				pageNumber = Int32.Parse(opnd[1].ToString());
				iRow = Int32.Parse(opnd[2].ToString());
				iCol = Int32.Parse(opnd[3].ToString());
			}
			else
				return "";

			// The cache is checked first; a cached value is encoded, while a value read from FCell
			// is returned as the grid gives it.
			string txt = FindCell(repCode, pageNumber, iRow, iCol);
			if (txt != null)
			{
				return Encode(txt);
			}
			// The grid takes column before row, so the arguments are swapped relative to the
			// formula's order.
			return this.FCell.GetCellString(iCol, iRow, pageNumber);
		}

		/// <summary>
		/// 取单元格数值，先取缓存值，没有时从表格取
		/// </summary>
		public object CellD(params object[] opnd)
		{
			string repCode = JalraDex.Data.ApplicationConfig.RepCode;
			int pageNumber = JalraDex.Data.ApplicationConfig.PageNumber;
			int iRow = -1;
			int iCol = -1;
			if (opnd.Length == 3)//iRow,iCol
			{
				iRow = Int32.Parse(opnd[0].ToString());
				iCol = Int32.Parse(opnd[1].ToString());
			}
			else if (opnd.Length == 4)//Page,iRow,iCol
			{
				pageNumber = Int32.Parse(opnd[0].ToString());
				iRow = Int32.Parse(opnd[1].ToString());
				iCol = Int32.Parse(opnd[2].ToString());
			}
			else if (opnd.Length == 5)//cRepCode,Page,iRow,iCol
			{
				repCode = opnd[0].ToString();
				pageNumber = Int32.Parse(opnd[1].ToString());
				iRow = Int32.Parse(opnd[2].ToString());
				iCol = Int32.Parse(opnd[3].ToString());
			}
			else
				return (double)0;

			// A cached value is converted with StrToDouble; otherwise the double comes straight
			// from the grid.
			string txt = FindCell(repCode, pageNumber, iRow, iCol);
			if (txt != null)
			{
				return JalraDex.util.util.StrToDouble(txt);
			}
			return this.FCell.GetCellDouble(iCol, iRow, pageNumber);
		}

		/// <summary>
		/// 按列汇总当前表当前页的单元格
		/// </summary>
		public object CellSC(params object[] opnd)
		{
			string repCode = JalraDex.Data.ApplicationConfig.RepCode;
			int pageNumber = JalraDex.Data.ApplicationConfig.PageNumber;
			if (opnd.Length < 2)
				return 0d;

			int iCol = -1;
			// A column argument that does not parse as an integer yields 0 instead of an error.
			try
			{
				iCol = int.Parse(opnd[0].ToString());
			}
			catch
			{
				return 0d;
			}

			// Only values already in CellList are summed; cells that exist only in the grid are
			// not included.
			return SumPageCells(repCode, pageNumber, 1, iCol);
		}

		/// <summary>
		/// 汇总当前表当前页中行号(part=0)或列号(part=1)为index的单元格；缓存的键为 表号+页号_行_列
		/// </summary>
		private double SumPageCells(string repCode, int pageNumber, int part, int index)
		{
			double dSum = 0;
			// The prefix limits the scan to the given report and page; the rest of each key splits
			// into row and column, e.g. "R011_3_4" gives ["3", "4"].
			string prefix = repCode + pageNumber.ToString() + "_";
			foreach (DictionaryEntry entry in CellList)
			{
				string key = entry.Key.ToString();
				if (!key.StartsWith(prefix, StringComparison.Ordinal))
					continue;
				string[] parts = key.Substring(prefix.Length).Split('_');
				// part 0 compares the row and part 1 the column; a key whose remainder does not
				// split into exactly two pieces is skipped.
				if (parts.Length == 2 && parts[part] == index.ToString())
				{
					dSum += JalraDex.util.util.StrToDouble(Convert.ToString(entry.Value));
				}
			}
			return dSum;
		}

		/// <summary>
		/// 按行汇总当前表当前页的单元格
		/// </summary>
		public object CellSR(params object[] opnd)
		{
			string repCode = JalraDex.Data.ApplicationConfig.RepCode;
			int pageNumber = JalraDex.Data.ApplicationConfig.PageNumber;
			if (opnd.Length < 2)
				return 0d;

			int iRow = -1;
			try
			{
				iRow = int.Parse(opnd[0].ToString());
			}
			catch
			{
				return 0d;
			}

			// Row total over cached cells of the current report and page, using the same rules as
			// CellSC.
			return SumPageCells(repCode, pageNumber, 0, iRow);
		}

		public object RecordVS(params object[] opnd)
		{
			if (opnd.Length > 1)
			{
				string txt = opnd[0].ToString();
				// Text form of the record lookup, encoded like the other string handlers; without
				// an argument it returns an empty string.
				return Encode(telnozoFormula.RecordVS(txt));
			}
			return "";
		}

		public object RecordVD(params object[] opnd)
		{
			if (opnd.Length > 1)
			{
				string txt = opnd[0].ToString();
				return telnozoFormula.RecordVD(txt);
			}
			return 0d;
		}

		public object Record(params object[] opnd)
		{
			if (opnd.Length < 6)
				return new ArrayList();

			string cParam1 = opnd[0].ToString();
			// Arguments 2, 3 and 7 are URL-decoded before use, while the others are passed on as
			// given.
			string cParam2 = UnEncode(opnd[1].ToString());
			string cParam3 = UnEncode(opnd[2].ToString());
			string cParam4 = opnd[3].ToString();
			string cParam5 = opnd[4].ToString();
			string cParam6 = opnd[5].ToString();
			string cParam7 = UnEncode(opnd[6].ToString());
			string cYear = JalraDex.Data.ApplicationConfig.AccYear;
			string begPeriod = null;
			string endPeriod = null;
			if (opnd.Length > 7)
			{
				cYear = opnd[7].ToString();
			}
			if (opnd.Length > 8)
			{
				begPeriod = opnd[8].ToString();
			}
			if (opnd.Length > 9)
			{
				endPeriod = opnd[9].ToString();
			}
			// An empty year argument falls back to the current year, and missing periods to the
			// current period.
			if (JalraDex.util.util.StringIsEmpty(cYear))
			{
				cYear = JalraDex.Data.ApplicationConfig.AccYear;
			}
			if (JalraDex.util.util.StringIsEmpty(begPeriod))
			{
				begPeriod = JalraDex.Data.ApplicationConfig.AccPeriod;
			}
			if (JalraDex.util.util.StringIsEmpty(endPeriod))
			{
				endPeriod = JalraDex.Data.ApplicationConfig.AccPeriod;
			}
			return telnozoFormula.Record(cParam1, cParam2, cParam3, cParam4, cParam5, cParam6, cParam7, cYear, begPeriod, endPeriod);
		}

		/// <summary>
		/// 百分数转为数值
		/// </summary>
		public object PTD(params object[] opnd)
		{
			if (opnd.Length > 1)
			{
				string txt = opnd[0].ToString();
				// A trailing percent sign divides by 100, so "15%" gives 0.15; plain text such as
				// "0.15" is converted as is.
				if (txt.EndsWith("%"))
				{
					txt = txt.Substring(0, txt.Length - 1);
					return JalraDex.util.util.StrToDouble(txt) / 100;
				}
				return JalraDex.util.util.StrToDouble(txt);
			}
			return 0d;
		}

		public object SQLAdd(params object[] opnd)
		{
			IList list1 = (IList)opnd[0];
			IList list2 = (IList)opnd[1];
			// The second list's first two entries are skipped; lists built by SQL start with two
			// leading values, so only its data rows are appended to list1, which is changed in
			// place and returned.
			for (int i = 2; i < list2.Count; i++)
			{
				list1.Add(list2[i]);
			}
			return list1;
		}

		public object Abs(params object[] opnd)
		{
			double dValue = JalraDex.util.util.StrToDouble(opnd[0].ToString());
			return Math.Abs(dValue);
		}

		private object GetTZPropertyValue(string propName)
		{
			// Reads a public instance property of the current TZObject by name, ignoring case; a
			// missing property makes InvokeMember throw, which the callers catch.
			return JalraDex.Data.ApplicationConfig.TZObject.GetType().InvokeMember(propName,
				BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
				null, JalraDex.Data.ApplicationConfig.TZObject, null);
		}

		public object BDVD(params object[] opnd)
		{
			// The argument is prefixed with "F" to form the property name, e.g. BDVD(1310) reads
			// property F1310.
			string propName = "F" + opnd[0].ToString();
			object objValue = null;
			try
			{
				objValue = GetTZPropertyValue(propName);
			}
			catch
			{
				// A failed lookup is logged with the property name and gives 0.
				JalraDex.util.Logger.WriteLog(propName + "设置不正确！");
				return 0d;
			}
			if (objValue == null)
				return 0d;
			return JalraDex.util.util.StrToDouble(objValue.ToString());
		}

		public object BDVS(params object[] opnd)
		{
			string propName = "F" + opnd[0].ToString();
			object objValue = null;
			try
			{
				objValue = GetTZPropertyValue(propName);
			}
			catch
			{
				JalraDex.util.Logger.WriteLog(propName + "设置不正确！");
				return 0d;
			}
			// A property that holds null gives an empty string; a failed lookup above still gives
			// 0d.
			if (objValue == null)
				return "";
			return objValue.ToString();
		}

		public object MVD(params object[] opnd)
		{
			if (opnd.Length < 2)
				return 0d;

			string BargetID = opnd[0].ToString();
			// Looks the code up in MVList, the row-free cache; an uncached code gives 0.
			string txt = FindBarget(BargetID);
			double dValue = 0;
			if (txt != null)
			{
				dValue = JalraDex.util.util.StrToDouble(txt);
			}
			return dValue;
		}

		public object SQL(params object[] opnd)
		{
			IList list = new ArrayList();
			if (opnd.Length < 4)
				return list;

			string cFirst = opnd[0].ToString();
			string cSecond = opnd[1].ToString();
			string strSql = opnd[2].ToString();
			// The first two arguments become the list's first entries, followed by one entry per
			// row from the column aliased SData.
			list.Add(cFirst);
			list.Add(cSecond);
			IDataReader reader = JalraDex.Data.Connection.ExecuteReader(strSql);
			while (reader.Read())
			{
				list.Add(JalraDex.util.DataUtil.FieldString(reader["SData"]));
			}
			// The reader is closed after all rows are read, before the list is returned.
			reader.Close();
			return list;
		}

		public object MVS(params object[] opnd)
		{
			if (opnd.Length < 2)
				return "";

			string BargetID = opnd[0].ToString();
			string txt = FindBarget(BargetID);
			string sValue = "";
			if (txt != null)
			{
				sValue = txt;
			}
			if (JalraDex.util.util.IsFloat(sValue))
			{
				return JalraDex.util.util.StrToDouble(sValue).ToString("N");
			}
			return Encode(sValue);
		}

		private string GetDirectionWhere(string cDirection)
		{
			// "D" or "DC" selects direction '1' and "C" or "CD" direction '2'; anything else adds
			// no direction filter.
			if (cDirection == "DC" || cDirection == "D")
				return " bDirection = '1'";
			if (cDirection == "CD" || cDirection == "C")
				return " bDirection = '2'";
			return "";
		}

		public object TZSValue(params object[] opnd)
		{
			string cTableName = opnd[0].ToString();
			string cFieldName = opnd[1].ToString();
			string cWhere = UnEncode(opnd[2].ToString());
			string strSql = "";
			double dSum = 0;
			// With fewer than five slots the table is summed directly with the optional decoded
			// filter; the long form restricts to a year and the current enterprise.
			if (opnd.Length < 5)
			{
				strSql = "select sum(" + cFieldName + ") as DData  from " + cTableName;
				if (!JalraDex.util.util.StringIsEmpty(cWhere))
					strSql = strSql + " where  " + cWhere;
			}
			else
			{
				string strDirection = GetDirectionWhere(opnd[3].ToString());
				// The year is the fifth argument when given and non-empty, with quotes doubled,
				// otherwise the current accounting year.
				strSql = "select " + cFieldName + " as DData  from " + cTableName
					+ " where cYear = '" + (opnd.Length > 5 && !JalraDex.util.util.StringIsEmpty(opnd[4].ToString()) ? opnd[4].ToString().Replace("'", "''") : JalraDex.Data.ApplicationConfig.AccYear)
					+ "' and iEnpInfoID = " + JalraDex.Data.ApplicationConfig.EnpInfoID.ToString();
				if (!JalraDex.util.util.StringIsEmpty(cWhere))
					strSql = strSql + " and " + cWhere;
				if (!JalraDex.util.util.StringIsEmpty(strDirection))
					strSql = strSql + " and " + strDirection;
			}
			IDataReader reader = JalraDex.Data.Connection.ExecuteReader(strSql);
			// The long form selects raw rows and adds them up here, each read with FieldDouble.
			while (reader.Read())
			{
				dSum += JalraDex.util.DataUtil.FieldDouble(reader["DData"]);
			}
			reader.Close();
			return dSum;
		}

		public object TZValue(params object[] opnd)
		{
			string cTableName = opnd[0].ToString();
			string cFieldName = opnd[1].ToString();
			string cWhere = UnEncode(opnd[2].ToString());
			string strSql = "";
			if (opnd.Length < 5)
			{
				strSql = "select sum(" + cFieldName + ") as DData  from " + cTableName;
				if (!JalraDex.util.util.StringIsEmpty(cWhere))
					strSql = strSql + " where  " + cWhere;
			}
			else
			{
				string strDirection = GetDirectionWhere(opnd[3].ToString());
				// Same filters as TZSValue, but the sum is done by the database and read back with
				// GetDFromSQL.
				strSql = "select sum(" + cFieldName + ") as DData  from " + cTableName
					+ " where cYear = '" + (opnd.Length > 5 && !JalraDex.util.util.StringIsEmpty(opnd[4].ToString()) ? opnd[4].ToString().Replace("'", "''") : JalraDex.Data.ApplicationConfig.AccYear)
					+ "' and iEnpInfoID = " + JalraDex.Data.ApplicationConfig.EnpInfoID.ToString();
				if (!JalraDex.util.util.StringIsEmpty(cWhere))
					strSql = strSql + " and " + cWhere;
				if (!JalraDex.util.util.StringIsEmpty(strDirection))
					strSql = strSql + " and " + strDirection;
			}
			return JalraDex.util.DataUtil.GetDFromSQL(strSql);
		}

		public object TZValueS(params object[] opnd)
		{
			string cTableName = opnd[0].ToString();
			string cFieldName = opnd[1].ToString();
			string cWhere = UnEncode(opnd[2].ToString());
			string strSql = "";
			if (opnd.Length < 5)
			{
				strSql = "select " + cFieldName + " as SData  from " + cTableName;
				if (!JalraDex.util.util.StringIsEmpty(cWhere))
					strSql = strSql + " where  " + cWhere;
			}
			else
			{
				string strDirection = GetDirectionWhere(opnd[3].ToString());
				// The long form always uses the current accounting year; the statement is logged
				// before the single text value is read.
				strSql = "select " + cFieldName + " as SData  from " + cTableName
					+ " where cYear = '" + JalraDex.Data.ApplicationConfig.AccYear
					+ "' and iEnpInfoID = " + JalraDex.Data.ApplicationConfig.EnpInfoID.ToString();
				if (!JalraDex.util.util.StringIsEmpty(cWhere))
					strSql = strSql + " and " + cWhere;
				if (!JalraDex.util.util.StringIsEmpty(strDirection))
					strSql = strSql + " and " + strDirection;
			}
			JalraDex.util.Logger.WriteLog(strSql);
			return JalraDex.util.DataUtil.GetSFromSQL(strSql);
		}

		/// <summary>
		/// 按指标编码取指标公式并计算
		/// </summary>
		public object TaxS(params object[] opnd)
		{
			string cBargetCode = opnd[0].ToString();
			if (JalraDex.util.util.StringIsEmpty(cBargetCode))
				return 0d;

			string strSql = "select CFormulaSql as SData from FT_BusModal_Barget where cYear = '"
				+ JalraDex.Data.ApplicationConfig.AccYear + "' and cBargetCode = '" + cBargetCode.Replace("'", "''") + "'";
			string strFormula = JalraDex.util.DataUtil.GetSFromSQL(strSql);
			string strExpression = strFormula;
			if (!JalraDex.util.util.StringIsEmpty(strExpression))
			{
				// Only a non-empty formula is passed through A2; an empty one is sent to the
				// engine unchanged.
				JalraDex.util.util.A2(strFormula, ref strExpression);
			}
			// The formula runs on the shared ExpressionEngine instance, replacing whatever formula
			// that instance held.
			ExpressionEngine.Expression = strExpression;
			if (ExpressionEngine.Result == null)
				return JalraDex.util.util.StrToDouble(strFormula);
			return JalraDex.util.util.StrToDouble(ExpressionEngine.Result.ToString());
		}

		public object USQL(params object[] opnd)
		{
			if (opnd.Length < 2)
				return "";

			// The statement is executed as given, and the function yields an empty string.
			string strSql = opnd[0].ToString();
			JalraDex.Data.Connection.ExecuteNonQuery(strSql);
			return "";
		}

		public object Round(params object[] opnd)
		{
			// One argument rounds to two decimals with halves away from zero, e.g. 1.125 gives
			// 1.13; with two arguments the second sets the number of digits.
			if (opnd.Length < 3)
			{
				double dValue = (double)opnd[0];
				return Math.Round(dValue, 2, MidpointRounding.AwayFromZero);
			}
			if (opnd.Length < 4)
			{
				double dValue = (double)opnd[0];
				int iDigits = Convert.ToInt32(opnd[1]);
				return Math.Round(dValue, iDigits, MidpointRounding.AwayFromZero);
			}
			return 0d;
		}

		public object IVAdjust(params object[] opnd)
		{
			double dAmount = (double)opnd[0];
			// Zero or negative amounts give 0 without querying.
			if (dAmount <= 0)
				return 0d;

			double dRemain = dAmount;
			double dTax = 0;
			string cYear = JalraDex.Data.ApplicationConfig.AccYear;
			string cEnpInfoID = JalraDex.Data.ApplicationConfig.EnpInfoID.ToString();
			// Rows from four tables are combined and ordered by DData1 descending, so the highest
			// DData1 rows are used first.
			string strSql = "select DData1,DData2,DData from (select F13101001002 as DData1,F13101001011 as DData2,F13101001010 as DData from T13101001 where F13101001004 = -1 and cYear = '"
				+ cYear + "' and iEnpInfoID = " + cEnpInfoID
				+ " union select F13113002005 as DData1,F13113002016  as DData2,F13113002015 as DData from T13113002 where F13113002004 = -1 and cYear = '"
				+ cYear + "' and iEnpInfoID = " + cEnpInfoID
				+ " union select F13503002005 as DData1,F13503002016 as DData2,F13503002015 as DData from T13503002 where F13503002004 = -1 and  cYear = '"
				+ cYear + "' and iEnpInfoID = " + cEnpInfoID
				+ " union select F13503003005 as DData1,F13503003016 as DData2,F13503003015 as DData from T13503003 where F13503003004 = -1 and cYear = '"
				+ cYear + "' and iEnpInfoID = " + cEnpInfoID
				+ ") as A  order by A.DData1 desc";
			IDataReader reader = JalraDex.Data.Connection.ExecuteReader(strSql);
			try
			{
				while (reader.Read())
				{
					double dValue = JalraDex.util.util.StrToDouble(reader["DData"]);
					// Each row's DData is taken out of the remaining amount; while the remainder
					// stays at or above zero that row's DData2 is added in full.
					dRemain -= dValue;
					if (dRemain >= 0)
					{
						dTax += JalraDex.util.util.StrToDouble(reader["DData2"]);
					}
					else
					{
						double dRate = JalraDex.util.util.StrToDouble(reader["DData1"]);
						// On the row that overshoots, only the part still covered (dValue +
						// dRemain) counts, grossed up by the row's rate; e.g. amount 150, rows
						// DData 100/DData2 13 and DData 100/rate 0.09 give 13 + 50 / 0.91 × 0.09 ≈
						// 17.95.
						dTax += (dValue + dRemain) / (1 - dRate) * dRate;
						break;
					}
				}
			}
			finally
			{
				// The finally block closes the reader even when a conversion throws inside the
				// loop.
				reader.Close();
			}
			return Math.Round(dTax, 2, MidpointRounding.AwayFromZero);
		}

		public object IVMoney(params object[] opnd)
		{
			// The argument is text of the form "money^tax"; IVMoney takes the part before '^',
			// e.g. "100^13" gives 100.
			string[] values = opnd[0].ToString().Split('^');
			return JalraDex.util.util.StrToDouble(values[0]);
		}

		public object IVTax(params object[] opnd)
		{
			string[] values = opnd[0].ToString().Split('^');
			// Takes the part after the first '^'; e.g. "100^13" gives 13.
			return JalraDex.util.util.StrToDouble(values[1]);
		}

		private double GetInterest(IDataRecord record, double dPrincipal)
		{
			// Interest is the principal times one record field, divided by 360, times another
			// field, and is capped by a third field through Math.Min.
			double dValue = dPrincipal * JalraDex.util.util.StrToDouble(record["F13511005005"]) / 360 * JalraDex.util.util.StrToDouble(record["F13511005004"]);
			return Math.Min(JalraDex.util.util.StrToDouble(record["F13511005006"]), dValue);
		}

		public object PVL(params object[] opnd)
		{
			double dTotal = JalraDex.util.util.StrToDouble(opnd[0].ToString());
			// Rows are read in IID order, which sets the order in which amounts count toward the
			// half-of-total threshold below.
			string strSql = "select * from T13511005 where CYear = '" + JalraDex.Data.ApplicationConfig.AccYear
				+ "' and iEnpInfoID = " + JalraDex.Data.ApplicationConfig.EnpInfoID.ToString() + " order by IID";
			IDataReader reader = JalraDex.Data.Connection.ExecuteReader(strSql);
			double dResult = 0;
			double dSum = 0;
			bool bFirst = true;
			while (reader.Read())
			{
				// Only rows whose boolean flag is true add their amount to the running sum; the
				// cast needs the column to hold a bool.
				if ((bool)reader["F13511005002"])
				{
					dSum += JalraDex.util.util.StrToDouble(reader["F13511005003"]);
				}
				// While the running sum stays within half the total, each row earns interest on
				// its full amount.
				if (dSum <= dTotal * 0.5)
				{
					dResult += GetInterest(reader, JalraDex.util.util.StrToDouble(reader["F13511005003"]));
				}
				else if (bFirst)
				{
					bFirst = false;
					// The first row that crosses the half earns interest only on the portion up to
					// it; e.g. total 1000 and flagged amounts 300, 300 give 300 in full, then 500
					// − 300 = 200.
					double dPart = dTotal * 0.5 - (dSum - JalraDex.util.util.StrToDouble(reader["F13511005003"]));
					if (dPart > 0)
					{
						dResult += GetInterest(reader, dPart);
					}
				}
				else if (!(bool)reader["F13511005002"])
				{
					dResult += GetInterest(reader, JalraDex.util.util.StrToDouble(reader["F13511005003"]));
				}
			}
			reader.Close();
			return dResult;
		}

		public object KL(params object[] opnd)
		{
			try
			{
				double dValue1 = JalraDex.util.util.StrToDouble(opnd[0]);
				double dValue2 = JalraDex.util.util.StrToDouble(opnd[1]);
				// The remainder of the first value divided by the second; a zero divisor yields
				// NaN for doubles rather than an exception.
				return dValue1 % dValue2;
			}
			catch
			{
				// Any conversion failure is replaced by one generic message, so the original
				// exception detail is not passed on.
				throw new Exception("函数参数不匹配！");
			}
		}

		public object Floor(params object[] opnd)
		{
			double dValue = (double)opnd[0];
			return Math.Floor(dValue);
		}

		public object Like(params object[] opnd)
		{
			string txt = opnd[0].ToString();
			string pattern = opnd[1].ToString();
			// A case-sensitive containment test on the text forms, e.g. LIKE('ABC123', 'C12')
			// gives true.
			if (txt.IndexOf(pattern) != -1)
				return true;
			return false;
		}

		public object IsNull(params object[] opnd)
		{
			object objValue = opnd[0];
			if (objValue is string)
			{
				// Strings are tested with StringIsEmpty, doubles count as null when IsZero holds,
				// and a null operand is true.
				return JalraDex.util.util.StringIsEmpty(objValue);
			}
			if (objValue is double)
			{
				double dValue = JalraDex.util.util.StrToDouble(objValue);
				if (JalraDex.util.util.IsZero(dValue))
					return true;
				return false;
			}
			if (objValue == null)
				return true;
			return JalraDex.util.util.StringIsEmpty(objValue);
		}

		public object TaxRate1(params object[] opnd)
		{
			double dValue = (double)opnd[0];
			// Multiplies the operand by 10; it must be a boxed double.
			return 10 * dValue;
		}

		public object MonthMaxDay(params object[] opnd)
		{
			DateTime today = DateTime.Today;
			// Returns today's day of the month.
			return today.Day;
		}

		public object XD(params object[] opnd)
		{
			double dValue1 = (double)opnd[0];
			double dValue2 = (double)opnd[1];
			// Two doubles count as equal when they differ by less than 0.005, e.g. 1.004 and 1.008
			// give true.
			if (Math.Abs(dValue1 - dValue2) < 0.005)
				return true;
			return false;
		}

		public object CDC(params object[] opnd)
		{
			string repCode = opnd[0].ToString();
			// Counts stored cell rows for the given report in the current year, period and
			// enterprise; the report code has its quotes doubled.
			string strSql = "select count(*) as IData from FT_CL_CellData  where cRepCode = '" + repCode.Replace("'", "''")
				+ "' and cYear = '" + JalraDex.Data.ApplicationConfig.AccYear
				+ "' and cPeriod = '" + JalraDex.Data.ApplicationConfig.AccPeriod
				+ "' and iEnpInfoID=" + JalraDex.Data.ApplicationConfig.EnpInfoID.ToString();
			return JalraDex.util.DataUtil.GetIFromSQL(strSql);
		}

		public object BNV(params object[] opnd)
		{
			if (opnd.Length < 2)
				return "";

			int iDigits = 2;
			// Length 3 means a code plus a digit count; otherwise two decimals are used.
			if (opnd.Length == 3)
			{
				iDigits = Convert.ToInt32(opnd[1]);
			}
			string BargetID = opnd[0].ToString();
			string txt = FindBarget(BargetID);
			double dValue = 0;
			if (txt != null)
			{
				dValue = JalraDex.util.util.StrToDouble(txt);
			}
			string bargetName = FindBargetName(BargetID);
			// Yields the stored name with the formatted value in brackets, e.g. name "A" and
			// 1234.5 give "A(1,234.50)" under a culture using ',' for groups.
			return bargetName + "(" + dValue.ToString("N" + iDigits.ToString()) + ")";
		}

        [ExpressionHandler(CNDescription = "取当前日期", Expression = "DATE(Optional)", IsFunction = true)]
        public object DateEx(params object[] opnd)
        {
            string value = opnd[0].ToString();
            object objReval = null;
            FTTaxInfoEnpInfo TaxInfoIEnpInfo = telnozoFormula.GetFTTaxInfoEnpInfo();

            int tNowYear = DateTime.Today.Year;
            int tNowPeriod = DateTime.Today.Month;
            DateTime prvday = new DateTime(tNowYear, tNowPeriod, 1);
            // The previous calendar month of today's date, e.g. 12 when today is in January; it is
            // used only by "PROJECT".
            int tNowPrvPeriod = prvday.AddMonths(-1).Month;

            if (value == "DESC")
            {
                // The label follows the prepayment cycle text: the monthly one gives a year–month
                // label, the quarterly one a year–quarter label; any other text leaves the result
                // null.
                if (TaxInfoIEnpInfo.CYJZQ.Equals("按月预缴"))
                {
                    objReval = Date(new object[2] { "YM", "" });
                }
                if (TaxInfoIEnpInfo.CYJZQ.Equals("按季预缴"))
                {
                    objReval = Date(new object[2] { "YQ", "" });
                }
            }
            else if (value == "VALUE")
            {
                int iOpenYear = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.GSKYRQ.Year;
                int iOpenMonth = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.GSKYRQ.Month;

                int iYear = int.Parse(JalraDex.Data.ApplicationConfig.AccYear);
                int iPeriod = int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod);
                // Counts periods covered: after the opening year it is the current month or
                // quarter number, in the opening year it counts from the opening; e.g. opened in
                // month 4, period 9 gives 6 months or 3 − 2 + 1 = 2 quarters.
                if (TaxInfoIEnpInfo.CYJZQ.Equals("按月预缴"))
                {
                    if (iYear > iOpenYear)
                    {
                        // Date with "M" or "Q" returns plain numeric text, so int.Parse can read
                        // it.
                        objReval = int.Parse((string)Date(new object[2] { "M", "" }));
                    }
                    else
                    {
                        objReval = iPeriod - iOpenMonth + 1;
                    }
                }
                if (TaxInfoIEnpInfo.CYJZQ.Equals("按季预缴"))
                {
                    if (iYear > iOpenYear)
                    {
                        objReval = int.Parse((string)Date(new object[2] { "Q", "" }));
                    }
                    else
                    {
                        objReval = ((iPeriod - 1) / 3 + 1) - ((iOpenMonth - 1) / 3 + 1) + 1;
                    }
                }
            }
            else if (value == "YEAR")
            {
                int iOpenYear = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.GSKYRQ.Year;
                int iOpenMonth = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.GSKYRQ.Month;

                int iYear = int.Parse(JalraDex.Data.ApplicationConfig.AccYear);
                int iPeriod = int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod);
                if (TaxInfoIEnpInfo.CYJZQ.Equals("按月预缴"))
                {
                    if (iYear > iOpenYear)
                    {
                        // After the opening year the full count is 12 months, or 4 quarters below;
                        // in the opening year it uses the same count as "VALUE".
                        objReval = 12;
                    }
                    else
                    {
                        objReval = iPeriod - iOpenMonth + 1;
                    }
                }
                if (TaxInfoIEnpInfo.CYJZQ.Equals("按季预缴"))
                {
                    if (iYear > iOpenYear)
                    {
                        objReval = 4;
                    }
                    else
                    {
                        objReval = ((iPeriod - 1) / 3 + 1) - ((iOpenMonth - 1) / 3 + 1) + 1;
                    }
                }
            }
            else if (value == "PROJECT")
            {
                objReval = tNowPrvPeriod;
            }
            else
            {
                // An unrecognised mode gives an empty string.
                objReval = "";
            }
            return objReval;
        }

        [ExpressionHandler(CNDescription = "税额全减免政策", Expression = "HDSE()", IsFunction = true)]
        public object HDSE(params object[] opnd)
        {
            object objReval = null;

            FTTaxInfoEnpInfo TaxInfoIEnpInfo = telnozoFormula.GetFTTaxInfoEnpInfo();
            objReval = TaxInfoIEnpInfo.DHDSE;

            return objReval;
        }

        #region 附二部分函数
        [ExpressionHandler(CNDescription = "取申报税款及滞纳金所属期限", Expression = "GETTAXATIONPERIOD()", IsFunction = true)]
        public object GetTaxationPeriod(params object[] opnd)
        {
            string sRetVal = null;

            //根据会计年会计月计算出申报月，因为每次的申报肯定是下月进行的申报，所以要进行取下月作为当前日期
            DateTime dStartTime = new DateTime(int.Parse(JalraDex.Data.ApplicationConfig.AccYear), int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod), 1);
            // The declaration falls in the month after the accounting period, so one month is
            // added; period 12 of 2020 becomes January 2021.
            dStartTime = dStartTime.AddMonths(1);
            TaxationPeriod period = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetTaxationPeriod("04",dStartTime.Year,dStartTime.Month);
            // Returned as start and end dates joined by "至", e.g. "2021年1月1日至2021年1月31日".
            sRetVal = period.StartDate.ToString("yyyy年M月d日") + "至" + period.EndDate.ToString("yyyy年M月d日");
            return sRetVal;
        }

        [ExpressionHandler(CNDescription = "获取主管机关信息", Expression = "GETZJGINFO()", IsFunction = true)]
        public object GetZJGInfo(params object[] opnd)
        {
            string sValue = opnd[0].ToString();
            string sRetVal = "";

            DataTable zjgDataTable = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.ZJG;//获取主管机关信息表内容
            if (zjgDataTable != null)
            {
                // Reads the column named by the argument from the first row; with no table the
                // result is an empty string.
                sRetVal = zjgDataTable.Rows[0][sValue].ToString();
            }
            
            return sRetVal;
        }

        [ExpressionHandler(CNDescription = "获取分支机构信息", Expression = "GETFZJGINFO()", IsFunction = true)]
        public object GetFZJGInfo(params object[] opnd)
        {
            string sValue = opnd[0].ToString();
            int iRowNum = Convert.ToInt32(opnd[1].ToString());
            int iMaxRow = 0;
            string sRetVal = "";

            DataTable fzjgDataTable = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.AllFZJG;//获取分支机构
            if (fzjgDataTable != null)
            {
                iMaxRow = fzjgDataTable.Rows.Count;
                // A row number at or past the row count gives an empty string instead of an index
                // error.
                if (iRowNum >= iMaxRow)
                {
                    sRetVal = "";
                }
                else
                {
                    sRetVal = fzjgDataTable.Rows[iRowNum][sValue].ToString();
                }
            }

            return sRetVal;
        }
        #region 源泉扣缴--专项应用资金03070102
        [ExpressionHandler(CNDescription = "计算源泉扣缴--专项应用的所属月份", Expression = "GETDECLARATIONMONTH(Sm_dm,Sz_dm,[Optional])", IsFunction = true)]
        public object GetDeclarationMonth(params object[] opnd)
        { 
            string sSzdm, sSmdm;//税种代码，税目代码
            DateTime tCurDate;
            string sRetVal = "";

            // Both codes have their quotes doubled because they are placed inside quoted SQL
            // literals below.
            sSzdm = opnd[0].ToString().Replace("'", "''");
            sSmdm = opnd[1].ToString().Replace("'", "''");
            // The lookup date is January 31 of the accounting year, or of the year given as a
            // third argument when Length is 4.
            tCurDate = new DateTime(int.Parse(JalraDex.Data.ApplicationConfig.AccYear),1,31);

            if (opnd.Length == 4)
            {
                tCurDate = new DateTime(int.Parse(opnd[2].ToString()), 1,31);
            }

            string strSql;
            //判断是否为Access数据库
            if (PeldaLin.GARVODOR.GlobalInfo.SysInfo.DBType == PeldaLin.GARVODOR.AppConfigService.DataBaseType.Access)
            {
                // Access needs dates in #…# literals, while other databases get a quoted
                // 'yyyy-MM-dd' string; the same date fills both bounds.
                strSql = string.Format("select cPeriod from GARVODOR_TIntegration "
                                            + "where sbcgbz=1 and hsbz=1"
                                            + " and  sz_dm='{0}'"
                                            + " and sm_dm='{1}'"
                                            + " and sdqsrq<=#{2}#"
                                            + " and sdjzrq>=#{2}#",
                                            sSzdm, sSmdm, tCurDate.ToString("yyyy-MM-dd"));
            }
            else
            {
                strSql = string.Format("select cPeriod from GARVODOR_TIntegration "
                                             + "where sbcgbz=1 and hsbz=1"
                                             + " and  sz_dm='{0}'"
                                             + " and sm_dm='{1}'"
                                             + " and sdqsrq<='{2}'"
                                             + " and sdjzrq>='{2}'",
                                             sSzdm, sSmdm, tCurDate.ToString("yyyy-MM-dd"));
            }

            sRetVal = JalraDex.util.DataUtil.GetSFromSQL(strSql);

            return sRetVal;
        }

        [ExpressionHandler(CNDescription = "计算转让新股专项应用的所属月份", Expression = "GETPERIOD(cs_dm,[-12],'[Optional]')", IsFunction = true)]
        public object GetPeriod(params object[] opnd)
        {
            string sSzdm; //纳税人分支机构
            int iPrePeriod = 0 ; //增减的月份数
            string sType = "";//年或月
            DateTime tCurDate;
            sSzdm = opnd[0].ToString();
            // Length 3 gives a type letter only with no offset; Length 4 gives an offset count and
            // then the type letter.
            if (opnd.Length == 3) 
            {
                iPrePeriod = 0;
                sType = opnd[1].ToString().ToUpper();
            }
            if (opnd.Length == 4)
            {
                iPrePeriod = int.Parse(opnd[1].ToString());
                sType = opnd[2].ToString().ToUpper();                    
            }
            
            
            DateTime dtStart = new DateTime(int.Parse(JalraDex.Data.ApplicationConfig.AccYear), int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod), 1);
            // As in GetTaxationPeriod, the month after the accounting period is used to find the
            // cycle and period.
            dtStart = dtStart.AddMonths(1);
            DeclarationCycleType dcType = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetDeclarationCycle(sSzdm, dtStart.Year, dtStart.Month);
            TaxationPeriod tPeriod = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetTaxationPeriod(sSzdm, dtStart.Year, dtStart.Month);
            if (dcType == DeclarationCycleType.CYCLE1)//按月
            {
                // Monthly cycles shift the period end by the offset in months, quarterly ones by
                // three times the offset; e.g. end 2020-06-30 with offset -12 quarterly gives
                // 2017-06-30.
                tCurDate = tPeriod.EndDate.AddMonths(iPrePeriod);
                
            }
            else if (dcType == DeclarationCycleType.CYCLE2)//按季
            {
                tCurDate = tPeriod.EndDate.AddMonths(iPrePeriod * 3);               
            }
            else
            {
                // Any other cycle type gives an empty string before the type letter is checked.
                return "";
            }
            if (sType.Equals("Y")) 
            {
                return tCurDate.Year.ToString();                
            }
            else if (sType.Equals("M"))
            {
                // "M" returns the month two-digit padded, e.g. "06"; an unknown type letter gives
                // an empty string.
                return tCurDate.Month.ToString("D2");
            }
            
            return "";
        }
        #endregion

        #endregion

        [ExpressionHandler(CNDescription = "取空", Expression = "GETNULL()", IsFunction = true)]
        public object GetNull(params object[] opnd)
        {
            // Yields null so a formula can produce an explicitly empty value.
            return null;
        }
        /// <summary>
        /// 取得编辑框中的值,主要是用于方便公式的配置,
        /// 编辑框数据从编辑框本身取得,因为刚刚保存尚没有入库
        /// </summary>
        /// <param name="opnd"></param>
        /// <returns></returns>
        [ExpressionHandler(CNDescription = "取编辑框中的值,主要是用于方便公式的配置", Expression = "CELLDEX(RepCode,PageNum,RowNum,ColNum)", IsFunction = true)]
        public object CellDEx(params object[] opnd)
        {
            //向列头的左边，及行的向上方向取值。
            //总是取当期，如果取年期则增加表达式一个年期！
            //一定是从1开始数起

            //先取缺省值：列，行，偏移年，偏移期
            //RepCode=null 页数=当前表 iRow=-1 iCol=-1 yearOffset=0 periodOffset=0 年=自动 期=自动
            string repCode = JalraDex.Data.ApplicationConfig.RepCode;
            int pageNumber = JalraDex.Data.ApplicationConfig.PageNumber;
            int iRow = -1;
            int iCol = -1;
            if (opnd.Length == 3)//iRow,iCol
            {
                iRow = Int32.Parse(opnd[0].ToString());//列
                iCol = Int32.Parse(opnd[1].ToString());//行                
                // Reads the grid directly and skips CellList, so a value just typed into the grid
                // is seen before it has been cached or saved.
                return this.FCell.GetCellDouble(iCol, iRow, pageNumber);

            }
            else if (opnd.Length == 4)//Page,iRow,iCol
            {
                pageNumber = Int32.Parse(opnd[0].ToString());
                iRow = Int32.Parse(opnd[1].ToString());
                iCol = Int32.Parse(opnd[2].ToString());
                return this.FCell.GetCellDouble(iCol, iRow, pageNumber);
            }
            else if (opnd.Length == 5)//cRepCode,Page,iRow,iCol
            {
                repCode = opnd[0].ToString();
                pageNumber = Int32.Parse(opnd[1].ToString());
                iRow = Int32.Parse(opnd[2].ToString());
                iCol = Int32.Parse(opnd[3].ToString());
                return this.FCell.GetCellDouble(iCol, iRow, pageNumber);
            }
            else
                return (double)0;
        }

        #region 金额汇总、计算统计引用公式
        [ExpressionHandler(CNDescription = "计算新会计制度、分支机构汇总纳税企业计算分支机构应分摊所得税额", Expression = "GETQYKJZD()", IsFunction = true)]
        public object GetQYKJZD(params object[] opnd)
        {
            // Returns the stored accounting-system code as it is held in EnterpriseInfo.
            return PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD;
        }

        /// <summary>
        /// 判断2008年度是否新企会计制度
        /// </summary>
        /// <param name="opnd"></param>
        /// <returns></returns>
        [ExpressionHandler(CNDescription = "判断是否新企会计制度", Expression = "SFXQYKJZD()", IsFunction = true)]
        public object GetSFXQYKJZD(params object[] opnd)
        {
            // Codes 6 and 7 give 1, any other value gives 0.
            if (PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 6 || PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 7)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// 统计2007年 MB_KZD的行数
        /// 主要统计2008年度跨地区经营的企业更正申报的情况
        /// </summary>
        /// <param name="opnd"></param>
        /// <returns></returns>
        public object PrvMBKZDataCount(params object[] opnd)
        {
            // Looks at the year before the current accounting year, with period '-1' and a fixed
            // report code, for the current enterprise.
            int pCurYear = int.Parse(JalraDex.Data.ApplicationConfig.AccYear) - 1;
            string strSqlStr = "select count(*) as rccnt "
                        + " from FT_CL_CellData"
                        + " where cYear = '" + pCurYear.ToString() + "' and cPeriod = '-1' and iEnpInfoID=" + JalraDex.Data.ApplicationConfig.EnpInfoID.ToString() + "" + " and cRepCode='21001409'";
            return JalraDex.util.DataUtil.GetIFromSQL(strSqlStr);
        }

        /// <summary>
        /// 统计收到就近文件数量在行数据
        /// 主要统计2008年度跨地区经营的企业更正申报的情况
        /// </summary>
        /// <param name="opnd"></param>
        /// <returns></returns>
        [ExpressionHandler(CNDescription = "取统计行，免减行和免征行统计", Expression = "GETSUMROWC()", IsFunction = true)]
        public object GetSumRowC(params object[] opnd)
        {
            int pCurYear = int.Parse(JalraDex.Data.ApplicationConfig.AccYear) - 1;
            string strSqlStr = "select iRow "
                        + " from FT_CL_CellData"
                        + " where cYear = '" + pCurYear.ToString() + "' and cPeriod = '-1' and iEnpInfoID=" + JalraDex.Data.ApplicationConfig.EnpInfoID.ToString() + "" + " and cRepCode='21001416' and cFlag='SUMG'";
            // Selects iRow for the flagged rows of the previous year and passes the statement to
            // GetIFromSQL for a single integer result.
            return JalraDex.util.DataUtil.GetIFromSQL(strSqlStr);
        }
        [ExpressionHandler(CNDescription = "取当前报表和月份的值，参数报表代码,期间", Expression = "GETCELLVALUEEX('21006001',1,97,4,2008,06)", IsFunction = true)]
        public object GetCellValueEx(params object[] opnd)
        {
            //向列头的左边，及行的向上方向取值（必须）。
            //经试验此函数不支持累加

            //先取缺省值：列，行，年，期
            //RepCode=null 页数=当前表 iRow=-1 iCol=-1 年=自动 期=自动
            string repCode = JalraDex.Data.ApplicationConfig.RepCode;
            int pageNumber = JalraDex.Data.ApplicationConfig.PageNumber;
            int iRow = -1;
            int iCol = -1;
            int accYear = Int32.Parse(JalraDex.Data.ApplicationConfig.AccYear);
            int accPeriod = Int32.Parse(JalraDex.Data.ApplicationConfig.AccPeriod);

            //GETCELLVALUEEX('21006001',1,97,4,2008,06)
            if (opnd.Length == 7)//cRepCode,Page,iRow,iCol,Year,Period
            {
                repCode = opnd[0].ToString();
                pageNumber = Int32.Parse(opnd[1].ToString());
                iRow = Int32.Parse(opnd[2].ToString());
                iCol = Int32.Parse(opnd[3].ToString());
                accYear = Int32.Parse(opnd[4].ToString());
                accPeriod = Int32.Parse(opnd[5].ToString());
                return JalraDex.util.util.StrToDouble(telnozoFormula.GetCellValue(repCode, pageNumber, iRow, iCol, accYear.ToString(), accPeriod.ToString("D2")));
            }
            else
                return (double)0;
        }
                #endregion
        [ExpressionHandler(CNDescription = "取上年计算年度", Expression = "JZND(3)", IsFunction = true)]
        public object GetJzNd(params object[] opnd)
        {
            int iYear = int.Parse(opnd[0].ToString());
            // Subtracts the argument from the current year and encodes the result, e.g. AccYear
            // 2020 with 3 gives "2017".
            int accYear = int.Parse(JalraDex.Data.ApplicationConfig.AccYear) - iYear;
            return Encode(accYear.ToString());
        }
        #endregion
    }
}
