/*
 * Builds and runs SQL for spreadsheet-style report formulas: ledger balances by subject and
 * auxiliary item, tax-property figures, stored cell values, tax-info values and multi-row record
 * lists. Subject and code formulas are comma lists of single codes or "from-to" ranges.
 * GetFormulaSQL and GetSubjectSql turn them into OR-ed WHERE fragments that GLACCT, TAXBARGET and
 * Record use, and every text value spliced into SQL goes through QuoteSql. Enterprise facts are
 * held in the static m_ei, which each accessor fills lazily through Initmei on first use. Record
 * fills the static FieldList/FieldValueList for one row at a time before each expression is
 * evaluated, so RecordVD and RecordVS read that row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using JalraDex.Data;
using JalraDex.util;
using System.Collections.Generic;

namespace ElriVia
{
	/// <summary>
	/// All members are static, so m_ei, FieldList and FieldValueList are shared by every caller in
	/// the process.
	/// </summary>
	public class telnozoFormula
	{
        /// <summary>
        /// Cached enterprise snapshot read by the accessor methods; it stays null until
        /// SetFTTaxInfoEnpInfo or Initmei assigns it.
        /// </summary>
        private static FTTaxInfoEnpInfo m_ei = null;
		public telnozoFormula()
		{
		}
#region Report
		public static void InitReport(string sReports)
		{
		}
		/// <summary>
		/// Each comma-separated entry becomes one parenthesised condition, joined by " or "; an
		/// entry with a dash becomes an inclusive range, and anything else becomes a like pattern.
		/// For example, "1001-1005,2001" gives " (F &gt;= '1001' and F &lt;= '1005') or (F like
		/// '2001')". With no comma, the whole formula becomes one like pattern.
		/// </summary>
		public static string GetFormulaSQL(string FieldName,string Formula)
		{
			string strRet = "";
			// The whole formula is quoted before splitting, so every piece already has its single
			// quotes doubled.
			Formula = QuoteSql(Formula);
			string[] formular = Formula.Split(',');
			if (formular.Length > 1)
			{
				for (int i = 0;i < formular.Length;i++)
				{
					string sTemp = formular[i];
					string[] temp = sTemp.Split('-');
					if (i == 0)
					{
						if (temp.Length > 1)
						{
							// Only temp[0] and temp[1] are used, so anything after a second dash
							// is dropped.
							strRet = strRet + " (" + FieldName + " >= '" + temp[0] + "' and " + FieldName + " <= '" + temp[1] + "')";							
						}
						else
						{
							strRet = strRet + " (" + FieldName + " like '" + sTemp + "')";							
						}						
					}
					else
					{
						if (temp.Length > 1)
						{							
							strRet = strRet + " or (" + FieldName + " >= '" + temp[0] + "' and " + FieldName + " <= '" + temp[1] + "')";							
						}
						else
						{							
							strRet = strRet + " or (" + FieldName + " like '" + sTemp + "')";							
						}
					}
				}
			}
			else
			{
				strRet = "(" + FieldName + " like '" + Formula + "')";
			}
			return strRet;
		}
		/// <summary>
		/// Resolves a year argument: "+n" and "-n" are offsets from ApplicationConfig.AccYear, so
		/// "+2" gives AccYear plus 2. An empty value gives AccYear itself, and any other text is
		/// returned unchanged.
		/// </summary>
		public static string GetYearValue(string Year)
		{
            if (Year.StartsWith("+"))
			{
                // util.StrToInt parses the digits after the sign; ApplicationConfig.AccYear must
                // parse as an integer or int.Parse throws.
                int t = util.StrToInt(Year.Substring(1, Year.Length - 1));
                int t2 = int.Parse(ApplicationConfig.AccYear) + t;
                return t2.ToString();
			}
            if (Year.StartsWith("-"))
			{
                int t = util.StrToInt(Year.Substring(1, Year.Length - 1));
                return (int.Parse(ApplicationConfig.AccYear) - t).ToString();
			}
            if (util.StringIsEmpty(Year))
			{
                return ApplicationConfig.AccYear;
			}
			return Year;
		}
		
		/// <summary>
		/// Resolves a period against ApplicationConfig.AccPeriod within the given Year. Offsets
		/// move a first-of-month date, so with AccPeriod 11, "+3" returns "2" and advances Year by
		/// one through the ref parameter. An empty or explicit period leaves Year untouched.
		/// </summary>
		public static string GetPeriodValue(ref string Year,string Period)
		{
            // Both Year and AccPeriod must parse as integers forming a valid month, or this
            // constructor throws before the period is examined.
            DateTime date = new DateTime(int.Parse(Year), int.Parse(ApplicationConfig.AccPeriod), 1, 0, 0, 0, 0);
            if (Period.StartsWith("+"))
			{
                int t = util.StrToInt(Period.Substring(1, Period.Length - 1));
                date = date.AddMonths(t);
                Year = date.Year.ToString();
                return date.Month.ToString();
			}
			else if (Period.StartsWith("-"))
			{
                int t = util.StrToInt(Period.Substring(1, Period.Length - 1));
                date = date.AddMonths(-t);
                Year = date.Year.ToString();
                return date.Month.ToString();
			}
            if (util.StringIsEmpty(Period))
			{
                return ApplicationConfig.AccPeriod;
			}
			return Period;
		}
        /// <summary>
        /// Widens a subject code to the configured level lengths: the digit run between the indices
        /// from GetFirstNumberIndex and GetEndNumberIndex is split as 4+2 or 4+2+2, and
        /// util.GenerateCode padding is inserted before each later segment. Text before and after
        /// that run is kept.
        /// </summary>
        public static string SubjectFromB(string Subject)
        {
            // AccSubLevelCode needs at least three entries. For example, if entry 1 is 8, Delt is
            // 4, and a six-digit code "100101" becomes "1001" + GenerateCode("0", 2) + "01".
            int Delt = ApplicationConfig.AccSubLevelCode[1] - 4;
            int Delt2 = ApplicationConfig.AccSubLevelCode[2] - Delt;

            int iBegin = util.GetFirstNumberIndex(Subject);
            int iEnd = util.GetEndNumberIndex(Subject);
            // An index of -1 from either helper, or a run starting and ending at the same index,
            // leaves the subject unchanged.
            if (iBegin == -1 || iEnd == -1)
            {
                return Subject;
            }
            if (iBegin == iEnd)
            {
                return Subject;
            }
            string pre = "";
            if (iBegin > 0)
            {
                pre = Subject.Substring(0, iBegin);
            }
            string last = "";
            if (iEnd < Subject.Length - 1)
            {
                last = Subject.Substring(iEnd + 1, Subject.Length - iEnd - 1);
            }
            Subject = Subject.Substring(iBegin,iEnd - iBegin + 1);
            // Only runs of exactly 6 or 8 characters are widened, and only when the extra width
            // exceeds 2; other lengths pass through unchanged.
            if (Subject.Length == 6 && Delt > 2)
            {
                return pre + Subject.Substring(0, 4) + util.GenerateCode("0", Delt - 2) + Subject.Substring(4, 2) + last;
            }
            if (Subject.Length == 8 && Delt2 > 2)
            {
                return pre + Subject.Substring(0, 4) + util.GenerateCode("0", Delt - 2) + Subject.Substring(4, 2) + util.GenerateCode("0", Delt2 - 2) + Subject.Substring(6, 2) + last;
            }
            return pre + Subject + last;
        }
		/// <summary>
		/// Same OR-ed range/like layout as GetFormulaSQL, but each code is first normalised by
		/// SubjectFromB and then quoted. Unlike GetFormulaSQL, a single "from-to" entry without
		/// commas still becomes a range.
		/// </summary>
		public static string GetSubjectSql(string FieldName,string Formula)
		{						
			string strRet = "";
			string[] formular = Formula.Split(',');
			if (formular.Length > 1)
			{
				for (int i = 0;i < formular.Length;i++)
				{
					string sTemp = formular[i];
					string[] temp = sTemp.Split('-');
					if (i == 0)
					{
						if (temp.Length > 1)
						{
                            temp[0] = QuoteSql(SubjectFromB(temp[0]));
                            temp[1] = QuoteSql(SubjectFromB(temp[1]));
							strRet = strRet + " (" + FieldName + " >= '" + temp[0] + "' and " + FieldName + " <= '" + temp[1] + "')";							
						}
						else
						{
                            sTemp = QuoteSql(SubjectFromB(sTemp));
							strRet = strRet + " (" + FieldName + " like '" + sTemp + "')";							
						}						
					}
					else
					{
						if (temp.Length > 1)
						{
                            temp[0] = QuoteSql(SubjectFromB(temp[0]));
                            temp[1] = QuoteSql(SubjectFromB(temp[1]));
							strRet = strRet + " or (" + FieldName + " >= '" + temp[0] + "' and " + FieldName + " <= '" + temp[1] + "')";							
						}
						else
						{
                            sTemp = QuoteSql(SubjectFromB(sTemp));
							strRet = strRet + " or (" + FieldName + " like '" + sTemp + "')";							
						}
					}
				}
			}
			else
			{
				string[] temp = Formula.Split('-');
				if (temp.Length > 1)
				{
                    temp[0] = QuoteSql(SubjectFromB(temp[0]));
                    temp[1] = QuoteSql(SubjectFromB(temp[1]));
					strRet = strRet + " (" + FieldName + " >= '" + temp[0] + "' and " + FieldName + " <= '" + temp[1] + "')";							
				}
				else
				{
                    Formula = QuoteSql(SubjectFromB(Formula));
					strRet = strRet + " (" + FieldName + " like '" + Formula + "')";
				}
				
			}
			return strRet;
		}

		/// <summary>
		/// Sums one ledger amount for the subjects and auxiliary items selected by Subject and
		/// Item. FromType chooses the column and table, and Item, if present, switches the source
		/// from the general rows (B) to the item rows (C). The result is 0 when FromType is unknown
		/// or Item has no '|' separator.
		/// </summary>
		public static double GLACCT(string Subject,string Item,string FromType,string AccYear,string StartPeriod,string EndPeriod)
		{			
			string strSQL = "";
			//科目代码
			if (!util.StringIsEmpty(Subject))
			{
				strSQL = strSQL + "and (" + GetSubjectSql("A.cSubjectCode",Subject) + ")";
			}
			//辅助项
			Item = Item.Replace("往来单位","0001");
			Item = Item.Replace("部门","0002");
			Item = Item.Replace("人员","0003");
			Item = Item.Replace("项目","0004");
			Item = Item.Replace("货品","0005");

			bool bIsGeneral = true;
			if (!util.StringIsEmpty(Item))
			{
				bIsGeneral = false;
				string[] items = Item.Split('|');
				if (items.Length > 1)
				{
                    // Item is read as type|formula pairs, two entries per step, and each pair adds
                    // its own "and" condition, so all pairs must match together.
                    for (int i = 0; i < items.Length; i += 2)
                    {
                        string sType = items[i];
                        string sFormula = items[i + 1];
                        strSQL = strSQL + "and (C.cItemType = '" + QuoteSql(sType) + "' and (" + GetFormulaSQL("C.cItemCode", sFormula) + "))";
                    }
				}
				else
				{
					return 0D;
				}
			}
			//取值字段
			string sField = "",sTable = "";
			// FromType is compared case-insensitively. The S/SD/SC and E/DE/CE variants read the
			// same column and differ only in the Sid filter applied while reading rows.
			if (FromType.ToUpper() == "S")
			{
				sField = "dStart";
			}
			else if (FromType.ToUpper() == "SD")
			{
				sField = "dStart";
			}
			else if (FromType.ToUpper() == "SC")
			{
				sField = "dStart";
			}
			else if (FromType.ToUpper() == "D")
			{
				sField = "dDebit";
			}
			else if (FromType.ToUpper() == "C")
			{
				sField = "dCredit";
			}
			else if (FromType.ToUpper() == "DT")
			{
				sField = "dYtDebit";
			}
			else if (FromType.ToUpper() == "CT")
			{
				sField = "dYtCredit";
			}
			else if (FromType.ToUpper() == "E")
			{
				sField = "dEnd";
			}
			else if (FromType.ToUpper() == "DE")
			{
				sField = "dEnd";				
			}
			else if (FromType.ToUpper() == "CE")
			{
				sField = "dEnd";				
			}
			else if (FromType.ToUpper() == "PL")
			{
				sField = "dAccount";
			}
			else if (FromType.ToUpper() == "PLT")
			{
				sField = "dYtAccount";
			}
			//集团本位币
			else if (FromType.ToUpper() == "FS")
			{
				sField = "dFStart";
			}
			else if (FromType.ToUpper() == "FSD")
			{
				sField = "dFStart";
			}
			else if (FromType.ToUpper() == "FSC")
			{
				sField = "dFStart";
			}
			else if (FromType.ToUpper() == "FD")
			{
				sField = "dFDebit";
			}
			else if (FromType.ToUpper() == "FC")
			{
				sField = "dFCredit";
			}
			else if (FromType.ToUpper() == "FDT")
			{
				sField = "dFYtDebit";
			}
			else if (FromType.ToUpper() == "FCT")
			{
				sField = "dFYtCredit";
			}
			else if (FromType.ToUpper() == "FE")
			{
				sField = "dFEnd";
			}
			else if (FromType.ToUpper() == "FDE")
			{
				sField = "dFEnd";				
			}
			else if (FromType.ToUpper() == "FCE")
			{
				sField = "dFEnd";				
			}
			else if (FromType.ToUpper() == "FPL")
			{
				sField = "dFAccount";
			}
			else if (FromType.ToUpper() == "FPLT")
			{
				sField = "dFYtAccount";
			}
			//外币本位币
			else if (FromType.ToUpper() == "NS")
			{
				sField = "dNStart";
			}
			else if (FromType.ToUpper() == "NSD")
			{
				sField = "dNStart";
			}
			else if (FromType.ToUpper() == "NSC")
			{
				sField = "dNStart";
			}
			else if (FromType.ToUpper() == "ND")
			{
				sField = "dNDebit";
			}
			else if (FromType.ToUpper() == "NC")
			{
				sField = "dNCredit";
			}
			else if (FromType.ToUpper() == "NDT")
			{
				sField = "dNYtDebit";
			}
			else if (FromType.ToUpper() == "NCT")
			{
				sField = "dNYtCredit";
			}
			else if (FromType.ToUpper() == "NE")
			{
				sField = "dNEnd";
			}
			else if (FromType.ToUpper() == "NDE")
			{
				sField = "dNEnd";				
			}
			else if (FromType.ToUpper() == "NCE")
			{
				sField = "dNEnd";				
			}
			else if (FromType.ToUpper() == "NPL")
			{
				sField = "dNAccount";
			}
			else if (FromType.ToUpper() == "NPLT")
			{
				sField = "dNYtAccount";
			}
			else
			{
				return 0D;
			}
			//字段名
			if (bIsGeneral)
			{
				sField = "sum(B." + sField + ")";				
			}
			else
			{
				sField = "sum(C." + sField + ")";				
			}
			// The PL/PLT codes in all three currency families read profit-and-loss tables; every
			// other code reads balance tables.
			if (FromType.ToUpper() == "PL" || FromType.ToUpper() == "PLT" || 
                FromType.ToUpper() == "NPL" || FromType.ToUpper() == "NPLT" || 
                FromType.ToUpper() == "FPL" || FromType.ToUpper() == "FPLT")
			{
				if (bIsGeneral)
				{
					sTable = "FT_GL_ProfitAndLoss as B";
				}
				else
				{
					sTable = "FT_GL_ProfitAndLoss as B inner join FT_GL_ProfitAndLossItem as C on B.iGLPlID = C.iGLPlID";
				}
			}
			else
			{
				if (bIsGeneral)
				{
					sTable = "FT_GL_Balance as B";
				}
				else
				{
					sTable = "FT_GL_Balance as B inner join FT_GL_BalanceItem as C on B.iGLBalaID = C.iGLBalaID";
				}
			}
            if (util.StringIsEmpty(AccYear))
            {
                AccYear = ApplicationConfig.AccYear;
            }
			// The year defaults to ApplicationConfig.AccYear and the enterprise filter always uses
			// ApplicationConfig.EnpInfoID.
			strSQL = strSQL + " and (B.cYear = '" + QuoteSql(AccYear) + "') and (B.iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString() + ")";
			// Grouping by A.bBalance returns at most one summed row per balance direction, which
			// lets the loop below keep only the direction a variant asks for.
			strSQL = "select A.bBalance as Sid," + sField + " as DData from FT_BusModal_Subject as A,"
				+ sTable + " where A.iAccSubID = B.iAccSubID " + strSQL + " group by A.bBalance"; 
			System.Data.IDataReader dr = Connection.ExecuteReader(strSQL);
			decimal dRet = 0;
			while (dr.Read())
			{
				// The debit variants keep only rows whose bBalance is "1", and the credit variants
				// keep only "2"; all other codes add every row.
				if (FromType.ToUpper() == "SD" || FromType.ToUpper() == "DE" || 
                    FromType.ToUpper() == "FSD" || FromType.ToUpper() == "FDE" || 
                    FromType.ToUpper() == "NSD" || FromType.ToUpper() == "NDE")
				{					
					if (dr["Sid"].ToString() == "1")
					{
						dRet = dRet + dr.GetDecimal(1);
					}
				}
                else if (FromType.ToUpper() == "SC" || FromType.ToUpper() == "CE" || 
                    FromType.ToUpper() == "FSC" || FromType.ToUpper() == "FCE" || 
                    FromType.ToUpper() == "NSC" || FromType.ToUpper() == "NCE")
				{
					if (dr["Sid"].ToString() == "2")
					{
						dRet = dRet + dr.GetDecimal(1);
					}
				}
				else
				{
					dRet = dRet + dr.GetDecimal(1);
				}
			}
			dr.Close();
			return (double)dRet;			
		}
		/// <summary>
		/// Reads one tax-property figure for the codes selected by Barget in a year that may be
		/// relative, such as "-1". FromType is matched case-sensitively here, unlike in GLACCT.
		/// DC/CD/DE/CE compute the value in SQL from the initial, debit and credit columns, and
		/// SD/SC also filter on cFirstAttribute '0' or '1'.
		/// </summary>
		public static double TAXBARGET(string Barget,string FromType,string AccYear,string StartPeriod,string EndPeriod,string Subject)
		{
            if (util.StringIsEmpty(Barget))
			{
				return 0D;
			}
			string sWhe = "(" + GetFormulaSQL("cBargetCode",Barget) + ")";
			// GetYearValue already turns an empty year into AccYear, so the next check only
			// applies when the configured year is itself empty.
			AccYear = GetYearValue(AccYear);
            if (util.StringIsEmpty(AccYear))
            {
                AccYear = ApplicationConfig.AccYear;
            }
			sWhe = sWhe + " and cYear = '" + QuoteSql(AccYear) + "'";			
			string sField = "";
			if (FromType == "D")
			{
				sField = "dDebit as DData";
			}
			else if (FromType == "C")
			{
				sField = "dCredit as DData";
			}
			else if (FromType == "SD")
			{
				sField = "dInit as DData";
				sWhe = sWhe + " and cFirstAttribute = '0'";
			}
			else if (FromType == "SC")
			{
				sField = "DInit as DData";
				sWhe = sWhe + " and cFirstAttribute = '1'";
			}
			else if (FromType == "DC")
			{
				sField = "dDebit - dCredit as DData";
			}
			else if (FromType == "CD")
			{
				sField = "dCredit - dDebit as DData";
			}
			else if (FromType == "DE")
			{
				sField = "dInit + dDebit - dCredit as DData";
			}
			else if (FromType == "CE")
			{
				sField = "dInit + dCredit - dDebit as DData";
			}
			else
			{
				return 0D;
			}
			string sSQL = "select " + sField + " from FT_GL_TaxPropertyData where " + sWhe;
			return DataUtil.GetDFromSQL(sSQL);
		}
#endregion
#region Table

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal, so "O'Neil" becomes
        /// "O''Neil". A null value returns null, and concatenating null into SQL adds nothing.
        /// </summary>
        private static string QuoteSql(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Looks up one stored report cell by year, period, report code, page, row and column for
        /// the enterprise from PeldaLin.GARVODOR.GlobalInfo. It returns whatever
        /// DataUtil.GetSFromSQL gives for the cValue column.
        /// </summary>
        public static string GetCellValue(string cRepCode, int iPageNumber, int iRow, int iCol,
            string AccYear, string AccPeriod)
        {
            string Ret = "";
            string strSQL = "select cValue as sData from FT_CL_CellData where cYear = '" + QuoteSql(AccYear) +
                "' and cPeriod = '" + QuoteSql(AccPeriod) + "' and cRepCode = '" + QuoteSql(cRepCode) +
                "' and iPageNumber = " + iPageNumber.ToString() + " and iRow = " + iRow.ToString() +
                " and iCol = " + iCol.ToString() + " and iEnpInfoID=" + PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.NSRDZDAH.ToString();
            Ret = DataUtil.GetSFromSQL(strSQL);
            return Ret;
        }
        /// <summary>
        /// Checks the expression engine's cache first, where a null result means a miss. On a miss
        /// it reads the value by year and code only, so every period of a year reads the same row,
        /// and then stores it in the cache under the given period.
        /// </summary>
        public static string TIV(string TaxInfoCode, string AccYear,string AccPeriod)
        {
            string Ret = telnozoExpr.ExpressionEngine.FindTIV(TaxInfoCode, AccYear, AccPeriod);
            if (Ret == null)
            {
                string strSQL = "";
                strSQL = "select cTaxInfoValue as sData from FT_TaxInfo_TaxInfo where cYear = '" + QuoteSql(AccYear) + "' and cTaxInfoCode = '" + QuoteSql(TaxInfoCode) + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
                Ret = DataUtil.GetSFromSQL(strSQL);
                telnozoExpr.ExpressionEngine.SetTIVValue(TaxInfoCode,AccYear,AccPeriod,Ret);
                return Ret;
            }
            return Ret;
        }

		/// <summary>
		/// Numeric form of TIV, converted with util.StrToDouble.
		/// </summary>
		public static double TIVD(string TaxInfoCode, string AccYear,string AccPeriod)
		{
			string TIVValue = TIV(TaxInfoCode,AccYear,AccPeriod);
			return util.StrToDouble(TIVValue);
		}
		
		/// <summary>
		/// Either branch updates the row matched by code, year and enterprise; the period does not
		/// take part in the match.
		/// </summary>
		public static void TIVW(string TaxInfoCode,string Value,string AccYear,string AccPeriod)
		{
			string strSQL = null;
			if (AccPeriod == "0")
			{
				strSQL = "update FT_TaxInfo_TaxInfo set cTaxInfoValue = '" + QuoteSql(Value)
					+ "' where cTaxInfoCode = '" + QuoteSql(TaxInfoCode)
					+ "' and cYear = '" + QuoteSql(AccYear)
                    + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
			}
			else
			{
				strSQL = "update FT_TaxInfo_TaxInfo set cTaxInfoValue = '" + QuoteSql(Value)
					+ "' where cTaxInfoCode = '" + QuoteSql(TaxInfoCode)
					+ "' and cYear = '" + QuoteSql(AccYear)
                    + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
			}
			Connection.ExecuteNonQuery(strSQL);

		}
	
        
        
        /// <summary>
        /// Replaces the cached snapshot; passing null makes the next accessor call rebuild it
        /// through Initmei.
        /// </summary>
        public static void SetFTTaxInfoEnpInfo(FTTaxInfoEnpInfo infoEnpInfo)
        {
            m_ei = infoEnpInfo;
        }
        public static FTTaxInfoEnpInfo GetFTTaxInfoEnpInfo()
        {
            return m_ei;
        }
        /// <summary>
        /// Builds a new snapshot from PeldaLin.GARVODOR.GlobalInfo and assigns m_ei only at the
        /// end, so an exception leaves the previous value, possibly null, in place.
        /// </summary>
        public static void Initmei()
        {
            FTTaxInfoEnpInfo m = new FTTaxInfoEnpInfo();
            
            // QYSDS_KJZD values 1, 2 and 6 share the first trade label, 3 gets the second, and
            // every other value falls to the third.
            if (PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 1 || PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 2 || PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 6)
            {
                //一般企业
                m.CEnpTrade = "一般企业";
            }
            else if (PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 3)
            {
                //事业团体
                m.CEnpTrade = "事业团体";
            }
            else
            {
                //金融保险业
                m.CEnpTrade = "金融保险业";
            }

            int year = Convert.ToInt32(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear);
            int month;
            // Convert.ToInt32 with base 10 parses DeclarationMonth as a decimal string; the cycle
            // looked up here decides which month's rate is fetched.
            PeldaLin.GARVODOR.GlobalInfo.DeclarationCycleType cycle = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetDeclarationCycle("04", Convert.ToInt32(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear), Convert.ToInt32(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth, 10));
            if (PeldaLin.GARVODOR.GlobalInfo.DeclarationCycleType.Monthly == cycle)//按月
            {
                // Monthly and quarterly cycles use the month before the declaration month, and
                // yearly uses 12. Any other cycle throws, so no snapshot is stored.
                month = int.Parse(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth) - 1;
            }
            else if (PeldaLin.GARVODOR.GlobalInfo.DeclarationCycleType.Quarterly == cycle)//按季
            {
                month = int.Parse(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth) - 1;
            }
            else if (PeldaLin.GARVODOR.GlobalInfo.DeclarationCycleType.Yearly == cycle)//按年
            {
                month = 12;
            }
            else
            {
                throw new Exception("telnozoFormula.Initmei 申报周期出现错误！");
            }
            // Month 0 rolls back to month 12 of the previous year. For example, declaration month
            // "1" on a monthly cycle fetches the rate for month 12 of the year before.
            if (month == 0)
            {
                year = year - 1;
                month = 12;
            }

            m.DTaxRate = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetTaxRate("04", "0000", year, month);

            m.CTEnpType = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.IsHZNSCYQY ? "成员企业" : "其他";



            m.DTTaxRate = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_YJBL;

            int count = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_ZSFS;
            // Counts other than 1 to 5 leave CZSFS as a new FTTaxInfoEnpInfo holds it.
            if (count == 1)
            {
                m.CZSFS = "收入总额核定应税所得率";
            }
            else if (count == 2)
            {
                m.CZSFS = "成本费用核定应税所得率";
            }
            else if (count == 3)
            {
                m.CZSFS = "核定税额";
            }
            else if (count == 4)
            {
                m.CZSFS = "查帐征收";
            }
            else if (count == 5)
            {
                m.CZSFS = "经费支出核定应税所得率";
            }

            m.DYSSDL = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_HDYSSDL;

            m.DEnpRegDate = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.GSKYRQ;
            m.DRegMoney = (double)PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.GSGB;
            m.CTaxRegCode = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentSWDJZHM;
            m.CEnpName = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.MC;
            m.CEnpTradeX = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.HY_DM;

            int method = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_CZZS_YJ;
            // Values other than 1, 2 or 3 leave CYJFS unset in the same way.
            if (method == 1)
            {
                m.CYJFS = "据实预缴";
            }
            else if (method == 2)
            {
                m.CYJFS = "按上年实际分期预缴";
            }
            else if (method == 3)
            {
                m.CYJFS = "按其他方法预缴";
            }

            // The cycle is fetched again with the same arguments. A yearly cycle matches neither
            // branch below, so CYJZQ stays unset.
            cycle = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetDeclarationCycle("04", Convert.ToInt32(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear), Convert.ToInt32(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth, 10));

            if (PeldaLin.GARVODOR.GlobalInfo.DeclarationCycleType.Monthly == cycle)
            {
                m.CYJZQ = "按月预缴";
            }
            if (PeldaLin.GARVODOR.GlobalInfo.DeclarationCycleType.Quarterly == cycle)
            {
                m.CYJZQ = "按季预缴";
            }
            m.DHDSE = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_HDSE;
            m_ei = m;
        }


        /// <summary>
        /// Makes sure the snapshot exists, but returns ApplicationConfig.TaxRegCode, not the
        /// CTaxRegCode stored in m_ei.
        /// </summary>
        public static string TaxCode()
        {
            if (m_ei == null)
            {
                Initmei();
            }
            return ApplicationConfig.TaxRegCode;
        }
		public static string EnpName()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CEnpName;
		}
		public static double RegMoney()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.DRegMoney;
		}

        /// <summary>
        /// Returns 12 when the registration year differs from ApplicationConfig.AccYear. Otherwise
        /// it counts months from the registration month through 12 inclusive, so registration in
        /// month 4 gives 9.
        /// </summary>
        public static int RM()
        {
            if (m_ei == null)
            {
                Initmei();
            }

            String year;
            year = m_ei.DEnpRegDate.Year.ToString();
            
            if (ApplicationConfig.AccYear != year)
            {
                return 12;
            }

            return 13 - m_ei.DEnpRegDate.Month;
        }
		
		public static string EnpTrade()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CEnpTrade;
		}
		public static string EnpTradeX()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CEnpTradeX;
		}
		public static double TaxRate()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.DTaxRate;
		}
		/// <summary>
		/// Initmei never sets CJWSDDMSE, and the same holds for ZFZJGLX, CHZHSFF, DKJZBJBL,
		/// CGZJTFF, DGGFKCBL, DJYJFKCBL, CZCZEJSFS and DGHJF. These accessors return default values
		/// unless SetFTTaxInfoEnpInfo supplied a filled snapshot.
		/// </summary>
		public static string JWSDDMSE()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CJWSDDMSE;
		}
		public static string TEnpType()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CTEnpType;
		}
		public static string ZFZJGLX()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.ZFZJGLX;
		}
		public static double TTaxRate()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.DTTaxRate;
		}
		public static string HZHSFF()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CHZHSFF;
		}
		public static double KJZBJBL()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.DKJZBJBL;
		}
		public static string ZSFS()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CZSFS;
		}
		public static double YSSDL()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.DYSSDL;
		}
		public static string GZJTFF()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CGZJTFF;
		}
		public static double GGFKCBL()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.DGGFKCBL;
		}
		public static double JYJFKCBL()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.DJYJFKCBL;
		}
		public static string ZCZEJSFS()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CZCZEJSFS;
		}
		public static double GHJF()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.DGHJF;
		}
		public static string YJFS()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CYJFS;
		}
		public static string YJZQ()
		{
			if (m_ei == null)
			{
				Initmei();
			}
			return m_ei.CYJZQ;
		}
		/// <summary>
		/// Returns FieldName unchanged and ignores TableName, so Record selects each field name as
		/// written.
		/// </summary>
		public static string GetSQLFunc(string TableName,string FieldName)
		{
			return FieldName;
		}

        /// <summary>
        /// These are parallel lists: the name at an index in FieldList pairs with the value at the
        /// same index in FieldValueList. Record clears and refills them for each row, so after it
        /// returns they hold the last row.
        /// </summary>
        private static IList FieldList = new ArrayList();
        private static IList FieldValueList = new ArrayList();
        /// <summary>
        /// Looks up a field of the current Record row after URL-decoding its name as UTF-8, and
        /// converts the value with util.StrToDouble. An unknown name gives 0.
        /// </summary>
        public static double RecordVD(string FieldName)
        {
            FieldName = UnEncode(FieldName);

            int index = FieldList.IndexOf(FieldName);
            if (index != -1)
            {
                return util.StrToDouble(FieldValueList[index].ToString());
            }
            return 0;
        }

        private static string UnEncode(string s)
        {
            s = System.Web.HttpUtility.UrlDecode(s, System.Text.Encoding.UTF8);
            return s;
        }

        /// <summary>
        /// Text form of RecordVD; an unknown name gives an empty string.
        /// </summary>
        public static string RecordVS(string FieldName)
        {
            FieldName = UnEncode(FieldName);
            int index = FieldList.IndexOf(FieldName);
            if (index != -1)
            {
                return FieldValueList[index].ToString();
            }
            return "";
        }

        /// <summary>
        /// Gives a text default for a database null by type name: "0.00" for decimal, "0" for
        /// int32, and an empty string for every other type.
        /// </summary>
        public static string GetFieldValue(System.Data.IDataReader dr,int iCol)
        {
            object dv = dr.GetValue(iCol);
            if (dv == System.DBNull.Value)
            {
                string sType = dr.GetDataTypeName(iCol);
                if (sType.ToLower() == "system.decimal")
                {
                    return "0.00";
                }
                else if (sType.ToLower() == "system.int32")
                {
                    return "0";
                }
                else if (sType.ToLower() == "system.datetime")
                {
                    return "";
                }
                else if (sType.ToLower() == "system.string")
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return dr.GetValue(iCol).ToString();
            }
        }
        /// <summary>
        /// Returns a list whose first element is ChinFieldNames and whose later elements are one
        /// '|'-joined line per result row, in FieldNames order. Fields whose first character is
        /// Chinese are computed from Expressions rather than selected. Every early exit returns
        /// only the header element.
        /// </summary>
        public static IList Record(string TableName,string FieldNames,string ChinFieldNames,string GroupFieldNames
                ,string OrderFieldNames,string Expressions,string Filter,string AccYear,string StartPeriod,string EndPeriod)
        {
            IList FieldNameList = new ArrayList();
            FieldNameList.Add(ChinFieldNames);
            string strSQL = "";
            if (util.StringIsEmpty(TableName))
            {
                return FieldNameList;
            }

            string[] field_names = FieldNames.Split('|');
            if (field_names.Length == 0)
            {
                return FieldNameList;
            }
            string[] field_chin_names = ChinFieldNames.Split('|');
            if (field_chin_names.Length == 0)
            {
                return FieldNameList;
            }

            IList queryFields = new ArrayList();
            IList exprFields = new ArrayList();
		    for (int i =0;i < field_names.Length;i++)
		    {
                // Each name must be non-empty, since its first character is read. That character
                // alone decides whether the field is queried or computed.
                char first = field_names[i][0];
                if (util.IsChineseChar(first))
                {
				    exprFields.Add(field_names[i]);
			    }
			    else
			    {
				    queryFields.Add(field_names[i]);
			    }
		    }

		    if (queryFields.Count == 0)
		    {
			    return FieldNameList;
            }
            // For example, FieldNames "cCode|行次|cName" selects "cCode,cName" and leaves "行次" to be
            // computed, which gives a first row such as "A1|1|X".
            strSQL = "select " + GetSQLFunc(TableName, queryFields[0].ToString());
            
		    for (int i = 1;i < queryFields.Count;i++)
		    {
                strSQL = strSQL + "," + GetSQLFunc(TableName,queryFields[i].ToString());
		    }			
            strSQL = strSQL + "  from " + TableName;
            if (util.StringIsEmpty(AccYear))
            {
                AccYear = ApplicationConfig.AccYear;
            }
            strSQL = strSQL + " where CYear = '" + QuoteSql(AccYear) + "'";

            if (!util.StringIsEmpty(Filter))
            {
                // Filter, GroupFieldNames and OrderFieldNames are appended as SQL text without
                // quoting; in the last two, '|' is turned into ','.
                strSQL = strSQL + " and " + Filter;
            }

            if (!util.StringIsEmpty(GroupFieldNames))
            {
                GroupFieldNames = GroupFieldNames.Replace("|", ",");
                strSQL = strSQL + " group by " + GroupFieldNames;
            }
            if (!util.StringIsEmpty(OrderFieldNames))
            {
                OrderFieldNames = OrderFieldNames.Replace("|", ",");
                strSQL = strSQL + " order by " + OrderFieldNames;
            }
            Logger.WriteLog(strSQL);

            IDataReader dr = Connection.ExecuteReader(strSQL);

            
            IList rowTexts = new ArrayList();
            string sType = "";
            while (dr.Read())
            {
                // Each row is first flattened to a '|'-joined text line, and columns named
                // cbargetname pass through util.A3 before joining.
                sType = queryFields[0].ToString();
                string tSQL = DataUtil.FieldString(dr[0]);
                if (sType.ToLower() == "cbargetname")
                {
                    tSQL = util.A3(tSQL);
                }
                for (int i = 1; i < queryFields.Count; i++)
                {
                    sType = queryFields[i].ToString();
                    string ts = DataUtil.FieldString(dr[i]);
                    if (sType.ToLower() == "cbargetname")
                    {
                        ts = util.A3(ts);
                    }
                    tSQL = tSQL + "|" + ts;
                }
                rowTexts.Add(tSQL);
            }
            dr.Close();
           
            string [] arrList;
            for (int i = 0; i < rowTexts.Count; i++)
            {
                arrList = (rowTexts[i] as string).Split('|');
                int index;
                string sField;
                string sValue;
                string[] f_Rets = new string[field_names.Length];
                // The shared lists are reset for each row, so expressions only see that row's
                // values.
                FieldList.Clear();
                FieldValueList.Clear();
                for (int j = 0; j < queryFields.Count; j++)
                {
                    sField = queryFields[j].ToString(); //字段名
                    index = util.StringArrayIndexOf(field_names, sField); //字段序号
                    // Queried fields are exposed under their display names taken from
                    // ChinFieldNames at the same position, so ChinFieldNames must have at least as
                    // many entries as FieldNames.
                    sType = field_chin_names[index];
                    sValue = arrList[j];
                    f_Rets[index] = sValue;
                    
                    FieldList.Add(sType);
                    FieldValueList.Add(sValue);
                }
                if (!util.StringIsEmpty(Expressions))
                {
                    // Expressions are matched to computed fields by position among the computed
                    // fields only. The "行次" field still occupies a slot, and its expression is
                    // never read.
                    string[] expression_list = Expressions.Split('|');
                    //需要计算的字段
                    for (int k = 0; k < exprFields.Count; k++)
                    {
                        sField = exprFields[k].ToString();
                        
                        if (sField == "行次")
                        {
                            // "行次" receives the 1-based row number.
                            sValue = (i + 1).ToString();
                            
                        }
                        else
                        {
                            // Setting Expression and then reading Result evaluates in the shared
                            // engine. Because each computed value is added to the lists right
                            // after, later expressions in the same row can refer to earlier
                            // computed fields by name.
                            telnozoExpr.ExpressionEngine.Expression = expression_list[k];
                            sValue = telnozoExpr.ExpressionEngine.Result.ToString();
                        }
                        index = util.StringArrayIndexOf(field_names, sField);
                        f_Rets[index] = sValue;
                        
                        FieldList.Add(sField);
                        FieldValueList.Add(sValue);
                    }
                }
                // If Expressions is empty, computed positions stay null, and String.Join writes
                // them as empty strings.
                sValue = String.Join("|", f_Rets);
                FieldNameList.Add(sValue);
            }
            return FieldNameList;
        }
#endregion	
	}
}
