/*
 * Holds one indicator row of FT_BusModal_Barget and loads such rows for a given accounting year
 * through the shared JalraDex connection. FindTZBargets and FindAllShowBarget map whole rows onto
 * new instances, handing six text columns to util.A2 when they are not empty. FindAllShowBarget
 * then sorts each instance into one of five lists through BargetAddList, using the code's
 * five-character prefix and the subject code paired with it in a list of FTBusModalASToTP entries.
 * FindMXBargets uses GetRelaSubject, FTBusModalSubjectMapping.FindSubjectIndex and HaveSubjectMX
 * to keep only indicators whose mapped import subject has child subjects in the import list. Every
 * query quotes its text arguments through SqlText.
 */
namespace PubDBClass
{
	using System;
	using JalraDex.util;
    using JalraDex.Data;

	/// <summary>
	/// FTBusModalBarget 的摘要说明。
	/// </summary>
    [Serializable]
    public class FTBusModalBarget
    {
        private int _iBargetID;//主键
        private string _cBargetCode;//指标代码
        private string _cBargetName;//指标名称
        private string _cBargetType;//指标类型
        private int _iBargetLen;//指标理论长度
        private string _cBargetFrom;//指标来源
        private string _cTaxKindID;//税种
        /// <summary>
        /// The b-prefixed fields are strings (all except _bAutoChild) and hold the column text
        /// exactly as DataUtil.FieldString returns it; nothing here parses them into booleans.
        /// </summary>
        private string _bRelatAccount;//是否与会计科目发生联系
        private string _cBargetAttribute;//税务指标属性
        private string _cFirstAttribute;//指标期初属性
        private string _cCurrentAttribute;//指标期末属性
        private string _cFormulaSQL;//取值SQL
        private string _bIsPrimary;//主体指标?
        private string _bIsBasic;//是否必须
        private string _cDefaultFormula;//默认取值公式名称
        private int _iOrder;//报表顺序号
        private string _cHelp;//填制说明
        private string _cFTDiff;//前后期差异分析要求
        private string _cExplain;//取值说明
        private string _bShow;//是否显示?
        private string _bAutoCalu;//默认允许计算?
        private string _cDataValid;//数值文本类指标的有效检查
        private string _cShowExpression;//数值文本类指标显示表达式
        private string _cAutoRuleExpression;//计算规则表达式
        private string _cReturnExpression;//指标取值表达式
        private string _bReadOnly;//通过SQL语句从税务数据库取出的指标值，用户不可修改
        private string _cPeriod;//会计期间
        private string _cYear;//会计年度
        private string _bNull;//表体指标为空时，是否将本行所有列指标也置为空
        private bool _bAutoChild;//分项指标是否即时计算、统计
        private string _cBargetNameExpr;//计算表达式自动替换
        private string _cBargetValue;//指标值
        /// <summary>
        /// Among the methods shown, only FindMXBargets sets this, to the subject found for the
        /// code's first five characters.
        /// </summary>
        private string _cSubjectCode;//指标的科目编码

