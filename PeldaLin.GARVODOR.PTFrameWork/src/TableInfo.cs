/*
 * Describes each tax-item form named by the TableName enum. For each form it records which of its
 * columns hold the person, ID, date, income and tax values, how those columns map onto the base
 * salary forms, onto the declaration table and onto import labels, and a few flags and codes. The
 * constructor fixes all of this once, switching on the form to assign the column-name fields and
 * fill the maps. The properties then only hand those values back. GetSDXM_DM runs inside the
 * constructor after m_TableName is set, and BuildAutoDeleteSql and ExistThisPeriodData read the
 * same stored state afterwards.
 */
using System;
using System.Collections;

namespace PeldaLin.GARVODOR.PTFrameWork
{
/// <summary>
/// 应税项目表信息。
/// </summary>
public class TableInfo
{
   /// <summary>
   /// Set true by every form case in the constructor and false by the two GARVODOR_ cases. It is
   /// read through IsBaseDataTable and never changes after construction.
   /// </summary>
   private bool m_BaseDataTable = false ;
   private bool m_IsDeclaration = false ;
   /// <summary>
   /// True for T05004, T05006, T05007, T05008, T05012, T05014, T05015 and T05018. Those are exactly
   /// the cases that add to m_RelateFields, so a true value here goes with a non-empty RelateFields
   /// map.
   /// </summary>
   private bool m_IsRelateTable = false ;
   /// <summary>
   /// Starts as IsChinese. Only T05002, T05005 and T05011 switch it to IsForeign, and T05003 and
   /// T05017 switch it to All. Because iFlag has a setter, a caller can still change it after
   /// construction.
   /// </summary>
   private Flag i_Flag = Flag.IsChinese ;
   /// <summary>
   /// True only in the T05007 case. BuildAutoDeleteSql reads it through IsYearOnce to decide
   /// whether the delete statement filters on cPeriod.
   /// </summary>
   private bool m_IsYearOnce = false ;
   /// <summary>
   /// On most forms this is the same column the declaration map sends as SRE. T05007 (F05007180
   /// against F05007923), T05008 (F05008190 against F05008180) and T05012 (F05012901 against
   /// F05012903) point at different columns.
   /// </summary>
   private string m_ColNameAotu = "";
   /// <summary>
   /// On every form that names one, this matches the declaration map's YNSE entry except on T05004.
   /// T05011 and the GARVODOR_ tables leave it empty.
   /// </summary>
   private string m_ColYNSE = "" ;
   private string m_ColNameEndDate = "" ;
   /// <summary>
   /// Left empty by T05004, T05005, T05013, T05014, T05015 and T05018. T05010, T05011 and T05017
   /// name a column here but send no FYKCBZ key in their declaration map.
   /// </summary>
   private string m_ColNameFYKCBZ = "" ;
   private string m_ColNameGZXM = "" ;
   private string m_ColNameIDCode = "" ;
   private string m_ColNameIDType = "" ;
   private string m_ColNameNSRId = "" ;
   private string m_ColNameName = "" ;
   private string m_ColNameNationality = "" ;
   /// <summary>
   /// On most forms this is the column sent as SJYNSE. T05005, T05009 and T05013 send a different
   /// column under that key, and T05018 sends this column under YTBSE instead.
   /// </summary>
   private string m_ColNameSJYNSE = "" ;
   private string m_ColNameStartDate = "" ;
   /// <summary>
   /// Left empty by T05003, the only form case that does not name a work-code column, and by the
   /// GARVODOR_ tables.
   /// </summary>
   private string m_ColNameWorkCode = "" ;
   private string m_ColNameYBTSE = "" ;
   /// <summary>
   /// Seven forms set this and m_ColNameYBTSE. T05004, T05007, T05013 and T05018 use the literal
   /// names YSBSE and YBTSE, while T05005, T05006 and T05015 use F-numbered columns. Every other
   /// form leaves both empty.
   /// </summary>
   private string m_ColNameYSBSE = "" ;

   /// <summary>
   /// Public and writable, so callers can change the declaration mapping after construction.
   /// </summary>
   public System.Collections.Hashtable m_RelateKJBFields = new Hashtable() ;
   /// <summary>
   /// Only the cases whose m_IsRelateTable is true add entries, so for every other form this table
   /// stays empty. The property returns this same instance, so a caller's changes persist in this
   /// object.
   /// </summary>
   private System.Collections.Hashtable m_RelateFields = new Hashtable();

   /// <summary>
   /// Left empty for T05003, T05007 and T05017, which clear it without a lasting Add. It is also
   /// empty for T05011, T05018 and the GARVODOR_ tables, which never touch it and keep the fresh
   /// instance.
   /// </summary>
   private FieldList m_RelateImportFields = new FieldList() ;
   private string m_SDMX_DM = "" ;
   /// <summary>
   /// Only T05005, T05008, T05009 and T05010 add to it, one entry each. No case clears it first,
   /// which is harmless because every instance starts with its own empty table.
   /// </summary>
   private System.Collections.Hashtable m_ValidateFields = new Hashtable();
   /// <summary>
   /// Assigned as the first step of the constructor and never reassigned. GetTableFullName,
   /// GetSDXM_Name and GetSDXM_DM switch on it, and BuildAutoDeleteSql prints it as the table name.
   /// </summary>
   private TableName m_TableName ;
   /// <summary>
   /// Import labels mapped to the columns they fill, in the order they were added.
   /// </summary>
   public FieldList RelateImportFields
   {
    // Hands out the field itself rather than a copy, so any change a caller makes is seen by later
    // reads on the same TableInfo.
    get { return m_RelateImportFields ; }
   }
   /// <summary>
   /// Column names mapped to the labels used when a value is checked.
   /// </summary>
   public System.Collections.Hashtable ValidateFields
   {
    get
    {
     // Returns the live table, keyed by column with the label as value. For forms that add no
     // entry, this is an empty Hashtable rather than null.
     return m_ValidateFields ;
    }
   }
   /// <summary>
   /// Like every column-name property except ColYNSE, it is read-only. An empty result means the
   /// constructor named no column for this form.
   /// </summary>
   public string ColNameFYKCBZ
   {
    get { return m_ColNameFYKCBZ ; }
   }
   /// <summary>
   /// The only column-name property with a setter. Assigning it does not touch the YNSE entry
   /// already stored in m_RelateKJBFields, so the map keeps the column chosen in the constructor.
   /// </summary>
   public string ColYNSE
   {
    get 
    {
     return m_ColYNSE ; 
    }
    set
    {
     m_ColYNSE = value ;
    }
   }
   /// <summary>
   /// Has a setter so callers can override the IsChinese, IsForeign or All value the constructor
   /// chose for the form.
   /// </summary>
   public Flag iFlag
   {
    get { return i_Flag ; }
    set { i_Flag = value ; }
   }
   
   public string ColNameWorkCode
   {
    get { return m_ColNameWorkCode ; }
   }
   /// <summary>
   /// Empty for the GARVODOR_ tables and for any TableName without a constructor case, because only
   /// the form cases assign it.
   /// </summary>
   public string ColNameAotu
   {
    get { return m_ColNameAotu ; }
   }
   public string ColNameName
   {
    get { return m_ColNameName ; }
   }
   public string ColNameNSRId
   {
    get { return m_ColNameNSRId ; }
   }
   public string ColNameNationality
   {
    get { return m_ColNameNationality ; }
   }
   public string ColNameIDType
   {
    get { return m_ColNameIDType ; }
   }
   public string ColNameIDCode
   {
    get { return m_ColNameIDCode ; }
   }
   public string ColNameStartDate
   {
    get { return m_ColNameStartDate ; }
   }
   public string ColNameGZXM
   {
    get { return m_ColNameGZXM ; }
   }
   public string ColNameEndDate
   {
    get { return m_ColNameEndDate ; }
   }
   public string ColNameYSBSE
   {
    get { return m_ColNameYSBSE ; }
   }
   /// <summary>
   /// A fixed code that every form returns, unlike SDMX_DM, which is set per form in the
   /// constructor from GetSDXM_DM. It also equals the default branch of GetSDXM_DM.
   /// </summary>
   public string SDXM_DM
   {
    get
    {
     return  "0100" ;
    }
   }
   /// <summary>
   /// Stored once from GetSDXM_DM during construction. For the GARVODOR_ tables it stays empty,
   /// although GetSDXM_DM returns 0100 for them through its default branch, so the stored value and
   /// a fresh call can differ.
   /// </summary>
   public string SDMX_DM
   {
    get
    {
     return m_SDMX_DM ;
    }
   }
   public string ColNameYBTSE
   {
    get { return m_ColNameYBTSE ; }
   }
   /// <summary>
   /// Keys are this form's columns and values are columns of T05001, or of T05002 for T05014. The
   /// table is empty exactly when IsRelateTable is false.
   /// </summary>
   public System.Collections.Hashtable RelateFields
   {
    get { return m_RelateFields ; }
   }
   public bool IsRelateTable
   {
    get
    {
     return m_IsRelateTable ;
    }
   }
   /// <summary>
   /// The enum value given to the constructor. BuildAutoDeleteSql concatenates it, so the SQL uses
   /// the member's name text such as T05001.
   /// </summary>
   public TableName TableName
   {
    get
    {
     return m_TableName ;
    }
   } 
   public bool IsYearOnce
   {
    get
    {
     return m_IsYearOnce;
    }
   }
   public string ColNameSJYNSE
   {
    get
    { 
     return m_ColNameSJYNSE ;
    }
   }

