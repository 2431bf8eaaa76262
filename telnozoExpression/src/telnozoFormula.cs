/*
 * Formula helpers that turn range formulas into SQL conditions, resolve relative years and periods
 * against ApplicationConfig, and read ledger balance, profit-and-loss, tax and enterprise data for
 * the current EnpInfoID. GLACCT builds its subject filter with GetSubjectSql, which widens codes
 * through SubjectFromB, and builds its item filter with GetFormulaSQL. TIV reads through a cache
 * kept by telnozoExpr.ExpressionEngine. Enterprise details are loaded once into the static m_ei
 * and handed out by small accessors. Record runs a table query and evaluates per-row expressions,
 * placing the current row in the static FieldList/FieldValueList so that RecordVD and RecordVS can
 * read it. Cell, WAItem and Barget are plain property holders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using telnozo;
using telnozo.Data;
using telnozo.util;
#pragma warning disable 0219
namespace telnozoExpression
{
    /// <summary>
    /// Holds only static members, so callers never need an instance.
    /// </summary>
    public class telnozoFormula
    {


        public telnozoFormula()
        {
        }

 
     

        public static void InitReport(string sReports)
        {
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal. A null input
        /// is returned as null, and string concatenation then adds it as empty text.
        /// </summary>
        private static string SqlText(string s)
        {
            if (s == null)
                return s;
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated list into OR-joined conditions. An item of the form "a-b"
        /// becomes an inclusive &gt;=/&lt;= range, and any other item becomes a like test. For
        /// example, FieldName X and "1001-1009,2%" give " (X &gt;= '1001' and X &lt;= '1009') or (X
        /// like '2%')".
        /// </summary>
        public static string GetFormulaSQL(string FieldName, string Formula)
        {
            string sql = "";
            string F = Formula;
            string[] Formulas;
            Formulas = F.Split(',');
            // Without a comma the whole formula becomes a single like test, even if it contains a
            // dash. Only GetSubjectSql splits a lone item into a range.
            if (Formulas.Length > 1)
            {
                for (int i = 0; i < Formulas.Length; i++)
                {

                    string s = Formulas[i];
                    
                    // Only the first two dash parts are used, so "1-5-9" becomes the range 1 to 5.
                    string[] bounds = s.Split('-');
                    // The first item gets no leading "or", so the fragment can go straight inside
                    // parentheses.
                    if (i == 0)
                        if (bounds.Length > 1)
                            sql += " (" + FieldName + " >= '" + SqlText(bounds[0]) + "' and " + FieldName + " <= '" + SqlText(bounds[1]) + "')";
                        else
                            sql += " (" + FieldName + " like '" + SqlText(s) + "')";
                    else if (bounds.Length > 1)
                        sql += " or (" + FieldName + " >= '" + SqlText(bounds[0]) + "' and " + FieldName + " <= '" + SqlText(bounds[1]) + "')";
                    else
                        sql += " or (" + FieldName + " like '" + SqlText(s) + "')";
                }
            }
            else
                sql = "(" + FieldName + " like '" + SqlText(Formula) + "')";
            return sql;
        }

        /// <summary>
        /// Resolves a year relative to ApplicationConfig.AccYear. With AccYear Y, "+2" gives Y+2
        /// and "-1" gives Y-1. Empty gives Y, and any other text is returned unchanged. A null Year
        /// throws at StartsWith.
        /// </summary>
        public static string GetYearValue(string Year)
        {
            int n;
            // The sign check comes before the empty check, so a text starting with a sign is
            // always read as an offset.
            if (Year.StartsWith("+"))
            {
                n = telnozo.util.util.StrToInt(Year.Substring(1, Year.Length - 1));
                int JA = Int32.Parse(ApplicationConfig.AccYear) + n;
                return JA.ToString();
            }
            else if (Year.StartsWith("-"))
            {

                n = telnozo.util.util.StrToInt(Year.Substring(1, Year.Length - 1));
                return (Int32.Parse(ApplicationConfig.AccYear) - n).ToString();
            }
            else if (telnozo.util.util.StringIsEmpty(Year))
            {
                return ApplicationConfig.AccYear;
            }
            else
                return Year;
        }

        /// <summary>
        /// Resolves a month relative to ApplicationConfig.AccPeriod and writes the year back
        /// through the ref parameter when an offset crosses a year boundary. The month is returned
        /// without a leading zero.
        /// </summary>
        public static string GetPeriodValue(ref string Year, string Period)
        {
            // Year must already parse as an integer and AccPeriod must be a month from 1 to 12,
            // otherwise this line throws before the Period is even looked at.
            DateTime dt = new DateTime(Int32.Parse(Year), Int32.Parse(ApplicationConfig.AccPeriod), 1, 0, 0, 0, 0);
            int n;
            if (Period.StartsWith("+"))
            {
                n = telnozo.util.util.StrToInt(Period.Substring(1, Period.Length - 1));
                // AddMonths carries into the year. With AccPeriod 11 and "+3", the month becomes 2
                // and Year is raised by one.
                dt = dt.AddMonths(n);
                Year = dt.Year.ToString();
                return dt.Month.ToString();
            }//判断是否以"-"开头的字符串
            else if (Period.StartsWith("-"))
            {
                n = telnozo.util.util.StrToInt(Period.Substring(1, Period.Length - 1));
                dt = dt.AddMonths(-n);
                Year = dt.Year.ToString();
                return dt.Month.ToString();
            }
            else if (telnozo.util.util.StringIsEmpty(Period))
            {
                // For an empty or literal Period, Year is left exactly as the caller passed it.
                return ApplicationConfig.AccPeriod;
            }
            else
                return Period;
        }

        /// <summary>
        /// Widens the run of characters between the indices returned by GetFirstNumberIndex and
        /// GetEndNumberIndex to the level lengths in ApplicationConfig.AccSubLevelCode. Any text
        /// before or after that run is kept unchanged.
        /// </summary>
        public static string SubjectFromB(string Subject)
        {
            // Length1 is the width of the second code level after a 4-character first level, and
            // Length2 is the width of the third level. The code pads only when a width is greater
            // than 2.
            int Length1 = ApplicationConfig.AccSubLevelCode[1] - 4;
            int Length2 = ApplicationConfig.AccSubLevelCode[2] - Length1;
            int FirstNumberIndex = telnozo.util.util.GetFirstNumberIndex(Subject);
            int EndNumberIndex = telnozo.util.util.GetEndNumberIndex(Subject);
            // If either index is missing, or both are equal, there is nothing to widen and the
            // input is returned as is.
            if ((FirstNumberIndex == -1) || (EndNumberIndex == -1))
                return Subject;
            if (FirstNumberIndex == EndNumberIndex)
                return Subject;
            string Start = "";
            if (FirstNumberIndex > 0)
                Start = Subject.Substring(0, FirstNumberIndex);
            string End = "";
            if (EndNumberIndex < Subject.Length - 1)
                End = Subject.Substring(EndNumberIndex + 1, Subject.Length - EndNumberIndex - 1);
            Subject = Subject.Substring(FirstNumberIndex, EndNumberIndex - FirstNumberIndex + 1);
            // A 6-character code is split 4+2, with padding of length Length1-2 inserted between
            // the parts. If AccSubLevelCode[1] is 7, then Length1 is 3 and "100201" gets one
            // padding character after "1002".
            if ((Subject.Length == 6) && (Length1 > 2))
                return Start + Subject.Substring(0, 4) + telnozo.util.util.GenerateCode("0", Length1 - 2) + Subject.Substring(4, 2) + End;
            // An 8-character code is split 4+2+2, with padding requested before each 2-character
            // part. Every other length is returned unchanged.
            if ((Subject.Length == 8) && (Length2 > 2))
                return Start + Subject.Substring(0, 4) + telnozo.util.util.GenerateCode("0", Length1 - 2) + Subject.Substring(4, 2) + telnozo.util.util.GenerateCode("0", Length2 - 2) + Subject.Substring(6, 2) + End;
            else
                return Start + Subject + End;
        }

        /// <summary>
        /// Builds the same OR-joined ranges and like tests as GetFormulaSQL, but passes each bound
        /// or value through SubjectFromB first, so short codes match widened codes.
        /// </summary>
        public static string GetSubjectSql(string FieldName, string Formula)
        {
            string sql = "";
            string F = Formula;
            string[] Formulas;
            Formulas = F.Split(',');
            if (Formulas.Length > 1)
            {
                for (int i = 0; i < Formulas.Length; i++)
                {

                    string s = Formulas[i];
                    
                    string[] bounds = s.Split('-');
                    if (i == 0)
                    {
                        if (bounds.Length > 1)
                        {
                            bounds[0] = SubjectFromB(bounds[0]);
                            bounds[1] = SubjectFromB(bounds[1]);
                            sql += " (" + FieldName + " >= '" + SqlText(bounds[0]) + "' and " + FieldName + " <= '" + SqlText(bounds[1]) + "')";
                        }
                        else
                        {
                            s = SubjectFromB(s);
                            sql += " (" + FieldName + " like '" + SqlText(s) + "')";
                        }
                    }
                    else if (bounds.Length > 1)
                    {
                        bounds[0] = SubjectFromB(bounds[0]);
                        bounds[1] = SubjectFromB(bounds[1]);
                        sql += " or (" + FieldName + " >= '" + SqlText(bounds[0]) + "' and " + FieldName + " <= '" + SqlText(bounds[1]) + "')";
                    }
                    else
                    {
                        s = SubjectFromB(s);
                        sql += " or (" + FieldName + " like '" + SqlText(s) + "')";
                    }
                }
            }
            else
            {
                // Unlike GetFormulaSQL, a formula without a comma is still split on '-', so a
                // single "a-b" becomes a range.
                string[] bounds = Formula.Split('-');
                if (bounds.Length > 1)
                {
                    bounds[0] = SubjectFromB(bounds[0]);
                    bounds[1] = SubjectFromB(bounds[1]);
                    sql += " (" + FieldName + " >= '" + SqlText(bounds[0]) + "' and " + FieldName + " <= '" + SqlText(bounds[1]) + "')";
                }
                else
                {
                    Formula = SubjectFromB(Formula);
                    sql += " (" + FieldName + " like '" + SqlText(Formula) + "')";
                }
            }
            return sql;
        }

        /// <summary>
        /// Sums one column of the ledger balance or profit-and-loss data for the current enterprise
        /// and year. The rows can be filtered by subject formula and by item pairs. An unknown
        /// FromType or a malformed Item returns 0.
        /// </summary>
        public static double GLACCT(string Subject, string Item, string FromType, string AccYear, string StartPeriod, string EndPeriod)
        {
            string sql = "";
            bool IsUnso = true;
            if (!telnozo.util.util.StringIsEmpty(Subject))
                sql += "and (" + GetSubjectSql("A.cSubjectCode", Subject) + ")";
            // The five fixed category names are replaced by the codes 0001 to 0005 before the Item
            // text is split.
            Item = Item.Replace("往来单位", "0001");
            Item = Item.Replace("部门", "0002");
            Item = Item.Replace("人员", "0003");
            Item = Item.Replace("项目", "0004");
            Item = Item.Replace("货品", "0005");			
            if (!telnozo.util.util.StringIsEmpty(Item))
            {
                IsUnso = false;
                // Item is read as name|formula pairs, so its piece count must be even. An odd
                // count makes Items[i + 1] go out of range. A single piece returns 0.
                string[] Items = Item.Split('|');
                if (Items.Length <= 1)
                    return 0;
                // Each pair adds another AND clause on C, which is why a non-empty Item forces the
                // join to the item table below.
                for (int i = 0; i < Items.Length; i += 2)
                {
                    string ItemName = Items[i];
                    string ItemFormula = Items[i + 1];
                    sql += "and (C.cItemType = '" + SqlText(ItemName) + "' and (" + GetFormulaSQL("C.cItemCode", ItemFormula) + "))";
                }
            }
            string FT;
            // The comparison uses ToUpper, so codes match in any case. The prefixes F and N choose
            // the dF... and dN... column families, and the S/SD/SC and E/DE/CE variants share a
            // column; they differ only in how rows are added up later.
            if (FromType.ToUpper() == "S")
                FT = "dStart";
            else if (FromType.ToUpper() == "SD")
                FT = "dStart";
            else if (FromType.ToUpper() == "SC")
                FT = "dStart";

            else if (FromType.ToUpper() == "D")
                FT = "dDebit";
            else if (FromType.ToUpper() == "C")
                FT = "dCredit";
            else if (FromType.ToUpper() == "DT")
                FT = "dYtDebit";
            else if (FromType.ToUpper() == "CT")
                FT = "dYtCredit";
            else if (FromType.ToUpper() == "E")
                FT = "dEnd";
            else if (FromType.ToUpper() == "DE")
                FT = "dEnd";
            else if (FromType.ToUpper() == "CE")
                FT = "dEnd";
            else if (FromType.ToUpper() == "PL")
                FT = "dAccount";
            else if (FromType.ToUpper() == "PLT")
                FT = "dYtAccount";

            else if (FromType.ToUpper() == "FS")
                FT = "dFStart";
            else if (FromType.ToUpper() == "FSD")
                FT = "dFStart";
            else if (FromType.ToUpper() == "FSC")
                FT = "dFStart";

            else if (FromType.ToUpper() == "FD")
                FT = "dFDebit";
            else if (FromType.ToUpper() == "FC")
                FT = "dFCredit";
            else if (FromType.ToUpper() == "FDT")
                FT = "dFYtDebit";
            else if (FromType.ToUpper() == "FCT")
                FT = "dFYtCredit";
            else if (FromType.ToUpper() == "FE")
                FT = "dFEnd";
            else if (FromType.ToUpper() == "FDE")
                FT = "dFEnd";
            else if (FromType.ToUpper() == "FCE")
                FT = "dFEnd";
            else if (FromType.ToUpper() == "FPL")
                FT = "dFAccount";
            else if (FromType.ToUpper() == "FPLT")
                FT = "dFYtAccount";

            else if (FromType.ToUpper() == "NS")
                FT = "dNStart";
            else if (FromType.ToUpper() == "NSD")
                FT = "dNStart";
            else if (FromType.ToUpper() == "NSC")
                FT = "dNStart";

            else if (FromType.ToUpper() == "ND")
                FT = "dNDebit";
            else if (FromType.ToUpper() == "NC")
                FT = "dNCredit";
            else if (FromType.ToUpper() == "NDT")
                FT = "dNYtDebit";
            else if (FromType.ToUpper() == "NCT")
                FT = "dNYtCredit";
            else if (FromType.ToUpper() == "NE")
                FT = "dNEnd";
            else if (FromType.ToUpper() == "NDE")
                FT = "dNEnd";
            else if (FromType.ToUpper() == "NCE")
                FT = "dNEnd";
            else if (FromType.ToUpper() == "NPL")
                FT = "dNAccount";
            else if (FromType.ToUpper() == "NPLT")
                FT = "dNYtAccount";
            else
            {
                // An unrecognised FromType returns before any query runs.
                return 0;
            }
            // Without item filters the sum is taken from B alone. With them it comes from the
            // joined item table C.
            if (IsUnso)
                FT = "sum(B." + FT + ")";
            else
                FT = "sum(C." + FT + ")";
            string TableName;
            // The PL and PLT codes, with their F and N forms, read the profit-and-loss tables.
            // Every other code reads the balance tables.
            if ((FromType.ToUpper() == "PL") || (FromType.ToUpper() == "PLT") || (FromType.ToUpper() == "NPL") || (FromType.ToUpper() == "NPLT") || (FromType.ToUpper() == "FPL") || (FromType.ToUpper() == "FPLT"))
            {
                if (IsUnso)
                    TableName = "FT_GL_ProfitAndLoss as B";
                else
                    TableName = "FT_GL_ProfitAndLoss as B inner join FT_GL_ProfitAndLossItem as C on B.iGLPlID = C.iGLPlID";
            }
            else
                if (IsUnso)
                    TableName = "FT_GL_Balance as B";
                else
                    TableName = "FT_GL_Balance as B inner join FT_GL_BalanceItem as C on B.iGLBalaID = C.iGLBalaID";
            // Unlike TAXBARGET, this method does not pass AccYear through GetYearValue, so a
            // relative value such as "+1" is used literally.
            if (telnozo.util.util.StringIsEmpty(AccYear))
                AccYear = ApplicationConfig.AccYear;
            sql += " and (B.cYear = '" + SqlText(AccYear) + "') and (B.iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString() + ")";
            // Grouping by A.bBalance returns one sum per balance direction, aliased Sid, so the
            // loop below can choose which groups to count.
            sql = "select A.bBalance as Sid," + FT + " as DData from FT_BusModal_Subject as A,"
                    + TableName + " where A.iAccSubID = B.iAccSubID " + sql + " group by A.bBalance";
            IDataReader dr = Connection.ExecuteReader(sql);
            decimal Result = (decimal)0.00;
            while (dr.Read())
            {
                // The SD/DE forms add only the Sid "1" group, the SC/CE forms add only the Sid "2"
                // group, and all other codes add every group. For example, with groups 1=500 and
                // 2=300, "E" gives 800, "DE" gives 500 and "CE" gives 300.
                if (((FromType.ToUpper() == "SD") ||
                    (FromType.ToUpper() == "DE")) ||
                    ((FromType.ToUpper() == "FSD") ||
                    (FromType.ToUpper() == "FDE")) ||
                    ((FromType.ToUpper() == "NSD") ||
                    (FromType.ToUpper() == "NDE")))
                {
                    if (dr["Sid"].ToString() == "1")
                        Result += dr.GetDecimal(1);
                }
                else
                    if (((FromType.ToUpper() == "SC") ||
                        (FromType.ToUpper() == "CE")) ||
                        ((FromType.ToUpper() == "FSC") ||
                        (FromType.ToUpper() == "FCE")) ||
                        ((FromType.ToUpper() == "NSC") ||
                        (FromType.ToUpper() == "NCE")))
                    {
                        if (dr["Sid"].ToString() == "2")
                            Result += dr.GetDecimal(1);
                    }
                    else
                        Result += dr.GetDecimal(1);
            }
            dr.Close();
            return (double)Result;
        }

        /// <summary>
        /// Reads a figure from FT_GL_TaxPropertyData for the listed codes, the resolved year and
        /// the current enterprise. The column expression depends on FromType. An empty Barget
        /// returns 0 without querying.
        /// </summary>
        public static double TAXBARGET(string Barget, string FromType, string AccYear, string StartPeriod, string EndPeriod, string Subject)
        {
            if (telnozo.util.util.StringIsEmpty(Barget))
                return 0;
            string sql = "(" + GetFormulaSQL("cBargetCode", Barget) + ")";

            // The year goes through GetYearValue, so relative values like "-1" work here.
            AccYear = GetYearValue(AccYear);
            if (telnozo.util.util.StringIsEmpty(AccYear))
                AccYear = ApplicationConfig.AccYear;
            sql += " and cYear = '" + SqlText(AccYear) + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
            string FT = "";
            // This comparison is exact and case-sensitive, unlike the ToUpper checks in GLACCT.
            // Any other code returns 0.
            if (FromType == "D")
                FT = "dDebit as DData";
            else if (FromType == "C")
                FT = "dCredit as DData";
            else if (FromType == "SD")
            {
                FT = "dInit as DData";
                // SD and SC read the same initial column and tell the rows apart by
                // cFirstAttribute, '0' for SD and '1' for SC.
                sql += " and cFirstAttribute = '0'";
            }
            else if (FromType == "SC")
            {
                FT = "DInit as DData";
                sql += " and cFirstAttribute = '1'";

            }
            else if (FromType == "DC")
                FT = "dDebit - dCredit as DData";
            else if (FromType == "CD")
                FT = "dCredit - dDebit as DData";
            else if (FromType == "DE")
                FT = "dInit + dDebit - dCredit as DData";
            else if (FromType == "CE")
                FT = "dInit + dCredit - dDebit as DData";
            else
                return 0;
            // DataUtil.GetDFromSQL turns the selected DData into the returned double.
            string selectSql="select "+FT+" from FT_GL_TaxPropertyData where "+sql ;
            return DataUtil.GetDFromSQL(selectSql);
        }

        /// <summary>
        /// Returns a tax info value, checking the ExpressionEngine cache (keyed by code, year and
        /// period) before the database.
        /// </summary>
        public static string TIV(string TaxInfoCode, string AccYear, string AccPeriod)
        {

            TIVBarget find = telnozoExpr.ExpressionEngine.FindTIV(TaxInfoCode, AccYear, AccPeriod);
            if (find == null)
            {
                string Value = "";
                // The query filters only by year, code and enterprise. AccPeriod is not part of
                // the where clause, so every period of a year receives the same stored value.
                string sql = "select cTaxInfoValue as sData from FT_TaxInfo_TaxInfo where cYear = '" + SqlText(AccYear) + "' and cTaxInfoCode = '"
                    + SqlText(TaxInfoCode) + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
                Value = DataUtil.GetSFromSQL(sql);
                // The fetched value, empty text included, is cached under the full key, so later
                // calls with the same code, year and period skip the query.
                telnozoExpr.ExpressionEngine.SetTIVValue(TaxInfoCode, AccYear, AccPeriod, Value);
                return Value;
            }
            else
                return find.CBargetValue;
        }

        /// <summary>
        /// Numeric form of TIV, converting the text with StrToDouble.
        /// </summary>
        public static double TIVD(string TaxInfoCode, string AccYear, string AccPeriod)
        {
            string d = TIV(TaxInfoCode, AccYear, AccPeriod);
            return telnozo.util.util.StrToDouble(d);
        }

        /// <summary>
        /// Writes a tax info value for the given code, year and current enterprise through the
        /// DataProviderService singleton. TIVW itself does not touch the cache that TIV reads.
        /// </summary>
        public static void TIVW(string TaxInfoCode, string Value, string AccYear, string AccPeriod)
        {
            string sql = null;
            // Both branches produce the same where clause, so AccPeriod does not change which rows
            // are updated.
            if (AccPeriod == "0")
                sql = "update FT_TaxInfo_TaxInfo set cTaxInfoValue = '" + SqlText(Value) + "' where cTaxInfoCode = '" + SqlText(TaxInfoCode) + "' and cYear = '" + SqlText(AccYear) + "' and iEnpInfoID = " +
                    telnozo.Data.ApplicationConfig.EnpInfoID;
            else
                sql = "update FT_TaxInfo_TaxInfo set cTaxInfoValue = '" + SqlText(Value) + "' where cTaxInfoCode = '" + SqlText(TaxInfoCode) + "' and cYear = '" + SqlText(AccYear) +
                "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService service =
                PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            service.ExcuteCommandWithNonData(sql);


        }
        /// <summary>
        /// Enterprise details loaded on first use by Initmei. They are never reloaded while the
        /// process runs, so a later change of EnpInfoID is not picked up.
        /// </summary>
        private static FTTaxInfoEnpInfo m_ei;
        /// <summary>
        /// Loads the current enterprise's details, together with the name of its economic type,
        /// into m_ei.
        /// </summary>
        private static void Initmei()
        {
            string sql = "select A.*,B.cEcoTypeName from FT_TaxInfo_EnpInfo as A,FT_BusPubDic_EcoType as B  where A.cEcoTypeCode = B.cEcoTypeCode"
                + " and A.iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
            IDataReader ir = Connection.ExecuteReader(sql);
            // Only the first row is read, and the query needs at least one matching row for the
            // reads below to succeed.
            ir.Read();
            m_ei = new FTTaxInfoEnpInfo();
            m_ei.CBankID = ir["CBankID"].ToString();
            m_ei.CBusAddr = ir["CBusAddr"].ToString();
            m_ei.CBusArea = ir["CBusArea"].ToString();
            m_ei.CEcoTypeName = ir["CEcoTypeName"].ToString();
            m_ei.CEnpName = ir["CEnpName"].ToString();
            m_ei.CJurPerson = ir["CJurPerson"].ToString();
            m_ei.CLocatTaxID = ir["CLocatTaxID"].ToString();
            m_ei.CNationalID = ir["CNationalID"].ToString();
            m_ei.COpenBankName = ir["COpenBankName"].ToString();
            m_ei.CPostCode = ir["CPostCode"].ToString();
            m_ei.CRegAddr = ir["CRegAddr"].ToString();
            m_ei.CTaxRegCode = ir["CTaxRegCode"].ToString();
            m_ei.CTelephoneNumber = ir["CTelephoneNumber"].ToString();
            // DEnpRegDate is cast directly to DateTime, so the column must hold a value and not a
            // database null.
            m_ei.DRegMoney = telnozo.util.util.StrToFloat(ir["DRegMoney"]);
            m_ei.DEnpRegDate = (DateTime)ir["DEnpRegDate"];
            ir.Close();
        }

        /// <summary>
        /// This accessor and the ones after it all load m_ei on first call, then return one stored
        /// field.
        /// </summary>
        public static string TaxCode()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.CTaxRegCode;
        }

        public static string EnpName()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.CEnpName;
        }

        public static string EnpAddr()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.CBusAddr;
        }

        public static string RegAddr()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.CRegAddr;
        }

        public static string EnpType()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.CEcoTypeName;
        }

        public static string PostCode()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.CPostCode;
        }

        public static string Bank()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.COpenBankName;
        }

        public static string BankCode()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.CBankID;
        }

        public static string LawP()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.CJurPerson;
        }

        public static string Tele()
        {
            if (m_ei == null)
                Initmei();
            return m_ei.CTelephoneNumber;
        }

        public static double RegMoney()
        {
            if (m_ei == null)
                Initmei();
            return (double)m_ei.DRegMoney;
        }

        /// <summary>
        /// Returns 12 when the registration year differs from ApplicationConfig.AccYear. Otherwise
        /// it returns 13 minus the registration month; for example, registration in month 4 gives
        /// 9.
        /// </summary>
        public static int RM()
        {
            if (m_ei == null)
                Initmei();
            string s ;
            DateTime d = m_ei.DEnpRegDate;
            s = d.Year.ToString();
            if (ApplicationConfig.AccYear != s)
                return 12;
            return 13 - m_ei.DEnpRegDate.Month;
        }
        /// <summary>
        /// Returns FieldName unchanged and ignores TableName, so the select list in Record holds
        /// the raw field names.
        /// </summary>
        public static string GetSQLFunc(string TableName, string FieldName)
        {
            return FieldName;
        }
        /// <summary>
        /// FieldList and FieldValueList are parallel lists that hold the current row's names and
        /// values while Record evaluates expressions. A single pair is shared by every caller.
        /// </summary>
        static System.Collections.IList FieldList = new System.Collections.ArrayList();
        static System.Collections.IList FieldValueList = new System.Collections.ArrayList();//创建其list;
        /// <summary>
        /// Looks up a field of the current Record row by its display name and converts the value
        /// with StrToDouble. An unknown name gives 0.
        /// </summary>
        public static double RecordVD(string FieldName)
        {//return a double 

            // The name arrives URL-encoded and is decoded before the lookup, so it must match the
            // decoded display name exactly.
            FieldName = UnEncode(FieldName);
            int index = FieldList.IndexOf(FieldName);
            if (index != -1)
                return telnozo.util.util.StrToDouble(FieldValueList[index].ToString());
            return 0.0;
        }
        /// <summary>
        /// Decodes %xx sequences as UTF-8 and turns '+' into a space.
        /// </summary>
        private static string UnEncode(string s) {
            s = System.Web.HttpUtility.UrlDecode(s, System.Text.Encoding.UTF8);
            return s;
        }
        /// <summary>
        /// String form of RecordVD; an unknown name gives empty text.
        /// </summary>
        public static string RecordVS(string FieldName)
        {//return a string 

            FieldName = UnEncode(FieldName);
            int index = FieldList.IndexOf(FieldName);
            if (index != -1)
                return FieldValueList[index].ToString();
            return "";
        }
        /// <summary>
        /// Formats a reader column as text and turns a database null into a default that depends on
        /// the type name.
        /// </summary>
        public static string GetFieldValue(IDataReader dr, int iCol) { 
        
            Object obj = dr.GetValue(iCol);
            // Only the type names System.Decimal and System.Int32, matched in any case, give
            // "0.00" and "0". A null of any other type gives empty text.
            if (obj == System.Convert.DBNull)
            {
                string sType = dr.GetDataTypeName(iCol);
                if (sType.ToLower() == "system.decimal") { 
                    return "0.00" ;
                }else if (sType.ToLower() == "system.int32") { 
                    return "0";
                }else if (sType.ToLower() == "system.datetime") {
                    return "";
                }else if (sType.ToLower() == "system.string") {
                    return "";
                }
                return "";
            }
            else { 
                return dr.GetValue(iCol).ToString();
            }
        }

        /// <summary>
        /// Returns a list whose first entry is the ChinFieldNames header. After it comes one
        /// '|'-joined line per row, with the columns in FieldNames order. Fields whose names start
        /// with a Chinese character are not selected; they are filled from Expressions or with the
        /// row number.
        /// </summary>
        public static System.Collections.IList Record(string TableName, string FieldNames, string ChinFieldNames, string GroupFieldNames, string OrderFieldNames,
                                    string Expressions, string Filter, string AccYear, string StartPeriod, string EndPeriod)
        {
            System.Collections.IList Result = new System.Collections.ArrayList();
            // The header is added before the checks, so even an early return hands back a
            // one-entry list.
            Result.Add(ChinFieldNames);
            string sql = "";
            if (telnozo.util.util.StringIsEmpty(TableName))
                return Result;
            string[] Fields = FieldNames.Split('|');
            if (Fields.Length == 0)
                return Result;
            string[] ChinFields = ChinFieldNames.Split('|');
            if (ChinFields.Length == 0)
                return Result;

            System.Collections.IList EnglishFields = new System.Collections.ArrayList();
            System.Collections.IList ChinEnglishFields = new System.Collections.ArrayList();

            for (int i = 0; i < Fields.Length; i++)
            {
                // Each field name must be non-empty, since its first character decides whether the
                // field is queried or computed.
                char c = Fields[i][0];
                if (telnozo.util.util.IsChineseChar(c))
                    ChinEnglishFields.Add(Fields[i]);
                else
                    EnglishFields.Add(Fields[i]);
            }
            if (EnglishFields.Count == 0)
                return Result;

            // Only the non-Chinese fields go into the select list, in their original relative
            // order, so reader column i matches EnglishFields[i].
            sql = "select " + GetSQLFunc(TableName, EnglishFields[0].ToString());
            for (int i = 1; i < EnglishFields.Count; i++)
                sql += "," + GetSQLFunc(TableName, EnglishFields[i].ToString());
            sql += "  from " + TableName;
            if (telnozo.util.util.StringIsEmpty(AccYear))
                AccYear = ApplicationConfig.AccYear;
            // Filter, GroupFieldNames and OrderFieldNames are appended as raw SQL text, with '|'
            // turned into commas.
            sql += " where CYear = '" + SqlText(AccYear) + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString();
            if (!telnozo.util.util.StringIsEmpty(Filter))
                sql += " and " + Filter;
            if (!telnozo.util.util.StringIsEmpty(GroupFieldNames))
            {
                GroupFieldNames = GroupFieldNames.Replace("|", ",");
                sql += " group by " + GroupFieldNames;
            }
            if (!telnozo.util.util.StringIsEmpty(OrderFieldNames))
            {
                OrderFieldNames = OrderFieldNames.Replace("|", ",");
                sql += " order by " + OrderFieldNames;
            }
            IDataReader dr;
            dr = Connection.ExecuteReader(sql);
            System.Collections.IList DataList = new System.Collections.ArrayList();
            string fName;
            string value;
            string fNames;
            while (dr.Read())
            {
                fName = EnglishFields[0].ToString();
                value = DataUtil.FieldString(dr[0]);
                // For a field named cbargetname, matched in any case, the value goes through A3
                // before it is stored.
                if (fName.ToLower() == "cbargetname")
                    value = telnozo.util.util.A3(value);
                for (int i = 1; i < EnglishFields.Count; i++)
                {
                    fName = EnglishFields[i].ToString();
                    fNames = DataUtil.FieldString(dr[i]);
                    if (fName.ToLower() == "cbargetname")
                        fNames = telnozo.util.util.A3(fNames);
                    value += "|" + fNames;
                }
                // Rows are first kept as '|'-joined text and then split again below, so a value
                // containing '|' shifts the columns after it.
                DataList.Add(value);
            }
            dr.Close();
            int rowNum;
            int index;
            string[] a;
            Object x;
            string chinName;
            string[] b;
            for (rowNum = 0; rowNum < DataList.Count; rowNum++)
            {
                // b has one slot per entry in FieldNames, so each value lands at its field's
                // original position.
                a = (DataList[rowNum] as string).Split('|');
                b = new string[Fields.Length];
                // The shared lists are cleared for every row, so expressions always see only the
                // current row.
                FieldList.Clear();//初始化
                FieldValueList.Clear();
                for (int i = 0; i < EnglishFields.Count; i++)
                {
                    fName = EnglishFields[i].ToString();
                    index = telnozo.util.util.StringArrayIndexOf(Fields, fName);
                    // Queried fields are stored under their display name from ChinFieldNames,
                    // which needs at least as many entries as FieldNames.
                    chinName = ChinFields[index];
                    value = a[i];
                    b[index] = value;

                    FieldList.Add(chinName);
                    FieldValueList.Add(value);
                    
                }
                // If Expressions is empty, the computed slots stay null, and String.Join writes
                // them as empty text.
                if (!telnozo.util.util.StringIsEmpty(Expressions))
                {
                    string[] exp = Expressions.Split('|');
                    // Expressions are matched by position among the computed fields. The
                    // row-number field still takes up its position, so exp must have an entry for
                    // every computed field.
                    for (int i = 0; i < ChinEnglishFields.Count; i++)
                    {
                        fName = ChinEnglishFields[i].ToString();
                        // The field named 行次 gets the one-based row number and does not use its
                        // expression.
                        if (fName == "行次")
                            value = (rowNum + 1).ToString();
                        else
                        {
                            // Setting Expression and then reading Result evaluates the expression
                            // against the current row through RecordVD and RecordVS.
                            telnozoExpr.ExpressionEngine.Expression = exp[i];
                            value = telnozoExpr.ExpressionEngine.Result.ToString();
                        }
                        index = telnozo.util.util.StringArrayIndexOf(Fields, fName);
                        b[index] = value;

                        // Computed values are added under their own name, so a later expression in
                        // the same row can read an earlier computed one.
                        FieldList.Add(fName);
                        FieldValueList.Add(value);
                    }
                }
                value = String.Join("|", b);
                Result.Add(value);
            }
            
            return Result;
        }

    
    }

    /// <summary>
    /// Plain holder for one report cell: row, column, page, report code and text value.
    /// </summary>
    public class Cell
    {
        private int _iRow;
        private int _iCol;
        private int _iPage;
        private string _cRepCode;
        private string _cCellValue;
        public int IRow
        {
            get
            {
                return _iRow;
            }
            set { _iRow = value; }
        }
        public int ICol
        {
            get
            {
                return _iCol;
            }
            set { _iCol = value; }
        }
        public int IPage
        {
            get
            {
                return _iPage;
            }
            set { _iPage = value; }
        }
        public string CRepCode
        {
            get
            {
                return _cRepCode;
            }
            set { _cRepCode = value; }
        }
        public string CCellValue
        {
            get
            {
                return _cCellValue;
            }
            set { _cCellValue = value; }
        }
    }
    /// <summary>
    /// Plain holder pairing an employee code with one named item value.
    /// </summary>
    public class WAItem
    {
        private string _cEmployeeCode;
        private string _WAItemName;
        private string _WAItemValue;

        public string CEmployeeCode
        {
            get
            {
                return _cEmployeeCode;
            }
            set
            {
                _cEmployeeCode = value;
            }
        }
        public string WAItemName
        {
            get
            {
                return _WAItemName;
            }
            set
            {
                _WAItemName = value;
            }
        }
        public string WAItemValue
        {
            get
            {
                return _WAItemValue;
            }
            set
            {
                _WAItemValue = value;
            }
        }
    }

    /// <summary>
    /// Plain holder for a named value with a row number and an integer flag.
    /// </summary>
    public class Barget
    {
        private string _cTZName;
        private string _cBargetId;
        /// <summary>
        /// Backing field for CBargetValue.
        /// </summary>
        private string _cBargetVale;
        private int _iRow;
        private int _iFlag;
        public string CTZName
        {
            get
            {
                return _cTZName;
            }
            set { _cTZName = value; }
        }
        public int IFlag
        {
            get
            {
                return _iFlag;
            }
            set { _iFlag = value; }
        }
        public string CBargetId
        {
            get
            {
                return _cBargetId;
            }
            set { _cBargetId = value; }
        }
        public string CBargetValue
        {
            get
            {
                return _cBargetVale;
            }
            set { _cBargetVale = value; }
        }
        public int IRow
        {
            get
            {
                return _iRow;
            }
            set { _iRow = value; }
        }
    }

}