		public string CSubjectCode
		{
			get{return _cSubjectCode;}
			set{_cSubjectCode = value;}
		}
		public int IBargetID
		{
			get{return _iBargetID;}
			set{_iBargetID = value;}
		}
		public string CBargetCode
		{
			get{return _cBargetCode;}
			set{_cBargetCode = value;}
		}
		public string CBargetName
		{
			get{return _cBargetName;}
			set{_cBargetName = value;}
		}
		public string CBargetType
		{
			get{return _cBargetType;}
			set{_cBargetType = value;}
		}
		public int IBargetLen
		{
			get{return _iBargetLen;}
			set{_iBargetLen = value;}
		}
		public string CBargetFrom
		{
			get{return _cBargetFrom;}
			set{_cBargetFrom = value;}
		}
		public string CTaxKindID
		{
			get{return _cTaxKindID;}
			set{_cTaxKindID = value;}
		}
		public string BRelatAccount
		{
			get{return _bRelatAccount;}
			set{_bRelatAccount = value;}
		}
		public string CBargetAttribute
		{
			get{return _cBargetAttribute;}
			set{_cBargetAttribute = value;}
		}
		public string CFirstAttribute
		{
			get{return _cFirstAttribute;}
			set{_cFirstAttribute = value;}
		}
		public string CCurrentAttribute
		{
			get{return _cCurrentAttribute;}
			set{_cCurrentAttribute = value;}
		}
		public string CFormulaSQL
		{
			get{return _cFormulaSQL;}
			set{_cFormulaSQL = value;}
		}
		public string BIsPrimary
		{
			get{return _bIsPrimary;}
			set{_bIsPrimary = value;}
		}
		public string BIsBasic
		{
			get{return _bIsBasic;}
			set{_bIsBasic = value;}
		}
		public string CDefaultFormula
		{
			get{return _cDefaultFormula;}
			set{_cDefaultFormula = value;}
		}
		public int IOrder
		{
			get{return _iOrder;}
			set{_iOrder = value;}
		}
		public string CHelp
		{
			get{return _cHelp;}
			set{_cHelp = value;}
		}
		public string CFTDiff
		{
			get{return _cFTDiff;}
			set{_cFTDiff = value;}
		}
		public string CExplain
		{
			get{return _cExplain;}
			set{_cExplain = value;}
		}
		public string BShow
		{
			get{return _bShow;}
			set{_bShow = value;}
		}
		public string BAutoCalu
		{
			get{return _bAutoCalu;}
			set{_bAutoCalu = value;}
		}
		public string CDataValid
		{
			get{return _cDataValid;}
			set{_cDataValid = value;}
		}
		public string CShowExpression
		{
			get{return _cShowExpression;}
			set{_cShowExpression = value;}
		}
		public string CAutoRuleExpression
		{
			get{return _cAutoRuleExpression;}
			set{_cAutoRuleExpression = value;}
		}
		public string CReturnExpression
		{
			get{return _cReturnExpression;}
			set{_cReturnExpression = value;}
		}
		public string BReadOnly
		{
			get{return _bReadOnly;}
			set{_bReadOnly = value;}
		}
		public string CPeriod
		{
			get{return _cPeriod;}
			set{_cPeriod = value;}
		}
		public string CYear
		{
			get{return _cYear;}
			set{_cYear = value;}
		}
		public string BNull
		{
			get{return _bNull;}
			set{_bNull = value;}
		}
		public bool BAutoChild
		{
			get{return _bAutoChild;}
			set{_bAutoChild = value;}
		}
		public string CBargetNameExpr
		{
			get{return _cBargetNameExpr;}
			set{_cBargetNameExpr = value;}
		}
		public string CBargetValue
		{
			get{return _cBargetValue;}
			set{_cBargetValue = value;}
		}