   public bool IsBaseDataTable
   {
    get 
    {
     return m_BaseDataTable ;
    }
   }
   
   /// <summary>
   /// True for every form given a case in the constructor except the two GARVODOR_ tables.
   /// </summary>
   public bool IsDecralation 
   {
    get 
    {
     return m_IsDeclaration ;
    }
   }
   /// <summary>
   /// Delegates to Declaration, passing this instance so it can read the table name and the column
   /// settings.
   /// </summary>
   public bool ExistThisPeriodData()
   {
    return Declaration.ExistThisPeriodData(this);
   }
   /// <summary>
   /// The row must carry NSRID and cYear columns, and cPeriod unless IsYearOnce is set, or the
   /// DataRow indexer throws. Example for T05001 with NSRID 17, cYear y and cPeriod p: Delete From
   /// T05001 Where NsrID =17 And cYear= 'y' And cPeriod = 'p'; For T05007 the same row yields the
   /// text without the cPeriod clause.
   /// </summary>
   public string BuildAutoDeleteSql(System.Data.DataRow dr)
   {
    // Deletes every row this taxpayer has for the year, plus the period filter added below. cYear
    // and cPeriod go in as quoted literals after SqlText, and NsrID is appended as returned by
    // SqlText with no surrounding quotes.
    string sqlStr = "Delete From "+ m_TableName + " Where NsrID =" + SqlText(dr["NSRID"])  + " And cYear= '" + SqlText(dr["cYear"]) + "'";
    // Forms with IsYearOnce set (only T05007 here) hold one row per taxpayer per year, so the
    // period filter is left off. The statement then removes that taxpayer's rows for the whole
    // year, whatever their cPeriod.
    if ( !this.IsYearOnce) sqlStr +=" And cPeriod = '" + SqlText(dr["cPeriod"]) + "'";
    // The trailing semicolon lets callers join several of these statements into one batch.
    sqlStr +=";";
    return sqlStr ;
   }
   /// <summary>
   /// Doubles every apostrophe so the text can sit inside a quoted literal: a'b becomes a''b. A
   /// null becomes empty text through Convert.ToString.
   /// </summary>
   private static string SqlText(object value)
   {
    // A DBNull field also becomes empty text, because DBNull's string form is empty.
    return Convert.ToString(value).Replace("'", "''");
   }
  #region 报表全称

   /// <summary>
   /// Returns the display title of the form. The GARVODOR_ tables and any value without a case get
   /// the default text.
   /// </summary>
   public string GetTableFullName()
   {
    switch (this.m_TableName)
    {
     case TableName.T05001:
      return "正常工资薪金收入";
     case TableName.T05002:
      return "外籍正常工资薪金收入";      
     case TableName.T05003:
      return "非工薪资金收入";
     case TableName.T05004:
      return "全年一次性奖金收入";
     case TableName.T05005 :
      return "无住所个人数月奖金";
     case TableName.T05006 :
      return "调资补发工资薪金收入";
     case TableName.T05007  :
      return "特殊行业全年工薪收入";
     case TableName.T05008 :
      return "内退一次性补偿";
     case TableName.T05009:
      return "解除合同一次性补偿";
     case TableName.T05010 :
      return "提前退休一次性补偿";
     case TableName.T05011 :
      return "外籍解除合同一次性补偿";
     case TableName.T05012 :
      return "补发工资薪金";
     case TableName.T05013 :
      return "股票期权行权收入表";
     case TableName.T05014 :
      return "外籍人员全年一次性奖金收入";
     case TableName.T05015 :
      return "企业年金收入";
     case TableName.T05017:
      return "限售股转让收入";
     case TableName.T05018:
      return "领取年金个人所得税申报明细表";
     default:
            return "未知报表"  ;

    }
   }
   #endregion
   #region 应税项目名称
   /// <summary>
   /// Returns the income-item name, worded differently from GetTableFullName for several forms.
   /// T05003 and T05006 have no case here, so like the GARVODOR_ tables they get the default text.
   /// </summary>
   public string GetSDXM_Name()
   {
    switch (this.m_TableName)
    {   
     case TableName.T05001:
      return "正常工资薪金收入";
     case TableName.T05002:
      return "外籍人员正常薪金收入";      
     case TableName.T05004:
      return "全年一次性奖金收入";
     case TableName.T05005 :
      return "无住所个人取得数月收入";
     case TableName.T05007  :
      return "特殊行业全年工薪收入";
     case TableName.T05008 :
      return "内部退养一次性补偿收入";
     case TableName.T05009:
      return "解除劳动合同一次性补偿收入";
     case TableName.T05010 :
      return "提前退休一次性收入";
     case TableName.T05011 :
      return "外籍人员解除劳动合同一次性补偿收入";
     case TableName.T05012 :
      return "补发工资薪金收入";
     case TableName.T05013 :
      return "股票期权行权收入";
     case TableName.T05014 :
      return "外籍全年一次性奖金收入";
     case TableName.T05015 :
      return "企业年金收入";
     case TableName.T05017:
      return "限售股转让收入"; 
     case TableName.T05018:
      return "领取年金收入";
     default:
      return "非正常收入"  ;
    }
   }
   #endregion

   /// <summary>
   /// Maps each form to its income item code. Several forms share a code: T05002 and T05011 both
   /// give 0102, and T05004 and T05014 both give 0103. T05003 gives empty text, and any form
   /// without a case falls to 0100.
   /// </summary>
   public string GetSDXM_DM()
   {
    switch (this.m_TableName)
    {
     case TableName.T05001:
      return "0101";
     case TableName.T05002:
      return "0102";
     case TableName.T05003:
      return "" ;
     case TableName.T05005 :
      return "0112" ;
     case TableName.T05006 :
      // This explicit case returns the same code as the default branch, so T05006 and any form
      // without a case report identical codes.
      return "0100";
     case TableName.T05007  :
      return  "0108";
     case TableName.T05008 :
      return "0105";
     case TableName.T05009:
      return "0104" ;
     case TableName.T05010 :
      return "0110";
     case TableName.T05015 :
      return "0109";
     case TableName.T05018:
      return "0114";      
     case TableName.T05011 :
      return "0102";
     case TableName.T05012 :
      return "0106";
     case TableName.T05013 :
      return "0111" ;
     // These two labels share one return, so both forms report the same code.
     case TableName.T05004 :
     case TableName.T05014 :
      return "0103"; 
     case TableName.T05017:
      // The only code in this switch outside the 01xx pattern; the constructor copies it into
      // SDMX_DM for T05017.
      return "0910";
     default:
      return "0100" ; 
     }  
   }

