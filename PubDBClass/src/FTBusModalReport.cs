/*
 * Loads report definitions from three tables into FTBusModalReport objects: a base sheet from
 * FT_BusModal_FinReport, a yearly template from FT_BusModal_Report with its cell formulas, and a
 * filed report from FT_RD_Report for a given year and period. Each static finder escapes its
 * arguments through SqlText, builds the SQL by concatenation, reads one header row into a new
 * object and closes the reader before returning. Only FindReport runs a second query. It uses the
 * code read back from the header and the fixed template period '-1', and sorts each formula row
 * into the Calu, Last and Save lists.
 */
namespace PubDBClass
{
	using System;
	using System.Collections;
    using JalraDex.Data;
    using JalraDex.util;

	/// <summary>
	/// FTBusModalReport 的摘要说明。
	/// </summary>
    public class FTBusModalReport
    {
        /// <summary>
        /// A report template or filed report with its blob and its cell formulas split into lists
        /// by role.
        /// </summary>
        public FTBusModalReport()
		{
		}

        private int _iRepID;//主健
        private string _cRepCode;//报表代码
        private string _cYear;//年度
        private string _cRepName;//报表名称
        private string _cRepMemo;//报表说明
        private string _bGDFlag;//是否申报表
        private string _bChoiceFlag;//是否备用报表
        private byte[] _cReportBlob;//报表文件
        private string _cTaxRptCycle;//报表的期限
        private int _iTaxRptDays;//逾期申报天数
        /// <summary>
        /// All five lists are created with the object, so callers never see null. FindReport fills
        /// only Calu, Save and Last.
        /// </summary>
        private System.Collections.IList _fTBusModalReportFormulas_Calu=new System.Collections.ArrayList();//计算的表式
        private System.Collections.IList _fTBusModalReportFormulas_NoCalu=new System.Collections.ArrayList();//不计算的表式
        private System.Collections.IList _fTBusModalReportFormulas_Save=new System.Collections.ArrayList();//保存的表式
        private System.Collections.IList _fTBusModalReportFormulas_ZJLR=new System.Collections.ArrayList();//提示信息表式
        private System.Collections.IList _ftBusModalReportFormula_Last = new System.Collections.ArrayList();//重新计算的表式
        public int IRepID
		{
			get{return _iRepID;}
			set{_iRepID = value;}
		}
		public string CRepCode
		{
			get{return _cRepCode;}
			set{_cRepCode = value;}
		}
		public string CYear
		{
			get{return _cYear;}
			set{_cYear = value;}
		}
		public string CRepName
		{
			get{return _cRepName;}
			set{_cRepName = value;}
		}
		public string CRepMemo
		{
			get{return _cRepMemo;}
			set{_cRepMemo = value;}
		}
		public string BGDFlag
		{
			get{return _bGDFlag;}
			set{_bGDFlag = value;}
		}
		public string BChoiceFlag
		{
			get{return _bChoiceFlag;}
			set{_bChoiceFlag = value;}
		}
		public byte[] CReportBlob
		{
			get{return _cReportBlob;}
			set{_cReportBlob = value;}
		}
		public string CTaxRptCycle
		{
			get{return _cTaxRptCycle;}
			set{_cTaxRptCycle = value;}
		}
		public int ITaxRptDays
		{
			get{return _iTaxRptDays;}
			set{_iTaxRptDays = value;}
		}
		public System.Collections.IList FTBusModalReportFormulas_Calu
		{
			get{return _fTBusModalReportFormulas_Calu;}
			set{_fTBusModalReportFormulas_Calu = value;}
		}
		public System.Collections.IList FTBusModalReportFormulas_NoCalu
		{
			get{return _fTBusModalReportFormulas_NoCalu;}
			set{_fTBusModalReportFormulas_NoCalu = value;}
		}
		public System.Collections.IList FTBusModalReportFormulas_Save
		{
			get{return _fTBusModalReportFormulas_Save;}
			set{_fTBusModalReportFormulas_Save = value;}
		}
		public System.Collections.IList FTBusModalReportFormulas_ZJLR
		{
			get{return _fTBusModalReportFormulas_ZJLR;}
			set{_fTBusModalReportFormulas_ZJLR = value;}
		}
        public System.Collections.IList FTBusModalReportFormula_Last
        {
            get { return _ftBusModalReportFormula_Last; }
            set { _ftBusModalReportFormula_Last = value; }
        }
        //SQL文本值中的单引号转义
        private static string SqlText(string value)
        {
            // Doubles every single quote so a value such as O'Neil stays inside one literal as
            // O''Neil. Null stays null and concatenates as an empty literal ''. Only quotes are
            // escaped.
            return value == null ? null : value.Replace("'", "''");
        }
        //获取底表
		public static FTBusModalReport FindFinReport(string cRepCode)
		{
            // Expects exactly one row. With none, the column reads throw, and a DBNull blob makes
            // the byte[] cast throw.
            System.Data.IDataReader rd=JalraDex.Data.Connection.ExecuteReader("select * from FT_BusModal_FinReport " +
																				" where cRepCode = '" + SqlText(cRepCode) + "'");
			rd.Read();
			FTBusModalReport aFTBusModalReport=new FTBusModalReport();
			// ToString turns a DBNull column into an empty string, so a missing name or memo
			// arrives as "" rather than null.
			aFTBusModalReport.CRepCode=((System.Data.IDataRecord)rd)["cRepCode"].ToString();
			aFTBusModalReport.CRepName=((System.Data.IDataRecord)rd)["cRepName"].ToString();
            aFTBusModalReport.CRepMemo=((System.Data.IDataRecord)rd)["CRepMemo"].ToString();
            aFTBusModalReport.CReportBlob=(byte[])((System.Data.IDataRecord)rd)["CReportBlob"];
			rd.Close();
			return aFTBusModalReport;
		}
        //获取表格
        public static FTBusModalReport FindReport(string cYear,string cPeriod,string cRepCode)
		{
			System.Data.IDataReader rd;
			//读取表格层次
			rd=JalraDex.Data.Connection.ExecuteReader("select * from FT_BusModal_Report " +
																			" where cYear = '" + SqlText(cYear) + "'" +
																			" and cPeriod = '-1' and cRepCode = '" + SqlText(cRepCode) + "'");
			// No ORDER BY is given, so if several rows share the year and code at period '-1',
			// whichever row comes first is used.
			rd.Read();
			FTBusModalReport aFTBusModalReport=new FTBusModalReport();
			aFTBusModalReport.CRepCode=((System.Data.IDataRecord)rd)["cRepCode"].ToString();
			aFTBusModalReport.CRepName=((System.Data.IDataRecord)rd)["cRepName"].ToString();
            aFTBusModalReport.CReportBlob=(byte[])((System.Data.IDataRecord)rd)["CReportBlob"];
			// rd is reassigned for the formula query, so the header reader has to be closed first
			// or it would be left open.
			rd.Close();
			//读表内公式
            rd = JalraDex.Data.Connection.ExecuteReader("select * from FT_BusModal_ReportFormula where cRepCode = '" +
                                                      SqlText(aFTBusModalReport.CRepCode.ToString()) + "' and cYear = '" + SqlText(cYear) + "' and cPeriod = '-1'" +
                                                      " order by iPageNumber,iRow,iCol");
			FTBusModalReportFormula tempFormula;
			while(rd.Read())
			{
				// A fresh instance per row is needed because the same object may be added to two
				// lists.
				tempFormula=new FTBusModalReportFormula();
				//转换汉字编码
				String storedFormula=JalraDex.util.DataUtil.FieldString(rd["cFormula"]);
				String formula=storedFormula;
				if(!JalraDex.util.util.StringIsEmpty(formula))
				{
					JalraDex.util.util.A2(storedFormula,ref formula);
				}
				tempFormula.CFormula=formula;
                // iCol is passed to FieldInt as a string, while iPageNumber and iRow are passed as
                // raw column values.
                tempFormula.ICol = JalraDex.util.DataUtil.FieldInt(rd["iCol"].ToString());
                tempFormula.IPageNumber = JalraDex.util.DataUtil.FieldInt(rd["iPageNumber"]);
                tempFormula.IRow = JalraDex.util.DataUtil.FieldInt(rd["iRow"]);
				tempFormula.CHint=JalraDex.util.DataUtil.FieldString(rd["cHint"]);
				tempFormula.CShowExpr=JalraDex.util.DataUtil.FieldString(rd["cShowExpr"]);
				tempFormula.CValid=JalraDex.util.DataUtil.FieldString(rd["cValid"]);
				tempFormula.CValidError=JalraDex.util.DataUtil.FieldString(rd["cValidError"]);
                // This must be assigned before the routing test below reads it.
                tempFormula.BMustCalu = JalraDex.util.DataUtil.FieldString(rd["bMustCalu"]);
                // A bMustCalu of "1" sends the formula to the Last list only, even if it is empty.
                // Other formulas go to Calu only when formula, hint or show expression is
                // non-empty.
                if (tempFormula.BMustCalu == "1")
                {
                    aFTBusModalReport.FTBusModalReportFormula_Last.Add(tempFormula);
                }
                else
                {
                    // Example: a row whose formula, hint and show expression are all empty and
                    // whose bMustCalu is "0" goes to neither Calu nor Last. It can still be added
                    // to Save below.
                    if ((!JalraDex.util.util.StringIsEmpty(tempFormula.CFormula) || !JalraDex.util.util.StringIsEmpty(tempFormula.CHint) || !JalraDex.util.util.StringIsEmpty(tempFormula.CShowExpr)))
                    {
                        aFTBusModalReport.FTBusModalReportFormulas_Calu.Add(tempFormula);
                    }
                }
				// Saving is decided separately. The same instance can sit in Calu or Last and also
				// in Save.
				tempFormula.BSave=JalraDex.util.DataUtil.FieldString(rd["bSave"]);
				if(tempFormula.BSave=="1")
				{
					aFTBusModalReport.FTBusModalReportFormulas_Save.Add(tempFormula);
				}
			}
			rd.Close();
			// A template with no formula rows still comes back with its header and empty lists.
			return aFTBusModalReport;
		}
		
		//读取申报表
        public static FTBusModalReport FindDataReport(string cYear,string cPeriod,string cRepCode)
		{
			// Unlike FindReport, this filters on the caller's cPeriod and loads no formulas, so
			// all five lists stay empty.
			System.Data.IDataReader rd;
			//读取表格层次
			rd=JalraDex.Data.Connection.ExecuteReader("select * from FT_RD_Report " +
				" where cYear = '" + SqlText(cYear) + "'" +
				" and cPeriod = '" + SqlText(cPeriod) + "' and cRepCode = '" + SqlText(cRepCode) + "'");
			// The same single-row expectation applies here. With no match, the column reads below
			// throw, and a DBNull blob fails the byte[] cast.
			rd.Read();
			FTBusModalReport aFTBusModalReport=new FTBusModalReport();
			aFTBusModalReport.CRepCode=((System.Data.IDataRecord)rd)["cRepCode"].ToString();
			aFTBusModalReport.CRepName=((System.Data.IDataRecord)rd)["cRepName"].ToString();
            aFTBusModalReport.CReportBlob=(byte[])((System.Data.IDataRecord)rd)["CReportBlob"];
			rd.Close();
			return aFTBusModalReport;
		}
    }
}