        //SQL文本值中的单引号转义
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g.
            // 2023'A becomes 2023''A; null stays null, and concatenating null into the query gives
            // an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        //导入向导的指标准备及引用
        //获取调账科目及其直接下级
        public static System.Collections.IList FindTZBargets(string CTZName,string AccYear)
        {
            // Matches every code of the year that begins with CTZName but is not CTZName itself,
            // e.g. CTZName 10101 returns 1010101 and 101010101 but not 10101; rows come back in
            // iOrder order.
            System.Data.IDataReader rd=JalraDex.Data.Connection.ExecuteReader("select * from FT_BusModal_Barget " +
                " where CYear = '" + SqlText(AccYear) + "'" +
                " and CBargetCode <> '" + SqlText(CTZName) + "'" +
                " and CBargetCode like '" + SqlText(CTZName) + "%' order by iOrder");
            System.Collections.IList vreturn=new System.Collections.ArrayList();
            while(rd.Read())
            {
                // Only the columns read below are copied; IBargetID, CTaxKindID, CPeriod, CYear,
                // BAutoChild, CBargetValue and CSubjectCode keep their defaults (0, null or
                // false).
                FTBusModalBarget aFTBusModalBarget=new FTBusModalBarget();
                aFTBusModalBarget.BAutoCalu=JalraDex.util.DataUtil.FieldString(rd["bAutoCalu"]);
                aFTBusModalBarget.BIsBasic=JalraDex.util.DataUtil.FieldString(rd["bIsBasic"]);
                aFTBusModalBarget.BIsPrimary=JalraDex.util.DataUtil.FieldString(rd["BisPrimary"]);
                aFTBusModalBarget.BNull=JalraDex.util.DataUtil.FieldString(rd["bNull"]);
                aFTBusModalBarget.BReadOnly=JalraDex.util.DataUtil.FieldString(rd["bReadOnly"]);
                aFTBusModalBarget.BRelatAccount=JalraDex.util.DataUtil.FieldString(rd["bRelatAccount"]);
                aFTBusModalBarget.BShow=JalraDex.util.DataUtil.FieldString(rd["bShow"]);
                aFTBusModalBarget.CAutoRuleExpression=JalraDex.util.DataUtil.FieldString(rd["cAutoRuleExpression"]);
                aFTBusModalBarget.CBargetAttribute=JalraDex.util.DataUtil.FieldString(rd["cBargetAttribute"]);
                aFTBusModalBarget.CBargetCode=JalraDex.util.DataUtil.FieldString(rd["cBargetCode"]);
                aFTBusModalBarget.CBargetFrom=JalraDex.util.DataUtil.FieldString(rd["cBargetFrom"]);
                // cBargetName, cDataValid, cFormulaSql, cFTDiff, cHelp and cReturnExpression all
                // follow this pattern: newtt starts as the raw text, only a value that
                // util.StringIsEmpty does not call empty is passed to util.A2, and whatever newtt
                // holds after the call is stored.
                String ttt=JalraDex.util.DataUtil.FieldString(rd["cBargetName"]);
                String newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
                aFTBusModalBarget.CBargetName=newtt;
                aFTBusModalBarget.CBargetType=JalraDex.util.DataUtil.FieldString(rd["cBargetType"]);
				aFTBusModalBarget.CCurrentAttribute=JalraDex.util.DataUtil.FieldString(rd["CCurrentAttribute"]);
                ttt=JalraDex.util.DataUtil.FieldString(rd["cDataValid"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CDataValid=newtt;
                aFTBusModalBarget.CDefaultFormula=JalraDex.util.DataUtil.FieldString(rd["cDefaultFormula"]);
                aFTBusModalBarget.CExplain=JalraDex.util.DataUtil.FieldString(rd["cExplain"]);
                aFTBusModalBarget.CFirstAttribute=JalraDex.util.DataUtil.FieldString(rd["cFirstAttribute"]);
                ttt=JalraDex.util.DataUtil.FieldString(rd["cFormulaSql"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CFormulaSQL=newtt;
                ttt=JalraDex.util.DataUtil.FieldString(rd["cFTDiff"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CFTDiff=newtt;
                ttt=JalraDex.util.DataUtil.FieldString(rd["cHelp"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CHelp=newtt;
                ttt=JalraDex.util.DataUtil.FieldString(rd["cReturnExpression"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CReturnExpression=newtt;
                aFTBusModalBarget.CShowExpression=JalraDex.util.DataUtil.FieldString(rd["cShowExpression"]);
                aFTBusModalBarget.IBargetLen=JalraDex.util.DataUtil.FieldInt(rd["iBargetLen"]);
                aFTBusModalBarget.IOrder=JalraDex.util.DataUtil.FieldInt(rd["iOrder"]);
                aFTBusModalBarget.CBargetNameExpr=JalraDex.util.DataUtil.FieldString(rd["cBargetNameExpr"]);
                // The list keeps the reader's order, so callers get the indicators sorted by
                // iOrder.
                vreturn.Add(aFTBusModalBarget);
            }
            // The reader is closed only after every row has been copied into new objects, so the
            // returned list no longer needs it.
            rd.Close();
            return vreturn;
        }
        //指标加入相应list
        public static void BargetAddList(System.Collections.IList lstAtt,System.Collections.IList lstAll,FTBusModalBarget barget)
        {
            // The indicator code must have at least five characters, or Substring throws; the
            // five-character prefix is the key matched against lstAtt.
            String codeTmp=barget.CBargetCode.Substring(0,5);
            for(int i=0;i<lstAtt.Count;i++)
            {
                FTBusModalASToTP att=(FTBusModalASToTP)lstAtt[i];
                // Only the first entry whose CBargetCode equals the prefix is used; the break
                // below ignores later duplicates, and with no match the indicator is added
                // nowhere.
                if(att.CBargetCode==codeTmp)
                {
                    String codeTmp2=att.CSubjectCode;//对应科目代码
                    // The first character of the paired subject code picks the bucket: 1 to 5 go
                    // to lstAll[0] to lstAll[4], e.g. 2202 goes to lstAll[1]; any other first
                    // character adds nothing, and an empty subject code makes Substring throw.
                    codeTmp2=codeTmp2.Substring(0,1);//科目最高级
                    if(codeTmp2=="1")
                    {
                        ((System.Collections.IList)lstAll[0]).Add(barget);
                    }
                    if(codeTmp2=="2")
                    {
                        ((System.Collections.IList)lstAll[1]).Add(barget);
                    }
                    if(codeTmp2=="3")
                    {
                        ((System.Collections.IList)lstAll[2]).Add(barget);
                    }
                    if(codeTmp2=="4")
                    {
                        ((System.Collections.IList)lstAll[3]).Add(barget);
                    }
                    if(codeTmp2=="5")
                    {
                        ((System.Collections.IList)lstAll[4]).Add(barget);
                    }
                    break;
                }
            }
        }
        //获取借贷平衡表、会计报表和纳税调整表及调账的指标
        public static System.Collections.IList FindAllShowBarget(string AccYear,System.Collections.IList lstAtt)
        {
            // Only rows of the year flagged bImportFinDataFormShow = '1' are read, ordered by
            // code, so each bucket ends up in code order.
            System.Data.IDataReader rd=JalraDex.Data.Connection.ExecuteReader("select * from FT_BusModal_Barget " +
                " where CYear = '" + SqlText(AccYear) + "'" +
                " and bImportFinDataFormShow = '1' order by CBargetCode");
            System.Collections.IList vreturn=new System.Collections.ArrayList();
            // Exactly five buckets are created, one for each leading subject digit 1 to 5 that
            // BargetAddList indexes into.
            vreturn.Add(new System.Collections.ArrayList());
            vreturn.Add(new System.Collections.ArrayList());
            vreturn.Add(new System.Collections.ArrayList());
            vreturn.Add(new System.Collections.ArrayList());
            vreturn.Add(new System.Collections.ArrayList());
            while(rd.Read())
            {
                FTBusModalBarget aFTBusModalBarget=new FTBusModalBarget();
                aFTBusModalBarget.BAutoCalu=JalraDex.util.DataUtil.FieldString(rd["bAutoCalu"]);
                aFTBusModalBarget.BIsBasic=JalraDex.util.DataUtil.FieldString(rd["bIsBasic"]);
                aFTBusModalBarget.BIsPrimary=JalraDex.util.DataUtil.FieldString(rd["BisPrimary"]);
                aFTBusModalBarget.BNull=JalraDex.util.DataUtil.FieldString(rd["bNull"]);
                aFTBusModalBarget.BReadOnly=JalraDex.util.DataUtil.FieldString(rd["bReadOnly"]);
                aFTBusModalBarget.BRelatAccount=JalraDex.util.DataUtil.FieldString(rd["bRelatAccount"]);
                aFTBusModalBarget.BShow=JalraDex.util.DataUtil.FieldString(rd["bShow"]);
                aFTBusModalBarget.CAutoRuleExpression=JalraDex.util.DataUtil.FieldString(rd["cAutoRuleExpression"]);
                aFTBusModalBarget.CBargetAttribute=JalraDex.util.DataUtil.FieldString(rd["cBargetAttribute"]);
                aFTBusModalBarget.CBargetCode=JalraDex.util.DataUtil.FieldString(rd["cBargetCode"]);
                aFTBusModalBarget.CBargetFrom=JalraDex.util.DataUtil.FieldString(rd["cBargetFrom"]);
                String ttt=JalraDex.util.DataUtil.FieldString(rd["cBargetName"]);
                String newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
                aFTBusModalBarget.CBargetName=newtt;
                aFTBusModalBarget.CBargetType=JalraDex.util.DataUtil.FieldString(rd["cBargetType"]);
				aFTBusModalBarget.CCurrentAttribute=JalraDex.util.DataUtil.FieldString(rd["CCurrentAttribute"]);
                ttt=JalraDex.util.DataUtil.FieldString(rd["cDataValid"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CDataValid=newtt;
                aFTBusModalBarget.CDefaultFormula=JalraDex.util.DataUtil.FieldString(rd["cDefaultFormula"]);
                aFTBusModalBarget.CExplain=JalraDex.util.DataUtil.FieldString(rd["cExplain"]);
                aFTBusModalBarget.CFirstAttribute=JalraDex.util.DataUtil.FieldString(rd["cFirstAttribute"]);
                ttt=JalraDex.util.DataUtil.FieldString(rd["cFormulaSql"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CFormulaSQL=newtt;
                ttt=JalraDex.util.DataUtil.FieldString(rd["cFTDiff"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CFTDiff=newtt;
                ttt=JalraDex.util.DataUtil.FieldString(rd["cHelp"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CHelp=newtt;
                ttt=JalraDex.util.DataUtil.FieldString(rd["cReturnExpression"]);
                newtt=ttt;
				if(!JalraDex.util.util.StringIsEmpty(newtt))
				{
					util.A2(ttt,ref newtt);
				}
				aFTBusModalBarget.CReturnExpression=newtt;
                aFTBusModalBarget.CShowExpression=JalraDex.util.DataUtil.FieldString(rd["cShowExpression"]);
                aFTBusModalBarget.IBargetLen=JalraDex.util.DataUtil.FieldInt(rd["iBargetLen"]);
                aFTBusModalBarget.IOrder=JalraDex.util.DataUtil.FieldInt(rd["iOrder"]);
                aFTBusModalBarget.CBargetNameExpr=JalraDex.util.DataUtil.FieldString(rd["cBargetNameExpr"]);
                // Instead of adding to vreturn directly, each indicator is filed into a bucket;
                // rows whose prefix has no entry in lstAtt are dropped.
                BargetAddList(lstAtt,vreturn,aFTBusModalBarget);
            }
            rd.Close();
            return vreturn;
        }
        //获取指标对应的科目编码
        public static string GetRelaSubject(string cBargetCode,System.Collections.IList lstAtt)
        {
            // Linear search comparing the full code for exact equality; the first match wins.
            for(int i=0;i<lstAtt.Count;i++)
            {
                FTBusModalASToTP temp=(FTBusModalASToTP)lstAtt[i];
                if(temp.CBargetCode==cBargetCode)
                {
                    return temp.CSubjectCode;
                }
            }
            // An empty string, not null, signals that no pairing exists, which FindMXBargets tests
            // with StringIsEmpty.
            return "";
        }
        //看对应科目是否有明细
        public static bool HaveSubjectMX(string cSubjectCode,System.Collections.IList lstSubject)
        {
            for(int i=0;i<lstSubject.Count;i++)
            {
                FTBusModalSubject temp=(FTBusModalSubject)lstSubject[i];
                // Counts only strictly longer codes with the given prefix, e.g. 1002 has children
                // if 100201 is in the list, but 1002 itself does not count.
                if(temp.CSubjectCode.Length>cSubjectCode.Length&&temp.CSubjectCode.StartsWith(cSubjectCode))
                {
                    return true;
                }
            }
            return false;
        }
        //获取有科目明细并且对应科目有明细的指标
        public static System.Collections.IList FindMXBargets(string AccYear,System.Collections.IList lstAtt,System.Collections.IList lstSubjectImport,System.Collections.IList lstSubjectMapping)
        {
            System.Collections.IList vreturn=new System.Collections.ArrayList();
            // Reads codes longer than five characters, plus five-character codes that have at
            // least one longer flagged code of the same year beginning with them; only code and
            // name are selected.
            System.Data.IDataReader rd=JalraDex.Data.Connection.ExecuteReader("select cbargetcode ,cBargetName from FT_BusModal_Barget where cyear = '" + SqlText(AccYear) + "' and " +
                " bImportFinDataFormShow = '1' and " +
                " (len(cbargetcode) > 5 or (len(cbargetcode) = 5 and cbargetcode  in( " +
                " select substr(cbargetcode,1,5) from FT_BusModal_Barget where bImportFinDataFormShow = '1' and cyear = '" + SqlText(AccYear) + "' and Len(cbargetcode) > 5))) order by cBargetCode");
            while(rd.Read())
            {
                String cbargetcode=JalraDex.util.DataUtil.FieldString(rd["cbargetcode"]);
                // Every row from this query has a code of at least five characters, so the prefix
                // is always available.
                String codeTmp=cbargetcode.Substring(0,5);
                String cSubjectCode=GetRelaSubject(codeTmp,lstAtt);//指标对应科目代码
                // A result of -1 means the subject has no mapping entry, and the indicator is
                // skipped.
                int indexTmp=FTBusModalSubjectMapping.FindSubjectIndex(lstSubjectMapping,cSubjectCode);
                if(indexTmp!=-1)
                {
                    FTBusModalSubjectMapping subjectmap=(FTBusModalSubjectMapping)lstSubjectMapping[indexTmp];
                    // Both conditions must hold: the indicator has a paired subject, and the
                    // mapped import subject has at least one child in lstSubjectImport.
                    if(!JalraDex.util.util.StringIsEmpty(cSubjectCode)&&HaveSubjectMX(subjectmap.CSubjectCodeImport,lstSubjectImport))
                    {
                        FTBusModalBarget barget=new FTBusModalBarget();
                        barget.CBargetCode=cbargetcode;
                        // The name is stored as read here, without the util.A2 step used by the
                        // other loaders, and only code, name and subject code are filled.
                        barget.CBargetName=JalraDex.util.DataUtil.FieldString(rd["cBargetName"]);
                        barget.CSubjectCode=cSubjectCode;
                        vreturn.Add(barget);
                    }
                }
            }
            // The list is ordered by code, as the query returns it.
            rd.Close();
            return vreturn;
        }
    }
}