   /// <summary>
   /// The constructor reads m_TableName through GetSDXM_DM, so it must be assigned before any case
   /// runs. NSRID is the taxpayer key column for every form. Forms without a case, and the two
   /// GARVODOR_ tables, keep the field defaults: empty column names, iFlag IsChinese and false flags.
   /// </summary>
   public TableInfo(TableName tn)
   {
    this.m_TableName = tn ;    
    // Assigned before the switch, so the GARVODOR_ tables and any TableName without a case still
    // report NSRID as the taxpayer column.
    this.m_ColNameNSRId = "NSRID" ;
    // Each case fills three maps. m_RelateFields maps a column of this form to the matching column
    // of the base form (T05001, or T05002 for T05014). m_RelateKJBFields maps a declaration-table
    // column to this form's column. m_RelateImportFields maps an import label to a column.
    // Hashtable.Add throws on a duplicate key, so a key may appear only once per map, although
    // values may repeat.
    switch (tn)
    {
     // The base salary form. It is not a relate table itself; the other forms' m_RelateFields
     // point their columns at its F05001 numbers.
     case TableName.T05001 :
      this.m_IsRelateTable =false ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      
      // The first six columns, F05001001 to F05001006, hold the identity and date columns. T05004,
      // T05006, T05008, T05015 and T05018 copy all six through m_RelateFields, while T05007 and
      // T05012 copy only the first four.
      this.m_ColNameWorkCode="F05001001" ;
      this.m_ColNameName ="F05001002";
      this.m_ColNameIDType = "F05001003";
      // Left empty because this form has no nationality column; only T05002, T05005 and T05014
      // name one.
      this.m_ColNameNationality = "" ;
      this.m_ColNameIDCode = "F05001004"; 
      this.m_ColNameStartDate = "F05001005" ;
      this.m_ColNameEndDate = "F05001006" ;
      this.m_ColYNSE = "F05001022" ;
      // The same column the declaration map below sends as SRE. T05007 and T05012 link their own
      // gross columns to it through m_RelateFields.
      this.m_ColNameAotu = "F05001008" ;
      this.m_ColNameGZXM = "F05001007" ;
      // Base column F05001016 is what T05006's F05006100, T05007's F05007160 and T05008's
      // F05008160 are linked to in their m_RelateFields.
      this.m_ColNameFYKCBZ = "F05001016";
      // Must run after m_TableName is set. For T05001 this stores 0101.
      this.m_SDMX_DM = this.GetSDXM_DM() ;

      this.m_IsYearOnce =false ;
      // Base column F05001026 is the one T05006 links into its F05006160.
      this.m_ColNameSJYNSE = "F05001026" ;  

      // The map is an instance field that starts empty, so Clear only guards against entries added
      // earlier on this same instance.
      m_RelateKJBFields.Clear() ;
      // A Hashtable does not keep insertion order, so the order of these Add calls does not fix
      // the order in which callers see the keys when they enumerate the map.
      this.m_RelateKJBFields.Add("Xm","F05001002");
      this.m_RelateKJBFields.Add("SFZZLX","F05001003");
      this.m_RelateKJBFields.Add("SFZZHM","F05001004");
      // The value here is the SDXM_DM column rather than an F column, so the declaration row takes
      // the income item code column.
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05001005");
      this.m_RelateKJBFields.Add("SDJZRQ","F05001006");
      this.m_RelateKJBFields.Add("SRE","F05001008");
      // Base column F05001019 is also the source of T05015's F05015500 in that form's
      // m_RelateFields.
      this.m_RelateKJBFields.Add("YNSSDE","F05001019");
      this.m_RelateKJBFields.Add("SSKCS","F05001021");
      // Base column F05001022 is also linked from T05008's F05008250 and T05012's F05012913.
      this.m_RelateKJBFields.Add("YNSE","F05001022");
      this.m_RelateKJBFields.Add("JMSE","F05001025");
      // An empty value marks a declaration column that gets no source column from this form.
      this.m_RelateKJBFields.Add("YJKSE","");
      this.m_RelateKJBFields.Add("SJYNSE","F05001026");
      this.m_RelateKJBFields.Add("SL","F05001020");      
      // Most forms repeat this block of same-named pass-through keys (NSRID, cYear, cPeriod,
      // zjlx_dm, PCLSH, YXBZ, GJ_DM). T05011 leaves out zjlx_dm and T05018 leaves out GJ_DM.
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      // The declaration taxpayer record number is taken from cTaxRegCode, not from an F column.
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      // The declaration's detail-row id comes from this form's cId.
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      // Only T05001 and T05012 send a CZYKE key.
      this.m_RelateKJBFields.Add("CZYKE","F05001024");
      // The keys from JBYangLaoBXJ onward appear only on T05001, T05006, T05007, T05009 and
      // T05012. T05012 sends no QTMSSD, and T05009 sends no ZYKCJZE.
      this.m_RelateKJBFields.Add("JBYangLaoBXJ","F05001009");
      this.m_RelateKJBFields.Add("JBYiLiaoBXJ","F05001010");
      this.m_RelateKJBFields.Add("SYBXJ","F05001011");
      this.m_RelateKJBFields.Add("ZFGJJ","F05001012");
      this.m_RelateKJBFields.Add("QTMSSD","F05001013");
      this.m_RelateKJBFields.Add("MSXMHJ","F05001014");
      this.m_RelateKJBFields.Add("BZSSD","F05001015");
      this.m_RelateKJBFields.Add("FYKCBZ","F05001016");
      this.m_RelateKJBFields.Add("ZYKCJZE","F05001018");

      // T05001 ends with nine import labels, or ten when IsKJRCanCZBK returns true. The work code,
      // name, ID and tax columns such as F05001022 get no label.
      this.m_RelateImportFields.Clear();
      this.m_RelateImportFields.Add("所得起始日期","F05001005") ;
      this.m_RelateImportFields.Add("工资表内应发" , "F05001008");
      this.m_RelateImportFields.Add("基本养老保险金" , "F05001009");
      this.m_RelateImportFields.Add("基本医疗保险金" , "F05001010");
      this.m_RelateImportFields.Add("失业保险金" , "F05001011");
      this.m_RelateImportFields.Add("住房公积金" , "F05001012");
      this.m_RelateImportFields.Add("其他免税所得" , "F05001013");
      this.m_RelateImportFields.Add("其他不征税所得" , "F05001015");
      // The 财政已扣额 label is importable only when Declaration.IsKJRCanCZBK allows it. Column
      // F05001024 is still mapped to CZYKE in the declaration map either way.
      if (Declaration.IsKJRCanCZBK())
      {
        // Added between the other labels, so when the option is on it sits just before the relief
        // label in the list's order.
        m_RelateImportFields.Add("财政已扣额" , "F05001024");
      }
      // The relief label points at F05001025, the same column the declaration map sends as JMSE.
      // T05002 and T05012 follow the same pairing with their own columns.
      this.m_RelateImportFields.Add("减免税额" , "F05001025");

      break ;
     case TableName.T05002:
      // The foreign-salary form marks its rows as IsForeign. T05005 and T05011 do the same, while
      // T05003 and T05017 use All.
      this.iFlag = Flag.IsForeign ;
      this.m_IsRelateTable =false ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      
      // The foreign-salary columns step by tens (010, 020, 031, 032, 040 and so on). T05014's
      // m_RelateFields points at these same numbers.
      this.m_ColNameWorkCode="F05002010";
      this.m_ColNameName ="F05002020";
      this.m_ColNameIDType = "F05002031";
      this.m_ColNameIDCode = "F05002032";
      // Only the foreign forms (T05002, T05005, T05014) name a nationality column; the others set
      // it empty.
      this.m_ColNameNationality = "F05002040";
      this.m_ColNameStartDate = "F05002070" ;
      this.m_ColNameEndDate = "F05002080" ;
      this.m_ColYNSE = "F05002170" ;
      this.m_ColNameAotu = "F05002090" ;
      this.m_ColNameGZXM = "F05002060" ;
      // Stores 0102, the code T05011 shares.
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColNameFYKCBZ = "F05002110";

      this.m_IsYearOnce =false ;
      this.m_ColNameSJYNSE = "F05002190" ;

      // Unlike T05001, this map has no CZYKE or insurance keys. Its deduction totals travel only
      // through MSXMHJ, FYKCBZ and ZYKCJZE.
      m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05002020");
      this.m_RelateKJBFields.Add("SFZZLX","F05002031");
      this.m_RelateKJBFields.Add("SFZZHM","F05002032");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05002070");
      this.m_RelateKJBFields.Add("SDJZRQ","F05002080");
      this.m_RelateKJBFields.Add("SRE","F05002090");
      // Column F05002140 is what T05014 links into its F05014160.
      this.m_RelateKJBFields.Add("YNSSDE","F05002140");
      this.m_RelateKJBFields.Add("SL","F05002150");
      this.m_RelateKJBFields.Add("SSKCS","F05002160");
      this.m_RelateKJBFields.Add("YNSE","F05002170");
      this.m_RelateKJBFields.Add("JMSE","F05002180");
      this.m_RelateKJBFields.Add("YJKSE","");
      this.m_RelateKJBFields.Add("SJYNSE","F05002190");

      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");

      this.m_RelateKJBFields.Add("MSXMHJ","F05002100");
      this.m_RelateKJBFields.Add("FYKCBZ","F05002110");
      this.m_RelateKJBFields.Add("ZYKCJZE","F05002904");

      // Four labels: three F-9xx donation columns and the relief column F05002180, which is also
      // this form's JMSE source.
      this.m_RelateImportFields.Clear();
      this.m_RelateImportFields.Add("通过非营利性机构/国家机关的公益性捐赠额","F05002901") ;
      this.m_RelateImportFields.Add("未通过非营利性机构/国家机关的公益性捐赠额","F05002902");
      this.m_RelateImportFields.Add("非公益性捐赠额","F05002903");
      this.m_RelateImportFields.Add("减免税额","F05002180");

      break ;


     case TableName.T05003:
      // T05003 never assigns m_SDMX_DM, so SDMX_DM stays empty for it. GetSDXM_DM also returns
      // empty text for this form.
      this.iFlag = Flag.All ;
      this.m_IsRelateTable =false ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      // Empty because this form alone has no work-code column. The case also never assigns
      // m_ColNameGZXM, which therefore stays empty as well.
      this.m_ColNameWorkCode="" ;
      this.m_ColNameName ="F05003001";
      this.m_ColNameIDType = "F05003002";
      this.m_ColNameIDCode = "F05003003";
      this.m_ColNameStartDate = "F05003010";
      this.m_ColNameEndDate ="F05003011";
      this.m_ColNameAotu = "F05003012";
      this.m_ColNameFYKCBZ = "F05003014";
      this.m_ColNameNationality = "";
      this.m_ColYNSE = "F05003020" ;
      this.m_IsYearOnce =false ;
      this.m_ColNameSJYNSE = "F05003022";  

      // The only declaration map whose keys include GSXM_DM and YXKCSF, so a caller that reads
      // them gets entries only for this form.
      m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05003001");
      this.m_RelateKJBFields.Add("SFZZLX","F05003002");
      this.m_RelateKJBFields.Add("SFZZHM","F05003003");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      // Only this form sends an income detail type column, SDXMMXLX_DM, to the declaration.
      this.m_RelateKJBFields.Add("GSXM_DM","SDXMMXLX_DM"); 
      this.m_RelateKJBFields.Add("SDQSRQ","F05003010");
      this.m_RelateKJBFields.Add("SDJZRQ","F05003011");
      this.m_RelateKJBFields.Add("SRE","F05003012");
      this.m_RelateKJBFields.Add("YNSSDE","F05003017");
      this.m_RelateKJBFields.Add("SL","F05003018");
       this.m_RelateKJBFields.Add("SSKCS","F05003019");
      this.m_RelateKJBFields.Add("YNSE","F05003020");
      this.m_RelateKJBFields.Add("JMSE","F05003021");
      this.m_RelateKJBFields.Add("YJKSE","");
      this.m_RelateKJBFields.Add("SJYNSE","F05003022");

      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      this.m_RelateKJBFields.Add("FYKCBZ","F05003014");
      // YXKCSF comes from F05003013, the column between the SRE source F05003012 and the FYKCBZ
      // column F05003014.
      this.m_RelateKJBFields.Add("YXKCSF","F05003013");
      this.m_RelateKJBFields.Add("ZYKCJZE","F05003016");
      // Cleared and left empty, so this form offers no import labels.
      this.m_RelateImportFields.Clear();
      
      break ;
     // A relate form copying from T05001, with code 0103 shared with T05014. It sets FYKCBZ empty
     // and sends no FYKCBZ key.
     case TableName.T05004 :
      this.m_IsRelateTable =  true  ; 
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      this.m_ColNameWorkCode="F05004001";
      this.m_ColNameName ="F05004002";
      this.m_ColNameIDType = "F05004003";
      this.m_ColNameNationality = "";
      this.m_ColNameIDCode = "F05004004"; 
      this.m_ColNameStartDate = "F05004006" ;
      this.m_ColNameEndDate = "F05004007" ;
      // YSBSE and YBTSE are plain column names here, not F-numbered columns. T05007, T05013 and
      // T05018 use the same names.
      this.m_ColNameYSBSE = "YSBSE" ;
      this.m_ColNameYBTSE = "YBTSE" ;
      // ColYNSE reports F05004042, while the declaration map sends F05004922 as YNSE. Code that
      // reads the property and code that reads the map get different columns for this form.
      this.m_ColYNSE = "F05004042" ;
      this.m_ColNameAotu = "F05004020" ;
      this.m_ColNameGZXM = "F05004005" ;
      this.m_ColNameFYKCBZ = "" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;

      this.m_IsYearOnce =false ;
      this.m_ColNameSJYNSE = "F05004044" ;

      // Several keys may point at the same base column. Both F05004901 and F05004150 below take
      // F05001029.
      this.m_RelateFields.Clear() ; 
      this.m_RelateFields.Add("F05004001","F05001001");
      this.m_RelateFields.Add("F05004002","F05001002");
      this.m_RelateFields.Add("F05004003","F05001003");
      this.m_RelateFields.Add("F05004004","F05001004");
      this.m_RelateFields.Add("F05004006","F05001005");
      this.m_RelateFields.Add("F05004007","F05001006");
      this.m_RelateFields.Add("F05004901","F05001029");
       this.m_RelateFields.Add("F05004150","F05001029");
       
      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05004002");
      this.m_RelateKJBFields.Add("SFZZLX","F05004003");
      this.m_RelateKJBFields.Add("SFZZHM","F05004004");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05004006");
      this.m_RelateKJBFields.Add("SDJZRQ","F05004007");
      // SRE reads F05004020, the same column as ColNameAotu.
      this.m_RelateKJBFields.Add("SRE","F05004020");
      this.m_RelateKJBFields.Add("YJKSE","");
      // YNSSDE, SL, SSKCS and YNSE take the consecutive columns F05004919 to F05004922. The SL
      // entry for F05004920 is added later, after SJYNSE.
      this.m_RelateKJBFields.Add("YNSSDE","F05004919");
      this.m_RelateKJBFields.Add("SSKCS","F05004921");
      this.m_RelateKJBFields.Add("YNSE","F05004922");
      this.m_RelateKJBFields.Add("JMSE","F05004043");
      // SJYNSE takes F05004044, the same column as m_ColNameSJYNSE.
      this.m_RelateKJBFields.Add("SJYNSE","F05004044");
      this.m_RelateKJBFields.Add("SL","F05004920");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      this.m_RelateImportFields.Clear();
      // The single import label fills F05004918, a column that appears in no other map of this
      // form.
      this.m_RelateImportFields.Add("全年一次性奖金额" , "F05004918");

      break;
     // A foreign form with no FYKCBZ column. It is not linked to either base form and sends no
     // YSBSE or YBTSE keys, although it names F05005901 and F05005902 as those columns.
     case TableName.T05005:
      this.iFlag = Flag.IsForeign ;
      this.m_IsRelateTable =false ;
      this.m_BaseDataTable = true ;
      this.m_IsYearOnce = false ;
      this.m_IsDeclaration = true ;  
      this.m_ColNameWorkCode="F05005010";
      this.m_ColNameName ="F05005020";
      this.m_ColNameIDType = "F05005030";
      this.m_ColNameIDCode = "F05005040";
      this.m_ColNameStartDate = "F05005070" ;
      this.m_ColNameEndDate = "F05005080" ;
      this.m_ColNameNationality = "F05005050";
      this.m_ColNameYSBSE = "F05005901" ;
      this.m_ColNameYBTSE = "F05005902" ;
      this.m_ColNameAotu = "F05005100" ;
      this.m_ColNameGZXM = "F05005060" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColYNSE = "F05005140";
      // The tax column and the actual-tax column are the same column on this form. T05009, T05013
      // and T05014 share a column the same way.
      this.m_ColNameSJYNSE = "F05005140";

      m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05005020");
      this.m_RelateKJBFields.Add("SFZZLX","F05005030");
      this.m_RelateKJBFields.Add("SFZZHM","F05005040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05005070");
      this.m_RelateKJBFields.Add("SDJZRQ","F05005080");
      this.m_RelateKJBFields.Add("SRE","F05005100");
      this.m_RelateKJBFields.Add("YNSSDE","F05005110");
      this.m_RelateKJBFields.Add("SL","F05005120");
      this.m_RelateKJBFields.Add("SSKCS","F05005130");
      this.m_RelateKJBFields.Add("YNSE","F05005140");
      this.m_RelateKJBFields.Add("YJKSE","");
      // SJYNSE in the declaration reads F05005170, not F05005140, the column ColNameSJYNSE reports
      // for this form.
      this.m_RelateKJBFields.Add("SJYNSE","F05005170");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      this.m_RelateImportFields.Clear();
      // F05005090 is both an import label and the single ValidateFields entry. The second label's
      // column, F05005100, is also ColNameAotu and the SRE source.
      this.m_RelateImportFields.Add("当月境内工作天数","F05005090") ;
      this.m_RelateImportFields.Add("当月取得数月奖金额","F05005100");
      
      // Unlike the import map, ValidateFields is keyed by column and holds the label as its value.
      this.m_ValidateFields.Add("F05005090","当月境内工作天数");
	    break ;
     // A relate form copying from T05001, and the one whose explicit GetSDXM_DM case returns 0100.
     // Its m_RelateFields is the largest in the file.
     case TableName.T05006 :
      this.m_IsRelateTable =  true  ; 
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      this.m_ColNameWorkCode="F05006010";
      this.m_ColNameName="F05006020";
      this.m_ColNameIDType="F05006030";
      this.m_ColNameIDCode="F05006040";
      this.m_ColNameStartDate = "F05006060" ;
      this.m_ColNameEndDate = "F05006070" ;
      this.m_ColNameYSBSE = "F05006918" ;
      this.m_ColNameYBTSE = "F05006919" ;
      this.m_ColNameAotu="F05006170";
      this.m_ColNameGZXM="F05006050";
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColNameNationality = "";
      this.m_ColYNSE="F05006230";
      this.m_ColNameFYKCBZ = "F05006160" ;

      this.m_IsYearOnce =false ;
      this.m_ColNameSJYNSE = "F05006260" ;
      
      // 表间数据
      this.m_RelateFields.Clear();
      // The 9xx base columns linked here (F05001901 onward) appear in no map of T05001 itself.
      // This table is the only place in the file that ties them to another form.
      this.m_RelateFields.Add("F05006010","F05001001");
      this.m_RelateFields.Add("F05006020","F05001002");
      this.m_RelateFields.Add("F05006030","F05001003");
      this.m_RelateFields.Add("F05006040","F05001004");
      this.m_RelateFields.Add("F05006060","F05001005");
      this.m_RelateFields.Add("F05006070","F05001006");
      this.m_RelateFields.Add("F05006901","F05001901");
      this.m_RelateFields.Add("F05006902","F05001902");
      this.m_RelateFields.Add("F05006903","F05001903");
       this.m_RelateFields.Add("F05006904","F05001904");
       this.m_RelateFields.Add("F05006905","F05001905");
       this.m_RelateFields.Add("F05006906","F05001906");
       this.m_RelateFields.Add("F05006907","F05001907");
       this.m_RelateFields.Add("F05006923","F05001923");
       
       // From here the plain-numbered columns are offset. F05006090 takes F05001015, F05006100
       // takes F05001016, and so on up to F05006140 from F05001020.
       this.m_RelateFields.Add("F05006090","F05001015");
       this.m_RelateFields.Add("F05006100","F05001016");
       this.m_RelateFields.Add("F05006110","F05001017");
       this.m_RelateFields.Add("F05006120","F05001018");
       this.m_RelateFields.Add("F05006130","F05001019");
       this.m_RelateFields.Add("F05006140","F05001020");
       this.m_RelateFields.Add("F05006908","F05001908");
       this.m_RelateFields.Add("F05006909","F05001909");
       this.m_RelateFields.Add("F05006910","F05001910");
       this.m_RelateFields.Add("F05006911","F05001911");
       this.m_RelateFields.Add("F05006912","F05001912");
       this.m_RelateFields.Add("F05006914","F05001914");
       this.m_RelateFields.Add("F05006915","F05001915");
       this.m_RelateFields.Add("F05006916","F05001916");
       // F05006920 takes F05001925, breaking the same-suffix pattern of the lines around it.
       // F05006918 and F05006919, the columns this form names for YSBSE and YBTSE, are not in this
       // map.
       this.m_RelateFields.Add("F05006920","F05001925");
      this.m_RelateFields.Add("F05006913","F05001913");
      // This form's deduction-standard column takes F05001026 from the base form.
      this.m_RelateFields.Add("F05006160","F05001026");
      // F05006250, filled from base column F05001044, is the column the declaration map sends as
      // YJSE.
      this.m_RelateFields.Add("F05006250","F05001044");
      this.m_RelateFields.Add("F05006924","F05001924");
       
       // 申报表对应
      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05006020");
      this.m_RelateKJBFields.Add("SFZZLX","F05006030");
      this.m_RelateKJBFields.Add("SFZZHM","F05006040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05006060");
      this.m_RelateKJBFields.Add("SDJZRQ","F05006070");
      this.m_RelateKJBFields.Add("SRE","F05006170");
      this.m_RelateKJBFields.Add("YNSSDE","F05006200");
      this.m_RelateKJBFields.Add("SL","F05006210");
      this.m_RelateKJBFields.Add("SSKCS","F05006220");
      this.m_RelateKJBFields.Add("YNSE","F05006230");
      this.m_RelateKJBFields.Add("JMSE","F05006240");
      // This form and T05007 send a paid-tax figure as YJSE, where most forms send YJKSE with no
      // source column.
      this.m_RelateKJBFields.Add("YJSE","F05006250");
      this.m_RelateKJBFields.Add("SJYNSE","F05006260");
      // These keys point at columns literally named YSBSE and YBTSE, not at F05006918 and
      // F05006919, which ColNameYSBSE and ColNameYBTSE report for this form.
      this.m_RelateKJBFields.Add("YSBSE","YSBSE");
      this.m_RelateKJBFields.Add("YBTSE","YBTSE");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      this.m_RelateKJBFields.Add("JBYangLaoBXJ","F05006090");
      this.m_RelateKJBFields.Add("JBYiLiaoBXJ","F05006100");
      this.m_RelateKJBFields.Add("SYBXJ","F05006110");
      this.m_RelateKJBFields.Add("ZFGJJ","F05006120");
      this.m_RelateKJBFields.Add("QTMSSD","F05006130");
      this.m_RelateKJBFields.Add("MSXMHJ","F05006140");
      this.m_RelateKJBFields.Add("BZSSD","F05006912");
      this.m_RelateKJBFields.Add("FYKCBZ","F05006160");
      this.m_RelateKJBFields.Add("ZYKCJZE","F05006920");
      this.m_RelateImportFields.Clear();
      // The only label fills F05006170, which is also ColNameAotu and the SRE source.
      this.m_RelateImportFields.Add("所属月份的补发额","F05006170") ;
      break ;
     case TableName.T05007 :
      this.m_IsRelateTable = true ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration =true ;
      this.m_ColNameWorkCode="F05007010";
      this.m_ColNameName = "F05007020";
      this.m_ColNameIDType = "F05007030";
      this.m_ColNameIDCode = "F05007040";
      this.m_ColNameStartDate = "F05007060" ;
      this.m_ColNameEndDate = "F05007070" ;
      this.m_ColNameYSBSE = "YSBSE" ;
      this.m_ColNameYBTSE = "YBTSE" ;
      // ColNameAotu is F05007180, the column sent as YNSSDE. The SRE source is F05007923.
      this.m_ColNameAotu = "F05007180" ;
      this.m_ColNameGZXM="F05007050";
      this.m_ColNameFYKCBZ = "F05007160" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColNameNationality = "";
      this.m_ColYNSE="F05007210";
      
      // The only form that is once a year, so BuildAutoDeleteSql ignores cPeriod for it.
      this.m_IsYearOnce =true ;
      this.m_ColNameSJYNSE = "F05007240" ;

      this.m_RelateFields.Clear();
      this.m_RelateFields.Add("F05007010","F05001001");
      this.m_RelateFields.Add("F05007020","F05001002");
      this.m_RelateFields.Add("F05007030","F05001003");
      this.m_RelateFields.Add("F05007040","F05001004");
      // Unlike T05006, these insurance links keep the base suffixes: F05007090 from F05001009
      // through F05007130 from F05001013.
      this.m_RelateFields.Add("F05007090","F05001009");
      this.m_RelateFields.Add("F05007100","F05001010");
      this.m_RelateFields.Add("F05007110","F05001011");
      this.m_RelateFields.Add("F05007120","F05001012");
      this.m_RelateFields.Add("F05007130","F05001013");
      this.m_RelateFields.Add("F05007160","F05001016");
      // F05007220 is also the JMSE source and F05007230 the YJSE source, so both declaration
      // figures come from the base form's F05001025 and F05001023.
      this.m_RelateFields.Add("F05007220","F05001025");      
      this.m_RelateFields.Add("F05007230","F05001023");
      this.m_RelateFields.Add("F05007911","F05001015");
      // The annual gross is taken from the base form's F05001008, and the declaration SRE below
      // also reads F05007923.
      this.m_RelateFields.Add("F05007923","F05001008");
      this.m_RelateFields.Add("F05007925","F05001018");
   
      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05007020");
      this.m_RelateKJBFields.Add("SFZZLX","F05007030");
      this.m_RelateKJBFields.Add("SFZZHM","F05007040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05007060");
      this.m_RelateKJBFields.Add("SDJZRQ","F05007070");
      this.m_RelateKJBFields.Add("SRE","F05007923");
      this.m_RelateKJBFields.Add("YNSSDE","F05007180");
      this.m_RelateKJBFields.Add("SL","F05007190");
      this.m_RelateKJBFields.Add("SSKCS","F05007200");
      this.m_RelateKJBFields.Add("YNSE","F05007210");
      this.m_RelateKJBFields.Add("JMSE","F05007220");
      this.m_RelateKJBFields.Add("YJSE","F05007230");
      this.m_RelateKJBFields.Add("SJYNSE","F05007240");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("JBYangLaoBXJ","F05007090");
      this.m_RelateKJBFields.Add("JBYiLiaoBXJ","F05007100");
      this.m_RelateKJBFields.Add("SYBXJ","F05007110");
      this.m_RelateKJBFields.Add("ZFGJJ","F05007120");
      this.m_RelateKJBFields.Add("QTMSSD","F05007130");
      // MSXMHJ reads F05007140, a column with no link to the base form.
      this.m_RelateKJBFields.Add("MSXMHJ","F05007140");
      this.m_RelateKJBFields.Add("BZSSD","F05007911");
      this.m_RelateKJBFields.Add("FYKCBZ","F05007160");
      this.m_RelateKJBFields.Add("ZYKCJZE","F05007925");

      this.m_RelateImportFields.Clear();
      // These 19 Add calls are undone by the Clear at the end of the case, so their labels and
      // order have no effect on the finished object.
      this.m_RelateImportFields.Add("年工资表内应发","F05007901");
      this.m_RelateImportFields.Add("年非全年一次性奖金","F05007902"); 
      this.m_RelateImportFields.Add("年工资表外应税津贴补贴","F05007903"); 
      this.m_RelateImportFields.Add("年实物有价证券","F05007904");
      this.m_RelateImportFields.Add("年商业保险","F05007905");
      this.m_RelateImportFields.Add("年单位为个人缴付的三险一金","F05007906");
      this.m_RelateImportFields.Add("年其他收入","F05007907");
      this.m_RelateImportFields.Add("基本养老保险金","F05007090");
      this.m_RelateImportFields.Add("基本医疗保险金","F05007100");
      this.m_RelateImportFields.Add("失业保险金","F05007110");
      this.m_RelateImportFields.Add("住房公积金","F05007120");
      this.m_RelateImportFields.Add("其他免税所得","F05007130");
      this.m_RelateImportFields.Add("通讯费补贴","F05007908");
      this.m_RelateImportFields.Add("独生子女补贴","F05007909");
      this.m_RelateImportFields.Add("取暖费","F05007924");
      this.m_RelateImportFields.Add("其他不征税所得","F05007911");
      this.m_RelateImportFields.Add("其他扣除","F05007913");
      this.m_RelateImportFields.Add("减免税额","F05007220");
      this.m_RelateImportFields.Add("已缴税额","F05007230");
      // This Clear runs after the labels above are added, so the form ends with no import labels.
      this.m_RelateImportFields.Clear() ;
      break ;
     case TableName.T05008 :
      this.m_IsRelateTable = true ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      this.m_ColNameWorkCode="F05008010";
      this.m_ColNameName ="F05008020";
      this.m_ColNameIDType = "F05008030";
      this.m_ColNameIDCode = "F05008040";
      this.m_ColNameStartDate = "F05008060" ;
      this.m_ColNameEndDate = "F05008070" ;
      // ColNameAotu is F05008190, the month-count column that is also imported and validated. The
      // declaration SRE reads F05008180.
      this.m_ColNameAotu = "F05008190" ;
      this.m_ColNameGZXM = "F05008050";
      this.m_ColNameFYKCBZ= "F05008160" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColNameNationality = "";
      this.m_ColYNSE="F05008240";

      this.m_IsYearOnce =false ;
      this.m_ColNameSJYNSE = "F05008260" ;

      this.m_RelateFields.Clear();
      this.m_RelateFields.Add("F05008010","F05001001");
      this.m_RelateFields.Add("F05008020","F05001002");
      this.m_RelateFields.Add("F05008030","F05001003");
      this.m_RelateFields.Add("F05008040","F05001004");
      this.m_RelateFields.Add("F05008060","F05001005");
      this.m_RelateFields.Add("F05008070","F05001006");
      this.m_RelateFields.Add("F05008160","F05001016");
      // F05008170 is linked to base column F05001029, the same source T05004 and T05015 use.
      this.m_RelateFields.Add("F05008170","F05001029");
      // F05008250 is linked to T05001's YNSE column but is not sent to the declaration, where
      // YJKSE stays empty.
      this.m_RelateFields.Add("F05008250","F05001022");
      
      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05008020");
      this.m_RelateKJBFields.Add("SFZZLX","F05008030");
      this.m_RelateKJBFields.Add("SFZZHM","F05008040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05008060");
      this.m_RelateKJBFields.Add("SDJZRQ","F05008070");
      this.m_RelateKJBFields.Add("SRE","F05008180");
      this.m_RelateKJBFields.Add("YNSSDE","F05008210");
      this.m_RelateKJBFields.Add("SL","F05008220");
      this.m_RelateKJBFields.Add("SSKCS","F05008230");
      this.m_RelateKJBFields.Add("YNSE","F05008240");
      this.m_RelateKJBFields.Add("YJKSE","");
      this.m_RelateKJBFields.Add("SJYNSE","F05008260");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      this.m_RelateKJBFields.Add("FYKCBZ","F05008160");

      this.m_RelateImportFields.Clear();
      this.m_RelateImportFields.Add("内退一次性补偿收入","F05008180") ;
      this.m_RelateImportFields.Add("分摊月份数","F05008190") ;
      // F05008160 is importable and also linked from base column F05001016 in m_RelateFields, so
      // the column has two possible sources.
      this.m_RelateImportFields.Add("费用扣除标准","F05008160"); 
      // The allocation-month column is entered in both the import map and the validation map.
      this.m_ValidateFields.Add("F05008190","分摊月份数") ;

      break ;
     case TableName.T05009 :
      // Not a relate form, so every value comes from import or the form's own columns. The
      // insurance columns F05009110 to F05009140 are both imported and sent to the declaration.
      this.m_IsRelateTable = false ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
       
      this.m_ColNameWorkCode="F05009010";
      this.m_ColNameName ="F05009020";
      this.m_ColNameIDType ="F05009030";
      this.m_ColNameIDCode = "F05009040";
      this.m_ColNameStartDate = "F05009060" ;
      this.m_ColNameEndDate = "F05009070" ;
      this.m_ColNameAotu = "F05009080" ;
      this.m_ColNameGZXM = "F05009050";
      this.m_ColNameFYKCBZ = "F05009180" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColNameNationality = "";
      this.m_ColYNSE="F05009220";

      this.m_IsYearOnce =false ;
      this.m_ColNameSJYNSE = "F05009220" ;
      
      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05009020");
      this.m_RelateKJBFields.Add("SFZZLX","F05009030");
      this.m_RelateKJBFields.Add("SFZZHM","F05009040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05009060");
      this.m_RelateKJBFields.Add("SDJZRQ","F05009070");
      this.m_RelateKJBFields.Add("SRE","F05009080");
      this.m_RelateKJBFields.Add("YNSSDE","F05009190");
      this.m_RelateKJBFields.Add("SL","F05009200");
      this.m_RelateKJBFields.Add("SSKCS","F05009210");
      this.m_RelateKJBFields.Add("YNSE","F05009220");
      this.m_RelateKJBFields.Add("YJKSE","");
      // SJYNSE reads F05009912, which is also the BZSSD source below, so one column feeds two
      // declaration keys. ColNameSJYNSE reports F05009220 instead.
      this.m_RelateKJBFields.Add("SJYNSE","F05009912");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      this.m_RelateKJBFields.Add("JBYangLaoBXJ","F05009110");
      this.m_RelateKJBFields.Add("JBYiLiaoBXJ","F05009120");
      this.m_RelateKJBFields.Add("SYBXJ","F05009130");
      this.m_RelateKJBFields.Add("ZFGJJ","F05009140");
      this.m_RelateKJBFields.Add("QTMSSD","F05009150");
      this.m_RelateKJBFields.Add("MSXMHJ","F05009160");
      this.m_RelateKJBFields.Add("BZSSD","F05009912");
      this.m_RelateKJBFields.Add("FYKCBZ","F05009180");

      this.m_RelateImportFields.Clear();
      // F05009080 is also ColNameAotu and the SRE source. F05009090 and F05009100 are imported but
      // not sent to the declaration.
      this.m_RelateImportFields.Add("一次性补偿收入额","F05009080") ;
      this.m_RelateImportFields.Add("免征额","F05009090") ;
      this.m_RelateImportFields.Add("实际工作年限数","F05009100") ;
      this.m_RelateImportFields.Add("基本养老保险金","F05009110") ;
      this.m_RelateImportFields.Add("基本医疗保险金","F05009120") ;
      this.m_RelateImportFields.Add("失业保险金","F05009130") ;
      this.m_RelateImportFields.Add("住房公积金","F05009140") ;
      // Working-years column F05009100 is imported and also listed for validation.
      this.m_ValidateFields.Add("F05009100","实际工作年限数");
      break ;

      #region 大写 10
     case TableName.T05010 :
           this.m_IsRelateTable = false ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ; 
      this.m_ColNameWorkCode="F05010010";
      this.m_ColNameName="F05010020";
      this.m_ColNameIDType="F05010030";
      this.m_ColNameIDCode="F05010040";
      this.m_ColNameStartDate = "F05010060" ;
      this.m_ColNameEndDate = "F05010070" ;
      this.m_ColNameAotu="F05010080";
      this.m_ColNameGZXM="F05010050";
      // This form names F05010170 as its FYKCBZ column but sends no FYKCBZ key to the declaration.
      this.m_ColNameFYKCBZ = "F05010170" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColNameNationality = "";
      this.m_ColYNSE="F05010230";

      this.m_IsYearOnce =false ;
      this.m_ColNameSJYNSE = "F05010250" ;

      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05010020");
      this.m_RelateKJBFields.Add("SFZZLX","F05010030");
      this.m_RelateKJBFields.Add("SFZZHM","F05010040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05010060");
      this.m_RelateKJBFields.Add("SDJZRQ","F05010070");
      this.m_RelateKJBFields.Add("SRE","F05010080");
      this.m_RelateKJBFields.Add("YNSSDE","F05010200");
      this.m_RelateKJBFields.Add("SL","F05010210");
      this.m_RelateKJBFields.Add("SSKCS","F05010220");
      this.m_RelateKJBFields.Add("YNSE","F05010230");
      this.m_RelateKJBFields.Add("YJKSE","");
      this.m_RelateKJBFields.Add("SJYNSE","F05010250");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");

      this.m_RelateImportFields.Clear();
      // F05010080 is also ColNameAotu and the SRE source. Only one label is added, so F05010090
      // must reach the form some other way before ValidateFields is applied to it.
      this.m_RelateImportFields.Add("提前退休一次性收入","F05010080") ;
      // Column F05010090 is validated but does not appear in this form's import labels.
      this.m_ValidateFields.Add("F05010090","所属月份") ;  
      break ;
      #endregion

      #region 大写   11
     case TableName.T05011 :
      // T05011 never sets ColYNSE or ColNameSJYNSE, so both stay empty. Its declaration map has no
      // tax-rate or tax columns beyond YNSSDE and JMSE.
      this.iFlag = Flag.IsForeign ;
      this.m_IsRelateTable = false ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
       
      this.m_ColNameWorkCode="F05011010";
      this.m_ColNameName="F05011020";
      this.m_ColNameIDType="F05011030";
      this.m_ColNameIDCode="F05011040";
      this.m_ColNameStartDate = "F05011060" ;
      this.m_ColNameEndDate = "F05011070" ;
      this.m_ColNameAotu="F05011080";
      this.m_ColNameGZXM="F05011050";
      // FYKCBZ F05011170 is set here, but the declaration map below has no FYKCBZ key.
      this.m_ColNameFYKCBZ = "F05011170" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColNameNationality = "";

      this.m_IsYearOnce =false ;

      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05011020");
      this.m_RelateKJBFields.Add("SFZZLX","F05011030");
      this.m_RelateKJBFields.Add("SFZZHM","F05011040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05011060");
      this.m_RelateKJBFields.Add("SDJZRQ","F05011070");
      this.m_RelateKJBFields.Add("SRE","F05011080");
      this.m_RelateKJBFields.Add("YNSSDE","F05011190");
      // JMSE reads F05011910. This map has no zjlx_dm key, although every other form's map has
      // one, and the form adds no import labels.
      this.m_RelateKJBFields.Add("JMSE","F05011910");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      break ;
      #endregion
     // A relate form copying from T05001, but only the first four identity columns, plus several
     // F-9xx columns.
     case TableName.T05012 :
      this.m_IsRelateTable =  true  ; 
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      this.m_ColNameWorkCode="F05012001";
      this.m_ColNameName ="F05012002";
      this.m_ColNameIDType = "F05012003";
      this.m_ColNameNationality = "";
      this.m_ColNameIDCode = "F05012004"; 
      this.m_ColNameStartDate = "F05012006" ;
      this.m_ColNameEndDate = "F05012007" ;
      this.m_ColYNSE = "F05012042" ;
      this.m_ColNameAotu = "F05012901" ;
      this.m_ColNameGZXM = "F05012005" ;

      this.m_IsYearOnce =false ;
      this.m_ColNameSJYNSE = "F05012044" ;
      this.m_ColNameFYKCBZ = "F05012026";
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_RelateFields.Clear() ; 
      this.m_RelateFields.Add("F05012001","F05001001");
      this.m_RelateFields.Add("F05012002","F05001002");
      this.m_RelateFields.Add("F05012003","F05001003");
      this.m_RelateFields.Add("F05012004","F05001004");
      // The salary column is linked to base column F05001008, while the declaration SRE reads
      // F05012903.
      this.m_RelateFields.Add("F05012901","F05001008");
      // F05012905 is linked to base F05001015, is also the MSXMHJ source below, and carries an
      // import label, so three maps name it.
      this.m_RelateFields.Add("F05012904","F05001014");
      this.m_RelateFields.Add("F05012905","F05001015");
      this.m_RelateFields.Add("F05012910","F05001017");
      // F05012913 is linked to T05001's YNSE column F05001022 and is also the target of an import
      // label.
      this.m_RelateFields.Add("F05012913","F05001022");
       
      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05012002");
      this.m_RelateKJBFields.Add("SFZZLX","F05012003");
      this.m_RelateKJBFields.Add("SFZZHM","F05012004");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05012006");
      this.m_RelateKJBFields.Add("SDJZRQ","F05012007");
      this.m_RelateKJBFields.Add("SRE","F05012903");
      this.m_RelateKJBFields.Add("YNSSDE","F05012030");
      this.m_RelateKJBFields.Add("SSKCS","F05012041");
      this.m_RelateKJBFields.Add("YNSE","F05012042");
      this.m_RelateKJBFields.Add("JMSE","F05012043");
      this.m_RelateKJBFields.Add("YJKSE","");
      this.m_RelateKJBFields.Add("SJYNSE","F05012044");
      this.m_RelateKJBFields.Add("SL","F05012040");      
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      // Unlike T05001, CZYKE is always sent here, and F05012917 has no import label.
      this.m_RelateKJBFields.Add("CZYKE","F05012917");
      this.m_RelateKJBFields.Add("JBYangLaoBXJ","F05012015");
      this.m_RelateKJBFields.Add("JBYiLiaoBXJ","F05012016");
      this.m_RelateKJBFields.Add("SYBXJ","F05012017");
      this.m_RelateKJBFields.Add("ZFGJJ","F05012018");
      this.m_RelateKJBFields.Add("MSXMHJ","F05012905");
      // BZSSD reads F05012908, the same column the import map labels as a communication allowance.
      this.m_RelateKJBFields.Add("BZSSD","F05012908");
      this.m_RelateKJBFields.Add("FYKCBZ","F05012026");
      this.m_RelateKJBFields.Add("ZYKCJZE","F05012912");

      // The form ends with 21 labels. Most share their wording with T05007's cleared list but
      // point at F05012 columns.
      this.m_RelateImportFields.Clear();
      this.m_RelateImportFields.Add("工资表内应发","F05012901");
      this.m_RelateImportFields.Add("非全年一次性奖金","F05012902"); 
      this.m_RelateImportFields.Add("工资表外应税津贴补贴","F05012903"); 
      this.m_RelateImportFields.Add("实物有价证券","F05012904");
      this.m_RelateImportFields.Add("商业保险","F05012905");
      this.m_RelateImportFields.Add("单位为个人缴付的三险一金","F05012906");
      this.m_RelateImportFields.Add("其他收入","F05012907");
      this.m_RelateImportFields.Add("基本养老保险金","F05012015");
      this.m_RelateImportFields.Add("基本医疗保险金","F05012016");
      this.m_RelateImportFields.Add("失业保险金","F05012017");
      this.m_RelateImportFields.Add("住房公积金","F05012018");
      this.m_RelateImportFields.Add("其他免税所得","F05012019");
      this.m_RelateImportFields.Add("通讯费补贴","F05012908");
      this.m_RelateImportFields.Add("独生子女补贴","F05012909");
      // F05012924 breaks the rising order of the neighbouring 9xx labels.
      this.m_RelateImportFields.Add("取暖费","F05012924");
      this.m_RelateImportFields.Add("其他不征税所得","F05012911");
      this.m_RelateImportFields.Add("其他扣除","F05012913");
      this.m_RelateImportFields.Add("通过非营利性机构/国家机关的公益性捐赠额","F05012914");
      this.m_RelateImportFields.Add("未通过非营利性机构/国家机关的公益性捐赠额","F05012915");
      this.m_RelateImportFields.Add("非公益性捐赠额","F05012916");

      this.m_RelateImportFields.Add("减免税额","F05012043");
      break ;
     // IsYearOnce and ColNameFYKCBZ are not assigned here, so they keep their defaults, false and
     // empty.
     case TableName.T05013 :
      this.m_IsRelateTable = false ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      
      this.m_ColNameWorkCode="F05013010";
      this.m_ColNameName ="F05013020";
      this.m_ColNameIDType = "F05013030";
      this.m_ColNameNationality = "";
      this.m_ColNameIDCode = "F05013040";
      this.m_ColNameStartDate = "F05013060" ;
      this.m_ColNameEndDate = "F05013070" ;
      this.m_ColNameYSBSE = "YSBSE" ;
      this.m_ColNameYBTSE = "YBTSE" ;
      this.m_ColYNSE = "F05013130" ;
      this.m_ColNameAotu = "F05013080" ;

      this.m_ColNameGZXM = "F05013050" ;
      this.m_ColNameSJYNSE = "F05013130" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      // Filling the import map before the declaration map is harmless, because the two maps are
      // independent.
      this.m_RelateImportFields.Clear();
      this.m_RelateImportFields.Add("行权收入" , "F05013080");
      this.m_RelateImportFields.Add("规定月份数" , "F05013090");

      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05013020");
      this.m_RelateKJBFields.Add("SFZZLX","F05013030");
      this.m_RelateKJBFields.Add("SFZZHM","F05013040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05013060");
      this.m_RelateKJBFields.Add("SDJZRQ","F05013070");
      this.m_RelateKJBFields.Add("SRE","F05013080");
      this.m_RelateKJBFields.Add("YNSSDE","F05013100");
      this.m_RelateKJBFields.Add("SL","F05013110");
      this.m_RelateKJBFields.Add("SSKCS","F05013120");
      this.m_RelateKJBFields.Add("YNSE","F05013130");
      this.m_RelateKJBFields.Add("YJKSE","");
      // SJYNSE reads F05013160, while ColNameSJYNSE reports F05013130, the YNSE column.
      this.m_RelateKJBFields.Add("SJYNSE","F05013160");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");

      break ;
     case TableName.T05014 :
      this.m_IsRelateTable = true ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
       this.m_IsYearOnce = false ;
      this.m_ColNameWorkCode="F05014010";
      this.m_ColNameName ="F05014020";
      this.m_ColNameIDType = "F05014030";
      this.m_ColNameNationality = "F05014050";
      this.m_ColNameIDCode = "F05014040"; 
      this.m_ColNameStartDate = "F05014070" ;
      this.m_ColNameEndDate = "F05014080" ;
      this.m_ColYNSE = "F05014140" ;
      this.m_ColNameAotu = "F05014100" ;
      this.m_ColNameGZXM = "F05014060" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;

      this.m_IsYearOnce =false ;
      this.m_ColNameSJYNSE = "F05014190" ;
      
      this.m_RelateFields.Clear() ; 
      // This form relates to the foreign normal-salary form T05002, not to T05001.
      this.m_RelateFields.Add("F05014010","F05002010");
      this.m_RelateFields.Add("F05014020","F05002020");
      this.m_RelateFields.Add("F05014030","F05002031");
      this.m_RelateFields.Add("F05014040","F05002032");
      this.m_RelateFields.Add("F05014070","F05002070");
      this.m_RelateFields.Add("F05014080","F05002080");
      // F05014160 takes F05002140, T05002's YNSSDE column, and F05014150 takes F05002905, a column
      // T05002 itself maps nowhere.
      this.m_RelateFields.Add("F05014160","F05002140");
      this.m_RelateFields.Add("F05014150","F05002905");

      this.m_RelateKJBFields.Clear();
      this.m_RelateKJBFields.Add("Xm","F05014020");
      this.m_RelateKJBFields.Add("SFZZLX","F05014030");
      this.m_RelateKJBFields.Add("SFZZHM","F05014040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05014070");
      this.m_RelateKJBFields.Add("SDJZRQ","F05014080");
      this.m_RelateKJBFields.Add("SRE","F05014100");
      this.m_RelateKJBFields.Add("YNSSDE","F05014110");
      this.m_RelateKJBFields.Add("YNSE","F05014140");
      // YNSE and SJYNSE point at the same column. This map has no SSKCS, JMSE or YJKSE key.
      this.m_RelateKJBFields.Add("SJYNSE","F05014140");
      this.m_RelateKJBFields.Add("SL","F05014120");

      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      this.m_RelateImportFields.Clear();
      // F05014100 is also ColNameAotu and the SRE source.
      this.m_RelateImportFields.Add("全年一次性奖金总额" , "F05014100");
      break;
     case TableName.T05015 :
            
      // A relate form copying from T05001, with code 0109. It sets FYKCBZ empty and names F-9xx
      // columns for YSBSE and YBTSE.
      this.m_IsRelateTable = true ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      this.m_IsYearOnce =false ;
      this.m_ColNameWorkCode="F05015010";
      this.m_ColNameName ="F05015020";
      this.m_ColNameIDType = "F05015030";
      this.m_ColNameIDCode = "F05015040";      ;
      this.m_ColNameStartDate = "F05015060" ;
      this.m_ColNameEndDate = "F05015070" ;
      this.m_ColNameYSBSE = "F05015918" ;
      this.m_ColNameYBTSE = "F05015919" ;
      this.m_ColNameAotu = "F05015080" ;
      this.m_ColNameGZXM = "F05015050" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColNameNationality = "";
      this.m_ColYNSE = "F05015230" ;
      this.m_ColNameFYKCBZ = "" ;
      this.m_ColNameSJYNSE = "F05015250" ;

      this.m_RelateFields.Clear() ; 
      this.m_RelateFields.Add("F05015010","F05001001");
      this.m_RelateFields.Add("F05015020","F05001002");
      this.m_RelateFields.Add("F05015030","F05001003");
      this.m_RelateFields.Add("F05015040","F05001004");
      this.m_RelateFields.Add("F05015060","F05001005");         
      this.m_RelateFields.Add("F05015070","F05001006");         
      // F05015500 is linked to base column F05001019, T05001's YNSSDE source, and F05015950 to
      // F05001029.
      this.m_RelateFields.Add("F05015500","F05001019");  
      this.m_RelateFields.Add("F05015950","F05001029"); 
      this.m_RelateKJBFields.Clear();      
      this.m_RelateKJBFields.Add("Xm","F05015020");
      this.m_RelateKJBFields.Add("SFZZLX","F05015030");
      this.m_RelateKJBFields.Add("SFZZHM","F05015040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05015060");
      this.m_RelateKJBFields.Add("SDJZRQ","F05015070");
      this.m_RelateKJBFields.Add("SRE","F05015080");
      this.m_RelateKJBFields.Add("YNSSDE","F05015200");
      this.m_RelateKJBFields.Add("SL","F05015210");
      this.m_RelateKJBFields.Add("SSKCS","F05015220");
      this.m_RelateKJBFields.Add("YNSE","F05015230");
      this.m_RelateKJBFields.Add("YJKSE","");
      this.m_RelateKJBFields.Add("SJYNSE","F05015250");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
      this.m_RelateImportFields.Clear();
      // F05015080 is also ColNameAotu and the SRE source. The month label on F05015090 uses the
      // same wording as T05010's validated F05010090.
      this.m_RelateImportFields.Add("年承包费总额" , "F05015080");
      this.m_RelateImportFields.Add("所属月份" , "F05015090");
      this.m_RelateImportFields.Add("年基本养老保险金" , "F05015100");
      this.m_RelateImportFields.Add("年基本医疗保险金" , "F05015110");
      this.m_RelateImportFields.Add("年失业保险金" , "F05015120");
      this.m_RelateImportFields.Add("年住房公积金" , "F05015130");
      this.m_RelateImportFields.Add("年准予扣除捐赠额" , "F05015920");

      break;
     case TableName.T05018 :
            
      // A relate form copying only the six identity and date columns of T05001, with code 0114. It
      // adds no import labels.
      this.m_IsRelateTable = true ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
      this.m_IsYearOnce =false ;
      this.m_ColNameWorkCode="F05018010";
      this.m_ColNameName ="F05018020";
      this.m_ColNameIDType = "F05018030";
      this.m_ColNameIDCode = "F05018040";      ;
      this.m_ColNameStartDate = "F05018060" ;
      this.m_ColNameEndDate = "F05018070" ;
      this.m_ColNameYSBSE = "YSBSE" ;
      this.m_ColNameYBTSE = "YBTSE" ;
      this.m_ColNameAotu = "F05018080" ;
      this.m_ColNameGZXM = "F05018050" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;
      this.m_ColNameNationality = "";
      this.m_ColYNSE = "F05018190" ;
      this.m_ColNameFYKCBZ = "" ;
      this.m_ColNameSJYNSE = "F05018230" ;

      this.m_RelateFields.Clear() ; 
      this.m_RelateFields.Add("F05018010","F05001001");
      this.m_RelateFields.Add("F05018020","F05001002");
      this.m_RelateFields.Add("F05018030","F05001003");
      this.m_RelateFields.Add("F05018040","F05001004");
      this.m_RelateFields.Add("F05018060","F05001005");         
      this.m_RelateFields.Add("F05018070","F05001006");         

      this.m_RelateKJBFields.Clear();      
      this.m_RelateKJBFields.Add("Xm","F05018020");
      this.m_RelateKJBFields.Add("SFZZLX","F05018030");
      this.m_RelateKJBFields.Add("SFZZHM","F05018040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05018060");
      this.m_RelateKJBFields.Add("SDJZRQ","F05018070");
      this.m_RelateKJBFields.Add("SRE","F05018080");
      
      this.m_RelateKJBFields.Add("YNSSDE","F05018160");
      this.m_RelateKJBFields.Add("SL","F05018170");
      this.m_RelateKJBFields.Add("SSKCS","F05018180");
      this.m_RelateKJBFields.Add("YNSE","F05018190");
      this.m_RelateKJBFields.Add("JMSE","F05018200");
      // The only form where YJKSE has a real source column. Elsewhere it is empty, replaced by
      // YJSE, or missing.
      this.m_RelateKJBFields.Add("YJKSE","F05018210");
      // The actual-tax column is sent under the key YTBSE, not SJYNSE as on the other forms.
      this.m_RelateKJBFields.Add("YTBSE","F05018230");
      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");

      break;
     case TableName.T05017 :
           
      // Uses Flag.All like T05003. Its FYKCBZ column F05017909 is not sent to the declaration.
      this.iFlag = Flag.All ;
      this.m_IsRelateTable = false ;
      this.m_BaseDataTable = true ;
      this.m_IsDeclaration = true ;
       this.m_IsYearOnce = false ;
      this.m_ColNameNationality = "";
      this.m_ColNameFYKCBZ = "F05017909" ;
           
      this.m_ColNameWorkCode="F05017010";
      this.m_ColNameName ="F05017020";
      this.m_ColNameIDType ="F05017030";
      this.m_ColNameIDCode = "F05017040";
      this.m_ColNameStartDate = "F05017050" ;
      this.m_ColNameEndDate = "F05017060" ;
      this.m_ColNameAotu = "F05017130" ;
      this.m_ColNameGZXM = "F05017070" ;
      this.m_SDMX_DM = this.GetSDXM_DM() ;

      
      this.m_ColYNSE = "F05017190" ;

      this.m_ColNameSJYNSE = "F05017908" ;

      this.m_RelateKJBFields.Clear();
      // The name key is XM here, where every other form uses Xm.
      this.m_RelateKJBFields.Add("XM","F05017020");
      this.m_RelateKJBFields.Add("SFZZLX","F05017030");
      this.m_RelateKJBFields.Add("SFZZHM","F05017040");
      this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");            
      this.m_RelateKJBFields.Add("SDQSRQ","F05017050");
      this.m_RelateKJBFields.Add("SDJZRQ","F05017060");
      this.m_RelateKJBFields.Add("SRE","F05017130");
      this.m_RelateKJBFields.Add("YNSSDE","F05017170");
      this.m_RelateKJBFields.Add("SL","F05017180");
      this.m_RelateKJBFields.Add("YNSE","F05017190");
      // YJSE and YKSE both appear here; YKSE is not used by any other form.
      this.m_RelateKJBFields.Add("YJSE","F05017200");
      this.m_RelateKJBFields.Add("YKSE","F05017210");
      this.m_RelateKJBFields.Add("JMSE","F05017220");
      this.m_RelateKJBFields.Add("SJYNSE","F05017908");
      // Listed-stock fields appear only on this form: account, stock code, stock name, settlement
      // price, share count, original value and a flag.
      this.m_RelateKJBFields.Add("ZQZHH","F05017080");
      this.m_RelateKJBFields.Add("GPDM","F05017090");
      this.m_RelateKJBFields.Add("GPMC","F05017100");
      this.m_RelateKJBFields.Add("JSJG","F05017110");
      this.m_RelateKJBFields.Add("ZRGS","F05017120");
      this.m_RelateKJBFields.Add("XSGYZ","F05017140");
      this.m_RelateKJBFields.Add("HLSF","F05017150");

      this.m_RelateKJBFields.Add("NSRID","NSRID");
      this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
      this.m_RelateKJBFields.Add("cYear","cYear");
      this.m_RelateKJBFields.Add("cPeriod","cPeriod");
      this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
      this.m_RelateKJBFields.Add("SRMXcid","cId");
      this.m_RelateKJBFields.Add("PCLSH","PCLSH");
      this.m_RelateKJBFields.Add("YXBZ","YXBZ");
      this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");

      // Cleared and left empty, so listed-stock rows offer no import labels.
      this.m_RelateImportFields.Clear();

      break;
     // These two tables are neither base data nor declaration forms, and they set no columns or
     // maps.
     case TableName.GARVODOR_WJRYMSMXB:
      // These assignments repeat the field defaults. The column names, the maps and SDMX_DM stay
      // empty, while GetSDXM_DM still returns 0100 for this table through its default branch.
      this.m_BaseDataTable = false  ;
      this.m_IsRelateTable = false ;      
      this.m_IsYearOnce = false ;
      this.m_IsDeclaration = false ;
      break;
     case TableName.GARVODOR_WJRYXJMXB:
      // Same settings as the GARVODOR_WJRYMSMXB case, so the two tables produce identical
      // TableInfo state apart from TableName.
      this.m_BaseDataTable = false  ;
      this.m_IsRelateTable = false ;
      this.m_IsYearOnce = false ;
      this.m_IsDeclaration = false ;
      break;
    }

   }

    
  

}
}
